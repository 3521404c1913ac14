/*
 * Restores a client and its personal tax data from a backup file that is locked to a key, writes
 * them into the SQL Server database, and then extracts the client's documents.
 * CheckInAllFromSupport checks the backup's key against this machine's serial number and reads the
 * client XML. It finds or inserts the name and the client, then stores the chosen client in the
 * shared BriteRel state. It then calls the schedule importers, which stamp each row they insert
 * with that state. Each importer fills a DataSet with the table's current rows, appends the
 * extracted XML file's rows with ReadXml, and inserts only the appended rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {

        /// <summary>
        /// Runs the whole check-in or restore in a fixed order: key check, then client, then tax
        /// year data, then schedules, then documents, then status update. An early return leaves
        /// boolStatus unset and the dialog open, so the caller can tell a completed import from an
        /// aborted one.
        /// </summary>
        private void CheckInAllFromSupport()
        {
            // With no backup file name entered, the method does nothing at all and shows no
            // message.
            if (txt_FileName.Text.ToString().Trim() != "")
            {
                // The machine's serial number is the key for the whole import. The same Key value
                // is passed to every extraction and import call below, so the backup must have
                // been made for this installation.
                string Key = RelateFunctions.GetSerialNo();

                // A mismatch stops the import before anything is extracted or written, and returns
                // focus to the file name box so another file can be picked.
                if (this.ReadKey() != Key)
                {
                    RelateMessage.MsgInformation("Backup file is not for this Client.");
                    RelateFunctions.SetFocus(txt_FileName);
                    return;
                }

                // An empty file name means no client XML could be extracted. The method returns
                // quietly here because nothing has been written to the database yet.
                strXMLClientFileName = this.Extract1WithKey(Key);

                if (strXMLClientFileName.Trim() == "")
                {
                    return;
                }

                SqlConnection cnn = new SqlConnection();
                cnn.ConnectionString = BriteRel.ConnectionString;
                cnn.Open();

                // The adapter only loads the current client rows. Their count, m, marks where the
                // backup's rows will start once ReadXml appends them to the same table.
                SqlDataAdapter da = new SqlDataAdapter("Select * from client", cnn);
                DataSet ds = new DataSet();

                da.Fill(ds);
                // m is the number of existing clients. For example, with 25 clients in the table,
                // rows 0 to 24 are existing rows and Rows[25] is the first row read from the
                // backup XML. The code below relies on ReadXml appending the file's rows after the
                // filled rows.
                int m = ds.Tables[0].Rows.Count;
                ds.Tables[0].NewRow();

                // ReadXml merges the backup's client row into the table that Fill created, so
                // Rows[m] holds the imported client's values with the database's column layout.
                ds.ReadXml(strXMLClientFileName);
                // GetID returns 0 when no match is found, and both IDs are tested against 0 below.
                // The name is looked up by PersonalName and the client by its Code, so an existing
                // client with the same code is reused rather than duplicated.
                int NameID = RelateFunctions.GetID("Name", "Name", ds.Tables[0].Rows[m]["PersonalName"].ToString());
                int CilentID = RelateFunctions.GetID("Client", "Code", ds.Tables[0].Rows[m]["Code"].ToString());
                // The entity type is resolved before the client branch is chosen. Its ID is only
                // written into the row when a new client has to be inserted.
                int intEntityType = this.InsertNewEntityTypeWithKey(Key);

                // A new name is inserted and then looked up again, because the insert helper does
                // not return the new ID.
                if (NameID == 0)
                {
                    InsertNewClientName(ds.Tables[0].Rows[m]["PersonalName"].ToString());
                    NameID = RelateFunctions.GetID("Name", "Name", ds.Tables[0].Rows[m]["PersonalName"].ToString());
                }
                if (CilentID == 0)
                {
                    // The imported row carries the entity type ID from the backup machine. It is
                    // replaced with this database's ID before the row is passed to
                    // InsertNewClient.
                    ds.Tables[0].Rows[m]["EntityTypeID"] = intEntityType;

                    Int32 intNoOfClients = RelateFunctions.PTAXClientCount();
                    // Licence check for a new client only. With NoClients = 10 and 10 clients
                    // already present, 10 < 11 holds and the import is refused. With 9 present, 10
                    // < 10 is false and the import goes ahead. UnlimitedClient bypasses the check
                    // entirely.
                    if (BriteRel.RegistrationStatus.NoClients < (intNoOfClients + 1) && !BriteRel.RegistrationStatus.UnlimitedClient)
                    {
                        RelateMessage.MsgInformation("You already have " + intNoOfClients.ToString() + " Personal Tax Clients, cannot add more");
                        // Clearing boolOverWrite signals the abort to the rest of the dialog, in
                        // the same way as the failed-insert path below.
                        boolOverWrite = false;
                        return;
                    }

                    InsertNewClient(ds.Tables[0].Rows[m], NameID);
                    CilentID = RelateFunctions.GetID("Client", "Code", ds.Tables[0].Rows[m]["Code"].ToString());
                    // A failed insert (its error already shown) leaves no client with this code.
                    if (CilentID == 0)
                    {
                        boolOverWrite = false;
                        return;
                    }

                    // Both branches set the same three BriteRel values. Everything imported
                    // afterwards is attached to this client, whether it was just inserted or
                    // already existed. PTaxYearID starts at 0 here.
                    BriteRel.ClientID = CilentID;
                    BriteRel.PTaxYearID = 0;
                    BriteRel.ClientCode = ds.Tables[0].Rows[m]["Code"].ToString();

                    // The progress bar moves on by 15 only when a new client was inserted.
                    prg_CheckOutBar.Position += 15;
                }
                else
                {
                    BriteRel.ClientID = CilentID;
                    BriteRel.PTaxYearID = 0;
                    BriteRel.ClientCode = ds.Tables[0].Rows[m]["Code"].ToString();
                }

                // The extracted client XML is deleted as soon as its row has been used, before the
                // main data file is extracted.
                File.Delete(strXMLClientFileName);
                // The main data file holds the client's tax year records. If it is missing, the
                // schedule imports and the field refresh are skipped, but the documents are still
                // extracted.
                strXMLFileName = this.ExtractWithKey(Key);


                if (strXMLFileName.Trim() != "")
                {
                    string strPath = strXMLFileName.Substring(strXMLFileName.IndexOf('/'), strXMLFileName.Length - strXMLFileName.IndexOf('/')).Remove(0, 1);
                    // ProcessXmlFile receives the client ID and code that were just resolved. Its
                    // outcome is read back through boolOverWrite straight afterwards.
                    ProcessXmlFile(strXMLFileName, BriteRel.ClientID, BriteRel.ClientCode, true);

                    if (boolOverWrite == false)
                    {
                        return;
                    }

                    // Each schedule import stamps its rows with the BriteRel.ClientID and
                    // PTaxYearID current at this point, so these calls must stay after the client
                    // has been resolved.
                    this.InsertPTaxDividendsWithKey(Key);
                    // Each of these calls extracts its own file with the same key. Each returns
                    // without writing anything when its file name comes back empty.
                    this.InsertPTaxIrishRentalScheduleWithKey(Key);
                    this.InsertPtaxWorkFlowWithKey(Key);
                    this.InsertPTaxAccountingYearWithKey(Key);
                    this.InsertPTaxCalculationsWithKey(Key);
                    this.InsertPTaxChargeableAssetsWithKey(Key);
                    this.InsertPTaxIrishOtherIncomeScheduleWithKey(Key);
                    this.InsertPTaxCapitalAllowancesScheduleWithKey(Key);
                    this.InsertPTaxAdjustedProfitsScheduleWithKey(Key);
                    this.InsertPTaxCapitalAllowancesScheduleDetailWithKey(Key);

                    // The period dates shown come from the client and year now held in
                    // BriteRel.
                    txt_YearFrom.DateTime = RelateFunctions.GetDateInDDMMYYYYFormat(Convert.ToString(RelateFunctions.GetPeriodFrom(BriteRel.ClientID, BriteRel.PTaxYearID)));
                    txt_YearTo.DateTime = RelateFunctions.GetDateInDDMMYYYYFormat(Convert.ToString(RelateFunctions.GetPeriodTo(BriteRel.ClientID, BriteRel.PTaxYearID)));
                    // intClient and intAccounts keep the final client and year IDs for the rest of
                    // the dialog. The text boxes below show the name, year and entity type for
                    // those IDs.
                    intClient = BriteRel.ClientID;
                    intAccounts = BriteRel.PTaxYearID;
                    txt_ClientCode.Text = (RelateFunctions.GetClientnameByID(BriteRel.ClientID));
                    txt_AccountID.Text = RelateFunctions.GetCurrentPTAXYear(intClient, intAccounts);
                    txt_EntityType.Text = RelateFunctions.GetEntityType(BriteRel.ClientID);
                }


                // Checked again outside the data block, so an abort raised before or during
                // ProcessXmlFile also stops the document extraction and the final status update.
                if (boolOverWrite == false)
                {
                    return;
                }

                string strDocumentFileName = "";

                // An empty new drive path falls back to the old one. If both are empty, document
                // extraction is skipped altogether.
                if (strNewDriveName.Trim().Length <= 0)
                {
                    strNewDriveName = strOldDriveName;
                }
                if (strNewDriveName.Trim().Length > 0)
                {
                    // The documents are extracted in two stages. ExtractZipWithKey pulls an inner
                    // archive out of the backup into the target folder, then
                    // ExtractDocumentWithKey unpacks that archive, and the intermediate file is
                    // deleted afterwards.
                    DirectoryInfo di = new DirectoryInfo(strNewDriveName);
                    if (di.Exists == true)
                    {
                        strDocumentFileName = this.ExtractZipWithKey(txt_FileName.Text.ToString().Trim(), strNewDriveName, Key);
                        if (strDocumentFileName.Trim().Length > 0)
                        {
                            this.ExtractDocumentWithKey(strDocumentFileName.Trim(), strNewDriveName, Key);
                            File.Delete(strDocumentFileName);
                        }
                    }
                    else
                    {
                        // If CreateDirectory throws, di keeps the original DirectoryInfo, whose
                        // Exists was already read as false. The extraction below is then skipped
                        // with no message.
                        try
                        {
                            di = Directory.CreateDirectory(strNewDriveName);
                        }
                        catch
                        {
                        }

                        if (di.Exists == true)
                        {
                            strDocumentFileName = this.ExtractZipWithKey(txt_FileName.Text.ToString().Trim(), strNewDriveName, Key);
                            if (strDocumentFileName.Trim().Length > 0)
                            {
                                this.ExtractDocumentWithKey(strDocumentFileName.Trim(), strNewDriveName, Key);
                                File.Delete(strDocumentFileName);
                            }
                        }
                    }
                }


                // Steps the progress bar 100 times and refreshes it after each step so that the
                // bar repaints while this method holds the UI thread. The empty inner loop only
                // spends time between steps.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 9999999; j++)
                    {
                    }
                    prg_CheckOutBar.Position += i;
                    prg_CheckOutBar.Refresh();
                }

                // Mode decides the wording and whether the check-out flag is cleared. A check-in
                // marks the client and year as no longer checked out, while a restore only updates
                // the client.
                if (Mode == "CheckIn")
                {
                    RelateMessage.MsgInformation("Check-In complete");

                    RelateFunctions.UpdateClientCheckOutStatus(BriteRel.ClientID, BriteRel.PTaxYearID, "No");
                    RelateFunctions.UpdatePTAXClient(BriteRel.ClientID);
                }
                else
                {
                    RelateMessage.MsgInformation("Restore complete");

                    RelateFunctions.UpdatePTAXClient(BriteRel.ClientID);
                }
                // Closes the dialog's own connection before the form closes. The cnn opened above
                // is not involved.
                objConnection.Close();
                objConnection.Dispose();
                boolStatus = true;
                this.Close();
            }
        }


        /// <summary>
        /// Imports the bank interest schedule rows from the file returned by Extract9 into
        /// PTaxSecheduleBankInterest. The rows are always assigned to the current BriteRel client
        /// and year, whatever IDs the file carries.
        /// </summary>
        private void InsertPTaxIrishOtherIncomeSchedule()
        {
            string strFileName = this.Extract9();

            // An empty name means there is nothing to import. The method returns before a
            // connection is opened.
            if (strFileName.Trim() == "")
            {
                return;
            }

            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = null;
            cnn.ConnectionString = BriteRel.ConnectionString;
            cnn.Open();

            SqlDataAdapter da = new SqlDataAdapter("Select * from PTaxSecheduleBankInterest", cnn);
            DataRow dr;
            DataSet ds = new DataSet();

            da.Fill(ds);
            // Same offset rule as the client import. With 100 existing schedule rows and 4 rows in
            // the file, the loop below handles indexes 100 to 103 only.
            int m = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();

            ds.ReadXml(strFileName);


            // i is fixed when the loop starts, so the count after ReadXml bounds the loop. When
            // the file adds no rows, j starts equal to i and the body never runs.
            for (int i = ds.Tables[0].Rows.Count, j = m; j < i; j++)
            {
                dr = ds.Tables[0].Rows[j];
                cmd = new SqlCommand();
                cmd.Connection = cnn;
                string strSQL = "INSERT INTO PTaxSecheduleBankInterest ";
                strSQL = strSQL + "(ClientID,PTaxYearID,Description,CatType,AccountNo,WithTax,TranDate,Gross,Tax, Net,CreatedBy,CreatedOn,Rate) ";
                strSQL = strSQL + "Values (@ClientID,@PTaxYearID,@Description,@CatType,@AccountNo,@WithTax,@TranDate,@Gross,@Tax,@Net,@CreatedBy,@CreatedOn,@Rate) ";

                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();

                // ClientID, PTaxYearID and CreatedBy come from BriteRel rather than the file. This
                // is why the caller must resolve the client before calling any importer.
                this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                this.AddCharParameter(cmd, "@Description", dr["Description"].ToString());
                this.AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
                this.AddCharParameter(cmd, "@AccountNo", dr["AccountNo"].ToString());
                this.AddCharParameter(cmd, "@WithTax", dr["WithTax"].ToString());
                this.AddDateParameter(cmd, "@TranDate", SetDateTimeValue(dr["TranDate"].ToString()));
                AddDoubleParameter(cmd, "@Gross", SetDoubleValue(dr["Gross"].ToString()));
                AddDoubleParameter(cmd, "@Tax", SetDoubleValue(dr["Tax"].ToString()));
                AddDoubleParameter(cmd, "@Net", SetDoubleValue(dr["Net"].ToString()));
                this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                this.AddDateParameter(cmd, "@CreatedOn", DateTime.Now);
                this.AddCharParameter(cmd, "@Rate", dr["Rate"].ToString());

                // Each row is inserted by its own command on the same open connection, and there
                // is no transaction. A failing row throws out of the method, and the rows inserted
                // before it stay in the table.
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            // cmd is still null when no rows were imported, so Dispose throws a
            // NullReferenceException. The empty catch swallows it, and only the last command
            // created is disposed.
            try
            {
                cmd.Dispose();
            }
            catch
            {
            }

            cnn.Close();
            cnn.Dispose();
        }

        /// <summary>
        /// Same import as InsertPTaxIrishOtherIncomeSchedule, but the file comes from the
        /// key-checked extraction and is deleted once the rows are written.
        /// </summary>
        private void InsertPTaxIrishOtherIncomeScheduleWithKey(string Key)
        {
            string strFileName = this.Extract9WithKey(Key);
            if (strFileName.Trim() == "")
            {
                return;
            }

            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = null;
            cnn.ConnectionString = BriteRel.ConnectionString;
            cnn.Open();

            SqlDataAdapter da = new SqlDataAdapter("Select * from PTaxSecheduleBankInterest", cnn);
            DataRow dr;
            DataSet ds = new DataSet();

            da.Fill(ds);
            int m = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();

            // Rows read here are appended after the m rows just filled from the database. Only
            // those appended rows are sent to the INSERT below.
            ds.ReadXml(strFileName);


            for (int i = ds.Tables[0].Rows.Count, j = m; j < i; j++)
            {
                dr = ds.Tables[0].Rows[j];
                cmd = new SqlCommand();
                cmd.Connection = cnn;
                string strSQL = "INSERT INTO PTaxSecheduleBankInterest ";
                strSQL = strSQL + "(ClientID,PTaxYearID,Description,CatType,AccountNo,WithTax,TranDate,Gross,Tax, Net,CreatedBy,CreatedOn,Rate) ";
                strSQL = strSQL + "Values (@ClientID,@PTaxYearID,@Description,@CatType,@AccountNo,@WithTax,@TranDate,@Gross,@Tax,@Net,@CreatedBy,@CreatedOn,@Rate) ";

                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();

                this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                this.AddCharParameter(cmd, "@Description", dr["Description"].ToString());
                this.AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
                this.AddCharParameter(cmd, "@AccountNo", dr["AccountNo"].ToString());
                this.AddCharParameter(cmd, "@WithTax", dr["WithTax"].ToString());
                this.AddDateParameter(cmd, "@TranDate", SetDateTimeValue(dr["TranDate"].ToString()));
                AddDoubleParameter(cmd, "@Gross", SetDoubleValue(dr["Gross"].ToString()));
                AddDoubleParameter(cmd, "@Tax", SetDoubleValue(dr["Tax"].ToString()));
                AddDoubleParameter(cmd, "@Net", SetDoubleValue(dr["Net"].ToString()));
                this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                this.AddDateParameter(cmd, "@CreatedOn", DateTime.Now);
                this.AddCharParameter(cmd, "@Rate", dr["Rate"].ToString());

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            // File.Delete sits in the finally block, so the extracted file is removed even when
            // the null cmd makes Dispose throw. It is not reached if an insert throws inside the
            // loop.
            try
            {
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                File.Delete(strFileName);
            }

            cnn.Close();
            cnn.Dispose();
        }


        /// <summary>
        /// Imports capital allowance rows from the file returned by Extract10. Each row gets the
        /// current BriteRel client and year, while TradeNo and Method are taken from the file.
        /// </summary>
        private void InsertPTaxCapitalAllowancesSchedule()
        {
            string strFileName = this.Extract10();

            if (strFileName.Trim() == "")
            {
                return;
            }

            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = null;
            cnn.ConnectionString = BriteRel.ConnectionString;
            cnn.Open();

            SqlDataAdapter da = new SqlDataAdapter("Select * from PTaxCapitalAllowancesSchedule", cnn);
            DataRow dr;
            DataSet ds = new DataSet();

            da.Fill(ds);
            int m = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();

            ds.ReadXml(strFileName);


            // Only the rows from index m upward come from the file. For example, with 12 existing
            // rows and 2 in the file, rows 12 and 13 are inserted.
            for (int i = ds.Tables[0].Rows.Count, j = m; j < i; j++)
            {
                dr = ds.Tables[0].Rows[j];
                cmd = new SqlCommand();
                cmd.Connection = cnn;
                string strSQL = "INSERT INTO PTaxCapitalAllowancesSchedule ";
                strSQL = strSQL + "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Additions,Disposals,Balancingallowances,BalancingCharges,Rate, WT,ClosingTWDV,CreatedBy,CreatedOn,OriginalValue,AssetDescription,PercentageAddBack,PersonalUseAddback,TradeNo,Method) ";
                strSQL = strSQL + "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Additions,@Disposals,@Balancingallowances,@BalancingCharges,@Rate, @WT,@ClosingTWDV,@CreatedBy,@CreatedOn,@OriginalValue,@AssetDescription,@PercentageAddBack,@PersonalUseAddback,@TradeNo,@Method) ";

                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();


                this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                // TradeNo and all the amount columns go through the conversion helpers, not a
                // direct cast, because the values arrive as text from the DataRow.
                this.AddIntParameter(cmd, "@TradeNo", SetIntegerValue(dr["TradeNo"].ToString()));
                this.AddCharParameter(cmd, "@AssetType", dr["AssetType"].ToString());
                this.AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
                AddDoubleParameter(cmd, "@OpeningTWDV", SetDoubleValue(dr["OpeningTWDV"].ToString()));
                AddDoubleParameter(cmd, "@Additions", SetDoubleValue(dr["Additions"].ToString()));
                AddDoubleParameter(cmd, "@Disposals", SetDoubleValue(dr["Disposals"].ToString()));
                AddDoubleParameter(cmd, "@Balancingallowances", SetDoubleValue(dr["Balancingallowances"].ToString()));
                AddDoubleParameter(cmd, "@BalancingCharges", SetDoubleValue(dr["BalancingCharges"].ToString()));
                AddDoubleParameter(cmd, "@Rate", SetDoubleValue(dr["Rate"].ToString()));

                AddDoubleParameter(cmd, "@WT", SetDoubleValue(dr["WT"].ToString()));
                AddDoubleParameter(cmd, "@ClosingTWDV", SetDoubleValue(dr["ClosingTWDV"].ToString()));

                this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                this.AddDateParameter(cmd, "@CreatedOn", DateTime.Now);
                AddDoubleParameter(cmd, "@OriginalValue", SetDoubleValue(dr["OriginalValue"].ToString()));
                AddDoubleParameter(cmd, "@PercentageAddBack", SetDoubleValue(dr["PercentageAddBack"].ToString()));
                AddDoubleParameter(cmd, "@PersonalUseAddback", SetDoubleValue(dr["PersonalUseAddback"].ToString()));
                this.AddCharParameter(cmd, "@AssetDescription", dr["AssetDescription"].ToString());
                // Method alone goes through SetString, so a null or failing conversion turns into
                // an empty string instead of an exception.
                this.AddCharParameter(cmd, "@Method", SetString(dr["Method"]));

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            // When the file holds no rows, cmd is null and the exception from Dispose is swallowed
            // here.
            try
            {
                cmd.Dispose();
            }
            catch
            {
            }
            cnn.Close();
            cnn.Dispose();
        }

        /// <summary>
        /// Key-checked version of InsertPTaxCapitalAllowancesSchedule. It removes its extracted
        /// file in a finally block once the inserts are done.
        /// </summary>
        private void InsertPTaxCapitalAllowancesScheduleWithKey(string Key)
        {
            string strFileName = this.Extract10WithKey(Key);

            if (strFileName.Trim() == "")
            {
                return;
            }

            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = null;
            cnn.ConnectionString = BriteRel.ConnectionString;
            cnn.Open();

            SqlDataAdapter da = new SqlDataAdapter("Select * from PTaxCapitalAllowancesSchedule", cnn);
            DataRow dr;
            DataSet ds = new DataSet();

            da.Fill(ds);
            int m = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();

            // Rows read from the extracted file are appended after the m filled rows, so the loop
            // below skips the rows already in the database.
            ds.ReadXml(strFileName);


            for (int i = ds.Tables[0].Rows.Count, j = m; j < i; j++)
            {
                dr = ds.Tables[0].Rows[j];
                cmd = new SqlCommand();
                cmd.Connection = cnn;
                string strSQL = "INSERT INTO PTaxCapitalAllowancesSchedule ";
                strSQL = strSQL + "(ClientID,PTaxYearID,CatType,AssetType,OpeningTWDV,Additions,Disposals,Balancingallowances,BalancingCharges,Rate, WT,ClosingTWDV,CreatedBy,CreatedOn,OriginalValue,AssetDescription,PercentageAddBack,PersonalUseAddback,TradeNo,Method) ";
                strSQL = strSQL + "Values (@ClientID,@PTaxYearID,@CatType,@AssetType,@OpeningTWDV,@Additions,@Disposals,@Balancingallowances,@BalancingCharges,@Rate, @WT,@ClosingTWDV,@CreatedBy,@CreatedOn,@OriginalValue,@AssetDescription,@PercentageAddBack,@PersonalUseAddback,@TradeNo,@Method) ";

                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();


                // ClientID, PTaxYearID and CreatedBy are taken from BriteRel and not from the
                // file.
                this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                this.AddIntParameter(cmd, "@TradeNo", SetIntegerValue(dr["TradeNo"].ToString()));
                this.AddCharParameter(cmd, "@AssetType", dr["AssetType"].ToString());
                this.AddCharParameter(cmd, "@CatType", dr["CatType"].ToString());
                AddDoubleParameter(cmd, "@OpeningTWDV", SetDoubleValue(dr["OpeningTWDV"].ToString()));
                AddDoubleParameter(cmd, "@Additions", SetDoubleValue(dr["Additions"].ToString()));
                AddDoubleParameter(cmd, "@Disposals", SetDoubleValue(dr["Disposals"].ToString()));
                AddDoubleParameter(cmd, "@Balancingallowances", SetDoubleValue(dr["Balancingallowances"].ToString()));
                AddDoubleParameter(cmd, "@BalancingCharges", SetDoubleValue(dr["BalancingCharges"].ToString()));
                AddDoubleParameter(cmd, "@Rate", SetDoubleValue(dr["Rate"].ToString()));

                AddDoubleParameter(cmd, "@WT", SetDoubleValue(dr["WT"].ToString()));
                AddDoubleParameter(cmd, "@ClosingTWDV", SetDoubleValue(dr["ClosingTWDV"].ToString()));

                this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                this.AddDateParameter(cmd, "@CreatedOn", DateTime.Now);
                AddDoubleParameter(cmd, "@OriginalValue", SetDoubleValue(dr["OriginalValue"].ToString()));
                AddDoubleParameter(cmd, "@PercentageAddBack", SetDoubleValue(dr["PercentageAddBack"].ToString()));
                AddDoubleParameter(cmd, "@PersonalUseAddback", SetDoubleValue(dr["PersonalUseAddback"].ToString()));
                this.AddCharParameter(cmd, "@AssetDescription", dr["AssetDescription"].ToString());
                this.AddCharParameter(cmd, "@Method", SetString(dr["Method"]));

                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            try
            {
                // Dispose throws when no row was imported because cmd is still null. The finally
                // block still deletes the extracted file in that case.
                cmd.Dispose();
            }
            catch
            {
            }
            finally
            {
                File.Delete(strFileName);
            }
            cnn.Close();
            cnn.Dispose();
        }

        /// <summary>
        /// Returns the object's text, or "" when the conversion throws. Convert.ToString returns an
        /// empty string for a null object, so null also gives "".
        /// </summary>
        private string SetString(object obj)
        {
            string strValue = "";
            try
            {
                strValue = Convert.ToString(obj);
            }
            catch
            {

            }
            return strValue;
        }

        /// <summary>
        /// Imports adjusted profit rows from the file returned by Extract11, each one carrying a
        /// trade number, fixed add-back and deduction amounts, ten user-defined labels with their
        /// values, and totals.
        /// </summary>
        private void InsertPTaxAdjustedProfitsSchedule()
        {
            string strFileName = this.Extract11();

            if (strFileName.Trim() == "")
            {
                return;
            }

            SqlConnection cnn = new SqlConnection();
            SqlCommand cmd = null;
            cnn.ConnectionString = BriteRel.ConnectionString;
            cnn.Open();

            SqlDataAdapter da = new SqlDataAdapter("Select * from PTaxAdjustedProfitsSchedule", cnn);
            DataRow dr;
            DataSet ds = new DataSet();

            da.Fill(ds);
            // m counts the rows already in PTaxAdjustedProfitsSchedule. Only the rows that ReadXml
            // appends after index m - 1 are inserted.
            int m = ds.Tables[0].Rows.Count;
            ds.Tables[0].NewRow();

            ds.ReadXml(strFileName);


            // With 30 existing rows and 1 row in the file, i becomes 31 and only row 30 is
            // inserted.
            for (int i = ds.Tables[0].Rows.Count, j = m; j < i; j++)
            {
                dr = ds.Tables[0].Rows[j];
                cmd = new SqlCommand();
                cmd.Connection = cnn;
                // The statement lists every column explicitly, so the parameters added below are
                // bound by name and their order in the code does not matter.
                string strSQL = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,NetProfitLoss,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone,AddBackUD1,AddBackUD2,AddBackUD3,AddBackUD4,AddBackUD5,AddBackUD6, ";
                strSQL = strSQL + " AddBackUD7,AddBackUD8,AddBackUD9,AddBackUD10,AddBackValue1,AddBackValue2,AddBackValue3,AddBackValue4,AddBackValue5,AddBackValue6,AddBackValue7,AddBackValue8,AddBackValue9,AddBackValue10,AddBackValueTotal, ";
                strSQL = strSQL + " DeductionBDIValue1,DeductionRIValue1,DeductionPSFAValue1,DeductionUD1,DeductionUD2,DeductionUD3,DeductionUD4,DeductionUD5,DeductionUD6,DeductionUD7,DeductionUD8,DeductionUD9,DeductionUD10,DeductionValue1, ";
                strSQL = strSQL + " DeductionValue2,DeductionValue3,DeductionValue4,DeductionValue5,DeductionValue6,DeductionValue7,DeductionValue8,DeductionValue9,DeductionValue10,DeductionsValueTotal,AdjustedProfitLossTotal,TradeNo,AddBackDepreciation) Values ";
                strSQL = strSQL + " (@ClientID,@PTaxYearID,@NetProfitLoss,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone,@AddBackUD1,@AddBackUD2,@AddBackUD3,@AddBackUD4,@AddBackUD5,@AddBackUD6,@AddBackUD7,@AddBackUD8,@AddBackUD9, ";
                strSQL = strSQL + " @AddBackUD10,@AddBackValue1,@AddBackValue2,@AddBackValue3,@AddBackValue4,@AddBackValue5,@AddBackValue6,@AddBackValue7,@AddBackValue8,@AddBackValue9,@AddBackValue10,@AddBackValueTotal,@DeductionBDIValue1, ";
                strSQL = strSQL + " @DeductionRIValue1,@DeductionPSFAValue1,@DeductionUD1,@DeductionUD2,@DeductionUD3,@DeductionUD4,@DeductionUD5,@DeductionUD6,@DeductionUD7,@DeductionUD8,@DeductionUD9,@DeductionUD10,@DeductionValue1, ";
                strSQL = strSQL + " @DeductionValue2,@DeductionValue3,@DeductionValue4,@DeductionValue5,@DeductionValue6,@DeductionValue7,@DeductionValue8,@DeductionValue9,@DeductionValue10,@DeductionsValueTotal,@AdjustedProfitLossTotal,@TradeNo,@AddBackDepreciation) SELECT @@IDENTITY AS ID";

                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();


                this.AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                this.AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                // ClientID and PTaxYearID are stamped from BriteRel. TradeNo and every amount and
                // label are copied from the file row.
                this.AddIntParameter(cmd, "@TradeNo", SetIntegerValue(dr["TradeNo"].ToString()));
                this.AddDblParameter(cmd, "@NetProfitLoss", SetDoubleValue(dr["NetProfitLoss"].ToString()));
                this.AddDblParameter(cmd, "@AddBackMotorExp", SetDoubleValue(dr["AddBackMotorExp"].ToString()));
                this.AddDblParameter(cmd, "@AddBackDonationEnt", SetDoubleValue(dr["AddBackDonationEnt"].ToString()));
                this.AddDblParameter(cmd, "@AddBackLightHeatPhone", SetDoubleValue(dr["AddBackLightHeatPhone"].ToString()));
                // The user-defined labels are copied as text. Each numeric value is converted with
                // SetDoubleValue before it is bound.
                this.AddCharParameter(cmd, "@AddBackUD1", dr["AddBackUD1"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD2", dr["AddBackUD2"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD3", dr["AddBackUD3"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD4", dr["AddBackUD4"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD5", dr["AddBackUD5"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD6", dr["AddBackUD6"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD7", dr["AddBackUD7"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD8", dr["AddBackUD8"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD9", dr["AddBackUD9"].ToString());
                this.AddCharParameter(cmd, "@AddBackUD10", dr["AddBackUD10"].ToString());
                this.AddDblParameter(cmd, "@AddBackValue1", SetDoubleValue(dr["AddBackValue1"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue2", SetDoubleValue(dr["AddBackValue2"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue3", SetDoubleValue(dr["AddBackValue3"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue4", SetDoubleValue(dr["AddBackValue4"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue5", SetDoubleValue(dr["AddBackValue5"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue6", SetDoubleValue(dr["AddBackValue6"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue7", SetDoubleValue(dr["AddBackValue7"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue8", SetDoubleValue(dr["AddBackValue8"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue9", SetDoubleValue(dr["AddBackValue9"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValue10", SetDoubleValue(dr["AddBackValue10"].ToString()));
                this.AddDblParameter(cmd, "@AddBackValueTotal", SetDoubleValue(dr["AddBackValueTotal"].ToString()));
                this.AddDblParameter(cmd, "@DeductionBDIValue1", SetDoubleValue(dr["DeductionBDIValue1"].ToString()));
                this.AddDblParameter(cmd, "@DeductionRIValue1", SetDoubleValue(dr["DeductionRIValue1"].ToString()));
                this.AddDblParameter(cmd, "@DeductionPSFAValue1", SetDoubleValue(dr["DeductionPSFAValue1"].ToString()));
                this.AddCharParameter(cmd, "@DeductionUD1", dr["DeductionUD1"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD2", dr["DeductionUD2"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD3", dr["DeductionUD3"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD4", dr["DeductionUD4"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD5", dr["DeductionUD5"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD6", dr["DeductionUD6"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD7", dr["DeductionUD7"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD8", dr["DeductionUD8"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD9", dr["DeductionUD9"].ToString());
                this.AddCharParameter(cmd, "@DeductionUD10", dr["DeductionUD10"].ToString());
                this.AddDblParameter(cmd, "@DeductionValue1", SetDoubleValue(dr["DeductionValue1"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue2", SetDoubleValue(dr["DeductionValue2"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue3", SetDoubleValue(dr["DeductionValue3"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue4", SetDoubleValue(dr["DeductionValue4"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue5", SetDoubleValue(dr["DeductionValue5"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue6", SetDoubleValue(dr["DeductionValue6"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue7", SetDoubleValue(dr["DeductionValue7"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue8", SetDoubleValue(dr["DeductionValue8"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue9", SetDoubleValue(dr["DeductionValue9"].ToString()));
                this.AddDblParameter(cmd, "@DeductionValue10", SetDoubleValue(dr["DeductionValue10"].ToString()));
                this.AddDblParameter(cmd, "@DeductionsValueTotal", SetDoubleValue(dr["DeductionsValueTotal"].ToString()));
                this.AddDblParameter(cmd, "@AdjustedProfitLossTotal", SetDoubleValue(dr["AdjustedProfitLossTotal"].ToString()));
                this.AddIntParameter(cmd, "@CreatedBy", BriteRel.StaffID);
                this.AddDateParameter(cmd, "@CreatedOn", DateTime.Now);
                this.AddDblParameter(cmd, "@AddBackDepreciation", SetDoubleValue(dr["AddBackDepreciation"].ToString()));
                // A failing row throws out of the loop and leaves the connection open. The rows
                // inserted before it are kept, since no transaction is used.
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            // cmd is null when no rows were imported. The resulting exception from Dispose is
            // swallowed by the empty catch.
            try
            {
                cmd.Dispose();
            }
            catch
            {
            }
            cnn.Close();
            cnn.Dispose();
        }

    }
}
