/*
 * Copies one client's figures for one tax year from an OLE DB source database into SQL Server
 * tables, with one method per source table. Each method works in two phases: it reads the source
 * rows for the given source client id and year into an in-memory DataTable and closes the source,
 * then opens the SQL Server connection from BriteRel.ConnectionString and writes each row through
 * one reused parameterised command. Target rows are keyed by the class members intPTAXClientID and
 * intPTAXYearID, and nothing is written unless both are positive. Three methods add into the
 * single PTaxIrishOtherIncome row for that client and year, and whichever of them runs first
 * inserts that row. One method always inserts into PTaxSecheduleBankInterest, and one matches
 * PTaxInvestmentUndertakings rows by a running number kept for each person.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace Personal_TAX
{
	public partial class frmMELRILIX_Import : frm_Master
	{

        #region "Main Country Import Functions"

        /// <summary>
        /// Import the PTaxIrishOtherIncome table. This include 
		/// Dividends
		/// GovIncome
		/// Bills
		/// OtherIncome
        /// </summary>
        private Int32 ImportPTAXIrishRentalIncomeUnTaxed(Int32 intMELRILIXClientID, Int32 intTaxYear)
        {
            // Reads UntaxedIncome rows for the source client and year and folds each one into the
            // PTaxIrishOtherIncome row for the target client and year. SelfOrSpouse 0 selects the
            // self columns and any other value selects the spouse columns, while IncomeType
            // selects the column. The statement text and its parameters are chosen in two separate
            // branches, and those branches must stay in step.
            string strODBCConnectTransfer;
            // The source file comes from strMELRILIXConnection, and every import method here
            // builds this same connection string.
            strODBCConnectTransfer = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + strMELRILIXConnection + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD;" +
                "User ID=Admin;Password=;";
            // Both ids are Int32, so they are appended as plain digits. The join keeps only the
            // rows whose tax return matches both the year and the source client id.
            string strsql;
            strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, UntaxedIncome.SelfOrSpouse, UntaxedIncome.IncomeType, UntaxedIncome.Description, UntaxedIncome.Income  ";
            strsql = strsql + " FROM TaxReturn INNER JOIN UntaxedIncome ON TaxReturn.TaxReturnId = UntaxedIncome.TaxReturnId ";
            strsql = strsql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + "";

            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbDataAdapter adapter = null;
            // dt is created before the try so that the write phase can loop over it even when the
            // read fails. If opening the source fails, it has no rows and nothing is written.
            DataTable dt = new DataTable();
            try
            {
                conn = new System.Data.OleDb.OleDbConnection(strODBCConnectTransfer);
                adapter = new System.Data.OleDb.OleDbDataAdapter();
                adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strsql, conn);
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // explicit Open is needed. Every source row is held in memory before the target
                // database is touched.
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (adapter != null) { adapter.Dispose(); }
                // The source connection is closed here, before the SQL Server connection opens
                // below, so the read phase and the write phase never hold connections at the same
                // time.
                if (conn != null) { conn.Close(); }
            }


            // now add to the database -- get the new  one
            System.Data.SqlClient.SqlConnection sqlConn = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
            string strSql = "";
            try
            {
                sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                // One open connection and one command object serve every row, and only the command
                // text and parameters change from row to row.
                sqlConn.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;

                RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + "");
                foreach (DataRow dtRow in dt.Rows)
                {
                    strSql = "";
                    // The target ids are class members, not arguments. When either one is zero or
                    // negative, the loop still runs over every source row but writes nothing.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The existence check runs again for each row because a row inserted by an
                        // earlier source row must turn the later rows into updates. For example,
                        // with no target row yet, a self row of type 1 with 100 inserts
                        // govself=100. A spouse row of type 3 with 40 then finds that row and sets
                        // dividendsspouse to 0+40 in the same row.
                        if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + "") > 0)
                        {
                            if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Each IncomeType maps to its own column. The update adds to the
                                // stored amount, treating NULL as 0, so when two source rows share
                                // a type and person, their amounts add up. For example, 100 and
                                // then 250 gives 350.
                                if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 1) { strSql = " Update PTaxIrishOtherIncome set govself=ISNULL(govself,0)+@govself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 2) { strSql = " Update PTaxIrishOtherIncome set billsself=ISNULL(billsself,0)+@billsself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 3) { strSql = " Update PTaxIrishOtherIncome set dividendsself=ISNULL(dividendsself,0)+@dividendsself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 4) { strSql = " Update PTaxIrishOtherIncome set otherself=ISNULL(otherself,0)+@otherself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 5) { strSql = " Update PTaxIrishOtherIncome set amountself_S811=ISNULL(amountself_S811,0)+@amountself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                            }
                            else
                            {
                                // Any SelfOrSpouse value other than 0 lands here and is written to
                                // the spouse columns.
                                if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 1) { strSql = " Update PTaxIrishOtherIncome set govspouse=ISNULL(govspouse,0)+@govspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 2) { strSql = " Update PTaxIrishOtherIncome set billsspouse=ISNULL(billsspouse,0)+@billsspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 3) { strSql = " Update PTaxIrishOtherIncome set dividendsspouse=ISNULL(dividendsspouse,0)+@dividendsspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 4) { strSql = " Update PTaxIrishOtherIncome set otherspouse=ISNULL(otherspouse,0)+@otherspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                                else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 5) { strSql = " Update PTaxIrishOtherIncome set amountspouse_S811=ISNULL(amountspouse_S811,0)+@amountspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID "; }
                            }
                        }

                        else if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Inserts happen only when no target row exists yet for this client
                            // and year. The new row receives only this income type's column, and
                            // later rows fill the other columns through the update branch.
                            if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 1) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,govself) Values(@ClientID,@PTaxYearID,@govself) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 2) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,billsself) Values(@ClientID,@PTaxYearID,@billsself) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 3) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,dividendsself) Values(@ClientID,@PTaxYearID,@dividendsself) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 4) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,otherself) Values(@ClientID,@PTaxYearID,@otherself) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 5) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountself_S811) Values(@ClientID,@PTaxYearID,@amountself) Select @@IDENTITY as ID "; }

                        }
                        else
                        {
                            if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 1) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,govspouse) Values(@ClientID,@PTaxYearID,@govspouse) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 2) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,billsspouse) Values(@ClientID,@PTaxYearID,@billsspouse) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 3) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,dividendsspouse) Values(@ClientID,@PTaxYearID,@dividendsspouse) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 4) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,otherspouse) Values(@ClientID,@PTaxYearID,@otherspouse) Select @@IDENTITY as ID "; }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 5) { strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountspouse_S811) Values(@ClientID,@PTaxYearID,@amountspouse) Select @@IDENTITY as ID "; }
                        }

                        // The command is shared across rows and each row names its own value
                        // parameter, so the parameters from the previous row are removed before
                        // this row's parameters are added.
                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSql;

                        // Client and year are added for every row, even when no statement was
                        // chosen above.
                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);

                        if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Each parameter name must match the placeholder in the statement
                            // chosen above. Type 5 uses @amountself and @amountspouse, although
                            // the columns are amountself_S811 and amountspouse_S811.
                            if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 1) { AddDblParameter(sqlCmd, "@govself", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 2) { AddDblParameter(sqlCmd, "@billsself", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 3) { AddDblParameter(sqlCmd, "@dividendsself", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 4) { AddDblParameter(sqlCmd, "@otherself", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 5) { AddDblParameter(sqlCmd, "@amountself", SetDoubleValue(dtRow["Income"].ToString())); }
                        }
                        else
                        {
                            // This spouse branch mirrors the spouse statements above. Adding a
                            // type here means adding it to both the update and the insert branches
                            // as well.
                            if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 1) { AddDblParameter(sqlCmd, "@govspouse", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 2) { AddDblParameter(sqlCmd, "@billsspouse", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 3) { AddDblParameter(sqlCmd, "@dividendsspouse", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 4) { AddDblParameter(sqlCmd, "@otherspouse", SetDoubleValue(dtRow["Income"].ToString())); }
                            else if (SetIntegerValue(dtRow["IncomeType"].ToString()) == 5) { AddDblParameter(sqlCmd, "@amountspouse", SetDoubleValue(dtRow["Income"].ToString())); }
                        }

                        // An IncomeType outside 1 to 5 leaves strSql empty, so this check skips
                        // the row instead of running an empty command. For example, IncomeType 6
                        // writes nothing, although its client and year parameters were still
                        // added.
                        if (strSql.Trim().Length > 0)
                            sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any row leaves the foreach, so no later row is written, while
                // statements that already ran stay in the target.
                string strErr;
                strErr = ex.Message;
            }
            finally
            {
                // Disposal and close run in finally, whether the loop finished or stopped on an
                // exception.
                if (sqlCmd != null) { sqlCmd.Dispose(); }
                if (sqlConn != null) { sqlConn.Close(); }
            }

            // The return value is 0 on every path, whatever was or was not written.
            return 0;
        }

        /// <summary>
        /// Reads Distribution rows for the source client and year and inserts one
        /// PTaxSecheduleBankInterest row for each. No existence check is made, so every call adds
        /// rows rather than replacing them. Income becomes Gross, and SelfOrSpouse becomes the text
        /// Self for 0 or Spouse for any other value.
        /// </summary>
        private Int32 ImportPTAXIrishOtherIncomeIrishDepositeInterestSchedule(Int32 intMELRILIXClientID, Int32 intTaxYear)
        {
            string strODBCConnectTransfer;
            strODBCConnectTransfer = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + strMELRILIXConnection + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD;" +
                "User ID=Admin;Password=;";
            string strsql;
            // Only Description, Income and SelfOrSpouse from this selection reach the target
            // below.
            strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Distribution.SelfOrSpouse, Distribution.DistributionType, Distribution.Description, Distribution.Income, Distribution.Tax   ";
            strsql = strsql + " FROM TaxReturn INNER JOIN Distribution ON TaxReturn.TaxReturnId = Distribution.TaxReturnId ";
            strsql = strsql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + "";

            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbDataAdapter adapter = null;
            DataTable dt = new DataTable();
            try
            {
                conn = new System.Data.OleDb.OleDbConnection(strODBCConnectTransfer);
                adapter = new System.Data.OleDb.OleDbDataAdapter();
                adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strsql, conn);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (adapter != null) { adapter.Dispose(); }
                if (conn != null) { conn.Close(); }
            }

            // now add to the database -- get the new  one
            System.Data.SqlClient.SqlConnection sqlConn = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
            string strSql = "";
            try
            {
                sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;

                // Each source row produces exactly one insert when both target ids are positive.
                // With three Distribution rows, three PTaxSecheduleBankInterest rows are added.
                foreach (DataRow dtRow in dt.Rows)
                {
                    strSql = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The statement text is identical for every row, and only the parameter
                        // values differ between rows.
                        strSql = " Insert into PTaxSecheduleBankInterest (ClientID,PTaxYearID,Description,CatType,Gross,WithTax)";
                        strSql += " Values(@ClientID,@PTaxYearID,@Description,@CatType,@Gross,@WithTax)";
                        strSql += " SELECT @@IDENTITY as ID";
                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSql;

                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);

                        // Description is read straight from the row object through SetString,
                        // while Income is passed to SetDoubleValue without ToString, unlike the
                        // first import.
                        AddCharParameter(sqlCmd, "@Description", SetString(dtRow["Description"]));
                        // WithTax receives the fixed text Yes on every imported row.
                        AddCharParameter(sqlCmd, "@WithTax", "Yes");
                        AddDblParameter(sqlCmd, "@Gross", SetDoubleValue(dtRow["Income"]));
                        // As elsewhere, 0 means self and every other value means spouse, stored
                        // here as the CatType text rather than as a choice of column.
                        if (SetIntegerValue(dtRow["SelfOrSpouse"]) == 0)
                        {
                            AddCharParameter(sqlCmd, "@CatType", "Self");
                        }
                        else
                        {
                            AddCharParameter(sqlCmd, "@CatType", "Spouse");
                        }
                        // The insert runs for every row with no length check, because strSql is
                        // always set in this branch.
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr;
                strErr = ex.Message;
            }
            finally
            {
                if (sqlCmd != null) { sqlCmd.Dispose(); }
                if (sqlConn != null) { sqlConn.Close(); }
            }

            return 0;
        }

        /// <summary>
        /// Reads FeeCommission rows and adds each row's Income into the shared PTaxIrishOtherIncome
        /// row for the target client and year. SelfOrSpouse chooses between the self and spouse
        /// amount and description columns. Amounts accumulate across rows while the description is
        /// overwritten, so the last row for a person supplies it.
        /// </summary>
        private Int32 ImportPTAXIrishOtherIncomeCommission(Int32 intMELRILIXClientID, Int32 intTaxYear)
        {
            string strODBCConnectTransfer;
            strODBCConnectTransfer = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + strMELRILIXConnection + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD;" +
                "User ID=Admin;Password=;";
            string strsql;
            // Of the selected columns, only SelfOrSpouse, Description and Income are written
            // below.
            strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, FeeCommission.SelfOrSpouse, FeeCommission.Description, FeeCommission.PaidBy, FeeCommission.Income, FeeCommission.TaxPaid, FeeCommission.PSWT, FeeCommission.EarnedIncome   ";
            strsql = strsql + " FROM TaxReturn INNER JOIN FeeCommission ON TaxReturn.TaxReturnId = FeeCommission.TaxReturnId ";
            strsql = strsql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + "";

            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbDataAdapter adapter = null;
            DataTable dt = new DataTable();
            try
            {
                conn = new System.Data.OleDb.OleDbConnection(strODBCConnectTransfer);
                adapter = new System.Data.OleDb.OleDbDataAdapter();
                adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strsql, conn);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (adapter != null) { adapter.Dispose(); }
                if (conn != null) { conn.Close(); }
            }


            // now add to the database -- get the new  one
            System.Data.SqlClient.SqlConnection sqlConn = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
            string strSql = "";
            try
            {
                sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;

                RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + "");
                foreach (DataRow dtRow in dt.Rows)
                {
                    strSql = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The check runs for each row so that the first row inserts and later rows
                        // update. For example, with no target row yet, self rows of 500 and then
                        // 200 insert amountself=500 with the first description. The update then
                        // makes amountself 700 and replaces the description with the second row's
                        // text.
                        if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + "") > 0)
                        {
                            if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                strSql = " Update PTaxIrishOtherIncome set amountself=amountself+@amountself , description = @description Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSql = " Update PTaxIrishOtherIncome set amountspouse=amountspouse+@amountspouse , descriptionspouse = @descriptionspouse  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {

                            // A new row receives only the amount and description for the person in
                            // this source row, and the other person's columns are filled by later
                            // updates.
                            strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountself,description)";
                            strSql += " Values(@ClientID,@PTaxYearID,@amountself,@description)";
                            strSql += " SELECT @@IDENTITY as ID";
                        }
                        else
                        {
                            strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,amountspouse,descriptionspouse)";
                            strSql += " Values(@ClientID,@PTaxYearID,@amountspouse,@descriptionspouse)";
                            strSql += " SELECT @@IDENTITY as ID";
                        }

                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSql;

                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);

                        // The SelfOrSpouse test is repeated here so that the parameter names added
                        // match the placeholders of the statement chosen above, for example
                        // @descriptionspouse for a spouse row.
                        if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            AddDblParameter(sqlCmd, "@amountself", SetDoubleValue(dtRow["Income"].ToString()));
                            AddCharParameter(sqlCmd, "@description", SetString(dtRow["Description"]));

                        }
                        else
                        {
                            AddDblParameter(sqlCmd, "@amountspouse", SetDoubleValue(dtRow["Income"].ToString()));
                            AddCharParameter(sqlCmd, "@descriptionspouse", SetString(dtRow["Description"]));

                        }
                        // Every branch above sets strSql, so this import executes without the
                        // length check used in the untaxed import.
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr;
                strErr = ex.Message;
            }
            finally
            {
                if (sqlCmd != null) { sqlCmd.Dispose(); }
                if (sqlConn != null) { sqlConn.Close(); }
            }

            return 0;
        }


        //ImportPTAXIrishOtherIncomeBenifits811b
        private Int32 ImportPTAXIrishOtherIncomeBenifits811b(Int32 intMELRILIXClientID, Int32 intTaxYear)
        {
            // Reads OtherIncome rows and accumulates each one into the shared PTaxIrishOtherIncome
            // row. Income adds into the nse amount column and TaxPaid into the tax deducted column
            // for the chosen person. The nse description column takes the latest row's text.
            string strODBCConnectTransfer;
            strODBCConnectTransfer = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + strMELRILIXConnection + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD;" +
                "User ID=Admin;Password=;";
            string strsql;
            strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, OtherIncome.SelfOrSpouse, OtherIncome.Description, OtherIncome.Income, OtherIncome.TaxPaid   ";
            strsql = strsql + " FROM TaxReturn INNER JOIN OtherIncome ON TaxReturn.TaxReturnId = OtherIncome.TaxReturnId ";
            strsql = strsql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + "";

            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbDataAdapter adapter = null;
            DataTable dt = new DataTable();
            try
            {
                conn = new System.Data.OleDb.OleDbConnection(strODBCConnectTransfer);
                adapter = new System.Data.OleDb.OleDbDataAdapter();
                adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strsql, conn);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (adapter != null) { adapter.Dispose(); }
                if (conn != null) { conn.Close(); }
            }


            // now add to the database -- get the new  one
            System.Data.SqlClient.SqlConnection sqlConn = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
            string strSql = "";
            try
            {
                sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;

                RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + "");
                foreach (DataRow dtRow in dt.Rows)
                {
                    strSql = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // With no target row yet, a spouse row with Income 300 and TaxPaid 60
                        // inserts nseamountspouse=300 and taxdedspouse=60. A second spouse row
                        // with 100 and 20 then finds the row and raises those columns to 400 and
                        // 80.
                        if (RelateFunctions.GetRecordCount("PTaxIrishOtherIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + "") > 0)
                        {
                            if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                            {
                                strSql = " Update PTaxIrishOtherIncome set nseamountself=nseamountself + @nseamountself , taxdedself = taxdedself + @taxdedself , nsedescriptionself = @nsedescriptionself  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSql = " Update PTaxIrishOtherIncome set nseamountspouse=nseamountspouse + @nseamountspouse , taxdedspouse = taxdedspouse + @taxdedspouse , nsedescriptionspouse = @nsedescriptionspouse  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,nseamountself , taxdedself , nsedescriptionself)";
                            strSql += " Values(@ClientID,@PTaxYearID,@nseamountself , @taxdedself , @nsedescriptionself)";
                            strSql += " SELECT @@IDENTITY as ID";
                        }
                        else
                        {
                            strSql = " Insert into PTaxIrishOtherIncome (ClientID,PTaxYearID,nseamountspouse , taxdedspouse, nsedescriptionspouse)";
                            strSql += " Values(@ClientID,@PTaxYearID,@nseamountspouse , @taxdedspouse, @nsedescriptionspouse)";
                            strSql += " SELECT @@IDENTITY as ID";
                        }

                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSql;

                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);

                        // Three value parameters are added per row, and their names must match
                        // whichever self or spouse statement was chosen above.
                        if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            AddDblParameter(sqlCmd, "@nseamountself", SetDoubleValue(dtRow["Income"].ToString()));
                            AddDblParameter(sqlCmd, "@taxdedself", SetDoubleValue(dtRow["TaxPaid"].ToString()));
                            AddCharParameter(sqlCmd, "@nsedescriptionself", SetString(dtRow["Description"]));
                        }
                        else
                        {
                            AddDblParameter(sqlCmd, "@nseamountspouse", SetDoubleValue(dtRow["Income"].ToString()));
                            AddDblParameter(sqlCmd, "@taxdedspouse", SetDoubleValue(dtRow["TaxPaid"].ToString()));
                            AddCharParameter(sqlCmd, "@nsedescriptionspouse", SetString(dtRow["Description"]));
                        }
                        // An exception here stops the loop, and amounts already added by earlier
                        // rows remain in the target row.
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr;
                strErr = ex.Message;
            }
            finally
            {
                if (sqlCmd != null) { sqlCmd.Dispose(); }
                if (sqlConn != null) { sqlConn.Close(); }
            }

            return 0;
        }

        //ImportPTAXIrishOtherIncomeInvestmentUndertaking
        private Int32 ImportPTAXIrishOtherIncomeInvestmentUndertaking(Int32 intMELRILIXClientID, Int32 intTaxYear)
        {
            // Reads InvestmentUndertaking rows and writes them to PTaxInvestmentUndertakings,
            // matching each row by a number counted separately for self and for spouse. The nth
            // self row and the nth spouse row share InvestmentUndertakingsno n, so they sit side
            // by side in one target row. Values replace the stored ones instead of adding to them.
            string strODBCConnectTransfer;
            strODBCConnectTransfer = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + strMELRILIXConnection + ";" +
                "Jet OLEDB:Database Password=DB_PASSWORD;" +
                "User ID=Admin;Password=;";
            string strsql;
            // Name and Address are joined in the query, with a comma between them, into one Addr
            // column that becomes the name and address text of the target row.
            strsql = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, InvestmentUndertaking.SelfOrSpouse, InvestmentUndertaking.SourceRef, InvestmentUndertaking.Name + ' , ' +  InvestmentUndertaking.Address AS Addr, InvestmentUndertaking.GainLower1, InvestmentUndertaking.GainLower2,    ";
            strsql = strsql + " InvestmentUndertaking.GainHigher1, InvestmentUndertaking.GainHigher2 FROM TaxReturn INNER JOIN InvestmentUndertaking ON TaxReturn.TaxReturnId = InvestmentUndertaking.TaxReturnId ";
            strsql = strsql + " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString() + "";

            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbDataAdapter adapter = null;
            DataTable dt = new DataTable();
            try
            {
                conn = new System.Data.OleDb.OleDbConnection(strODBCConnectTransfer);
                adapter = new System.Data.OleDb.OleDbDataAdapter();
                adapter.SelectCommand = new System.Data.OleDb.OleDbCommand(strsql, conn);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (adapter != null) { adapter.Dispose(); }
                if (conn != null) { conn.Close(); }
            }

            // now add to the database -- get the new  one
            System.Data.SqlClient.SqlConnection sqlConn = null;
            System.Data.SqlClient.SqlCommand sqlCmd = null;
           
            string strSql = "";
            // There is one running counter per person. Each counter numbers that person's rows 1,
            // 2, 3 in the order the rows appear in dt.
            int investmentundertakingno = 0;
            int investmentundertakingnospouse = 0;
            try
            {
                sqlConn = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;

                foreach (DataRow dtRow in dt.Rows)
                {
                    strSql = "";
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {

                        if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // The counter is incremented before the check, so the first self row
                            // uses number 1.
                            investmentundertakingno++;
                            // The check filters on client, year and number only, not on which
                            // person's columns are filled. A row inserted earlier for the spouse
                            // with the same number is therefore found and updated here.
                            if (RelateFunctions.GetRecordCount("PTaxInvestmentUndertakings", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + " and InvestmentUndertakingsno=" + investmentundertakingno +"") > 0)
                            {
                                strSql = "Update PTaxInvestmentUndertakings Set gaindisposallowerself=@gaindisposallowerself,gaindisposalhigherself=@gaindisposalhigherself, ";
                                strSql += "nameaddressself=@nameaddressself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and InvestmentUndertakingsno=@InvestmentUndertakingsno";
                            }
                            else
                            {
                                strSql = "Insert into PTaxInvestmentUndertakings (ClientID, PTaxYearID, gaindisposallowerself,gaindisposalhigherself,nameaddressself,InvestmentUndertakingsno ) ";
                                strSql += "Values(@ClientID, @PTaxYearID, @gaindisposallowerself,@gaindisposalhigherself,@nameaddressself,@InvestmentUndertakingsno ) SELECT @@IDENTITY AS ID";
                            }
                        }
                        else
                        {
                            investmentundertakingnospouse++;
                            // Source rows in the order self, spouse, self give this sequence: self
                            // 1 inserts a row, spouse 1 finds that row and updates its spouse
                            // columns, and self 2 inserts a second row.
                            if (RelateFunctions.GetRecordCount("PTaxInvestmentUndertakings", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString() + " and InvestmentUndertakingsno=" + investmentundertakingnospouse +"") > 0)
                            {
                                // The update overwrites the spouse gains and name. Running the
                                // import again with the same source rows in the same order
                                // therefore sets the same values instead of doubling them.
                                strSql = "Update PTaxInvestmentUndertakings Set gaindisposallowerspouse=@gaindisposallowerspouse,gaindisposalhigherspouse=@gaindisposalhigherspouse, ";
                                strSql += " nameaddressspouse=@nameaddressspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and InvestmentUndertakingsno=@InvestmentUndertakingsno";

                            }
                            else
                            {
                                strSql = "Insert into PTaxInvestmentUndertakings (ClientID, PTaxYearID, gaindisposallowerspouse,gaindisposalhigherspouse,nameaddressspouse,InvestmentUndertakingsno ) ";
                                strSql += "Values(@ClientID, @PTaxYearID, @gaindisposallowerspouse,@gaindisposalhigherspouse,@nameaddressspouse,@InvestmentUndertakingsno ) SELECT @@IDENTITY AS ID";
                            }
                        }

                        sqlCmd.Parameters.Clear();
                        sqlCmd.CommandText = strSql;

                        AddIntParameter(sqlCmd, "@ClientID", intPTAXClientID);
                        AddIntParameter(sqlCmd, "@PTaxYearID", intPTAXYearID);

                        // The SelfOrSpouse test is repeated so that the counter passed here is the
                        // same one used in the existence check above.
                        if (SetIntegerValue(dtRow["SelfOrSpouse"].ToString()) == 0)
                        {
                            // The number parameter is added for both the insert and the update,
                            // since both statements refer to it.
                            AddIntParameter(sqlCmd, "InvestmentUndertakingsno", investmentundertakingno );
                            // Both gains are taken from GainLower1 and GainHigher1 for self and
                            // spouse alike.
                            AddDblParameter(sqlCmd, "gaindisposallowerself", SetDoubleValue(dtRow["GainLower1"]));
                            AddDblParameter(sqlCmd, "gaindisposalhigherself", SetDoubleValue(dtRow["GainHigher1"]));
                            AddCharParameter(sqlCmd, "nameaddressself", SetString(dtRow["Addr"]));
                        }
                        else
                        {
                            AddIntParameter(sqlCmd, "InvestmentUndertakingsno", investmentundertakingnospouse);
                            AddDblParameter(sqlCmd, "gaindisposallowerspouse", SetDoubleValue(dtRow["GainLower1"]));
                            AddDblParameter(sqlCmd, "gaindisposalhigherspouse", SetDoubleValue(dtRow["GainHigher1"]));
                            AddCharParameter(sqlCmd, "nameaddressspouse", SetString(dtRow["Addr"]));
                        }
                        // Each source row runs exactly one statement, either an insert or an
                        // update of the row with its number.
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr;
                strErr = ex.Message;
            }
            finally
            {
                if (sqlCmd != null) { sqlCmd.Dispose(); }
                if (sqlConn != null) { sqlConn.Close(); }
            }

            // The return value is 0 on every path.
            return 0;
        }

        #endregion
	}
}
