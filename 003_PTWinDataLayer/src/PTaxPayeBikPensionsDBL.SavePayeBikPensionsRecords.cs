/*
 * Saves one record object as a row of the PTaxPayeBikPensions table, keyed by ClientID and
 * PTaxYearID, with paired self and spouse columns. One command object is used twice. First it runs
 * a count for the key pair. Then the connection is closed, the command is given either UPDATE or
 * INSERT text with a full set of parameters read from the object, and it runs again on the
 * reopened connection. If the write returns normally, the calculation for that client and year is
 * flagged for refresh. Errors in these steps are swallowed, and a blank-data check runs last,
 * outside the try.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public partial class PTaxPayeBikPensionsDBL
    {
        /// <summary>
        /// Writes one client's record for one tax year: it updates the row if any row exists for
        /// ClientID and PTaxYearID, or inserts one otherwise. It then marks the tax calculation for
        /// refresh and runs the blank-data check. The row key comes from the object's ClientID and
        /// PTaxYearID. TaxYear is passed only to IsBlankData.
        /// </summary>
        public void SavePayeBikPensionsRecords(clsPTaxPayeBikPensions _objPTaxPayeBikPensions, string SQLConnectionString, int TaxYear)
        {
            // Declared before the try and set to null so that the finally block can reach them. A
            // variable still null there means the step that creates it never ran or threw, and the
            // finally block tests for that before closing.
            SqlConnection objConnection = null;
            // This one command object serves both the count query and the later write. Its text
            // and parameters are swapped between the two, while its connection stays the same
            // throughout.
            SqlCommand objCommand = null;
            // Stays null if the count query throws before returning a reader. The finally block
            // relies on that null to skip closing the reader.
            SqlDataReader objDataReader = null;
            // The try covers the count, the write and the refresh flag. A failure at any of these
            // steps skips every later step in this block, including the flag, and lands in the
            // catch below.
            try
            {
                // Starts at zero, so a count that could not be read leads to the insert path.
                // Example: the first save for ClientID 12 and PTaxYearID 5 reads 0 and inserts.
                // The next save for the same pair reads 1 and updates.
                int intRecCount = 0;
                // Holds the count query first. It is then overwritten with either the update or
                // the insert text. Each branch assigns it afresh with "=" before appending, so no
                // part of the count query carries over.
                string strSQL;
                // The row is identified by the client and tax-year pair, not by an identity
                // column. COUNT(*) always returns exactly one row, so the Read below yields a
                // single value.
                strSQL = "Select count(*) as RECCOUNT  From PTaxPayeBikPensions Where ClientID = @ClientID";
                // The leading space keeps "@ClientID" and "And" apart. Without it the text would
                // read "@ClientIDAnd", a placeholder that no added parameter supplies.
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID";

                // A new connection object is made on each call from the string passed in. This
                // method keeps no connection on the instance, so separate calls never share one.
                objConnection = new SqlConnection(SQLConnectionString);
                // If Open throws, for example because the server can't be reached, control goes to
                // the catch with the command and reader still null, and nothing is written.
                objConnection.Open();
                // The command is bound to this connection once. Later the connection is closed and
                // reopened, but the command still refers to the same connection object, so it
                // needs no new assignment before the write.
                objCommand = new SqlCommand(strSQL, objConnection);
                // If the record object passed in is null, this dereference throws inside the try
                // and the catch swallows it. The same dereference in the IsBlankData call after
                // the finally block then throws to the caller.
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxPayeBikPensions.ClientID);
                // Both key values go in as parameters rather than being pasted into the text, so
                // the count query text is the same for every client and tax year.
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxPayeBikPensions.PTaxYearID);
                // With the default command behaviour, closing this reader leaves the connection
                // open. That is why the connection is closed in a separate step right after the
                // reader.
                objDataReader = objCommand.ExecuteReader();
                // Read has to return true before the RECCOUNT column can be indexed, because
                // reading a column with no current row throws. If Read returns false, the guard
                // leaves intRecCount at zero.
                if (objDataReader.Read())
                {
                    // SetIntegerValue parses the count from its text form. The update-or-insert
                    // choice rests on the value it returns.
                    intRecCount = GlobalFunction.SetIntegerValue(objDataReader["RECCOUNT"].ToString());
                }
                // The reader must be closed before the command is run again on this connection. A
                // SqlConnection allows only one open reader at a time.
                objDataReader.Close();
                // The connection is closed between the two statements and reopened below. The
                // count and the write therefore do not share a transaction.
                objConnection.Close();
                // The same command object is reused for the write, and @ClientID and @PTaxYearID
                // are added again below. Without this clear, each name would be present twice and
                // the statement would not run.
                objCommand.Parameters.Clear();
                // A count above zero takes the update path. The update's WHERE matches every row
                // with this ClientID and PTaxYearID, so if more than one row exists, all of them
                // get the same values. A count of zero, or no row read, takes the insert path.
                if (intRecCount > 0)
                {
                    // Each column here is set from the parameter of the same name. A new field
                    // must be added in four places: this list, the insert column list, the insert
                    // values list and the parameter block below. If a parameter is named in the
                    // SQL but never added, the statement fails when it runs.
                    strSQL = "Update PTaxPayeBikPensions Set salarypayeself=@salarypayeself, salarypayespouse=@salarypayespouse, foreignpayeself=@foreignpayeself, foreignpayespouse=@foreignpayespouse, grossamtpaymentself=@grossamtpaymentself, ";
                    // Each fragment is appended to the previous one with no separator added. The
                    // commas and spaces written inside the strings are all that keep neighbouring
                    // assignments apart.
                    strSQL += "grossamtpaymentspouse=@grossamtpaymentspouse, amtchargeabletaxself=@amtchargeabletaxself, amtchargeabletaxspouse=@amtchargeabletaxspouse, natureofpaymentself=@natureofpaymentself, natureofpaymentspouse=@natureofpaymentspouse, nonpayeincomeself=@nonpayeincomeself, nonpayeincomespouse=@nonpayeincomespouse, ";
                    // Each SET item pairs a column with a placeholder of the same name plus "@".
                    // The parameter block below follows that naming, so renaming a column means
                    // renaming its placeholder and its Add call too.
                    strSQL += "tsrclaimedself=@tsrclaimedself, tsrclaimedspouse=@tsrclaimedspouse, publicofficeself=@publicofficeself, publicofficespouse=@publicofficespouse, natureofemploymentself=@natureofemploymentself, natureofemploymentspouse=@natureofemploymentspouse, expensesself=@expensesself, expensesspouse=@expensesspouse, contributionsself=@contributionsself, ";
                    strSQL += "contributionsspouse=@contributionsspouse, allowancesself=@allowancesself, allowancesspouse=@allowancesspouse, totalself=@totalself, totalspouse=@totalspouse, retirementsavingsamtself=@retirementsavingsamtself, retirementsavingsamtspouse=@retirementsavingsamtspouse, amtsharesbikself=@amtsharesbikself, amtsharesbikspouse=@amtsharesbikspouse, ";
                    // The column otherbiktype has no "self" suffix, while its partner is
                    // otherbiktypespouse. If it is renamed, the update, the insert column list,
                    // the values list and the Add call must all follow the new name.
                    strSQL += "otheramtself=@otheramtself, otheramtspouse=@otheramtspouse, otherbiktype=@otherbiktype, otherbiktypespouse=@otherbiktypespouse, benefitsself=@benefitsself, benefitsspouse=@benefitsspouse, amtcarersallowanceself=@amtcarersallowanceself, amtcarersallowancespouse=@amtcarersallowancespouse, welfareincomeself=@welfareincomeself, welfareincomespouse=@welfareincomespouse, ";
                    strSQL += "farmretirementpensionself=@farmretirementpensionself, farmretirementpensionspouse=@farmretirementpensionspouse, payepensionself=@payepensionself, payepensionspouse=@payepensionspouse, nonpayepensionincomeself=@nonpayepensionincomeself, nonpayepensionincomespouse=@nonpayepensionincomespouse, annuitypensionself=@annuitypensionself, annuitypensionspouse=@annuitypensionspouse, ";
                    strSQL += "paidself=@paidself, paidspouse=@paidspouse, repaidself=@repaidself, repaidspouse=@repaidspouse, underpaidself=@underpaidself, underpaidspouse=@underpaidspouse, chargeableself=@chargeableself, chargeablespouse=@chargeablespouse, rateoftaxself=@rateoftaxself, rateoftaxspouse=@rateoftaxspouse, disposedself=@disposedself, disposedspouse=@disposedspouse, deferredchargeableself=@deferredchargeableself, ";
                    strSQL += "deferredchargeablespouse=@deferredchargeablespouse, amtitpaymentself=@amtitpaymentself, amtitpaymentspouse=@amtitpaymentspouse, notdisposedself=@notdisposedself, notdisposedspouse=@notdisposedspouse, amtchargeincomeself=@amtchargeincomeself, amtchargeincomespouse=@amtchargeincomespouse, ";
                    strSQL += "amttaxdueself=@amttaxdueself, amttaxduespouse=@amttaxduespouse, dateexcercisedself=@dateexcercisedself, dateexcercisedspouse=@dateexcercisedspouse, datesaleself=@datesaleself, datesalespouse=@datesalespouse, mvsharesperiodbself=@mvsharesperiodbself, mvsharesperiodbspouse=@mvsharesperiodbspouse, aggnetgainsself=@aggnetgainsself, aggnetgainsspouse=@aggnetgainsspouse, ";
                    // Here the six self columns come as one group and the six matching spouse
                    // columns follow in the next fragment, unlike the alternating pairs elsewhere.
                    // In a SET list this order has no effect, because each item names its own
                    // column.
                    strSQL += "dirsalaryself=@dirsalaryself, totaldirself=@totaldirself, totalempself=@totalempself, widowspensionself=@widowspensionself, amtchargedself=@amtchargedself, amttaxedself=@amttaxedself, ";
                    // The last two items here are the share-option exercise dates. The parameter
                    // block adds them through the date helper, not the amount helper.
                    strSQL += "dirsalaryspouse=@dirsalaryspouse, totaldirspouse=@totaldirspouse, totalempspouse=@totalempspouse, widowspensionspouse=@widowspensionspouse, amtchargedspouse=@amtchargedspouse, amttaxedspouse=@amttaxedspouse, dateshareoptionexcercisedself=@dateshareoptionexcercisedself,dateshareoptionexcercisedspouse=@dateshareoptionexcercisedspouse, ";
                    strSQL += "empincforinclevylowself=@empincforinclevylowself,empincforinclevylowspouse=@empincforinclevylowspouse,empincforinclevyself=@empincforinclevyself,empincforinclevyspouse=@empincforinclevyspouse,inclevydeductedlowself=@inclevydeductedlowself,inclevydeductedlowspouse=@inclevydeductedlowspouse,inclevydeductedself=@inclevydeductedself,inclevydeductedspouse=@inclevydeductedspouse,publicofficeprsiself=@publicofficeprsiself, ";
                    // The resnondom825b pair is sent as text by the parameter block below, though
                    // it sits among amount columns here. If its column type changes, the helper
                    // call has to change with it.
                    strSQL += "publicofficeprsispouse=@publicofficeprsispouse,resnondom825bself=@resnondom825bself,resnondom825bspouse=@resnondom825bspouse, ";
                    strSQL += "foreignnotpayeself=@foreignnotpayeself, foreignnotpayespouse=@foreignnotpayespouse,distappretireself=@distappretireself,distappretirespouse=@distappretirespouse,distminretireself=@distminretireself,distminretirespouse=@distminretirespouse,distprsaretireself=@distprsaretireself,distprsaretirespouse=@distprsaretirespouse,empincforuscself=@empincforuscself,empincforuscspouse=@empincforuscspouse,uscdeductedself=@uscdeductedself,uscdeductedspouse=@uscdeductedspouse,incomeinlieuself=@incomeinlieuself,incomeinlieuspouse=@incomeinlieuspouse, ";
                    strSQL += "amountpaidinclusiveself=@amountpaidinclusiveself,amountpaidinclusivespouse=@amountpaidinclusivespouse,amountpaidself=@amountpaidself,amountpaidspouse=@amountpaidspouse,amountpaidqoppself=@amountpaidqoppself,amountpaidqoppspouse=@amountpaidqoppspouse, ";
                    strSQL += "taxfreeamountself=@taxfreeamountself,taxfreeamountspouse=@taxfreeamountspouse,amountexcessself=@amountexcessself,amountexcessspouse=@amountexcessspouse,portioncaseivself=@portioncaseivself, ";
                    // This fragment ends with a comma and no space, and the next fragment starts
                    // directly with the following column name. That is still valid, because the
                    // comma alone separates the items.
                    strSQL += "portioncaseivspouse=@portioncaseivspouse,portionscheduleeself=@portionscheduleeself,portionscheduleespouse=@portionscheduleespouse,amountdcaseivstandardself=@amountdcaseivstandardself,amountdcaseivstandardspouse=@amountdcaseivstandardspouse,amountdcaseivratesself=@amountdcaseivratesself,amountdcaseivratesspouse=@amountdcaseivratesspouse,reliefyearself=@reliefyearself,reliefyearspouse=@reliefyearspouse,s825cincomeself=@s825cincomeself,s825cincomespouse=@s825cincomespouse,s825creliefself=@s825creliefself,s825creliefspouse=@s825creliefspouse,s825cindicatorself=@s825cindicatorself,";
                    strSQL += "s825cindicatorspouse=@s825cindicatorspouse,brazildaysself=@brazildaysself,brazildaysspouse=@brazildaysspouse,russiadaysself=@russiadaysself,russiadaysspouse=@russiadaysspouse,indiadaysself=@indiadaysself,indiadaysspouse=@indiadaysspouse,chinadaysself=@chinadaysself,chinadaysspouse=@chinadaysspouse,safricadaysself=@safricadaysself,safricadaysspouse=@safricadaysspouse,";
                    // This fragment ends without a comma. The comma between contriballowablespouse
                    // and bankbonusself is the first character of the next fragment instead.
                    strSQL += "fedclaimedself=@fedclaimedself,fedclaimedspouse=@fedclaimedspouse,maxamreliefself=@maxamreliefself,maxamreliefspouse=@maxamreliefspouse,contriballowableself=@contriballowableself,contriballowablespouse=@contriballowablespouse ";
                    // The spaces around "=" in these items are ignored by SQL. They work the same
                    // as the compact items; only the names on either side matter.
                    strSQL += ", bankbonusself =@bankbonusself ,bankbonusspouse =@bankbonusspouse ,uscrefundedself =@uscrefundedself ,uscrefundedspouse =@uscrefundedspouse ,fundsfromavcself=@fundsfromavcself , fundsfromavcspouse=@fundsfromavcspouse , namesofemployerself =@namesofemployerself , namesofemployerspouse =@namesofemployerspouse ,regnumberofemployerself =@regnumberofemployerself,regnumberofemployerspouse = @regnumberofemployerspouse ,relevantemolumentself = @relevantemolumentself , relevantemolumentspouse =@relevantemolumentspouse , rdcreditself =@rdcreditself , rdcreditspouse =@rdcreditspouse ";
                    strSQL += " ,algeriadaysself =@algeriadaysself ,algeriadaysspouse =@algeriadaysspouse ,congodaysself =@congodaysself ,congodaysspouse=@congodaysspouse ,egyptdaysself=@egyptdaysself ,egyptdaysspouse=@egyptdaysspouse ,ghanadaysself =@ghanadaysself ,ghanadaysspouse =@ghanadaysspouse ,kenyadaysself=@kenyadaysself ,kenyadaysspouse =@kenyadaysspouse ,nigeriadaysself =@nigeriadaysself , nigeriadaysspouse =@nigeriadaysspouse ,senegaldaysself =@senegaldaysself ,senegaldaysspouse =@senegaldaysspouse ,tanzaniadaysself =@tanzaniadaysself,tanzaniadaysspouse =@tanzaniadaysspouse,rdunusedself=@rdunusedself,rdunusedspouse=@rdunusedspouse , ";
                    // The Yes and No flag columns for self and spouse, and the _Claimed pair, are
                    // set here. They are separate columns from s825cindicator and fedclaimed,
                    // which are set earlier in the same statement.
                    strSQL += " s825cAfterDedSelf=@s825cAfterDedSelf , s825cAfterDedSpouse =@s825cAfterDedSpouse , s825cIndicatorSelfYes=@s825cIndicatorSelfYes , s825cIndicatorSelfNo=@s825cIndicatorSelfNo , s825cIndicatorSpouseYes=@s825cIndicatorSpouseYes , s825cIndicatorSpouseNo =@s825cIndicatorSpouseNo , fedClaimedSelf_Claimed=@fedClaimedSelf_Claimed , fedClaimedSpouse_Claimed=@fedClaimedSpouse_Claimed , ";
                    // These mixed-case prefixed names must be spelled the same way in the insert
                    // lists and in the Add calls below. The statement text and the parameter
                    // collection are paired up by name, not by position.
                    strSQL += " SocialWelfarePen_welfareincomeself =@SocialWelfarePen_welfareincomeself , SocialWelfarePen_welfareincomespouse=@SocialWelfarePen_welfareincomespouse , SocialWelfarePen_amtcarersallowanceself =@SocialWelfarePen_amtcarersallowanceself , SocialWelfarePen_amtcarersallowancespouse =@SocialWelfarePen_amtcarersallowancespouse , EmploymentPen_foreignnotpayeself =@EmploymentPen_foreignnotpayeself , EmploymentPen_foreignnotpayespouse =@EmploymentPen_foreignnotpayespouse , EmploymentPen_amtchargeabletaxself =@EmploymentPen_amtchargeabletaxself , ";
                    strSQL += " EmploymentPen_amtchargeabletaxspouse=@EmploymentPen_amtchargeabletaxspouse , EmploymentPen_natureofpaymentself=@EmploymentPen_natureofpaymentself , EmploymentPen_natureofpaymentspouse=@EmploymentPen_natureofpaymentspouse , EmploymentPen_nonpayepensionincomeself=@EmploymentPen_nonpayepensionincomeself , ";
                    strSQL += " EmploymentPen_nonpayepensionincomespouse=@EmploymentPen_nonpayepensionincomespouse , EmploymentPen_uscrefundedself=@EmploymentPen_uscrefundedself , EmploymentPen_uscrefundedspouse=@EmploymentPen_uscrefundedspouse , PayeTaxPen_repaidself=@PayeTaxPen_repaidself , PayeTaxPen_repaidspouse=@PayeTaxPen_repaidspouse , PayeTaxPen_underpaidself=@PayeTaxPen_underpaidself , PayeTaxPen_underpaidspouse=@PayeTaxPen_underpaidspouse , ";
                    // The last item ends with a comma because the employer name, tax reference and
                    // address assignments follow in the next fragment.
                    strSQL += " flatexpensesself=@flatexpensesself , flatexpensesspouse=@flatexpensesspouse,  jobseekerself=@jobseekerself,jobseekerspouse=@jobseekerspouse , eworkingexpensesself=@eworkingexpensesself , eworkingexpensesspouse=@eworkingexpensesspouse, utilityallowableself=@utilityallowableself, utilityallowablespouse=@utilityallowablespouse, broadbandallowableself=@broadbandallowableself, broadbandallowablespouse=@broadbandallowablespouse, daysworkedremoteself=@daysworkedremoteself, daysworkedremotespouse=@daysworkedremotespouse ,realtimeclaimedself=@realtimeclaimedself ,realtimeclaimedspouse=@realtimeclaimedspouse ,";
                    // The final SET item has no trailing comma, because a comma followed by WHERE
                    // would not parse. The trailing space here, together with the leading space of
                    // the next fragment, keeps the last placeholder apart from WHERE.
                    strSQL += " nameofemployerself=@nameofemployerself,nameofemployerspouse=@nameofemployerspouse,taxrefemployerself=@taxrefemployerself,taxrefemployerspouse=@taxrefemployerspouse,addressofemployerself=@addressofemployerself,addressofemployerspouse=@addressofemployerspouse ";
                    // The key columns appear only in this WHERE clause and never in the SET list.
                    // An update therefore can't move a record to a different client or tax year.
                    strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The column list and the Values list below match by position, not by name.
                    // The nth column takes the nth value, so both lists must stay in the same
                    // order.
                    strSQL = "Insert into PTaxPayeBikPensions (ClientID, PTaxYearID, salarypayeself, salarypayespouse, foreignpayeself, foreignpayespouse, grossamtpaymentself, ";
                    // The first two columns of this list are the key pair. The update never sets
                    // them, so their values stay as inserted.
                    strSQL += "grossamtpaymentspouse, amtchargeabletaxself, amtchargeabletaxspouse, natureofpaymentself, natureofpaymentspouse, nonpayeincomeself, nonpayeincomespouse, ";
                    strSQL += "tsrclaimedself, tsrclaimedspouse, publicofficeself, publicofficespouse, natureofemploymentself, natureofemploymentspouse, expensesself, expensesspouse, contributionsself, ";
                    strSQL += "contributionsspouse, allowancesself, allowancesspouse, totalself, totalspouse, retirementsavingsamtself, retirementsavingsamtspouse, amtsharesbikself, amtsharesbikspouse, ";
                    strSQL += "otheramtself, otheramtspouse, otherbiktype, otherbiktypespouse, benefitsself, benefitsspouse, amtcarersallowanceself, amtcarersallowancespouse, welfareincomeself, welfareincomespouse, ";
                    strSQL += "farmretirementpensionself, farmretirementpensionspouse, payepensionself, payepensionspouse, nonpayepensionincomeself, nonpayepensionincomespouse, annuitypensionself, annuitypensionspouse, ";
                    strSQL += "paidself, paidspouse, repaidself, repaidspouse, underpaidself, underpaidspouse, chargeableself, chargeablespouse, rateoftaxself, rateoftaxspouse, disposedself, disposedspouse, deferredchargeableself, ";
                    strSQL += "deferredchargeablespouse, amtitpaymentself, amtitpaymentspouse, notdisposedself, notdisposedspouse, amtchargeincomeself, amtchargeincomespouse, ";
                    strSQL += "amttaxdueself, amttaxduespouse, dateexcercisedself, dateexcercisedspouse, datesaleself, datesalespouse, mvsharesperiodbself, mvsharesperiodbspouse, aggnetgainsself, aggnetgainsspouse, ";
                    // Unlike most of the list, this fragment gives six self columns, then the six
                    // spouse columns, then the two share-option dates. The matching values
                    // fragment keeps this exact order.
                    strSQL += "dirsalaryself,totaldirself,totalempself,widowspensionself,amtchargedself,amttaxedself,dirsalaryspouse,totaldirspouse,totalempspouse,widowspensionspouse,amtchargedspouse,amttaxedspouse,dateshareoptionexcercisedself,dateshareoptionexcercisedspouse ,";
                    // This fragment covers the empincforinclevy and inclevydeducted pairs, both
                    // low and standard, then publicofficeprsi and resnondom825b. Their
                    // placeholders sit at the same positions in the values list below.
                    strSQL += "empincforinclevylowself,empincforinclevylowspouse,empincforinclevyself,empincforinclevyspouse,inclevydeductedlowself,inclevydeductedlowspouse,inclevydeductedself,inclevydeductedspouse,publicofficeprsiself,publicofficeprsispouse,resnondom825bself,resnondom825bspouse , ";
                    strSQL += "foreignnotpayeself,foreignnotpayespouse ,distappretireself ,distappretirespouse ,distminretireself ,distminretirespouse ,distprsaretireself ,distprsaretirespouse,empincforuscself,empincforuscspouse,uscdeductedself,uscdeductedspouse,incomeinlieuself,incomeinlieuspouse, ";
                    strSQL += "amountpaidinclusiveself,amountpaidinclusivespouse,amountpaidself,amountpaidspouse,amountpaidqoppself,amountpaidqoppspouse,taxfreeamountself,taxfreeamountspouse,amountexcessself,amountexcessspouse,portioncaseivself,portioncaseivspouse,portionscheduleeself,portionscheduleespouse, ";
                    // The column fragments and the value fragments don't break at the same places.
                    // This one stops at s825cincomeself, while its values counterpart runs on to
                    // @brazildaysself. Compare the two lists item by item, not fragment by
                    // fragment.
                    strSQL += "amountdcaseivstandardself,amountdcaseivstandardspouse,amountdcaseivratesself,amountdcaseivratesspouse,reliefyearself,reliefyearspouse,s825cincomeself,";
                    // This one fragment holds many columns, from s825cincomespouse to
                    // rdcreditspouse. A column added in the middle here needs its placeholder at
                    // the same position in the values, which are split differently.
                    strSQL += "s825cincomespouse,s825creliefself,s825creliefspouse,s825cindicatorself,s825cindicatorspouse,brazildaysself,brazildaysspouse,russiadaysself,russiadaysspouse,indiadaysself,indiadaysspouse,chinadaysself,chinadaysspouse,safricadaysself,safricadaysspouse,fedclaimedself,fedclaimedspouse,maxamreliefself,maxamreliefspouse,contriballowableself,contriballowablespouse,bankbonusself ,bankbonusspouse ,uscrefundedself  ,uscrefundedspouse, fundsfromavcself, fundsfromavcspouse ,namesofemployerself, namesofemployerspouse ,regnumberofemployerself,regnumberofemployerspouse ,relevantemolumentself , relevantemolumentspouse , rdcreditself , rdcreditspouse ";
                    // The comma before algeriadaysself sits at the start of this fragment, because
                    // the previous fragment ends with rdcreditspouse and a space.
                    strSQL += " ,algeriadaysself ,algeriadaysspouse ,congodaysself ,congodaysspouse,egyptdaysself,egyptdaysspouse,ghanadaysself,ghanadaysspouse,kenyadaysself,kenyadaysspouse,nigeriadaysself , nigeriadaysspouse,senegaldaysself ,senegaldaysspouse ,tanzaniadaysself,tanzaniadaysspouse,rdunusedself,rdunusedspouse , ";
                    strSQL += " s825cAfterDedSelf , s825cAfterDedSpouse  , s825cIndicatorSelfYes , s825cIndicatorSelfNo , s825cIndicatorSpouseYes , s825cIndicatorSpouseNo  , fedClaimedSelf_Claimed , fedClaimedSpouse_Claimed , ";
                    strSQL += " SocialWelfarePen_welfareincomeself , SocialWelfarePen_welfareincomespouse, SocialWelfarePen_amtcarersallowanceself  , SocialWelfarePen_amtcarersallowancespouse  , EmploymentPen_foreignnotpayeself  , EmploymentPen_foreignnotpayespouse  , EmploymentPen_amtchargeabletaxself  , ";
                    strSQL += " EmploymentPen_amtchargeabletaxspouse , EmploymentPen_natureofpaymentself , EmploymentPen_natureofpaymentspouse, EmploymentPen_nonpayepensionincomeself , ";
                    // The eworking, utility, broadband, remote-days and realtime columns close
                    // this fragment. In the values list, their placeholders are spread across two
                    // fragments.
                    strSQL += " EmploymentPen_nonpayepensionincomespouse , EmploymentPen_uscrefundedself , EmploymentPen_uscrefundedspouse , PayeTaxPen_repaidself , PayeTaxPen_repaidspouse , PayeTaxPen_underpaidself , PayeTaxPen_underpaidspouse , flatexpensesself , flatexpensesspouse,jobseekerself,jobseekerspouse ,eworkingexpensesself , eworkingexpensesspouse, utilityallowableself, utilityallowablespouse, broadbandallowableself, broadbandallowablespouse, daysworkedremoteself,daysworkedremotespouse ,realtimeclaimedself ,realtimeclaimedspouse, ";
                    // The closing parenthesis of the column list ends this fragment. The values
                    // text is appended straight after it, which T-SQL accepts without a space
                    // after the parenthesis.
                    strSQL += " nameofemployerself,nameofemployerspouse,taxrefemployerself,taxrefemployerspouse,addressofemployerself,addressofemployerspouse )";
                    // The values follow the column list above one for one, starting with the two
                    // key values.
                    strSQL += "Values(@ClientID, @PTaxYearID, @salarypayeself, @salarypayespouse, @foreignpayeself, @foreignpayespouse, @grossamtpaymentself, ";
                    // Continues the values in the same order as the column fragment that begins
                    // with grossamtpaymentspouse, one placeholder for each column.
                    strSQL += "@grossamtpaymentspouse, @amtchargeabletaxself, @amtchargeabletaxspouse, @natureofpaymentself, @natureofpaymentspouse, @nonpayeincomeself, @nonpayeincomespouse, ";
                    strSQL += "@tsrclaimedself, @tsrclaimedspouse, @publicofficeself, @publicofficespouse, @natureofemploymentself, @natureofemploymentspouse, @expensesself, @expensesspouse, @contributionsself, ";
                    strSQL += "@contributionsspouse, @allowancesself, @allowancesspouse, @totalself, @totalspouse, @retirementsavingsamtself, @retirementsavingsamtspouse, @amtsharesbikself, @amtsharesbikspouse, ";
                    strSQL += "@otheramtself, @otheramtspouse, @otherbiktype, @otherbiktypespouse, @benefitsself, @benefitsspouse, @amtcarersallowanceself, @amtcarersallowancespouse, @welfareincomeself, @welfareincomespouse, ";
                    strSQL += "@farmretirementpensionself, @farmretirementpensionspouse, @payepensionself, @payepensionspouse, @nonpayepensionincomeself, @nonpayepensionincomespouse, @annuitypensionself, @annuitypensionspouse, ";
                    strSQL += "@paidself, @paidspouse, @repaidself, @repaidspouse, @underpaidself, @underpaidspouse, @chargeableself, @chargeablespouse, @rateoftaxself, @rateoftaxspouse, @disposedself, @disposedspouse, @deferredchargeableself, ";
                    strSQL += "@deferredchargeablespouse, @amtitpaymentself, @amtitpaymentspouse, @notdisposedself, @notdisposedspouse, @amtchargeincomeself, @amtchargeincomespouse, ";
                    strSQL += "@amttaxdueself, @amttaxduespouse, @dateexcercisedself, @dateexcercisedspouse, @datesaleself, @datesalespouse, @mvsharesperiodbself, @mvsharesperiodbspouse, @aggnetgainsself, @aggnetgainsspouse, ";
                    // Follows the grouped order of the matching column fragment: six self
                    // placeholders, six spouse placeholders, then the two share-option dates.
                    strSQL += "@dirsalaryself,@totaldirself,@totalempself,@widowspensionself,@amtchargedself,@amttaxedself,@dirsalaryspouse,@totaldirspouse,@totalempspouse,@widowspensionspouse,@amtchargedspouse,@amttaxedspouse,@dateshareoptionexcercisedself,@dateshareoptionexcercisedspouse, ";
                    strSQL += "@empincforinclevylowself,@empincforinclevylowspouse,@empincforinclevyself,@empincforinclevyspouse,@inclevydeductedlowself,@inclevydeductedlowspouse,@inclevydeductedself,@inclevydeductedspouse,@publicofficeprsiself,@publicofficeprsispouse,@resnondom825bself,@resnondom825bspouse, ";
                    strSQL += "@foreignnotpayeself,@foreignnotpayespouse ,@distappretireself ,@distappretirespouse ,@distminretireself ,@distminretirespouse ,@distprsaretireself ,@distprsaretirespouse,@empincforuscself,@empincforuscspouse,@uscdeductedself,@uscdeductedspouse,@incomeinlieuself,@incomeinlieuspouse, ";
                    strSQL += "@amountpaidinclusiveself,@amountpaidinclusivespouse,@amountpaidself,@amountpaidspouse,@amountpaidqoppself,@amountpaidqoppspouse,@taxfreeamountself,@taxfreeamountspouse,@amountexcessself,@amountexcessspouse,@portioncaseivself,@portioncaseivspouse,@portionscheduleeself,@portionscheduleespouse, ";
                    // This fragment holds more items than its column counterpart and ends with
                    // @brazildaysself. The next fragment picks up at @brazildaysspouse.
                    strSQL += "@amountdcaseivstandardself,@amountdcaseivstandardspouse,@amountdcaseivratesself,@amountdcaseivratesspouse,@reliefyearself,@reliefyearspouse,@s825cincomeself,@s825cincomespouse,@s825creliefself,@s825creliefspouse,@s825cindicatorself,@s825cindicatorspouse,@brazildaysself,";
                    // Ends with @rdcreditspouse and a space. As in the column list, the comma
                    // before @algeriadaysself is carried on the next fragment.
                    strSQL += "@brazildaysspouse,@russiadaysself,@russiadaysspouse,@indiadaysself,@indiadaysspouse,@chinadaysself,@chinadaysspouse,@safricadaysself,@safricadaysspouse,@fedclaimedself,@fedclaimedspouse,@maxamreliefself,@maxamreliefspouse,@contriballowableself,@contriballowablespouse,@bankbonusself ,@bankbonusspouse ,@uscrefundedself  ,@uscrefundedspouse, @fundsfromavcself, @fundsfromavcspouse , @namesofemployerself , @namesofemployerspouse ,@regnumberofemployerself , @regnumberofemployerspouse , @relevantemolumentself , @relevantemolumentspouse , @rdcreditself , @rdcreditspouse ";
                    strSQL += " ,@algeriadaysself ,@algeriadaysspouse ,@congodaysself ,@congodaysspouse,@egyptdaysself,@egyptdaysspouse,@ghanadaysself,@ghanadaysspouse,@kenyadaysself,@kenyadaysspouse,@nigeriadaysself , @nigeriadaysspouse,@senegaldaysself ,@senegaldaysspouse ,@tanzaniadaysself,@tanzaniadaysspouse,@rdunusedself,@rdunusedspouse , ";
                    // The extra spaces after the last comma are harmless. Whitespace inside the
                    // values list has no effect on which value goes to which column.
                    strSQL += " @s825cAfterDedSelf , @s825cAfterDedSpouse  , @s825cIndicatorSelfYes , @s825cIndicatorSelfNo , @s825cIndicatorSpouseYes , @s825cIndicatorSpouseNo  , @fedClaimedSelf_Claimed , @fedClaimedSpouse_Claimed ,  ";
                    strSQL += " @SocialWelfarePen_welfareincomeself , @SocialWelfarePen_welfareincomespouse, @SocialWelfarePen_amtcarersallowanceself  , @SocialWelfarePen_amtcarersallowancespouse  , @EmploymentPen_foreignnotpayeself  , @EmploymentPen_foreignnotpayespouse  , @EmploymentPen_amtchargeabletaxself  , ";
                    strSQL += " @EmploymentPen_amtchargeabletaxspouse , @EmploymentPen_natureofpaymentself , @EmploymentPen_natureofpaymentspouse, @EmploymentPen_nonpayepensionincomeself , ";
                    // Ends at @eworkingexpensesspouse. The column fragment with the same items
                    // runs on to realtimeclaimedspouse, and the remaining placeholders follow in
                    // the next fragment.
                    strSQL += " @EmploymentPen_nonpayepensionincomespouse , @EmploymentPen_uscrefundedself , @EmploymentPen_uscrefundedspouse , @PayeTaxPen_repaidself , @PayeTaxPen_repaidspouse , @PayeTaxPen_underpaidself , @PayeTaxPen_underpaidspouse , @flatexpensesself , @flatexpensesspouse, @jobseekerself,@jobseekerspouse ,@eworkingexpensesself , @eworkingexpensesspouse, ";
                    // Ends with a comma because the six employer text placeholders come next,
                    // followed by the closing parenthesis and the identity SELECT.
                    strSQL += " @utilityallowableself, @utilityallowablespouse, @broadbandallowableself, @broadbandallowablespouse, @daysworkedremoteself,@daysworkedremotespouse ,@realtimeclaimedself,@realtimeclaimedspouse,";
                    // The insert text ends with a SELECT of the new identity. ExecuteNonQuery
                    // below does not read any result set, so that value is not returned from this
                    // method.
                    strSQL += " @nameofemployerself,@nameofemployerspouse,@taxrefemployerself,@taxrefemployerspouse,@addressofemployerself,@addressofemployerspouse ) SELECT @@IDENTITY AS ID ";
                }

                // Reopens the connection closed after the count. The command still holds this
                // connection, so only its text and parameters change.
                objConnection.Open();
                // Replaces the count query with the update or insert text. The parameters below
                // are added to the cleared collection, and both branches use the same parameter
                // names.
                objCommand.CommandText = strSQL;

                // The key parameters are needed by both branches: in the update's WHERE and as the
                // first two insert values.
                CommonFunc.AddIntParameter(objCommand, "@ClientID", _objPTaxPayeBikPensions.ClientID);
                // The tax-year key goes through the integer helper, as ClientID does, in the same
                // way as in the count query.
                CommonFunc.AddIntParameter(objCommand, "@PTaxYearID", _objPTaxPayeBikPensions.PTaxYearID);
                // Parameters are matched to the SQL by name, so the order of the Add calls does
                // not matter. Amounts go through AddDblParameter, text and flag fields through
                // AddCharParameter, and dates through AddDateParameter.
                CommonFunc.AddDblParameter(objCommand, "@salarypayeself", _objPTaxPayeBikPensions.salarypayeself);
                // Each value is taken straight from the record object's property of the same name
                // as the column. This method does no rounding or checking, so whatever the object
                // holds when called is what is sent.
                CommonFunc.AddDblParameter(objCommand, "@salarypayespouse", _objPTaxPayeBikPensions.salarypayespouse);
                CommonFunc.AddDblParameter(objCommand, "@foreignpayeself", _objPTaxPayeBikPensions.foreignpayeself);
                CommonFunc.AddDblParameter(objCommand, "@foreignpayespouse", _objPTaxPayeBikPensions.foreignpayespouse);
                CommonFunc.AddDblParameter(objCommand, "@grossamtpaymentself", _objPTaxPayeBikPensions.grossamtpaymentself);
                CommonFunc.AddDblParameter(objCommand, "@grossamtpaymentspouse", _objPTaxPayeBikPensions.grossamtpaymentspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtchargeabletaxself", _objPTaxPayeBikPensions.amtchargeabletaxself);
                CommonFunc.AddDblParameter(objCommand, "@amtchargeabletaxspouse", _objPTaxPayeBikPensions.amtchargeabletaxspouse);
                // The nature-of-payment fields are stored as text, not as amounts.
                CommonFunc.AddCharParameter(objCommand, "@natureofpaymentself", _objPTaxPayeBikPensions.natureofpaymentself);
                // The spouse nature-of-payment text uses the same char helper as the self text. If
                // the column type changes, both calls need changing.
                CommonFunc.AddCharParameter(objCommand, "@natureofpaymentspouse", _objPTaxPayeBikPensions.natureofpaymentspouse);
                CommonFunc.AddDblParameter(objCommand, "@nonpayeincomeself", _objPTaxPayeBikPensions.nonpayeincomeself);
                CommonFunc.AddDblParameter(objCommand, "@nonpayeincomespouse", _objPTaxPayeBikPensions.nonpayeincomespouse);
                // This method checks no range for the tsrclaimed pair. Zero and negative values
                // are handed to the helper as they are.
                CommonFunc.AddDblParameter(objCommand, "@tsrclaimedself", _objPTaxPayeBikPensions.tsrclaimedself);
                CommonFunc.AddDblParameter(objCommand, "@tsrclaimedspouse", _objPTaxPayeBikPensions.tsrclaimedspouse);
                // The publicoffice pair is sent as amounts here. The publicofficeprsi pair further
                // down is a separate pair of columns with its own parameters.
                CommonFunc.AddDblParameter(objCommand, "@publicofficeself", _objPTaxPayeBikPensions.publicofficeself);
                CommonFunc.AddDblParameter(objCommand, "@publicofficespouse", _objPTaxPayeBikPensions.publicofficespouse);
                // The natureofemployment pair is text, like natureofpayment above, so it uses the
                // char helper rather than the amount helper.
                CommonFunc.AddCharParameter(objCommand, "@natureofemploymentself", _objPTaxPayeBikPensions.natureofemploymentself);
                CommonFunc.AddCharParameter(objCommand, "@natureofemploymentspouse", _objPTaxPayeBikPensions.natureofemploymentspouse);
                CommonFunc.AddDblParameter(objCommand, "@expensesself", _objPTaxPayeBikPensions.expensesself);
                CommonFunc.AddDblParameter(objCommand, "@expensesspouse", _objPTaxPayeBikPensions.expensesspouse);
                CommonFunc.AddDblParameter(objCommand, "@contributionsself", _objPTaxPayeBikPensions.contributionsself);
                CommonFunc.AddDblParameter(objCommand, "@contributionsspouse", _objPTaxPayeBikPensions.contributionsspouse);
                CommonFunc.AddDblParameter(objCommand, "@allowancesself", _objPTaxPayeBikPensions.allowancesself);
                CommonFunc.AddDblParameter(objCommand, "@allowancesspouse", _objPTaxPayeBikPensions.allowancesspouse);
                // The totals are stored as the object gives them. This method adds none of the
                // other amounts together to produce them, so they match their parts only if the
                // object's values already do.
                CommonFunc.AddDblParameter(objCommand, "@totalself", _objPTaxPayeBikPensions.totalself);
                CommonFunc.AddDblParameter(objCommand, "@totalspouse", _objPTaxPayeBikPensions.totalspouse);
                CommonFunc.AddDblParameter(objCommand, "@retirementsavingsamtself", _objPTaxPayeBikPensions.retirementsavingsamtself);
                CommonFunc.AddDblParameter(objCommand, "@retirementsavingsamtspouse", _objPTaxPayeBikPensions.retirementsavingsamtspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtsharesbikself", _objPTaxPayeBikPensions.amtsharesbikself);
                CommonFunc.AddDblParameter(objCommand, "@amtsharesbikspouse", _objPTaxPayeBikPensions.amtsharesbikspouse);
                CommonFunc.AddDblParameter(objCommand, "@otheramtself", _objPTaxPayeBikPensions.otheramtself);
                CommonFunc.AddDblParameter(objCommand, "@otheramtspouse", _objPTaxPayeBikPensions.otheramtspouse);
                // The benefit-in-kind type fields are text. Their column names do not follow the
                // self/spouse suffix pattern: one is "otherbiktype" and the other is
                // "otherbiktypespouse".
                CommonFunc.AddCharParameter(objCommand, "@otherbiktype", _objPTaxPayeBikPensions.otherbiktype);
                CommonFunc.AddCharParameter(objCommand, "@otherbiktypespouse", _objPTaxPayeBikPensions.otherbiktypespouse);
                // Text and amounts are mixed through this block. When adding a field nearby, check
                // that the helper chosen matches the type of its column.
                CommonFunc.AddDblParameter(objCommand, "@benefitsself", _objPTaxPayeBikPensions.benefitsself);
                CommonFunc.AddDblParameter(objCommand, "@benefitsspouse", _objPTaxPayeBikPensions.benefitsspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtcarersallowanceself", _objPTaxPayeBikPensions.amtcarersallowanceself);
                CommonFunc.AddDblParameter(objCommand, "@amtcarersallowancespouse", _objPTaxPayeBikPensions.amtcarersallowancespouse);
                // The welfareincome pair here and the SocialWelfarePen_welfareincome pair further
                // down are each read from the object on the same save. This method copies neither
                // into the other.
                CommonFunc.AddDblParameter(objCommand, "@welfareincomeself", _objPTaxPayeBikPensions.welfareincomeself);
                CommonFunc.AddDblParameter(objCommand, "@welfareincomespouse", _objPTaxPayeBikPensions.welfareincomespouse);
                CommonFunc.AddDblParameter(objCommand, "@farmretirementpensionself", _objPTaxPayeBikPensions.farmretirementpensionself);
                CommonFunc.AddDblParameter(objCommand, "@farmretirementpensionspouse", _objPTaxPayeBikPensions.farmretirementpensionspouse);
                CommonFunc.AddDblParameter(objCommand, "@payepensionself", _objPTaxPayeBikPensions.payepensionself);
                CommonFunc.AddDblParameter(objCommand, "@payepensionspouse", _objPTaxPayeBikPensions.payepensionspouse);
                CommonFunc.AddDblParameter(objCommand, "@nonpayepensionincomeself", _objPTaxPayeBikPensions.nonpayepensionincomeself);
                CommonFunc.AddDblParameter(objCommand, "@nonpayepensionincomespouse", _objPTaxPayeBikPensions.nonpayepensionincomespouse);
                CommonFunc.AddDblParameter(objCommand, "@annuitypensionself", _objPTaxPayeBikPensions.annuitypensionself);
                CommonFunc.AddDblParameter(objCommand, "@annuitypensionspouse", _objPTaxPayeBikPensions.annuitypensionspouse);
                // The paid, repaid and underpaid pairs are stored as given. None of them is
                // derived from the others here.
                CommonFunc.AddDblParameter(objCommand, "@paidself", _objPTaxPayeBikPensions.paidself);
                CommonFunc.AddDblParameter(objCommand, "@paidspouse", _objPTaxPayeBikPensions.paidspouse);
                CommonFunc.AddDblParameter(objCommand, "@repaidself", _objPTaxPayeBikPensions.repaidself);
                CommonFunc.AddDblParameter(objCommand, "@repaidspouse", _objPTaxPayeBikPensions.repaidspouse);
                CommonFunc.AddDblParameter(objCommand, "@underpaidself", _objPTaxPayeBikPensions.underpaidself);
                CommonFunc.AddDblParameter(objCommand, "@underpaidspouse", _objPTaxPayeBikPensions.underpaidspouse);
                // The rateoftax pair goes through the same double helper as the amounts, not the
                // integer helper used for the keys.
                CommonFunc.AddDblParameter(objCommand, "@chargeableself", _objPTaxPayeBikPensions.chargeableself);
                CommonFunc.AddDblParameter(objCommand, "@chargeablespouse", _objPTaxPayeBikPensions.chargeablespouse);
                CommonFunc.AddDblParameter(objCommand, "@rateoftaxself", _objPTaxPayeBikPensions.rateoftaxself);
                CommonFunc.AddDblParameter(objCommand, "@rateoftaxspouse", _objPTaxPayeBikPensions.rateoftaxspouse);
                // The disposed pair here and the notdisposed pair further down are separate
                // columns. Each has its own Add call and its own placeholder.
                CommonFunc.AddDblParameter(objCommand, "@disposedself", _objPTaxPayeBikPensions.disposedself);
                CommonFunc.AddDblParameter(objCommand, "@disposedspouse", _objPTaxPayeBikPensions.disposedspouse);
                CommonFunc.AddDblParameter(objCommand, "@deferredchargeableself", _objPTaxPayeBikPensions.deferredchargeableself);
                CommonFunc.AddDblParameter(objCommand, "@deferredchargeablespouse", _objPTaxPayeBikPensions.deferredchargeablespouse);
                CommonFunc.AddDblParameter(objCommand, "@amtitpaymentself", _objPTaxPayeBikPensions.amtitpaymentself);
                CommonFunc.AddDblParameter(objCommand, "@amtitpaymentspouse", _objPTaxPayeBikPensions.amtitpaymentspouse);
                // The share-option exercise dates are added here, ahead of the other amounts,
                // because ordering does not matter when parameters are named.
                CommonFunc.AddDateParameter(objCommand, "@dateshareoptionexcercisedself", _objPTaxPayeBikPensions.dateshareoptionexcercisedself);
                // The spouse share-option date uses the same date helper as the self date, so the
                // same handling applies to both.
                CommonFunc.AddDateParameter(objCommand, "@dateshareoptionexcercisedspouse", _objPTaxPayeBikPensions.dateshareoptionexcercisedspouse);
                // The notdisposed pair resumes the run of amounts after the two share-option
                // dates.
                CommonFunc.AddDblParameter(objCommand, "@notdisposedself", _objPTaxPayeBikPensions.notdisposedself);
                CommonFunc.AddDblParameter(objCommand, "@notdisposedspouse", _objPTaxPayeBikPensions.notdisposedspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtchargeincomeself", _objPTaxPayeBikPensions.amtchargeincomeself);
                CommonFunc.AddDblParameter(objCommand, "@amtchargeincomespouse", _objPTaxPayeBikPensions.amtchargeincomespouse);
                CommonFunc.AddDblParameter(objCommand, "@amttaxdueself", _objPTaxPayeBikPensions.amttaxdueself);
                CommonFunc.AddDblParameter(objCommand, "@amttaxduespouse", _objPTaxPayeBikPensions.amttaxduespouse);
                // Exercise and sale dates go through AddDateParameter. How a missing date is
                // stored depends on that helper.
                CommonFunc.AddDateParameter(objCommand, "@dateexcercisedself", _objPTaxPayeBikPensions.dateexcercisedself);
                // The spouse exercise date goes through the same date helper as the self date.
                CommonFunc.AddDateParameter(objCommand, "@dateexcercisedspouse", _objPTaxPayeBikPensions.dateexcercisedspouse);
                CommonFunc.AddDateParameter(objCommand, "@datesaleself", _objPTaxPayeBikPensions.datesaleself);
                CommonFunc.AddDateParameter(objCommand, "@datesalespouse", _objPTaxPayeBikPensions.datesalespouse);
                CommonFunc.AddDblParameter(objCommand, "@mvsharesperiodbself", _objPTaxPayeBikPensions.mvsharesperiodbself);
                CommonFunc.AddDblParameter(objCommand, "@mvsharesperiodbspouse", _objPTaxPayeBikPensions.mvsharesperiodbspouse);
                CommonFunc.AddDblParameter(objCommand, "@aggnetgainsself", _objPTaxPayeBikPensions.aggnetgainsself);
                CommonFunc.AddDblParameter(objCommand, "@aggnetgainsspouse", _objPTaxPayeBikPensions.aggnetgainsspouse);
                // In the SQL, the self director and employment values form one group and the
                // spouse values another. Here, each self value is followed by its spouse value.
                // Because parameters are paired up by name, the two orders are compatible.
                CommonFunc.AddDblParameter(objCommand, "@dirsalaryself", _objPTaxPayeBikPensions.dirsalaryself);
                CommonFunc.AddDblParameter(objCommand, "@dirsalaryspouse", _objPTaxPayeBikPensions.dirsalaryspouse);
                CommonFunc.AddDblParameter(objCommand, "@totaldirself", _objPTaxPayeBikPensions.totaldirself);
                CommonFunc.AddDblParameter(objCommand, "@totaldirspouse", _objPTaxPayeBikPensions.totaldirspouse);
                CommonFunc.AddDblParameter(objCommand, "@totalempself", _objPTaxPayeBikPensions.totalempself);
                CommonFunc.AddDblParameter(objCommand, "@totalempspouse", _objPTaxPayeBikPensions.totalempspouse);
                CommonFunc.AddDblParameter(objCommand, "@widowspensionself", _objPTaxPayeBikPensions.widowspensionself);
                CommonFunc.AddDblParameter(objCommand, "@widowspensionspouse", _objPTaxPayeBikPensions.widowspensionspouse);
                CommonFunc.AddDblParameter(objCommand, "@amtchargedself", _objPTaxPayeBikPensions.amtchargedself);
                CommonFunc.AddDblParameter(objCommand, "@amtchargedspouse", _objPTaxPayeBikPensions.amtchargedspouse);
                CommonFunc.AddDblParameter(objCommand, "@amttaxedself", _objPTaxPayeBikPensions.amttaxedself);
                CommonFunc.AddDblParameter(objCommand, "@amttaxedspouse", _objPTaxPayeBikPensions.amttaxedspouse);
                // These lines add eight amounts, four per person: the low and standard
                // empincforinclevy values and the low and standard inclevydeducted values.
                CommonFunc.AddDblParameter(objCommand, "@empincforinclevylowself", _objPTaxPayeBikPensions.empincforinclevylowself);
                CommonFunc.AddDblParameter(objCommand, "@empincforinclevylowspouse", _objPTaxPayeBikPensions.empincforinclevylowspouse);
                CommonFunc.AddDblParameter(objCommand, "@empincforinclevyself", _objPTaxPayeBikPensions.empincforinclevyself);
                CommonFunc.AddDblParameter(objCommand, "@empincforinclevyspouse", _objPTaxPayeBikPensions.empincforinclevyspouse);
                CommonFunc.AddDblParameter(objCommand, "@inclevydeductedlowself", _objPTaxPayeBikPensions.inclevydeductedlowself);
                CommonFunc.AddDblParameter(objCommand, "@inclevydeductedlowspouse", _objPTaxPayeBikPensions.inclevydeductedlowspouse);
                CommonFunc.AddDblParameter(objCommand, "@inclevydeductedself", _objPTaxPayeBikPensions.inclevydeductedself);
                CommonFunc.AddDblParameter(objCommand, "@inclevydeductedspouse", _objPTaxPayeBikPensions.inclevydeductedspouse);
                // The publicofficeprsi pair is written on both the update and the insert paths,
                // like every other value in this block.
                CommonFunc.AddDblParameter(objCommand, "@publicofficeprsiself", _objPTaxPayeBikPensions.publicofficeprsiself);
                CommonFunc.AddDblParameter(objCommand, "@publicofficeprsispouse", _objPTaxPayeBikPensions.publicofficeprsispouse);
                // This indicator is sent as text, while the other 825 figures below are sent as
                // amounts.
                CommonFunc.AddCharParameter(objCommand, "@resnondom825bself", _objPTaxPayeBikPensions.resnondom825bself);
                CommonFunc.AddCharParameter(objCommand, "@resnondom825bspouse", _objPTaxPayeBikPensions.resnondom825bspouse);
                // The foreignnotpaye pair here and the EmploymentPen_foreignnotpaye pair below are
                // distinct parameters for distinct columns.
                CommonFunc.AddDblParameter(objCommand, "@foreignnotpayeself", _objPTaxPayeBikPensions.foreignnotpayeself);
                CommonFunc.AddDblParameter(objCommand, "@foreignnotpayespouse", _objPTaxPayeBikPensions.foreignnotpayespouse);
                // The three dist…retire pairs (app, min and prsa) are six separate amounts, each
                // with its own column.
                CommonFunc.AddDblParameter(objCommand, "@distappretireself", _objPTaxPayeBikPensions.distappretireself);
                CommonFunc.AddDblParameter(objCommand, "@distappretirespouse", _objPTaxPayeBikPensions.distappretirespouse);
                CommonFunc.AddDblParameter(objCommand, "@distminretireself", _objPTaxPayeBikPensions.distminretireself);
                CommonFunc.AddDblParameter(objCommand, "@distminretirespouse", _objPTaxPayeBikPensions.distminretirespouse);
                CommonFunc.AddDblParameter(objCommand, "@distprsaretireself", _objPTaxPayeBikPensions.distprsaretireself);
                CommonFunc.AddDblParameter(objCommand, "@distprsaretirespouse", _objPTaxPayeBikPensions.distprsaretirespouse);
                // The empincforusc and uscdeducted pairs are separate from uscrefunded and
                // EmploymentPen_uscrefunded, which come later in this block.
                CommonFunc.AddDblParameter(objCommand, "@empincforuscself", _objPTaxPayeBikPensions.empincforuscself);
                CommonFunc.AddDblParameter(objCommand, "@empincforuscspouse", _objPTaxPayeBikPensions.empincforuscspouse);
                CommonFunc.AddDblParameter(objCommand, "@uscdeductedself", _objPTaxPayeBikPensions.uscdeductedself);
                CommonFunc.AddDblParameter(objCommand, "@uscdeductedspouse", _objPTaxPayeBikPensions.uscdeductedspouse);
                CommonFunc.AddDblParameter(objCommand, "@incomeinlieuself", _objPTaxPayeBikPensions.incomeinlieuself);
                CommonFunc.AddDblParameter(objCommand, "@incomeinlieuspouse", _objPTaxPayeBikPensions.incomeinlieuspouse);
                // The amountpaidinclusive, amountpaid and amountpaidqopp pairs are three separate
                // pairs. None of them is computed from the others here.
                CommonFunc.AddDblParameter(objCommand, "@amountpaidinclusiveself", _objPTaxPayeBikPensions.amountpaidinclusiveself);
                CommonFunc.AddDblParameter(objCommand, "@amountpaidinclusivespouse", _objPTaxPayeBikPensions.amountpaidinclusivespouse);
                CommonFunc.AddDblParameter(objCommand, "@amountpaidself", _objPTaxPayeBikPensions.amountpaidself);
                CommonFunc.AddDblParameter(objCommand, "@amountpaidspouse", _objPTaxPayeBikPensions.amountpaidspouse);
                CommonFunc.AddDblParameter(objCommand, "@amountpaidqoppself", _objPTaxPayeBikPensions.amountpaidqoppself);
                CommonFunc.AddDblParameter(objCommand, "@amountpaidqoppspouse", _objPTaxPayeBikPensions.amountpaidqoppspouse);
                CommonFunc.AddDblParameter(objCommand, "@taxfreeamountself", _objPTaxPayeBikPensions.taxfreeamountself);
                CommonFunc.AddDblParameter(objCommand, "@taxfreeamountspouse", _objPTaxPayeBikPensions.taxfreeamountspouse);
                CommonFunc.AddDblParameter(objCommand, "@amountexcessself", _objPTaxPayeBikPensions.amountexcessself);
                CommonFunc.AddDblParameter(objCommand, "@amountexcessspouse", _objPTaxPayeBikPensions.amountexcessspouse);
                CommonFunc.AddDblParameter(objCommand, "@portioncaseivself", _objPTaxPayeBikPensions.portioncaseivself);
                CommonFunc.AddDblParameter(objCommand, "@portioncaseivspouse", _objPTaxPayeBikPensions.portioncaseivspouse);
                CommonFunc.AddDblParameter(objCommand, "@portionscheduleeself", _objPTaxPayeBikPensions.portionscheduleeself);
                CommonFunc.AddDblParameter(objCommand, "@portionscheduleespouse", _objPTaxPayeBikPensions.portionscheduleespouse);
                // The standard and rates pairs of amountdcaseiv are stored side by side, and
                // neither is derived from the other.
                CommonFunc.AddDblParameter(objCommand, "@amountdcaseivstandardself", _objPTaxPayeBikPensions.amountdcaseivstandardself);
                CommonFunc.AddDblParameter(objCommand, "@amountdcaseivstandardspouse", _objPTaxPayeBikPensions.amountdcaseivstandardspouse);
                CommonFunc.AddDblParameter(objCommand, "@amountdcaseivratesself", _objPTaxPayeBikPensions.amountdcaseivratesself);
                CommonFunc.AddDblParameter(objCommand, "@amountdcaseivratesspouse", _objPTaxPayeBikPensions.amountdcaseivratesspouse);
                // This run of names is written without the "@" that the other Add calls use. They
                // must still match the @-prefixed placeholders in the SQL above.
                CommonFunc.AddDblParameter(objCommand, "reliefyearself", _objPTaxPayeBikPensions.reliefyearself);
                // The reliefyear values go through the same double helper as the amounts, not the
                // integer helper used for the keys.
                CommonFunc.AddDblParameter(objCommand, "reliefyearspouse", _objPTaxPayeBikPensions.reliefyearspouse);
                CommonFunc.AddDblParameter(objCommand, "s825cincomeself", _objPTaxPayeBikPensions.s825cincomeself);
                CommonFunc.AddDblParameter(objCommand, "s825cincomespouse", _objPTaxPayeBikPensions.s825cincomespouse);
                CommonFunc.AddDblParameter(objCommand, "s825creliefself", _objPTaxPayeBikPensions.s825creliefself);
                CommonFunc.AddDblParameter(objCommand, "s825creliefspouse", _objPTaxPayeBikPensions.s825creliefspouse);
                // The day counts for each country are sent as doubles, so fractional values pass
                // through as they are.
                CommonFunc.AddDblParameter(objCommand, "brazildaysself", _objPTaxPayeBikPensions.brazildaysself);
                // These first five country day-count pairs use names without "@". The later
                // country pairs, from algeriadays on, are written with it.
                CommonFunc.AddDblParameter(objCommand, "brazildaysspouse", _objPTaxPayeBikPensions.brazildaysspouse);
                CommonFunc.AddDblParameter(objCommand, "russiadaysself", _objPTaxPayeBikPensions.russiadaysself);
                CommonFunc.AddDblParameter(objCommand, "russiadaysspouse", _objPTaxPayeBikPensions.russiadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "indiadaysself", _objPTaxPayeBikPensions.indiadaysself);
                CommonFunc.AddDblParameter(objCommand, "indiadaysspouse", _objPTaxPayeBikPensions.indiadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "chinadaysself", _objPTaxPayeBikPensions.chinadaysself);
                CommonFunc.AddDblParameter(objCommand, "chinadaysspouse", _objPTaxPayeBikPensions.chinadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "safricadaysself", _objPTaxPayeBikPensions.safricadaysself);
                CommonFunc.AddDblParameter(objCommand, "safricadaysspouse", _objPTaxPayeBikPensions.safricadaysspouse);
                // The fedclaimed pair is sent as amounts. The separate fedClaimed…_Claimed pair
                // further down is also sent as amounts, into its own columns.
                CommonFunc.AddDblParameter(objCommand, "fedclaimedself", _objPTaxPayeBikPensions.fedclaimedself);
                CommonFunc.AddDblParameter(objCommand, "fedclaimedspouse", _objPTaxPayeBikPensions.fedclaimedspouse);
                CommonFunc.AddDblParameter(objCommand, "maxamreliefself", _objPTaxPayeBikPensions.maxamreliefself);
                CommonFunc.AddDblParameter(objCommand, "maxamreliefspouse", _objPTaxPayeBikPensions.maxamreliefspouse);
                CommonFunc.AddDblParameter(objCommand, "contriballowableself", _objPTaxPayeBikPensions.contriballowableself);
                CommonFunc.AddDblParameter(objCommand, "contriballowablespouse", _objPTaxPayeBikPensions.contriballowablespouse);
                // The indicator fields are text flags. The separate Yes and No columns further
                // down are stored alongside this combined indicator, not instead of it.
                CommonFunc.AddCharParameter(objCommand, "@s825cindicatorself", _objPTaxPayeBikPensions.s825cindicatorself);
                // The spouse indicator is text, like the self indicator, and uses the char helper.
                CommonFunc.AddCharParameter(objCommand, "@s825cindicatorspouse", _objPTaxPayeBikPensions.s825cindicatorspouse);
                // The bank bonus fields are sent as text, not as amounts.
                CommonFunc.AddCharParameter(objCommand, "@bankbonusself", _objPTaxPayeBikPensions.bankbonusself);
                // The bankbonusspouse value is text, like the self value, even though the
                // neighbouring uscrefunded values are amounts.
                CommonFunc.AddCharParameter(objCommand, "@bankbonusspouse", _objPTaxPayeBikPensions.bankbonusspouse);
                CommonFunc.AddDblParameter(objCommand, "@uscrefundedself", _objPTaxPayeBikPensions.uscrefundedself);
                CommonFunc.AddDblParameter(objCommand, "@uscrefundedspouse", _objPTaxPayeBikPensions.uscrefundedspouse);
                // The fundsfromavc pair goes through the amount helper, with no check of range or
                // sign in this method.
                CommonFunc.AddDblParameter(objCommand, "@fundsfromavcself", _objPTaxPayeBikPensions.fundsfromavcself);
                CommonFunc.AddDblParameter(objCommand, "@fundsfromavcspouse", _objPTaxPayeBikPensions.fundsfromavcspouse);
                // Employer names and registration numbers are text. These namesofemployer fields
                // are separate columns from nameofemployer near the end.
                CommonFunc.AddCharParameter(objCommand, "@namesofemployerself", _objPTaxPayeBikPensions.namesofemployerself);
                // The spouse employer names use the same char helper as the self names. The
                // registration numbers that follow are also sent as text, not as numbers.
                CommonFunc.AddCharParameter(objCommand, "@namesofemployerspouse", _objPTaxPayeBikPensions.namesofemployerspouse);
                CommonFunc.AddCharParameter(objCommand, "@regnumberofemployerself", _objPTaxPayeBikPensions.regnumberofemployerself);
                CommonFunc.AddCharParameter(objCommand, "@regnumberofemployerspouse", _objPTaxPayeBikPensions.regnumberofemployerspouse);
                // The relevantemolument and rdcredit pairs are amounts. The rdcredit pair and the
                // rdunused pair further down are stored as separate columns.
                CommonFunc.AddDblParameter(objCommand, "@relevantemolumentself", _objPTaxPayeBikPensions.relevantemolumentself);
                CommonFunc.AddDblParameter(objCommand, "@relevantemolumentspouse", _objPTaxPayeBikPensions.relevantemolumentspouse);
                CommonFunc.AddDblParameter(objCommand, "@rdcreditself", _objPTaxPayeBikPensions.rdcreditself);
                CommonFunc.AddDblParameter(objCommand, "@rdcreditspouse", _objPTaxPayeBikPensions.rdcreditspouse);
                // From algeriadays on, the country day counts are written with the "@" prefix,
                // like most names in this block.
                CommonFunc.AddDblParameter(objCommand, "@algeriadaysself", _objPTaxPayeBikPensions.algeriadaysself);
                CommonFunc.AddDblParameter(objCommand, "@algeriadaysspouse", _objPTaxPayeBikPensions.algeriadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@congodaysself", _objPTaxPayeBikPensions.congodaysself);
                CommonFunc.AddDblParameter(objCommand, "@congodaysspouse", _objPTaxPayeBikPensions.congodaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@egyptdaysself", _objPTaxPayeBikPensions.egyptdaysself);
                CommonFunc.AddDblParameter(objCommand, "@egyptdaysspouse", _objPTaxPayeBikPensions.egyptdaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@ghanadaysself", _objPTaxPayeBikPensions.ghanadaysself);
                CommonFunc.AddDblParameter(objCommand, "@ghanadaysspouse", _objPTaxPayeBikPensions.ghanadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@kenyadaysself", _objPTaxPayeBikPensions.kenyadaysself);
                CommonFunc.AddDblParameter(objCommand, "@kenyadaysspouse", _objPTaxPayeBikPensions.kenyadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@nigeriadaysself", _objPTaxPayeBikPensions.nigeriadaysself);
                CommonFunc.AddDblParameter(objCommand, "@nigeriadaysspouse", _objPTaxPayeBikPensions.nigeriadaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@senegaldaysself", _objPTaxPayeBikPensions.senegaldaysself);
                CommonFunc.AddDblParameter(objCommand, "@senegaldaysspouse", _objPTaxPayeBikPensions.senegaldaysspouse);
                CommonFunc.AddDblParameter(objCommand, "@tanzaniadaysself", _objPTaxPayeBikPensions.tanzaniadaysself);
                CommonFunc.AddDblParameter(objCommand, "@tanzaniadaysspouse", _objPTaxPayeBikPensions.tanzaniadaysspouse);
                // These names carry a trailing space, unlike the rest. They must still match the
                // @rdunused and @s825cAfterDed placeholders in the SQL.
                CommonFunc.AddDblParameter(objCommand, "@rdunusedself", _objPTaxPayeBikPensions.rdunusedself);
                CommonFunc.AddDblParameter(objCommand, "@rdunusedspouse", _objPTaxPayeBikPensions.rdunusedspouse);
                CommonFunc.AddDblParameter(objCommand, "@s825cAfterDedSelf", _objPTaxPayeBikPensions.s825cAfterDedSelf);
                // The mixed case "Spouse" in this name differs from the lowercase "spouse" ending
                // most names use. The SQL text spells it the same way, so keep the two in step if
                // either is edited.
                CommonFunc.AddDblParameter(objCommand, "@s825cAfterDedSpouse", _objPTaxPayeBikPensions.s825cAfterDedSpouse);
                // The Yes and No flags for self and spouse are four separate text columns. Nothing
                // here keeps them consistent with each other or with s825cindicator.
                CommonFunc.AddCharParameter(objCommand, "@s825cIndicatorSelfYes", _objPTaxPayeBikPensions.s825cIndicatorSelfYes);
                CommonFunc.AddCharParameter(objCommand, "@s825cIndicatorSelfNo", _objPTaxPayeBikPensions.s825cIndicatorSelfNo);
                CommonFunc.AddCharParameter(objCommand, "@s825cIndicatorSpouseYes", _objPTaxPayeBikPensions.s825cIndicatorSpouseYes);
                // The spouse Yes and No flags are two independent text values, just like the self
                // pair above.
                CommonFunc.AddCharParameter(objCommand, "@s825cIndicatorSpouseNo", _objPTaxPayeBikPensions.s825cIndicatorSpouseNo);
                // The _Claimed pair is sent as amounts, into columns separate from the fedclaimed
                // pair added earlier.
                CommonFunc.AddDblParameter(objCommand, "@fedClaimedSelf_Claimed", _objPTaxPayeBikPensions.fedClaimedSelf_Claimed);
                CommonFunc.AddDblParameter(objCommand, "@fedClaimedSpouse_Claimed", _objPTaxPayeBikPensions.fedClaimedSpouse_Claimed);
                // The SocialWelfarePen_, EmploymentPen_ and PayeTaxPen_ fields are separate
                // columns from the unprefixed fields of similar names above. Both sets are written
                // on every save.
                CommonFunc.AddDblParameter(objCommand, "@SocialWelfarePen_welfareincomeself", _objPTaxPayeBikPensions.SocialWelfarePen_welfareincomeself);
                CommonFunc.AddDblParameter(objCommand, "@SocialWelfarePen_welfareincomespouse", _objPTaxPayeBikPensions.SocialWelfarePen_welfareincomespouse);
                CommonFunc.AddDblParameter(objCommand, "@SocialWelfarePen_amtcarersallowanceself", _objPTaxPayeBikPensions.SocialWelfarePen_amtcarersallowanceself);
                CommonFunc.AddDblParameter(objCommand, "@SocialWelfarePen_amtcarersallowancespouse", _objPTaxPayeBikPensions.SocialWelfarePen_amtcarersallowancespouse);
                // The EmploymentPen_ pairs come from their own properties on the object, not from
                // the unprefixed properties of similar names.
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_foreignnotpayeself", _objPTaxPayeBikPensions.EmploymentPen_foreignnotpayeself);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_foreignnotpayespouse", _objPTaxPayeBikPensions.EmploymentPen_foreignnotpayespouse);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_amtchargeabletaxself", _objPTaxPayeBikPensions.EmploymentPen_amtchargeabletaxself);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_amtchargeabletaxspouse", _objPTaxPayeBikPensions.EmploymentPen_amtchargeabletaxspouse);
                // The EmploymentPen_natureofpayment pair is text, like natureofpayment above. The
                // other EmploymentPen_ values are amounts.
                CommonFunc.AddCharParameter(objCommand, "@EmploymentPen_natureofpaymentself", _objPTaxPayeBikPensions.EmploymentPen_natureofpaymentself);
                CommonFunc.AddCharParameter(objCommand, "@EmploymentPen_natureofpaymentspouse", _objPTaxPayeBikPensions.EmploymentPen_natureofpaymentspouse);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_nonpayepensionincomeself", _objPTaxPayeBikPensions.EmploymentPen_nonpayepensionincomeself);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_nonpayepensionincomespouse", _objPTaxPayeBikPensions.EmploymentPen_nonpayepensionincomespouse);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_uscrefundedself", _objPTaxPayeBikPensions.EmploymentPen_uscrefundedself);
                CommonFunc.AddDblParameter(objCommand, "@EmploymentPen_uscrefundedspouse", _objPTaxPayeBikPensions.EmploymentPen_uscrefundedspouse);
                // The PayeTaxPen_ repaid and underpaid pairs are separate columns from the repaid
                // and underpaid pairs added earlier, and both sets are written.
                CommonFunc.AddDblParameter(objCommand, "@PayeTaxPen_repaidself", _objPTaxPayeBikPensions.PayeTaxPen_repaidself);
                CommonFunc.AddDblParameter(objCommand, "@PayeTaxPen_repaidspouse", _objPTaxPayeBikPensions.PayeTaxPen_repaidspouse);
                CommonFunc.AddDblParameter(objCommand, "@PayeTaxPen_underpaidself", _objPTaxPayeBikPensions.PayeTaxPen_underpaidself);
                CommonFunc.AddDblParameter(objCommand, "@PayeTaxPen_underpaidspouse", _objPTaxPayeBikPensions.PayeTaxPen_underpaidspouse);
                // The flatexpenses pair goes through the amount helper, like the expenses pair
                // added near the top.
                CommonFunc.AddDblParameter(objCommand, "@flatexpensesself", _objPTaxPayeBikPensions.flatexpensesself);
                CommonFunc.AddDblParameter(objCommand, "@flatexpensesspouse", _objPTaxPayeBikPensions.flatexpensesspouse);
                CommonFunc.AddDblParameter(objCommand, "@jobseekerself", _objPTaxPayeBikPensions.jobseekerself);
                CommonFunc.AddDblParameter(objCommand, "@jobseekerspouse", _objPTaxPayeBikPensions.jobseekerspouse);
                // The eworkingexpenses, utilityallowable and broadbandallowable pairs are six
                // separate amounts. None of them is derived from another here.
                CommonFunc.AddDblParameter(objCommand, "@eworkingexpensesself", _objPTaxPayeBikPensions.eworkingexpensesself);
                CommonFunc.AddDblParameter(objCommand, "@eworkingexpensesspouse", _objPTaxPayeBikPensions.eworkingexpensesspouse);
                CommonFunc.AddDblParameter(objCommand, "@utilityallowableself", _objPTaxPayeBikPensions.utilityallowableself);
                CommonFunc.AddDblParameter(objCommand, "@utilityallowablespouse", _objPTaxPayeBikPensions.utilityallowablespouse);
                CommonFunc.AddDblParameter(objCommand, "@broadbandallowableself", _objPTaxPayeBikPensions.broadbandallowableself);
                CommonFunc.AddDblParameter(objCommand, "@broadbandallowablespouse", _objPTaxPayeBikPensions.broadbandallowablespouse);
                // Days worked remotely are stored as a double, like the other day counts.
                CommonFunc.AddDblParameter(objCommand, "@daysworkedremoteself", _objPTaxPayeBikPensions.daysworkedremoteself);
                CommonFunc.AddDblParameter(objCommand, "@daysworkedremotespouse", _objPTaxPayeBikPensions.daysworkedremotespouse);
                // The realtimeclaimed pair is sent as amounts, like the tsrclaimed and fedclaimed
                // pairs.
                CommonFunc.AddDblParameter(objCommand, "@realtimeclaimedself", _objPTaxPayeBikPensions.realtimeclaimedself);
                CommonFunc.AddDblParameter(objCommand, "@realtimeclaimedspouse", _objPTaxPayeBikPensions.realtimeclaimedspouse);
                // The employer name, tax reference and address are text columns. They are written
                // on both the update and the insert paths.
                CommonFunc.AddCharParameter(objCommand, "@nameofemployerself", _objPTaxPayeBikPensions.nameofemployerself);
                // The spouse employer name is text, like the self name. These nameofemployer
                // columns sit apart from the namesofemployer columns added earlier.
                CommonFunc.AddCharParameter(objCommand, "@nameofemployerspouse", _objPTaxPayeBikPensions.nameofemployerspouse);
                CommonFunc.AddCharParameter(objCommand, "@taxrefemployerself", _objPTaxPayeBikPensions.taxrefemployerself);
                CommonFunc.AddCharParameter(objCommand, "@taxrefemployerspouse", _objPTaxPayeBikPensions.taxrefemployerspouse);
                CommonFunc.AddCharParameter(objCommand, "@addressofemployerself", _objPTaxPayeBikPensions.addressofemployerself);
                CommonFunc.AddCharParameter(objCommand, "@addressofemployerspouse", _objPTaxPayeBikPensions.addressofemployerspouse);
                // The affected-row count is not checked. An update that matches no row, for
                // example when the row was removed after the count, completes without error.
                objCommand.ExecuteNonQuery();
                // The reader was already closed after the count. Closing it again is allowed, and
                // the finally block below repeats these closes.
                objDataReader.Close();
                // The command is disposed before the refresh call, so this method's command is
                // already released while that call runs.
                objCommand.Dispose();
                // Closing here, before the refresh call, means this method holds no open
                // connection while that call runs. With ADO.NET pooling, which is on by default,
                // the physical connection can go back to the pool.
                objConnection.Close();

                // Runs only after ExecuteNonQuery has returned, so the refresh flag is set only
                // when the write did not throw. It opens its own connection from the same
                // connection string, after this one has been closed.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPayeBikPensions.ClientID, _objPTaxPayeBikPensions.PTaxYearID, "Yes", SQLConnectionString);
            }
            catch (Exception Ex)
            {
                // Every exception from the count, the write or the refresh flag ends here and is
                // not rethrown. The caller cannot tell a failed save from a good one, and control
                // still goes on to IsBlankData.
                string Msg = Ex.Message;
            }
            finally
            {
                // The finally block releases the reader, connection and command whichever way the
                // try ended. Close and Dispose can run again on objects already closed above.
                if (objDataReader != null)
                    objDataReader.Close();
                // The connection is null only if the SqlConnection constructor threw, for instance
                // on a malformed connection string. This check stops the finally block from
                // throwing a NullReferenceException, which would reach the caller.
                if (objConnection != null)
                    objConnection.Close();
                // The command is still null if the failure came before it was created, for example
                // when Open throws.
                if (objCommand != null)
                    objCommand.Dispose();
            }
            // This runs outside the try block, so it runs whether the save succeeded or was
            // caught. Any exception it throws reaches the caller, unlike exceptions from the save
            // above.
            IsBlankData(_objPTaxPayeBikPensions.ClientID, _objPTaxPayeBikPensions.PTaxYearID, SQLConnectionString, TaxYear);
        }
    }
}
