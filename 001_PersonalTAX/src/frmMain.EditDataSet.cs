/*
 * Runs the edit and delete toolbar actions of the main form and opens a tax return on request from
 * DRIVE, sharing the current staff, client and tax year through the static BriteRel fields. Each
 * toolbar handler reads lbl_Header to decide which browse view is active, then checks access
 * rights and business rules before calling that view's own edit or delete method and resetting the
 * toolbar to match what remains. OpenPTAXFromDRIVE1 fills BriteRel with the staff, client and
 * chosen accounting year from the database before it opens a new frmMain modally, and clears the
 * tax year again when that form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PT_WinDataLayer;
using PT_BusinessLayer;
using Newtonsoft.Json;
using DevExpress.XtraGrid;

namespace Personal_TAX
{
    public partial class frmMain : frm_Master
    {
        /// <summary>
        /// Checks the "Edit Tax Return" right for the user's PTAX access group first, so nothing is
        /// edited without it. It then acts only when the client browse is showing, passing the edit
        /// to that view and resetting its strOption to "All" afterwards.
        /// </summary>
        private void EditDataSet()
        {
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Edit Tax Return"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to edit a Tax Return");
                return;
            }
            this.Refresh();
            // StartsWith is used because the header can carry more text after this prefix; any
            // other view makes the method do nothing.
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                if (objClientBrw != null)
                {
                    objClientBrw.EditDataSet();
                    objClientBrw.strOption = "All";
                }
            }
        }
        /// <summary>
        /// Looks for accounting years of the given client, lowest PTaxYearID first. If any exist it
        /// stores the first one in BriteRel.PTaxYearID and returns true; with no rows it leaves
        /// BriteRel.PTaxYearID as it was and returns false. Example: for years 12, 15 and 20 it
        /// stores 12.
        /// </summary>
        private bool IsAccountYearExists(int ClientID)
        {
            bool blnFlag = false;
            System.Data.SqlClient.SqlDataReader objDataReader = null;
            System.Data.SqlClient.SqlCommand objSqlCommand = null;
            System.Data.SqlClient.SqlConnection objSqlConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);

            // The ascending sort is what makes the first row the lowest year ID, since only that
            // row is read.
            objSqlCommand = new System.Data.SqlClient.SqlCommand("select Accyear.PTaxYearID from PTaxaccountingyear as accyear  " +
                          " where accyear.clientid=@id  order by accyear.PTaxYearID asc", objSqlConnection);

            // SQL Server parameter names are not case sensitive, so "@ID" here binds to "@id" in
            // the query text.
            objSqlCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int));
            objSqlCommand.Parameters["@ID"].Value = ClientID;
            objSqlConnection.Open();

            objDataReader = objSqlCommand.ExecuteReader();
            while (objDataReader.Read())
            {
                BriteRel.PTaxYearID = Convert.ToInt32(objDataReader["PTaxYearID"].ToString());
                blnFlag = true;
                // Only the first row matters, so the loop stops after one read and works as a
                // single if.
                break;
            }
            objDataReader.Close();
            objSqlCommand.Dispose();
            objSqlConnection.Close();
            objSqlConnection.Dispose();
            return blnFlag;
        }
        /// <summary>
        /// Converts a value to a DateTime and falls back to 1 January of year 1 (DateTime.MinValue)
        /// when the conversion throws, for example for DBNull or text that is not a date. A null
        /// also gives DateTime.MinValue, because Convert.ToDateTime returns it for null.
        /// </summary>
        private static DateTime SetDateTimeValue(object Val)
        {
            DateTime dtVal = new DateTime(1, 1, 1);
            try
            {
                dtVal = Convert.ToDateTime(Val);
            }
            catch
            {
            }
            return dtVal;
        }

        /// <summary>
        /// Deletes whatever is focused in the active view: a client or a tax year in the client
        /// tree, a staff member, or a data-mining entry. Each branch keys on lbl_Header, and the
        /// client branch saves and restores which root nodes were expanded, because the tree is
        /// reloaded during a delete.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refresh();
            if (lbl_Header.Text.StartsWith("Clients and Tax Returns"))
            {
                // The DRIVE delete right is read here but only checked once a client has passed
                // every other test, just before the confirmation prompt.
                bool blnClientaccess = RelateFunctions.GetDRIVEAccessRight("", "", "Delete Clients");
                if (objClientBrw != null && objClientBrw.grd_Client.Nodes.Count > 0)
                {
                    // Column 0 of each row holds "true" or "false" for the root node at the same
                    // index; the second column is not filled.
                    string[,] Expanded = new string[objClientBrw.grd_Client.Nodes.Count, 2];

                    int i = 0;
                    while (i < objClientBrw.grd_Client.Nodes.Count)
                    {
                        if (objClientBrw.grd_Client.Nodes[0].Level == 0)
                        {
                            if (objClientBrw.grd_Client.Nodes[i].Expanded)
                            {
                                Expanded[i, 0] = "true";
                            }
                            else
                                Expanded[i, 0] = "false";
                            i++;
                        }
                    }
                    // The client ID comes from the focused node's display text, so both root and
                    // child rows carry the client ID column.
                    BriteRel.ClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
                    // A client password must be validated before either a client or a tax year can
                    // be deleted.
                    if (RelateFunctions.GetValidPassword("Client", BriteRel.ClientID, "delete Client"))
                    {
                        // Level 0 nodes are clients and level 1 nodes are their tax years; the two
                        // take different delete paths.
                        if (objClientBrw.grd_Client.FocusedNode.Level == 0)
                        {
                            // A client shared with DRIVE or with Accounts Production is never
                            // deleted here, whatever the user's rights.
                            if (RelateFunctions.ISDriveClient(BriteRel.ClientID) > 0)
                            {
                                RelateMessage.MsgInformation("This is a DRIVE Client, so it cannot be deleted");
                            }
                            else if (RelateFunctions.ISRapClient(BriteRel.ClientID) > 0)
                            {
                                RelateMessage.MsgInformation("This is a Accounts Production Client, so it cannot be deleted");
                            }
                            else if (objClientBrw.grd_Client.FocusedNode.HasChildren)
                            {
                                System.Windows.Forms.MessageBox.Show("This Client cannot be deleted because there are one or more Tax Years defined for this Client",
                                      "Information",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                            }
                            else
                            {
                                // The database is checked as well, because the tree may be
                                // filtered and show no years for a client that still has some.
                                if (RelateFunctions.IsTaxYearExist(BriteRel.ClientID))
                                {
                                    System.Windows.Forms.MessageBox.Show("This Client cannot be deleted because there are one or more Tax Years defined for this Client",
                                      "Information",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                                }
                                else
                                {
                                    // Both the DRIVE right and the PTAX "Edit Client" right are
                                    // needed; either failing stops before the user is asked to
                                    // confirm.
                                    if (!blnClientaccess)
                                    {
                                        RelateMessage.MsgInformation("You do not have sufficient Access Rights to delete this Client");
                                        return;
                                    }
                                    if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Edit Client"))
                                    {
                                        RelateMessage.MsgInformation("You do not have sufficient Access Rights to delete this Client");
                                        return;
                                    }
                                    DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to delete this Client?",
                                        "Confirmation",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question);
                                    if (dialogResult == DialogResult.Yes)
                                    {
                                        // After the delete the tree is reloaded the way it was
                                        // first filled. With no staff ID set, all clients are
                                        // loaded with the current filter checkboxes; otherwise the
                                        // staff member's saved filter is applied if one exists,
                                        // and if not every client is loaded.
                                        objClientBrw.ClientDelete(BriteRel.ClientID);
                                        objClientBrw.Refresh();
                                        if (BriteRel.StaffID == 0)
                                        {
                                            objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
                                        }
                                        else
                                        {
                                            if (objClientBrw.ClientFilterExists(BriteRel.StaffID))
                                            {
                                                objClientBrw.LoadClientFilter(BriteRel.StaffID);
                                                objClientBrw.LoadSelectedClient("All", objClientBrw.chklst_Status, objClientBrw.chkClientWithDatSet, objClientBrw.chkClientWithoutDatSet, objClientBrw.chk_CurrentTaxYear, objClientBrw.chkNonTaxClient, false);
                                            }
                                            else
                                            {
                                                objClientBrw.LoadClient("All");
                                            }
                                        }
                                        // The toolbar is rebuilt from the reloaded tree. With
                                        // clients left, the client actions are shown and Copy,
                                        // Query and DM Setting stay hidden; with none left, only
                                        // Restore and Check In remain visible so data can still be
                                        // brought in.
                                        if (objClientBrw.grd_Client.Nodes.Count > 0)
                                        {
                                            btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnNewDataSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnCollapseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnMailMerge.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnExpandAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnRollover.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnQuery.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnDMSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnRosImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnBackup.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnCheckIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnCheckOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            // Only one of the two MELRILIX import buttons is shown
                                            // at a time, chosen by BriteRel.MELRILIXVersion.
                                            if (BriteRel.MELRILIXVersion)
                                            {
                                                btnMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                                btn_RelateMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            }
                                            else
                                            {
                                                btnMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                                btn_RelateMELRILIXImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            }
                                            btnSearch.Enabled = true;
                                        }
                                        else
                                        {
                                            btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnNewDataSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnCollapseAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnMailMerge.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnExpandAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnRollover.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnQuery.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnDMSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnBackup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                            btnRestore.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnCheckIn.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                                            btnCheckOut.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                                        }
                                    }
                                }
                                // Returning here leaves the saved expanded state unused, since the
                                // tree has just been reloaded. The refusal paths above fall
                                // through and restore it instead.
                                return;
                            }
                        }
                        else if (objClientBrw.grd_Client.FocusedNode.Level == 1)
                        {
                            // Only rows of type "Detail" are tax-year rows; any other level 1 row
                            // ends the handler without a delete.
                            if (objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_RowType).ToString() == "Detail")
                            {
                                BriteRel.ClientID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientID).ToString());
                                BriteRel.PTaxYearID = Convert.ToInt32(objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_PTaxYearID).ToString());
                                // Client, year and name are copied into BriteRel before the checks
                                // below, so they stay set even when the delete is refused.
                                BriteRel.ClientName = objClientBrw.grd_Client.FocusedNode.GetDisplayText(objClientBrw.col_ClientName).ToString();
                            }
                            else
                            {
                                return;
                            }
                            // The order matters: the dataset password, then whether this return is
                            // open, then the "Delete Tax Return" right, and only then the two
                            // confirmations. An open return is refused so the form holding it is
                            // not left without its data.
                            if (!RelateFunctions.ValidateDatasetPassword(BriteRel.ClientID, BriteRel.PTaxYearID))
                            {
                                return;
                            }
                            if (CheckClientOpen(BriteRel.ClientID, BriteRel.PTaxYearID))
                            {
                                RelateMessage.MsgInformation("Tax Return of this year for this Client is already open, please close it if you want to delete this");
                                return;
                            }
                            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Delete Tax Return"))
                            {
                                RelateMessage.MsgInformation("You do not have sufficient Access Rights to delete this Tax Return");
                                return;
                            }
                            DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Do you want to delete this Tax Year for this Client?",
                              "Confirmation",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question);
                            if (dialogResult == DialogResult.Yes)
                            {
                                // A second, stronger prompt is shown, and only two Yes answers
                                // reach DeleteTaxYear.
                                dialogResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to delete this Tax Year for this Client?",
                                "Confirmation",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);
                                if (dialogResult == DialogResult.Yes)
                                {
                                    DeleteTaxYear(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ClientName);
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    // Restores the expanded state of the root nodes by index. The break stops at
                    // the saved array's upper bound, so if the tree now has more nodes they are
                    // left collapsed. Example: three nodes were saved (upper bound 2), so the loop
                    // ends once i reaches 3.
                    i = 0;
                    while (i < objClientBrw.grd_Client.Nodes.Count)
                    {
                        if (Expanded[i, 0] == "true")
                        {
                            objClientBrw.grd_Client.Nodes[i].Expanded = true;
                        }
                        i++;
                        if (Expanded.GetUpperBound(0) < i)
                        {
                            break;
                        }
                    }
                }
            }
            // The header text for the staff view includes a trailing space, and the comparison
            // must match it exactly.
            if (lbl_Header.Text == "Staff ")
            {
                // Deleting staff needs both the DRIVE "Delete Staff" right and the PTAX "Staff
                // Delete" right.
                if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "Delete Staff"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient Access Rights to delete this Staff");
                    return;
                }
                if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Staff Delete"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient rights to delete this Staff");
                    return;
                }
                // These DRIVE and Accounts Production checks query the shared BriteRel.ClientID,
                // not a value read from the staff grid.
                if (RelateFunctions.ISDriveClient(BriteRel.ClientID) > 0)
                {
                    RelateMessage.MsgInformation("This is a DRIVE Staff, so it cannot be deleted");
                    return;
                }
                if (RelateFunctions.ISRapClient(BriteRel.ClientID) > 0)
                {
                    RelateMessage.MsgInformation("This is a Accounts Production Staff, so it cannot be deleted");
                    return;
                }
                objStaffBrw.DeleteStaff();
                // Edit, Delete, Print and Search are shown only while the staff grid still has
                // rows.
                if (objStaffBrw.gvw_Staff.RowCount > 0)
                {
                    btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    btnEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
            if (lbl_Header.Text == "Data Mining")
            {
                // After the data-mining delete, Edit, Delete and Open are enabled only if the tree
                // still has nodes, so they never act on an empty list.
                objDataMiningBrw.DeleteDataMining();
                if (objDataMiningBrw != null)
                {
                    if (objDataMiningBrw.grd_DataMining.Nodes.Count > 0)
                    {
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        bbtn_Open.Enabled = true;
                    }
                    else
                    {
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        bbtn_Open.Enabled = false;
                    }
                }
            }
        }


        /// <summary>
        /// Opens a tax return when PTAX is started from DRIVE. It sets the shared staff and client
        /// IDs from the DRIVE values, loads the staff code, name and access group, picks an
        /// accounting year, loads that year's details into BriteRel and shows a new frmMain
        /// modally. If the client has no years, or the user cancels year selection, it returns
        /// without opening a form.
        /// </summary>
        private static void OpenPTAXFromDRIVE1()
        {
            BriteRel.StaffID = intDRIVEStaffID;
            BriteRel.ClientID = intDRIVEClientID;
            System.Data.SqlClient.SqlDataReader objDataReader = null;
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            int intAccountYear = 0;
            BriteRel.ClientID = intDRIVEClientID;
            // PTaxYearID is cleared first so no year from an earlier session is used if none is
            // chosen below.
            BriteRel.PTaxYearID = 0;
            try
            {
                System.Data.SqlClient.SqlCommand objCommand = new System.Data.SqlClient.SqlCommand("SELECT Code, Name, PTAXAccessGroup From Staff Where ID = @StaffID", con);
                objCommand.Parameters.AddWithValue("@StaffID", intDRIVEStaffID);
                if (con.State == System.Data.ConnectionState.Open)
                {
                    con.Close();
                }
                con.Open();
                objDataReader = objCommand.ExecuteReader();
                if (objDataReader.Read())
                {
                    BriteRel.StaffCode = objDataReader["Code"].ToString().Trim();
                    BriteRel.StaffName = objDataReader["Name"].ToString().Trim();
                    // A NULL access group becomes an empty string, so later access-right checks
                    // get an empty group name instead of failing on DBNull.
                    if (!Convert.IsDBNull(objDataReader["PTAXAccessGroup"]))
                    {
                        BriteRel.PTAXAccessGroup = objDataReader["PTAXAccessGroup"].ToString().Trim();
                    }
                    else
                    {
                        BriteRel.PTAXAccessGroup = "";
                    }
                }
                objDataReader.Close();
                objCommand.Dispose();

                //Check for if only one account year has been set up for this client, if so open that year
                System.Data.SqlClient.SqlCommand objCommand1 = new System.Data.SqlClient.SqlCommand("Select Count(*) as RecCount from PTAXAccountingYear where ClientID = @ClientID", con);
                objCommand1.Parameters.AddWithValue("@ClientID", intDRIVEClientID);
                objDataReader = objCommand1.ExecuteReader();
                if (objDataReader.Read())
                {
                    intAccountYear = Convert.ToInt32(objDataReader["RecCount"]);
                }
                objDataReader.Close();
                objCommand1.Dispose();

                // The year count decides how the year is picked: none stops here; the "Main"
                // option takes the latest year whatever the count; exactly one is opened directly;
                // several make the user choose.
                if (intAccountYear == 0)
                {
                    return;
                }
                else if (strOpenOptionFromDRIVE == "Main")
                {
                    // Picks the year whose PeriodFrom falls in the latest calendar year for this
                    // client. If several years start in that calendar year, the first row returned
                    // is used. Example: periods starting in 2021 and 2022 give the 2022 year.
                    System.Data.SqlClient.SqlCommand cmd11 = new System.Data.SqlClient.SqlCommand("Select PTaxYearID from PTAXAccountingYear where ClientID = @ClientID" +
                         " And year(periodfrom)=(select max(year(periodfrom))from ptaxaccountingyear where ClientID = " +
                         "@ClientID" + ")", con);
                    cmd11.Parameters.AddWithValue("@ClientID", intDRIVEClientID);
                    objDataReader = cmd11.ExecuteReader();
                    if (objDataReader.Read())
                    {
                        BriteRel.PTaxYearID = Convert.ToInt32(objDataReader["PTaxYearID"]);
                    }
                    objDataReader.Close();
                    cmd11.Dispose();
                }
                else if (intAccountYear == 1)
                {
                    System.Data.SqlClient.SqlCommand cmd01 = new System.Data.SqlClient.SqlCommand("SELECT PTaxYearID from PTAXAccountingYear where ClientID = @ClientID", con);
                    cmd01.Parameters.AddWithValue("@ClientID", intDRIVEClientID);
                    objDataReader = cmd01.ExecuteReader();
                    if (objDataReader.Read())
                    {
                        BriteRel.PTaxYearID = Convert.ToInt32(objDataReader["PTaxYearID"]);
                    }
                    objDataReader.Close();
                    cmd01.Dispose();
                }
                else
                {
                    // With several years and no "Main" option the user chooses in
                    // frm_AccountingYearBrw; anything but OK abandons the open.
                    frm_AccountingYearBrw objAccountingYearBrw = new frm_AccountingYearBrw();
                    if (objAccountingYearBrw.ShowDialog() == DialogResult.OK)
                    {
                        BriteRel.PTaxYearID = objAccountingYearBrw.PTaxYearID;
                    }
                    else
                    {
                        return;
                    }
                }
                System.Data.SqlClient.SqlCommand objCommand11 = new System.Data.SqlClient.SqlCommand(
                    "SELECT PTAXDescription, PeriodFrom, PeriodTo " +
                    "FROM PTAXAccountingYear " +
                    " WHERE ClientID = @ClientID and PTaxYearID = @PTaxYearID", con);
                objCommand11.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
                objCommand11.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
                objDataReader = objCommand11.ExecuteReader();
                // If no row matches the chosen client and year, the names and period fields in
                // BriteRel keep their previous values and the form still opens.
                if (objDataReader.Read())
                {
                    BriteRel.ClientName = RelateFunctions.GetClientname(BriteRel.ClientID);
                    // The register name comes from the client's PersonalName column, separate from
                    // the display name read on the line above.
                    BriteRel.ClientRegisterName = RelateFunctions.GetStringFieldValue("Client", "PersonalName", " where id=" + BriteRel.ClientID.ToString());
                    BriteRel.AccountsName = Convert.ToString(objDataReader["PTAXDescription"]);
                    BriteRel.PeriodStartDate = Convert.ToDateTime(objDataReader["PeriodFrom"]);
                    BriteRel.PeriodEndDate = Convert.ToDateTime(objDataReader["PeriodTo"]);
                    // PeriodTo is kept both as a DateTime in PeriodEndDate and as a string
                    // formatted by RelateFunctions.ConvertDateToString.
                    BriteRel.PeriodTo = RelateFunctions.ConvertDateToString(Convert.ToDateTime(objDataReader["PeriodTo"].ToString()));
                }
                objDataReader.Close();
                objCommand11.Dispose();
                // The connection is closed before the modal form opens, so it is not held for as
                // long as the return is being edited.
                con.Close();
                frmMain objFrmMain = new frmMain();
                objFrmMain.ShowInTaskbar = true;
                objFrmMain.Text = strClientInfo;
                // ShowDialog blocks until the user closes the tax return form, so the code after
                // this runs only then.
                objFrmMain.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any database or conversion error is shown to the user as a message, and the form
                // is not opened.
                RelateMessage.MsgInformation("An error has occured\n" + ex.Message);
                con.Close();
            }
            // Clears the year once the form has closed or an error was handled; the early returns
            // above leave the method before this line.
            BriteRel.PTaxYearID = 0;
        }
    }             
}
