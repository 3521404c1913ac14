/*
 * Copies one client's tax-year data from the MELRILIX database into the PTAX record in
 * PTaxPayeBikPensions, through three separate imports: employment deductions, annuities and share
 * option disposals. Each import first reads the matching MELRILIX rows into a DataTable through an
 * OLE DB adapter. It then opens a SQL Server connection from BriteRel.ConnectionString and writes
 * the rows one at a time with a single reused SqlCommand. The target record is chosen by the
 * form's intPTAXClientID and intPTAXYearID, and RelateFunctions.GetRecordCount is asked before
 * each row whether that record exists, so the first row may insert it and later rows update it.
 * SelfOrSpouse 0 sends a row to the self columns and any other value to the spouse columns, and
 * errors on the SQL Server side are logged rather than thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Imports employment deductions for one client and tax year from the MELRILIX database into
        /// PTaxPayeBikPensions for the PTAX client and year held in intPTAXClientID and
        /// intPTAXYearID. Amounts are added to what the record already holds, so running the import
        /// twice for the same year counts the same deductions twice. It always returns 0, whether
        /// or not anything was written.
        /// </summary>
        int ImportPTAXPayeBikPensionAllowableDeductions(int intMELRILIXClientID, int intTaxYear)
        {
            // connection to MELRILIX Database
            string strConnection;
            // Builds an OLE DB connection string for the Jet provider with strMELRILIXConnection
            // as the data source; each import method builds the same string again.
            strConnection = @"Provider=Microsoft.Jet.OLEDB.4.0;";
            strConnection += @"Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            strConnection += @"User ID=Admin;Password=;";

            // SQL command for fill.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Employment.SelfOrSpouse, Employment.EmployerName, Employment.Earnings, Employment.PAYE, Employment.IsPublicOffice, Employment.Occupation, Employment.IsPensionable, Employment.RegisteredNumber,    ";
            strSQL += " Employment.Address, Employment.Relationship, Employment.TaxRefunded, Employment.Underpayment, Employment.EmploymentType, Employment.IsS825BLimited, Employment.Gross1, Employment.Gross2, Employment.Levy1, Employment.Levy2,  ";
            strSQL += " Employment.USCRelevantEmoulments, Employment.USCExcessBankRemuneration, Employment.USCRefundedPAYE, Employment.USCDeductedPAYE, Employment.FromYear, Employment.IsSARP, Employment.AmountSARP, Employment.IsFirstTime,  ";
            strSQL += " EmploymentDeduction.DeductionType, EmploymentDeduction.Description, EmploymentDeduction.Amount, EmploymentDeduction.SubType, EmploymentDeduction.DeductedFromSalary, EmploymentDeduction.PriorYearClaim, EmploymentDeduction.NextYearPaid, ";
            strSQL += " EmploymentDeduction.Unrelieved, EmploymentDeduction.PreApprovedScheme, EmploymentDeduction.OrdinaryContributions ";
            strSQL += " FROM (TaxReturn INNER JOIN Employment ON TaxReturn.TaxReturnId = Employment.TaxReturnId) INNER JOIN EmploymentDeduction ON Employment.EmploymentId = EmploymentDeduction.EmploymentId ";
            // The filter appends the two integer arguments as text. Both joins are inner, so the
            // query returns one row per deduction of each employment on that return, and an
            // employment with no deductions gives no rows.
            strSQL += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Make connection to MELRILIX
            OleDbConnection ODBCCon = null;
            OleDbDataAdapter ODBCAdapt = null;
            DataTable MELRILIX_DataTable = new DataTable();
            // Any failure while reading MELRILIX is swallowed and the method returns without
            // touching the PTAX record, so the totals and the contribution resets further down
            // do not run.
            try
            {
                ODBCCon = new OleDbConnection(strConnection);
                ODBCAdapt = new OleDbDataAdapter();
                ODBCAdapt.SelectCommand = new OleDbCommand(strSQL, ODBCCon);
                // DataAdapter.Fill opens the connection when it is closed and closes it again
                // afterwards, which is why no Open call comes before it.
                ODBCAdapt.Fill(MELRILIX_DataTable);

            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {

                // This finally block runs even when the catch above returns, so the adapter and
                // connection are released on both the success path and the failure path.
                if (ODBCAdapt != null)
                {
                    ODBCAdapt.Dispose();
                }
                if (ODBCCon != null)
                {
                    // Fill has normally closed the connection already. This Close covers a failure
                    // after the connection was opened, and closing a closed OleDbConnection does
                    // nothing.
                    ODBCCon.Close();
                }
            }


            // open connection
            SqlConnection cnn = null;
            SqlCommand cmm = null;
            string strSQLConnection = "";
            // dblTotal and dblTotalSpouse add up only expense (type 0) and allowance (type 1)
            // amounts for each person; type 2 contributions are never added to them. After the
            // loop they decide whether the contribution columns are reset.
            double dblTotal = 0;
            double dblTotalSpouse = 0;
            try
            {

                // connection to PTAX Database
                cnn = new SqlConnection(BriteRel.ConnectionString);
                // The connection is opened here explicitly because ExecuteNonQuery needs an open
                // connection, unlike the adapter's Fill above.
                cnn.Open();

                // declare command
                cmm = new SqlCommand();
                cmm.Connection = cnn;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());


                // Each deduction row runs one statement. An empty table skips the loop, but the
                // totals update and both contribution resets after the loop still run.
                foreach (DataRow PTAXOEInfo in MELRILIX_DataTable.Rows)
                {
                    // When either PTAX id is zero or below, every row is skipped, but the
                    // statements after the loop still run with those ids.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is taken again for each row. If no record exists, the first
                        // row inserts it and every later row finds it and adds to it. Example: on
                        // a fresh record, three self expense rows of 100, 50 and 25 leave
                        // expensesself at 175.
                        if (RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Any SelfOrSpouse other than 0, such as 1, picks the spouse
                            // statement. The same test is repeated below to choose the parameters,
                            // so a row's statement and its parameters always refer to the same
                            // person.
                            if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                            {
                                 // Only self columns appear in this update, so a self row never
                                 // changes the spouse figures. totaldirself grows by the same
                                 // amount as whichever single column matches the row's type.
                                 strSQLConnection = " Update PTaxPayeBikPensions set expensesself= expensesself + @expensesself,contributionsself=contributionsself + @contributionsself ,allowancesself = allowancesself + @allowancesself,totaldirself=totaldirself + @totaldirself  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                 strSQLConnection = " Update PTaxPayeBikPensions set expensesspouse=expensesspouse + @expensesspouse, contributionsspouse = contributionsspouse + @contributionsspouse ,allowancesspouse =allowancesspouse + @allowancesspouse , totaldirspouse= totaldirspouse + @totaldirspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                            {
                                // A new record receives only ClientID, PTaxYearID and the four
                                // self columns. Every other column, including the spouse ones, is
                                // left to the table's defaults.
                                strSQLConnection = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,expensesself,contributionsself,allowancesself,totaldirself) values ";
                                strSQLConnection += " (@ClientID,@PTaxYearID,@expensesself,@contributionsself,@allowancesself,@totaldirself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQLConnection = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,expensesspouse,contributionsspouse,allowancesspouse,totaldirspouse) values ";
                                strSQLConnection += " (@ClientID,@PTaxYearID,@expensesspouse,@contributionsspouse,@allowancesspouse,@totaldirspouse) SELECT @@IDENTITY AS ID";
                            }
                        }


                        // clear parameters
                        cmm.Parameters.Clear();
                        // The same SqlCommand is reused for every row and for the statements after
                        // the loop. Without clearing, the previous row's parameters would stay on
                        // the command next to the new ones.
                        cmm.CommandText = strSQLConnection;
                        // values
                        AddIntParameter(cmm, "@ClientID", intPTAXClientID);
                        // These ids come from the form's fields, not from the method arguments;
                        // the arguments only select the MELRILIX rows.
                        AddIntParameter(cmm, "@PTaxYearID", intPTAXYearID);
                        // Each DeductionType fills one of the three amount parameters and sets the
                        // rest to 0, so the additive update only changes the matching column.
                        // @totaldirself is supplied by the branch that matches DeductionType, or as 0 otherwise.
                        if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                        {
                            // For types 0, 1 and 2, exactly one of the three checks below is true,
                            // so @totaldirself is added once. For any other type, the range check
                            // at the end adds it as 0, and the row adds nothing to an existing
                            // record or inserts a record of zeros.
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) == 0)
                            {
                                AddDblParameter(cmm, "@expensesself", SetDoubleValue(PTAXOEInfo["Amount"]));
                                AddDblParameter(cmm, "@totaldirself", SetDoubleValue(PTAXOEInfo["Amount"]));
                                dblTotal = dblTotal + SetDoubleValue(PTAXOEInfo["Amount"]);
                            }
                            else
                            {
                                AddDblParameter(cmm, "@expensesself", 0);
                            }
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) == 1)
                            {
                                AddDblParameter(cmm, "@allowancesself", SetDoubleValue(PTAXOEInfo["Amount"]));
                                AddDblParameter(cmm, "@totaldirself", SetDoubleValue(PTAXOEInfo["Amount"]));
                                dblTotal = dblTotal + SetDoubleValue(PTAXOEInfo["Amount"]);
                            }
                            else
                            {
                                AddDblParameter(cmm, "@allowancesself", 0);
                            }
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) == 2)
                            {
                                // Contributions combine Amount with NextYearPaid. Amount 100 with
                                // NextYearPaid 40 adds 140 to both contributionsself and
                                // totaldirself, and dblTotal stays unchanged.
                                AddDblParameter(cmm, "@contributionsself", SetDoubleValue(PTAXOEInfo["Amount"]) + SetDoubleValue(PTAXOEInfo["NextYearPaid"]));
                                AddDblParameter(cmm, "@totaldirself", SetDoubleValue(PTAXOEInfo["Amount"]) + SetDoubleValue(PTAXOEInfo["NextYearPaid"]));
                            }
                            else
                            {
                                AddDblParameter(cmm, "@contributionsself", 0);
                            }
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) < 0 || SetIntegerValue(PTAXOEInfo["DeductionType"]) > 2)
                            {
                                AddDblParameter(cmm, "@totaldirself", 0);
                            }


                        }
                        else
                        {
                            // Mirrors the self branch column for column, filling the spouse
                            // parameters and dblTotalSpouse instead.
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) == 0)
                            {
                                AddDblParameter(cmm, "@expensesspouse", SetDoubleValue(PTAXOEInfo["Amount"]));
                                AddDblParameter(cmm, "@totaldirspouse", SetDoubleValue(PTAXOEInfo["Amount"]));
                                dblTotalSpouse = dblTotalSpouse + SetDoubleValue(PTAXOEInfo["Amount"]);
                            }
                            else
                            {
                                AddDblParameter(cmm, "@expensesspouse", 0);
                            }
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) == 1)
                            {
                                AddDblParameter(cmm, "@allowancesspouse", SetDoubleValue(PTAXOEInfo["Amount"]));
                                AddDblParameter(cmm, "@totaldirspouse", SetDoubleValue(PTAXOEInfo["Amount"]));
                                dblTotalSpouse = dblTotalSpouse + SetDoubleValue(PTAXOEInfo["Amount"]);
                            }
                            else
                            {
                                AddDblParameter(cmm, "@allowancesspouse", 0);
                            }
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) == 2)
                            {
                                AddDblParameter(cmm, "@contributionsspouse", SetDoubleValue(PTAXOEInfo["Amount"]) + SetDoubleValue(PTAXOEInfo["NextYearPaid"]));
                                AddDblParameter(cmm, "@totaldirspouse", SetDoubleValue(PTAXOEInfo["Amount"]) + SetDoubleValue(PTAXOEInfo["NextYearPaid"]));
                            }
                            else
                            {
                                AddDblParameter(cmm, "@contributionsspouse", 0);
                            }
                            // For spouse rows whose DeductionType is outside 0 to 2, this supplies
                            // the @totaldirspouse parameter that no branch above added, so the
                            // statement has every parameter it names.
                            if (SetIntegerValue(PTAXOEInfo["DeductionType"]) < 0 || SetIntegerValue(PTAXOEInfo["DeductionType"]) > 2)
                            {
                                AddDblParameter(cmm, "@totaldirspouse", 0);
                            }

                        }


                        // Each row is written as soon as its parameters are set, with no enclosing
                        // transaction. If a later row fails, the amounts from the rows before it
                        // stay in the record.
                        cmm.ExecuteNonQuery();
                    }
                }


                // Recomputes the stored totals from the columns now in the record. The
                // contribution part comes from contriballowableself and contriballowablespouse,
                // which this method does not write. Example: expensesself 200, allowancesself 50
                // and contriballowableself 0 give totalself 250.
                strSQLConnection = " Update PTaxPayeBikPensions set  totalself = expensesself + contriballowableself + allowancesself , totalspouse = expensesspouse + allowancesspouse + contriballowablespouse   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                cmm.Parameters.Clear();
                cmm.CommandText = strSQLConnection;
                // values
                AddIntParameter(cmm, "@ClientID", intPTAXClientID);
                AddIntParameter(cmm, "@PTaxYearID", intPTAXYearID);
                // Runs once after the loop, even when no rows were imported. It updates both the
                // self total and the spouse total, whichever person the rows belonged to.
                cmm.ExecuteNonQuery();



                // When this import's self expenses and allowances sum to zero or less,
                // contributionsself is set to 0, which also removes contributions added above.
                // totaldirself keeps them. Example: a single type 2 row of 150 raises
                // contributionsself and totaldirself by 150, then this step sets contributionsself
                // back to 0.
                if (dblTotal <= 0)
                {
                    strSQLConnection = " Update PTaxPayeBikPensions set   contributionsself =0  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    cmm.Parameters.Clear();
                    cmm.CommandText = strSQLConnection;
                    AddIntParameter(cmm, "@ClientID", intPTAXClientID);
                    AddIntParameter(cmm, "@PTaxYearID", intPTAXYearID);
                    cmm.ExecuteNonQuery();
                }

                // Applies the same rule to the spouse, decided by dblTotalSpouse alone, so an
                // import with only self rows sets contributionsspouse to 0.
                if (dblTotalSpouse <= 0)
                {
                    strSQLConnection = " Update PTaxPayeBikPensions set    contributionsspouse =0  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    cmm.Parameters.Clear();
                    cmm.CommandText = strSQLConnection;
                    AddIntParameter(cmm, "@ClientID", intPTAXClientID);
                    AddIntParameter(cmm, "@PTaxYearID", intPTAXYearID);
                    cmm.ExecuteNonQuery();
                }



            }
            catch (Exception ex)
            {
                // Only the message is logged. The caller gets 0 just as on success, so the return
                // value cannot tell a failed import from a finished one.
                WriteToLogFile("PAYE/BIK/Pension allowable deductions import failed: " + ex.Message);
            }
            finally
            {
                // dispose objects
                if (cmm != null)
                {
                    // The command is disposed before the connection is closed, and both happen
                    // whether or not a write failed.
                    cmm.Dispose();
                }
                if (cnn != null)
                {
                    cnn.Close();
                }
            }

            return 0;
        }








        /// <summary>
        /// Imports annuities for one client and tax year from MELRILIX into the annuity pension columns
        /// of PTaxPayeBikPensions. It uses the same insert-or-add pattern as the employment
        /// deductions import and always returns 0.
        /// </summary>
        int ImportPTAXPayeBikPensionAnnuity(int intMELRILIXClientID, int intTaxYear)
        {
            // connection to MELRILIX Database
            string strConnection;
            strConnection = @"Provider=Microsoft.Jet.OLEDB.4.0;";
            strConnection += @"Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            strConnection += @"User ID=Admin;Password=;";

            // SQL command for fill.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Annuity.SelfOrSpouse, Annuity.Description, Annuity.Income, Annuity.Tax   ";
            strSQL += " FROM TaxReturn INNER JOIN Annuity ON TaxReturn.TaxReturnId = Annuity.TaxReturnId ";
            // The inner join on TaxReturnId returns one row per annuity on the matching return,
            // with its SelfOrSpouse, Income and Tax.
            strSQL += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Make connection to MELRILIX
            OleDbConnection ODBCCon = null;
            OleDbDataAdapter ODBCAdapt = null;
            DataTable MELRILIX_DataTable = new DataTable();
            // Unlike the deductions import, a read failure here is swallowed and the method
            // carries on with the table as it stands. It still opens the PTAX connection and
            // writes whatever rows the table holds, which is none if the MELRILIX connection could
            // not be opened.
            try
            {
                ODBCCon = new OleDbConnection(strConnection);
                ODBCAdapt = new OleDbDataAdapter();
                ODBCAdapt.SelectCommand = new OleDbCommand(strSQL, ODBCCon);
                ODBCAdapt.Fill(MELRILIX_DataTable);

            }
            catch (Exception)
            {
            }
            finally
            {

                if (ODBCAdapt != null)
                {
                    ODBCAdapt.Dispose();
                }
                if (ODBCCon != null)
                {
                    ODBCCon.Close();
                }
            }


            // open connection
            SqlConnection cnn = null;
            SqlCommand cmm = null;
            string strSQLConnection = "";
            try
            {

                // connection to PTAX Database
                cnn = new SqlConnection(BriteRel.ConnectionString);
                cnn.Open();

                // declare command
                cmm = new SqlCommand();
                cmm.Connection = cnn;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());


                // Each annuity row becomes one statement. With no rows nothing is written, because
                // this import has no totals step after the loop.
                foreach (DataRow PTAXOEInfo in MELRILIX_DataTable.Rows)
                {

                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // As in the deductions import, the first row may insert the record and
                        // later rows add to it. Two self annuities with Tax 300 and 200 give
                        // annuitypensionself 500 on a new record, or raise an existing value by
                        // 500.
                        if (RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                            {
                                strSQLConnection = " Update PTaxPayeBikPensions set annuitypensionself=annuitypensionself + @annuitypensionself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQLConnection = " Update PTaxPayeBikPensions set annuitypensionspouse=annuitypensionspouse + @annuitypensionspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                            {
                                // The insert sets only this person's single annuity column, and
                                // every other column takes the table's defaults.
                                strSQLConnection = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,annuitypensionself) values ";
                                strSQLConnection += " (@ClientID,@PTaxYearID,@annuitypensionself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQLConnection = " Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,annuitypensionspouse) values ";
                                strSQLConnection += " (@ClientID,@PTaxYearID,@annuitypensionspouse) SELECT @@IDENTITY AS ID";
                            }
                        }

                        // clear parameters
                        cmm.Parameters.Clear();
                        cmm.CommandText = strSQLConnection;
                        // values
                        AddIntParameter(cmm, "@ClientID", intPTAXClientID);
                        AddIntParameter(cmm, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                        {
                            // The annuity pension columns are filled from the MELRILIX Tax column, not
                            // from Income.
                            AddDblParameter(cmm, "@annuitypensionself", SetDoubleValue(PTAXOEInfo["Tax"]));
                        }
                        else
                        {
                            AddDblParameter(cmm, "@annuitypensionspouse", SetDoubleValue(PTAXOEInfo["Tax"]));
                        }

                        // Each row is written on its own with no transaction, so rows written
                        // before a failure stay in the record.
                        cmm.ExecuteNonQuery();
                    }


                }


            }
            catch (Exception ex)
            {
                // Logs the message and falls through to return 0, the same value as a successful
                // run.
                WriteToLogFile("PAYE/BIK/Pension annuity import failed: " + ex.Message);
            }
            finally
            {
                // dispose objects
                if (cmm != null)
                {
                    cmm.Dispose();
                }
                if (cnn != null)
                {
                    cnn.Close();
                }
            }

            return 0;
        }







        /// <summary>
        /// Imports share option disposals for one client and tax year from MELRILIX into
        /// PTaxPayeBikPensions. Unlike the other two imports, its update replaces the values
        /// instead of adding to them. It always returns 0.
        /// </summary>
        int ImportPTAXPayeBikPensionShareOptionDisposal(int intMELRILIXClientID, int intTaxYear)
        {
            // connection to MELRILIX Database
            string strConnection;
            strConnection = @"Provider=Microsoft.Jet.OLEDB.4.0;";
            strConnection += @"Data Source=" + strMELRILIXConnection + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
            strConnection += @"User ID=Admin;Password=;";

            // SQL command for fill.
            string strSQL = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ShareOptionDisposal.SelfOrSpouse, ShareOptionDisposal.NumberOfShares, ShareOptionDisposal.Description, ShareOptionDisposal.Chargeable, ShareOptionDisposal.TaxDue, ShareOptionDisposal.IsS03Election,  ";
            strSQL += " ShareOptionDisposal.CompanyName, ShareOptionDisposal.DateOriginallyExercised, ShareOptionDisposal.DateSold, ShareOptionDisposal.OriginalMarketValue, ShareOptionDisposal.CurrentMarketValue, ShareOptionDisposal.NetGain,  ";
            strSQL += " ShareOptionDisposal.DateExercised, ShareOptionDisposal.SharesDisposed, ShareOptionDisposal.SharesRetained, ShareOptionDisposal.Balance  FROM TaxReturn INNER JOIN ShareOptionDisposal ON TaxReturn.TaxReturnId = ShareOptionDisposal.TaxReturnId ";
            // Returns one row per share option disposal on the matching return. Of the fields
            // read, only eight plus SelfOrSpouse feed the PTAX parameters below.
            strSQL += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            // Make connection to MELRILIX
            OleDbConnection ODBCCon = null;
            OleDbDataAdapter ODBCAdapt = null;
            DataTable MELRILIX_DataTable = new DataTable();
            // A read failure is swallowed as in the annuity import, and the method continues with
            // the table as it stands.
            try
            {
                ODBCCon = new OleDbConnection(strConnection);
                ODBCAdapt = new OleDbDataAdapter();
                ODBCAdapt.SelectCommand = new OleDbCommand(strSQL, ODBCCon);
                ODBCAdapt.Fill(MELRILIX_DataTable);

            }
            catch (Exception)
            {
            }
            finally
            {

                if (ODBCAdapt != null)
                {
                    ODBCAdapt.Dispose();
                }
                if (ODBCCon != null)
                {
                    ODBCCon.Close();
                }
            }


            // open connection
            SqlConnection cnn = null;
            SqlCommand cmm = null;
            string strSQLConnection = "";
            try
            {

                // connection to PTAX Database
                cnn = new SqlConnection(BriteRel.ConnectionString);
                cnn.Open();

                // declare command
                cmm = new SqlCommand();
                cmm.Connection = cnn;

                RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());


                foreach (DataRow PTAXOEInfo in MELRILIX_DataTable.Rows)
                {

                    // Because this update overwrites rather than adds, when several disposals
                    // belong to the same person only the last row read remains. Two self disposals
                    // of 100 and then 200 shares leave disposedself at 200.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        if (RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                            {
                                // Each listed column is assigned straight from its parameter.
                                // Values from earlier rows or earlier imports for this person are
                                // replaced, and the other person's columns are left as they were.
                                strSQLConnection = " Update PTaxPayeBikPensions set disposedself=@disposedself, deferredchargeableself=@deferredchargeableself, amtitpaymentself=@amtitpaymentself , ";
                                strSQLConnection += " dateshareoptionexcercisedself=@dateshareoptionexcercisedself, dateexcercisedself=@dateexcercisedself, datesaleself=@datesaleself, mvsharesperiodbself=@mvsharesperiodbself, ";
                                strSQLConnection += " aggnetgainsself=@aggnetgainsself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQLConnection = " Update PTaxPayeBikPensions set disposedspouse=@disposedspouse, deferredchargeablespouse=@deferredchargeablespouse, amtitpaymentspouse=@amtitpaymentspouse , ";
                                strSQLConnection += " dateshareoptionexcercisedspouse=@dateshareoptionexcercisedspouse, dateexcercisedspouse=@dateexcercisedspouse, datesalespouse=@datesalespouse, mvsharesperiodbspouse=@mvsharesperiodbspouse, ";
                                strSQLConnection += " aggnetgainsspouse=@aggnetgainsspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else
                        {
                            if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                            {
                                // Apart from the two ids, the inserted record holds only this
                                // person's eight share option columns.
                                strSQLConnection = " Insert into PTaxPayeBikPensions (ClientID, PTaxYearID, disposedself, deferredchargeableself, amtitpaymentself, dateshareoptionexcercisedself, ";
                                strSQLConnection += " dateexcercisedself, datesaleself, mvsharesperiodbself, aggnetgainsself) Values (@ClientID, @PTaxYearID, ";
                                strSQLConnection += " @disposedself, @deferredchargeableself, @amtitpaymentself, @dateshareoptionexcercisedself,@dateexcercisedself, @datesaleself, ";
                                strSQLConnection += " @mvsharesperiodbself, @aggnetgainsself) SELECT @@IDENTITY as ID";
                            }
                            else
                            {
                                strSQLConnection = " Insert into PTaxPayeBikPensions (ClientID, PTaxYearID, disposedspouse, deferredchargeablespouse, amtitpaymentspouse, dateshareoptionexcercisedspouse, ";
                                strSQLConnection += " dateexcercisedspouse, datesalespouse, mvsharesperiodbspouse, aggnetgainsspouse) Values (@ClientID, @PTaxYearID, ";
                                strSQLConnection += " @disposedspouse, @deferredchargeablespouse, @amtitpaymentspouse, @dateshareoptionexcercisedspouse,@dateexcercisedspouse, @datesalespouse, ";
                                strSQLConnection += " @mvsharesperiodbspouse, @aggnetgainsspouse) SELECT @@IDENTITY as ID";
                            }
                        }

                        // clear parameters
                        cmm.Parameters.Clear();
                        cmm.CommandText = strSQLConnection;
                        // values
                        AddIntParameter(cmm, "@ClientID", intPTAXClientID);
                        AddIntParameter(cmm, "@PTaxYearID", intPTAXYearID);
                        if (SetIntegerValue(PTAXOEInfo["SelfOrSpouse"]) == 0)
                        {
                            // NumberOfShares feeds disposedself, Chargeable feeds
                            // deferredchargeableself and TaxDue feeds amtitpaymentself.
                            AddDblParameter(cmm, "@disposedself", SetDoubleValue(PTAXOEInfo["NumberOfShares"]));
                            AddDblParameter(cmm, "@deferredchargeableself", SetDoubleValue(PTAXOEInfo["Chargeable"]));
                            AddDblParameter(cmm, "@amtitpaymentself", SetDoubleValue(PTAXOEInfo["TaxDue"]));
                            // DateOriginallyExercised goes to dateshareoptionexcercisedself,
                            // DateExercised to dateexcercisedself and DateSold to datesaleself,
                            // each converted by SetDateTimeValue.
                            AddDateParameter(cmm, "@dateshareoptionexcercisedself", SetDateTimeValue(PTAXOEInfo["DateOriginallyExercised"]));
                            AddDateParameter(cmm, "@dateexcercisedself", SetDateTimeValue(PTAXOEInfo["DateExercised"]));
                            AddDateParameter(cmm, "@datesaleself", SetDateTimeValue(PTAXOEInfo["DateSold"]));
                            // Only OriginalMarketValue is stored. CurrentMarketValue,
                            // SharesDisposed, SharesRetained and Balance are read from MELRILIX but not
                            // written.
                            AddDblParameter(cmm, "@mvsharesperiodbself", SetDoubleValue(PTAXOEInfo["OriginalMarketValue"]));
                            
                            AddDblParameter(cmm, "@aggnetgainsself", SetDoubleValue(PTAXOEInfo["NetGain"]));
                        }
                        else
                        {
                            // Spouse rows use the same eight source fields, mapped to the matching
                            // spouse columns.
                            AddDblParameter(cmm, "@disposedspouse", SetDoubleValue(PTAXOEInfo["NumberOfShares"]));
                            AddDblParameter(cmm, "@deferredchargeablespouse", SetDoubleValue(PTAXOEInfo["Chargeable"]));
                            AddDblParameter(cmm, "@amtitpaymentspouse", SetDoubleValue(PTAXOEInfo["TaxDue"]));
                            AddDateParameter(cmm, "@dateshareoptionexcercisedspouse", SetDateTimeValue(PTAXOEInfo["DateOriginallyExercised"]));
                            AddDateParameter(cmm, "@dateexcercisedspouse", SetDateTimeValue(PTAXOEInfo["DateExercised"]));
                            AddDateParameter(cmm, "@datesalespouse", SetDateTimeValue(PTAXOEInfo["DateSold"]));
                            AddDblParameter(cmm, "@mvsharesperiodbspouse", SetDoubleValue(PTAXOEInfo["OriginalMarketValue"]));
                            
                            AddDblParameter(cmm, "@aggnetgainsspouse", SetDoubleValue(PTAXOEInfo["NetGain"]));

                        }


                        // Each disposal row is written immediately. Unlike the deductions import,
                        // nothing after the loop recomputes totals for these columns.
                        cmm.ExecuteNonQuery();
                    }
                }


            }
            catch (Exception ex)
            {
                // Logs the message only, and the caller still receives 0.
                WriteToLogFile("Share option disposal import failed: " + ex.Message);
            }
            finally
            {
                // dispose objects
                if (cmm != null)
                {
                    cmm.Dispose();
                }
                if (cnn != null)
                {
                    cnn.Close();
                }
            }

            return 0;
        }
    }
}
