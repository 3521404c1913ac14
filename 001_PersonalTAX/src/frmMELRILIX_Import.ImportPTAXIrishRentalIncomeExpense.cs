/*
 * Copies one client's tax-year data from a password-protected Jet database, whose file path is
 * held in strMELRILIXConnection, into SQL Server tables reached through BriteRel.ConnectionString.
 * Each of the four methods works in two phases. First an OleDb adapter fills a DataTable from a
 * joined query filtered by the source client ID and tax year. Then each row is written to
 * PTaxIrishRentalIncome or PTaxPayeBikPensions, as an insert when no row yet exists for the target
 * client and year, or as an update when one does. The target keys come from the form's
 * intPTAXClientID and intPTAXYearID fields, not from the parameters, so those fields must be set
 * before any of these methods runs. Failures are written with WriteToLogFile, and every method
 * returns 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    #region Using Directives

    #endregion
    public partial class frmMELRILIX_Import : frm_Master
    {
        /// <summary>
        /// Adds each rental expense row into one of ten per-person expense columns of
        /// PTaxIrishRentalIncome, then recomputes net rent for both self and spouse. The source
        /// query inner-joins RentalExpense, so a rental entry with no expense rows contributes no
        /// amounts here.
        /// </summary>
        int ImportPTAXIrishRentalIncomeExpense(int intMELRILIXClientID, int intTaxYear)
        {
            // Builds the Jet 4.0 OleDb connection string around the source file path. Each of the
            // other three methods builds the same string.
            string strAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
               + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";

            // Many RentalIncome columns are selected, but the write loop below reads only
            // SelfOrSpouse, ExpenseType and Amount from each row.
            string strAccessSelect = @" SELECT TaxReturn.ClientId, TaxReturn.Taxyear, RentalIncome.SelfOrSpouse, RentalIncome.Address, RentalIncome.RentARoom, RentalIncome.GrossRents, RentalIncome.CapitalAllowances, RentalIncome.CapitalAllowancesBFwd, RentalIncome.OffsetUnusedCAS409A,   ";
            strAccessSelect += @" RentalIncome.OffsetUnusedCANonS409A, RentalIncome.LossesBFwd, RentalIncome.Acreage, RentalIncome.Clawback, RentalIncome.ResidentialLetting, RentalIncome.PRTBRegistered, RentalIncome.CapitalAllowancesBFwd_SPR, RentalIncome.CapitalAllowancesBFwd_OPR,  ";
            strAccessSelect += @" RentalIncome.CapitalAllowances_SPR, RentalIncome.CapitalAllowances_OPR, RentalIncome.OffsetUnusedCAS409A_SPR, RentalIncome.OffsetUnusedCAS409A_OPR, RentalIncome.OffsetUnusedCANonS409A_SPR, RentalIncome.OffsetUnusedCANonS409A_OPR,  ";
            strAccessSelect += @" RentalIncome.LossesBFwd_Arising, RentalExpense.ExpenseType, RentalExpense.Description, RentalExpense.Amount, RentalExpense.Incentive ";
            strAccessSelect += @" FROM (TaxReturn INNER JOIN RentalIncome ON TaxReturn.TaxReturnId = RentalIncome.TaxReturnId) INNER JOIN RentalExpense ON RentalIncome.RentalIncomeId = RentalExpense.RentalIncomeId ";
            // Both filters use the source client ID and tax year passed in. The joins give one
            // output row per expense line, and each row repeats its rental entry and return
            // columns.
            strAccessSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objAccessConn = null;
            System.Data.OleDb.OleDbDataAdapter objAccessDA = null;
            // The table starts empty. If the read below fails it stays empty, so the write loop
            // does nothing, but the net rent recalculation at the end still runs.
            DataTable objTable = new DataTable();

            try
            {
                objAccessConn = new System.Data.OleDb.OleDbConnection(strAccessConn);

                objAccessDA = new System.Data.OleDb.OleDbDataAdapter();
                objAccessDA.SelectCommand = new System.Data.OleDb.OleDbCommand(strAccessSelect, objAccessConn);
                // Fill opens the closed connection itself and closes it again when done, so no
                // explicit Open is needed on the OleDb side.
                objAccessDA.Fill(objTable);
            }
            catch (Exception ex)
            {
                // Here a read failure does not return. Execution falls through to the SQL Server
                // phase with the empty table, whereas the other three methods return 0 at this
                // point.
                WriteToLogFile("Irish Rental Income Expense read failed: " + ex.Message);
            }
            finally
            {
                // Cleanup runs whether or not the read succeeded. The null checks cover a failure
                // that happens before either object was created.
                if (objAccessDA != null)
                    objAccessDA.Dispose();

                if (objAccessConn != null)
                    objAccessConn.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            string strSQL = "";

            try
            {
                // One SQL Server connection and one command object serve every row. Only the
                // command text and parameters change from row to row.
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConn;

                int intRecordCount = RelateFunctions.GetRecordCount("PTaxIrishRentalIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                foreach (DataRow objRow in objTable.Rows)
                {
                    // A row is skipped unless both target keys are positive, so an unresolved
                    // target client or year writes nothing, apart from the final net rent
                    // statement.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is taken again for every row because an insert for an earlier
                        // row changes it: the first expense row creates the target record and
                        // later rows update it. Example: two self rows with ExpenseType 1 and
                        // amounts 100 and 50 first insert repairsexpensesself 100, then an update
                        // adds 50, leaving 150.
                        int intRecords = RelateFunctions.GetRecordCount("PTaxIrishRentalIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                        if (intRecords > 0)
                        {
                            // SelfOrSpouse 0 selects the self columns; any other value selects the
                            // spouse columns.
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                            {
                                // ExpenseType 0 to 4 maps to the other, repairs, interest, relief
                                // and farmretscheme columns. Each update adds the row's amount to
                                // the value already stored instead of replacing it, which is how
                                // several expense lines of one type build a total.
                                if (SetIntegerValue(objRow["ExpenseType"]) == 0)
                                    strSQL = @" Update PTaxIrishRentalIncome set otherexpensesself=otherexpensesself+@otherexpensesself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 1)
                                    strSQL = @" Update PTaxIrishRentalIncome set repairsexpensesself=repairsexpensesself+@repairsexpensesself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 2)
                                    strSQL = @" Update PTaxIrishRentalIncome set interestexpensesself=interestexpensesself+@interestexpensesself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 3)
                                    strSQL = @" Update PTaxIrishRentalIncome set reliefexpensesself=reliefexpensesself+@reliefexpensesself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 4)
                                    strSQL = @" Update PTaxIrishRentalIncome set farmretschemeself=farmretschemeself+@farmretschemeself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                if (SetIntegerValue(objRow["ExpenseType"]) == 0)
                                    strSQL = @" Update PTaxIrishRentalIncome set otherexpensesspouse=otherexpensesspouse+@otherexpensesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 1)
                                    strSQL = @" Update PTaxIrishRentalIncome set repairsexpensesspouse=repairsexpensesspouse+@repairsexpensesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 2)
                                    strSQL = @" Update PTaxIrishRentalIncome set interestexpensesspouse=interestexpensesspouse+@interestexpensesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 3)
                                    strSQL = @" Update PTaxIrishRentalIncome set reliefexpensesspouse=reliefexpensesspouse+@reliefexpensesspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 4)
                                    strSQL = @" Update PTaxIrishRentalIncome set farmretschemespouse=farmretschemespouse+@farmretschemespouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                        }
                        else if (intRecords <= 0)
                        {
                            // With no target row yet, a new row is inserted. It carries only the
                            // two keys and the single expense column chosen by this row's
                            // SelfOrSpouse and ExpenseType.
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                            {
                                if (SetIntegerValue(objRow["ExpenseType"]) == 0)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,otherexpensesself) Values(@ClientID,@PTaxYearID,@otherexpensesself) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 1)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,repairsexpensesself) Values(@ClientID,@PTaxYearID,@repairsexpensesself) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 2)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,interestexpensesself) Values(@ClientID,@PTaxYearID,@interestexpensesself) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 3)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,reliefexpensesself) Values(@ClientID,@PTaxYearID,@reliefexpensesself) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 4)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,farmretschemeself) Values(@ClientID,@PTaxYearID,@farmretschemeself) Select @@IDENTITY as ID ";
                            }
                            else
                            {
                                if (SetIntegerValue(objRow["ExpenseType"]) == 0)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,otherexpensesspouse) Values(@ClientID,@PTaxYearID,@otherexpensesspouse) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 1)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,repairsexpensesspouse) Values(@ClientID,@PTaxYearID,@repairsexpensesspouse) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 2)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,interestexpensesspouse) Values(@ClientID,@PTaxYearID,@interestexpensesspouse) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 3)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,reliefexpensesspouse) Values(@ClientID,@PTaxYearID,@reliefexpensesspouse) Select @@IDENTITY as ID ";
                                else if (SetIntegerValue(objRow["ExpenseType"]) == 4)
                                    strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,farmretschemespouse) Values(@ClientID,@PTaxYearID,@farmretschemespouse) Select @@IDENTITY as ID ";
                            }
                        }

                        // Parameters from the previous row are cleared before binding, so each
                        // statement receives only the names bound for this row.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSQL;
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);

                        // This second test of SelfOrSpouse and ExpenseType must stay in step with
                        // the one that chose strSQL, because the parameter name bound here has to
                        // match the one named in that statement.
                        if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                        {
                            if (SetIntegerValue(objRow["ExpenseType"]) == 0)
                                AddDblParameter(objCommand, "@otherexpensesself", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 1)
                                AddDblParameter(objCommand, "@repairsexpensesself", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 2)
                                AddDblParameter(objCommand, "@interestexpensesself", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 3)
                                AddDblParameter(objCommand, "@reliefexpensesself", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 4)
                                AddDblParameter(objCommand, "@farmretschemeself", SetDoubleValue(objRow["Amount"]));
                        }
                        else
                        {
                            if (SetIntegerValue(objRow["ExpenseType"]) == 0)
                                AddDblParameter(objCommand, "@otherexpensesspouse", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 1)
                                AddDblParameter(objCommand, "@repairsexpensesspouse", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 2)
                                AddDblParameter(objCommand, "@interestexpensesspouse", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 3)
                                AddDblParameter(objCommand, "@reliefexpensesspouse", SetDoubleValue(objRow["Amount"]));
                            else if (SetIntegerValue(objRow["ExpenseType"]) == 4)
                                AddDblParameter(objCommand, "@farmretschemespouse", SetDoubleValue(objRow["Amount"]));
                        }
                        // Each row is sent at once and no transaction spans the loop, so rows
                        // already written stay in place if a later row fails.
                        objCommand.ExecuteNonQuery();
                    }
                }

                // After the loop, net rent for each person is that person's rent minus the sum of
                // their five expense columns, or 0 when rent is not above 0. Example: rentself
                // 1000 with otherexpensesself 150 and repairsexpensesself 50 gives netrentself
                // 800, while rentself 0 gives 0 whatever the expenses.
                strSQL = "Update PTAXIrishRentalIncome set netrentself = (CASE when rentself > 0 then  rentself - (otherexpensesself + repairsexpensesself + interestexpensesself + reliefexpensesself + farmretschemeself) else 0 end), " +
                             " netrentspouse = (CASE When rentspouse >0 then   rentspouse - (otherexpensesspouse + repairsexpensesspouse + interestexpensesspouse + reliefexpensesspouse + farmretschemespouse) else 0 end)" +
                             " where ClientID = @ClientID And PTAXYearID = @PTaxYearID ";
                objCommand.Parameters.Clear();
                objCommand.CommandText = strSQL;
                // This recompute runs even when no rows were imported, and recalculates from
                // whatever the target row already holds.
                AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);
                objCommand.ExecuteNonQuery();


            }
            catch (Exception ex)
            {
                // Any database error ends the import at that point. The message is written to the
                // import log, and the caller still receives 0.
                string strErr = ex.Message;
                WriteToLogFile("Irish Rental Income Expense import failed: " + strErr);
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();

                if (objConn != null)
                    objConn.Close();

            }
            // The return value carries no status, so callers learn of failures only from the log.
            return 0;
        }

        /// <summary>
        /// Writes the TenantPPS and TaxWithheld values of NonResident rows into
        /// PTaxIrishRentalIncome. The joined RentalIncome row's SelfOrSpouse chooses between the
        /// self and spouse columns.
        /// </summary>
        int ImportPTAXIrishRentalIncomeNonResident(int intMELRILIXClientID, int intTaxYear)
        {
            string strAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
               + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";

            // The inner join to NonResident limits the result to rental entries that have at least
            // one NonResident row.
            string strAccessSelect = @" SELECT TaxReturn.ClientId, TaxReturn.Taxyear, NonResident.RentalIncomeId, NonResident.TenantPPS, NonResident.TaxWithheld , RentalIncome.SelfOrSpouse ";
            strAccessSelect += " FROM (TaxReturn INNER JOIN RentalIncome ON TaxReturn.TaxReturnId = RentalIncome.TaxReturnId) INNER JOIN NonResident ON RentalIncome.RentalIncomeId = NonResident.RentalIncomeId ";
            strAccessSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objAccessConn = null;
            System.Data.OleDb.OleDbDataAdapter objAccessDA = null;
            // The rows filled here are the only input to the write phase.
            DataTable objTable = new DataTable();

            try
            {
                objAccessConn = new System.Data.OleDb.OleDbConnection(strAccessConn);

                objAccessDA = new System.Data.OleDb.OleDbDataAdapter();
                objAccessDA.SelectCommand = new System.Data.OleDb.OleDbCommand(strAccessSelect, objAccessConn);
                // As in the other methods, Fill opens and closes the connection itself.
                objAccessDA.Fill(objTable);
            }
            catch (Exception ex)
            {
                WriteToLogFile("Irish Rental Income Non-Resident read failed: " + ex.Message);
                // A read failure returns at once, so nothing is written to SQL Server. The finally
                // block below still runs before the method returns.
                return 0;
            }
            finally
            {
                if (objAccessDA != null)
                    objAccessDA.Dispose();

                if (objAccessConn != null)
                    objAccessConn.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            string strSQL = "";

            try
            {
                // A single connection and command are reused for every row, as in the rental
                // expense import.
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConn;

                int intRecordCount = RelateFunctions.GetRecordCount("PTaxIrishRentalIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                foreach (DataRow objRow in objTable.Rows)
                {
                    // Both target keys must be positive for a row to be written.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is re-read for each row, so the first row inserts the target
                        // record and every later row updates it.
                        int intRecords = RelateFunctions.GetRecordCount("PTaxIrishRentalIncome", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                        // These updates overwrite rather than add, so when several rows map to the
                        // same person, the values from the last row processed remain. Example: two
                        // self rows with TaxWithheld 200 and then 300 leave amttaxwithheldself at
                        // 300.
                        if (intRecords > 0)
                        {
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                            {
                                strSQL = @" Update PTaxIrishRentalIncome set tenantppsnself=@tenantppsnself, ";
                                strSQL += @" amttaxwithheldself=@amttaxwithheldself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strSQL = @" Update PTaxIrishRentalIncome set tenantppsnspouse=@tenantppsnspouse, ";
                                strSQL += @" amttaxwithheldspouse=@amttaxwithheldspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                            }

                        }
                        else if (intRecords <= 0)
                        {
                            // The insert sets only the keys and the two columns for the chosen
                            // person; the other person's columns are not set by this statement.
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                            {
                                strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,tenantppsnself,amttaxwithheldself) values ";
                                strSQL += @" (@ClientID,@PTaxYearID,@tenantppsnself,@amttaxwithheldself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQL = @" Insert into PTaxIrishRentalIncome (ClientID,PTaxYearID,tenantppsnspouse,amttaxwithheldspouse) values ";
                                strSQL += @" (@ClientID,@PTaxYearID,@tenantppsnspouse,@amttaxwithheldspouse) SELECT @@IDENTITY AS ID";
                            }
                        }

                        // Clearing parameters first keeps names from the previous row from being
                        // sent with this statement.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSQL;
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);
                        // Parameter names follow the same SelfOrSpouse test that picked the
                        // statement, which keeps the names bound here in step with those in
                        // strSQL.
                        if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                        {
                            AddCharParameter(objCommand, "@tenantppsnself", SetString(objRow["TenantPPS"]));
                            AddDblParameter(objCommand, "@amttaxwithheldself", SetDoubleValue(objRow["TaxWithheld"]));
                        }
                        else
                        {
                            AddCharParameter(objCommand, "@tenantppsnspouse", SetString(objRow["TenantPPS"]));
                            AddDblParameter(objCommand, "@amttaxwithheldspouse", SetDoubleValue(SetString(objRow["TaxWithheld"])));
                        }
                        // Each statement is sent at once and no transaction spans the loop.
                        objCommand.ExecuteNonQuery();
                    }
                }

            }

            catch (Exception ex)
            {
                // A failure stops the remaining rows and is written to the import log. Rows
                // already written remain, and the method returns 0.
                string strErr = ex.Message;
                WriteToLogFile("Irish Rental Income Non-Resident import failed: " + strErr);
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();

                if (objConn != null)
                    objConn.Close();

            }
            return 0;
        }

        /// <summary>
        /// Copies the Taxcharge and TaxedPAYE values of convertible securities linked to the
        /// client's employments into the amtcharged and amttaxed columns of PTaxPayeBikPensions,
        /// choosing self or spouse columns from Employment.SelfOrSpouse.
        /// </summary>
        int ImportPTAXPayeBikPensionShareOption(int intMELRILIXClientID, int intTaxYear)
        {
            string strAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
               + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";


            // Many employment and share columns are selected, but when writing, the loop reads
            // only SelfOrSpouse, EmploymentSharesID, Taxcharge and TaxedPAYE.
            string strAccessSelect = @" SELECT TaxReturn.ClientId, TaxReturn.Taxyear, Employment.SelfOrSpouse, Employment.EmployerName, Employment.Earnings, Employment.PAYE, Employment.IsPublicOffice, Employment.Occupation, Employment.IsPensionable, Employment.RegisteredNumber, Employment.Address,  ";
            strAccessSelect += @" Employment.Relationship, Employment.TaxRefunded, Employment.Underpayment, Employment.EmploymentType, Employment.IsS825BLimited, Employment.Gross1, Employment.Gross2, Employment.Levy1, Employment.Levy2, Employment.USCRelevantEmoulments,  ";
            strAccessSelect += @" Employment.USCExcessBankRemuneration, Employment.USCRefundedPAYE, Employment.USCDeductedPAYE, Employment.FromYear, Employment.IsSARP, Employment.AmountSARP, Employment.IsFirstTime, EmploymentShares.Description, EmploymentShares.Amount,  ";
            strAccessSelect += @" ConvertibleSecurities.EmploymentSharesID, ConvertibleSecurities.Description, ConvertibleSecurities.Taxcharge, ConvertibleSecurities.TaxedPAYE ";
            // The left joins keep employments with no shares or no convertible securities. Those
            // rows arrive with DBNull in Taxcharge and TaxedPAYE and are skipped when writing.
            strAccessSelect += @" FROM ((TaxReturn INNER JOIN Employment ON TaxReturn.TaxReturnId = Employment.TaxReturnId) LEFT JOIN EmploymentShares ON Employment.EmploymentId = EmploymentShares.EmploymentId) LEFT JOIN ConvertibleSecurities ON EmploymentShares.EmploymentSharesID =  ConvertibleSecurities.EmploymentSharesID ";
            // Filters on the source client ID and tax year passed in, as the other queries do.
            strAccessSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objAccessConn = null;
            System.Data.OleDb.OleDbDataAdapter objAccessDA = null;
            DataTable objTable = new DataTable();

            try
            {
                objAccessConn = new System.Data.OleDb.OleDbConnection(strAccessConn);

                objAccessDA = new System.Data.OleDb.OleDbDataAdapter();
                objAccessDA.SelectCommand = new System.Data.OleDb.OleDbCommand(strAccessSelect, objAccessConn);
                // Fill manages the Jet connection itself, as in the methods above.
                objAccessDA.Fill(objTable);
            }
            catch (Exception ex)
            {
                WriteToLogFile("Share Option read failed: " + ex.Message);
                // A read failure returns before any SQL Server connection is opened.
                return 0;
            }
            finally
            {
                if (objAccessDA != null)
                    objAccessDA.Dispose();

                if (objAccessConn != null)
                    objAccessConn.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            string strSQL = "";

            try
            {
                // One connection and command serve all rows.
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConn;

                int intRecordCount = RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                foreach (DataRow objRow in objTable.Rows)
                {
                    // The DBNull test is on the EmploymentSharesID column taken from
                    // ConvertibleSecurities, which is null whenever either left join found no
                    // match. This test is the skip that the comment above the FROM clause refers
                    // to, so an employment without convertible securities writes nothing.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0 && !Convert.IsDBNull(objRow["EmploymentSharesID"]))
                    {
                        // The count is re-read for each row, so once a row exists for the target
                        // client and year, every later security row becomes an update.
                        int intRecords = RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                        // Each update overwrites both amounts, so when one person has several
                        // securities, only the last row's Taxcharge and TaxedPAYE remain.
                        if (intRecords > 0)
                        {
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                                strSQL = @" Update PTaxPayeBikPensions set amtchargedself=@amtchargedself, amttaxedself=@amttaxedself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            else
                                strSQL = @" Update PTaxPayeBikPensions set amtchargedspouse=@amtchargedspouse, amttaxedspouse=@amttaxedspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else if (intRecords <= 0)
                        {
                            // The insert fills only the keys and the chosen person's two amount
                            // columns.
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                            {
                                strSQL = @" Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,amtchargedself,amttaxedself) values ";
                                strSQL += @" (@ClientID,@PTaxYearID,@amtchargedself,@amttaxedself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQL = @" Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,amtchargedspouse, amttaxedspouse) values ";
                                strSQL += @" (@ClientID,@PTaxYearID,@amtchargedspouse, @amttaxedspouse) SELECT @@IDENTITY AS ID";
                            }
                        }

                        // Parameters are cleared so no names carry over from the previous row.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSQL;

                        if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                        {
                            AddDblParameter(objCommand, "@amtchargedself", SetDoubleValue(objRow["Taxcharge"]));
                            AddDblParameter(objCommand, "@amttaxedself", SetDoubleValue(objRow["TaxedPAYE"]));
                        }
                        else
                        {
                            AddDblParameter(objCommand, "@amtchargedspouse", SetDoubleValue(objRow["Taxcharge"]));
                            AddDblParameter(objCommand, "@amttaxedspouse", SetDoubleValue(objRow["TaxedPAYE"]));
                        }

                        // The key parameters are added after the value parameters here. SqlClient
                        // matches parameters by name, so this order does not change the statement.
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);
                        // No transaction spans the loop, so each write stands on its own.
                        objCommand.ExecuteNonQuery();
                    }
                }

            }

            catch (Exception ex)
            {
                // Errors end the loop and are logged; earlier writes stay, and the caller receives 0.
                string strErr = ex.Message;
                WriteToLogFile("Share Option import failed: " + strErr);
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();

                if (objConn != null)
                    objConn.Close();

            }
            return 0;
        }

        /// <summary>
        /// Copies exercised share option rows into PTaxPayeBikPensions, writing Chargeable into the
        /// chargeable columns and RelevantTaxPaid into the rateoftax columns, for self or spouse.
        /// </summary>
        int ImportPTAXPayeBikPensionShareOptionExcercised(int intMELRILIXClientID, int intTaxYear)
        {
            string strAccessConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
              + strMELRILIXConnection + ";Jet OLEDB:Database Password=MELRILIX_DB_PASSWORD;User ID=Admin;Password=;";


            string strAccessSelect = @" SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ShareOptionExercised.SelfOrSpouse, ShareOptionExercised.Description, ShareOptionExercised.Chargeable, ShareOptionExercised.AmountDeferred, ShareOptionExercised.ExerciseDate, ShareOptionExercised.RelevantTaxPaid ";
            // Because this is an inner join on ShareOptionExercised, a return with no exercised
            // options yields no rows and so no writes.
            strAccessSelect += @" FROM TaxReturn INNER JOIN ShareOptionExercised ON TaxReturn.TaxReturnId = ShareOptionExercised.TaxReturnId ";
            // The same source client ID and tax year filter as in the other queries.
            strAccessSelect += " WHERE  TaxReturn.Taxyear = " + intTaxYear.ToString() + "  AND TaxReturn.Clientid= " + intMELRILIXClientID.ToString();

            System.Data.OleDb.OleDbConnection objAccessConn = null;
            System.Data.OleDb.OleDbDataAdapter objAccessDA = null;
            DataTable objTable = new DataTable();

            try
            {
                objAccessConn = new System.Data.OleDb.OleDbConnection(strAccessConn);

                objAccessDA = new System.Data.OleDb.OleDbDataAdapter();
                objAccessDA.SelectCommand = new System.Data.OleDb.OleDbCommand(strAccessSelect, objAccessConn);
                objAccessDA.Fill(objTable);
            }
            catch (Exception ex)
            {
                WriteToLogFile("Share Option Exercised read failed: " + ex.Message);
                // A read failure returns at once; the finally block still closes the Jet
                // connection.
                return 0;
            }
            finally
            {
                if (objAccessDA != null)
                    objAccessDA.Dispose();

                if (objAccessConn != null)
                    objAccessConn.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objCommand = null;
            string strSQL = "";

            try
            {
                // One connection and command serve all rows.
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCommand = new SqlCommand();
                objCommand.Connection = objConn;

                int intRecordCount = RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());

                foreach (DataRow objRow in objTable.Rows)
                {
                    // There is no null filter here, unlike the share option import: every row is
                    // written as long as both target keys are positive.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        int intRecords = RelateFunctions.GetRecordCount("PTaxPayeBikPensions", "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                        // This method shares PTaxPayeBikPensions with
                        // ImportPTAXPayeBikPensionShareOption. If that method has already created
                        // the row for this client and year, this one updates it instead of
                        // inserting, and the two methods write different columns.
                        if (intRecords > 0)
                        {
                            // Updates overwrite, so with several exercised options for one person,
                            // the last row's Chargeable and RelevantTaxPaid remain.
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                                strSQL = @" Update PTaxPayeBikPensions set chargeableself=@chargeableself, rateoftaxself=@rateoftaxself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            else
                                strSQL = @" Update PTaxPayeBikPensions set chargeablespouse=@chargeablespouse, rateoftaxspouse=@rateoftaxspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else if (intRecords <= 0)
                        {
                            // The insert fills only the keys and the chosen person's chargeable
                            // and rateoftax columns.
                            if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                            {
                                strSQL = @" Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,chargeableself,rateoftaxself) values ";
                                strSQL += @" (@ClientID,@PTaxYearID,@chargeableself,@rateoftaxself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strSQL = @" Insert into PTaxPayeBikPensions (ClientID,PTaxYearID,chargeablespouse,rateoftaxspouse) values ";
                                strSQL += @" (@ClientID,@PTaxYearID,@chargeablespouse,@rateoftaxspouse) SELECT @@IDENTITY AS ID";
                            }
                        }

                        // Clearing parameters first keeps names from the previous row from being
                        // sent with this statement.
                        objCommand.Parameters.Clear();
                        objCommand.CommandText = strSQL;
                        AddIntParameter(objCommand, "@ClientID", intPTAXClientID);
                        AddIntParameter(objCommand, "@PTaxYearID", intPTAXYearID);
                        // Binding follows the same SelfOrSpouse test as the statement choice, so
                        // the names stay in step with strSQL.
                        if (SetIntegerValue(objRow["SelfOrSpouse"]) == 0)
                        {
                            AddDblParameter(objCommand, "@chargeableself", SetDoubleValue(objRow["Chargeable"]));
                            AddDblParameter(objCommand, "@rateoftaxself", SetDoubleValue(objRow["RelevantTaxPaid"]));
                        }
                        else
                        {
                            AddDblParameter(objCommand, "@chargeablespouse", SetDoubleValue(objRow["Chargeable"]));
                            AddDblParameter(objCommand, "@rateoftaxspouse", SetDoubleValue(objRow["RelevantTaxPaid"]));
                        }
                        // Each statement is sent immediately and no transaction spans the loop.
                        objCommand.ExecuteNonQuery();
                    }
                }

            }

            catch (Exception ex)
            {
                // A failure stops the import and is logged; the method still returns 0.
                string strErr = ex.Message;
                WriteToLogFile("Share Option Exercised import failed: " + strErr);
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();

                if (objConn != null)
                    objConn.Close();

            }
            // As in the other three methods, 0 is returned whether or not the import succeeded.
            return 0;
        }
    }
}
