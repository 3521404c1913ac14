/*
 * Edits one client's dividend schedule for the current tax year in a grid bound to an in-memory
 * DataTable, where each row holds a company, a Self or Spouse category, a date, nominal and
 * dividend amounts and a converted dividend. The constructor loads the saved rows for the current
 * client, year and call type, reads converted totals per category, pads the table with blank rows
 * and binds it. Cell edits then recompute each row's converted dividend and the footer total.
 * Saving replaces every stored row for that client, year and type inside one transaction and then
 * refreshes the per-category totals, while printing saves first and previews a report grouped by
 * category. The boolChanged flag is set by edits, deletes and the Save button and cleared on load
 * and after a commit; it decides whether saving and closing touch the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;  
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using PT_BusinessLayer;     
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
	/// <summary>
	/// Schedule of GB/NI dividends.
	/// </summary>
	public class frmGBDividends : frm_Master
	{		
        /// <summary>
        /// Created last in the constructor; AssignValuesToReportFunction writes the report settings
        /// into it before each preview.
        /// </summary>
        internal ReportFunctions	RptFunc;
        public string strPerentReport;
        public string strReportName;
        /// <summary>
        /// Both arrays are recreated with 200 slots on every preview and filled from the named
        /// report's layout.
        /// </summary>
        public SetupStruct[] ReportStruct;
        public SetupStruct[] SourceStruct;

        /// <summary>
        /// Each data method replaces this with a fresh connection built from the connection string,
        /// so the value set in the constructor is only a starting value.
        /// </summary>
        System.Data.SqlClient.SqlConnection		objConnection;
		System.Data.SqlClient.SqlCommand		objCommand;
		System.Data.SqlClient.SqlTransaction	objTransaction;

		/// <summary>
		/// Rows shown in the grid: the saved rows in ID order, followed by blank rows up to 50.
		/// SaveData writes from this table.
		/// </summary>
		DataTable dtblNomLedger;
		/// <summary>
		/// SaveData skips the database while this is false, and the Closing handler asks to save
		/// only when it is true.
		/// </summary>
		bool boolChanged;

		string   strType;

        double dblNominal;
        double dblGross;
        double dblDividend;
        double dblShare;
        /// <summary>
        /// Last converted dividend worked out by Calculate or CalculateNew.
        /// </summary>
        double dblTotConvDividend;

        /// <summary>
        /// Sums of saved ConvDividend for the Self and Spouse categories, refreshed by
        /// SelectSUMData after loading and after each save. The spouse figure is only read when the
        /// marital status is 1 or more.
        /// </summary>
        public double dblTotSelfDividend;
        public double dblTotSpouseDividend;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtconDividend;
        private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
        private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCatType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colNominal;
        private DevExpress.XtraGrid.Columns.GridColumn colDividend;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colConRate;
        private DevExpress.XtraGrid.Columns.GridColumn colConvDividend;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit rptDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
				
		public frmGBDividends(string strCallType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            dblTotSelfDividend = dblTotSpouseDividend = 0;

			objConnection   = BriteRel.Conn;
            strType = strCallType;

            // With a marital status of zero or less the Spouse choice is removed from the category
            // list, so new rows can only be entered as Self.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
            {
                repType.Items.Remove("Spouse");
            }

			// The typed table must exist before SelectData fills it. Padding comes after the fill
			// so blank rows follow the saved ones, and the grid is bound only once the table is
			// complete.
			CreateDataTable();
			SelectData();
            SelectSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                SelectSUMData("Spouse");
            }

			FillBlankRowinGrid();
			grd_CostCentreBudget.DataSource = dtblNomLedger;

			// In checked-out mode the form is read-only and the save button only closes the form.
			if(BriteRel.CheckOut == "Yes") 
			{
				RelateFunctions.MakeReadOnly(this);
				btnSave.Caption = "Close";
			}
            RptFunc = new ReportFunctions();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGBDividends));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.txtconDividend = new DevExpress.XtraEditors.TextEdit();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
			this.gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colNominal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colDividend = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConRate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConvDividend = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rptDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtconDividend.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rptDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rptDate.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.ils_Toolbar;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnSave,
			this.btnDelete,
			this.btnPrint});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 3;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint)});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// btnSave
			// 
			this.btnSave.Caption = "&Save &&  Close";
			this.btnSave.Id = 0;
			this.btnSave.ImageIndex = 10;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Caption = "Delete";
			this.btnDelete.Id = 1;
			this.btnDelete.ImageIndex = 9;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			// 
			// btnPrint
			// 
			this.btnPrint.Caption = "Print";
			this.btnPrint.Id = 2;
			this.btnPrint.ImageIndex = 2;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(615, 40);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 415);
			this.barDockControlBottom.Size = new System.Drawing.Size(615, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 375);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(615, 40);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 375);
			// 
			// ils_Toolbar
			// 
			this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
			this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.txtconDividend);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 390);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(615, 25);
			this.panelControl1.TabIndex = 8;
			// 
			// txtconDividend
			// 
			this.txtconDividend.Location = new System.Drawing.Point(519, 0);
			this.txtconDividend.Name = "txtconDividend";
			this.txtconDividend.Properties.Appearance.Options.UseTextOptions = true;
			this.txtconDividend.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtconDividend.Properties.ReadOnly = true;
			this.txtconDividend.Size = new System.Drawing.Size(72, 20);
			this.txtconDividend.TabIndex = 0;
			this.txtconDividend.TabStop = false;
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.grd_CostCentreBudget);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 40);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(615, 350);
			this.panelControl3.TabIndex = 9;
			// 
			// grd_CostCentreBudget
			// 
			this.grd_CostCentreBudget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grd_CostCentreBudget.Location = new System.Drawing.Point(2, 2);
			this.grd_CostCentreBudget.MainView = this.gvw_CostCentre;
			this.grd_CostCentreBudget.Name = "grd_CostCentreBudget";
			this.grd_CostCentreBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repAmountEdit,
			this.repType,
			this.rptDate,
			this.repositoryItemTextEdit1,
			this.repositoryItemDateEdit1,
			this.repositoryItemDateEdit2});
			this.grd_CostCentreBudget.Size = new System.Drawing.Size(611, 346);
			this.grd_CostCentreBudget.TabIndex = 5;
			this.grd_CostCentreBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvw_CostCentre});
			this.grd_CostCentreBudget.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grd_CostCentreBudget_ProcessGridKey);
			// 
			// gvw_CostCentre
			// 
			this.gvw_CostCentre.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Window;
			this.gvw_CostCentre.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gvw_CostCentre.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gvw_CostCentre.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gvw_CostCentre.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
			this.gvw_CostCentre.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gvw_CostCentre.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvw_CostCentre.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gvw_CostCentre.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
			this.gvw_CostCentre.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.gvw_CostCentre.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Window;
			this.gvw_CostCentre.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gvw_CostCentre.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gvw_CostCentre.ColumnPanelRowHeight = 35;
			this.gvw_CostCentre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDescription,
			this.colCatType,
			this.colDate,
			this.colNominal,
			this.colDividend,
			this.colID,
			this.colConRate,
			this.colConvDividend});
			this.gvw_CostCentre.FixedLineWidth = 1;
			this.gvw_CostCentre.GridControl = this.grd_CostCentreBudget;
			this.gvw_CostCentre.Name = "gvw_CostCentre";
			this.gvw_CostCentre.OptionsBehavior.KeepGroupExpandedOnSorting = false;
			this.gvw_CostCentre.OptionsCustomization.AllowFilter = false;
			this.gvw_CostCentre.OptionsDetail.EnableDetailToolTip = true;
			this.gvw_CostCentre.OptionsMenu.EnableColumnMenu = false;
			this.gvw_CostCentre.OptionsMenu.EnableFooterMenu = false;
			this.gvw_CostCentre.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvw_CostCentre.OptionsNavigation.AutoMoveRowFocus = false;
			this.gvw_CostCentre.OptionsNavigation.EnterMoveNextColumn = true;
			this.gvw_CostCentre.OptionsView.ColumnAutoWidth = false;
			this.gvw_CostCentre.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gvw_CostCentre.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvw_CostCentre.OptionsView.ShowFooter = true;
			this.gvw_CostCentre.OptionsView.ShowGroupPanel = false;
			this.gvw_CostCentre.OptionsView.ShowIndicator = false;
			this.gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Company";
			this.colDescription.ColumnEdit = this.repositoryItemTextEdit1;
			this.colDescription.FieldName = "Description";
			this.colDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDescription.OptionsColumn.AllowMove = false;
			this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDescription.OptionsColumn.ShowInCustomizationForm = false;
			this.colDescription.OptionsFilter.AllowFilter = false;
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 0;
			this.colDescription.Width = 236;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.MaxLength = 250;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// colCatType
			// 
			this.colCatType.Caption = "Self/ Spouse";
			this.colCatType.ColumnEdit = this.repType;
			this.colCatType.FieldName = "CatType";
			this.colCatType.Name = "colCatType";
			this.colCatType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colCatType.OptionsColumn.AllowMove = false;
			this.colCatType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colCatType.OptionsFilter.AllowFilter = false;
			this.colCatType.Visible = true;
			this.colCatType.VisibleIndex = 1;
			this.colCatType.Width = 100;
			// 
			// repType
			// 
			this.repType.AllowMouseWheel = false;
			this.repType.AutoHeight = false;
			this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repType.Items.AddRange(new object[] {
			"Self",
			"Spouse"});
			this.repType.Name = "repType";
			this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// colDate
			// 
			this.colDate.AppearanceCell.Options.UseTextOptions = true;
			this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDate.Caption = "Date";
			this.colDate.ColumnEdit = this.repositoryItemDateEdit1;
			this.colDate.DisplayFormat.FormatString = "d";
			this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDate.FieldName = "TranDate";
			this.colDate.Name = "colDate";
			this.colDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDate.OptionsColumn.AllowMove = false;
			this.colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDate.OptionsFilter.AllowFilter = false;
			this.colDate.Visible = true;
			this.colDate.VisibleIndex = 2;
			this.colDate.Width = 100;
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit1.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.repositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repositoryItemDateEdit1.EditFormat.FormatString = "dd/MM/yyyy";
			this.repositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.repositoryItemDateEdit1.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
			this.repositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.repositoryItemDateEdit1.Mask.ShowPlaceHolders = false;
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// colNominal
			// 
			this.colNominal.AppearanceCell.Options.UseTextOptions = true;
			this.colNominal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colNominal.Caption = "Nominal";
			this.colNominal.ColumnEdit = this.repAmountEdit;
			this.colNominal.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colNominal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colNominal.FieldName = "Nominal";
			this.colNominal.Name = "colNominal";
			this.colNominal.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colNominal.OptionsColumn.AllowMove = false;
			this.colNominal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colNominal.OptionsFilter.AllowFilter = false;
			this.colNominal.Visible = true;
			this.colNominal.VisibleIndex = 3;
			// 
			// repAmountEdit
			// 
			this.repAmountEdit.AllowFocused = false;
			this.repAmountEdit.AllowMouseWheel = false;
			this.repAmountEdit.AutoHeight = false;
			this.repAmountEdit.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.repAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repAmountEdit.EditFormat.FormatString = "{0:#,###,###,##0.00}";
			this.repAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repAmountEdit.Mask.EditMask = "#,###,###,##0.00";
			this.repAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repAmountEdit.MaxLength = 12;
			this.repAmountEdit.Name = "repAmountEdit";
			this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
			// 
			// colDividend
			// 
			this.colDividend.AppearanceCell.Options.UseTextOptions = true;
			this.colDividend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colDividend.Caption = "Dividend";
			this.colDividend.ColumnEdit = this.repAmountEdit;
			this.colDividend.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
			this.colDividend.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDividend.FieldName = "Dividend";
			this.colDividend.Name = "colDividend";
			this.colDividend.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colDividend.OptionsColumn.AllowMove = false;
			this.colDividend.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colDividend.OptionsFilter.AllowFilter = false;
			this.colDividend.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Dividend", "{0:###,###,###,##0.00}")});
			this.colDividend.Visible = true;
			this.colDividend.VisibleIndex = 4;
			// 
			// colID
			// 
			this.colID.AppearanceCell.Options.UseTextOptions = true;
			this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colID.Caption = "ID";
			this.colID.FieldName = "ID";
			this.colID.Name = "colID";
			this.colID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colID.OptionsColumn.AllowMove = false;
			this.colID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colID.OptionsFilter.AllowFilter = false;
			// 
			// colConRate
			// 
			this.colConRate.AppearanceCell.Options.UseTextOptions = true;
			this.colConRate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colConRate.Caption = "Rate";
			this.colConRate.FieldName = "ConvRate";
			this.colConRate.Name = "colConRate";
			this.colConRate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colConRate.OptionsColumn.AllowMove = false;
			this.colConRate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colConRate.OptionsFilter.AllowFilter = false;
			// 
			// colConvDividend
			// 
			this.colConvDividend.AppearanceCell.Options.UseTextOptions = true;
			this.colConvDividend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colConvDividend.Caption = "Conv Dividend";
			this.colConvDividend.FieldName = "ConvDividend";
			this.colConvDividend.Name = "colConvDividend";
			this.colConvDividend.OptionsColumn.AllowEdit = false;
			this.colConvDividend.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.colConvDividend.OptionsColumn.AllowMove = false;
			this.colConvDividend.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colConvDividend.OptionsFilter.AllowFilter = false;
			this.colConvDividend.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NetProfit", "{0:###,###,###,##0.00}")});
			// 
			// rptDate
			// 
			this.rptDate.AutoHeight = false;
			this.rptDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rptDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.rptDate.Name = "rptDate";
			// 
			// repositoryItemDateEdit2
			// 
			this.repositoryItemDateEdit2.AutoHeight = false;
			this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
			// 
			// frmGBDividends
			// 
			this.ClientSize = new System.Drawing.Size(615, 415);
			this.Controls.Add(this.panelControl3);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGBDividends";
			this.Text = "Schedule - GB/NI Dividends";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmGBDividends_Closing);
			this.Load += new System.EventHandler(this.frmGBDividends_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtconDividend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rptDate.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rptDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Defines the typed columns the grid binds to. The names match PTaxDividends fields, so
		/// the adapter fill in SelectData lands in them and the grid columns' FieldName values
		/// resolve.
		/// </summary>
		private void CreateDataTable()
		{
            dtblNomLedger = new DataTable();
            dtblNomLedger.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("ClientID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("PTaxYearID", System.Type.GetType("System.Int32"));
            dtblNomLedger.Columns.Add("Description", System.Type.GetType("System.String"));
            dtblNomLedger.Columns.Add("CatType", System.Type.GetType("System.String"));
            dtblNomLedger.Columns.Add("TranDate", System.Type.GetType("System.DateTime"));
            dtblNomLedger.Columns.Add("Nominal", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("Dividend", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("ConvRate", System.Type.GetType("System.Double"));
            dtblNomLedger.Columns.Add("ConvDividend", System.Type.GetType("System.Double"));
		}

		private void FillBlankRowinGrid()
		{
			try
			{
				// Pads the table to 50 rows so the grid always shows room for entry. For example,
				// 12 saved rows get 38 blank ones, and 50 or more rows get none. Each blank row is
				// given an 8-item array, so its remaining columns take their defaults, and any
				// failure is ignored.
				int intblankrow = 50 - dtblNomLedger.Rows.Count;
				if(intblankrow <= 0)
				{
					return;
				}
				for(int i = 0; i < intblankrow; i++) 
				{
					dtblNomLedger.Rows.Add(new object[8] );
				}
			}
			catch{}
		}

        /// <summary>
        /// Sums saved ConvDividend for one category for the current client, year and type. The
        /// result goes to dblTotSelfDividend when the category is Self and to dblTotSpouseDividend
        /// for any other value.
        /// </summary>
        private void SelectSUMData(string strCatType)
        {
            System.Data.SqlClient.SqlDataReader objRead = null;
            objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
            if (objConnection.State == ConnectionState.Closed) objConnection.Open();

            objCommand = new SqlCommand();
            objCommand.Connection = objConnection;

            string strSQl = "select Sum(ConvDividend) as ConvDividend from PTaxDividends where clientid  = " + BriteRel.ClientID;
            strSQl = strSQl + "  and PTaxYearID = " + BriteRel.PTaxYearID + " and Type=@Type AND CatType=@CatType";

            objCommand.CommandText = strSQl;
            AddCharParameter(objCommand, "@Type", strType);
            AddCharParameter(objCommand, "@CatType", strCatType);
            objRead = objCommand.ExecuteReader();
            if (objRead.Read())
            {
                // SUM without GROUP BY still returns one row when nothing matches, with a NULL
                // value; that case resets the total to 0.
                if (!Convert.IsDBNull(objRead["ConvDividend"]))
                {
                    if (strCatType == "Self")
                    {
                        dblTotSelfDividend = SetDoubleValue(objRead["ConvDividend"]);
                    }
                    else
                    {
                        dblTotSpouseDividend = SetDoubleValue(objRead["ConvDividend"]);
                    }
                }
                else
                {
                    if (strCatType == "Self")
                    {
                        dblTotSelfDividend = 0;
                    }
                    else
                    {
                        dblTotSpouseDividend = 0;
                    }
                }
            }
            objRead.Close();

            objCommand.Dispose();

            objConnection.Close();
        }

		/// <summary>
		/// Fills the grid table with the saved rows for the current client, year and type in ID
		/// order. It then puts the sum of their ConvDividend in the footer box, or 0.00 when the
		/// sum is NULL.
		/// </summary>
		private void SelectData()
		{
			objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			if (objConnection.State == ConnectionState.Closed) objConnection.Open();

			objCommand = new SqlCommand();
			objCommand.Connection=objConnection;
			System.Data.SqlClient.SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);
			
			string strSQl = "select * from PTaxDividends where clientid  = " + BriteRel.ClientID ;
			strSQl = strSQl + "  and PTaxYearID = " + BriteRel.PTaxYearID + " and Type=@Type";
            strSQl = strSQl + " order by ID";   

			objCommand.CommandText = strSQl;
			AddCharParameter(objCommand, "@Type", strType);
			objAdapter.Fill(dtblNomLedger);

			strSQl = "select Sum(ConvDividend) as ConDividend  from PTaxDividends where clientid  = " + BriteRel.ClientID;
			strSQl = strSQl + "  and PTaxYearID = " + BriteRel.PTaxYearID + " and Type=@Type";

			// The same command is reused, so the @Type parameter added above still applies to this
			// sum query.
			objCommand.CommandText = strSQl;
			SqlDataReader objRead = objCommand.ExecuteReader();
			if(objRead.Read())
			{
				if(!Convert.IsDBNull(objRead["ConDividend"]))
				{
                    // Formatted with group separators and two decimals, e.g. 1234.5 shows as
                    // 1,234.50.
                    txtconDividend.Text = SetDoubleValue(objRead["ConDividend"].ToString()).ToString("##,##0.00");
				}
				else
				{
					txtconDividend.Text = "0.00";
				}
			}
            objCommand.Dispose(); 
			objConnection.Close();
		}

		/// <summary>
		/// Builds report layout arrays from the named report definition and previews the saved
		/// rows. The loop gives a second try when the first attempt throws: each error is shown, a
		/// first failure goes round again, and a success breaks out. An empty result shows a
		/// message and stops with no preview.
		/// </summary>
		private void PrintPreview()
		{
			Cursor.Current = Cursors.WaitCursor;
            ReportsSource objReportSource = new ReportsSource();

            ReportStruct = new SetupStruct[200];
            SourceStruct = new SetupStruct[200];

            strPerentReport = "Great Britain and Nothern Ireland Dividends";
            strReportName = "Great Britain and Nothern Ireland Dividends";
            objReportSource.FillStruct(strReportName);

            objReportSource.RptStruct.CopyTo(SourceStruct, 0);
            objReportSource.RptStruct.CopyTo(ReportStruct, 0);

            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    RptFunc.ReportStructCurrent = ReportStruct;
                    RptFunc.ReportNameToPreview = "";
                    DataSet dsTmp = new DataSet();

                    dsTmp = SelectReportData();

                    if (dsTmp.Tables[0].Rows.Count <= 0)
                    {
                        RelateMessage.MsgInformation("No Data Found");
                        return;
                    }

                    AssignValuesToReportFunction();

                    ReportDividends rpt = new ReportDividends();
                    frmReportPreview TmpfrmReportPreview = new frmReportPreview();

                    // After PreviewXtraReport, the report in RptFunc.rp is attached to the preview
                    // control, given the data set and built. The preview window is then shown
                    // modally and disposed.
                    RptFunc.PreviewXtraReport(strReportName, strReportName, strReportName, strReportName, false, ReportStruct, rpt);
                    TmpfrmReportPreview.printControl1.PrintingSystem = RptFunc.rp.PrintingSystem;

                    RptFunc.rp.DataSource = dsTmp;
                    RptFunc.rp.ShowPreviewMarginLines = false;
                    RptFunc.rp.CreateDocument();

                    TmpfrmReportPreview.printControl1.ShowPageMargins = false;
                    TmpfrmReportPreview.WindowState = FormWindowState.Maximized;
                    TmpfrmReportPreview.ShowDialog();
                    TmpfrmReportPreview.Dispose();
                    break;
                }
                catch (Exception TmpExc)
                {
                    RelateMessage.MsgError(TmpExc.Message);
                    if (i == 1)
                        continue;
                }
            }
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Reads the same saved rows as SelectData into a new data set and renames its first table
		/// RptTable. It reads the database, not the grid, so the preview shows only what has been
		/// saved.
		/// </summary>
		private DataSet SelectReportData()
		{
			DataSet TmpDataSet = new DataSet();

			objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			if (objConnection.State == ConnectionState.Closed) objConnection.Open();

			objCommand = new SqlCommand();
			objCommand.Connection = objConnection;
			SqlDataAdapter objAdapter = new SqlDataAdapter(objCommand);

            string strSQl = "select * from PTaxDividends where clientid  = " + BriteRel.ClientID;
			strSQl = strSQl + "  and PTaxYearID = " + BriteRel.PTaxYearID;
			strSQl = strSQl + " and Type=@Type"; 
			strSQl = strSQl + " order by ID";

			objCommand.CommandText = strSQl;
			AddCharParameter(objCommand, "@Type", strType);
			objAdapter.Fill(TmpDataSet);
            TmpDataSet.Tables[0].TableName = "RptTable";
            objCommand.Dispose(); 
            objConnection.Close();
			return TmpDataSet; 
		}

		/// <summary>
		/// Groups the report on CatType and turns off every other sort, group, heading and
		/// page-break option. It also sets the header captions and values for client, PPS number
		/// and tax year.
		/// </summary>
		private void AssignValuesToReportFunction()
		{
			RptFunc.strMainSort    = "";
			RptFunc.strSubSort     = "";
			RptFunc.strTotals     = "";

			RptFunc.strGH1    = "CatType";
			RptFunc.strGH2     = "";
			RptFunc.strSubSubSort  = "";
			RptFunc.strGH3     = "";

			RptFunc.strMainSortByCaption    = "";
			RptFunc.strSubSortByCaption     = "";
			RptFunc.strSubSubSortByCaption  = "";

			RptFunc.boolGH1     = false;
			RptFunc.boolGH2     = false;
			RptFunc.boolGH3     = false;

			RptFunc.boolGroup1Active     = false;
			RptFunc.boolGroup2Active     = false;
			RptFunc.boolGroup3Active     = false;

			RptFunc.boolPageBreak1  = false;
			RptFunc.boolPageBreak2  = false;
			RptFunc.boolPageBreak3  = false;

			RptFunc.boolDisplayHeading1 = false;
			RptFunc.boolDisplayHeading2 = false;
			RptFunc.boolDisplayHeading3 = false;

			string strClientCode = BriteRel.ClientCode;

			RptFunc.strSelectionClientCaption = "Client :";
            RptFunc.strSelectionClient = strClientCode + "      " + BriteRel.ClientName;

			RptFunc.strSelectionPPSCaption = "PPS Number :";
            // The PPS number comes from PTaxPersonalInfo's ppsnself field for the current client
            // and year.
            string strPPSNumber = RelateFunctions.GetStringFieldValue("PTaxPersonalInfo", "ppsnself", "WHERE ClientID=" + BriteRel.ClientID.ToString() + " AND PTaxYearID=" + BriteRel.PTaxYearID.ToString());
            RptFunc.strSelectionPPS = strPPSNumber;

			RptFunc.strAccountsYearSelectionCaption = "Tax Year :";
            RptFunc.strAccountsYearSelection = BriteRel.TaxYear.ToString();
		}

		/// <summary>
		/// Flushes the cell being edited into the table and saves. The preview runs only when
		/// SaveData returns true, which includes the case where nothing changed.
		/// </summary>
		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			gvw_CostCentre.PostEditor();
			if(SaveData())
			{
				RptFunc.PrintToPrinter = false;
				PrintPreview();
			}
			
		}

		/// <summary>
		/// Clears the change flag when the form loads, after the constructor has already filled and
		/// bound the table.
		/// </summary>
		private void frmGBDividends_Load(object sender, System.EventArgs e)
		{
			boolChanged = false;		
		}

		/// <summary>
		/// Any non-null edit marks the form changed. Typing a company name on a row whose Nominal
		/// is empty seeds that row with the current conversion rate, today's date, zero amounts and
		/// the Self category. Every edit except to the rate or converted dividend, which are
		/// Calculate's own outputs, reruns Calculate for the focused row, and the footer summaries
		/// are refreshed.
		/// </summary>
		private void gvw_CostCentre_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if(e.Value == null)
			{
				return;
			}
			boolChanged = true;

			if((e.Column == colDescription) && (GetCellValue(gvw_CostCentre.FocusedRowHandle, colNominal).Trim() == "") && (gvw_CostCentre.FocusedRowHandle >= 0))
			{
                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConRate, BriteRel.UKConvRate);
                gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConvDividend, 0);

				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal, 0);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, System.DateTime.Now.Date);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend, 0);
				gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
			}
			
            if ((e.Column != colConRate) && e.Column != colConvDividend)
            {
                Calculate(gvw_CostCentre.FocusedRowHandle);
            }

			gvw_CostCentre.UpdateTotalSummary();
		}

		/// <summary>
		/// Escape closes the form, which goes through the Closing handler's save prompt. Return
		/// fills empty cells with defaults. Dividend gets 0 and focus moves to the next row, or to
		/// the first row from the new-item row, landing on Company. Date gets today and Nominal
		/// gets 0. An empty category resets the whole row to its defaults.
		/// </summary>
		private void grd_CostCentreBudget_ProcessGridKey(object sender, KeyEventArgs e)
		{
			int intFocusRow = gvw_CostCentre.FocusedRowHandle;

			if(e.KeyData == System.Windows.Forms.Keys.Escape )
			{
				Close();
				return;
			}

			if(e.KeyData == System.Windows.Forms.Keys.Return )
			{
				if(gvw_CostCentre.FocusedColumn == colDividend)
				{
					try
					{
						// With no active editor, ActiveEditor is null, and the empty catch lets
						// that case pass without writing a default.
						if((gvw_CostCentre.ActiveEditor.Text.ToString() == "") && (gvw_CostCentre.FocusedRowHandle >= 0))
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend, 0);
						}
					}
					catch{}

					if(gvw_CostCentre.IsNewItemRow(gvw_CostCentre.FocusedRowHandle)) 
					{
						gvw_CostCentre.MoveFirst();
					}
					else
					{
						gvw_CostCentre.MoveNext();
					}

					// Focus moves to Company here, so the Date, Nominal and category checks below
					// do not also run for the same key press.
					gvw_CostCentre.FocusedColumn = colDescription;
				}

				if(gvw_CostCentre.FocusedColumn==colDate)
				{
					try
					{
						if((gvw_CostCentre.ActiveEditor.Text.ToString() == "") && (gvw_CostCentre.FocusedRowHandle >= 0))
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, System.DateTime.Now.Date);
						}
					}
					catch{}
				}

				if(gvw_CostCentre.FocusedColumn==colNominal)
				{
					try
					{
						if((gvw_CostCentre.ActiveEditor.Text.ToString() == "") && (gvw_CostCentre.FocusedRowHandle >= 0))
						{
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal, 0);
						}
					}
					catch{}
				}

				if(gvw_CostCentre.FocusedColumn==colCatType)
				{
					try
					{
						if(gvw_CostCentre.ActiveEditor.Text.ToString() == "")
						{
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConRate, BriteRel.UKConvRate);
                            gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colConvDividend, 0);

							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDate, System.DateTime.Now.Date);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colNominal, 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colDividend, 0);
							gvw_CostCentre.SetRowCellValue(gvw_CostCentre.FocusedRowHandle, colCatType, "Self");
						}
					}
					catch{}
				}
			}
		}

		/// <summary>
		/// Works out one row's converted dividend as Dividend divided by the UK conversion rate, or
		/// as the dividend itself when the rate is zero or less, and writes it back into the row
		/// together with the rate. The footer is adjusted by the change rather than summed again.
		/// With a footer of 500.00, an old converted value of 100 and a dividend of 100 at rate
		/// 0.8, the new value is 125 and the footer becomes 525.00.
		/// </summary>
		private void Calculate(int intFocuseRow)
		{
			// Empty cells count as 0. This covers every cell of a negative row handle, since
			// GetCellValue returns an empty string for it.
			if(GetCellValue(intFocuseRow, colNominal) == "")
			{
				dblNominal = 0;
			}
			else
			{
				dblNominal = SetDoubleValue(GetCellValue(intFocuseRow, colNominal));
			}

			if(GetCellValue(intFocuseRow, colDividend) == "")
			{
				dblDividend = 0;
			}
			else
			{
				dblDividend = SetDoubleValue(GetCellValue(intFocuseRow, colDividend));
			}

            // Read before the new value is written so the footer can subtract it.
            double dblOldConDividend = SetDoubleValue(GetCellValue(intFocuseRow, colConvDividend));

            if (BriteRel.UKConvRate > 0)
            {
                dblTotConvDividend = dblDividend / BriteRel.UKConvRate;
            }
            else
            {
                dblTotConvDividend = dblDividend / 1;
            }

            gvw_CostCentre.SetRowCellValue(intFocuseRow, colConvDividend, dblTotConvDividend);
            gvw_CostCentre.SetRowCellValue(intFocuseRow, colConRate, BriteRel.UKConvRate);
            txtconDividend.Text = (SetDoubleValue(txtconDividend.Text.ToString()) - dblOldConDividend + dblTotConvDividend).ToString("##,##0.00");
		}

		/// <summary>
		/// Recomputes the footer from the grid after a delete. It sums the non-DBNull Dividend
		/// cells of the rows before the last two and converts the total with the same rate rule as
		/// Calculate; for example, dividends 80 and 120 at rate 0.8 give 250.00.
		/// </summary>
		private void CalculateNew()
		{
			double dblNominal = 0;
			
			for(int i = 0; i < gvw_CostCentre.RowCount - 2; i++) 
			{
                if (DBNull.Value != gvw_CostCentre.GetRowCellValue(i, colDividend))
                {
                    dblNominal += Convert.ToDouble(gvw_CostCentre.GetRowCellValue(i, colDividend).ToString());
                }
			}

            if (BriteRel.UKConvRate > 0)
            {
                dblTotConvDividend = dblNominal / BriteRel.UKConvRate;
            }
            else
            {
                dblTotConvDividend = dblNominal / 1;
            }

			txtconDividend.Text = dblTotConvDividend.ToString("##,##0.00");
		}

		private double SetDoubleValue(object Val)
		{
			double TmpVal = 0;
			try
			{
				TmpVal = Convert.ToDouble(Val);
			}
			catch{}
			
			return TmpVal;
		}

		/// <summary>
		/// Filters key presses in the amount editor. Minus is always refused. A dot is refused as
		/// the first character or when the text already has one. Only digits, dot and backspace get
		/// through. A digit is refused once two decimals follow a dot that is not the first
		/// character: with 12.34 a further digit is blocked, while backspace still works.
		/// </summary>
		private void MaskDecimal(KeyPressEventArgs e)
		{
			if ( e.KeyChar == '-') 
			{
				e.Handled = true;
				return;
			}

			string strText = gvw_CostCentre.EditingValue.ToString();

			if (e.KeyChar == '.' && strText.Length == 0) 
			{
				e.Handled = true;
				return;
			}

			int maxDecimals = 2;
			int currDecimals = 0;
		      
			int DotIndex = strText.IndexOf('.',0,strText.Length);
			if (DotIndex >= 0)
			{
				if ( DotIndex + maxDecimals < strText.Length && strText!="0.00")
				{
					if ((char)e.KeyChar != 8)
					{
						if (currDecimals > DotIndex - 1)
						{
							e.Handled = true;
							return;
						}
					}
				}
			}
			    
			if (char.IsDigit(e.KeyChar)||e.KeyChar=='.'||e.KeyChar==8 || e.KeyChar=='-' )
			{
				if (e.KeyChar == '.' && strText.IndexOf('.',0,strText.Length) >= 0) 
				{
					e.Handled = true;
					return;
				}
				if (e.KeyChar == '-')
				{
					if (strText.IndexOf('-',0,strText.Length) == 0) 
					{
						e.Handled = true;
						return;
					}
					else
					{
						strText = "";
					}
				}
				//validate that after pressing key, the total length	of the string
				//doesn't exceed the number of allowed decimals
				int intFirstDot = strText.IndexOf('.',0, strText.Length);
				if (intFirstDot > 0 && strText.Length > intFirstDot + 2 && char.IsDigit(e.KeyChar))      
				{
					e.Handled = true;
					return;
				}
				else
				{
					e.Handled = false; 
					return;
				}
			}
			else
			{
				e.Handled = true; 
				return;
			}
		}

		/// <summary>
		/// A DBNull cell also comes back as an empty string, because DBNull.ToString returns one,
		/// so callers treat missing and DBNull cells alike.
		/// </summary>
		private string GetCellValue(int intRowIndex, DevExpress.XtraGrid.Columns.GridColumn Column) 
		{
			// A negative handle, such as the new-item row, reads as empty.
			if(intRowIndex < 0) 
			{
				return "";
			}
			else if(gvw_CostCentre.GetRowCellValue(intRowIndex, Column) == null) 
			{
				return "";
			}
			return gvw_CostCentre.GetRowCellValue(intRowIndex, Column).ToString();
		}

		/// <summary>
		/// A date in year 1, which SetDateTimeValue returns for a blank or unreadable date, is sent
		/// as NULL.
		/// </summary>
		public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
			objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? dtValue : System.Convert.DBNull;
		}

		/// <summary>
		/// Sends the text as a VarChar parameter and turns null into an empty string.
		/// </summary>
		public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
		{
			if(strValue == null)
			{
				objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
				objCmd.Parameters[strParameterName].Value = "";
				return;
			}

			strValue.Trim();
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
			objCmd.Parameters[strParameterName].Value = strValue.Length > 0 ? strValue : "";
		}

		public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

		/// <summary>
		/// The double value is sent under a Decimal parameter type.
		/// </summary>
		public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Decimal));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}
	
		/// <summary>
		/// Walks the rows and stops at the first one that holds data but has no Company. A row
		/// holds data when it has text in Company or category, or a Nominal or Dividend other than
		/// empty or 0. For such a row the user is told and asked whether to save without it. Yes
		/// passes the whole check at once, since SaveData skips rows with no Company, and No fails
		/// it.
		/// </summary>
		private bool IsValidData()
		{
			foreach(DataRow dr in dtblNomLedger.Rows)
			{
                if (dr["Description"] != DBNull.Value && Convert.ToString(dr["Description"]) != "" || dr["CatType"] != DBNull.Value && Convert.ToString(dr["CatType"]) != "" || dr["Nominal"] != DBNull.Value || dr["Dividend"] != DBNull.Value)
                {
                    if (dr["Description"] != DBNull.Value && Convert.ToString(dr["Description"]) != "" || dr["CatType"] != DBNull.Value && Convert.ToString(dr["CatType"]) != "" || (dr["Nominal"].ToString() != "0" && dr["Nominal"].ToString() != "") || (dr["Dividend"].ToString() != "0" && dr["Dividend"].ToString() != ""))
                    {
                        if (dr["Description"].ToString() == "")
                        {
                            RelateMessage.MsgInformation("You cannot save any record, where 'Description is blank'");
                            if (System.Windows.Forms.DialogResult.Yes == RelateMessage.MsgConfirmation("Do you want to save this schedule without this row"))
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
			}
			return true;
		}

		/// <summary>
		/// Validation runs even when nothing changed, and an unchanged form returns true without
		/// touching the database. Otherwise every stored row for the client, year and type is
		/// deleted and each table row with a Company is inserted again, all in one transaction.
		/// </summary>
		private bool SaveData()
		{
			Cursor.Current = Cursors.WaitCursor;
			if(!(IsValidData()))
			{
				return false;
			}

			if(!(boolChanged))
			{
				return true;
			}

			objConnection = new System.Data.SqlClient.SqlConnection(BriteRel.ConnectionString);
			objConnection.Open();
			objTransaction = objConnection.BeginTransaction();

			objCommand = new SqlCommand();
			objCommand.Transaction = objTransaction;
			objCommand.Connection = objConnection;

            string strSQL = "Delete from PTaxDividends Where ClientID =" + BriteRel.ClientID.ToString();
			strSQL = strSQL + " and PTaxYearID =" + BriteRel.PTaxYearID.ToString() + " and Type=@Type"; 

			objCommand.CommandText = strSQL;
			AddCharParameter(objCommand, "@Type", strType);
			objCommand.ExecuteNonQuery();

            strSQL = "INSERT INTO PTaxDividends ";
            strSQL = strSQL + "(ClientID,PTaxYearID,Type,CatType,Description,TranDate,Nominal,Dividend,ConvRate,ConvDividend,CreatedBy,CreatedOn) ";
            strSQL = strSQL + "Values (@ClientID,@PTaxYearID,@Type,@CatType,@Description,@TranDate,@Nominal,@Dividend,@ConvRate,@ConvDividend,@CreatedBy,@CreatedOn) ";
			objCommand.CommandText = strSQL;

			// Blank padding rows and rows without a Company are skipped here, which is how saving
			// "without this row" takes effect.
			foreach (DataRow dr in dtblNomLedger.Rows)
			{
                if (!Convert.IsDBNull(dr["Description"]) && dr["Description"].ToString() != "")
				{
					objCommand.Parameters.Clear();

					AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
					AddCharParameter(objCommand, "@Type", strType);
					AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddCharParameter(objCommand, "@Description", dr["Description"].ToString());
                    AddCharParameter(objCommand, "@CatType", dr["CatType"].ToString());
                    // A blank date cell reads as an empty string. SetDateTimeValue turns it into
                    // year 1, and AddDateParameter stores that as NULL.
                    AddDateParameter(objCommand, "@TranDate", SetDateTimeValue(dr["TranDate"].ToString()));
                    AddDoubleParameter(objCommand, "@Nominal", SetDoubleValue(dr["Nominal"].ToString()));
                    AddDoubleParameter(objCommand, "@Dividend", SetDoubleValue(dr["Dividend"].ToString()));
                    AddDoubleParameter(objCommand, "@ConvRate", SetDoubleValue(dr["ConvRate"].ToString()));
                    AddDoubleParameter(objCommand, "@ConvDividend", SetDoubleValue(dr["ConvDividend"].ToString()));
					AddIntParameter(objCommand, "@CreatedBy", BriteRel.StaffID);
					AddDateParameter(objCommand, "@CreatedOn", DateTime.Now);

					// A failing insert is shown to the user and the whole save is rolled back, so
					// the previously saved rows are kept.
					try
					{
						objCommand.ExecuteNonQuery();
					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.ToString());
						objTransaction.Rollback();
						objConnection.Close();
						return false;
					}

					objCommand.Parameters.Clear();
				}
			}
            
			// After the commit the flag is cleared and the Self and Spouse totals are read again,
			// so the public totals match what was just saved.
			objTransaction.Commit();
            boolChanged = false;
			bool Result = true;

            SelectSUMData("Self");
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) >= 1)
            {
                SelectSUMData("Spouse");
            }
			return Result;
		}

		/// <summary>
		/// Returns 1 January of year 1 for anything Convert.ToDateTime rejects; AddDateParameter
		/// turns that value into NULL.
		/// </summary>
		private static DateTime SetDateTimeValue(object Val)
		{
			DateTime TmpVal = new System.DateTime(1, 1, 1);
			try
			{
				TmpVal = Convert.ToDateTime(Val);
			}
			catch {}
			return TmpVal;
		}		

		/// <summary>
		/// Enables Delete only when the focused row has a Company; a failed read counts as empty.
		/// </summary>
		private void gvw_CostCentre_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			string CellValue = "";
			
			try
			{
				int FocusRow = gvw_CostCentre.FocusedRowHandle;
				CellValue = GetCellValue(FocusRow, colDescription);
			}
			catch
			{
				CellValue = "";
			}
			if(CellValue.Trim().Length > 0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Same rule as the column handler, checked against the newly focused row.
		/// </summary>
		private void gvw_CostCentre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			string CellValue = "";

			try
			{
				CellValue = GetCellValue(e.FocusedRowHandle, colDescription);
			}
			catch
			{
				CellValue = "";
			}
			if(CellValue.Trim().Length > 0)
			{
				btnDelete.Enabled = true;
			}
			else
			{
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Removes the focused row after confirmation. Negative handles are ignored, as are rows
		/// with neither Company nor category. The row handle is used as the DataTable index; the
		/// grid's columns allow neither sorting nor filtering.
		/// </summary>
		private void DeleteRow()
		{
			int FocusRow = 0;

			FocusRow = gvw_CostCentre.FocusedRowHandle;
			if(FocusRow < 0)
			{
				return;
			}

			if(GetCellValue(FocusRow, colDescription) == "" && GetCellValue(FocusRow, colCatType) == "")
			{
				return;
			}

			if(RelateMessage.MsgDelete() == false)
			{
				return;
			}

			// Focus moves up one row before the delete so it stays on an existing row.
			// AcceptChanges then removes the row from the table outright, and padding brings the
			// count back to 50.
			if(FocusRow > 0)
			{	
				gvw_CostCentre.FocusedRowHandle = FocusRow - 1;
			}

			dtblNomLedger.Rows[FocusRow].Delete();
			dtblNomLedger.AcceptChanges();

			FillBlankRowinGrid();
			boolChanged = true;
            
		}

		/// <summary>
		/// Hides the editor before deleting, which drops any unposted edit. The footer is then
		/// rebuilt with CalculateNew, because Calculate only adjusts it by one row's change.
		/// </summary>
		private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(gvw_CostCentre.ActiveEditor != null) 
			{
				gvw_CostCentre.HideEditor();
			}
			DeleteRow();
            CalculateNew();
		}

		/// <summary>
		/// With unsaved changes the user chooses. Yes saves; if saving fails, the form stays open
		/// and the grid editor is reopened. Cancel keeps the form open, and No closes without
		/// saving. Whenever the close goes ahead, the table is disposed and the form's dimensions
		/// are stored.
		/// </summary>
		private void frmGBDividends_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(gvw_CostCentre.ActiveEditor != null) 
			{
				gvw_CostCentre.CloseEditor();
			}

			if(boolChanged) 
			{
				DialogResult Dlg = RelateMessage.MsgSaveChanges();
				if(Dlg == System.Windows.Forms.DialogResult.Yes) 
				{
					gvw_CostCentre.PostEditor();
					if(!(SaveData())) 
					{
						if(grd_CostCentreBudget.IsFocused) 
						{
							grd_CostCentreBudget.KeyboardFocusView.ShowEditor();
						}
						e.Cancel = true;
						return;
					}
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				else if(Dlg == DialogResult.Cancel) 
				{
					e.Cancel = true;
					return ;
				}
			}

            dtblNomLedger.Dispose();
            SaveFrmDimensions Dimensions = new SaveFrmDimensions();
            Dimensions.SaveParameters(this);
		}		

		/// <summary>
		/// Nominal and Dividend share this editor, so both pass their keys through MaskDecimal.
		/// </summary>
		private void repAmountEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			MaskDecimal(e);
		}

		/// <summary>
		/// In checked-out mode this only closes the form. Otherwise the edit is posted, the flag is
		/// forced on so SaveData always writes, and Calculate runs for every grid row with any
		/// failure ignored. A successful save sets DialogResult to OK.
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if(BriteRel.CheckOut == "Yes")
			{
				this.Close();
				return;
			}
			
			gvw_CostCentre.PostEditor();
			if(gvw_CostCentre.ActiveEditor != null) 
			{
				gvw_CostCentre.HideEditor();
			}
			boolChanged = true;

			try
			{
				// Calculate moves the footer by each row's change, so running it over every row
				// keeps the footer in step with the recomputed values.
				for(int i = 0; i < gvw_CostCentre.RowCount; i++) 
				{
					Calculate(i);
				}
			}
			catch{}

			if(SaveData())
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// Disables the grid and Delete and renames the save button. It does not set
		/// BriteRel.CheckOut, so the Save button still saves unless that value is Yes.
		/// </summary>
		public void MakeReadOnly()
		{
			grd_CostCentreBudget.Enabled = false;
			btnDelete.Enabled = false;
			btnSave.Caption = "&Close";
		}
	}
}
