/*
 * Saves the settings form to SQL Server and supports the practice address fields on the same form.
 * UpdateData and UpdatePTaxData each open their own connection and run one parameterised UPDATE
 * inside a transaction. Only after the commit do they copy the same values into BriteRel, where
 * the rest of the program reads them. HasData counts the rows in a named table. The lookup methods
 * open picker dialogs for country, county and town and write the chosen text back into the combos.
 * The address methods search ADDRESS for a row matching the current fields, using the Address*
 * fields that Address() resets and GetDuplicateAddressID reads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frm_Settings : frm_Master
    {

        #region Update


        /// <summary>
        /// Writes the practice contact details and the client-code layout options into SETTINGS,
        /// then mirrors them into BriteRel. Returns true after a successful commit. After a
        /// SqlException it shows the error, rolls back and returns false. The finally block
        /// restores the wait cursor on both outcomes.
        /// </summary>
        private bool UpdateData()
        {
            // strCmd is still empty when the command is created below; CommandText is replaced
            // once the full SQL text has been built.
            string strCmd = "";
            Cursor.Current = Cursors.WaitCursor;
            SqlCommand cmdUpdate = null;
            SqlTransaction transUpdate = null;
            SqlConnection conUpdate = null;

            try
            {
                // A fresh connection is never open, so the State check below never closes
                // anything. The connection is disposed in the finally block.
                conUpdate = new SqlConnection(BriteRel.ConnectionString);
                //  Start Transaction
                if (conUpdate.State == ConnectionState.Open)
                    conUpdate.Close();

                conUpdate.Open();

                cmdUpdate = new SqlCommand(strCmd, conUpdate);
                // SqlClient will not execute a command on a connection with a pending transaction
                // unless the command is enlisted in it, so the Transaction assignment on the next
                // line is required.
                transUpdate = conUpdate.BeginTransaction();
                cmdUpdate.Transaction = transUpdate;

                // The statement has no WHERE clause, so every row of SETTINGS receives the same
                // values.
                strCmd = "UPDATE SETTINGS SET  ";
                strCmd += "  PracticeName= @PracticeName,AddrID1 = @AddrID1, ";
                strCmd += "Phone1 = @Phone1,Phone2 = @Phone2, Mobile1 = @Mobile1, ";
                strCmd += "Mobile2 = @Mobile2,Fax = @Fax, Email1 = @Email1, ";
                strCmd += "Email2 = @Email2,Web = @Web ,";
                strCmd += "CAutoCodeGen=@CAutoCodeGen, ";
                strCmd += "CClientNoChars=@CClientNoChars, COfficeNoChars=@COfficeNoChars, ";
                strCmd += "CPartnerNoChars=@CPartnerNoChars, CDeptNoChars=@CDeptNoChars, ";
                strCmd += "CManagerNoChars=@CManagerNoChars, CClientPosition=@CClientPosition, ";
                strCmd += "COfficePosition=@COfficePosition, CPartnerPosition=@CPartnerPosition,";
                strCmd += "CDeptPosition=@CDeptPosition, CManagerPosition=@CManagerPosition, ";
                strCmd += "ClientSystemDesc=@ClientSystemDesc, ";
                strCmd += "ClientSystemNoChars=@ClientSystemNoChars ";


                cmdUpdate.CommandText = strCmd;

                // Each parameter is declared with its SQL type here and given its value in the
                // block further down. Every name must match a placeholder in strCmd, or the server
                // rejects the statement.
                cmdUpdate.Parameters.Add(new SqlParameter("@PracticeName", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@AddrID1", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@Phone1", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Phone2", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Mobile1", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Mobile2", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Fax", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Email1", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Email2", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Web", System.Data.SqlDbType.VarChar));

                cmdUpdate.Parameters.Add(new SqlParameter("@CAutoCodeGen", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@CClientNoChars", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@COfficeNoChars", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CPartnerNoChars", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CDeptNoChars", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CManagerNoChars", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CClientPosition", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@COfficePosition", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CPartnerPosition", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CDeptPosition", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@CManagerPosition", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@ClientSystemDesc", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@ClientSystemNoChars", System.Data.SqlDbType.Int));


                cmdUpdate.Parameters["@PracticeName"].Value = txt_PracName.Text;
                // intAddrID is a form field, not a control, and whatever value it holds at this
                // point is stored as AddrID1.
                cmdUpdate.Parameters["@AddrID1"].Value = intAddrID;
                cmdUpdate.Parameters["@Phone1"].Value = txt_PracPhone1.Text;
                cmdUpdate.Parameters["@Phone2"].Value = txt_PracPhone2.Text;
                cmdUpdate.Parameters["@Mobile1"].Value = txt_PracMobile.Text;
                // Mobile2 and Email2 are always written as empty strings, which replaces any value
                // already stored in them.
                cmdUpdate.Parameters["@Mobile2"].Value = "";
                cmdUpdate.Parameters["@Fax"].Value = txt_PracFax.Text;
                cmdUpdate.Parameters["@Email1"].Value = txt_PracEMail.Text;
                cmdUpdate.Parameters["@Email2"].Value = "";
                cmdUpdate.Parameters["@Web"].Value = txt_PracWeb.Text;

                // The check box is stored as the text "Yes" or "No" rather than as a bit. The same
                // strings are copied to BriteRel.AutoClientCode after the commit.
                if (chk_AutoCodeGen.Checked)
                    cmdUpdate.Parameters["@CAutoCodeGen"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@CAutoCodeGen"].Value = "No";

                // The spinner Text strings go into Int parameters and are converted when the
                // command runs, so "6" is stored as 6. A failed conversion is not a SqlException,
                // so it is not handled by the catch below; the finally block still runs.
                cmdUpdate.Parameters["@CClientNoChars"].Value = spn_ClientNoChars.Text;
                cmdUpdate.Parameters["@COfficeNoChars"].Value = spn_OfficeNoChars.Text;
                cmdUpdate.Parameters["@CPartnerNoChars"].Value = spn_PartnerNoChars.Text;
                cmdUpdate.Parameters["@CDeptNoChars"].Value = spn_DeptNoChars.Text;
                cmdUpdate.Parameters["@CManagerNoChars"].Value = spn_ManagerNoChars.Text;
                cmdUpdate.Parameters["@CClientPosition"].Value = spn_ClientPos.Text;
                cmdUpdate.Parameters["@COfficePosition"].Value = spn_OfficePos.Text;
                cmdUpdate.Parameters["@CPartnerPosition"].Value = spn_PartnerPos.Text;
                cmdUpdate.Parameters["@CDeptPosition"].Value = spn_DeptPos.Text;
                cmdUpdate.Parameters["@CManagerPosition"].Value = spn_ManagerPos.Text;
                cmdUpdate.Parameters["@ClientSystemDesc"].Value = cmb_SystemDesc.Text;
                cmdUpdate.Parameters["@ClientSystemNoChars"].Value = spn_SystemNoChars.Text;

                // The affected-row count is ignored, so the method still reports success when
                // SETTINGS has no rows.
                cmdUpdate.ExecuteNonQuery();
                // Commit comes before any BriteRel assignment, so a save that fails leaves the
                // in-memory settings matching what is still in the database.
                transUpdate.Commit();

                //  update variables

                BriteRel.ClientNoChars = SetIntegerValue(spn_ClientNoChars.Text);
                // SetIntegerValue reads the same spinner text that was sent as the parameter, so
                // the in-memory values and the stored values come from the same source.
                BriteRel.ClientOfficeNoChars = SetIntegerValue(spn_OfficeNoChars.Text);
                BriteRel.ClientPartnerNoChars = SetIntegerValue(spn_PartnerNoChars.Text);
                BriteRel.ClientDepartmentNoChars = SetIntegerValue(spn_DeptNoChars.Text);
                BriteRel.ClientManagerNoChars = SetIntegerValue(spn_ManagerNoChars.Text);
                BriteRel.ClientPosition = SetIntegerValue(spn_ClientPos.Text);
                BriteRel.ClientOfficePosition = SetIntegerValue(spn_OfficePos.Text);
                BriteRel.ClientPartnerPosition = SetIntegerValue(spn_PartnerPos.Text);
                BriteRel.ClientDepartmentPosition = SetIntegerValue(spn_DeptPos.Text);
                BriteRel.ClientManagerPosition = SetIntegerValue(spn_ManagerPos.Text);
                BriteRel.ClientSystemNoChars = SetIntegerValue(spn_SystemNoChars.Text);
                BriteRel.ClientSystemDesc = cmb_SystemDesc.Text;
                if (chk_AutoCodeGen.Checked)
                    BriteRel.AutoClientCode = "Yes";
                else
                    BriteRel.AutoClientCode = "No";



            }
            catch (SqlException oExcep)
            {
                // ToString includes the exception type and stack trace as well as the message.
                // After the message is shown, the transaction is rolled back and false is
                // returned; the finally block still disposes everything.
                RelateMessage.MsgInformation("Update Settings Record " + oExcep.ToString());
                // transUpdate is still null if the failure happened before BeginTransaction, for
                // example in Open, so the null check prevents a NullReferenceException from
                // Rollback.
                if (transUpdate != null) transUpdate.Rollback();
                if (cmdUpdate != null) cmdUpdate.Dispose();
                return false;
            }
            finally
            {
                // Runs on both success and failure. It releases the command, then the transaction,
                // then the connection, and disposing the connection returns it to the connection
                // pool.
                if (cmdUpdate != null) cmdUpdate.Dispose();
                if (transUpdate != null) transUpdate.Dispose();
                if (conUpdate != null) conUpdate.Dispose();
                Cursor.Current = Cursors.Default;
            }

            return true;
        }

        /// <summary>
        /// Follows the same open, transaction, update, commit and mirror sequence as UpdateData,
        /// but for PTAXSETTINGS: display options, the agent number, the ROS server address, the
        /// three conversion rates and the file path. It returns false only after a SqlException,
        /// which is shown to the user and rolled back.
        /// </summary>
        private bool UpdatePTaxData()
        {
            string strCmd = "";
            Cursor.Current = Cursors.WaitCursor;
            SqlCommand cmdUpdate = null;
            SqlTransaction transUpdate = null;
            SqlConnection conUpdate = null;

            try
            {
                conUpdate = new SqlConnection(BriteRel.ConnectionString);
                //  Start Transaction
                if (conUpdate.State == ConnectionState.Open)
                    conUpdate.Close();

                conUpdate.Open();

                cmdUpdate = new SqlCommand(strCmd, conUpdate);
                transUpdate = conUpdate.BeginTransaction();
                cmdUpdate.Transaction = transUpdate;

                // As in UpdateData, there is no WHERE clause, so every row of PTAXSETTINGS is
                // overwritten.
                strCmd = "UPDATE PTAXSETTINGS SET  ";
                strCmd += "  ShowLastYearDetails= @ShowLastYearDetails,Agentstainnumber = @Agentstainnumber, ";
                // All seventeen assignments are on one line. Each placeholder here needs a
                // matching parameter with the same name in the list below.
                strCmd += "ROSServer = @ROSServer,UKConvRate=@UKConvRate,USConvRate=@USConvRate,CANConvRate=@CANConvRate,F11path=@F11path,UseWebService=@UseWebService,UseOffice=@UseOffice,UseDept = @UseDept,HideClosedClients = @HideClosedClients, OpenRosWebPage = @OpenRosWebPage, CSTaxYear= @CSTaxYear, HideEmptySection=@HideEmptySection , ExtractAccounts=@ExtractAccounts , StatChartSave =@StatChartSave, ReportSave=@ReportSave ";

                cmdUpdate.CommandText = strCmd;

                cmdUpdate.Parameters.Add(new SqlParameter("@ShowLastYearDetails", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@Agentstainnumber", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@ROSServer", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@UKConvRate", System.Data.SqlDbType.Decimal));
                cmdUpdate.Parameters.Add(new SqlParameter("@USConvRate", System.Data.SqlDbType.Decimal));
                cmdUpdate.Parameters.Add(new SqlParameter("@CANConvRate", System.Data.SqlDbType.Decimal));
                cmdUpdate.Parameters.Add(new SqlParameter("@F11path", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@UseWebService", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@UseOffice", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@UseDept", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@HideClosedClients", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@OpenRosWebPage", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@CSTaxYear", System.Data.SqlDbType.Int));
                cmdUpdate.Parameters.Add(new SqlParameter("@HideEmptySection", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@ExtractAccounts", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@StatChartSave", System.Data.SqlDbType.VarChar));
                cmdUpdate.Parameters.Add(new SqlParameter("@ReportSave", System.Data.SqlDbType.VarChar));

                // Each check box on this tab is stored as the string "Yes" or "No"; after the
                // commit, BriteRel receives the plain bool instead.
                if (chkLastyearDetails.Checked)
                {
                    cmdUpdate.Parameters["@ShowLastYearDetails"].Value = "Yes";
                }
                else
                {
                    cmdUpdate.Parameters["@ShowLastYearDetails"].Value = "No";
                }


                // UseWebService is always saved as "No" regardless of any control. After the
                // commit, BriteRel.UseWebService is set to false to match.
                cmdUpdate.Parameters["@UseWebService"].Value = "No";

                if (chk_Office.Checked)
                    cmdUpdate.Parameters["@UseOffice"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@UseOffice"].Value = "No";

                if (chk_Dept.Checked)
                    cmdUpdate.Parameters["@UseDept"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@UseDept"].Value = "No";

                if (chk_HideClosedClients.Checked)
                    cmdUpdate.Parameters["@HideClosedClients"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@HideClosedClients"].Value = "No";

                if (chk_OpenROSWebService.Checked)
                    cmdUpdate.Parameters["@OpenRosWebPage"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@OpenRosWebPage"].Value = "No";

                if (chk_HideEmptySection.Checked)
                    cmdUpdate.Parameters["@HideEmptySection"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@HideEmptySection"].Value = "No";

                // StatChartSave and ReportSave are written only to the database; this method does
                // not copy them into BriteRel.
                if (chkChartPosition.Checked)
                    cmdUpdate.Parameters["@StatChartSave"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@StatChartSave"].Value = "No";

                if (chkReportSave.Checked)
                    cmdUpdate.Parameters["@ReportSave"].Value = "Yes";
                else
                    cmdUpdate.Parameters["@ReportSave"].Value = "No";

                // Text values are stored as typed. Only the path below is trimmed.
                cmdUpdate.Parameters["@Agentstainnumber"].Value = txt_PracticeTAIN.Text;
                cmdUpdate.Parameters["@ROSServer"].Value = txt_ROSServerurl.Text;
                // SetDoubleValue converts the text rate for the Decimal parameter. The same
                // conversion feeds BriteRel after the commit, so the stored and in-memory
                // rates agree.
                cmdUpdate.Parameters["@UKConvRate"].Value = SetDoubleValue(txt_UKConvRate.Text);
                cmdUpdate.Parameters["@USConvRate"].Value = SetDoubleValue(txt_USConvRate.Text);
                cmdUpdate.Parameters["@CANConvRate"].Value = SetDoubleValue(txt_CANConvRate.Text);
                // The path is trimmed both here and for BriteRel.F11path so that the stored
                // value and the in-memory value stay the same.
                cmdUpdate.Parameters["@F11path"].Value = txt_Location.Text.Trim();
                // CSTaxYear is written as 0 on every save.
                cmdUpdate.Parameters["@CSTaxYear"].Value = 0;
                // ExtractAccounts takes the combo's current text, whether typed or selected,
                // without trimming. Like the two chart and report flags, it is not mirrored into
                // BriteRel here.
                cmdUpdate.Parameters["@ExtractAccounts"].Value = cmbExtractAccounts.Text;

                cmdUpdate.ExecuteNonQuery();
                // The BriteRel assignments below run only after this commit succeeds, so a failed
                // save leaves the in-memory values unchanged.
                transUpdate.Commit();

                //  update variables

                BriteRel.LastYearDetails = chkLastyearDetails.Checked;
                // The rates are converted again from the same text boxes, so each BriteRel rate
                // matches the value sent in its Decimal parameter.
                BriteRel.UKConvRate = SetDoubleValue(txt_UKConvRate.Text);
                BriteRel.USConvRate = SetDoubleValue(txt_USConvRate.Text);
                BriteRel.CANConvRate = SetDoubleValue(txt_CANConvRate.Text);
                BriteRel.UseWebService = false;

                BriteRel.F11path = txt_Location.Text.Trim();
                // These bools come straight from the same check boxes whose "Yes"/"No" strings
                // were saved, so the in-memory flag and the stored text always agree.
                BriteRel.UseOffice = chk_Office.Checked;
                BriteRel.UseDept = chk_Dept.Checked;
                BriteRel.HideClosedClients = chk_HideClosedClients.Checked;
                BriteRel.OpenRosWebPage = chk_OpenROSWebService.Checked;
                BriteRel.HideEmptySection = chk_HideEmptySection.Checked;
            }
            catch (SqlException oExcep)
            {
                RelateMessage.MsgInformation("Update Settings Record " + oExcep.ToString());
                // transUpdate is null if Open or BeginTransaction failed, so the null check keeps
                // Rollback from being called on nothing.
                if (transUpdate != null) transUpdate.Rollback();
                if (cmdUpdate != null) cmdUpdate.Dispose();
                return false;
            }
            finally
            {
                // Releases the command, transaction and connection on both success and failure,
                // and resets the cursor.
                if (cmdUpdate != null) cmdUpdate.Dispose();
                if (transUpdate != null) transUpdate.Dispose();
                if (conUpdate != null) conUpdate.Dispose();
                Cursor.Current = Cursors.Default;
            }
            return true;
        }
        #endregion

       
        /// <summary>
        /// Returns true when the named table has at least one row. A SqlException is shown to the
        /// user and the method returns false.
        /// </summary>
        private bool HasData(string strTable)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool boolReturnValue = false;
            // The name is wrapped in brackets, and any closing bracket inside it is doubled so it
            // cannot end the identifier. For example, "Client" becomes [Client] and "a]b" becomes
            // [a]]b]. A null name becomes an empty name between the brackets.
            string strCmd = "SELECT COUNT(*) AS CNT FROM [" + (strTable ?? "").Replace("]", "]]") + "]";
            // The connection is opened before the try block, so an exception from Open goes
            // straight to the caller.
            SqlConnection oConn = new SqlConnection(BriteRel.ConnectionString);
            if (oConn.State == ConnectionState.Open)
                oConn.Close();
            oConn.Open();
            SqlCommand oCmd = new SqlCommand(strCmd, oConn);

            try
            {
                SqlDataReader oReader = null;
                oReader = oCmd.ExecuteReader();
                // COUNT(*) always returns exactly one row, so this loop runs once. The count text
                // is parsed, and any value above zero makes the result true.
                while (oReader.Read())
                {
                    boolReturnValue = (int.Parse(oReader["CNT"].ToString()) > 0);
                }
        
                oReader.Close();
                Cursor.Current = Cursors.Default;
                oCmd.Dispose();

                return boolReturnValue;
            }
            catch (SqlException oExcep)
            {
                // boolReturnValue is still false at this point, so a failed query reports the
                // table as having no data.
                RelateMessage.MsgInformation("Data Exist in " + strTable + " Table " + oExcep.ToString());
                oCmd.Dispose();
                return boolReturnValue;

            }
            finally
            {
                // The connection is disposed on both the success path and the failure path.
                oConn.Dispose();
            }
        }


        #region Country


        /// <summary>
        /// Clicking the town label opens the town lookup, the same one OpenCityLookup uses.
        /// </summary>
        private void lbl_PracTown_Click(object sender, System.EventArgs e)
        {

            OpenCityLookup();
        }


        private void OpenCityLookup()
        {

            OnLookupButtonClick("Pg1Town");
        }

        /// <summary>
        /// The button names are compared exactly and are case-sensitive. Each branch tests a
        /// different literal, so at most one runs, and an unknown name does nothing. Only the
        /// country lookup passes true for boolIsStandard. After the lookup, focus moves to the
        /// matching combo.
        /// </summary>
        private void OnLookupButtonClick(string strButtonName)
        {
            if (strButtonName == "Pg1Country")
            {
                OpenLookup("Country", "Country", 1, true);
                cmb_PracCountry.Focus();
                
            }
            if (strButtonName == "Pg1County")
            {
                OpenLookup("County", "County", 1, false);
                cmb_PracCounty.Focus();
            }
            if ((strButtonName == "Pg1Town"))
            {
                OpenLookup("Town/City", "City", 1, false);
                cmb_PracTown.Focus();
            }
                  
            }


        /// <summary>
        /// Opens the generic lookup dialog for a table and pre-fills it from the matching combo. If
        /// the user confirms, it records the choice in the AddressFunctionstr* field for that
        /// table. It then refreshes the combos and writes the final text back into the matching
        /// combo. Only page 1 is handled; any other intPage leaves the pre-fill empty and skips the
        /// write-back.
        /// </summary>
        private void OpenLookup(string strCaption, string strTable, int intPage, bool boolIsStandard)
        {
            string strTextBoxName = "";
            frm_GenLkpBrw oLookup = new frm_GenLkpBrw(strCaption, strTable, boolIsStandard);
            // For County, the pre-fill is the current county text. There is extra work only when
            // the town text is not a known City description.
            if (strTable == "County")
            {
                if (intPage == 1)
                {
                    strTextBoxName = cmb_PracCounty.Text.Trim();
                    string strPg1Town = cmb_PracTown.Text.Trim();

                    // A GetID result of zero or less is treated as "no such town".
                    if (RelateFunctions.GetID("City", "Description", strPg1Town) <= 0)
                    {
                        string strPg1Country = cmb_PracCountry.Text.Trim();
                        if (strPg1Country != "")
                        {
                            if (RelateFunctions.GetID("Country", "Description", strPg1Country) > 0)
                            {
                            }
                        }
                        else
                        {

                            // This runs only when the town is unknown and no country has been
                            // entered. It hands the county text to GetCountryID and uses the
                            // result to fill the country combo.
                            County();
                            CountysqlConn = BriteRel.Conn;
                            strCountyDescription = strTextBoxName.Trim();
                            int intMypgBCountryID = GetCountryID();
                            // A positive ID is turned back into its description for the country
                            // combo; any other result clears that combo.
                            if (intMypgBCountryID > 0)
                            {
                                cmb_PracCountry.Text = RelateFunctions.GetString("Country", "Description", intMypgBCountryID).Trim();
                            }
                            else
                            {
                                cmb_PracCountry.Text = "";

                            }
                        }
                    }
                }
            }
            else if (strTable == "City")
            {
                // For City, the town text is used as the pre-fill only if the county has text or,
                // failing that, the country has text. Example: county "", country "", town
                // "Northtown" gives an empty pre-fill. If that dialog is then cancelled, the town
                // combo is cleared at the end of this method.
                if (intPage == 1 && cmb_PracCounty.Text.Trim().Length > 0)
                {
                    if (intPage == 1)
                    {
                        strTextBoxName = cmb_PracTown.Text.Trim();
                    }
                }
                else if ((intPage == 1 && cmb_PracCountry.Text.Trim().Length > 0) && intPage == 1)
                {
                    strTextBoxName = cmb_PracTown.Text.Trim();
                }
            }
            else
            {
                // Any other table, which in practice is Country, is pre-filled from the country
                // combo.
                if (intPage == 1)
                {
                    strTextBoxName = cmb_PracCountry.Text.Trim();
                }
            }
            oLookup.Description = strTextBoxName.Trim();
            // On OK, the dialog's Description replaces the pre-fill. On cancel, the pre-fill stays
            // in strTextBoxName and is written back below unchanged.
            if (oLookup.ShowDialog() == DialogResult.OK)
            {
                strTextBoxName = oLookup.Description.Trim();
                if (strTable == "Country" && intPage == 1)
                {
                    // The AddressFunctionstr* fields change only when the dialog returns OK; on
                    // cancel they keep their earlier values.
                    AddressFunctionstrCountry = strTextBoxName.Trim();
                }
                if (strTable == "County" && intPage == 1)
                {
                    AddressFunctionstrCounty = strTextBoxName.Trim();
                }
                if (strTable == "City" && intPage == 1)
                {
                    AddressFunctionstrCity = strTextBoxName.Trim();
                }
            }
            // The dialog is disposed only after its Description has been read.
            oLookup.Dispose();
            // The table's own combo is refreshed first, and every table except Country also
            // triggers a Country refresh. Example: City refreshes town and county inside
            // RefreshCombo, then country here.
            RefreshCombo(strTable);
            if (strTable != "Country")
            {
                RefreshCombo("Country");
            }
            // The text is assigned after the refreshes, so the combo ends up showing this value
            // whatever repopulating it did.
            if (strTable == "Country" && intPage == 1)
            {
                cmb_PracCountry.Text = strTextBoxName.Trim();
            }
            if (strTable == "County" && intPage == 1)
            {
                cmb_PracCounty.Text = strTextBoxName.Trim();
            }
            if (strTable == "City" && intPage == 1)
            {
                cmb_PracTown.Text = strTextBoxName.Trim();
            }
        }
        /// <summary>
        /// Reloads the distinct Description values for the given table into its combo. City also
        /// reloads County, and an unknown table name does nothing.
        /// </summary>
        private void RefreshCombo(string strTable)
        {
            if (strTable == "Country")
            {
                RelateFunctions.PopulateComboDistinct(cmb_PracCountry, "Country", "Description");
            }
            if (strTable == "County")
            {
                RelateFunctions.PopulateComboDistinct(cmb_PracCounty, "County", "Description");
            }
            if (strTable == "City")
            {
                RelateFunctions.PopulateComboDistinct(cmb_PracTown, "City", "Description");
                RelateFunctions.PopulateComboDistinct(cmb_PracCounty, "County", "Description");
            }

        }
        #endregion

        #region Address
        private void lbl_Address_Click(object sender, EventArgs e)
        {
            // The 1 selects the practice address controls in OpenAddressLookup.
            OpenAddressLookup(1);
        }

        /// <summary>
        /// Only tab 1 is handled; any other tab number does nothing. The address ID returned by the
        /// overload is discarded here.
        /// </summary>
        private void OpenAddressLookup(int intTabNo)
        {
            if (intTabNo == 1)
            {
                OpenAddressLookup(txt_PracAddress, cmb_PracTown, cmb_PracCountry, cmb_PracCounty, txt_PracPostCode, intTabNo);
            }    
         
        }

        /// <summary>
        /// Finds the ID of an existing address that matches the controls and opens the address
        /// browser positioned on that ID. If the user picks an address, it is loaded back into the
        /// controls. Example: if the fields match row 42, ContactID is 42; on cancel 42 is
        /// returned. If row 57 is picked, the controls are reloaded from 57 and 57 is returned.
        /// </summary>
        private int OpenAddressLookup(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode, int intTabNo)
        {
            int intReturnID = 0;
            intReturnID = GetAddressID(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);

            frm_AddressLkpBrw oLookup = new frm_AddressLkpBrw();
            oLookup.ContactID = intReturnID;
            if (oLookup.ShowDialog() == DialogResult.OK)
            {
                intReturnID = oLookup.ContactID;
                // A failed read reports AddressstrErrMsg to the user. The picked ID is still
                // returned.
                if (ReadAddressDetails(intReturnID, intTabNo) == false)
                {
                    RelateMessage.ShowException("Read Address", AddressstrErrMsg);
                }

            }
            return intReturnID;

        }
        /// <summary>
        /// Resets the Address* fields, then calls SetAddressData with the given controls, then runs
        /// the duplicate search that reads those fields. It returns the matching ID, or zero or
        /// less when nothing matches.
        /// </summary>
        private int GetAddressID(MemoEdit memStreet, ComboBoxEdit cmbTown, ComboBoxEdit cmbCountry, ComboBoxEdit cmbCounty, TextEdit txtPinCode)
        {

            // Address() also clears AddressstrErrMsg, so the check below only sees an error from
            // this search.
            Address();
            SetAddressData(memStreet, cmbTown, cmbCountry, cmbCounty, txtPinCode);
            int intReturnAddrID = GetDuplicateAddressID();
            // A non-positive ID with an empty message just means no match. The message is shown
            // only when the query itself failed.
            if (intReturnAddrID <= 0 && AddressstrErrMsg.ToString().Trim() != "")
            {
                RelateMessage.ShowException("Read Address", AddressstrErrMsg);
            }

            return intReturnAddrID;

        }
        /// <summary>
        /// Reports whether the practice address on tab 1 is entirely empty.
        /// </summary>
        private bool IsAddressBlankAddress(int intTabNo)
        {
            bool boolReturnValue = false;
            string strResult = "";
            if (intTabNo == 1)
            {
                // Lines.Length is zero only for a completely empty memo. Any line, even one
                // holding only spaces, makes the address non-blank straight away.
                if (txt_PracAddress.Lines.Length == 0)
                {
                    // The trimmed values are joined, so the result is empty only when town,
                    // county, post code and country are all blank. Example: "", "", "  ", "" joins
                    // to "".
                    strResult = (cmb_PracTown.Text.Trim()
                                                + (cmb_PracCounty.Text.Trim()
                                                + (txt_PracPostCode.Text.Trim()
                                                + cmb_PracCountry.Text.Trim())));
                }
                else
                {
                    return false;
                }
            }
            // For any tab other than 1, strResult is never set, so the method returns true.
            if (strResult == "")
            {
                boolReturnValue = true;
            }
            return boolReturnValue;
        }
        /// <summary>
        /// Resets every Address* field that the duplicate search reads, plus the error message.
        /// AddressintID is not among them; GetDuplicateAddressID assigns it after a successful
        /// query.
        /// </summary>
        private void AddressInitializeFieldValue()
        {

            AddressintRefID = 0;
            AddressstrAddress11 = "";
            AddressstrAddress12 = "";
            AddressstrAddress13 = "";
            AddressstrAddress14 = "";
            AddressintCityID1 = 0;
            AddressstrCity1 = "";
            AddressintCountyID1 = 0;
            AddressstrCounty1 = "";
            AddressstrPostCode1 = "";
            AddressintCountryID1 = 0;
            AddressstrCountry1 = "";
            // AddressstrAssigned defaults to "Yes" rather than to an empty string.
            AddressstrAssigned = "Yes";
            AddressintUserID = 0;
            AddressstrErrMsg = "";
        }

        private void Address()
        {
            AddressInitializeFieldValue();

        }
        /// <summary>
        /// Loads the address with the given ID through AddressFetchData. On tab 1 it fills the
        /// practice controls from the fetched fields.
        /// </summary>
        private bool ReadAddressDetails(int intAddressID, int intTabNo)
        {
            AddressintID = intAddressID;
            if (AddressFetchData())
            {
                if (intTabNo == 1)
                {
                    string[] strAddress1;
                    // The memo always gets exactly four lines, each trimmed, blank ones included.
                    // For example, a two-line address shows two empty lines at the end.
                    strAddress1 = new string[4];
                    strAddress1[0] = AddressstrAddress11.Trim();
                    strAddress1[1] = AddressstrAddress12.Trim();
                    strAddress1[2] = AddressstrAddress13.Trim();
                    strAddress1[3] = AddressstrAddress14.Trim();
                    txt_PracAddress.Lines = strAddress1;
                    // City, county and country are held as IDs, so each is turned back into its
                    // Description through RelateFunctions.GetString.
                    cmb_PracTown.Text = RelateFunctions.GetString("City", "Description", AddressintCityID1).Trim();
                    cmb_PracCounty.Text = RelateFunctions.GetString("County", "Description", AddressintCountyID1).Trim();
                    txt_PracPostCode.Text = AddressstrPostCode1.Trim();
                    cmb_PracCountry.Text = RelateFunctions.GetString("Country", "Description", AddressintCountryID1).Trim();
                }
                return true;
            }
            // When the fetch fails, the controls are left exactly as they were.
            return false;
        }
        /// <summary>
        /// Searches ADDRESS for a row whose eight text fields equal the current Address* values. It
        /// stores the first matching ID in AddressintID, or 0 when no row matches. A SqlException
        /// is recorded in AddressstrErrMsg instead of being thrown.
        /// </summary>
        private int GetDuplicateAddressID()
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection cn;
            SqlCommand cmd = null;
            cn = new SqlConnection();

            // The method works on the shared BriteRel.Conn. It opens and closes that connection
            // but never disposes it.
            cn = BriteRel.Conn;
            string strSQLCommand;
            SqlDataReader myReader = null;
            try
            {
                // The shared connection from BriteRel.Conn is closed first so that
                // cmd.Connection.Open below does not throw on an already open connection.
                if (cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                }

                strSQLCommand = "SELECT ID FROM ADDRESS ";
                strSQLCommand += "WHERE ";
                // Each field adds one condition. An empty field matches NULL or '', and a
                // non-empty one is compared through a parameter. Example: Addr11 "1 Main St" with
                // every other field empty gives "Addr11 = @Addr11 and (Addr12 Is Null OR Addr12 =
                // '') ..." with a single parameter.
                if (AddressstrAddress11 == "")
                {
                    strSQLCommand += "(Addr11 Is Null OR Addr11 = '') ";
                }
                else
                {
                    strSQLCommand += "Addr11 = @Addr11 ";
                }
                if (AddressstrAddress12 == "")
                {
                    strSQLCommand += "and (Addr12 Is Null OR Addr12 = '') ";
                }
                else
                {
                    strSQLCommand += "and Addr12 = @Addr12 ";
                }
                if (AddressstrAddress13 == "")
                {
                    strSQLCommand += "and (Addr13 Is Null OR Addr13 = '') ";
                }
                else
                {
                    strSQLCommand += "and Addr13 = @Addr13 ";
                }
                if (AddressstrAddress14 == "")
                {
                    strSQLCommand += "and (Addr14 Is Null OR Addr14 = '') ";
                }
                else
                {
                    strSQLCommand += "and Addr14 = @Addr14 ";
                }
                if (AddressstrCity1 == "")
                {
                    strSQLCommand += "and (City1 Is Null OR City1 = '') ";
                }
                else
                {
                    strSQLCommand += "and City1 = @City1 ";
                }
                if (AddressstrCounty1 == "")
                {
                    strSQLCommand += "and (County1 Is Null OR County1 = '') ";
                }
                else
                {
                    strSQLCommand += "and County1 = @County1 ";
                }
                if (AddressstrPostCode1 == "")
                {
                    strSQLCommand += "and (PostCode1 Is Null OR PostCode1 = '') ";
                }
                else
                {
                    strSQLCommand += "and PostCode1 = @PostCode1 ";
                }
                if (AddressstrCountry1 == "")
                {
                    strSQLCommand += "and (Country1 Is Null OR Country1 = '') ";
                }
                else
                {
                    strSQLCommand += "and Country1 = @Country1 ";
                }

                cmd = new SqlCommand(strSQLCommand, cn);

                // Each parameter is added under the same condition that put its placeholder into
                // the WHERE clause. That keeps placeholders and parameters in step; a placeholder
                // without a parameter would make the server reject the query.
                if (AddressstrAddress11 != "")
                {
                    AddressAddCharParameter(cmd, "@Addr11", AddressstrAddress11);
                }
                if (AddressstrAddress12 != "")
                {
                    AddressAddCharParameter(cmd, "@Addr12", AddressstrAddress12);
                }
                if (AddressstrAddress13 != "")
                {
                    AddressAddCharParameter(cmd, "@Addr13", AddressstrAddress13);
                }
                if (AddressstrAddress14 != "")
                {
                    AddressAddCharParameter(cmd, "@Addr14", AddressstrAddress14);
                }
                if (AddressstrCity1 != "")
                {
                    AddressAddCharParameter(cmd, "@City1", AddressstrCity1);
                }
                if (AddressstrCounty1 != "")
                {
                    AddressAddCharParameter(cmd, "@County1", AddressstrCounty1);
                }
                if (AddressstrPostCode1 != "")
                {
                    AddressAddCharParameter(cmd, "@PostCode1", AddressstrPostCode1);
                }
                if (AddressstrCountry1 != "")
                {
                    AddressAddCharParameter(cmd, "@Country1", AddressstrCountry1);
                }

                // cmd.Connection is the shared cn, which was closed above, so opening it here
                // succeeds.
                cmd.Connection.Open();
                myReader = cmd.ExecuteReader();

                if (myReader != null)
                {
                    // Only the first row is read. With no ORDER BY, which matching row comes first
                    // is not defined when several rows qualify.
                    if (myReader.Read())
                    {
                        AddressintID = int.Parse(myReader["ID"].ToString());
                    }
                    else
                        AddressintID = 0;
                    myReader.Close();
                }

                Cursor.Current = Cursors.Default;
                cn.Close();
                cmd.Dispose();

            }
            catch (SqlException SQLexcep)
            {
                Cursor.Current = Cursors.Default;
                // The message is kept for GetAddressID, which shows it. The shared connection is
                // closed so later users of BriteRel.Conn find it closed.
                AddressstrErrMsg = SQLexcep.Message;
                cn.Close();
                cmd.Dispose();
            }

            // The return value is the shared field, so callers and AddressintID always hold the
            // same ID after this call.
            return AddressintID;

        }
        #endregion
    }
}
