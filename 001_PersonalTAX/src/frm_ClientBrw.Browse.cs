/*
 * Loads the client tree. Each load refreshes a per-year status table, fetches client records for
 * the current letter filter (optionally with the status and data-set filters), and builds one
 * top-level node per client with its tax years as children. Add and edit actions open their
 * dialogs, then reload with the same filter and refocus the client or year they touched. Find
 * prunes top-level nodes of the loaded tree, and the grid layout is kept per staff member as XML
 * in PTAXGridSettings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Personal_TAX
{
    /// <summary>
    /// The client browse's state, construction and loading: the tree of clients (one header node
    /// per client, one child node per tax year), the add/edit entry points the main form calls, and
    /// the saved grid layout.
    /// </summary>
    public partial class frm_ClientBrw : frm_Master
    {
        private System.ComponentModel.IContainer components;
        private frmMain objMain;

        /// <summary>Letter (or "All", "1") of the last alphabet button used.</summary>
        public string strOption = "All";

        private bool boolstatus;
        private string strStaff = "";
        private string strPeriodTo = "";
        private string strDate = "";
        private string strReportSql = "";
        // One row per accounting year (ClientID, Staff, Status, PeriodTo, CheckOut), read by
        // GetStatus and GetCheckOut for the header rows.
        private DataTable dtblStatus = new DataTable();

        private int intSubmitted;
        private int intSignOff;
        private int intSentToClientforSigning;
        private int intDraftReturnGenerated;
        private int intInformationReceived;
        private int intReminderSent;
        private int intInformationRequested;

        public frm_ClientBrw(frmMain objMainForm, string strSkinName)
        {
            InitializeComponent();
            objMain = objMainForm;

            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            // PopulateCheckList must run first, since CheckedFilterItem can only tick the "All"
            // entry once the list has items.
            PopulateCheckList();
            CheckedFilterItem();
            SetCSTaxYear();
            LoadReturnSummary();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Loading
        /// <summary>
        /// Reloads the tree for strMode ("All", "1" for names starting with a digit, or a letter).
        /// </summary>
        public void LoadClient(string strMode)
        {
            // strOption remembers the filter of every load, so EditClient and the data-set actions
            // can later reload the same letter.
            Cursor.Current = Cursors.WaitCursor;
            strOption = strMode;
            // Refreshed first on every load, so anything reading dtblStatus during the fetch sees
            // the current PTaxAccountingYear rows.
            LoadStatusTable();
            Record[] records = null;
            // records starts null and is filled through ref; if it stays null, FillTree shows an
            // empty tree.
            FetchClientData(ref records, strMode);
            FillTree(records);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists every client for strMode; the filter boxes are not applied.
        /// </summary>
        public void LoadAllClient(string strMode)
        {
            // Same as LoadClient; the filter boxes are simply not passed on.
            LoadClient(strMode);
        }

        /// <summary>
        /// Reloads the tree with the status list and the data-set boxes applied. With boolFind the
        /// find text then narrows the list further.
        /// </summary>
        public void LoadSelectedClient(string strMode, CheckedListBoxControl objStatus, CheckEdit objWithDataSet, CheckEdit objWithoutDataSet, CheckEdit objCurrentTaxYear, CheckEdit objNonTaxClient, bool boolFind)
        {
            Cursor.Current = Cursors.WaitCursor;
            strOption = strMode;
            LoadStatusTable();
            Record[] records = null;
            FetchSelectedDataOld(ref records, strMode, objStatus, objWithDataSet, objWithoutDataSet, objCurrentTaxYear, objNonTaxClient);
            FillTree(records);
            // Find runs after FillTree because it works by deleting nodes from the tree just
            // built. Without boolFind, every filtered client stays.
            if (boolFind)
            {
                FindRoutine();
            }
            Cursor.Current = Cursors.Default;
        }

        private void LoadStatusTable()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlDataAdapter objDataAdapter = new SqlDataAdapter("Select ClientID, Staff, Status, PeriodTo,CheckOut from PTaxAccountingYear Order By ClientID, PeriodTo", objConnection);
            try
            {
                // Columns are cleared too, so Fill rebuilds the schema from the query each time;
                // the adapter opens and closes the connection itself. On a SQL error the table is
                // left empty.
                dtblStatus.Rows.Clear();
                dtblStatus.Columns.Clear();
                objDataAdapter.Fill(dtblStatus);
            }
            catch (SqlException ex)
            {
                RelateMessage.MsgError(ex.Message);
            }
            finally
            {
                objDataAdapter.Dispose();
                objConnection.Close();
            }
        }

        /// <summary>
        /// Header records become top-level nodes and each detail record a child of the header
        /// before it (the fetch orders them that way).
        /// </summary>
        private void FillTree(Record[] records)
        {
            // BeginUpdate and EndUpdate hold repainting until the whole tree is rebuilt.
            grd_Client.BeginUpdate();
            grd_Client.Nodes.Clear();
            int intClients = 0;
            if (records != null)
            {
                TreeListNode objHeader = null;
                foreach (Record rec in records)
                {
                    if (rec == null)
                        continue;
                    bool boolHeader = rec.RowType.Trim() == "Header";
                    // A header gets no parent and becomes top-level; a detail goes under the
                    // latest header, so records must arrive header first, then its years. A detail
                    // before any header has a null parent and becomes top-level itself. The values
                    // array is sized to the column count, so each column has a slot before its
                    // cell is set.
                    TreeListNode objNode = grd_Client.AppendNode(new object[grd_Client.Columns.Count], boolHeader ? null : objHeader);
                    objNode[col_RowType] = rec.RowType.Trim();
                    objNode[col_Name] = rec.Name;
                    // The year-end cell holds only the year text, and EditDataSet later rebuilds a
                    // full end date from it.
                    objNode[col_YearEnd] = YearOf(rec.PeriodTo);
                    objNode[col_PPSNumber] = rec.PPSNumber;
                    objNode[col_LastAccessedDateTime] = rec.LastChangedOn;
                    objNode[col_Staff] = rec.Staff;
                    objNode[col_DateFinalised] = rec.DateFinalised;
                    objNode[col_ClientName] = rec.ClientName;
                    objNode[col_ClientID] = rec.ClientID;
                    objNode[col_PTaxYearID] = rec.PTaxYearID;
                    objNode[col_PeriodFrom] = rec.PeriodFrom;
                    objNode[col_EntityType] = rec.EntityType;
                    objNode[col_DriveEntityType] = rec.DriveEntityType;
                    objNode[col_PTAXClient] = rec.PTAXClient;
                    objNode[col_Partner] = rec.Partner;
                    objNode[col_Manager] = rec.Manager;
                    objNode[col_LeadStaff] = rec.LeadStaff;
                    objNode[col_NotNo] = rec.NotificationNO;
                    objNode[col_SubDate] = rec.SubmissionDate;
                    objNode[col_CheckOut] = rec.CheckOut;
                    objNode[col_Status] = rec.Status;
                    objNode[col_Phone] = rec.Phone;
                    objNode[col_Email] = rec.Email;
                    objNode[col_Address] = rec.Address;
                    objNode[col_PrelimTaxPaid] = rec.Payment;
                    objNode[col_PrevTaxLib] = rec.PrevTaxLib;
                    objNode[col_CurrTaxLib] = rec.CurrTaxLib;
                    objNode[col_BalDue] = rec.BalDue;
                    objNode[col_CGT1Liability] = rec.CGT1Liability;
                    objNode[col_CGT1Paid] = rec.CGT1Paid;
                    objNode[col_CGT1Balance] = rec.CGT1Balance;
                    objNode[col_CGT2Liability] = rec.CGT2Liability;
                    objNode[col_CGT2Paid] = rec.CGT2Paid;
                    objNode[col_CGT2Balance] = rec.CGT2Balance;
                    objNode[col_FileAs] = rec.FileAs;
                    objNode[col_BusinessType] = rec.BusinessType;
                    objNode[col_Office] = rec.Office;
                    objNode[col_Department] = rec.Department;
                    objNode[col_ClientStatus] = rec.ClientStatus;
                    if (boolHeader)
                    {
                        objHeader = objNode;
                        // Headers get image 3 when the client's status is "Submitted" and image 4
                        // otherwise. RowType and Status must not be null, since both are trimmed.
                        objNode[col_Image] = rec.Status.Trim() == "Submitted" ? ils_Icons.Images[3] : ils_Icons.Images[4];
                        // Only headers are counted, so the status bar shows clients, not tax
                        // years.
                        intClients++;
                    }
                }
            }
            grd_Client.EndUpdate();
            RelateFunctions.SetRecordCountStatus(intClients);
        }

        // The year-end column shows the year only; CheckOut reads it as the year of 31 December.
        private static string YearOf(string strDate)
        {
            // Convert.ToDateTime parses with the current culture, so a parsable PeriodTo yields
            // just its four-digit year. A null string gives DateTime.MinValue, so "1". Text that
            // fails to parse is returned unchanged.
            try
            {
                return Convert.ToDateTime(strDate).Year.ToString();
            }
            catch
            {
                return strDate;
            }
        }

        /// <summary>
        /// Focuses the client's node, and its tax year's child node when intPTaxYearID is given.
        /// </summary>
        private void GetSelectedSetOfAccount(int intClientID, int intPTaxYearID)
        {
            // Only top-level nodes are searched, and the first client match wins. With
            // intPTaxYearID 0 only the client is focused; otherwise the node is expanded and the
            // matching year focused, and focus stays on the client if no child matches. A client
            // not in the tree leaves the focus unchanged.
            foreach (TreeListNode objNode in grd_Client.Nodes)
            {
                if (SetIntegerValue(objNode[col_ClientID]) != intClientID)
                    continue;
                grd_Client.FocusedNode = objNode;
                if (intPTaxYearID > 0)
                {
                    objNode.Expanded = true;
                    foreach (TreeListNode objChild in objNode.Nodes)
                    {
                        if (SetIntegerValue(objChild[col_PTaxYearID]) == intPTaxYearID)
                        {
                            grd_Client.FocusedNode = objChild;
                            break;
                        }
                    }
                }
                return;
            }
        }
        #endregion

        #region Find
        public void ShowFindArea()
        {
            // Works as a toggle: a closed panel slides open, and an open one closes at once.
            if (pnl_Find.Height == 0)
            {
                int intFind = 0;
                int intMaxFind = 72;

                // The panel grows in 8-pixel steps with a Refresh each time to draw the slide. The
                // test comes before the add, so the last pass goes from 72 to 80, and the open
                // height is 80 after 10 steps.
                while (intFind <= intMaxFind)
                {
                    intFind = intFind + 8;
                    pnl_Find.Height = intFind;
                    pnl_Find.Refresh();
                }
                RelateFunctions.SetFocus(txt_Find);
            }
            else
            {
                pnl_Find.Height = 0;
            }
        }

        /// <summary>
        /// Keeps the clients whose name or code (every column with advanced search) starts with,
        /// or with "Anywhere" contains, the find text.
        /// </summary>
        private void FindRoutine()
        {
            // Empty find text leaves the tree as loaded. Matching ignores case, since both sides
            // are upper-cased.
            string strFind = txt_Find.Text.Trim().ToUpper();
            if (strFind == "")
                return;

            grd_Client.BeginUpdate();
            // Walks backwards because DeleteNode shifts the later indexes. Deleting a client's
            // node removes its year nodes with it, and year rows are never searched.
            for (int i = grd_Client.Nodes.Count - 1; i >= 0; i--)
            {
                TreeListNode objNode = grd_Client.Nodes[i];
                bool boolMatch = false;
                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn objColumn in grd_Client.Columns)
                {
                    // Without advanced search only the name and client-name columns are compared.
                    // With it every column is compared, hidden ones included, on display text, so
                    // formatted values match as shown.
                    if (!chk_AdvanceSearch.Checked && objColumn != col_Name && objColumn != col_ClientName)
                        continue;
                    string strValue = objNode.GetDisplayText(objColumn).Trim().ToUpper();
                    // For example, find text "MA" keeps "MARY" in either mode, but keeps "THOMAS"
                    // only with Anywhere ticked.
                    if (chk_Anywhere.Checked ? strValue.IndexOf(strFind) >= 0 : strValue.StartsWith(strFind))
                    {
                        boolMatch = true;
                        break;
                    }
                }
                if (!boolMatch)
                {
                    grd_Client.DeleteNode(objNode);
                }
            }
            grd_Client.EndUpdate();
            // The count is the top-level nodes left, that is clients, as in FillTree.
            RelateFunctions.SetRecordCountStatus(grd_Client.Nodes.Count);
        }

        /// <summary>
        /// Clears the status list back to its "All" entry.
        /// </summary>
        private void CheckedFilterItem()
        {
            for (int i = 0; i < chklst_Status.Items.Count; i++)
            {
                // Exact text match, so only an item displaying "All" stays ticked and every other
                // status is cleared.
                chklst_Status.SetItemChecked(i, chklst_Status.GetDisplayItemValue(i).ToString() == "All");
            }
        }
        #endregion

        #region Clients and tax years
        public void AddClient()
        {
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "New Client"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to add a new Client");
                return;
            }
            int intClientCount = RelateFunctions.PTAXClientCount();
            // Licence check: adding must not take the count above NoClients. With NoClients 50 and
            // 50 clients, 50 < 51 blocks the add; with 49 clients, 50 < 50 is false, so it is
            // allowed. UnlimitedClient skips the check.
            if (BriteRel.RegistrationStatus.NoClients < intClientCount + 1 && !BriteRel.RegistrationStatus.UnlimitedClient)
            {
                RelateMessage.MsgInformation("You already have " + intClientCount + " Personal Tax Clients, cannot add more");
                return;
            }
            frm_NewClientDlg objDlg = new frm_NewClientDlg(0, this, objLookAndFeel1.LookAndFeel.SkinName, "", false);
            if (objDlg.ShowDialog() == DialogResult.OK)
            {
                int intNewClientID = objDlg.intNewClientID;
                // Reloads with "All" rather than strOption, so the new client is in the tree
                // whatever letter was chosen, then focuses it.
                LoadClient("All");
                GetSelectedSetOfAccount(intNewClientID, 0);
            }
            objDlg.Dispose();
        }

        public void EditClient(int intClientID)
        {
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Edit Client"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to edit a Client");
                return;
            }
            frm_NewClientDlg objDlg = new frm_NewClientDlg(intClientID, this, objLookAndFeel1.LookAndFeel.SkinName, "", false);
            if (objDlg.ShowDialog() == DialogResult.OK)
            {
                // Keeps the current filter. If the edited client no longer falls under it,
                // GetSelectedSetOfAccount finds nothing and the focus does not move.
                LoadClient(strOption);
                GetSelectedSetOfAccount(intClientID, 0);
            }
            objDlg.Dispose();
        }

        /// <summary>
        /// Adds a tax year for the focused client through the data set dialog.
        /// </summary>
        public void AddDataSet()
        {
            if (grd_Client.FocusedNode == null)
                return;
            // Every node, header or year, carries ClientID because FillTree sets it on both, so a
            // focused year row also works.
            int intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
            if (intClientID <= 0)
                return;
            frm_Dataset objDlg = new frm_Dataset("Add", intClientID, 0, SetDateTimeValue(null), SetDateTimeValue(null), "No", objLookAndFeel1.LookAndFeel.SkinName);
            objDlg.ShowDialog();
            objDlg.Dispose();
            // Reloads whatever the dialog returned, then focuses the year whose id
            // GetMaxPTaxYearID gives for this client.
            LoadClient(strOption);
            GetSelectedSetOfAccount(intClientID, GetMaxPTaxYearID(intClientID));
        }

        /// <summary>
        /// Edits the focused tax year through the data set dialog, after its password.
        /// </summary>
        public void EditDataSet()
        {
            // Only year (Detail) rows can be edited, and a header is ignored. The password check
            // runs before any dialog opens; a failed check returns without reloading.
            if (grd_Client.FocusedNode == null || grd_Client.FocusedNode.GetValue(col_RowType).ToString() != "Detail")
                return;
            int intClientID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_ClientID));
            int intPTaxYearID = SetIntegerValue(grd_Client.FocusedNode.GetValue(col_PTaxYearID));
            string strCheckOut = grd_Client.FocusedNode.GetValue(col_CheckOut).ToString().Trim();
            if (!RelateFunctions.ValidateDatasetPassword(intClientID, intPTaxYearID))
                return;
            DateTime dtStart = SetDateTimeValue(grd_Client.FocusedNode.GetValue(col_PeriodFrom));
            // The end date is rebuilt as 31 December of the year-end column's text, which YearOf
            // reduced to a year.
            DateTime dtEnd = SetDateTimeValue("31/12/" + grd_Client.FocusedNode.GetValue(col_YearEnd));
            frm_Dataset objDlg = new frm_Dataset("Edit", intClientID, intPTaxYearID, dtStart, dtEnd, strCheckOut, objLookAndFeel1.LookAndFeel.SkinName);
            objDlg.ShowDialog();
            objDlg.Dispose();
            LoadClient(strOption);
            GetSelectedSetOfAccount(intClientID, intPTaxYearID);
        }
        #endregion

        #region Grid settings
        /// <summary>
        /// Adds two entries to the tree's own right-click menu: a column chooser, and a "Default
        /// Layout" item handled by OnFixedClick.
        /// </summary>
        private void grd_Client_ShowTreeListMenu(object sender, DevExpress.XtraTreeList.TreeListMenuEventArgs e)
        {
            e.Menu.Items.Add(CreateColumnItem("Column Chooser", null));
            DevExpress.Utils.Menu.DXMenuItem objDefault = new DevExpress.Utils.Menu.DXMenuItem("Default Layout", new EventHandler(OnFixedClick));
            e.Menu.Items.Add(objDefault);
        }

        /// <summary>Keeps the staff member's default layout of the tree (its first shape).</summary>
        public void SaveDefaultGridSettings()
        {
            RelateFunctions.SaveDefaultTreelistView(grd_Client, grd_Client.Name.Trim());
        }

        /// <summary>
        /// Stores the tree's current layout as the staff member's Settings of this grid.
        /// </summary>
        public void SaveGridSettings()
        {
            // A GUID file name in the temp folder gives each save its own file, and the finally
            // block deletes it whether or not the save worked.
            string strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                grd_Client.SaveLayoutToXml(strPath);
                string strSettings = File.ReadAllText(strPath);
                // Rows are keyed by staff, grid name, and ClientID and PTaxYearID of 0, which
                // marks the browse's own layout. The update runs first and the insert only when no
                // row matched, so repeated saves do not add rows.
                SqlCommand objCommand = new SqlCommand("UPDATE PTAXGridSettings SET Settings = @Settings WHERE StaffID = @StaffID AND GridName = @GridName AND ClientID = 0 AND PTaxYearID = 0", objConnection);
                objCommand.Parameters.AddWithValue("@Settings", strSettings);
                objCommand.Parameters.AddWithValue("@StaffID", BriteRel.StaffID);
                objCommand.Parameters.AddWithValue("@GridName", grd_Client.Name.Trim());
                objConnection.Open();
                if (objCommand.ExecuteNonQuery() == 0)
                {
                    // The INSERT reuses the three parameters already on the command.
                    objCommand.CommandText = "INSERT INTO PTAXGridSettings (StaffID, GridName, Settings, ClientID, PTaxYearID) VALUES (@StaffID, @GridName, @Settings, 0, 0)";
                    objCommand.ExecuteNonQuery();
                }
                objCommand.Dispose();
            }
            catch (Exception ex)
            {
                // Any exception, file or SQL, is shown, and the layout is not stored.
                RelateMessage.MsgError(ex.Message);
            }
            finally
            {
                objConnection.Close();
                if (File.Exists(strPath))
                    File.Delete(strPath);
            }
        }

        /// <summary>
        /// Puts back the layout stored by SaveGridSettings; with none stored the tree is left as
        /// it is.
        /// </summary>
        public void RestoreGridSettings()
        {
            string strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            try
            {
                SqlCommand objCommand = new SqlCommand("SELECT Settings FROM PTAXGridSettings WHERE StaffID = @StaffID AND GridName = @GridName AND ClientID = 0 AND PTaxYearID = 0", objConnection);
                objCommand.Parameters.AddWithValue("@StaffID", BriteRel.StaffID);
                objCommand.Parameters.AddWithValue("@GridName", grd_Client.Name.Trim());
                objConnection.Open();
                object objSettings = objCommand.ExecuteScalar();
                objCommand.Dispose();
                // A missing row and a NULL Settings both count as empty, and then nothing is
                // restored.
                string strSettings = objSettings == null || objSettings == DBNull.Value ? "" : objSettings.ToString();
                if (strSettings.Trim().Length > 0)
                {
                    File.WriteAllText(strPath, strSettings);
                    grd_Client.RestoreLayoutFromXml(strPath);
                    // Set after the restore, so the image column's position does not come from the
                    // stored layout.
                    col_Image.VisibleIndex = 70;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgError(ex.Message);
            }
            finally
            {
                objConnection.Close();
                if (File.Exists(strPath))
                    File.Delete(strPath);
            }
        }
        #endregion
    }
}
