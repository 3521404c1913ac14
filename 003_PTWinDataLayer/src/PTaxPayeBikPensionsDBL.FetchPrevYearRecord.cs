/*
 * Loads one saved row of the PTaxPayeBikPensions table for a given client and tax-year ID and
 * returns it as a clsPTaxPayeBikPensions object. The single method opens its own SQL Server
 * connection and runs a parameterised select. When a row comes back, it copies each named column
 * into the property of the same name, mostly in self/spouse pairs, through a GlobalFunction helper
 * chosen by the column's kind: integer, double, date or text. When no row matches, the object is
 * returned in the state InitDatabaseField leaves it in. Exceptions raised inside the query path
 * are swallowed, and the finally block closes whichever of reader, connection and command were
 * created.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using PT_BusinessLayer;

namespace PT_WinDataLayer
{
    public partial class PTaxPayeBikPensionsDBL
    {
        /// <summary>
        /// The caller chooses which year is read by passing that year's ID in intLastYrPTaxYearID;
        /// the method itself does no year arithmetic and simply fetches the row stored under the
        /// client and year ID it is given.
        /// </summary>
        public clsPTaxPayeBikPensions FetchPrevYearRecord(int intClientID, int intLastYrPTaxYearID, string SQLConnectionString, int TaxYear)
        {
            // These three start as null and are declared outside the try so the finally block can
            // tell which of them were actually created. If the SqlConnection constructor or Open
            // throws, reader and command are still null and only the objects that exist get
            // closed.
            SqlConnection conn = null;
            SqlDataReader mySQLReader = null;
            SqlCommand myCommand = null;
            // The result object is created and initialised before the try, so an exception here
            // reaches the caller instead of being swallowed. From this point on, the method hands
            // back this same instance whatever happens during the query.
            clsPTaxPayeBikPensions objPayeBikPen = new clsPTaxPayeBikPensions();
            objPayeBikPen.InitDatabaseField();

            // Everything from building the connection to closing it sits in one try, so a failure
            // at any step, including a missing column halfway through the mapping, ends the read
            // early without reaching the caller.
            try
            {
                // The select uses *, and the mapping below looks up every value by column name, so
                // the order of columns in the table does not matter. A column the mapping asks for
                // must still exist under exactly that name.
                String strSQLString = "Select * From PTaxPayeBikPensions Where ClientID = @ClientID And PTaxYearID = @PTaxYearID";

                // A new connection is built from the string for every call; nothing is cached or
                // shared with other methods, so each lookup pays for its own Open.
                conn = new SqlConnection(SQLConnectionString);
                // The connection must be open before ExecuteReader runs, so Open has to come
                // before the reader is requested; the command is then bound to this already-open
                // connection.
                conn.Open();
                myCommand = new SqlCommand(strSQLString, conn);
                // AddWithValue infers the parameter type from the CLR value, here int, so both IDs
                // travel as integers. The names "@ClientID" and "@PTaxYearID" must match the
                // placeholders in strSQLString exactly, or the server rejects the command for an
                // undeclared variable.
                myCommand.Parameters.AddWithValue("@ClientID", intClientID);
                myCommand.Parameters.AddWithValue("@PTaxYearID", intLastYrPTaxYearID);
                // The default reader holds the connection busy until the reader is closed, which
                // is why the reader is closed before the connection on both the normal and the
                // finally path.
                mySQLReader = myCommand.ExecuteReader();

                // Read is called once. No row sends control to the else branch. If several rows
                // share the same client and year ID, only the first is copied and the rest are
                // ignored; the select has no ORDER BY, so which row the server returns first is
                // not fixed by this query.
                if (mySQLReader.Read())
                {
                    // ClientID and PTaxYearID are read back from the row rather than copied from
                    // the arguments, so on a hit they hold the stored values. Every column is
                    // fetched by name, and an absent name makes the indexer throw
                    // IndexOutOfRangeException. The catch then absorbs it, leaving the properties
                    // assigned so far with the row's values and the remainder in their initialised
                    // state.
                    objPayeBikPen.ClientID = GlobalFunction.SetIntegerValue(mySQLReader["ClientID"].ToString());
                    objPayeBikPen.PTaxYearID = GlobalFunction.SetIntegerValue(mySQLReader["PTaxYearID"].ToString());
                    // Numeric columns are turned into text with ToString and then passed to
                    // SetDoubleValue. A database NULL arrives there as an empty string, because
                    // DBNull.ToString returns String.Empty, so the value stored for a NULL depends
                    // entirely on how SetDoubleValue handles empty text.
                    objPayeBikPen.salarypayeself = GlobalFunction.SetDoubleValue(mySQLReader["salarypayeself"].ToString());
                    objPayeBikPen.salarypayespouse = GlobalFunction.SetDoubleValue(mySQLReader["salarypayespouse"].ToString());
                    objPayeBikPen.foreignpayeself = GlobalFunction.SetDoubleValue(mySQLReader["foreignpayeself"].ToString());
                    objPayeBikPen.foreignpayespouse = GlobalFunction.SetDoubleValue(mySQLReader["foreignpayespouse"].ToString());
                    objPayeBikPen.grossamtpaymentself = GlobalFunction.SetDoubleValue(mySQLReader["grossamtpaymentself"].ToString());
                    objPayeBikPen.grossamtpaymentspouse = GlobalFunction.SetDoubleValue(mySQLReader["grossamtpaymentspouse"].ToString());
                    objPayeBikPen.amtchargeabletaxself = GlobalFunction.SetDoubleValue(mySQLReader["amtchargeabletaxself"].ToString());
                    objPayeBikPen.amtchargeabletaxspouse = GlobalFunction.SetDoubleValue(mySQLReader["amtchargeabletaxspouse"].ToString());
                    // Free-text columns are copied straight from ToString with no helper, so a
                    // NULL in the database becomes an empty string on the object rather than a
                    // null reference.
                    objPayeBikPen.natureofpaymentself = mySQLReader["natureofpaymentself"].ToString();
                    objPayeBikPen.natureofpaymentspouse = mySQLReader["natureofpaymentspouse"].ToString();
                    objPayeBikPen.nonpayeincomeself = GlobalFunction.SetDoubleValue(mySQLReader["nonpayeincomeself"].ToString());
                    objPayeBikPen.nonpayeincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["nonpayeincomespouse"].ToString());
                    objPayeBikPen.tsrclaimedself = GlobalFunction.SetDoubleValue(mySQLReader["tsrclaimedself"].ToString());
                    objPayeBikPen.tsrclaimedspouse = GlobalFunction.SetDoubleValue(mySQLReader["tsrclaimedspouse"].ToString());
                    objPayeBikPen.publicofficeself = GlobalFunction.SetDoubleValue(mySQLReader["publicofficeself"].ToString());
                    objPayeBikPen.publicofficespouse = GlobalFunction.SetDoubleValue(mySQLReader["publicofficespouse"].ToString());
                    objPayeBikPen.natureofemploymentself = mySQLReader["natureofemploymentself"].ToString();
                    objPayeBikPen.natureofemploymentspouse = mySQLReader["natureofemploymentspouse"].ToString();
                    objPayeBikPen.expensesself = GlobalFunction.SetDoubleValue(mySQLReader["expensesself"].ToString());
                    objPayeBikPen.expensesspouse = GlobalFunction.SetDoubleValue(mySQLReader["expensesspouse"].ToString());
                    objPayeBikPen.contributionsself = GlobalFunction.SetDoubleValue(mySQLReader["contributionsself"].ToString());
                    objPayeBikPen.contributionsspouse = GlobalFunction.SetDoubleValue(mySQLReader["contributionsspouse"].ToString());
                    objPayeBikPen.allowancesself = GlobalFunction.SetDoubleValue(mySQLReader["allowancesself"].ToString());
                    objPayeBikPen.allowancesspouse = GlobalFunction.SetDoubleValue(mySQLReader["allowancesspouse"].ToString());
                    // The total pair is read exactly as it was saved; nothing here recomputes it
                    // from the component amounts above, so it reflects whatever the row holds even
                    // if the components have been edited elsewhere.
                    objPayeBikPen.totalself = GlobalFunction.SetDoubleValue(mySQLReader["totalself"].ToString());
                    objPayeBikPen.totalspouse = GlobalFunction.SetDoubleValue(mySQLReader["totalspouse"].ToString());
                    objPayeBikPen.retirementsavingsamtself = GlobalFunction.SetDoubleValue(mySQLReader["retirementsavingsamtself"].ToString());
                    objPayeBikPen.retirementsavingsamtspouse = GlobalFunction.SetDoubleValue(mySQLReader["retirementsavingsamtspouse"].ToString());
                    objPayeBikPen.amtsharesbikself = GlobalFunction.SetDoubleValue(mySQLReader["amtsharesbikself"].ToString());
                    objPayeBikPen.amtsharesbikspouse = GlobalFunction.SetDoubleValue(mySQLReader["amtsharesbikspouse"].ToString());
                    objPayeBikPen.otheramtself = GlobalFunction.SetDoubleValue(mySQLReader["otheramtself"].ToString());
                    objPayeBikPen.otheramtspouse = GlobalFunction.SetDoubleValue(mySQLReader["otheramtspouse"].ToString());
                    // The self half of this pair is the column otherbiktype without a suffix,
                    // while its partner is otherbiktypespouse. Property and column names match one
                    // to one, so renaming either side alone breaks the copy for that field.
                    objPayeBikPen.otherbiktype = mySQLReader["otherbiktype"].ToString();
                    objPayeBikPen.otherbiktypespouse = mySQLReader["otherbiktypespouse"].ToString();
                    objPayeBikPen.benefitsself = GlobalFunction.SetDoubleValue(mySQLReader["benefitsself"].ToString());
                    objPayeBikPen.benefitsspouse = GlobalFunction.SetDoubleValue(mySQLReader["benefitsspouse"].ToString());
                    objPayeBikPen.amtcarersallowanceself = GlobalFunction.SetDoubleValue(mySQLReader["amtcarersallowanceself"].ToString());
                    objPayeBikPen.amtcarersallowancespouse = GlobalFunction.SetDoubleValue(mySQLReader["amtcarersallowancespouse"].ToString());
                    objPayeBikPen.welfareincomeself = GlobalFunction.SetDoubleValue(mySQLReader["welfareincomeself"].ToString());
                    objPayeBikPen.welfareincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["welfareincomespouse"].ToString());
                    objPayeBikPen.farmretirementpensionself = GlobalFunction.SetDoubleValue(mySQLReader["farmretirementpensionself"].ToString());
                    objPayeBikPen.farmretirementpensionspouse = GlobalFunction.SetDoubleValue(mySQLReader["farmretirementpensionspouse"].ToString());
                    objPayeBikPen.payepensionself = GlobalFunction.SetDoubleValue(mySQLReader["payepensionself"].ToString());
                    objPayeBikPen.payepensionspouse = GlobalFunction.SetDoubleValue(mySQLReader["payepensionspouse"].ToString());
                    objPayeBikPen.nonpayepensionincomeself = GlobalFunction.SetDoubleValue(mySQLReader["nonpayepensionincomeself"].ToString());
                    objPayeBikPen.nonpayepensionincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["nonpayepensionincomespouse"].ToString());
                    objPayeBikPen.annuitypensionself = GlobalFunction.SetDoubleValue(mySQLReader["annuitypensionself"].ToString());
                    objPayeBikPen.annuitypensionspouse = GlobalFunction.SetDoubleValue(mySQLReader["annuitypensionspouse"].ToString());
                    objPayeBikPen.paidself = GlobalFunction.SetDoubleValue(mySQLReader["paidself"].ToString());
                    objPayeBikPen.paidspouse = GlobalFunction.SetDoubleValue(mySQLReader["paidspouse"].ToString());
                    objPayeBikPen.repaidself = GlobalFunction.SetDoubleValue(mySQLReader["repaidself"].ToString());
                    objPayeBikPen.repaidspouse = GlobalFunction.SetDoubleValue(mySQLReader["repaidspouse"].ToString());
                    objPayeBikPen.underpaidself = GlobalFunction.SetDoubleValue(mySQLReader["underpaidself"].ToString());
                    objPayeBikPen.underpaidspouse = GlobalFunction.SetDoubleValue(mySQLReader["underpaidspouse"].ToString());
                    objPayeBikPen.chargeableself = GlobalFunction.SetDoubleValue(mySQLReader["chargeableself"].ToString());
                    objPayeBikPen.chargeablespouse = GlobalFunction.SetDoubleValue(mySQLReader["chargeablespouse"].ToString());
                    // The rate pair is read as a plain double with no scaling applied here, so it
                    // comes back in whatever form it was saved, whether as a percentage or as a
                    // fraction.
                    objPayeBikPen.rateoftaxself = GlobalFunction.SetDoubleValue(mySQLReader["rateoftaxself"].ToString());
                    objPayeBikPen.rateoftaxspouse = GlobalFunction.SetDoubleValue(mySQLReader["rateoftaxspouse"].ToString());
                    objPayeBikPen.deferredchargeableself = GlobalFunction.SetDoubleValue(mySQLReader["deferredchargeableself"].ToString());
                    objPayeBikPen.deferredchargeablespouse = GlobalFunction.SetDoubleValue(mySQLReader["deferredchargeablespouse"].ToString());
                    objPayeBikPen.amtitpaymentself = GlobalFunction.SetDoubleValue(mySQLReader["amtitpaymentself"].ToString());
                    objPayeBikPen.amtitpaymentspouse = GlobalFunction.SetDoubleValue(mySQLReader["amtitpaymentspouse"].ToString());
                    // Date columns also go through ToString first. A DateTime value is formatted
                    // with the current culture, so the text handed to SetDateTimeValue depends on
                    // the machine's regional settings. The handling of NULL or unparsable text is
                    // left to that helper.
                    objPayeBikPen.dateshareoptionexcercisedself = GlobalFunction.SetDateTimeValue(mySQLReader["dateshareoptionexcercisedself"].ToString());
                    objPayeBikPen.dateshareoptionexcercisedspouse = GlobalFunction.SetDateTimeValue(mySQLReader["dateshareoptionexcercisedspouse"].ToString());
                    objPayeBikPen.notdisposedself = GlobalFunction.SetDoubleValue(mySQLReader["notdisposedself"].ToString());
                    objPayeBikPen.notdisposedspouse = GlobalFunction.SetDoubleValue(mySQLReader["notdisposedspouse"].ToString());
                    objPayeBikPen.amtchargeincomeself = GlobalFunction.SetDoubleValue(mySQLReader["amtchargeincomeself"].ToString());
                    objPayeBikPen.amtchargeincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["amtchargeincomespouse"].ToString());
                    objPayeBikPen.amttaxdueself = GlobalFunction.SetDoubleValue(mySQLReader["amttaxdueself"].ToString());
                    objPayeBikPen.amttaxduespouse = GlobalFunction.SetDoubleValue(mySQLReader["amttaxduespouse"].ToString());
                    objPayeBikPen.dateexcercisedself = GlobalFunction.SetDateTimeValue(mySQLReader["dateexcercisedself"].ToString());
                    objPayeBikPen.dateexcercisedspouse = GlobalFunction.SetDateTimeValue(mySQLReader["dateexcercisedspouse"].ToString());
                    objPayeBikPen.datesaleself = GlobalFunction.SetDateTimeValue(mySQLReader["datesaleself"].ToString());
                    objPayeBikPen.datesalespouse = GlobalFunction.SetDateTimeValue(mySQLReader["datesalespouse"].ToString());
                    objPayeBikPen.mvsharesperiodbself = GlobalFunction.SetDoubleValue(mySQLReader["mvsharesperiodbself"].ToString());
                    objPayeBikPen.mvsharesperiodbspouse = GlobalFunction.SetDoubleValue(mySQLReader["mvsharesperiodbspouse"].ToString());
                    objPayeBikPen.aggnetgainsself = GlobalFunction.SetDoubleValue(mySQLReader["aggnetgainsself"].ToString());
                    objPayeBikPen.aggnetgainsspouse = GlobalFunction.SetDoubleValue(mySQLReader["aggnetgainsspouse"].ToString());
                    objPayeBikPen.foreignnotpayeself = GlobalFunction.SetDoubleValue(mySQLReader["foreignnotpayeself"].ToString());
                    objPayeBikPen.foreignnotpayespouse = GlobalFunction.SetDoubleValue(mySQLReader["foreignnotpayespouse"].ToString());
                    objPayeBikPen.distappretireself = GlobalFunction.SetDoubleValue(mySQLReader["distappretireself"].ToString());
                    objPayeBikPen.distappretirespouse = GlobalFunction.SetDoubleValue(mySQLReader["distappretirespouse"].ToString());
                    objPayeBikPen.distminretireself = GlobalFunction.SetDoubleValue(mySQLReader["distminretireself"].ToString());
                    objPayeBikPen.distminretirespouse = GlobalFunction.SetDoubleValue(mySQLReader["distminretirespouse"].ToString());
                    objPayeBikPen.distprsaretireself = GlobalFunction.SetDoubleValue(mySQLReader["distprsaretireself"].ToString());
                    objPayeBikPen.distprsaretirespouse = GlobalFunction.SetDoubleValue(mySQLReader["distprsaretirespouse"].ToString());
                    objPayeBikPen.dirsalaryself = GlobalFunction.SetDoubleValue(mySQLReader["dirsalaryself"].ToString());
                    objPayeBikPen.dirsalaryspouse = GlobalFunction.SetDoubleValue(mySQLReader["dirsalaryspouse"].ToString());
                    objPayeBikPen.totaldirself = GlobalFunction.SetDoubleValue(mySQLReader["totaldirself"].ToString());
                    objPayeBikPen.totaldirspouse = GlobalFunction.SetDoubleValue(mySQLReader["totaldirspouse"].ToString());
                    objPayeBikPen.totalempself = GlobalFunction.SetDoubleValue(mySQLReader["totalempself"].ToString());
                    objPayeBikPen.totalempspouse = GlobalFunction.SetDoubleValue(mySQLReader["totalempspouse"].ToString());
                    objPayeBikPen.widowspensionself = GlobalFunction.SetDoubleValue(mySQLReader["widowspensionself"].ToString());
                    objPayeBikPen.widowspensionspouse = GlobalFunction.SetDoubleValue(mySQLReader["widowspensionspouse"].ToString());
                    objPayeBikPen.amtchargedself = GlobalFunction.SetDoubleValue(mySQLReader["amtchargedself"].ToString());
                    objPayeBikPen.amtchargedspouse = GlobalFunction.SetDoubleValue(mySQLReader["amtchargedspouse"].ToString());
                    objPayeBikPen.amttaxedself = GlobalFunction.SetDoubleValue(mySQLReader["amttaxedself"].ToString());
                    objPayeBikPen.amttaxedspouse = GlobalFunction.SetDoubleValue(mySQLReader["amttaxedspouse"].ToString());
                    objPayeBikPen.empincforinclevylowself = GlobalFunction.SetDoubleValue(mySQLReader["empincforinclevylowself"].ToString());
                    objPayeBikPen.empincforinclevylowspouse = GlobalFunction.SetDoubleValue(mySQLReader["empincforinclevylowspouse"].ToString());
                    objPayeBikPen.empincforinclevyself = GlobalFunction.SetDoubleValue(mySQLReader["empincforinclevyself"].ToString());
                    objPayeBikPen.empincforinclevyspouse = GlobalFunction.SetDoubleValue(mySQLReader["empincforinclevyspouse"].ToString());
                    objPayeBikPen.inclevydeductedlowself = GlobalFunction.SetDoubleValue(mySQLReader["inclevydeductedlowself"].ToString());
                    objPayeBikPen.inclevydeductedlowspouse = GlobalFunction.SetDoubleValue(mySQLReader["inclevydeductedlowspouse"].ToString());
                    objPayeBikPen.inclevydeductedself = GlobalFunction.SetDoubleValue(mySQLReader["inclevydeductedself"].ToString());
                    objPayeBikPen.inclevydeductedspouse = GlobalFunction.SetDoubleValue(mySQLReader["inclevydeductedspouse"].ToString());
                    objPayeBikPen.publicofficeprsiself = GlobalFunction.SetDoubleValue(mySQLReader["publicofficeprsiself"].ToString());
                    objPayeBikPen.publicofficeprsispouse = GlobalFunction.SetDoubleValue(mySQLReader["publicofficeprsispouse"].ToString());
                    // This pair is stored as text, not as a number, so it takes the plain ToString
                    // path like the other free-text columns and reads as an empty string when
                    // NULL.
                    objPayeBikPen.resnondom825bself = mySQLReader["resnondom825bself"].ToString();
                    objPayeBikPen.resnondom825bspouse = mySQLReader["resnondom825bspouse"].ToString();
                    objPayeBikPen.empincforuscself = GlobalFunction.SetDoubleValue(mySQLReader["empincforuscself"].ToString());
                    objPayeBikPen.empincforuscspouse = GlobalFunction.SetDoubleValue(mySQLReader["empincforuscspouse"].ToString());
                    objPayeBikPen.uscdeductedself = GlobalFunction.SetDoubleValue(mySQLReader["uscdeductedself"].ToString());
                    objPayeBikPen.uscdeductedspouse = GlobalFunction.SetDoubleValue(mySQLReader["uscdeductedspouse"].ToString());
                    objPayeBikPen.incomeinlieuself = GlobalFunction.SetDoubleValue(mySQLReader["incomeinlieuself"].ToString());
                    objPayeBikPen.incomeinlieuspouse = GlobalFunction.SetDoubleValue(mySQLReader["incomeinlieuspouse"].ToString());
                    objPayeBikPen.amountpaidinclusiveself = GlobalFunction.SetDoubleValue(mySQLReader["amountpaidinclusiveself"].ToString());
                    objPayeBikPen.amountpaidinclusivespouse = GlobalFunction.SetDoubleValue(mySQLReader["amountpaidinclusivespouse"].ToString());
                    objPayeBikPen.amountpaidself = GlobalFunction.SetDoubleValue(mySQLReader["amountpaidself"].ToString());
                    objPayeBikPen.amountpaidspouse = GlobalFunction.SetDoubleValue(mySQLReader["amountpaidspouse"].ToString());
                    objPayeBikPen.amountpaidqoppself = GlobalFunction.SetDoubleValue(mySQLReader["amountpaidqoppself"].ToString());
                    objPayeBikPen.amountpaidqoppspouse = GlobalFunction.SetDoubleValue(mySQLReader["amountpaidqoppspouse"].ToString());
                    objPayeBikPen.taxfreeamountself = GlobalFunction.SetDoubleValue(mySQLReader["taxfreeamountself"].ToString());
                    objPayeBikPen.taxfreeamountspouse = GlobalFunction.SetDoubleValue(mySQLReader["taxfreeamountspouse"].ToString());
                    objPayeBikPen.amountexcessself = GlobalFunction.SetDoubleValue(mySQLReader["amountexcessself"].ToString());
                    objPayeBikPen.amountexcessspouse = GlobalFunction.SetDoubleValue(mySQLReader["amountexcessspouse"].ToString());
                    objPayeBikPen.portioncaseivself = GlobalFunction.SetDoubleValue(mySQLReader["portioncaseivself"].ToString());
                    objPayeBikPen.portioncaseivspouse = GlobalFunction.SetDoubleValue(mySQLReader["portioncaseivspouse"].ToString());
                    objPayeBikPen.portionscheduleeself = GlobalFunction.SetDoubleValue(mySQLReader["portionscheduleeself"].ToString());
                    objPayeBikPen.portionscheduleespouse = GlobalFunction.SetDoubleValue(mySQLReader["portionscheduleespouse"].ToString());
                    objPayeBikPen.amountdcaseivstandardself = GlobalFunction.SetDoubleValue(mySQLReader["amountdcaseivstandardself"].ToString());
                    objPayeBikPen.amountdcaseivstandardspouse = GlobalFunction.SetDoubleValue(mySQLReader["amountdcaseivstandardspouse"].ToString());
                    objPayeBikPen.amountdcaseivratesself = GlobalFunction.SetDoubleValue(mySQLReader["amountdcaseivratesself"].ToString());
                    objPayeBikPen.amountdcaseivratesspouse = GlobalFunction.SetDoubleValue(mySQLReader["amountdcaseivratesspouse"].ToString());
                    objPayeBikPen.reliefyearself = GlobalFunction.SetDoubleValue(mySQLReader["reliefyearself"].ToString());
                    objPayeBikPen.reliefyearspouse = GlobalFunction.SetDoubleValue(mySQLReader["reliefyearspouse"].ToString());
                    objPayeBikPen.s825cincomeself = GlobalFunction.SetDoubleValue(mySQLReader["s825cincomeself"].ToString());
                    objPayeBikPen.s825cincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["s825cincomespouse"].ToString());
                    objPayeBikPen.s825creliefself = GlobalFunction.SetDoubleValue(mySQLReader["s825creliefself"].ToString());
                    objPayeBikPen.s825creliefspouse = GlobalFunction.SetDoubleValue(mySQLReader["s825creliefspouse"].ToString());
                    // The s825cindicator pair is copied as text here. The Yes/No indicator columns
                    // further down are separate columns, read through a different helper, and
                    // nothing links their values to this pair.
                    objPayeBikPen.s825cindicatorself = mySQLReader["s825cindicatorself"].ToString();
                    objPayeBikPen.s825cindicatorspouse = mySQLReader["s825cindicatorspouse"].ToString();
                    // The per-country day counts are read as doubles like the amount columns, so
                    // any fractional value saved in the table is kept.
                    objPayeBikPen.brazildaysself = GlobalFunction.SetDoubleValue(mySQLReader["brazildaysself"].ToString());
                    objPayeBikPen.brazildaysspouse = GlobalFunction.SetDoubleValue(mySQLReader["brazildaysspouse"].ToString());
                    objPayeBikPen.russiadaysself = GlobalFunction.SetDoubleValue(mySQLReader["russiadaysself"].ToString());
                    objPayeBikPen.russiadaysspouse = GlobalFunction.SetDoubleValue(mySQLReader["russiadaysspouse"].ToString());
                    objPayeBikPen.indiadaysself = GlobalFunction.SetDoubleValue(mySQLReader["indiadaysself"].ToString());
                    objPayeBikPen.indiadaysspouse = GlobalFunction.SetDoubleValue(mySQLReader["indiadaysspouse"].ToString());
                    objPayeBikPen.chinadaysself = GlobalFunction.SetDoubleValue(mySQLReader["chinadaysself"].ToString());
                    objPayeBikPen.chinadaysspouse = GlobalFunction.SetDoubleValue(mySQLReader["chinadaysspouse"].ToString());
                    objPayeBikPen.safricadaysself = GlobalFunction.SetDoubleValue(mySQLReader["safricadaysself"].ToString());
                    objPayeBikPen.safricadaysspouse = GlobalFunction.SetDoubleValue(mySQLReader["safricadaysspouse"].ToString());
                    objPayeBikPen.fedclaimedself = GlobalFunction.SetDoubleValue(mySQLReader["fedclaimedself"].ToString());
                    objPayeBikPen.fedclaimedspouse = GlobalFunction.SetDoubleValue(mySQLReader["fedclaimedspouse"].ToString());
                    objPayeBikPen.maxamreliefself = GlobalFunction.SetDoubleValue(mySQLReader["maxamreliefself"].ToString());
                    objPayeBikPen.maxamreliefspouse = GlobalFunction.SetDoubleValue(mySQLReader["maxamreliefspouse"].ToString());
                    objPayeBikPen.contriballowableself = GlobalFunction.SetDoubleValue(mySQLReader["contriballowableself"].ToString());
                    objPayeBikPen.contriballowablespouse = GlobalFunction.SetDoubleValue(mySQLReader["contriballowablespouse"].ToString());
                    // From here on, several text columns go through GlobalFunction.SetString with
                    // the raw column object instead of its ToString form. For those columns, the
                    // treatment of DBNull is decided inside SetString rather than by ToString's
                    // empty-string result.
                    objPayeBikPen.s825cAfterDedSelf = GlobalFunction.SetDoubleValue(mySQLReader["s825cAfterDedSelf"].ToString());
                    objPayeBikPen.s825cAfterDedSpouse = GlobalFunction.SetDoubleValue(mySQLReader["s825cAfterDedSpouse"].ToString());
                    // Self and spouse each have an independent Yes column and No column. Each of
                    // the four is copied as stored, and nothing here checks that only one of a
                    // Yes/No pair is set.
                    objPayeBikPen.s825cIndicatorSelfYes = GlobalFunction.SetString(mySQLReader["s825cIndicatorSelfYes"]);
                    objPayeBikPen.s825cIndicatorSelfNo = GlobalFunction.SetString(mySQLReader["s825cIndicatorSelfNo"]);
                    objPayeBikPen.s825cIndicatorSpouseYes = GlobalFunction.SetString(mySQLReader["s825cIndicatorSpouseYes"]);
                    objPayeBikPen.s825cIndicatorSpouseNo = GlobalFunction.SetString(mySQLReader["s825cIndicatorSpouseNo"]);
                    // These _Claimed columns are distinct from the fedclaimedself and
                    // fedclaimedspouse columns read earlier. Both sets are loaded side by side,
                    // each into the property that carries its own column name.
                    objPayeBikPen.fedClaimedSelf_Claimed = GlobalFunction.SetDoubleValue(mySQLReader["fedClaimedSelf_Claimed"].ToString());
                    objPayeBikPen.fedClaimedSpouse_Claimed = GlobalFunction.SetDoubleValue(mySQLReader["fedClaimedSpouse_Claimed"].ToString());
                    objPayeBikPen.uscrefundedself = GlobalFunction.SetDoubleValue(mySQLReader["uscrefundedself"].ToString());
                    objPayeBikPen.uscrefundedspouse = GlobalFunction.SetDoubleValue(mySQLReader["uscrefundedspouse"].ToString());
                    // The prefixed columns (SocialWelfarePen_, EmploymentPen_, PayeTaxPen_) are
                    // separate from the unprefixed columns of similar names read above, such as
                    // welfareincomeself. The object therefore holds both versions, and a change to
                    // one is not mirrored in the other.
                    objPayeBikPen.SocialWelfarePen_welfareincomeself = GlobalFunction.SetDoubleValue(mySQLReader["SocialWelfarePen_welfareincomeself"].ToString());
                    objPayeBikPen.SocialWelfarePen_welfareincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["SocialWelfarePen_welfareincomespouse"].ToString());
                    objPayeBikPen.SocialWelfarePen_amtcarersallowanceself = GlobalFunction.SetDoubleValue(mySQLReader["SocialWelfarePen_amtcarersallowanceself"].ToString());
                    objPayeBikPen.SocialWelfarePen_amtcarersallowancespouse = GlobalFunction.SetDoubleValue(mySQLReader["SocialWelfarePen_amtcarersallowancespouse"].ToString());
                    objPayeBikPen.EmploymentPen_foreignnotpayeself = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_foreignnotpayeself"].ToString());
                    objPayeBikPen.EmploymentPen_foreignnotpayespouse = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_foreignnotpayespouse"].ToString());
                    objPayeBikPen.EmploymentPen_amtchargeabletaxself = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_amtchargeabletaxself"].ToString());
                    objPayeBikPen.EmploymentPen_amtchargeabletaxspouse = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_amtchargeabletaxspouse"].ToString());
                    // The prefixed nature-of-payment pair goes through SetString, whereas the
                    // unprefixed natureofpaymentself pair uses ToString directly. The two can
                    // therefore come out differently when the column is NULL.
                    objPayeBikPen.EmploymentPen_natureofpaymentself = GlobalFunction.SetString(mySQLReader["EmploymentPen_natureofpaymentself"]);
                    objPayeBikPen.EmploymentPen_natureofpaymentspouse = GlobalFunction.SetString(mySQLReader["EmploymentPen_natureofpaymentspouse"]);
                    objPayeBikPen.EmploymentPen_nonpayepensionincomeself = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_nonpayepensionincomeself"].ToString());
                    objPayeBikPen.EmploymentPen_nonpayepensionincomespouse = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_nonpayepensionincomespouse"].ToString());
                    objPayeBikPen.EmploymentPen_uscrefundedself = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_uscrefundedself"].ToString());
                    objPayeBikPen.EmploymentPen_uscrefundedspouse = GlobalFunction.SetDoubleValue(mySQLReader["EmploymentPen_uscrefundedspouse"].ToString());
                    // The prefixed repaid and underpaid amounts are read as doubles in the same
                    // way as their unprefixed counterparts. Each pair is independent of the other
                    // and is copied as stored.
                    objPayeBikPen.PayeTaxPen_repaidself = GlobalFunction.SetDoubleValue(mySQLReader["PayeTaxPen_repaidself"].ToString());
                    objPayeBikPen.PayeTaxPen_repaidspouse = GlobalFunction.SetDoubleValue(mySQLReader["PayeTaxPen_repaidspouse"].ToString());
                    objPayeBikPen.PayeTaxPen_underpaidself = GlobalFunction.SetDoubleValue(mySQLReader["PayeTaxPen_underpaidself"].ToString());
                    objPayeBikPen.PayeTaxPen_underpaidspouse = GlobalFunction.SetDoubleValue(mySQLReader["PayeTaxPen_underpaidspouse"].ToString());
                    objPayeBikPen.flatexpensesself = GlobalFunction.SetDoubleValue(mySQLReader["flatexpensesself"].ToString());
                    objPayeBikPen.flatexpensesspouse = GlobalFunction.SetDoubleValue(mySQLReader["flatexpensesspouse"].ToString());
                    objPayeBikPen.jobseekerself = GlobalFunction.SetDoubleValue(mySQLReader["jobseekerself"].ToString());
                    objPayeBikPen.jobseekerspouse = GlobalFunction.SetDoubleValue(mySQLReader["jobseekerspouse"].ToString());
                    objPayeBikPen.eworkingexpensesself = GlobalFunction.SetDoubleValue(mySQLReader["eworkingexpensesself"].ToString());
                    objPayeBikPen.eworkingexpensesspouse = GlobalFunction.SetDoubleValue(mySQLReader["eworkingexpensesspouse"].ToString());
                    objPayeBikPen.utilityallowableself = GlobalFunction.SetDoubleValue(mySQLReader["utilityallowableself"].ToString());
                    objPayeBikPen.utilityallowablespouse = GlobalFunction.SetDoubleValue(mySQLReader["utilityallowablespouse"].ToString());
                    objPayeBikPen.broadbandallowableself = GlobalFunction.SetDoubleValue(mySQLReader["broadbandallowableself"].ToString());
                    objPayeBikPen.broadbandallowablespouse = GlobalFunction.SetDoubleValue(mySQLReader["broadbandallowablespouse"].ToString());
                    // The remote-working day counts are read as doubles, not integers, so a
                    // fractional count stored in the table survives the copy.
                    objPayeBikPen.daysworkedremoteself = GlobalFunction.SetDoubleValue(mySQLReader["daysworkedremoteself"].ToString());
                    objPayeBikPen.daysworkedremotespouse = GlobalFunction.SetDoubleValue(mySQLReader["daysworkedremotespouse"].ToString());
                    objPayeBikPen.realtimeclaimedself = GlobalFunction.SetDoubleValue(mySQLReader["realtimeclaimedself"].ToString());
                    objPayeBikPen.realtimeclaimedspouse = GlobalFunction.SetDoubleValue(mySQLReader["realtimeclaimedspouse"].ToString());
                    // The employer name, tax reference and address pairs are the last columns
                    // mapped. All six use SetString on the raw value, so the last properties
                    // filled on a successful read are these employer details.
                    objPayeBikPen.nameofemployerself = GlobalFunction.SetString(mySQLReader["nameofemployerself"]);
                    objPayeBikPen.nameofemployerspouse = GlobalFunction.SetString(mySQLReader["nameofemployerspouse"]);
                    objPayeBikPen.taxrefemployerself = GlobalFunction.SetString(mySQLReader["taxrefemployerself"]);
                    objPayeBikPen.taxrefemployerspouse = GlobalFunction.SetString(mySQLReader["taxrefemployerspouse"]);
                    objPayeBikPen.addressofemployerself = GlobalFunction.SetString(mySQLReader["addressofemployerself"]);
                    objPayeBikPen.addressofemployerspouse = GlobalFunction.SetString(mySQLReader["addressofemployerspouse"]);
                }
                else
                {
                    // No row matched, so InitDatabaseField runs again on the object already
                    // initialised before the try. Nothing has been assigned in between, so the
                    // caller receives the initialised state.
                    objPayeBikPen.InitDatabaseField();
                }

                // On the normal path, the reader is closed before the command is disposed and the
                // connection closed, since the connection stays busy while the reader is open. The
                // finally block repeats these calls, and a repeated Close on SqlDataReader or
                // SqlConnection, or a repeated Dispose on SqlCommand, does not throw.
                mySQLReader.Close();
                myCommand.Dispose();
                conn.Close();
            }
            catch
            {
            }
            finally
            {
                // This block runs after success, after no row, and after the empty catch has
                // swallowed an exception. The null checks cover failures that happened before an
                // object was created; for example, if Open throws, mySQLReader and myCommand are
                // still null and are skipped.
                if (!(mySQLReader == null))
                    mySQLReader.Close();

                // Closing the connection here returns it to the pool even when an exception cut
                // the try short before its own Close ran. This is the step that keeps a failed
                // read from holding the connection open.
                if (!(conn == null))
                    conn.Close();

                // The command is disposed last here, the reverse of the order used in the try.
                // Both orders work, because by this point the reader has already been closed.
                if (!(myCommand == null))
                    myCommand.Dispose();
            }

            // This is the same instance created at the top of the method. It is filled from the
            // row on a hit, left initialised when no row matched, or partly filled when an
            // exception stopped the mapping, and the return value gives the caller no signal as to
            // which of these happened.
            return (objPayeBikPen);
        }

    }
}
