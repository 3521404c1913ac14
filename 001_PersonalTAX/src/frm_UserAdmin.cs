/*
 * Shows the rows of PTAXUserLock in a read-only grid and lets the user delete one lock or all
 * locks, or set Ticked to 'Yes' on PTAXAccessRight rows for one access group or for all of them.
 * All database work goes through one shared SqlConnection field, created in the constructor. Each
 * method closes that connection if it is not closed, runs its own command and closes it again, and
 * the form's Closing event disposes it. ShowGridData rebinds the grid after each delete and on
 * Refresh. PopulateCombo fills the group list once, at construction.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

#endregion

namespace Personal_TAX
{
    /// <summary>
    /// Admin dialog built on frm_Master; every button handler is wired in InitializeComponent.
    /// </summary>
    public class frm_UserAdmin : frm_Master
    {
        #region VARIABLES

        /// <summary>
        /// Scratch SQL text shared by all methods; each one overwrites it before building its
        /// command.
        /// </summary>
        string strSQL;
        DevExpress.XtraEditors.PanelControl pnl_Center;
        private System.ComponentModel.IContainer components;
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
        /// <summary>
        /// The one connection every method reuses; no method expects to find it open.
        /// </summary>
        private System.Data.SqlClient.SqlConnection objConnection;
        /// <summary>
        /// Replaced with a new command for each operation, so a catch block disposes whichever
        /// command was built last.
        /// </summary>
        private System.Data.SqlClient.SqlCommand objCommand;
        private System.Data.SqlClient.SqlDataAdapter objAdapter;
        private System.Data.SqlClient.SqlDataReader objReader;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewSettings;
        /// <summary>
        /// Its editor has text editing disabled, so the user can only choose group names that
        /// PopulateCombo loaded.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_AccessGroup;

        #endregion

        /// <summary>
        /// InitializeComponent must run first, because ShowGridData and PopulateCombo write into
        /// grid_Settings and cmb_AccessGroup.
        /// </summary>
        public frm_UserAdmin()
        {
           InitializeComponent();

            // Only builds the connection object; it is opened later by each method as needed.
            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            ShowGridData();
            PopulateCombo();
        }

        private void ShowGridData()
        {
            DataTable dTable = new DataTable();

            // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so the
            // connection just needs to start out closed.
            if (objConnection.State != ConnectionState.Closed)
            {
                objConnection.Close();
            }

            // The grid shows only the UserName, MachineName and LockItem columns, matched by the
            // grid columns' FieldName; any other columns in the table are ignored.
            strSQL = "select * from PTAXUserLock";
            objCommand = new SqlCommand();
            objCommand.CommandText = strSQL;
            objCommand.Connection = objConnection;

            // The adapter gets its own command from strSQL; objCommand is used only to supply the
            // connection.
            objAdapter = new System.Data.SqlClient.SqlDataAdapter(strSQL, objCommand.Connection);
            objAdapter.Fill(dTable);

            // A new DataTable is bound on each call, so the grid's focus and scroll position
            // reset.
            grid_Settings.DataSource = dTable;

            objAdapter.Dispose();
            objCommand.Dispose();

            objConnection.Close();
        }

        /// <summary>
        /// Appends items without clearing the list first, so calling it a second time would add
        /// every group again.
        /// </summary>
        private void PopulateCombo()
        {
            strSQL = "Select distinct GroupName from PTAXAccessRight";
            objCommand = new System.Data.SqlClient.SqlCommand(strSQL, objConnection);

            if (objConnection.State != ConnectionState.Closed)
            {
                objConnection.Close();
            }

            // Unlike Fill, ExecuteReader needs an open connection, so it is opened explicitly
            // here.
            objConnection.Open();
            objReader = objCommand.ExecuteReader();

            while (objReader.Read())
            {
                // A NULL GroupName comes back as DBNull, whose ToString gives an empty string, so
                // it adds an empty item.
                cmb_AccessGroup.Properties.Items.Add(objReader["GroupName"].ToString().Trim());
            }

            objReader.Close();
            objReader = null;
            objCommand.Dispose();

            objConnection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region EVENT HANDLERS

        private void btn_Refresh_Click(object sender, System.EventArgs e)
        {
            ShowGridData();
        }

        private void btn_Delete_Click(object sender, System.EventArgs e)
        {
            // A negative handle means no data row is focused (for example, an empty grid), and
            // then nothing happens.
            int v_index = gridViewSettings.FocusedRowHandle;
            string v_Lock = "";
            string v_Machine = "";

            if (v_index >= 0)
            {
                if (RelateMessage.MsgDelete("User Lock"))
                {
                    // Both keys are read before the delete, because ShowGridData rebinds the grid
                    // afterwards.
                    v_Lock = gridViewSettings.GetRowCellValue(v_index, colLockItem).ToString();
                    v_Machine = gridViewSettings.GetRowCellValue(v_index, colMachineName).ToString();
                    try
                    {
                        // Matches on MachineName and LockItem but not UserName, so two users
                        // holding the same item on the same machine are both removed.
                        strSQL = "DELETE FROM PTAXUSERLOCK WHERE MachineName = @MachineName AND LockItem = @LockItem ";

                        if (objConnection.State != ConnectionState.Closed)
                        {
                            objConnection.Close();
                        }
                        objCommand = new SqlCommand(strSQL, objConnection);

                        objCommand.Parameters.Add(new SqlParameter("@MachineName", SqlDbType.VarChar));
                        objCommand.Parameters["@MachineName"].Value = v_Machine;

                        objCommand.Parameters.Add(new SqlParameter("@LockItem", SqlDbType.VarChar));
                        objCommand.Parameters["@LockItem"].Value = v_Lock;

                        objCommand.Connection.Open();
                        objCommand.ExecuteNonQuery();
                        objCommand.Parameters.Clear();

                        objCommand.Dispose();

                        objConnection.Close();

                        // Reloads the grid, then refocuses the same index so the row that moved up
                        // gets focus; if the last row was deleted, any exception from that
                        // assignment is absorbed.
                        ShowGridData();

                        try
                        {
                            this.gridViewSettings.FocusedRowHandle = v_index;
                        }
                        catch
                        {
                        }
                    }
                    catch (Exception)
                    {
                        // Releases the command and connection and returns without showing a
                        // message to the user.
                        objCommand.Parameters.Clear();
                        objCommand.Dispose();

                        if (objConnection.State == ConnectionState.Open)
                        {
                            objConnection.Close();
                        }
                    }
                }
            }
        }

        private void btn_DeleteAll_Click(object sender, System.EventArgs e)
        {
            // With no rows in the grid, nothing is deleted or reset.
            if (this.gridViewSettings.RowCount > 0)
            {
                if (RelateMessage.MsgDelete("All User Lock"))
                {
                    SqlTransaction objTransaction = null;
                    try
                    {
                        if (objConnection.State != ConnectionState.Closed)
                        {
                            objConnection.Close();
                        }

                        // These three statements run one after another on one open connection in
                        // one transaction. If a later one fails, the earlier changes are rolled back.
                        strSQL = "DELETE FROM PTAXUSERLOCK ";
                        // BeginTransaction needs an open connection, and a command on a connection
                        // with a pending local transaction must carry that transaction, or it
                        // fails to execute.
                        objCommand = new SqlCommand(strSQL, objConnection);
                        objCommand.Connection.Open();
                        objTransaction = objConnection.BeginTransaction();
                        objCommand.Transaction = objTransaction;
                        objCommand.ExecuteNonQuery();
                        objCommand.Parameters.Clear();

                        // Clears DatasetOpened and StaffID on every accounting-year row, not only
                        // the rows linked to removed locks.
                        objCommand.CommandText = "Update PTAXAccountingYear Set DatasetOpened = 'No', StaffID = 0 ";
                        objCommand.ExecuteNonQuery();
                        objCommand.Parameters.Clear();

                        // Blanks TaxLogMachine for every staff row.
                        objCommand.CommandText = "UPDATE STAFF set TaxLogMachine = ''";
                        objCommand.ExecuteNonQuery();
                        objCommand.Parameters.Clear();
                        // Commit comes only after all three statements succeed, so a failure in
                        // any of them leaves all three tables unchanged.
                        objTransaction.Commit();

                        objCommand.Dispose();

                        objConnection.Close();

                        ShowGridData();
                    }
                    catch (Exception ex)
                    {
                        // Once Commit or Rollback has run, the transaction's Connection is null.
                        // For example, if the commit succeeds but ShowGridData then throws, no
                        // rollback is attempted and the error is still reported.
                        if (objTransaction != null && objTransaction.Connection != null)
                        {
                            try
                            {
                                objTransaction.Rollback();
                            }
                            catch
                            {
                            }
                        }

                        objCommand.Dispose();

                        if (objConnection.State == ConnectionState.Open)
                        {
                            objConnection.Close();
                        }

                        RelateMessage.ShowException("Delete All User Locks", ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// If no group is chosen, the handler returns silently, before any prompt.
        /// </summary>
        private void btn_Reset_Click(object sender, System.EventArgs e)
        {
            if (cmb_AccessGroup.Text.Trim().Length < 1)
            {
                return;
            }

            if (RelateMessage.MsgReset("this Access Group"))
            {
                try
                {
                    // Sets Ticked to 'Yes' on every right row of the chosen group, in one
                    // parameterized statement.
                    strSQL = "Update PTAXAccessRight set Ticked = 'Yes' WHERE GroupName = @GroupName";

                    if (objConnection.State != ConnectionState.Closed)
                    {
                        objConnection.Close();
                    }
                    objCommand = new SqlCommand(strSQL, objConnection);

                    objCommand.Parameters.Add(new SqlParameter("@GroupName", SqlDbType.VarChar));
                    objCommand.Parameters["@GroupName"].Value = cmb_AccessGroup.Text.Trim();

                    objCommand.Connection.Open();
                    objCommand.ExecuteNonQuery();
                    objCommand.Parameters.Clear();

                    objCommand.Dispose();

                    objConnection.Close();
                }
                catch (Exception ex)
                {
                    objCommand.Parameters.Clear();
                    objCommand.Dispose();

                    if (objConnection.State == ConnectionState.Open)
                    {
                        objConnection.Close();
                    }
                    RelateMessage.ShowException("Reset Access Group", ex.Message);
                }
            }
        }

        private void btn_ResetAll_Click(object sender, System.EventArgs e)
        {
            if (RelateMessage.MsgReset("all Access Groups"))
            {
                try
                {
                    // No WHERE clause, so every PTAXAccessRight row in every group is set.
                    strSQL = "Update PTAXAccessRight set Ticked = 'Yes'";

                    if (objConnection.State != ConnectionState.Closed)
                    {
                        objConnection.Close();
                    }
                    objCommand = new SqlCommand(strSQL, objConnection);

                    objCommand.Connection.Open();
                    objCommand.ExecuteNonQuery();
                    objCommand.Parameters.Clear();

                    objCommand.Dispose();

                    objConnection.Close();
                }
                catch (Exception ex)
                {
                    objCommand.Parameters.Clear();
                    objCommand.Dispose();

                    if (objConnection.State == ConnectionState.Open)
                    {
                        objConnection.Close();
                    }
                    RelateMessage.ShowException("Reset All Access Groups", ex.Message);
                }
            }
        }
        #endregion

        #region FORM EVENTS

        /// <summary>
        /// After this runs, the shared connection is disposed and this instance's SQL methods can
        /// no longer use it.
        /// </summary>
        private void frm_UserAdmin_Closing( object sender, System.ComponentModel.CancelEventArgs e )
        {
            objConnection.Close();
            objConnection.Dispose();
        }

        #endregion

        /// <summary>
        /// The grid columns' FieldName values must match the column names returned by the
        /// PTAXUserLock query, or those columns show empty.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccessGroup.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Center
            // 
            this.pnl_Center.Appearance.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.pnl_Center.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.pnl_Center.Appearance.Options.UseBackColor = true;
            this.pnl_Center.Controls.Add(this.groupBox2);
            this.pnl_Center.Controls.Add(this.groupBox1);
            this.pnl_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Center.Location = new System.Drawing.Point(0, 0);
            this.pnl_Center.Name = "pnl_Center";
            this.pnl_Center.Size = new System.Drawing.Size(450, 336);
            this.pnl_Center.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmb_AccessGroup);
            this.groupBox2.Controls.Add(this.lbl_Description);
            this.groupBox2.Controls.Add(this.btn_ResetAll);
            this.groupBox2.Controls.Add(this.btn_Reset);
            this.groupBox2.Location = new System.Drawing.Point(8, 265);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 63);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Access Group";
            // 
            // cmb_AccessGroup
            // 
            this.cmb_AccessGroup.EnterMoveNextControl = true;
            this.cmb_AccessGroup.Location = new System.Drawing.Point(88, 29);
            this.cmb_AccessGroup.Name = "cmb_AccessGroup";
            this.cmb_AccessGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_AccessGroup.Properties.Appearance.Options.UseFont = true;
            this.cmb_AccessGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                     new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_AccessGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_AccessGroup.Size = new System.Drawing.Size(152, 19);
            this.cmb_AccessGroup.TabIndex = 0;
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.Location = new System.Drawing.Point(8, 30);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(72, 13);
            this.lbl_Description.TabIndex = 0;
            this.lbl_Description.Text = "Access Group";
            // 
            // btn_ResetAll
            // 
            this.btn_ResetAll.Location = new System.Drawing.Point(345, 26);
            this.btn_ResetAll.Name = "btn_ResetAll";
            this.btn_ResetAll.Size = new System.Drawing.Size(75, 25);
            this.btn_ResetAll.TabIndex = 2;
            this.btn_ResetAll.Text = "Re&set All";
            this.btn_ResetAll.Click += new System.EventHandler(this.btn_ResetAll_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(265, 26);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(75, 25);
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
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "User Activity";
            // 
            // grid_Settings
            // 
            this.grid_Settings.EmbeddedNavigator.Name = "";
            this.grid_Settings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grid_Settings.Location = new System.Drawing.Point(15, 21);
            this.grid_Settings.MainView = this.gridViewSettings;
            this.grid_Settings.Name = "grid_Settings";
            this.grid_Settings.Size = new System.Drawing.Size(403, 186);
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
            this.gridViewSettings.OptionsView.ShowHorzLines = false;
            this.gridViewSettings.OptionsView.ShowIndicator = false;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User Name";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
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
            this.colMachineName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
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
            this.colLockItem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colLockItem.OptionsColumn.ReadOnly = true;
            this.colLockItem.OptionsFilter.AllowAutoFilter = false;
            this.colLockItem.OptionsFilter.AllowFilter = false;
            this.colLockItem.Visible = true;
            this.colLockItem.VisibleIndex = 2;
            // 
            // btn_DeleteAll
            // 
            this.btn_DeleteAll.Location = new System.Drawing.Point(265, 215);
            this.btn_DeleteAll.Name = "btn_DeleteAll";
            this.btn_DeleteAll.Size = new System.Drawing.Size(75, 25);
            this.btn_DeleteAll.TabIndex = 2;
            this.btn_DeleteAll.Text = "Delete &All";
            this.btn_DeleteAll.Click += new System.EventHandler(this.btn_DeleteAll_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(345, 215);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(75, 25);
            this.btn_Refresh.TabIndex = 3;
            this.btn_Refresh.Text = "&Refresh";
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Location = new System.Drawing.Point(185, 215);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(75, 25);
            this.btn_Delete.TabIndex = 1;
            this.btn_Delete.Text = "&Delete";
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // frm_UserAdmin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(450, 336);
            this.Controls.Add(this.pnl_Center);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(688, 464);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(456, 368);
            this.Name = "frm_UserAdmin";
            this.Text = "User Administration";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frm_UserAdmin_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Center)).EndInit();
            this.pnl_Center.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccessGroup.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSettings)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
