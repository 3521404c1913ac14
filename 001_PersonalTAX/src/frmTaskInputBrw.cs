/*
 * Shows a dialog for editing the workflow task rows of one client and tax year in a grid, then
 * writes them back to the database. The constructor that takes arguments loads the staff lookup
 * and status list, builds an in-memory table, fills it from PTAXWORKFLOW ordered by position, and
 * binds it to the grid. One cell handler keeps status, completion date and staff consistent, and
 * it sets boolChanged on every edit. Closing, OK and Cancel use boolChanged to decide whether
 * SaveData runs. SaveData updates every row, then stamps the tax year with the latest started
 * task. Grid layout is restored at construction and saved at disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using Personal_TAX;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors.Controls;

using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;

namespace Personal_TAX
{
    public class frmTaskInputBrw : frm_Master
    {
        private DevExpress.XtraEditors.PanelControl pnl_Body;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The client and tax year the rows belong to. FillData filters on them, and SaveData uses
        /// them to find the latest started task and to update the tax year. The parameterless
        /// constructor leaves both at zero.
        /// </summary>
        private int intClientID;
        private int intPTaxYearID;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        /// <summary>
        /// Only SaveData uses this field. The other methods declare locals with the same names,
        /// which hide it.
        /// </summary>
        private SqlDataReader objReader;
        private SqlConnection objConnection;
        private SqlCommand objCommand;
        /// <summary>
        /// The table bound to the grid. CreateDataTable builds it, and FillData and SaveData read
        /// and write it.
        /// </summary>
        private DataTable dtblTask;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpcmbTask;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_TaskBrw;
        private DevExpress.XtraGrid.GridControl grd_TaskBrw;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_ClientID;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_PTaxYearID;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_StaffID;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Task;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Staff;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Status;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Completed;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpcmbStaff;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpcmbStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rpdtpComDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridCol_Narration;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rpmemNotes;
        /// <summary>
        /// Any cell edit sets this. OK clears it after a save, and Cancel clears it. The closing
        /// handler prompts only while it is true.
        /// </summary>
        private bool boolChanged ;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rpcmbStaff1;

        /// <summary>
        /// Guard against re-entry. Each SetRowCellValue in the cell handler raises CellValueChanged
        /// again, and while this is true the nested call skips the status and staff rules. Moving
        /// focus to another row or column resets it to false.
        /// </summary>
        private bool boolStatusChanged = false;
        /// <summary>
        /// Result for the opener. It is true after a save or after Cancel, and false when changes
        /// are discarded at the close prompt.
        /// </summary>
        public bool boolStatus;
        private DevExpress.XtraEditors.SimpleButton btn_OK;

        /// <summary>
        /// This is static, so each skinned constructor call sets the skin on the one
        /// DefaultLookAndFeel shared by every instance of this form.
        /// </summary>
        private static DevExpress.LookAndFeel.DefaultLookAndFeel objLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel();

        /// <summary>
        /// Builds the form without loading data. There are no combo items, no table and no grid
        /// binding; only the saved grid layout is restored.
        /// </summary>
        public frmTaskInputBrw()
        {
            InitializeComponent();

            intClientID = 0;
            intPTaxYearID = 0;

            pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // The layout key is the grid name plus the global BriteRel client and year. These may
            // differ from this form's own IDs.
            RelateFunctions.RestoreGridView(this.grdView_TaskBrw, this.grd_TaskBrw.Name.ToString().Trim(), BriteRel.ClientID, BriteRel.PTaxYearID);
            boolStatus = false;
        }

        /// <summary>
        /// A strCheckOutStatus of exactly "Yes" disables the whole grid. Any other value leaves the
        /// grid editable.
        /// </summary>
        public frmTaskInputBrw(int ClientID, int PTaxYearID, string strSkinName, string strCheckOutStatus)
        {
            InitializeComponent();
            objLookAndFeel1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;

            intClientID = ClientID;
            intPTaxYearID = PTaxYearID;

            pnl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The order matters. FillData writes into the table that CreateDataTable creates. If
            // FillData ran first, the null table would throw inside its try block and the grid
            // would stay empty.
            PopulateCombo();
            CreateDataTable();
            FillData(intClientID, intPTaxYearID);

            RelateFunctions.RestoreGridView(grdView_TaskBrw, this.grd_TaskBrw.Name.ToString().Trim(), BriteRel.ClientID, BriteRel.PTaxYearID);

            if (strCheckOutStatus == "Yes")//if record is checked out, disable the grid control.
            {
                this.grd_TaskBrw.Enabled = false;
            }
            else
            {
                this.grd_TaskBrw.Enabled = true;
            }
            boolStatus = false;
        }

        protected override void Dispose(bool disposing)
        {
            // The layout is saved first, while the grid still exists, under the same key that
            // RestoreGridView used.
            RelateFunctions.SaveGridView(grdView_TaskBrw, this.grd_TaskBrw.Name.ToString().Trim(), BriteRel.ClientID, BriteRel.PTaxYearID);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the grid sits in the header panel, and OK and Cancel sit in the
        /// bottom footer. Task is read-only. Staff uses the lookup rpcmbStaff1, Status uses a
        /// list-only combo, Completed uses a date editor shown as dd/MM/yyyy, and Notes uses a
        /// memo. The ID columns are added but not shown, and both buttons carry
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.grd_TaskBrw = new DevExpress.XtraGrid.GridControl();
            this.grdView_TaskBrw = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCol_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCol_ClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCol_PTaxYearID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCol_StaffID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCol_Task = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCol_Staff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpcmbStaff1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridCol_Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpcmbStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCol_Completed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdtpComDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridCol_Narration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpmemNotes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rpcmbTask = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rpcmbStaff = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_TaskBrw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_TaskBrw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbStaff1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdtpComDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdtpComDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Body.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Controls.Add(this.pnlHeader);
            this.pnl_Body.Controls.Add(this.pnlFooter);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(754, 312);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlHeader.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.Controls.Add(this.grd_TaskBrw);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(750, 276);
            this.pnlHeader.TabIndex = 1;
            // 
            // grd_TaskBrw
            // 
            this.grd_TaskBrw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_TaskBrw.Location = new System.Drawing.Point(2, 2);
            this.grd_TaskBrw.MainView = this.grdView_TaskBrw;
            this.grd_TaskBrw.Name = "grd_TaskBrw";
            this.grd_TaskBrw.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpcmbTask,
            this.rpcmbStaff,
            this.rpcmbStatus,
            this.rpdtpComDate,
            this.rpmemNotes,
            this.rpcmbStaff1});
            this.grd_TaskBrw.Size = new System.Drawing.Size(746, 272);
            this.grd_TaskBrw.TabIndex = 0;
            this.grd_TaskBrw.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_TaskBrw});
            // 
            // grdView_TaskBrw
            // 
            this.grdView_TaskBrw.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
            this.grdView_TaskBrw.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdView_TaskBrw.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView_TaskBrw.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView_TaskBrw.Appearance.GroupPanel.BackColor = System.Drawing.SystemColors.Window;
            this.grdView_TaskBrw.Appearance.GroupPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdView_TaskBrw.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdView_TaskBrw.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdView_TaskBrw.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_TaskBrw.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_TaskBrw.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Window;
            this.grdView_TaskBrw.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdView_TaskBrw.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdView_TaskBrw.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdView_TaskBrw.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Window;
            this.grdView_TaskBrw.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdView_TaskBrw.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdView_TaskBrw.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdView_TaskBrw.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridCol_ID,
            this.gridCol_ClientID,
            this.gridCol_PTaxYearID,
            this.gridCol_StaffID,
            this.gridCol_Task,
            this.gridCol_Staff,
            this.gridCol_Status,
            this.gridCol_Completed,
            this.gridCol_Narration});
            this.grdView_TaskBrw.GridControl = this.grd_TaskBrw;
            this.grdView_TaskBrw.Name = "grdView_TaskBrw";
            this.grdView_TaskBrw.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.grdView_TaskBrw.OptionsCustomization.AllowFilter = false;
            this.grdView_TaskBrw.OptionsDetail.EnableDetailToolTip = true;
            this.grdView_TaskBrw.OptionsMenu.EnableColumnMenu = false;
            this.grdView_TaskBrw.OptionsMenu.EnableFooterMenu = false;
            this.grdView_TaskBrw.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdView_TaskBrw.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdView_TaskBrw.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdView_TaskBrw.OptionsView.ColumnAutoWidth = false;
            this.grdView_TaskBrw.OptionsView.RowAutoHeight = true;
            this.grdView_TaskBrw.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdView_TaskBrw.OptionsView.ShowGroupPanel = false;
            this.grdView_TaskBrw.OptionsView.ShowIndicator = false;
            this.grdView_TaskBrw.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.grdView_TaskBrw_ShowGridMenu);
            this.grdView_TaskBrw.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdView_TaskBrw_FocusedRowChanged);
            this.grdView_TaskBrw.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdView_TaskBrw_FocusedColumnChanged);
            this.grdView_TaskBrw.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdView_TaskBrw_CellValueChanged);
            // 
            // gridCol_ID
            // 
            this.gridCol_ID.Caption = "ID";
            this.gridCol_ID.FieldName = "ID";
            this.gridCol_ID.Name = "gridCol_ID";
            // 
            // gridCol_ClientID
            // 
            this.gridCol_ClientID.Caption = "Client ID";
            this.gridCol_ClientID.FieldName = "ClientID";
            this.gridCol_ClientID.Name = "gridCol_ClientID";
            // 
            // gridCol_PTaxYearID
            // 
            this.gridCol_PTaxYearID.Caption = "PTaxYear ID";
            this.gridCol_PTaxYearID.FieldName = "PTaxYearID";
            this.gridCol_PTaxYearID.Name = "gridCol_PTaxYearID";
            // 
            // gridCol_StaffID
            // 
            this.gridCol_StaffID.Caption = "Staff ID";
            this.gridCol_StaffID.FieldName = "StaffID";
            this.gridCol_StaffID.Name = "gridCol_StaffID";
            // 
            // gridCol_Task
            // 
            this.gridCol_Task.Caption = "Task";
            this.gridCol_Task.FieldName = "Task";
            this.gridCol_Task.Name = "gridCol_Task";
            this.gridCol_Task.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Task.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Task.OptionsColumn.AllowMove = false;
            this.gridCol_Task.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Task.OptionsColumn.ReadOnly = true;
            this.gridCol_Task.OptionsColumn.ShowInCustomizationForm = false;
            this.gridCol_Task.OptionsFilter.AllowFilter = false;
            this.gridCol_Task.Visible = true;
            this.gridCol_Task.VisibleIndex = 0;
            this.gridCol_Task.Width = 202;
            // 
            // gridCol_Staff
            // 
            this.gridCol_Staff.Caption = "Staff";
            this.gridCol_Staff.ColumnEdit = this.rpcmbStaff1;
            this.gridCol_Staff.FieldName = "Staff";
            this.gridCol_Staff.Name = "gridCol_Staff";
            this.gridCol_Staff.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Staff.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Staff.OptionsColumn.ShowInCustomizationForm = false;
            this.gridCol_Staff.OptionsFilter.AllowFilter = false;
            this.gridCol_Staff.Visible = true;
            this.gridCol_Staff.VisibleIndex = 2;
            this.gridCol_Staff.Width = 172;
            // 
            // rpcmbStaff1
            // 
            this.rpcmbStaff1.AutoHeight = false;
            this.rpcmbStaff1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpcmbStaff1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("id", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 5, "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeName", "Description", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.rpcmbStaff1.Name = "rpcmbStaff1";
            // 
            // gridCol_Status
            // 
            this.gridCol_Status.Caption = "Status";
            this.gridCol_Status.ColumnEdit = this.rpcmbStatus;
            this.gridCol_Status.FieldName = "Status";
            this.gridCol_Status.Name = "gridCol_Status";
            this.gridCol_Status.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Status.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Status.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Status.OptionsColumn.ShowInCustomizationForm = false;
            this.gridCol_Status.OptionsFilter.AllowFilter = false;
            this.gridCol_Status.Visible = true;
            this.gridCol_Status.VisibleIndex = 1;
            this.gridCol_Status.Width = 78;
            // 
            // rpcmbStatus
            // 
            this.rpcmbStatus.AutoHeight = false;
            this.rpcmbStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpcmbStatus.Name = "rpcmbStatus";
            this.rpcmbStatus.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridCol_Completed
            // 
            this.gridCol_Completed.Caption = "Completed";
            this.gridCol_Completed.ColumnEdit = this.rpdtpComDate;
            this.gridCol_Completed.FieldName = "Completed";
            this.gridCol_Completed.Name = "gridCol_Completed";
            this.gridCol_Completed.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Completed.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Completed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Completed.OptionsColumn.ShowInCustomizationForm = false;
            this.gridCol_Completed.OptionsFilter.AllowFilter = false;
            this.gridCol_Completed.Visible = true;
            this.gridCol_Completed.VisibleIndex = 3;
            this.gridCol_Completed.Width = 89;
            // 
            // rpdtpComDate
            // 
            this.rpdtpComDate.AutoHeight = false;
            this.rpdtpComDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpdtpComDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpdtpComDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.rpdtpComDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rpdtpComDate.EditFormat.FormatString = "dd/MM/yyyy";
            this.rpdtpComDate.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rpdtpComDate.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.rpdtpComDate.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.rpdtpComDate.Name = "rpdtpComDate";
            // 
            // gridCol_Narration
            // 
            this.gridCol_Narration.Caption = "Notes";
            this.gridCol_Narration.ColumnEdit = this.rpmemNotes;
            this.gridCol_Narration.FieldName = "Narration";
            this.gridCol_Narration.Name = "gridCol_Narration";
            this.gridCol_Narration.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Narration.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Narration.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridCol_Narration.OptionsColumn.ShowInCustomizationForm = false;
            this.gridCol_Narration.OptionsFilter.AllowFilter = false;
            this.gridCol_Narration.Visible = true;
            this.gridCol_Narration.VisibleIndex = 4;
            this.gridCol_Narration.Width = 203;
            // 
            // rpmemNotes
            // 
            this.rpmemNotes.Name = "rpmemNotes";
            // 
            // rpcmbTask
            // 
            this.rpcmbTask.AutoHeight = false;
            this.rpcmbTask.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpcmbTask.Name = "rpcmbTask";
            this.rpcmbTask.Sorted = true;
            this.rpcmbTask.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rpcmbStaff
            // 
            this.rpcmbStaff.AutoHeight = false;
            this.rpcmbStaff.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rpcmbStaff.Name = "rpcmbStaff";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlFooter.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.Controls.Add(this.btn_OK);
            this.pnlFooter.Controls.Add(this.btn_Cancel);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(2, 278);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(750, 32);
            this.pnlFooter.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Location = new System.Drawing.Point(591, 5);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 47;
            this.btn_OK.TabStop = false;
            this.btn_OK.Text = "&OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(672, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 47;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frmTaskInputBrw
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(754, 312);
            this.Controls.Add(this.pnl_Body);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaskInputBrw";
            this.Text = "Clients and Personal Tax Year Status";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmTaskInputBrw_Closing);
            this.Load += new System.EventHandler(this.frmTaskInputBrw_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_TaskBrw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_TaskBrw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbStaff1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdtpComDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdtpComDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpmemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpcmbStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Every column holds strings except Completed, which is DateTime so the date editor binds
        /// to a real date. The date text that FillData supplies is converted to DateTime when each
        /// row is added.
        /// </summary>
        private void CreateDataTable()
        {
            dtblTask = new DataTable();
            dtblTask.Columns.Add("ID", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("ClientID", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("PTaxYearID", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("StaffID", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("Task", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("Staff", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("Status", System.Type.GetType("System.String"));
            dtblTask.Columns.Add("Completed", System.Type.GetType("System.DateTime"));
            dtblTask.Columns.Add("Narration", System.Type.GetType("System.String"));
        }

        /// <summary>
        /// The status choices are fixed text. Every status check in the cell and focus handlers
        /// compares against these exact strings.
        /// </summary>
        private void PopulateCombo()
        {
            PopulateStaff();
            rpcmbStatus.Items.Clear();
            rpcmbStatus.Items.Add("Not Started");
            rpcmbStatus.Items.Add("In Progress");
            rpcmbStatus.Items.Add("Completed");
        }

        /// <summary>
        /// Fills the task combo from PTaxdefaulttask in ID order. It reuses the shared
        /// BriteRel.Conn and closes it first if it is open, because Open throws on a connection
        /// that is already open.
        /// </summary>
        private void PopulateTask()
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            string strSql = "select * from PTaxdefaulttask order by id";
            objConnection = BriteRel.Conn ;
            objCommand = new SqlCommand(strSql, objConnection);
            if (objCommand.Connection.State != ConnectionState.Closed)
            {
                objCommand.Connection.Close();
            }
            objCommand.Connection.Open();
            objReader = objCommand.ExecuteReader();
            rpcmbTask.Items.Clear();
            while (objReader.Read())
            {
                rpcmbTask.Items.Add(objReader["Task"].ToString());
            }
            objReader.Close();
            objCommand.Dispose();
        }

        /// <summary>
        /// Loads staff names into rpcmbStaff on its own connection. It then builds the lookup that
        /// the Staff column is bound to.
        /// </summary>
        private void PopulateStaff()
        {
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            string strSQL = "";
            strSQL = "select * from staff order by id";
            objCommand = new SqlCommand(strSQL, objConnection);
            objCommand.CommandText = strSQL;
            if (objCommand.Connection.State != ConnectionState.Closed)
            {
                objCommand.Connection.Close();
            }
            objConnection.Open();
            objReader = objCommand.ExecuteReader();
            rpcmbStaff.Items.Clear();
            while (objReader.Read())
            {
                rpcmbStaff.Items.Add(objReader["Name"].ToString());
            }
            objReader.Close();
            objCommand.Dispose();
            objConnection.Close();
            objConnection.Dispose();
            PopulateLookupStaff() ;
        }

        /// <summary>
        /// Builds the Staff column lookup with one row per staff member, keyed by the id as a
        /// string. This matches the staff ID strings that FillData puts in the Staff cell. CodeName
        /// is the code, four spaces, then the name, so code S01 and name Smith give "S01    Smith";
        /// the cell displays this text.
        /// </summary>
        private void PopulateLookupStaff()
        {
            DataTable dsData = new DataTable();
            string strSql = "select staff.id, staff.code, staff.name, Addr.Addr11,  Addr.Addr12,  addr.Addr13,  addr.Addr14  from staff left join address as addr on staff.addrid1 = addr.id ";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCommand = new SqlCommand(strSql, objConnection);
            if (objCommand.Connection.State != ConnectionState.Closed)
            {
                objCommand.Connection.Close();
            }
            objCommand.Connection.Open();
            SqlDataReader objReader = objCommand.ExecuteReader();
            dsData.Columns.Add("id", System.Type.GetType("System.String"));
            dsData.Columns.Add("Code", System.Type.GetType("System.String"));
            dsData.Columns.Add("Name", System.Type.GetType("System.String"));
            dsData.Columns.Add("Address", System.Type.GetType("System.String"));
            dsData.Columns.Add("CodeName", System.Type.GetType("System.String"));

            // Address parts that are not null are trimmed and joined with two spaces. For example,
            // "1 High St" and "Leeds" give "1 High St  Leeds".
            string strAdd = "";
            while (objReader.Read())
            {
                if (!Convert.IsDBNull(objReader["Addr11"]))
                {
                    strAdd = objReader["Addr11"].ToString().Trim();
                }
                if (!Convert.IsDBNull(objReader["Addr12"]))
                {
                    strAdd = strAdd + "  " + objReader["Addr12"].ToString().Trim();
                }
                if (!Convert.IsDBNull(objReader["Addr13"]))
                {
                    strAdd = strAdd + "  " + objReader["Addr13"].ToString().Trim();
                }
                if (!Convert.IsDBNull(objReader["Addr14"]))
                {
                    strAdd = strAdd + "  " + objReader["Addr14"].ToString().Trim();
                }
                dsData.Rows.Add(new object[]{objReader["id"].ToString(),
                                    objReader["code"].ToString(), 
                                    objReader["name"].ToString(), 
                                    strAdd,
                                    objReader["code"].ToString()+ "    " + objReader["name"].ToString()});

            }
            // With ValueMember set to id, the stored cell value is the staff id string, and
            // DisplayMember shows the CodeName text for it.
            rpcmbStaff1.DataSource = dsData;
            rpcmbStaff1.DisplayMember = "CodeName";
            rpcmbStaff1.ValueMember = "id" ;
            objReader.Close();
            objCommand.Dispose();
            objConnection.Close();
        }

        /// <summary>
        /// Loads the workflow rows for the client and year, joined to staff and ordered by position
        /// ID, appends them to dtblTask and binds the table. Any exception is swallowed, so rows
        /// added before a failure stay and the grid may be left unbound.
        /// </summary>
        private void FillData(int intID, int intPTaxYearID)
        {
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            SqlDataReader objReader = null;
            try
            {
                int intclientid = 0;
                intclientid = intID;
                string strSql = "select Task.id as TaskID, staff.name, staff.code, Task.clientid, Task.PTaxYearID, Task.task, Task.staffid,  Task.status, Task.Completed, Task.Narration ";
                strSql = strSql + "from PTAXWORKFLOW as Task left join staff " ;
                strSql = strSql + " on Task.staffid = staff.id " ;
                strSql = strSql + " where Task.clientid=@clientid and Task.PTaxYearID=@PTaxYearID order by positionid" ;
                objConnection = new SqlConnection(BriteRel.ConnectionString);
                objConnection.Open();
                objCommand = new SqlCommand(strSql, objConnection);
                // Parameters are added only for a positive client ID. Otherwise the query runs
                // without values for the names it uses, and the resulting exception ends in the
                // empty catch.
                if (intclientid > 0)
                {
                    AddIntParameter(objCommand, "@clientid", intclientid);
                    AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                }
                objReader = objCommand.ExecuteReader();
                while (objReader.Read())
                {
                    string strDt ;
                    // A null date stays null, so the DateTime column gets DBNull. Otherwise the
                    // date text is converted back to a date when the row is added.
                    if (Convert.IsDBNull(objReader["Completed"]))
                    {
                        strDt = null;
                    }
                    else
                    {
                        strDt = objReader["Completed"].ToString();
                    }                    
                    // Staff receives the staff ID rather than the name, because the Staff lookup
                    // maps id values to their CodeName text. StaffID and Staff therefore start out
                    // equal.
                    dtblTask.Rows.Add(new object[]{objReader["TaskID"].ToString().Trim(), 
                                    objReader["clientid"].ToString().Trim(), 
                                    objReader["PTaxYearID"].ToString().Trim(),
                                    objReader["staffid"].ToString().Trim(),
                                    objReader["task"].ToString().Trim(),
                                    objReader["staffid"].ToString().Trim(),
                                    objReader["status"].ToString().Trim(),                                    
                                    strDt,
                                    objReader["narration"].ToString().Trim()
                    });
                }
                // BeginUpdate and EndUpdate wrap the binding so the view redraws once.
                grdView_TaskBrw.BeginUpdate();
                grd_TaskBrw.DataSource = dtblTask;
                grdView_TaskBrw.EndUpdate();
                objReader.Close();
                objCommand.Dispose();
                objConnection.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each helper adds one typed parameter by name. Callers clear Parameters before reusing a
        /// command, so each name is added only once.
        /// </summary>
        private void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        private void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = strValue;
        }

        /// <summary>
        /// Keeps a row's status, date and staff in step after any cell edit. Marking a row
        /// Completed stamps today's date and completes every earlier row. Leaving Completed is
        /// refused while a later row is Completed, and Not Started clears both date and staff. The
        /// closing checks then clear impossible dates, blank a Completed status that has no date,
        /// and fill in staff.
        /// </summary>
        private void grdView_TaskBrw_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            boolChanged = true ;
            if (!boolStatusChanged)
            {
                if (e.Column == gridCol_Status)
                {
                    if (e.Value == "Completed")
                    {
                        // The guard is set, then cleared again for rows with a non-negative
                        // handle, so the writes below re-enter this handler. Rows with a negative
                        // handle keep the guard set.
                        boolStatusChanged = true;
                        if (grdView_TaskBrw.FocusedRowHandle >= 0)
                        {
                            boolStatusChanged = false;
                            grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed, DateTime.Today.Date.ToString());
                            // Walks back from the row above the focused one down to handle 0. For
                            // example, focused handle 3 checks handles 2, 1 and 0. Each row that
                            // is not yet Completed gets Completed and today's date. If its StaffID
                            // is "0", it also gets the current user's staff ID in both staff
                            // columns.
                            for (int i = grdView_TaskBrw.FocusedRowHandle - 1; i >= 0; i--)
                            {
                                if (grdView_TaskBrw.GetRowCellValue(i, gridCol_Status).ToString() != "Completed")
                                {
                                    grdView_TaskBrw.SetRowCellValue(i, gridCol_Status, "Completed");
                                    grdView_TaskBrw.SetRowCellValue(i, gridCol_Completed, DateTime.Now.Date.ToString());
                                    if (grdView_TaskBrw.GetRowCellValue(i, gridCol_StaffID).ToString().Trim() == "0")
                                    {
                                        grdView_TaskBrw.SetRowCellValue(i, gridCol_Staff, BriteRel.StaffID.ToString());
                                        grdView_TaskBrw.SetRowCellValue(i, gridCol_StaffID, BriteRel.StaffID.ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Negative handles, such as the new item row, only receive today's
                            // date.
                            grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed, DateTime.Now.Date.ToString());
                        }
                    }
                    else
                    {
                        bool boolCompleted = false;
                        // Looks for a Completed row after this one, up to the last row. Any
                        // later Completed row means this row cannot leave Completed. Example: with
                        // 12 rows and the focused row at handle 2, handles 3 to 11 are
                        // checked.
                        for (int i = grdView_TaskBrw.FocusedRowHandle + 1; i < grdView_TaskBrw.RowCount; i++)
                        {
                            if (grdView_TaskBrw.GetRowCellValue(i, gridCol_Status).ToString() == "Completed")
                            {
                                boolCompleted = true;
                                break;
                            }
                            else
                            {
                                boolCompleted = false;
                            }
                        }
                        // No later row is Completed, so the change stands and the date is cleared.
                        // Not Started also resets StaffID to 0 and writes "aa" to Staff. In
                        // Progress clears the guard, so the checks at the end can assign the
                        // current user as staff.
                        if (boolCompleted == false)
                        {
                            boolStatusChanged = true;
                            grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed, null);
                            if (e.Value == "Not Started")
                            {
                                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_StaffID, 0);
                                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Staff, "aa");
                            }
                            else
                            {
                                boolStatusChanged = false;
                            }
                        }
                        else
                        {
                            // A later row is Completed, so the status is put back to Completed and
                            // the handler stops here. The guard keeps the nested event from
                            // running the status rules again.
                            boolStatusChanged = true;
                            grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Status, "Completed");
                            return;
                        }
                    }
                }

                // On a Not Started row, a staff pick is overwritten with "aa".
                if (e.Column == gridCol_Staff)
                {
                    if (grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Status).ToString() == "Not Started")
                    {
                        boolStatusChanged = true;
                        grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Staff, "aa");
                    }
                }
            }

            // A date in year 1 is DateTime.MinValue and counts as no date, so it is cleared.
            if (grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed).ToString().Trim() != "")
            {
                DateTime dtValue = Convert.ToDateTime(grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed).ToString());
                if (dtValue.Year == 1)
                {
                    boolStatusChanged = true;
                    grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed, null);
                }
            }
            // Only Completed rows may keep a date. Any other status loses its date here.
            if (grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed).ToString() != "" &&
                grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Status).ToString() != "Completed")
            {
                boolStatusChanged = true;
                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed, null);

            }
            // A Completed row with no date gets an empty status, so status and date are always set
            // or cleared together.
            if (grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Completed).ToString() == "" &&
                grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Status).ToString() == "Completed")
            {
                boolStatusChanged = true;
                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Status, "") ;
            }

            // While the guard is still clear, a staff pick copies the lookup value, which is the
            // staff id, into StaffID. This keeps the two columns equal, as FillData loads them.
            if ((e.Column == gridCol_Staff) && (boolStatusChanged == false) && (grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Staff).ToString().Trim() != ""))
            {
                boolStatusChanged = true;
                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_StaffID, grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Staff).ToString());
            }

            // Any edit to another column on a row whose StaffID is "0" assigns the row to the
            // current user. BriteRel.StaffID is written to both staff columns.
            if ((e.Column != gridCol_Staff) && (boolStatusChanged == false) && (grdView_TaskBrw.GetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_StaffID).ToString().Trim() == "0"))
            {
                boolStatusChanged = true;
                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_StaffID, BriteRel.StaffID.ToString());
                grdView_TaskBrw.SetRowCellValue(grdView_TaskBrw.FocusedRowHandle, gridCol_Staff, BriteRel.StaffID.ToString());
            }
        }

        /// <summary>
        /// Runs on every close, including closes from OK and Cancel. With unsaved changes the user
        /// chooses. Yes saves, and the form closes only if SaveData returns true. No closes without
        /// saving and sets boolStatus to false. Any other answer cancels the close.
        /// </summary>
        private void frmTaskInputBrw_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!boolChanged)
            {
                this.Close();
                return;
            }
            if (boolChanged)
            {
                DialogResult genStatus = RelateMessage.MsgSaveChanges();
                if (genStatus == DialogResult.Yes)
                {
                    if (SaveData())
                    {
                        this.boolStatus = true;
                        e.Cancel = false;
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else if (genStatus == DialogResult.No)
                {
                    this.boolStatus = false;
                    e.Cancel = false;
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Year 1 means no date. Convert.ToDateTime(null) in SaveData returns DateTime.MinValue,
        /// whose year is 1, so the column is written as NULL.
        /// </summary>
        private void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : Convert.DBNull;
        }

        /// <summary>
        /// Resets the guard so the next edit runs the full rules. It then sets whether Staff and
        /// Completed can be focused and edited, based on the focused row's displayed status. These
        /// are whole-column settings, so they follow whichever row has focus. In Progress, and any
        /// status other than Not Started, makes Staff focusable and editable. Completed becomes
        /// editable only for statuses other than those two.
        /// </summary>
        private void grdView_TaskBrw_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            boolStatusChanged = false;
            string strGridRowCellStatus = grdView_TaskBrw.GetRowCellDisplayText(grdView_TaskBrw.FocusedRowHandle, gridCol_Status).ToString() ;
            if (strGridRowCellStatus == "Not Started")
            {
                gridCol_Staff.OptionsColumn.AllowFocus = gridCol_Staff.OptionsColumn.AllowFocus & new DevExpress.XtraGrid.Columns.OptionsColumn().AllowFocus;
                gridCol_Staff.OptionsColumn.ReadOnly = gridCol_Staff.OptionsColumn.ReadOnly | new DevExpress.XtraGrid.Columns.OptionsColumn().ReadOnly;
                gridCol_Completed.OptionsColumn.AllowFocus = gridCol_Completed.OptionsColumn.AllowFocus & new DevExpress.XtraGrid.Columns.OptionsColumn().AllowFocus;
                gridCol_Completed.OptionsColumn.ReadOnly = gridCol_Completed.OptionsColumn.ReadOnly | new DevExpress.XtraGrid.Columns.OptionsColumn().ReadOnly;
            }
            else if (strGridRowCellStatus == "In Progress")
            {
                gridCol_Staff.OptionsColumn.AllowFocus = gridCol_Staff.OptionsColumn.AllowFocus | true;
                gridCol_Staff.OptionsColumn.ReadOnly = gridCol_Staff.OptionsColumn.ReadOnly & false;
                gridCol_Completed.OptionsColumn.AllowFocus = gridCol_Completed.OptionsColumn.AllowFocus & new DevExpress.XtraGrid.Columns.OptionsColumn().AllowFocus;
                gridCol_Completed.OptionsColumn.ReadOnly = gridCol_Completed.OptionsColumn.ReadOnly | new DevExpress.XtraGrid.Columns.OptionsColumn().ReadOnly;
            }
            else
            {
                gridCol_Staff.OptionsColumn.AllowFocus = gridCol_Staff.OptionsColumn.AllowFocus | true;
                gridCol_Staff.OptionsColumn.ReadOnly= gridCol_Staff.OptionsColumn.ReadOnly & false ;
                gridCol_Completed.OptionsColumn.AllowFocus = gridCol_Completed.OptionsColumn.AllowFocus | true;
                gridCol_Completed.OptionsColumn.ReadOnly = gridCol_Completed.OptionsColumn.ReadOnly & false;
            }
        }

        /// <summary>
        /// Applies the same rules as the column handler when focus moves to another row. This way,
        /// Staff and Completed editability follows the newly focused row.
        /// </summary>
        private void grdView_TaskBrw_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            boolStatusChanged = false;
            string strGridRowCellStatus = grdView_TaskBrw.GetRowCellDisplayText(grdView_TaskBrw.FocusedRowHandle, gridCol_Status).ToString() ;
            if (strGridRowCellStatus == "Not Started")
            {
                gridCol_Staff.OptionsColumn.AllowFocus = gridCol_Staff.OptionsColumn.AllowFocus & new DevExpress.XtraGrid.Columns.OptionsColumn().AllowFocus;
                gridCol_Staff.OptionsColumn.ReadOnly = gridCol_Staff.OptionsColumn.ReadOnly | new DevExpress.XtraGrid.Columns.OptionsColumn().ReadOnly;
                gridCol_Completed.OptionsColumn.AllowFocus = gridCol_Completed.OptionsColumn.AllowFocus & new DevExpress.XtraGrid.Columns.OptionsColumn().AllowFocus;
                gridCol_Completed.OptionsColumn.ReadOnly = gridCol_Completed.OptionsColumn.ReadOnly | new DevExpress.XtraGrid.Columns.OptionsColumn().ReadOnly;
            }
            else if (strGridRowCellStatus == "In Progress")
            {
                gridCol_Staff.OptionsColumn.AllowFocus = gridCol_Staff.OptionsColumn.AllowFocus | true;
                gridCol_Staff.OptionsColumn.ReadOnly = gridCol_Staff.OptionsColumn.ReadOnly & false;
                gridCol_Completed.OptionsColumn.AllowFocus = gridCol_Completed.OptionsColumn.AllowFocus & new DevExpress.XtraGrid.Columns.OptionsColumn().AllowFocus;
                gridCol_Completed.OptionsColumn.ReadOnly = gridCol_Completed.OptionsColumn.ReadOnly | new DevExpress.XtraGrid.Columns.OptionsColumn().ReadOnly;
            }
            else
            {
                gridCol_Staff.OptionsColumn.AllowFocus = gridCol_Staff.OptionsColumn.AllowFocus | true;
                gridCol_Staff.OptionsColumn.ReadOnly = gridCol_Staff.OptionsColumn.ReadOnly & false;
                gridCol_Completed.OptionsColumn.AllowFocus = gridCol_Completed.OptionsColumn.AllowFocus | true;
                gridCol_Completed.OptionsColumn.ReadOnly = gridCol_Completed.OptionsColumn.ReadOnly & false;
            }
        }

        /// <summary>
        /// Swaps the Column Chooser item for a new item with the same caption and image that calls
        /// OnColumnChooserClick. It also adds Reset Grid Settings to column header menus. Any
        /// exception, such as one caused by a null result from the as-cast, is ignored and the menu
        /// shows as built.
        /// </summary>
        private void grdView_TaskBrw_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            try
            {
                for (int i = 0; i < e.Menu.Items.Count; i++)
                {
                    string strCaption = e.Menu.Items[i].Caption.ToString();
                    if (strCaption == "Column Chooser")
                    {
                        Image image = e.Menu.Items[i].Image;
                        GridViewColumnMenu columnMenu = (e.Menu as GridViewColumnMenu);
                        // Removes the item by reference and breaks at once, because the loop index
                        // no longer lines up after the list shrinks.
                        columnMenu.Items.Remove(e.Menu.Items[i]);
                        columnMenu.Items.Add(CreateColumnItem(strCaption, columnMenu.Column, DevExpress.XtraGrid.Columns.FixedStyle.None, image));
                        break;
                    }
                }
                if (e.MenuType == GridMenuType.Column)
                {
                    GridViewColumnMenu columnMenu = (e.Menu as GridViewColumnMenu);
                    columnMenu.Items.Add(CreateCheckItem("Reset Grid Settings", columnMenu.Column, DevExpress.XtraGrid.Columns.FixedStyle.None, null));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Only the caption is used. The column, style and image arguments are ignored, and every
        /// item created here runs OnResetClick.
        /// </summary>
        DXMenuItem CreateCheckItem(string caption, GridColumn column, DevExpress.XtraGrid.Columns.FixedStyle style, Image image)
        {
            return new DXMenuItem(caption, new EventHandler(OnResetClick));
        }

        /// <summary>
        /// Resizes all columns to fit their content and drops any sorting. Column order and
        /// visibility are left as they are.
        /// </summary>
        void OnResetClick(object sender, EventArgs e)
        {
            grdView_TaskBrw.BestFitColumns();
            grdView_TaskBrw.ClearSorting();
        }

        DXMenuItem CreateColumnItem(string caption, GridColumn column, DevExpress.XtraGrid.Columns.FixedStyle style, Image image)
        {
            return new DXMenuItem(caption, new EventHandler(OnColumnChooserClick), image);
        }

        void OnColumnChooserClick(object sender, EventArgs e)
        { }

        /// <summary>
        /// Focusing handle 0 and the Status column lets the focus handlers set Staff and Completed
        /// editability for the first row when the form opens.
        /// </summary>
        private void frmTaskInputBrw_Load(object sender, EventArgs e)
        {
            this.grd_TaskBrw.Focus();
            grdView_TaskBrw.FocusedRowHandle = 0;
            grdView_TaskBrw.FocusedColumn = gridCol_Status; 
        }

        /// <summary>
        /// Reads BriteRel.ClientID and PTaxYearID, not this form's fields. It picks the
        /// Completed row with the highest ID, not the highest PositionID. It returns "" when no row
        /// matches or the query fails.
        /// </summary>
        public static string GetTaskStatus()
        {
            // select the most recent completed task (by id)
            string strStatus = "";
            string strSql = "Select Task from PTAXWorkflow where ID in " +
            "(Select Max(ID) from PTAXWorkflow where Status='Completed' " +
            " AND ClientID = @ClientID "  +
            " AND PTaxYearID = @PTaxYearID "  +
            " )";
            SqlConnection objConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlDataReader objReader = null;
            SqlCommand objCommand = new SqlCommand(strSql, objConnection);
            objCommand.Parameters.Add(new SqlParameter("@ClientID", SqlDbType.Int));
            objCommand.Parameters.Add(new SqlParameter("@PTaxYearID", SqlDbType.Int));
            objCommand.Parameters["@ClientID"].Value = BriteRel.ClientID;
            objCommand.Parameters["@PTaxYearID"].Value = BriteRel.PTaxYearID;

            try
            {
                objConnection.Open();
                objReader = objCommand.ExecuteReader();
                // The subquery yields a single maximum ID, so at most one row comes back. With no
                // Completed rows, the result stays "".
                while (objReader.Read())
                {
                    strStatus = objReader["Task"].ToString();
                }
                objReader.Close();
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
            }
            catch
            {

            }
            finally
            {
                // Runs on both paths, so a failure still closes the reader and the connection. On
                // success they are closed a second time, which Close and Dispose allow.
                if (objReader != null)
                {
                    objReader.Close();
                }
                objConnection.Close();
                objConnection.Dispose();
                objCommand.Dispose();
            }
            return strStatus ;
        }

         /// <summary>
         /// With no changes, OK just closes. With changes, it saves first and clears boolChanged so
         /// the closing handler does not prompt again. If SaveData returns false, the form stays
         /// open.
         /// </summary>
         private void btn_OK_Click(object sender, EventArgs e)
        {
            if (boolChanged)
            {
                if (SaveData())
                {
                    boolChanged = false;
                    boolStatus = true;
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

         // Save the task rows and store the latest started task on the tax year.
         private bool SaveData()
         {
             // Writes every row, changed or not, on one connection and returns boolStatus, which
             // is true after the write. With nothing changed, it returns boolStatus as it stands.
             // Exceptions are not caught here and reach the caller.
             if (boolChanged)
             {
                 SqlConnection objConnection = null;
                 SqlCommand objCommand = null;
                 string strSQL = "";
                 objConnection = new SqlConnection(BriteRel.ConnectionString);
                 objCommand = new SqlCommand();
                 objCommand.Connection = objConnection;
                 objCommand.Connection.Open();
                 // AcceptChanges only resets row states. The loop below updates every row whatever
                 // its state.
                 dtblTask.AcceptChanges();
                 foreach (DataRow rw in dtblTask.Rows)
                 {
                     strSQL = "update PTAXworkflow set task=@task, status=@status, staffid=@staffid, completed=@completed, narration=@narration where id=@id";
                     objCommand.CommandText = strSQL;
                     AddCharParameter(objCommand, "@task", rw["Task"].ToString());
                     AddCharParameter(objCommand, "@status", rw["Status"].ToString());
                     // A missing date is passed as MinValue, which AddDateParameter turns into
                     // NULL.
                     if (Convert.IsDBNull(rw["Completed"]))
                     {
                         AddDateParameter(objCommand, "@completed", Convert.ToDateTime(null));
                     }
                     else
                     { 
                         AddDateParameter(objCommand, "@completed", Convert.ToDateTime(rw["completed"]));
                     }
                     AddCharParameter(objCommand, "@narration", rw["narration"].ToString());
                     AddIntParameter(objCommand, "@id", Convert.ToInt32(rw["ID"].ToString()));

                     // A null StaffID is written as 0. Any other value must parse as an integer,
                     // or Convert.ToInt32 throws.
                     if (Convert.IsDBNull(rw["staffid"]))
                     {
                         AddIntParameter(objCommand, "@staffid", 0);
                     }
                     else
                     {
                         AddIntParameter(objCommand, "@staffid", Convert.ToInt32(rw["StaffID"].ToString()));
                     }
                     objCommand.ExecuteNonQuery();
                     // Cleared after each row so the next pass can add the same parameter names
                     // again.
                     objCommand.Parameters.Clear();
                 }
                 //save status of last task with status != "not started" to PTAXAccountingYear
                 int intMaxPositionID = 0;
                 // Finds the furthest workflow position whose status is not Not Started for this
                 // client and year. With no such row, MAX returns NULL and the position stays 0.
                 strSQL = "select MAX(PositionID) AS MaxPositionID from PTAXWorkflow WHERE Status != 'Not Started' " +
                            " AND ClientID = @ClientID" + 
                            " AND PTaxYearID = @PTaxYearID";
                 objCommand.CommandText = strSQL;
                 objCommand.Parameters.Clear();
                 AddIntParameter(objCommand, "@ClientID", intClientID);
                 AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                 // This assigns the class field objReader. It is closed and set to null before the
                 // command is reused.
                 objReader= objCommand.ExecuteReader();
                 if (objReader.Read())
                 {
                     if (!Convert.IsDBNull(objReader["MaxPositionID"]))
                     {
                         intMaxPositionID = Convert.ToInt32(objReader["MaxPositionID"]);
                     }
                 }
                 objReader.Close();
                 objReader = null;

                 string strTask = "";
                 int intWorkFlowID = 0;

                 // Position 0 skips this lookup, so the tax year gets status "" and WorkFlowID 0.
                 // For example, with rows at positions 1 to 5 where positions 1 to 3 are In
                 // Progress or Completed, MaxPositionID is 3 and that row's Task and ID are
                 // written.
                 if (intMaxPositionID > 0)
                 {
                     strSQL = "select RW.Task,RW.ID from PTAXWorkflow RW WHERE RW.PositionID = @PositionID"
                                + " AND ClientID = @ClientID" 
                                + " AND PTaxYearID = @PTaxYearID" ;
                     if (objConnection.State != ConnectionState.Closed)
                     {
                         objConnection.Close();
                     }
                     objCommand.CommandText = strSQL;
                     objCommand.Parameters.Clear();
                     AddIntParameter(objCommand, "@PositionID", intMaxPositionID);
                     AddIntParameter(objCommand, "@ClientID", intClientID);
                     AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                     objConnection.Open();
                     objReader = objCommand.ExecuteReader();
                     if (objReader.Read())
                     {
                         strTask = objReader["Task"].ToString();
                         intWorkFlowID = Convert.ToInt32(objReader["ID"].ToString());
                     }
                     else
                     {
                         strTask = "";
                     }
                     objReader.Close();
                     objReader = null;
                 }

                 // Updates every accounting year row for this client and year, writing the task
                 // text as the status and the workflow row ID.
                 strSQL = "update PTaxaccountingyear set status=@Status , WorkFlowID = @WorkFlowID WHERE ClientID = @ClientID" +
                 " AND PTaxYearID = @PTaxYearID" ;
                 objCommand.CommandText = strSQL;
                 objCommand.Parameters.Clear();
                 AddCharParameter(objCommand, "@Status", strTask);
                 AddIntParameter(objCommand, "@WorkFlowID", intWorkFlowID);
                 AddIntParameter(objCommand, "@ClientID", intClientID);
                 AddIntParameter(objCommand, "@PTaxYearID", intPTaxYearID);
                 objCommand.ExecuteNonQuery();

                 boolStatus = true;
                 if(objCommand != null)
                 { objCommand.Dispose(); }
                 if(objConnection != null)
                 { objConnection.Close(); }
                 GetTaskStatus();
             }
             return boolStatus;
         }

         /// <summary>
         /// Discards edits. boolChanged is cleared first so the closing handler closes without
         /// prompting, and boolStatus is set to true.
         /// </summary>
         private void btn_Cancel_Click(object sender, EventArgs e)
         {
             boolChanged = false;
             boolStatus = true;
             this.Close();
         }
    }
}
