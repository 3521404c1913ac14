/*
 * Lists the rows of PTAXUserLock in a grid and resets access-group rights, with buttons to delete
 * one lock, delete all locks, reload the grid, and set Ticked to 'Yes' for one or all groups in
 * PTAXAccessRight. All of these use one SqlConnection created in the constructor. Each handler
 * closes that connection if it is open, opens it for its own statement, and closes it again.
 * Delete and Delete All reload the grid afterwards, but the two Reset buttons do not. The
 * connection is disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace PTAXAdministrationTool
{
    /// <summary>
    /// Grid columns bind by FieldName to the UserName, MachineName and LockItem columns that
    /// ShowGridData selects.
    /// </summary>
    public class frm_UserAdmin : frm_Master
    {
        #region Controls

        private DevExpress.XtraEditors.PanelControl pnl_Center;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_Description;
        private DevExpress.XtraEditors.SimpleButton btn_ResetAll;
        private DevExpress.XtraEditors.SimpleButton btn_Reset;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteAll;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraGrid.Columns.GridColumn colLockItem;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineName;
        private DevExpress.XtraGrid.GridControl grid_Settings;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewSettings;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_AccessGroup;

        #endregion

        #region Data Objects

        /// <summary>
        /// Shared by every handler and kept between calls. Each method treats it as possibly open
        /// on entry and leaves it closed on success, so the order of handler calls does not matter.
        /// </summary>
        private SqlConnection      objConnection;
        /// <summary>
        /// Replaced with a new SqlCommand by each method, so after a handler runs it holds that
        /// handler's command.
        /// </summary>
        private SqlCommand         objCommand;
        private SqlDataAdapter     objAdapter;
        /// <summary>
        /// Used only inside PopulateCombo and set back to null after the loop.
        /// </summary>
        private SqlDataReader      objReader;
        /// <summary>
        /// Overwritten by each method before use. It holds only the last statement prepared, not
        /// state that other methods read.
        /// </summary>
        private string             strSQL;

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_UserAdmin));
            this.pnl_Center = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.cmb_AccessGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.btn_ResetAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Reset = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.grid_Settings = new DevExpress.XtraGrid.GridControl();
            this.gridViewSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLockItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_DeleteAll = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Center)).BeginInit();
            this.pnl_Center.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccessGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Center
            // 
            this.pnl_Center.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Center.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Center.Appearance.Options.UseBackColor = true;
            this.pnl_Center.Controls.Add(this.groupBox2);
            this.pnl_Center.Controls.Add(this.groupBox1);
            this.pnl_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Center.Location = new System.Drawing.Point(0, 0);
            this.pnl_Center.Name = "pnl_Center";
            this.pnl_Center.Size = new System.Drawing.Size(708, 470);
            this.pnl_Center.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmb_AccessGroup);
            this.groupBox2.Controls.Add(this.lbl_Description);
            this.groupBox2.Controls.Add(this.btn_ResetAll);
            this.groupBox2.Controls.Add(this.btn_Reset);
            this.groupBox2.Location = new System.Drawing.Point(13, 379);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(691, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Access Group";
            // 
            // cmb_AccessGroup
            // 
            this.cmb_AccessGroup.EnterMoveNextControl = true;
            this.cmb_AccessGroup.Location = new System.Drawing.Point(141, 41);
            this.cmb_AccessGroup.Name = "cmb_AccessGroup";
            this.cmb_AccessGroup.Properties.Appearance.Options.UseFont = true;
            this.cmb_AccessGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_AccessGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_AccessGroup.Size = new System.Drawing.Size(243, 26);
            this.cmb_AccessGroup.TabIndex = 0;
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.Location = new System.Drawing.Point(13, 43);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(105, 19);
            this.lbl_Description.TabIndex = 0;
            this.lbl_Description.Text = "Access Group";
            // 
            // btn_ResetAll
            // 
            this.btn_ResetAll.Location = new System.Drawing.Point(552, 37);
            this.btn_ResetAll.Name = "btn_ResetAll";
            this.btn_ResetAll.Size = new System.Drawing.Size(120, 36);
            this.btn_ResetAll.TabIndex = 2;
            this.btn_ResetAll.Text = "Re&set All";
            this.btn_ResetAll.Click += new System.EventHandler(this.btn_ResetAll_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(424, 37);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(120, 36);
            this.btn_Reset.TabIndex = 1;
            this.btn_Reset.Text = "R&eset";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grid_Settings);
            this.groupBox1.Controls.Add(this.btn_DeleteAll);
            this.groupBox1.Controls.Add(this.btn_Refresh);
            this.groupBox1.Controls.Add(this.btn_Delete);
            this.groupBox1.Location = new System.Drawing.Point(13, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 357);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "User Activity";
            // 
            // grid_Settings
            // 
            this.grid_Settings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_Settings.Location = new System.Drawing.Point(24, 30);
            this.grid_Settings.MainView = this.gridViewSettings;
            this.grid_Settings.Name = "grid_Settings";
            this.grid_Settings.Size = new System.Drawing.Size(645, 266);
            this.grid_Settings.TabIndex = 0;
            this.grid_Settings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gridViewSettings});
            // 
            // gridViewSettings
            // 
            this.gridViewSettings.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridViewSettings.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridViewSettings.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewSettings.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewSettings.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridViewSettings.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridViewSettings.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewSettings.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewSettings.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSettings.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSettings.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewSettings.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridViewSettings.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridViewSettings.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewSettings.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colUserName,
                this.colMachineName,
                this.colLockItem});
            this.gridViewSettings.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewSettings.GridControl = this.grid_Settings;
            this.gridViewSettings.Name = "gridViewSettings";
            this.gridViewSettings.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewSettings.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridViewSettings.OptionsBehavior.Editable = false;
            this.gridViewSettings.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewSettings.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSettings.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewSettings.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewSettings.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSettings.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSettings.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSettings.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewSettings.OptionsNavigation.UseTabKey = false;
            this.gridViewSettings.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSettings.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSettings.OptionsView.ShowGroupPanel = false;
            this.gridViewSettings.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSettings.OptionsView.ShowIndicator = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User Name";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.OptionsFilter.AllowAutoFilter = false;
            this.colUserName.OptionsFilter.AllowFilter = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            // 
            // colMachineName
            // 
            this.colMachineName.Caption = "Machine Name";
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.OptionsColumn.AllowEdit = false;
            this.colMachineName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMachineName.OptionsColumn.ReadOnly = true;
            this.colMachineName.OptionsFilter.AllowAutoFilter = false;
            this.colMachineName.OptionsFilter.AllowFilter = false;
            this.colMachineName.Visible = true;
            this.colMachineName.VisibleIndex = 1;
            // 
            // colLockItem
            // 
            this.colLockItem.Caption = "Activity";
            this.colLockItem.FieldName = "LockItem";
            this.colLockItem.Name = "colLockItem";
            this.colLockItem.OptionsColumn.AllowEdit = false;
            this.colLockItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colLockItem.OptionsColumn.ReadOnly = true;
            this.colLockItem.OptionsFilter.AllowAutoFilter = false;
            this.colLockItem.OptionsFilter.AllowFilter = false;
            this.colLockItem.Visible = true;
            this.colLockItem.VisibleIndex = 2;
            // 
            // btn_DeleteAll
            // 
            this.btn_DeleteAll.Location = new System.Drawing.Point(424, 307);
            this.btn_DeleteAll.Name = "btn_DeleteAll";
            this.btn_DeleteAll.Size = new System.Drawing.Size(120, 36);
            this.btn_DeleteAll.TabIndex = 2;
            this.btn_DeleteAll.Text = "Delete &All";
            this.btn_DeleteAll.Click += new System.EventHandler(this.btn_DeleteAll_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(552, 307);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(120, 36);
            this.btn_Refresh.TabIndex = 3;
            this.btn_Refresh.Text = "&Refresh";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(296, 307);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(120, 36);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "&Delete";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // frm_UserAdmin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 20);
            this.ClientSize = new System.Drawing.Size(708, 470);
            this.Controls.Add(this.pnl_Center);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1101, 663);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(730, 526);
            this.Name = "frm_UserAdmin";
            this.Text = "User Administration";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_UserAdmin_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Center)).EndInit();
            this.pnl_Center.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccessGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettings)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The connection must be created before ShowGridData and PopulateCombo, because both read
        /// objConnection immediately.
        /// </summary>
        public frm_UserAdmin()
        {
            InitializeComponent();
            objConnection = new SqlConnection(BriteRel.ConnectionString);
            ShowGridData();
            PopulateCombo();
        }

        #endregion
        #region ShowGridData

        /// <summary>
        /// Reloads every lock row into a new DataTable and rebinds the grid, discarding the
        /// previous table and any sorting on its data.
        /// </summary>
        private void ShowGridData()
        {
            DataTable objTable = new DataTable();

            // With the connection closed, SqlDataAdapter.Fill opens it for the query and closes it
            // again, so the connection stays closed after Fill.
            if (objConnection.State != ConnectionState.Closed)
                objConnection.Close();

            strSQL = "select * from PTAXUserLock";

            objCommand = new SqlCommand();
            objCommand.CommandText = strSQL;
            objCommand.Connection = objConnection;

            objAdapter = new SqlDataAdapter(strSQL, objCommand.Connection);
            objAdapter.Fill(objTable);
            grid_Settings.DataSource = objTable;

            objAdapter.Dispose();
            objCommand.Dispose();
            objConnection.Close();
        }

        #endregion
        #region PopulateCombo

        /// <summary>
        /// Loads each distinct GroupName, trimmed, into the combo's item list. Items are appended,
        /// so this relies on running once, from the constructor, to avoid duplicate entries.
        /// </summary>
        private void PopulateCombo()
        {
            strSQL = "Select distinct GroupName from PTAXAccessRight";

            objCommand = new SqlCommand(strSQL, objConnection);

            if (objConnection.State != ConnectionState.Closed)
                objConnection.Close();

            objConnection.Open();
            objReader = objCommand.ExecuteReader();
            while (objReader.Read())
            {
                // Trimming means that, for example, a stored value of 'Admin   ' appears as
                // 'Admin'. btn_Reset_Click later trims the selected text again before matching it.
                cmb_AccessGroup.Properties.Items.Add(objReader["GroupName"].ToString().Trim());
            }
            objReader.Close();
            objReader = null;

            objCommand.Dispose();
            objConnection.Close();

        }

        #endregion
        #region Dispose

        /// <summary>
        /// Releases designer components. The shared SqlConnection is closed and disposed
        /// separately, in frm_UserAdmin_Closing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Refresh
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            ShowGridData();
        }

        #endregion
        #region Delete

        /// <summary>
        /// Removes the lock shown in the focused grid row after the user confirms.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            int rowHandle = gridViewSettings.FocusedRowHandle;

            string ActivityName = "", MachineName = "";

            // A negative handle means no data row is focused, for example when the grid is empty.
            // The || short-circuits, so the confirmation prompt appears only when a real row is
            // focused.
            if (rowHandle < 0 || !RelateMessage.MsgDelete("User Lock"))
            {
                return;
            }

            // The DELETE matches on MachineName and LockItem only, so every row with both values
            // goes, whatever its UserName. Two users on the same machine holding the same item
            // would both be removed.
            ActivityName = gridViewSettings.GetRowCellValue(rowHandle, colLockItem).ToString();
            MachineName = gridViewSettings.GetRowCellValue(rowHandle, colMachineName).ToString();

            try
            {
                strSQL = "DELETE FROM PTAXUSERLOCK WHERE MachineName = @MachineName AND LockItem = @LockItem ";

                if (objConnection.State != ConnectionState.Closed)
                    objConnection.Close();

                objCommand = new SqlCommand(strSQL, objConnection);

                objCommand.Parameters.Add(new SqlParameter("@MachineName", SqlDbType.VarChar));
                objCommand.Parameters["@MachineName"].Value = MachineName;
                objCommand.Parameters.Add(new SqlParameter("@LockItem", SqlDbType.VarChar));
                objCommand.Parameters["@LockItem"].Value = ActivityName;

                objCommand.Connection.Open();
                objCommand.ExecuteNonQuery();

                objCommand.Parameters.Clear();
                objCommand.Dispose();
                objConnection.Close();

                // After the reload, the old handle points at the row that followed the deleted
                // one. For example, deleting handle 2 of 5 leaves focus on the former handle 3.
                // Any exception from setting focus is ignored.
                ShowGridData();
                try { gridViewSettings.FocusedRowHandle = rowHandle; }
                catch { }
            }
            catch (Exception Ex)
            {
                // On failure the command and connection are released and the grid is not reloaded.
                objCommand.Parameters.Clear();

                objCommand.Dispose();
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
            }
        }

        #endregion DeleteAll
        #region DeleteAll

        private void btn_DeleteAll_Click(object sender, EventArgs e)
        {
            // The three statements below run one after another on one open connection in one
            // transaction. If a later one fails, the earlier ones are rolled back and the user is
            // told.
            if(gridViewSettings.RowCount <= 0 || !RelateMessage.MsgDelete("All User Lock"))
            {
                return;
            }

            // Stays null until BeginTransaction succeeds, which lets the catch block tell whether
            // there is anything to roll back.
            SqlTransaction objTransaction = null;
            try
            {
                if (objConnection.State != ConnectionState.Closed)
                    objConnection.Close();

                strSQL = "DELETE FROM PTAXUSERLOCK ";

                objCommand = new SqlCommand(strSQL, objConnection);
                objCommand.Connection.Open();
                objTransaction = objConnection.BeginTransaction();
                objCommand.Transaction = objTransaction;
                // Clears every lock row. The next two statements also reset the PTAXAccountingYear
                // flags and the TaxLogMachine value of each STAFF row.
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();

                objCommand.CommandText = "Update PTAXAccountingYear Set DatasetOpened = 'No', StaffID = 0 ";
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();

                objCommand.CommandText = "UPDATE STAFF set TaxLogMachine = ''";
                objCommand.ExecuteNonQuery();
                objCommand.Parameters.Clear();
                // The table reload comes only after Commit, so the grid never shows uncommitted
                // state.
                objTransaction.Commit();


                objCommand.Dispose();

                objConnection.Close();

                ShowGridData();

            }
            catch (Exception Ex)
            {
                // SqlTransaction.Connection becomes null once the transaction is committed or
                // rolled back, so this skips Rollback when a failure happens after Commit.
                if (objTransaction != null && objTransaction.Connection != null)
                    objTransaction.Rollback();
                objCommand.Dispose();
                if (objConnection.State == ConnectionState.Open)
                    objConnection.Close();
                RelateMessage.ShowException("Delete All User Locks", Ex.Message);
            }

        }

        #endregion
        #region Reset

        /// <summary>
        /// Sets Ticked to 'Yes' on every PTAXAccessRight row of the selected group.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            // With no group chosen, the handler returns without asking the user anything.
            if (cmb_AccessGroup.Text.Trim().Length < 1)
            {
                return;
            }

            if (RelateMessage.MsgReset("this Access Group"))
            {
                try
                {
                    strSQL = "Update PTAXAccessRight set Ticked = 'Yes' " +
                             "WHERE GroupName = @GroupName";

                    if (objConnection.State != ConnectionState.Closed)
                        objConnection.Close();

                    objCommand = new SqlCommand(strSQL, objConnection);

                    objCommand.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
                    objCommand.Parameters["@GroupName"].Value = cmb_AccessGroup.Text.Trim();

                    objCommand.Connection.Open();
                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();
                    objCommand.Dispose();
                    objConnection.Close();

                }
                catch (Exception Ex)
                {
                    objCommand.Parameters.Clear();

                    objCommand.Dispose();
                    if (objConnection.State == ConnectionState.Open)
                        objConnection.Close();
                    RelateMessage.ShowException("Reset Access Group", Ex.Message);
                }
            }
        }

        #endregion
        #region ResetAll

        /// <summary>
        /// Same update as btn_Reset_Click but with no WHERE clause, so every group's rows are set
        /// to 'Yes'.
        /// </summary>
        private void btn_ResetAll_Click(object sender, EventArgs e)
        {
            if (RelateMessage.MsgReset("all Access Groups"))
            {
                try
                {
                    strSQL = "Update PTAXAccessRight set Ticked = 'Yes'";

                    if (objConnection.State != ConnectionState.Closed)
                        objConnection.Close();

                    objCommand = new SqlCommand(strSQL, objConnection);
                    objCommand.Connection.Open();
                    objCommand.ExecuteNonQuery();

                    objCommand.Parameters.Clear();
                    objCommand.Dispose();
                    objConnection.Close();

                }
                catch (Exception Ex)
                {
                    objCommand.Parameters.Clear();

                    objCommand.Dispose();
                    if (objConnection.State == ConnectionState.Open)
                        objConnection.Close();
                    RelateMessage.ShowException("Reset All Access Groups", Ex.Message);
                }
            }
        }
        #endregion

        #region FormClosing

        /// <summary>
        /// Disposes the shared connection, so no handler can run a statement once the form is
        /// closing.
        /// </summary>
        private void frm_UserAdmin_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            objConnection.Close();
            objConnection.Dispose();
        }
        #endregion

    }
}
