/*
 * Resets one client's PAYE, BIK and pensions row for a single tax year to blank values, using the
 * ClientID and PTaxYearID held on the passed object as the key. It first counts matching rows on
 * its own connection. It then reuses the same command with new text, either to UPDATE the matching
 * rows or to INSERT a new one. Most amounts are sent as zero, while a set of descriptive,
 * indicator and claimed fields is copied from the object. After a successful write it asks
 * CommonFunc to flag that client and year for a calculation refresh. Exceptions are swallowed, and
 * the finally block closes the reader, connection and command whatever happened.
 */
using System;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    /// <summary>
    /// Summary description for PTaxPayeBikPensionsDBL.
    /// </summary>
    public partial class PTaxPayeBikPensionsDBL
    {
        
        /// <summary>
        /// Save PAYE / BIK / Pensions info for a year
        /// </summary>
        /// <param name="_objPTaxPayeBikPensions">PTaxPayeBikPensions object</param>
        public void SavePayeBikPensionsRecordsBlank(clsPTaxPayeBikPensions _objPTaxPayeBikPensions, string SQLConnectionString, int TaxYear)
        {
            // These three are declared outside the try so the finally block can close whatever was
            // opened, even when a step fails partway through.
            SqlConnection sqlCon = null;
            // One command object serves both the count query and the later write. It is declared
            // here so that it outlives the first step and can be disposed in finally if it was
            // ever created.
            SqlCommand sqlCmd = null;
            // Stays null if opening the connection or building the command throws before
            // ExecuteReader returns. The null check in finally relies on this.
            SqlDataReader objDR = null;

            // Every step from opening the connection to the refresh-status call sits in this one
            // try. A failure anywhere jumps straight to the catch, and no later step runs,
            // including the write and the refresh flag.
            try
            {
                // Stays 0 when the count query returns no readable row, which sends the method
                // down the insert path.
                int recFound = 0;
                // Reused for both statements. It first holds the count query and is then
                // overwritten with either the UPDATE or the INSERT text, depending on recFound.
                string strSQL = "";

                // Counts the rows for this client and year to choose between UPDATE and INSERT. A
                // count of 1 or more means update.
                strSQL = "Select count(*) as RECCOUNT ";
                // Each fragment keeps a space at its join with the previous one, so "RECCOUNT",
                // "From" and "And" stay separate words when the pieces are concatenated into one
                // statement.
                strSQL = strSQL + " From PTaxPayeBikPensions Where ClientID = @ClientID";
                // Both filters use placeholders rather than spliced values. The key values reach
                // SQL Server only through the parameters added below.
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID";

                // The connection is local to this call and built from the caller's string each
                // time. Nothing in this method keeps it open after the method returns.
                sqlCon = new SqlConnection(SQLConnectionString);
                // The connection must be open before ExecuteReader. A bad connection string or an
                // unreachable server throws here, so the catch is reached with sqlCmd and objDR
                // still null.
                sqlCon.Open();
                // The command is bound to sqlCon at construction. That binding is kept for the
                // write later, which is why the later code only reopens sqlCon and never assigns a
                // connection to the command again.
                sqlCmd = new SqlCommand(strSQL, sqlCon);
                // The same object property supplies @ClientID again for the write. The count and
                // the write therefore use the same client key.
                CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxPayeBikPensions.ClientID);
                // The year key used for the lookup and for the write is the object's PTaxYearID.
                CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxPayeBikPensions.PTaxYearID);
                // COUNT(*) always returns exactly one row, so the Read below returns that single
                // value.
                objDR = sqlCmd.ExecuteReader();

                // The value is fetched by the alias RECCOUNT, so the name here must match the "as
                // RECCOUNT" in the query text. For example, a client with no row for that year
                // reads back 0 and the INSERT branch follows, while a client with one row reads
                // back 1 and the UPDATE branch follows.
                if (objDR.Read())
                {
                    // The count is converted through its string form.
                    recFound = GlobalFunction.SetIntegerValue(objDR["RECCOUNT"].ToString());
                }

                // The reader is closed before the connection. The same SqlCommand object is then
                // reused for the write, with only its text and parameters replaced.
                objDR.Close();
                // The connection object is closed but kept. sqlCmd still refers to it, so
                // reopening this same sqlCon later is enough for the reused command to run.
                sqlCon.Close();
                // Clearing is required because the write step adds @ClientID and @PTaxYearID
                // again. Adding the same name twice to one command makes the command fail when it
                // runs.
                sqlCmd.Parameters.Clear();


                // Any existing row count, whether 1 or more than 1, leads to an update keyed on
                // ClientID and PTaxYearID. If several rows exist, they are all reset together.
                if (recFound > 0)
                {
                    // The update writes every listed column except the key. The column list must
                    // match the parameters added further down. A placeholder in this text with no
                    // matching parameter makes the statement fail at run time.
                    strSQL = "Update PTaxPayeBikPensions Set salarypayeself=@salarypayeself, salarypayespouse=@salarypayespouse, foreignpayeself=@foreignpayeself, foreignpayespouse=@foreignpayespouse, grossamtpaymentself=@grossamtpaymentself, " +
                        "grossamtpaymentspouse=@grossamtpaymentspouse, amtchargeabletaxself=@amtchargeabletaxself, amtchargeabletaxspouse=@amtchargeabletaxspouse, natureofpaymentself=@natureofpaymentself, natureofpaymentspouse=@natureofpaymentspouse, nonpayeincomeself=@nonpayeincomeself, nonpayeincomespouse=@nonpayeincomespouse, " +
                        "tsrclaimedself=@tsrclaimedself, tsrclaimedspouse=@tsrclaimedspouse, publicofficeself=@publicofficeself, publicofficespouse=@publicofficespouse, natureofemploymentself=@natureofemploymentself, natureofemploymentspouse=@natureofemploymentspouse, expensesself=@expensesself, expensesspouse=@expensesspouse, contributionsself=@contributionsself, " +
                        "contributionsspouse=@contributionsspouse, allowancesself=@allowancesself, allowancesspouse=@allowancesspouse, totalself=@totalself, totalspouse=@totalspouse, retirementsavingsamtself=@retirementsavingsamtself, retirementsavingsamtspouse=@retirementsavingsamtspouse, amtsharesbikself=@amtsharesbikself, amtsharesbikspouse=@amtsharesbikspouse, " +
                        "otheramtself=@otheramtself, otheramtspouse=@otheramtspouse, otherbiktype=@otherbiktype, otherbiktypespouse=@otherbiktypespouse, benefitsself=@benefitsself, benefitsspouse=@benefitsspouse, amtcarersallowanceself=@amtcarersallowanceself, amtcarersallowancespouse=@amtcarersallowancespouse, welfareincomeself=@welfareincomeself, welfareincomespouse=@welfareincomespouse, " +
                        "farmretirementpensionself=@farmretirementpensionself, farmretirementpensionspouse=@farmretirementpensionspouse, payepensionself=@payepensionself, payepensionspouse=@payepensionspouse, nonpayepensionincomeself=@nonpayepensionincomeself, nonpayepensionincomespouse=@nonpayepensionincomespouse, annuitypensionself=@annuitypensionself, annuitypensionspouse=@annuitypensionspouse, " +
                        "paidself=@paidself, paidspouse=@paidspouse, repaidself=@repaidself, repaidspouse=@repaidspouse, underpaidself=@underpaidself, underpaidspouse=@underpaidspouse, chargeableself=@chargeableself, chargeablespouse=@chargeablespouse, rateoftaxself=@rateoftaxself, rateoftaxspouse=@rateoftaxspouse, disposedself=@disposedself, disposedspouse=@disposedspouse, deferredchargeableself=@deferredchargeableself, " +
                        "deferredchargeablespouse=@deferredchargeablespouse, amtitpaymentself=@amtitpaymentself, amtitpaymentspouse=@amtitpaymentspouse, notdisposedself=@notdisposedself, notdisposedspouse=@notdisposedspouse, amtchargeincomeself=@amtchargeincomeself, amtchargeincomespouse=@amtchargeincomespouse, " +
                        "amttaxdueself=@amttaxdueself, amttaxduespouse=@amttaxduespouse, dateexcercisedself=@dateexcercisedself, dateexcercisedspouse=@dateexcercisedspouse, datesaleself=@datesaleself, datesalespouse=@datesalespouse, mvsharesperiodbself=@mvsharesperiodbself, mvsharesperiodbspouse=@mvsharesperiodbspouse, aggnetgainsself=@aggnetgainsself, aggnetgainsspouse=@aggnetgainsspouse, " +
                        "dirsalaryself=@dirsalaryself, totaldirself=@totaldirself, totalempself=@totalempself, widowspensionself=@widowspensionself, amtchargedself=@amtchargedself, amttaxedself=@amttaxedself, " +
                        "dirsalaryspouse=@dirsalaryspouse, totaldirspouse=@totaldirspouse, totalempspouse=@totalempspouse, widowspensionspouse=@widowspensionspouse, amtchargedspouse=@amtchargedspouse, amttaxedspouse=@amttaxedspouse, dateshareoptionexcercisedself=@dateshareoptionexcercisedself,dateshareoptionexcercisedspouse=@dateshareoptionexcercisedspouse, " +
                        "empincforinclevylowself=@empincforinclevylowself,empincforinclevylowspouse=@empincforinclevylowspouse,empincforinclevyself=@empincforinclevyself,empincforinclevyspouse=@empincforinclevyspouse,inclevydeductedlowself=@inclevydeductedlowself,inclevydeductedlowspouse=@inclevydeductedlowspouse,inclevydeductedself=@inclevydeductedself,inclevydeductedspouse=@inclevydeductedspouse,publicofficeprsiself=@publicofficeprsiself, " +
                        "publicofficeprsispouse=@publicofficeprsispouse,resnondom825bself=@resnondom825bself,resnondom825bspouse=@resnondom825bspouse, " +
                        "foreignnotpayeself=@foreignnotpayeself, foreignnotpayespouse=@foreignnotpayespouse,distappretireself=@distappretireself,distappretirespouse=@distappretirespouse,distminretireself=@distminretireself,distminretirespouse=@distminretirespouse,distprsaretireself=@distprsaretireself,distprsaretirespouse=@distprsaretirespouse,empincforuscself=@empincforuscself,empincforuscspouse=@empincforuscspouse,uscdeductedself=@uscdeductedself,uscdeductedspouse=@uscdeductedspouse,incomeinlieuself=@incomeinlieuself,incomeinlieuspouse=@incomeinlieuspouse, " +
                        "amountpaidinclusiveself=@amountpaidinclusiveself,amountpaidinclusivespouse=@amountpaidinclusivespouse,amountpaidself=@amountpaidself,amountpaidspouse=@amountpaidspouse,amountpaidqoppself=@amountpaidqoppself,amountpaidqoppspouse=@amountpaidqoppspouse, " +
                        "taxfreeamountself=@taxfreeamountself,taxfreeamountspouse=@taxfreeamountspouse,amountexcessself=@amountexcessself,amountexcessspouse=@amountexcessspouse,portioncaseivself=@portioncaseivself, " +
                        "portioncaseivspouse=@portioncaseivspouse,portionscheduleeself=@portionscheduleeself,portionscheduleespouse=@portionscheduleespouse,amountdcaseivstandardself=@amountdcaseivstandardself,amountdcaseivstandardspouse=@amountdcaseivstandardspouse,amountdcaseivratesself=@amountdcaseivratesself,amountdcaseivratesspouse=@amountdcaseivratesspouse,reliefyearself=@reliefyearself,reliefyearspouse=@reliefyearspouse,s825cincomeself=@s825cincomeself,s825cincomespouse=@s825cincomespouse,s825creliefself=@s825creliefself,s825creliefspouse=@s825creliefspouse,s825cindicatorself=@s825cindicatorself," +
                        "s825cindicatorspouse=@s825cindicatorspouse,brazildaysself=@brazildaysself,brazildaysspouse=@brazildaysspouse,russiadaysself=@russiadaysself,russiadaysspouse=@russiadaysspouse,indiadaysself=@indiadaysself,indiadaysspouse=@indiadaysspouse,chinadaysself=@chinadaysself,chinadaysspouse=@chinadaysspouse,safricadaysself=@safricadaysself,safricadaysspouse=@safricadaysspouse," +
                        "fedclaimedself=@fedclaimedself,fedclaimedspouse=@fedclaimedspouse,maxamreliefself=@maxamreliefself,maxamreliefspouse=@maxamreliefspouse,contriballowableself=@contriballowableself,contriballowablespouse=@contriballowablespouse " +
                        ", bankbonusself =@bankbonusself ,bankbonusspouse =@bankbonusspouse ,uscrefundedself =@uscrefundedself ,uscrefundedspouse =@uscrefundedspouse " +
                        ",fundsfromavcself=@fundsfromavcself , fundsfromavcspouse=@fundsfromavcspouse , namesofemployerself =@namesofemployerself , namesofemployerspouse =@namesofemployerspouse " +
                        ",regnumberofemployerself =@regnumberofemployerself,regnumberofemployerspouse = @regnumberofemployerspouse ,relevantemolumentself = @relevantemolumentself , relevantemolumentspouse =@relevantemolumentspouse , rdcreditself =@rdcreditself , rdcreditspouse =@rdcreditspouse " +
                        " ,algeriadaysself =@algeriadaysself ,algeriadaysspouse =@algeriadaysspouse ,congodaysself =@congodaysself ,congodaysspouse=@congodaysspouse ,egyptdaysself=@egyptdaysself ,egyptdaysspouse=@egyptdaysspouse ,ghanadaysself =@ghanadaysself ,ghanadaysspouse =@ghanadaysspouse ,kenyadaysself=@kenyadaysself ,kenyadaysspouse =@kenyadaysspouse ,nigeriadaysself =@nigeriadaysself , nigeriadaysspouse =@nigeriadaysspouse ,senegaldaysself =@senegaldaysself ,senegaldaysspouse =@senegaldaysspouse ,tanzaniadaysself =@tanzaniadaysself,tanzaniadaysspouse =@tanzaniadaysspouse,rdunusedself=@rdunusedself,rdunusedspouse=@rdunusedspouse , " +
                        " s825cAfterDedSelf=@s825cAfterDedSelf , s825cAfterDedSpouse =@s825cAfterDedSpouse , s825cIndicatorSelfYes=@s825cIndicatorSelfYes , s825cIndicatorSelfNo=@s825cIndicatorSelfNo , s825cIndicatorSpouseYes=@s825cIndicatorSpouseYes , s825cIndicatorSpouseNo =@s825cIndicatorSpouseNo , fedClaimedSelf_Claimed=@fedClaimedSelf_Claimed , fedClaimedSpouse_Claimed=@fedClaimedSpouse_Claimed , " +
                        " SocialWelfarePen_welfareincomeself =@SocialWelfarePen_welfareincomeself , SocialWelfarePen_welfareincomespouse=@SocialWelfarePen_welfareincomespouse , SocialWelfarePen_amtcarersallowanceself =@SocialWelfarePen_amtcarersallowanceself , SocialWelfarePen_amtcarersallowancespouse =@SocialWelfarePen_amtcarersallowancespouse , EmploymentPen_foreignnotpayeself =@EmploymentPen_foreignnotpayeself , EmploymentPen_foreignnotpayespouse =@EmploymentPen_foreignnotpayespouse , EmploymentPen_amtchargeabletaxself =@EmploymentPen_amtchargeabletaxself , " +
                        " EmploymentPen_amtchargeabletaxspouse=@EmploymentPen_amtchargeabletaxspouse , EmploymentPen_natureofpaymentself=@EmploymentPen_natureofpaymentself , EmploymentPen_natureofpaymentspouse=@EmploymentPen_natureofpaymentspouse , EmploymentPen_nonpayepensionincomeself=@EmploymentPen_nonpayepensionincomeself , " +
                        " EmploymentPen_nonpayepensionincomespouse=@EmploymentPen_nonpayepensionincomespouse , EmploymentPen_uscrefundedself=@EmploymentPen_uscrefundedself , EmploymentPen_uscrefundedspouse=@EmploymentPen_uscrefundedspouse , PayeTaxPen_repaidself=@PayeTaxPen_repaidself , PayeTaxPen_repaidspouse=@PayeTaxPen_repaidspouse , PayeTaxPen_underpaidself=@PayeTaxPen_underpaidself , PayeTaxPen_underpaidspouse=@PayeTaxPen_underpaidspouse , " +
                        " flatexpensesself=@flatexpensesself , flatexpensesspouse=@flatexpensesspouse, jobseekerself=@jobseekerself, jobseekerspouse=@jobseekerspouse , eworkingexpensesself=@eworkingexpensesself , eworkingexpensesspouse=@eworkingexpensesspouse, utilityallowableself=@utilityallowableself, utilityallowablespouse=@utilityallowablespouse, broadbandallowableself=@broadbandallowableself, broadbandallowablespouse=@broadbandallowablespouse, daysworkedremoteself=@daysworkedremoteself, daysworkedremotespouse=@daysworkedremotespouse ,realtimeclaimedself=@realtimeclaimedself,realtimeclaimedspouse=@realtimeclaimedspouse, " +
                        " nameofemployerself=@nameofemployerself,nameofemployerspouse=@nameofemployerspouse,taxrefemployerself=@taxrefemployerself,taxrefemployerspouse=@taxrefemployerspouse,addressofemployerself=@addressofemployerself,addressofemployerspouse=@addressofemployerspouse " +
                        " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                }
                else
                {
                    // The insert supplies ClientID and PTaxYearID as ordinary values, along with
                    // the same data columns as the update. The trailing SELECT @@IDENTITY returns
                    // a value, but ExecuteNonQuery below discards it.
                    strSQL = "Insert into PTaxPayeBikPensions (ClientID, PTaxYearID, salarypayeself, salarypayespouse, foreignpayeself, foreignpayespouse, grossamtpaymentself, " +
                             "grossamtpaymentspouse, amtchargeabletaxself, amtchargeabletaxspouse, natureofpaymentself, natureofpaymentspouse, nonpayeincomeself, nonpayeincomespouse, " +
                             "tsrclaimedself, tsrclaimedspouse, publicofficeself, publicofficespouse, natureofemploymentself, natureofemploymentspouse, expensesself, expensesspouse, contributionsself, " +
                             "contributionsspouse, allowancesself, allowancesspouse, totalself, totalspouse, retirementsavingsamtself, retirementsavingsamtspouse, amtsharesbikself, amtsharesbikspouse, " +
                             "otheramtself, otheramtspouse, otherbiktype, otherbiktypespouse, benefitsself, benefitsspouse, amtcarersallowanceself, amtcarersallowancespouse, welfareincomeself, welfareincomespouse, " +
                             "farmretirementpensionself, farmretirementpensionspouse, payepensionself, payepensionspouse, nonpayepensionincomeself, nonpayepensionincomespouse, annuitypensionself, annuitypensionspouse, " +
                             "paidself, paidspouse, repaidself, repaidspouse, underpaidself, underpaidspouse, chargeableself, chargeablespouse, rateoftaxself, rateoftaxspouse, disposedself, disposedspouse, deferredchargeableself, " +
                             "deferredchargeablespouse, amtitpaymentself, amtitpaymentspouse, notdisposedself, notdisposedspouse, amtchargeincomeself, amtchargeincomespouse, " +
                             "amttaxdueself, amttaxduespouse, dateexcercisedself, dateexcercisedspouse, datesaleself, datesalespouse, mvsharesperiodbself, mvsharesperiodbspouse, aggnetgainsself, aggnetgainsspouse, " +
                             "dirsalaryself,totaldirself,totalempself,widowspensionself,amtchargedself,amttaxedself,dirsalaryspouse,totaldirspouse,totalempspouse,widowspensionspouse,amtchargedspouse,amttaxedspouse,dateshareoptionexcercisedself,dateshareoptionexcercisedspouse ," +
                             "empincforinclevylowself,empincforinclevylowspouse,empincforinclevyself,empincforinclevyspouse,inclevydeductedlowself,inclevydeductedlowspouse,inclevydeductedself,inclevydeductedspouse,publicofficeprsiself,publicofficeprsispouse,resnondom825bself,resnondom825bspouse , " +
                             "foreignnotpayeself,foreignnotpayespouse ,distappretireself ,distappretirespouse ,distminretireself ,distminretirespouse ,distprsaretireself ,distprsaretirespouse,empincforuscself,empincforuscspouse,uscdeductedself,uscdeductedspouse,incomeinlieuself,incomeinlieuspouse, " +
                             "amountpaidinclusiveself,amountpaidinclusivespouse,amountpaidself,amountpaidspouse,amountpaidqoppself,amountpaidqoppspouse,taxfreeamountself,taxfreeamountspouse,amountexcessself,amountexcessspouse,portioncaseivself,portioncaseivspouse,portionscheduleeself,portionscheduleespouse, " +
                             "amountdcaseivstandardself,amountdcaseivstandardspouse,amountdcaseivratesself,amountdcaseivratesspouse,reliefyearself,reliefyearspouse,s825cincomeself," +
                             "s825cincomespouse,s825creliefself,s825creliefspouse,s825cindicatorself,s825cindicatorspouse,brazildaysself,brazildaysspouse,russiadaysself,russiadaysspouse,indiadaysself,indiadaysspouse,chinadaysself,chinadaysspouse,safricadaysself,safricadaysspouse,fedclaimedself,fedclaimedspouse,maxamreliefself,maxamreliefspouse,contriballowableself,contriballowablespouse,bankbonusself ,bankbonusspouse ,uscrefundedself  ,uscrefundedspouse, fundsfromavcself, fundsfromavcspouse ,namesofemployerself, namesofemployerspouse ,regnumberofemployerself,regnumberofemployerspouse ,relevantemolumentself , relevantemolumentspouse , rdcreditself , rdcreditspouse " +
                            " ,algeriadaysself ,algeriadaysspouse ,congodaysself ,congodaysspouse,egyptdaysself,egyptdaysspouse,ghanadaysself,ghanadaysspouse,kenyadaysself,kenyadaysspouse,nigeriadaysself , nigeriadaysspouse,senegaldaysself ,senegaldaysspouse ,tanzaniadaysself,tanzaniadaysspouse,rdunusedself,rdunusedspouse , " +
                             " s825cAfterDedSelf , s825cAfterDedSpouse  , s825cIndicatorSelfYes , s825cIndicatorSelfNo , s825cIndicatorSpouseYes , s825cIndicatorSpouseNo  , fedClaimedSelf_Claimed , fedClaimedSpouse_Claimed , " +
                             " SocialWelfarePen_welfareincomeself , SocialWelfarePen_welfareincomespouse, SocialWelfarePen_amtcarersallowanceself  , SocialWelfarePen_amtcarersallowancespouse  , EmploymentPen_foreignnotpayeself  , EmploymentPen_foreignnotpayespouse  , EmploymentPen_amtchargeabletaxself  , " +
                             " EmploymentPen_amtchargeabletaxspouse , EmploymentPen_natureofpaymentself , EmploymentPen_natureofpaymentspouse, EmploymentPen_nonpayepensionincomeself , " +
                             " EmploymentPen_nonpayepensionincomespouse , EmploymentPen_uscrefundedself , EmploymentPen_uscrefundedspouse , PayeTaxPen_repaidself , PayeTaxPen_repaidspouse , PayeTaxPen_underpaidself , PayeTaxPen_underpaidspouse , flatexpensesself , flatexpensesspouse, jobseekerself,jobseekerspouse , eworkingexpensesself , eworkingexpensesspouse, utilityallowableself, utilityallowablespouse, broadbandallowableself, broadbandallowablespouse, daysworkedremoteself,daysworkedremotespouse ,realtimeclaimedself,realtimeclaimedspouse, " +
                             " nameofemployerself,nameofemployerspouse,taxrefemployerself,taxrefemployerspouse,addressofemployerself,addressofemployerspouse ) " +
                             "Values(@ClientID, @PTaxYearID, @salarypayeself, @salarypayespouse, @foreignpayeself, @foreignpayespouse, @grossamtpaymentself, " +
                             "@grossamtpaymentspouse, @amtchargeabletaxself, @amtchargeabletaxspouse, @natureofpaymentself, @natureofpaymentspouse, @nonpayeincomeself, @nonpayeincomespouse, " +
                             "@tsrclaimedself, @tsrclaimedspouse, @publicofficeself, @publicofficespouse, @natureofemploymentself, @natureofemploymentspouse, @expensesself, @expensesspouse, @contributionsself, " +
                             "@contributionsspouse, @allowancesself, @allowancesspouse, @totalself, @totalspouse, @retirementsavingsamtself, @retirementsavingsamtspouse, @amtsharesbikself, @amtsharesbikspouse, " +
                             "@otheramtself, @otheramtspouse, @otherbiktype, @otherbiktypespouse, @benefitsself, @benefitsspouse, @amtcarersallowanceself, @amtcarersallowancespouse, @welfareincomeself, @welfareincomespouse, " +
                             "@farmretirementpensionself, @farmretirementpensionspouse, @payepensionself, @payepensionspouse, @nonpayepensionincomeself, @nonpayepensionincomespouse, @annuitypensionself, @annuitypensionspouse, " +
                             "@paidself, @paidspouse, @repaidself, @repaidspouse, @underpaidself, @underpaidspouse, @chargeableself, @chargeablespouse, @rateoftaxself, @rateoftaxspouse, @disposedself, @disposedspouse, @deferredchargeableself, " +
                             "@deferredchargeablespouse, @amtitpaymentself, @amtitpaymentspouse, @notdisposedself, @notdisposedspouse, @amtchargeincomeself, @amtchargeincomespouse, " +
                             "@amttaxdueself, @amttaxduespouse, @dateexcercisedself, @dateexcercisedspouse, @datesaleself, @datesalespouse, @mvsharesperiodbself, @mvsharesperiodbspouse, @aggnetgainsself, @aggnetgainsspouse, " +
                             "@dirsalaryself,@totaldirself,@totalempself,@widowspensionself,@amtchargedself,@amttaxedself,@dirsalaryspouse,@totaldirspouse,@totalempspouse,@widowspensionspouse,@amtchargedspouse,@amttaxedspouse,@dateshareoptionexcercisedself,@dateshareoptionexcercisedspouse, " +
                             "@empincforinclevylowself,@empincforinclevylowspouse,@empincforinclevyself,@empincforinclevyspouse,@inclevydeductedlowself,@inclevydeductedlowspouse,@inclevydeductedself,@inclevydeductedspouse,@publicofficeprsiself,@publicofficeprsispouse,@resnondom825bself,@resnondom825bspouse, " +
                             "@foreignnotpayeself,@foreignnotpayespouse ,@distappretireself ,@distappretirespouse ,@distminretireself ,@distminretirespouse ,@distprsaretireself ,@distprsaretirespouse,@empincforuscself,@empincforuscspouse,@uscdeductedself,@uscdeductedspouse,@incomeinlieuself,@incomeinlieuspouse, " +
                             "@amountpaidinclusiveself,@amountpaidinclusivespouse,@amountpaidself,@amountpaidspouse,@amountpaidqoppself,@amountpaidqoppspouse,@taxfreeamountself,@taxfreeamountspouse,@amountexcessself,@amountexcessspouse,@portioncaseivself,@portioncaseivspouse,@portionscheduleeself,@portionscheduleespouse, " +
                             "@amountdcaseivstandardself,@amountdcaseivstandardspouse,@amountdcaseivratesself,@amountdcaseivratesspouse,@reliefyearself,@reliefyearspouse,@s825cincomeself,@s825cincomespouse,@s825creliefself,@s825creliefspouse,@s825cindicatorself,@s825cindicatorspouse,@brazildaysself," +
                             "@brazildaysspouse,@russiadaysself,@russiadaysspouse,@indiadaysself,@indiadaysspouse,@chinadaysself,@chinadaysspouse,@safricadaysself,@safricadaysspouse,@fedclaimedself,@fedclaimedspouse,@maxamreliefself,@maxamreliefspouse,@contriballowableself,@contriballowablespouse,@bankbonusself ,@bankbonusspouse ,@uscrefundedself  ,@uscrefundedspouse, @fundsfromavcself, @fundsfromavcspouse , @namesofemployerself , @namesofemployerspouse ,@regnumberofemployerself , @regnumberofemployerspouse , @relevantemolumentself , @relevantemolumentspouse , @rdcreditself , @rdcreditspouse " +
                            " ,@algeriadaysself ,@algeriadaysspouse ,@congodaysself ,@congodaysspouse,@egyptdaysself,@egyptdaysspouse,@ghanadaysself,@ghanadaysspouse,@kenyadaysself,@kenyadaysspouse,@nigeriadaysself , @nigeriadaysspouse,@senegaldaysself ,@senegaldaysspouse ,@tanzaniadaysself,@tanzaniadaysspouse,@rdunusedself,@rdunusedspouse , " +
                             " @s825cAfterDedSelf , @s825cAfterDedSpouse  , @s825cIndicatorSelfYes , @s825cIndicatorSelfNo , @s825cIndicatorSpouseYes , @s825cIndicatorSpouseNo  , @fedClaimedSelf_Claimed , @fedClaimedSpouse_Claimed ,  " +
                             " @SocialWelfarePen_welfareincomeself , @SocialWelfarePen_welfareincomespouse, @SocialWelfarePen_amtcarersallowanceself  , @SocialWelfarePen_amtcarersallowancespouse  , @EmploymentPen_foreignnotpayeself  , @EmploymentPen_foreignnotpayespouse  , @EmploymentPen_amtchargeabletaxself  , " +
                             " @EmploymentPen_amtchargeabletaxspouse , @EmploymentPen_natureofpaymentself , @EmploymentPen_natureofpaymentspouse, @EmploymentPen_nonpayepensionincomeself , " +
                             " @EmploymentPen_nonpayepensionincomespouse , @EmploymentPen_uscrefundedself , @EmploymentPen_uscrefundedspouse , @PayeTaxPen_repaidself , @PayeTaxPen_repaidspouse , @PayeTaxPen_underpaidself , @PayeTaxPen_underpaidspouse , @flatexpensesself , @flatexpensesspouse, @jobseekerself, @jobseekerspouse, @eworkingexpensesself , @eworkingexpensesspouse, " +
                             " @utilityallowableself, @utilityallowablespouse, @broadbandallowableself, @broadbandallowablespouse, @daysworkedremoteself, @daysworkedremotespouse,@realtimeclaimedself,@realtimeclaimedspouse, " +
                             " @nameofemployerself,@nameofemployerspouse,@taxrefemployerself,@taxrefemployerspouse,@addressofemployerself,@addressofemployerspouse ) SELECT @@IDENTITY AS ID ";

                }


                // The connection was closed after the count, so it has to be reopened before the
                // reused command can run.
                sqlCon.Open();
                // Only the text changes; the command keeps its connection from construction. The
                // parameters added next have to cover the placeholders of whichever statement was
                // chosen, and the same set is added for both branches.
                sqlCmd.CommandText = strSQL;

                // These are added again after the Clear above. Both the UPDATE's WHERE clause and
                // the INSERT's VALUES list depend on them.
                CommonFunc.AddIntParameter(sqlCmd, "@ClientID", _objPTaxPayeBikPensions.ClientID);
                // This is the same key the count used, so the UPDATE's WHERE clause targets the
                // rows that were counted, and the INSERT writes a row under that same client and
                // year.
                CommonFunc.AddIntParameter(sqlCmd, "@PTaxYearID", _objPTaxPayeBikPensions.PTaxYearID);
                // Money and amount fields are reset to 0.00 for both self and spouse. Each
                // self/spouse pair is blanked together.
                CommonFunc.AddDblParameter(sqlCmd, "@salarypayeself", 0.00);
                // Each value here is a literal 0.00, not a value read from the object. Whatever
                // the caller put in these fields, the stored amounts become zero.
                CommonFunc.AddDblParameter(sqlCmd, "@salarypayespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@foreignpayeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@foreignpayespouse", 0.00);
                // SqlClient matches named placeholders by name, not by position. The order of
                // these calls need not follow the column order in the UPDATE or INSERT text.
                CommonFunc.AddDblParameter(sqlCmd, "@grossamtpaymentself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@grossamtpaymentspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtchargeabletaxself", 0.00);
                // The chargeable-tax pair here is separate from the EmploymentPen_amtchargeabletax
                // pair added later. Both pairs are zeroed.
                CommonFunc.AddDblParameter(sqlCmd, "@amtchargeabletaxspouse", 0.00);
                // The nature-of-payment text is kept from the object rather than blanked. It
                // therefore survives a reset of the record.
                CommonFunc.AddCharParameter(sqlCmd, "@natureofpaymentself", _objPTaxPayeBikPensions.natureofpaymentself);
                // Because these come from the object, the caller decides what survives the reset.
                // An object with empty text in these fields results in empty text being written.
                CommonFunc.AddCharParameter(sqlCmd, "@natureofpaymentspouse", _objPTaxPayeBikPensions.natureofpaymentspouse);
                CommonFunc.AddDblParameter(sqlCmd, "@nonpayeincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@nonpayeincomespouse", 0.00);
                // The tsrclaimed and publicoffice amounts for both people are zeroed in the same
                // way as the income amounts above.
                CommonFunc.AddDblParameter(sqlCmd, "@tsrclaimedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@tsrclaimedspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@publicofficeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@publicofficespouse", 0.00);
                // The nature of employment is carried over from the object, like the nature of
                // payment.
                CommonFunc.AddCharParameter(sqlCmd, "@natureofemploymentself", _objPTaxPayeBikPensions.natureofemploymentself);
                // Set from the object in the same way as the self value. The two people's
                // descriptions are carried over independently of each other.
                CommonFunc.AddCharParameter(sqlCmd, "@natureofemploymentspouse", _objPTaxPayeBikPensions.natureofemploymentspouse);
                // Expenses, contributions and allowances are zeroed together with the totals that
                // follow, so no earlier total is left beside zeroed components.
                CommonFunc.AddDblParameter(sqlCmd, "@expensesself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@expensesspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@contributionsself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@contributionsspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@allowancesself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@allowancesspouse", 0.00);
                // The totals are zeroed directly rather than recomputed. After a reset, totalself
                // and totalspouse are 0 whatever the components held.
                CommonFunc.AddDblParameter(sqlCmd, "@totalself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@totalspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@retirementsavingsamtself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@retirementsavingsamtspouse", 0.00);
                // The share BIK and other BIK amounts are zeroed here. Only their type
                // descriptions below are kept from the object.
                CommonFunc.AddDblParameter(sqlCmd, "@amtsharesbikself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtsharesbikspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@otheramtself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@otheramtspouse", 0.00);
                // The other-BIK type descriptions are kept from the object, while their amounts
                // are zeroed.
                CommonFunc.AddCharParameter(sqlCmd, "@otherbiktype", _objPTaxPayeBikPensions.otherbiktype);
                // The spouse type is copied from the object on its own, so self and spouse
                // descriptions can differ after the reset.
                CommonFunc.AddCharParameter(sqlCmd, "@otherbiktypespouse", _objPTaxPayeBikPensions.otherbiktypespouse);
                CommonFunc.AddDblParameter(sqlCmd, "@benefitsself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@benefitsspouse", 0.00);
                // The carer's allowance and welfare income columns here are distinct from their
                // SocialWelfarePen_ counterparts further down. Each set is zeroed by its own
                // parameters.
                CommonFunc.AddDblParameter(sqlCmd, "@amtcarersallowanceself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtcarersallowancespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@welfareincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@welfareincomespouse", 0.00);
                // The pension income amounts for both people (farm retirement, PAYE, non-PAYE and
                // annuity) are all sent as zero.
                CommonFunc.AddDblParameter(sqlCmd, "@farmretirementpensionself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@farmretirementpensionspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@payepensionself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@payepensionspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@nonpayepensionincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@nonpayepensionincomespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@annuitypensionself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@annuitypensionspouse", 0.00);
                // The paid, repaid and underpaid amounts are zeroed. The PayeTaxPen_ repaid and
                // underpaid columns are reset separately later on.
                CommonFunc.AddDblParameter(sqlCmd, "@paidself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@paidspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@repaidself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@repaidspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@underpaidself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@underpaidspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@chargeableself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@chargeablespouse", 0.00);
                // The rate column is zeroed along with the amounts, so after a reset the stored
                // rate is 0 rather than any earlier rate.
                CommonFunc.AddDblParameter(sqlCmd, "@rateoftaxself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@rateoftaxspouse", 0.00);
                // The deferred chargeable and IT payment amounts for both people are sent as zero
                // like the rest of this block.
                CommonFunc.AddDblParameter(sqlCmd, "@deferredchargeableself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@deferredchargeablespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtitpaymentself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtitpaymentspouse", 0.00);
                // Dates are built from a null input through SetDateTimeValue, so every date column
                // gets that helper's value for "no date".
                CommonFunc.AddDateParameter(sqlCmd, "@dateshareoptionexcercisedself", GlobalFunction.SetDateTimeValue(null));
                // The spouse share-option date gets the same no-date value as the self date, so
                // both dates are cleared together.
                CommonFunc.AddDateParameter(sqlCmd, "@dateshareoptionexcercisedspouse", GlobalFunction.SetDateTimeValue(null));
                // The not-disposed, charged-income and tax-due amounts are zeroed in self/spouse
                // pairs. They are added in between the date parameters, which SqlClient allows
                // because parameters are matched by name.
                CommonFunc.AddDblParameter(sqlCmd, "@notdisposedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@notdisposedspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtchargeincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtchargeincomespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amttaxdueself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amttaxduespouse", 0.00);
                // The exercise and sale dates for both people get the same no-date value as the
                // share-option dates above.
                CommonFunc.AddDateParameter(sqlCmd, "@dateexcercisedself", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(sqlCmd, "@dateexcercisedspouse", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(sqlCmd, "@datesaleself", GlobalFunction.SetDateTimeValue(null));
                CommonFunc.AddDateParameter(sqlCmd, "@datesalespouse", GlobalFunction.SetDateTimeValue(null));
                // The market value and aggregate net gain amounts are zeroed for both people.
                CommonFunc.AddDblParameter(sqlCmd, "@mvsharesperiodbself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@mvsharesperiodbspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@aggnetgainsself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@aggnetgainsspouse", 0.00);
                // Director salary and the director and employee totals are all zeroed here. A
                // stale total never sits beside a zeroed salary.
                CommonFunc.AddDblParameter(sqlCmd, "@dirsalaryself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@dirsalaryspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@totaldirself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@totaldirspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@totalempself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@totalempspouse", 0.00);
                // The widow's pension, amount charged and amount taxed pairs are reset to 0.00 for
                // both self and spouse.
                CommonFunc.AddDblParameter(sqlCmd, "@widowspensionself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@widowspensionspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtchargedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amtchargedspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amttaxedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amttaxedspouse", 0.00);


                // The low and standard income-levy income figures and the matching deducted
                // amounts are zeroed as four self/spouse pairs.
                CommonFunc.AddDblParameter(sqlCmd, "@empincforinclevylowself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@empincforinclevylowspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@empincforinclevyself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@empincforinclevyspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@inclevydeductedlowself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@inclevydeductedlowspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@inclevydeductedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@inclevydeductedspouse", 0.00);
                // The public office PRSI amounts are zeroed, while the resnondom825b values that
                // follow are kept from the object.
                CommonFunc.AddDblParameter(sqlCmd, "@publicofficeprsiself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@publicofficeprsispouse", 0.00);
                // The resnondom825b flags are preserved from the object.
                CommonFunc.AddCharParameter(sqlCmd, "@resnondom825bself", _objPTaxPayeBikPensions.resnondom825bself);
                CommonFunc.AddCharParameter(sqlCmd, "@resnondom825bspouse", _objPTaxPayeBikPensions.resnondom825bspouse);
                // This foreign-not-PAYE pair is separate from the EmploymentPen_foreignnotpaye
                // pair later. Both pairs are zeroed.
                CommonFunc.AddDblParameter(sqlCmd, "@foreignnotpayeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@foreignnotpayespouse", 0.00);
                // The three retirement distribution amounts (appretire, minretire and prsaretire)
                // are reset for both people.
                CommonFunc.AddDblParameter(sqlCmd, "@distappretireself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@distappretirespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@distminretireself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@distminretirespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@distprsaretireself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@distprsaretirespouse", 0.00);
                // The USC income and USC deducted amounts are zeroed, along with the
                // income-in-lieu pair after them.
                CommonFunc.AddDblParameter(sqlCmd, "@empincforuscself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@empincforuscspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@uscdeductedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@uscdeductedspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@incomeinlieuself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@incomeinlieuspouse", 0.00);
                // The amount-paid group (inclusive, plain and qopp), the tax-free amount and the
                // excess amount are all zeroed in matching pairs.
                CommonFunc.AddDblParameter(sqlCmd, "@amountpaidinclusiveself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountpaidinclusivespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountpaidself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountpaidspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountpaidqoppself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountpaidqoppspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@taxfreeamountself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@taxfreeamountspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountexcessself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountexcessspouse", 0.00);
                // The portion and case IV amounts are reset to 0.00. Like the other numeric
                // fields, they go through AddDblParameter.
                CommonFunc.AddDblParameter(sqlCmd, "@portioncaseivself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@portioncaseivspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@portionscheduleeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@portionscheduleespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountdcaseivstandardself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountdcaseivstandardspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountdcaseivratesself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@amountdcaseivratesspouse", 0.00);

                // These names have no leading @. They are added under exactly the names written
                // here.
                CommonFunc.AddDblParameter(sqlCmd, "reliefyearself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "reliefyearspouse", 0.00);
                // The s825c income and relief amounts are zeroed here. The s825c indicators and
                // after-deduction amounts further down are instead copied from the object.
                CommonFunc.AddDblParameter(sqlCmd, "s825cincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "s825cincomespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "s825creliefself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "s825creliefspouse", 0.00);
               
                // The per-country day counts for this first group are zeroed as doubles.
                CommonFunc.AddDblParameter(sqlCmd, "brazildaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "brazildaysspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "russiadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "russiadaysspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "indiadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "indiadaysspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "chinadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "chinadaysspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "safricadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "safricadaysspouse", 0.00);
                // The fedclaimed amounts are zeroed in this block. The claimed values with the
                // _Claimed suffix are set from the object further down.
                CommonFunc.AddDblParameter(sqlCmd, "fedclaimedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "fedclaimedspouse", 0.00);
                // The maxamrelief and contriballowable amounts are zeroed, and like the rest of
                // this block they are named without a leading @.
                CommonFunc.AddDblParameter(sqlCmd, "maxamreliefself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "maxamreliefspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "contriballowableself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "contriballowablespouse", 0.00);

                // The s825c indicators are copied from the object, not reset.
                CommonFunc.AddCharParameter(sqlCmd, "@s825cindicatorself", _objPTaxPayeBikPensions.s825cindicatorself);
                // The spouse indicator is copied independently of the self indicator, so each
                // person keeps their own value.
                CommonFunc.AddCharParameter(sqlCmd, "@s825cindicatorspouse", _objPTaxPayeBikPensions.s825cindicatorspouse);

                // The bank bonus values are passed as text from the object, not zeroed like the
                // amounts around them.
                CommonFunc.AddCharParameter(sqlCmd, "@bankbonusself", _objPTaxPayeBikPensions.bankbonusself);
                CommonFunc.AddCharParameter(sqlCmd, "@bankbonusspouse", _objPTaxPayeBikPensions.bankbonusspouse);
                // The USC refunded pair is zeroed. The EmploymentPen_uscrefunded pair later in the
                // list is reset separately.
                CommonFunc.AddDblParameter(sqlCmd, "@uscrefundedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@uscrefundedspouse", 0.00);

                // The AVC funds amount for self is sent as zero.
                CommonFunc.AddDblParameter(sqlCmd, "@fundsfromavcself", 0.00);

                // The spouse AVC funds amount is zeroed in the same way as the self value just
                // above.
                CommonFunc.AddDblParameter(sqlCmd, "@fundsfromavcspouse", 0.00);

                // The employer names and registration numbers from the object are kept on both the
                // insert and the update paths.
                CommonFunc.AddCharParameter(sqlCmd, "@namesofemployerself", _objPTaxPayeBikPensions.namesofemployerself);
                CommonFunc.AddCharParameter(sqlCmd, "@namesofemployerspouse", _objPTaxPayeBikPensions.namesofemployerspouse);

                // The registration numbers are copied from the object, as the employer names just
                // above are.
                CommonFunc.AddCharParameter(sqlCmd, "@regnumberofemployerself", _objPTaxPayeBikPensions.regnumberofemployerself);
                // The spouse registration number comes from the object independently of the self
                // value.
                CommonFunc.AddCharParameter(sqlCmd, "@regnumberofemployerspouse", _objPTaxPayeBikPensions.regnumberofemployerspouse);

                // These amounts are always reset to zero, even when the employer details above are
                // kept.
                CommonFunc.AddDblParameter(sqlCmd, "@relevantemolumentself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@relevantemolumentspouse", 0.00);

                // The R&D credit amounts are zeroed for both people.
                CommonFunc.AddDblParameter(sqlCmd, "@rdcreditself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@rdcreditspouse", 0.00);

                // This second group of country day counts is added with a leading @ on each name,
                // unlike the first group above. Each count is sent as 0.00.
                CommonFunc.AddDblParameter(sqlCmd, "@algeriadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@algeriadaysspouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@congodaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@congodaysspouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@egyptdaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@egyptdaysspouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@ghanadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@ghanadaysspouse", 0.00);

                // The Kenya and Nigeria day counts follow the same pattern, zeroed as doubles for
                // both people.
                CommonFunc.AddDblParameter(sqlCmd, "@kenyadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@kenyadaysspouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@nigeriadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@nigeriadaysspouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@senegaldaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@senegaldaysspouse", 0.00);

                // The last country pair in this group, zeroed like the others.
                CommonFunc.AddDblParameter(sqlCmd, "@tanzaniadaysself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@tanzaniadaysspouse", 0.00);
                // These two names end with a space. They are added exactly as written here.
                CommonFunc.AddDblParameter(sqlCmd, "@s825cAfterDedSelf", _objPTaxPayeBikPensions.s825cAfterDedSelf);
                CommonFunc.AddDblParameter(sqlCmd, "@s825cAfterDedSpouse", _objPTaxPayeBikPensions.s825cAfterDedSpouse);
                // The Yes and No indicators for self and spouse are stored as separate fields, and
                // each one is copied from the object independently.
                CommonFunc.AddCharParameter(sqlCmd, "@s825cIndicatorSelfYes", _objPTaxPayeBikPensions.s825cIndicatorSelfYes);
                CommonFunc.AddCharParameter(sqlCmd, "@s825cIndicatorSelfNo", _objPTaxPayeBikPensions.s825cIndicatorSelfNo);
                CommonFunc.AddCharParameter(sqlCmd, "@s825cIndicatorSpouseYes", _objPTaxPayeBikPensions.s825cIndicatorSpouseYes);
                CommonFunc.AddCharParameter(sqlCmd, "@s825cIndicatorSpouseNo", _objPTaxPayeBikPensions.s825cIndicatorSpouseNo);
                // The claimed values are taken from the object, unlike the fedclaimed amounts
                // above, which are zeroed.
                CommonFunc.AddDblParameter(sqlCmd, "@fedClaimedSelf_Claimed", _objPTaxPayeBikPensions.fedClaimedSelf_Claimed);
                CommonFunc.AddDblParameter(sqlCmd, "@fedClaimedSpouse_Claimed", _objPTaxPayeBikPensions.fedClaimedSpouse_Claimed);

                // The pension-section welfare and carer's allowance amounts are zeroed apart from
                // the welfareincome and amtcarersallowance columns earlier. Each set is its own
                // column in the table.
                CommonFunc.AddDblParameter(sqlCmd, "@SocialWelfarePen_welfareincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@SocialWelfarePen_welfareincomespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@SocialWelfarePen_amtcarersallowanceself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@SocialWelfarePen_amtcarersallowancespouse", 0.00);
                // The EmploymentPen_ foreign-not-PAYE and chargeable-tax amounts are reset for
                // both people.
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_foreignnotpayeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_foreignnotpayespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_amtchargeabletaxself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_amtchargeabletaxspouse", 0.00);
                // The pension nature-of-payment text is blanked to an empty string. The employment
                // nature of payment above is kept.
                CommonFunc.AddCharParameter(sqlCmd, "@EmploymentPen_natureofpaymentself", "");
                CommonFunc.AddCharParameter(sqlCmd, "@EmploymentPen_natureofpaymentspouse", "");
                // The EmploymentPen_ non-PAYE pension income and USC refunded amounts are zeroed.
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_nonpayepensionincomeself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_nonpayepensionincomespouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_uscrefundedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@EmploymentPen_uscrefundedspouse", 0.00);
                // The PayeTaxPen_ repaid and underpaid amounts are zeroed separately from the
                // repaid and underpaid columns in the earlier block.
                CommonFunc.AddDblParameter(sqlCmd, "@PayeTaxPen_repaidself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@PayeTaxPen_repaidspouse", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@PayeTaxPen_underpaidself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@PayeTaxPen_underpaidspouse", 0.00);

                // The flat expenses amounts are sent as zero.
                CommonFunc.AddDblParameter(sqlCmd, "@flatexpensesself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@flatexpensesspouse", 0.00);

                // The jobseeker amounts are zeroed for both people.
                CommonFunc.AddDblParameter(sqlCmd, "@jobseekerself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@jobseekerspouse", 0.00);

                // The e-working expense amounts, and the utility and broadband allowable amounts
                // after them, are all reset to 0.00.
                CommonFunc.AddDblParameter(sqlCmd, "@eworkingexpensesself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@eworkingexpensesspouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@utilityallowableself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@utilityallowablespouse", 0.00);

                CommonFunc.AddDblParameter(sqlCmd, "@broadbandallowableself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@broadbandallowablespouse", 0.00);

                // The remote day counts are sent as doubles, so a day count is stored from 0.00,
                // like the country day counts.
                CommonFunc.AddDblParameter(sqlCmd, "@daysworkedremoteself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@daysworkedremotespouse", 0.00);
                // The real-time claimed amounts are the last numeric pair. They are zeroed like
                // the rest.
                CommonFunc.AddDblParameter(sqlCmd, "@realtimeclaimedself", 0.00);
                CommonFunc.AddDblParameter(sqlCmd, "@realtimeclaimedspouse", 0.00);

                // The employer name, tax reference and address fields are always cleared. This is
                // separate from the names and registration numbers kept above.
                CommonFunc.AddCharParameter(sqlCmd, "@nameofemployerself", "");
                CommonFunc.AddCharParameter(sqlCmd, "@nameofemployerspouse", "");
                CommonFunc.AddCharParameter(sqlCmd, "@taxrefemployerself", "");
                CommonFunc.AddCharParameter(sqlCmd, "@taxrefemployerspouse", "");
                CommonFunc.AddCharParameter(sqlCmd, "@addressofemployerself", "");
                CommonFunc.AddCharParameter(sqlCmd, "@addressofemployerspouse", "");

                // One statement writes the whole row. The refresh flag below is set only if this
                // call returns without throwing.
                sqlCmd.ExecuteNonQuery();
                // The reader was already closed after the count. Calling Close on it again here
                // and in finally has no further effect.
                objDR.Close();
                // The command is disposed and the connection closed before the refresh call. This
                // method holds no open connection while ChangePTAXCalculationRefreshStatus runs
                // with the connection string.
                sqlCmd.Dispose();
                // After this close, only the refresh-status call remains in the try. An exception
                // from that call still reaches the catch and is swallowed.
                sqlCon.Close();

                // The refresh status is set through its own call with the connection string, after
                // this method's connection has been closed. If this call fails, the row stays
                // reset but the calculation is not flagged.
                CommonFunc.ChangePTAXCalculationRefreshStatus(_objPTaxPayeBikPensions.ClientID, _objPTaxPayeBikPensions.PTaxYearID, "Yes", SQLConnectionString);


            }
            catch (Exception exc)
            {
                // The exception is caught here and the method returns normally, so the caller
                // cannot tell a failed save from a successful one.
                string exceptionString = exc.Message;
            }
            finally
            {
                // Cleanup runs on every path. Closing an already closed reader or connection, or
                // disposing a command twice, is harmless in ADO.NET, so the repeat after a normal
                // run is harmless.
                if (objDR != null)
                {
                    // objDR is null here only when the failure came before ExecuteReader returned.
                    // Otherwise the reader exists and is closed, whether or not it was already
                    // closed.
                    objDR.Close();
                }
                if (sqlCon != null)
                {
                    // Reached whenever the SqlConnection constructor succeeded. This returns the
                    // connection even when an exception left it open between the reopen and the
                    // write.
                    sqlCon.Close();
                }
                if (sqlCmd != null)
                {
                    // Disposing last, after the reader and connection are closed, releases the
                    // command whether the method took the update path, the insert path, or failed
                    // partway.
                    sqlCmd.Dispose();
                }
            }
        }
    }
}
