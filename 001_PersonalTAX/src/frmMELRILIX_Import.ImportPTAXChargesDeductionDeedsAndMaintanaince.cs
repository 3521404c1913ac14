/*
 * Copies charge and deduction figures for one client and tax year from a Jet (Access) database
 * into the SQL Server table PTaxChargesDeduction. Each of the five import methods runs in two
 * phases. First it reads rows that join TaxReturn to one detail table into a DataTable. Then, for
 * each row, it either updates or inserts the single PTaxChargesDeduction record for the form
 * fields intPTAXClientID and intPTAXYearID, and SelfOrSpouse chooses the self or spouse column.
 * Because all five write to that one record, whichever method runs first for a client and year
 * inserts it and the later ones update it. Failures go to WriteToLogFile, and every method returns
 * 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmMELRILIX_Import : Personal_TAX.frm_Master
    {
        #region Import Charges And Deductions
       
        /// <summary>
        /// Reads ChargeOnIncome rows and adds GrossPaid into one of six columns, chosen by
        /// ChargeType (2 is maintenance, 3 is incapacitated deeds, 4 is elderly deeds) and by
        /// SelfOrSpouse. The two arguments identify the source client and year in the Access file.
        /// The target record is identified by the form fields intPTAXClientID and intPTAXYearID, so
        /// those fields must already hold positive ids when this is called.
        /// </summary>
        private int ImportPTAXChargesDeductionDeedsAndMaintanaince(int intMELRILIXClientID, int intTaxYear)
        {
            // The file path comes from the form field strMELRILIXConnection. The Jet 4.0 OLE DB
            // provider is available only to 32-bit processes, so this connection opens only when
            // the application runs as x86.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" + "User ID=Admin;Password=;";

            // Of the selected columns, the loop below reads only ChargeType, SelfOrSpouse and
            // GrossPaid.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, ChargeOnIncome.SelfOrSpouse, ChargeOnIncome.ChargeType, ChargeOnIncome.Description, ChargeOnIncome.RecipientName, ChargeOnIncome.RecipientAddress, ChargeOnIncome.GrossPaid,   ";
            strQuery += " ChargeOnIncome.TaxDeducted, ChargeOnIncome.FirstClaim, ChargeOnIncome.Relationship, ChargeOnIncome.DeductLevies, ChargeOnIncome.DateOfPayment, ChargeOnIncome.DateOfDeed "; 
                strQuery += " FROM TaxReturn INNER JOIN ChargeOnIncome ON TaxReturn.TaxReturnId = ChargeOnIncome.TaxReturnId ";
            // The two ? markers are positional OLE DB placeholders: the first is the tax year and
            // the second is the client id.
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ?";
            OleDbConnection objCon = null;
            OleDbDataAdapter objCmd = null;
            System.Data.DataTable objDT = new System.Data.DataTable();
            try
            {
                objCon = new OleDbConnection(strConn);
                objCmd = new OleDbDataAdapter();
                objCmd.SelectCommand = new OleDbCommand(strQuery, objCon);
                // OLE DB binds parameters by order and ignores their names. Taxyear must therefore
                // be added before Clientid to match the WHERE clause. Swapped, a call for client
                // 57 in year 2010 would compare Taxyear with 57 and Clientid with 2010, and would
                // most likely match nothing.
                objCmd.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                objCmd.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                // Fill opens the closed connection itself and closes it again when done, so no
                // explicit Open is needed here.
                objCmd.Fill(objDT);
            }
            catch (System.Exception ex1)
            {
                // A read failure is caught here without reaching the log file. The method still
                // moves on to the write phase with whatever rows objDT holds, which is none when
                // the connection could not be opened.
                string ex11 = ex1.Message;
            }
            finally
            {
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            string strInsert = "";
            try
            {
                // One SQL Server connection and one SqlCommand are kept open for the whole loop.
                // The command is re-armed for each row instead of being created anew.
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objComm = new SqlCommand();
                objComm.Connection = objConn;
                RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                 , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Loop thru the imported data
                foreach (System.Data.DataRow objdr in objDT.Rows)
                {
                    // The statement is reset for each row, so a row whose ChargeType is not 2, 3
                    // or 4 leaves it empty, and the length check further down then skips
                    // execution.
                    strInsert = "";
                    // When either target id is zero or negative, every source row is read but none
                    // is written. For example, with intPTAXYearID at 0 the loop runs through all
                    // rows and does nothing.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is queried again for every row, so a record inserted by an
                        // earlier row in this loop is seen here. For example, with no record yet
                        // and two self maintenance rows of 300 and 200, the first row inserts 300
                        // and the second finds a count of 1 and updates the value to 500.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                                           , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Update table
                            if (SetIntegerValue(objdr["ChargeType"].ToString()) == 2 )  // Maintenance Payments
                            {
                                // A SelfOrSpouse of 0 selects the self column. Any other parsed
                                // value, such as 1, selects the spouse column. The same rule is
                                // applied again when the parameter is chosen below.
                                if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // The update adds to the stored amount instead of replacing
                                    // it. An existing maintpayself of 100 plus a row with
                                    // GrossPaid 50 gives 150, so importing the same year twice
                                    // doubles the figure.
                                    strInsert = " Update PTaxChargesDeduction set maintpayself= maintpayself + @maintpayself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    strInsert = " Update PTaxChargesDeduction set maintpayspouse= maintpayspouse + @maintpayspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                            }
                            else if(SetIntegerValue(objdr["ChargeType"].ToString()) == 3) // Deeds of covenant incapacitated persons
                            {
                                if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // Incapacitated-person deeds accumulate the same way as
                                    // maintenance payments, in deedincapself or deedincapspouse.
                                    strInsert = " Update PTaxChargesDeduction set deedincapself= deedincapself + @deedincapself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    strInsert = " Update PTaxChargesDeduction set deedincapspouse= deedincapspouse + @deedincapspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }


                            }
                            else if(SetIntegerValue(objdr["ChargeType"].ToString()) == 4) // Deeds of covenant for Elderly or infirm
                            {
                                if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                                {
                                    // Elderly or infirm deeds accumulate in deedelderlyself or
                                    // deedelderlyspouse in the same way.
                                    strInsert = " Update PTaxChargesDeduction set deedelderlyself= deedelderlyself + @deedelderlyself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }
                                else
                                {
                                    strInsert = " Update PTaxChargesDeduction set deedelderlyspouse= deedelderlyspouse + @deedelderlyspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                                }


                            }



                        }
                        else // new record required
                        {
                            // An insert sets only ClientID, PTaxYearID and the single amount
                            // column for this row. Every other column of the new record takes
                            // whatever the table itself supplies, and later rows or later import
                            // methods fill them in by update.
                            if (SetIntegerValue(objdr["ChargeType"].ToString()) == 2) // Maintenance payments
                            {
                                if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                                {
                                    strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,maintpayself) values ";
                                    strInsert += " (@ClientID,@PTaxYearID,@maintpayself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,maintpayspouse) values ";
                                    strInsert += " (@ClientID,@PTaxYearID,@maintpayspouse) SELECT @@IDENTITY AS ID";
                                }
                            }
                            else if(SetIntegerValue(objdr["ChargeType"].ToString()) == 3) // deeds of covenant towards incapacitated persons
                            {
                                if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                                {
                                    strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,deedincapself) values ";
                                    strInsert += " (@ClientID,@PTaxYearID,@deedincapself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,deedincapspouse) values ";
                                    strInsert += " (@ClientID,@PTaxYearID,@deedincapspouse) SELECT @@IDENTITY AS ID";
                                }

                            }
                            else if (SetIntegerValue(objdr["ChargeType"].ToString()) == 4) // deeds of covenant towards elderly or infirm persons
                            {
                                if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                                {
                                    strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,deedelderlyself) values ";
                                    strInsert += " (@ClientID,@PTaxYearID,@deedelderlyself) SELECT @@IDENTITY AS ID";
                                }
                                else
                                {
                                    strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,deedelderlyspouse) values ";
                                    strInsert += " (@ClientID,@PTaxYearID,@deedelderlyspouse) SELECT @@IDENTITY AS ID";
                                }

                            }
                        }
                        // The command is shared across rows, so the previous row's parameters must
                        // be cleared. Otherwise names such as @ClientID would be added a second
                        // time to this row's statement.
                        objComm.Parameters.Clear();
                        // CommandText can be empty here when ChargeType matched none of 2, 3 or 4.
                        // The parameters are still added, but the statement is not executed.
                        objComm.CommandText = strInsert;
                        // Insert the data that is common to both an add and update
                        AddIntParameter(objComm, "@ClientID", intPTAXClientID);
                        // The ids bound here are the target-side form fields, not the method
                        // arguments, which identify the source client and year.
                        AddIntParameter(objComm, "@PTaxYearID", intPTAXYearID);

                        // This selection must mirror the one that built strInsert, so that the
                        // parameter name matches the variable in the SQL. ChargeType 3 with
                        // SelfOrSpouse 1 gives @deedincapspouse in both places. A mismatch would
                        // make SQL Server reject the statement as using an undeclared variable.
                        if (SetIntegerValue(objdr["ChargeType"].ToString()) == 2) // Maintenance payments
                        {
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                // GrossPaid is converted to its string form first and then parsed
                                // to a double by SetDoubleValue.
                                AddDblParameter(objComm, "@maintpayself", SetDoubleValue(objdr["GrossPaid"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(objComm, "@maintpayspouse", SetDoubleValue(objdr["GrossPaid"].ToString()));
                            }
                        }
                        else if (SetIntegerValue(objdr["ChargeType"].ToString()) == 3) // deeds of covenant towards incapacitated persons
                        {
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                AddDblParameter(objComm, "@deedincapself", SetDoubleValue(objdr["GrossPaid"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(objComm, "@deedincapspouse", SetDoubleValue(objdr["GrossPaid"].ToString()));
                            }
                        }
                        else if (SetIntegerValue(objdr["ChargeType"].ToString()) == 4) // deeds of covenant towards elderly or infirm persons
                        {
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                AddDblParameter(objComm, "@deedelderlyself", SetDoubleValue(objdr["GrossPaid"].ToString()));
                            }
                            else
                            {
                                AddDblParameter(objComm, "@deedelderlyspouse", SetDoubleValue(objdr["GrossPaid"].ToString()));
                            }
                        }
                        
                        // This check is the only thing that stops rows of other charge types. A
                        // row with ChargeType 1 reaches this point with its two id parameters set
                        // and an empty statement, and nothing is sent to the server.
                        if (strInsert.Trim().Length > 0)
                        {
                            // No transaction surrounds the loop, so each row's statement takes
                            // effect on its own. If a later row fails, the rows already written
                            // stay in the table.
                            objComm.ExecuteNonQuery();
                        }
                    }

                }

            
            }
            catch (System.Exception ex)
            {
                // Any failure while writing ends the loop here and is written to the import log.
                string strErrorMessage = ex.Message;
                WriteToLogFile("Deeds and Maintenance import failed: " + strErrorMessage);
            }
            finally
            {
                if (objComm != null) objComm.Dispose();
                if (objConn != null) objConn.Close();
            }
            // The result is 0 on every path, whether the rows were written or not. Success or
            // failure can only be seen in the log file.
            return 0;
        }

        /// <summary>
        /// Reads RentsPayable rows for the source client and year and adds each row's Gross into
        /// rentpayself or rentpayspouse on the shared PTaxChargesDeduction record. There is no type
        /// filter, so every row with valid target ids is written. Target ids come from the form
        /// fields, as in the other import methods.
        /// </summary>
        private int ImportPTAXChargesDeductionRentPayable(int intMELRILIXClientID, int intTaxYear)
        {
            // The same Jet connection string is used by every import method. It is rebuilt here
            // from strMELRILIXConnection.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" + "User ID=Admin;Password=;";

            // The loop reads only SelfOrSpouse and Gross from this selection.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, RentsPayable.SelfOrSpouse, RentsPayable.Description, RentsPayable.PayeeName, RentsPayable.PayeeAddress, RentsPayable.Gross   ";
            strQuery += " FROM TaxReturn INNER JOIN RentsPayable ON TaxReturn.TaxReturnId = RentsPayable.TaxReturnId ";
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ?";
            OleDbConnection objCon = null;
            OleDbDataAdapter objCmd = null;
            System.Data.DataTable objDT = new System.Data.DataTable();
            try
            {
                objCon = new OleDbConnection(strConn);
                objCmd = new OleDbDataAdapter();
                objCmd.SelectCommand = new OleDbCommand(strQuery, objCon);
                // Taxyear is bound before Clientid to match the positional ? order in the WHERE
                // clause.
                objCmd.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                objCmd.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                // The data adapter opens and closes the OLE DB connection around this fill.
                objCmd.Fill(objDT);
            }
            catch (System.Exception ex1)
            {
                // As in the other methods, a read failure leaves objDT with the rows it holds, and
                // the write phase still runs.
                string ex11 = ex1.Message;
            }
            finally
            {
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            string strInsert = "";
            try
            {
                // The connection stays open for all rows, and the command is reused for each of
                // them.
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objComm = new SqlCommand();
                objComm.Connection = objConn;
                RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                 , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Loop thru the imported data
                foreach (System.Data.DataRow objdr in objDT.Rows)
                {
                    strInsert = "";
                    // Rows are written only when both target ids are positive.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is queried again per row, so a record inserted for the first
                        // rent row is updated by the second.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                                           , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Update table
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Rent accumulates. Two self rows of 400 and 600 imported against
                                // an existing record of 0 leave rentpayself at 1000.
                                strInsert = " Update PTaxChargesDeduction set rentpayself= rentpayself + @rentpayself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strInsert = " Update PTaxChargesDeduction set rentpayspouse= rentpayspouse + @rentpayspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                           
                        }
                        else // new record required
                        {
                            // The first rent row for a client and year with no record creates that
                            // record with only the rent amount filled in.
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,rentpayself) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@rentpayself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,rentpayspouse) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@rentpayspouse) SELECT @@IDENTITY AS ID";
                            }

                        }
                        // The parameters are cleared because the same command object carries each
                        // row's statement in turn.
                        objComm.Parameters.Clear();
                        objComm.CommandText = strInsert;
                        // Insert the data that is common to both an add and update
                        AddIntParameter(objComm, "@ClientID", intPTAXClientID);
                        AddIntParameter(objComm, "@PTaxYearID", intPTAXYearID);
                        
                        // The parameter name chosen here must match the column variable chosen in
                        // the statement above, for both the self and the spouse case.
                        if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                        {
                            // Gross is converted to a string and then parsed to a double by
                            // SetDoubleValue.
                            AddDblParameter(objComm, "@rentpayself", SetDoubleValue(objdr["Gross"].ToString()));
                        }
                        else
                        {
                            AddDblParameter(objComm, "@rentpayspouse", SetDoubleValue(objdr["Gross"].ToString()));
                        }
                        
                        // Both branches above always set a statement, so every row that passes the
                        // id check is executed here.
                        if (strInsert.Trim().Length > 0)
                        {
                            // Each row commits on its own, because no transaction is opened on
                            // objConn.
                            objComm.ExecuteNonQuery();
                        }
                    }

                }


            }
            catch (System.Exception ex)
            {
                string strErrorMessage = ex.Message;
                // The loop stops at the first failing row. The log entry names the rent import so
                // it can be told apart from the other sections.
                WriteToLogFile("Rent Payable import failed: " + strErrorMessage);

            }
            finally
            {
                if (objComm != null) objComm.Dispose();
                if (objConn != null) objConn.Close();
            }
            // The result is 0 whatever happened, as in the sibling methods.
            return 0;
        }

        /// <summary>
        /// Reads rows from the TRS table for the source client and year and adds each row's Gross
        /// into payment (self) or paymentspouse (spouse) on the shared PTaxChargesDeduction record.
        /// It follows the same read, check, then update-or-insert sequence as the rent import.
        /// </summary>
        private int ImportPTAXChargesDeductionClawBack(int intMELRILIXClientID, int intTaxYear)
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" + "User ID=Admin;Password=;";

            // The loop uses only SelfOrSpouse and Gross from this selection.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, TRS.SelfOrSpouse, TRS.Insurer, TRS.Gross   ";
            strQuery += " FROM TaxReturn INNER JOIN TRS ON TaxReturn.TaxReturnId = TRS.TaxReturnId ";
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ?";
            OleDbConnection objCon = null;
            OleDbDataAdapter objCmd = null;
            System.Data.DataTable objDT = new System.Data.DataTable();
            try
            {
                objCon = new OleDbConnection(strConn);
                objCmd = new OleDbDataAdapter();
                objCmd.SelectCommand = new OleDbCommand(strQuery, objCon);
                // The parameters are positional, so the tax year must stay first and the client id
                // second.
                objCmd.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                objCmd.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                objCmd.Fill(objDT);
            }
            catch (System.Exception ex1)
            {
                // A read failure is caught here, and the write phase runs with whatever rows were
                // filled.
                string ex11 = ex1.Message;
            }
            finally
            {
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            string strInsert = "";
            try
            {
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objComm = new SqlCommand();
                objComm.Connection = objConn;
                RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                 , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Loop thru the imported data
                foreach (System.Data.DataRow objdr in objDT.Rows)
                {
                    strInsert = "";
                    // Nothing is written unless both target ids are positive.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is refreshed for each row, so only the first row for a client
                        // and year with no record inserts it.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                                           , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Update table
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)  // Claw Back of allowances in warnings
                            {
                                // Claw-back amounts accumulate. An existing payment of 120 and a
                                // row with Gross 80 give 200.
                                strInsert = " Update PTaxChargesDeduction set payment= payment + @payment Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strInsert = " Update PTaxChargesDeduction set paymentspouse= paymentspouse + @paymentspouse Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            
                        }
                        else // new record required
                        {
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0) // Claw Back of allowances in warnings
                            {
                                // A new record created here holds only the ids and the claw-back
                                // amount.
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,payment) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@payment) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,paymentspouse) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@paymentspouse) SELECT @@IDENTITY AS ID";
                            }

                        }
                        // The parameters are cleared before the shared command is given this row's
                        // statement.
                        objComm.Parameters.Clear();
                        objComm.CommandText = strInsert;
                        // Insert the data that is common to both an add and update
                        AddIntParameter(objComm, "@ClientID", intPTAXClientID);
                        AddIntParameter(objComm, "@PTaxYearID", intPTAXYearID);
                        
                        // The @payment or @paymentspouse name must follow the same SelfOrSpouse
                        // test as the statement, or execution fails.
                        if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0) // Claw Back of allowances in warnings
                        {
                            AddDblParameter(objComm, "@payment", SetDoubleValue(objdr["Gross"].ToString()));
                        }
                        else
                        {
                            AddDblParameter(objComm, "@paymentspouse", SetDoubleValue(objdr["Gross"].ToString()));
                        }
                        
                        // Both branches set strInsert, so every row that passes the id check
                        // executes.
                        if (strInsert.Trim().Length > 0)
                        {
                            objComm.ExecuteNonQuery();
                        }
                    }

                }


            }
            catch (System.Exception ex)
            {
                string strErrorMessage = ex.Message;
                // Rows written before the failure stay in the table, because each one committed
                // separately.
                WriteToLogFile("Claw Back import failed: " + strErrorMessage);
            }
            finally
            {
                if (objComm != null) objComm.Dispose();
                if (objConn != null) objConn.Close();
            }
            // The method returns 0 on success and on failure alike.
            return 0;
        }

        /// <summary>
        /// Reads SportsPerson rows and stores, for self or spouse, a Yes/No flag, the Cessation
        /// date and the Claimed amount. Unlike the additive imports, the update replaces the stored
        /// values. With several rows for the same person, the last row's values remain.
        /// </summary>
        private int ImportPTAXChargesDeductionSportsPerson(int intMELRILIXClientID, int intTaxYear)
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" + "User ID=Admin;Password=;";

            // The loop reads SelfOrSpouse, Cessation and Claimed from this selection.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, SportsPerson.SelfOrSpouse, SportsPerson.Cessation, SportsPerson.Claimed, SportsPerson.Occupation   ";
            strQuery += " FROM TaxReturn INNER JOIN SportsPerson ON TaxReturn.TaxReturnId = SportsPerson.TaxReturnId ";
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ?";
            OleDbConnection objCon = null;
            OleDbDataAdapter objCmd = null;
            System.Data.DataTable objDT = new System.Data.DataTable();
            try
            {
                objCon = new OleDbConnection(strConn);
                objCmd = new OleDbDataAdapter();
                objCmd.SelectCommand = new OleDbCommand(strQuery, objCon);
                // The tax year is bound first and the client id second, matching the positional
                // WHERE clause.
                objCmd.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                objCmd.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                objCmd.Fill(objDT);
            }
            catch (System.Exception ex1)
            {
                // As in the other methods, a read failure is caught and the write phase still
                // runs.
                string ex11 = ex1.Message;
            }
            finally
            {
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            string strInsert = "";
            try
            {
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objComm = new SqlCommand();
                objComm.Connection = objConn;
                RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                 , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Loop thru the imported data
                foreach (System.Data.DataRow objdr in objDT.Rows)
                {
                    strInsert = "";
                    // Rows are written only for positive target ids.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // A record inserted by an earlier sports row is found here, so later rows
                        // update it.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                                           , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Update table
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)  // Allowance of a sports person
                            {
                                // Plain assignment, not addition. The three self columns take this
                                // row's values outright.
                                strInsert = " Update PTaxChargesDeduction set isSportpersonself= @isSportpersonself , retreliefdateself = @retreliefdateself , retreliefamountself = @retreliefamountself Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strInsert = " Update PTaxChargesDeduction set isSportpersonspouse= @isSportpersonspouse , retreliefdatespouse = @retreliefdatespouse , retreliefamountspouse = @retreliefamountspouse  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            
                        }
                        else // new record required
                        {
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0) // Allowance of a sports person
                            {
                                // The insert fills the flag, date and amount together, so a new
                                // record always holds all three for the person concerned.
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,isSportpersonself,retreliefdateself,retreliefamountself) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@isSportpersonself,@retreliefdateself,@retreliefamountself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,isSportpersonspouse,retreliefdatespouse,retreliefamountspouse) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@isSportpersonspouse,@retreliefdatespouse,@retreliefamountspouse) SELECT @@IDENTITY AS ID";
                            }

                        }
                        // The shared command is cleared so that this row's three value parameters
                        // replace the previous row's.
                        objComm.Parameters.Clear();
                        objComm.CommandText = strInsert;
                        // Insert the data that is common to both an add and update
                        AddIntParameter(objComm, "@ClientID", intPTAXClientID);
                        AddIntParameter(objComm, "@PTaxYearID", intPTAXYearID);
            
                        // This choice must match the statement's choice. The self branch binds the
                        // three ...self parameters and the spouse branch the three ...spouse ones.
                        if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0) // Allowance of a sports person
                        {
                            // The flag is derived from the cessation date. A Cessation of
                            // 15/06/2012 has year 2012, which is above 1900, and gives Yes. Any
                            // date in 1900 or earlier, whatever SetDateTimeValue returns for that
                            // field, gives No.
                            if (SetDateTimeValue(objdr["Cessation"]).Year > 1900)
                            {
                                AddCharParameter(objComm, "@isSportpersonself", "Yes");
                            }
                            else
                            {
                                AddCharParameter(objComm, "@isSportpersonself", "No");
                            }
                            // The date is stored whether the flag is Yes or No, so a No row still
                            // writes its date value.
                            AddDateParameter(objComm, "@retreliefdateself", SetDateTimeValue(objdr["Cessation"]));
                           
                            // Claimed is passed to SetDoubleValue as the raw field object rather
                            // than as a string.
                            AddDblParameter(objComm, "@retreliefamountself", SetDoubleValue(objdr["Claimed"]));
                        }
                        else
                        {
                            // The spouse case applies the same 1900 rule to set
                            // isSportpersonspouse.
                            if (SetDateTimeValue(objdr["Cessation"]).Year > 1900)
                            {
                                AddCharParameter(objComm, "@isSportpersonspouse", "Yes");
                            }
                            else
                            {
                                AddCharParameter(objComm, "@isSportpersonspouse", "No");
                            }
                            AddDateParameter(objComm, "@retreliefdatespouse", SetDateTimeValue(objdr["Cessation"]));
                           
                            AddDblParameter(objComm, "@retreliefamountspouse", SetDoubleValue(objdr["Claimed"]));
                        }
                        
                        // Both branches set a statement, so each row that passes the id check
                        // reaches ExecuteNonQuery.
                        if (strInsert.Trim().Length > 0)
                        {
                            objComm.ExecuteNonQuery();
                        }
                    }

                }


            }
            catch (System.Exception ex)
            {
                string strErrorMessage = ex.Message;
                // The first failing row stops the loop, and the message is logged under the sports
                // person label.
                WriteToLogFile("Sports Person import failed: " + strErrorMessage);
            }
            finally
            {
                if (objComm != null) objComm.Dispose();
                if (objConn != null) objConn.Close();
            }
            // The result is always 0, as in the other imports.
            return 0;
        }

        /// <summary>
        /// Reads SignificantBuildingsRelief rows and stores AmountInvested in
        /// significantbuildingself or significantbuildingspouse. The stored amount is replaced
        /// rather than added to. For example, with no record yet and two self rows of 1000 and
        /// 2500, the first row inserts 1000 and the second overwrites it with 2500.
        /// </summary>
        private int ImportPTAXChargesDeductionSignificantBuilding(int intMELRILIXClientID, int intTaxYear)
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + strMELRILIXConnection + ";" + "Jet OLEDB:Database Password=<MELRILIX_DB_PASSWORD>;" + "User ID=Admin;Password=;";

            // The loop uses only SelfOrSpouse and AmountInvested from this selection.
            string strQuery = " SELECT TaxReturn.ClientId, TaxReturn.Taxyear, SignificantBuildingsRelief.SelfOrSpouse, SignificantBuildingsRelief.Description, SignificantBuildingsRelief.AmountInvested,    ";
            strQuery += " SignificantBuildingsRelief.PassiveInvestment FROM TaxReturn INNER JOIN SignificantBuildingsRelief ON TaxReturn.TaxReturnId = SignificantBuildingsRelief.TaxReturnId ";
            strQuery = strQuery + " WHERE  TaxReturn.Taxyear = ?  AND TaxReturn.Clientid= ?";
            OleDbConnection objCon = null;
            OleDbDataAdapter objCmd = null;
            System.Data.DataTable objDT = new System.Data.DataTable();
            try
            {
                objCon = new OleDbConnection(strConn);
                objCmd = new OleDbDataAdapter();
                objCmd.SelectCommand = new OleDbCommand(strQuery, objCon);
                // The binding order follows the ? order in the WHERE clause: tax year first, then
                // client.
                objCmd.SelectCommand.Parameters.AddWithValue("@Taxyear", intTaxYear);
                objCmd.SelectCommand.Parameters.AddWithValue("@Clientid", intMELRILIXClientID);
                objCmd.Fill(objDT);
            }
            catch (System.Exception ex1)
            {
                // A read failure is caught, and the method continues with whatever rows objDT
                // holds.
                string ex11 = ex1.Message;
            }
            finally
            {
                if (objCmd != null) objCmd.Dispose();
                if (objCon != null) objCon.Close();
            }

            SqlConnection objConn = null;
            SqlCommand objComm = null;
            string strInsert = "";
            try
            {
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objComm = new SqlCommand();
                objComm.Connection = objConn;
                RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                 , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString());
                // Loop thru the imported data
                foreach (System.Data.DataRow objdr in objDT.Rows)
                {
                    strInsert = "";
                    // Writing happens only when both target ids are positive.
                    if (intPTAXClientID > 0 && intPTAXYearID > 0)
                    {
                        // The count is queried per row, so a record inserted for this client and
                        // year by any earlier import or earlier row is updated instead of
                        // duplicated.
                        if (RelateFunctions.GetRecordCount("PTaxChargesDeduction"
                                                           , "where clientid= " + intPTAXClientID.ToString() + " and ptaxyearid=" + intPTAXYearID.ToString()) > 0)
                        {
                            // Update table
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                // Assignment, not accumulation. The last row processed for self
                                // decides the stored amount.
                                strInsert = " Update PTaxChargesDeduction set significantbuildingself= @significantbuildingself  Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }
                            else
                            {
                                strInsert = " Update PTaxChargesDeduction set significantbuildingspouse= @significantbuildingspouse   Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                            }

                        }
                        else // new record required
                        {
                            if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                            {
                                // A new record created here holds only the ids and the building
                                // amount.
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,significantbuildingself) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@significantbuildingself) SELECT @@IDENTITY AS ID";
                            }
                            else
                            {
                                strInsert = " Insert into PTaxChargesDeduction (ClientID,PTaxYearID,significantbuildingspouse) values ";
                                strInsert += " (@ClientID,@PTaxYearID,@significantbuildingspouse) SELECT @@IDENTITY AS ID";
                            }

                        }
                        // The parameters from the previous row are removed before this row's are
                        // added to the reused command.
                        objComm.Parameters.Clear();
                        objComm.CommandText = strInsert;
                        // Insert the data that is common to both an add and update
                        AddIntParameter(objComm, "@ClientID", intPTAXClientID);
                        AddIntParameter(objComm, "@PTaxYearID", intPTAXYearID);

                        // The SelfOrSpouse test must match the statement above, so that the
                        // parameter name agrees with the SQL variable.
                        if (SetIntegerValue(objdr["SelfOrSpouse"].ToString()) == 0)
                        {
                            // AmountInvested is passed to SetDoubleValue as the field object
                            // itself.
                            AddDblParameter(objComm, "@significantbuildingself", SetDoubleValue(objdr["AmountInvested"]));
                        }
                        else
                        {

                            AddDblParameter(objComm, "@significantbuildingspouse", SetDoubleValue(objdr["AmountInvested"]));
                        }


                        // Both branches set strInsert, so every qualifying row is executed.
                        if (strInsert.Trim().Length > 0)
                        {
                            objComm.ExecuteNonQuery();
                        }
                    }

                }


            }
            catch (System.Exception ex)
            {
                string strErrorMessage = ex.Message;
                // Rows written before the failure remain in the table, since each statement
                // commits on its own.
                WriteToLogFile("Significant Building import failed: " + strErrorMessage);
            }
            finally
            {
                if (objComm != null) objComm.Dispose();
                if (objConn != null) objConn.Close();
            }
            // The method returns 0 on every path, like the other four import methods.
            return 0;
        }
        #endregion
    }
}
