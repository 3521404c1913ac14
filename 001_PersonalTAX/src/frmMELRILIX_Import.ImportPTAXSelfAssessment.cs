/*
 * Copies one client's personal tax data for one tax year from a Jet database, reached through
 * OleDb, into SQL Server tables reached through BriteRel.ConnectionString. Each import method
 * works in two phases: it fills a DataTable from a query joining TaxReturn to one detail table,
 * closes the source, then opens a SqlConnection and writes rows for that source data. The two
 * self-assessment sections key their writes on the intPTAXClientID and intPTAXYearID fields, and
 * the payment section takes its ids from BriteRel. All three write only when both fields are
 * positive, pass amounts read from source rows through SetDoubleValue so that blank or unreadable
 * amounts become 0, and report a failed read or write by logging it and returning -1.
 * DeleteTaxYear clears one client's year across a fixed list of PTax tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;


namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master 
    {
        /// <summary>
        /// This procedure imports Personal tax from MELRILIX
        /// </summary>
        private int ImportPTAXSelfAssessment(int intMELRILIXClientID, int intTaxYear)
        {
            // The source is a Jet database file whose path comes from strMELRILIXConnection. The same
            // connection text is built in each import method.
            string strMELRILIXConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" +
                                         "Jet OLEDB:Database Password=<database-password>;User ID=Admin;Password=;";


            // The query joins TaxReturn to SelfAssessment on TaxReturnId and filters on tax year
            // and source client id, so it can return zero, one or several rows, and each returned
            // row drives one write below.
            string strSql;

            // The columns read later through row["..."] must appear in this list under the same
            // names, otherwise the DataRow indexer throws inside the write try block and the
            // section returns -1.
            strSql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, SelfAssessment.Income, SelfAssessment.IncomeTaxChargeable, SelfAssessment.USCSelf, SelfAssessment.USCSpouse, SelfAssessment.PRSISelf, SelfAssessment.PRSISpouse,   ";
            strSql = strSql + " SelfAssessment.TaxPayableBeforeOffset, SelfAssessment.AmountOfRefund, SelfAssessment.LateFilingSurcharge, SelfAssessment.LTP, SelfAssessment.TaxPaid, SelfAssessment.SavedData   ";
            strSql = strSql + " FROM TaxReturn INNER JOIN SelfAssessment ON TaxReturn.TaxReturnId = SelfAssessment.TaxReturnId ";
            // The year and client id are ints turned into text with ToString, so the filter holds
            // only digits; for example year 2015 and client 42 give "WHERE TaxReturn.Taxyear =
            // 2015 AND TaxReturn.Clientid= 42".
            strSql = strSql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // These are declared outside the try so that the finally block can release whichever
            // of them was created before an exception.
            OleDbConnection MELRILIXConn = null;
            OleDbDataAdapter MELRILIXDataAdapter = null;
            // The table is created before the try so that it exists, possibly empty, when the
            // write phase loops over it; a query matching nothing leaves it with no rows and the
            // loop writes nothing.
            DataTable MELRILIXDataTable = new DataTable();
            try
            {
                MELRILIXConn = new OleDbConnection(strMELRILIXConnectionString);
                MELRILIXDataAdapter = new OleDbDataAdapter();
                MELRILIXDataAdapter.SelectCommand = new OleDbCommand(strSql, MELRILIXConn);
                // Fill opens and closes the connection itself. If the read fails, the error is
                // written to the import log and nothing is written.
                MELRILIXDataAdapter.Fill(MELRILIXDataTable);
            }
            catch (Exception e)
            {
                // The read failure has its own log prefix, so the log shows whether the source
                // read or the target write went wrong.
                WriteToLogFile("IT-Self-Assessment read failed: " + e.Message);
                // Returning here skips the write phase entirely, and -1 tells the caller this
                // section was not imported.
                return -1;
            }
            finally
            {
                // The adapter is disposed and the connection closed even after a failed read; the
                // null checks cover an exception thrown before either object was constructed.
                if (MELRILIXDataAdapter != null)
                {
                    MELRILIXDataAdapter.Dispose();
                }
                if (MELRILIXConn != null)
                {
                    MELRILIXConn.Close();
                }
            }

            // Declared outside the try so that the finally block can dispose the command and close
            // the connection on every exit path.
            SqlConnection thisConnection = null;
            SqlCommand thisCommand = null;
            string strUpdate = "";
            try
            {
                // One SQL Server connection is opened and shared by every row's command, with no
                // transaction, so rows written before a failure stay written when the catch
                // returns -1.
                thisConnection = new SqlConnection(BriteRel.ConnectionString);
                thisConnection.Open();
                thisCommand = new SqlCommand();
                thisCommand.Connection = thisConnection;

                // Every row targets the same client and year id, so the first row may insert and
                // any later row finds that record and updates it; with several source rows, the
                // last row's values are the ones left.
                foreach (DataRow row in MELRILIXDataTable.Rows)
                {

                    strUpdate = "";
                    // When either target id is zero or negative every row is skipped, yet the loop
                    // still ends in the "Imported" log line and a return of 0.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // check records created                        
                        if (RelateFunctions.GetRecordCount("PTaxSelfAssessment", "where clientid= "
                                                            + intPTAXClientID.ToString()
                                                            + " and ptaxyearid="
                                                            + intPTAXYearID.ToString()) > 0)
                        {
                            // An existing PTaxSelfAssessment row for this client and year is
                            // overwritten in place, agreement fields included, so running the
                            // import twice leaves one row rather than two.
                            strUpdate = "Update PTaxSelfAssessment Set ";
                            strUpdate += "selfamtincomeorprofit =   @selfamtincomeorprofit,  selfincometaxcharge =   @selfincometaxcharge ,  selfusccharge =   @selfusccharge , selfuscchargespouse =   @selfuscchargespouse , selfprsicharge =   @selfprsicharge , selfprsichargespouse =   @selfprsichargespouse, ";
                            strUpdate += "selftaxpayablebeforeinterimrefunds =   @selftaxpayablebeforeinterimrefunds ,selfinterimrefunds =   @selfinterimrefunds , selfamtsurchargedue =   @selfamtsurchargedue , selfamttaxpaiddirect =   @selfamttaxpaiddirect , selfamtlptsurchargedue =   @selfamtlptsurchargedue, ";
                            strUpdate += "agreewithfigures = @agreewithfigures ,  declareselfassessment = @declareselfassessment ,reasonfordisagreeing = @reasonfordisagreeing  , Selftotaltaxcharge = @Selftotaltaxcharge ";
                            strUpdate += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            // With no existing row a new one is inserted, carrying ClientID and
                            // PTaxYearID alongside the same fifteen value columns the update sets.
                            strUpdate = "Insert into PTaxSelfAssessment(ClientID, PTaxYearID, ";
                            strUpdate += "selfamtincomeorprofit ,  selfincometaxcharge ,  selfusccharge , selfuscchargespouse , selfprsicharge , selfprsichargespouse , ";
                            strUpdate += "selftaxpayablebeforeinterimrefunds ,selfinterimrefunds , selfamtsurchargedue , selfamttaxpaiddirect , selfamtlptsurchargedue, ";
                            strUpdate += "agreewithfigures ,  declareselfassessment ,reasonfordisagreeing , Selftotaltaxcharge)";
                            strUpdate += "Values(@ClientID, @PTaxYearID, ";
                            strUpdate += "@selfamtincomeorprofit ,  @selfincometaxcharge ,  @selfusccharge , @selfuscchargespouse , @selfprsicharge , @selfprsichargespouse , ";
                            strUpdate += "@selftaxpayablebeforeinterimrefunds ,@selfinterimrefunds , @selfamtsurchargedue , @selfamttaxpaiddirect , @selfamtlptsurchargedue, ";
                            strUpdate += "@agreewithfigures ,  @declareselfassessment ,@reasonfordisagreeing , @Selftotaltaxcharge) SELECT @@IDENTITY AS ID ";
                        }

                        // The command object is reused for every row, so its parameter list is
                        // emptied first; otherwise the previous row's parameters would still be
                        // attached when this row's are added.
                        thisCommand.Parameters.Clear();
                        // Both statement forms use the same parameter names, so the single block
                        // of parameters below serves either the update or the insert.
                        thisCommand.CommandText = strUpdate;
                        AddIntParameter(thisCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(thisCommand, "@PTaxYearID", intPTAXYearID);

                        // Each source column goes through SetDoubleValue, so a DBNull or
                        // non-numeric cell is stored as 0 instead of failing the row.
                        AddDblParameter(thisCommand, "@selfamtincomeorprofit", SetDoubleValue(row["Income"]));
                        AddDblParameter(thisCommand, "@selfincometaxcharge", SetDoubleValue(row["IncomeTaxChargeable"]));
                        AddDblParameter(thisCommand, "@selfusccharge", SetDoubleValue(row["USCSelf"]));
                        AddDblParameter(thisCommand, "@selfuscchargespouse", SetDoubleValue(row["USCSpouse"]));
                        AddDblParameter(thisCommand, "@selfprsicharge", SetDoubleValue(row["PRSISelf"]));
                        AddDblParameter(thisCommand, "@selfprsichargespouse", SetDoubleValue(row["PRSISpouse"]));

                        // Source and target names differ from here on: TaxPayableBeforeOffset
                        // feeds selftaxpayablebeforeinterimrefunds, AmountOfRefund feeds
                        // selfinterimrefunds, and LTP feeds selfamtlptsurchargedue.
                        AddDblParameter(thisCommand, "@selftaxpayablebeforeinterimrefunds", SetDoubleValue(row["TaxPayableBeforeOffset"]));
                        AddDblParameter(thisCommand, "@selfinterimrefunds", SetDoubleValue(row["AmountOfRefund"]));
                        AddDblParameter(thisCommand, "@selfamtsurchargedue", SetDoubleValue(row["LateFilingSurcharge"]));                        
                        AddDblParameter(thisCommand, "@selfamtlptsurchargedue", SetDoubleValue(row["LTP"]));
                        AddDblParameter(thisCommand, "@selfamttaxpaiddirect", SetDoubleValue(row["TaxPaid"]));

                        // These three values are not read from the source: every written row gets
                        // "Yes" for agreement and declaration and an empty reason, replacing
                        // whatever an updated row held.
                        AddCharParameter(thisCommand, "@agreewithfigures", "Yes");
                        AddCharParameter(thisCommand, "@declareselfassessment", "Yes");
                        AddCharParameter(thisCommand, "@reasonfordisagreeing", "");                        

                        // The total charge is computed rather than read, as income tax chargeable
                        // plus both USC and both PRSI amounts; for example 10000 + 500 + 0 + 400 +
                        // 0 gives 10900, with any null column counting as 0 through
                        // SetDoubleValue.
                        AddDblParameter(thisCommand, "@Selftotaltaxcharge", SetDoubleValue(row["IncomeTaxChargeable"])
                                                                            + SetDoubleValue(row["USCSelf"])
                                                                            + SetDoubleValue(row["USCSpouse"])
                                                                            + SetDoubleValue(row["PRSISelf"])
                                                                            + SetDoubleValue(row["PRSISpouse"])
                                        );
                        // One statement runs per row; if it throws, control goes to the catch and
                        // the remaining rows are not written.
                        thisCommand.ExecuteNonQuery();                        
                    }


                }

                // Reached whenever the loop ends without an exception, including when the source
                // returned no rows or the target ids were not positive.
                WriteToLogFile("IT-Self-Assessment Imported");
            }
            catch (Exception e)
            {
                // Any failure in the write phase, such as a missing column, a failed Open or a SQL
                // error, is logged and reported as -1, and the finally block below still runs.
                string strErrorMessage = e.Message;
                WriteToLogFile("IT-Self-Assessment import failed: " + strErrorMessage);
                return -1;
            }
            finally
            {
                // The command is disposed and the connection closed whether the writes succeeded
                // or not; the null checks cover a failure in the connection constructor or in Open
                // before the command exists.
                if (thisCommand != null)
                {
                    thisCommand.Dispose();
                }
                if (thisConnection != null)
                {
                    thisConnection.Close();
                }
            }

            // The return value is 0 once the import has run without an exception.
            return 0;

        } 

        /// <summary>
        /// This procedure imports Personal tax from MELRILIX
        /// </summary>
        private int ImportPTAXSelfAssessmentCGT(int intMELRILIXClientID, int intTaxYear)
        {
            // The CGT section follows the same read-then-write shape as the income tax section,
            // reading SelfAssessmentCGT and writing PTaxSelfAssessmentCGT.
            string strMELRILIXConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" +
                                         "Jet OLEDB:Database Password=<database-password>;User ID=Admin;Password=;";


            string strSql;

            // Of these columns, ChargeableGains, TaxChargeable, TaxPayable, LateFilingSurcharge,
            // LTP, TaxPaid and TaxBalance are the ones read by name in the write loop.
            strSql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, SelfAssessmentCGT.ChargeableGains, SelfAssessmentCGT.TaxChargeable, SelfAssessmentCGT.TaxPayable, SelfAssessmentCGT.TaxPayableBeforeOffset, ";
            strSql += " SelfAssessmentCGT.LateFilingSurcharge, SelfAssessmentCGT.LTP, SelfAssessmentCGT.TaxPaid, SelfAssessmentCGT.TaxBalance ";
            strSql += " FROM TaxReturn INNER JOIN SelfAssessmentCGT ON TaxReturn.TaxReturnId = SelfAssessmentCGT.TaxReturnId ";
            // The same digit-only filter as the income tax query limits the rows to one source
            // client and tax year.
            strSql = strSql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection MELRILIXConn = null;
            OleDbDataAdapter MELRILIXDataAdapter = null;
            // Created before the try so that an empty result still gives the write loop a table
            // with no rows to walk.
            DataTable MELRILIXDataTable = new DataTable();
            try
            {
                MELRILIXConn = new OleDbConnection(strMELRILIXConnectionString);
                MELRILIXDataAdapter = new OleDbDataAdapter();
                MELRILIXDataAdapter.SelectCommand = new OleDbCommand(strSql, MELRILIXConn);
                // A failed read is written to the import log, and no CGT row is written.
                MELRILIXDataAdapter.Fill(MELRILIXDataTable);
            }
            catch (Exception e)
            {
                // A failed CGT read is logged under its own prefix and skips the write phase.
                WriteToLogFile("CGT-Self-Assessment read failed: " + e.Message);
                return -1;
            }
            finally
            {
                // The adapter and connection are released even when the read failed, with null
                // checks for objects never created.
                if (MELRILIXDataAdapter != null)
                {
                    MELRILIXDataAdapter.Dispose();
                }
                if (MELRILIXConn != null)
                {
                    MELRILIXConn.Close();
                }
            }

            SqlConnection thisConnection = null;
            SqlCommand thisCommand = null;
            string strUpdate = "";
            try
            {
                // A single connection serves every CGT row, and no transaction wraps the writes,
                // so a failure partway keeps the rows already written.
                thisConnection = new SqlConnection(BriteRel.ConnectionString);
                thisConnection.Open();
                thisCommand = new SqlCommand();
                thisCommand.Connection = thisConnection;

                // As in the income tax section, several source rows for one year end as one target
                // row holding the last row's values, because later rows take the update path.
                foreach (DataRow row in MELRILIXDataTable.Rows)
                {

                    strUpdate = "";
                    // A non-positive target id skips every row, yet the section still logs success
                    // and returns 0.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // check records created                        
                        if (RelateFunctions.GetRecordCount("PTaxSelfAssessmentCGT", "where clientid= "
                                                            + intPTAXClientID.ToString()
                                                            + " and ptaxyearid="
                                                            + intPTAXYearID.ToString()) > 0)
                        {
                            // Updating keeps a single CGT row per client and year; nine value
                            // columns are set, the same nine the insert below supplies.
                            strUpdate = "Update PTaxSelfAssessmentCGT Set selfamtchargeablegainscgt =   @selfamtchargeablegainscgt,  selftaxchargecgt =   @selftaxchargecgt , selftaxpayablecgt =   @selftaxpayablecgt ,  selfamtsurchargeduecgt =   @selfamtsurchargeduecgt ,  selfamtlptsurchargeduecgt =   @selfamtlptsurchargeduecgt , selfamttaxpaiddirectcgt =   @selfamttaxpaiddirectcgt, ";
                            strUpdate += "selfbalancetaxpayablecgt =   @selfbalancetaxpayablecgt ,  selfbalancetaxoverpaidcgt =   @selfbalancetaxoverpaidcgt , declareselfassessmentcgt =   @declareselfassessmentcgt  ";
                            strUpdate += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            // The insert adds ClientID and PTaxYearID to the nine value columns
                            // used by the update.
                            strUpdate = "Insert into PTaxSelfAssessmentCGT(ClientID, PTaxYearID, selfamtchargeablegainscgt ,  selftaxchargecgt , selftaxpayablecgt ,  selfamtsurchargeduecgt ,  selfamtlptsurchargeduecgt , selfamttaxpaiddirectcgt , ";
                            strUpdate += "selfbalancetaxpayablecgt ,  selfbalancetaxoverpaidcgt , declareselfassessmentcgt ) ";
                            strUpdate += "Values(@ClientID, @PTaxYearID, @selfamtchargeablegainscgt ,  @selftaxchargecgt , @selftaxpayablecgt ,  @selfamtsurchargeduecgt ,  @selfamtlptsurchargeduecgt , @selfamttaxpaiddirectcgt , ";
                            strUpdate += "@selfbalancetaxpayablecgt , @selfbalancetaxoverpaidcgt , @declareselfassessmentcgt ) SELECT @@IDENTITY AS ID ";
                        }

                        // Emptying the reused command's parameters keeps the previous row's values
                        // from being attached alongside this row's.
                        thisCommand.Parameters.Clear();
                        thisCommand.CommandText = strUpdate;
                        AddIntParameter(thisCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(thisCommand, "@PTaxYearID", intPTAXYearID);
                        // Chargeable gains, tax charged, tax payable, both surcharges and tax paid
                        // each map from one source column through SetDoubleValue, so a null source
                        // cell becomes 0.
                        AddDblParameter(thisCommand, "@selfamtchargeablegainscgt", SetDoubleValue(row["ChargeableGains"]));
                        AddDblParameter(thisCommand, "@selftaxchargecgt", SetDoubleValue(row["TaxChargeable"]));
                        AddDblParameter(thisCommand, "@selftaxpayablecgt", SetDoubleValue(row["TaxPayable"]));
                        AddDblParameter(thisCommand, "@selfamtsurchargeduecgt", SetDoubleValue(row["LateFilingSurcharge"]));
                        AddDblParameter(thisCommand, "@selfamtlptsurchargeduecgt", SetDoubleValue(row["LTP"]));
                        AddDblParameter(thisCommand, "@selfamttaxpaiddirectcgt", SetDoubleValue(row["TaxPaid"]));
                        // TaxBalance goes wholly into the balance-payable column while the
                        // overpaid column is always written as 0; for example a TaxBalance of 250
                        // is stored as 250 payable and 0 overpaid.
                        AddDblParameter(thisCommand, "@selfbalancetaxpayablecgt", SetDoubleValue(row["TaxBalance"]));
                        AddDblParameter(thisCommand, "@selfbalancetaxoverpaidcgt", 0);
                        // The declaration flag is set to "Yes" for every written row, whatever the
                        // source holds.
                        AddCharParameter(thisCommand, "@declareselfassessmentcgt", "Yes");
                        thisCommand.ExecuteNonQuery();
                    }


                }

                // Reached after the loop whether or not any row was written.
                WriteToLogFile("CGT-Self-Assessment Imported");
            }
            catch (Exception e)
            {
                string strErrorMessage = e.Message;
                // A failed CGT write is logged and reported as -1; rows written before the failure
                // are not undone.
                WriteToLogFile("CGT-Self-Assessment import failed: " + strErrorMessage);
                return -1;
            }
            finally
            {
                // The command and connection are released on every exit path, with null checks for
                // objects that were never created.
                if (thisCommand != null)
                {
                    thisCommand.Dispose();
                }
                if (thisConnection != null)
                {
                    thisConnection.Close();
                }
            }

            return 0;

        } 

        /// <summary>
        /// This procedure imports Personal tax from MELRILIX
        /// </summary>
        private int ImportPTAXPayment(int intMELRILIXClientID, int intTaxYear)
        {
            // The payment section reads TaxPayment with the same connection and filter pattern; of
            // the columns selected, the write below reads only PreliminaryTax and TaxPayable.
            string strMELRILIXConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strMELRILIXConnection + ";" +
                                         "Jet OLEDB:Database Password=<database-password>;User ID=Admin;Password=;";


            string strSql;

            strSql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, TaxPayment.AmountDemanded, TaxPayment.DateOfNotice, TaxPayment.SuggestedOnAccount, TaxPayment.ClientNotifiedDate,    ";
            strSql += " TaxPayment.LetterNumber, TaxPayment.TaxPayable, TaxPayment.TaxPaidAmount, TaxPayment.TaxPaidDate, TaxPayment.Operator, TaxPayment.Remarks, TaxPayment.PreliminaryTax,    ";
            strSql += " TaxPayment.PreliminaryCGT, TaxPayment.InitialPeriodPayment, TaxPayment.FinalperiodPayment, TaxPayment.BankAccount, TaxPayment.BankCode, TaxPayment.BankAccountSpouse, TaxPayment.BankCodeSpouse, TaxPayment.ShortNotice, TaxPayment.IbanSelf, TaxPayment.IbanSpouse, TaxPayment.BicSelf, TaxPayment.BicSpouse ";
            strSql += " FROM TaxReturn INNER JOIN TaxPayment ON TaxReturn.TaxReturnId = TaxPayment.TaxReturnId ";
            strSql = strSql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            OleDbConnection MELRILIXConn = null;
            OleDbDataAdapter MELRILIXDataAdapter = null;
            // Created before the try so that the write loop always has a table, empty if nothing
            // matched.
            DataTable MELRILIXDataTable = new DataTable();
            try
            {
                MELRILIXConn = new OleDbConnection(strMELRILIXConnectionString);
                MELRILIXDataAdapter = new OleDbDataAdapter();
                MELRILIXDataAdapter.SelectCommand = new OleDbCommand(strSql, MELRILIXConn);
                // A failed read is written to the import log, and no payment rows are written.
                MELRILIXDataAdapter.Fill(MELRILIXDataTable);
            }
            catch (Exception e)
            {
                // A failed payment read is logged under its own prefix, and the section returns -1
                // without inserting.
                WriteToLogFile("Payment read failed: " + e.Message);
                return -1;
            }
            finally
            {
                // The adapter and connection are released after the read whatever its outcome.
                if (MELRILIXDataAdapter != null)
                {
                    MELRILIXDataAdapter.Dispose();
                }
                if (MELRILIXConn != null)
                {
                    MELRILIXConn.Close();
                }
            }

            SqlConnection thisConnection = null;
            SqlCommand thisCommand = null;
            string strUpdate = "";
            try
            {
                // One connection carries both inserts, with no transaction between them.
                thisConnection = new SqlConnection(BriteRel.ConnectionString);
                thisConnection.Open();
                thisCommand = new SqlCommand();
                thisCommand.Connection = thisConnection;

                foreach (DataRow row in MELRILIXDataTable.Rows)
                {

                    strUpdate = "";
                    // Rows are only written when both target ids are positive, even though the ids
                    // used for insertion below come from BriteRel.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // Add an entry for the corresponding year
                        strUpdate = " INSERT INTO PTaxClientPayment ";
                        // There is no existence check here: each run inserts new PTaxClientPayment
                        // rows, so importing the same year again adds another pair unless the
                        // earlier rows were removed first, for example by DeleteTaxYear.
                        strUpdate += "(ClientID,PTaxYearID,TaxYear,PrelimTaxPaid,BalPaid) ";
                        strUpdate += "Values (@ClientID,@PTaxYearID,@TaxYear,@PrelimTaxPaid,@BalPaid) ";
                        // The command is new at this point, but clearing keeps the parameter list
                        // matched to this statement.
                        thisCommand.Parameters.Clear();
                        thisCommand.CommandText = strUpdate;
                        // The client and year ids come from BriteRel here, while the guard
                        // above tests intPTAXClientID and intPTAXYearID.
                        AddIntParameter(thisCommand, "@ClientID", BriteRel.ClientID);
                        AddIntParameter(thisCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                        // The first row is for the imported year itself; for example year 2015
                        // with PreliminaryTax 3000 and TaxPayable 1200 gives TaxYear 2015,
                        // PrelimTaxPaid 3000 and BalPaid 1200.
                        AddIntParameter(thisCommand, "@TaxYear", intTaxYear);
                        AddDblParameter(thisCommand, "@PrelimTaxPaid", SetDoubleValue(row["PreliminaryTax"]));
                        AddDblParameter(thisCommand, "@BalPaid", SetDoubleValue(row["TaxPayable"]));
                        thisCommand.ExecuteNonQuery();

                        // MELRILIX entry for the following year
                        thisCommand.Parameters.Clear();
                        // The same insert text runs again with freshly added parameters to add a
                        // row for the following year.
                        thisCommand.CommandText = strUpdate;
                        AddIntParameter(thisCommand, "@ClientID", BriteRel.ClientID);
                        AddIntParameter(thisCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                        // Continuing the example, the second row gets TaxYear 2016, PrelimTaxPaid
                        // 0 and BalPaid 1200 again, under the same PTaxYearID as the first.
                        AddIntParameter(thisCommand, "@TaxYear", intTaxYear + 1);
                        AddDblParameter(thisCommand, "@PrelimTaxPaid", 0);
                        AddDblParameter(thisCommand, "@BalPaid", SetDoubleValue(row["TaxPayable"]));
                        thisCommand.ExecuteNonQuery();

                        // Logged only after both inserts succeed, so an empty source or
                        // non-positive ids leave no "Payment Imported" entry while the method
                        // still returns 0.
                        WriteToLogFile("Payment Imported");
                        // Leaving after the first row that passes the guard caps each call at two
                        // inserted rows, however many TaxPayment rows matched.
                        break;  // assume one year for payment
                    }
                }

            }
            catch (Exception e)
            {
                // If the second insert fails, the first stays written and the section reports -1.
                string strErrorMessage = e.Message;
                WriteToLogFile("Payment import failed: " + strErrorMessage);
                return -1;
            }
            finally
            {
                // The command and connection are released whether the inserts succeeded or not.
                if (thisCommand != null)
                {
                    thisCommand.Dispose();
                }
                if (thisConnection != null)
                {
                    thisConnection.Close();
                }
            }

            return 0;

        } 

        //************************************************************************
        // Format double value if no value has value 0
        //************************************************************************
        private double SetDoubleValue(object Val)
        {
            // Starting at 0 makes 0 the result for any value that cannot be converted.
            double intValue = 0;
            try
            {
                intValue = Convert.ToDouble(Val);
            }
            catch
            {
                //There was an error converting the string.
            }

            // Because every failure collapses to 0, a caller cannot tell a real zero from a
            // missing or malformed value.
            return intValue;

        }

        /// <summary>
        /// Removes all rows for one client id and PTax year id from a fixed list of PTax tables,
        /// running the deletes one after another over a single connection opened once. There is no
        /// transaction and no return value: if a delete fails, the ones before it stay done, the
        /// rest do not run, and the failure reaches only the import log.
        /// </summary>
        private void DeleteTaxYear(int intClientID, int intYearID)
        {
            // Created outside the try, so it is never null in the finally block, and an exception
            // from the constructor leaves the method instead of being logged.
            SqlConnection thisConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand comDelete = null;
            string strDelete = "";
            try
            {
                // Delete all transactions for the year (Only since the data is imported)
                strDelete = "Delete From PTaxPersonalInfo Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                // One command object is built for the first delete and then pointed at each later
                // table by changing its CommandText.
                comDelete = new SqlCommand(strDelete, thisConnection);

                // Opened after the command is built and before the first delete, then kept open
                // for every delete until the finally block closes it.
                thisConnection.Open();
                comDelete.ExecuteNonQuery();

                // Each later block repeats the same client and year filter; a table with no
                // matching rows simply deletes nothing.
                strDelete = "Delete From PTaxChargeableAssets Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxIrishRentalIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxIrishOtherIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTaxExemptIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxSelfEmployedIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxPayeBikPensions Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxDirectorships Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxForeignIncome Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxForeignAccounts Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxForeignLifePolicies Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxOffShoreFunds Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxOtherOffShoreFunds Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTaxChargesDeduction Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxCapitalGains Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxPropertyBasedIncentive Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTaxRestrictionofReliefs Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxPersonalTaxCredits Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTAXAccountingYear Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTAXCalculations Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTAXWorkFlow Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxSchedule Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTaxBESCert2008 Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxFilmCert2008 Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxDeferredPayment2008 Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxElectionSection2008 Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxCapitalAcquisitions Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxDividends Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxIrishRentalSchedule Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                // Both rows the payment import inserts carry the same PTaxYearID, so this delete
                // removes the current-year and following-year payment rows together.
                strDelete = "Delete From PTaxClientPayment Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxSecheduleBankInterest Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxCapitalAllowancesSchedule Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxCapitalAllowancesScheduleDetail Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxAdjustedProfitsSchedule Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxInvestmentUndertakings Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                // With the self-assessment and CGT rows removed, a later import finds no existing
                // record and takes its insert path.
                strDelete = "Delete From PTaxSelfAssessment Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();

                strDelete = "Delete From PTaxSelfAssessmentCGT Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTaxCapitalGainsTaxation Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTaxPersonalTaxCreditsChild Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();


                strDelete = "Delete From PTAXAccountingYear Where ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intYearID.ToString();
                comDelete.Parameters.Clear();
                comDelete.CommandText = strDelete;
                comDelete.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // The error is logged but not rethrown, so the caller carries on as if every
                // delete had run.
                WriteToLogFile("Tax Year delete failed: " + e.Message);
            }
            finally
            {
                // The command is disposed and the connection closed whether the deletes finished
                // or stopped partway.
                if (comDelete != null)
                    comDelete.Dispose();
                if (thisConnection != null)
                    thisConnection.Close();
            }
        }

    }
}
