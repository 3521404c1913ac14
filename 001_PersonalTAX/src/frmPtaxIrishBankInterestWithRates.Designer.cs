using System.Windows.Forms;
namespace Personal_TAX
{
	partial class frmPtaxIrishBankInterestWithRates
	{
        #region "Fields and objects for Designer"
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
        private DevExpress.XtraGrid.Views.Grid.GridView gvw_CostCentre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCatType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colGross;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colNet;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repShare;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNominal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNo;
        private DevExpress.XtraGrid.Columns.GridColumn col_Rate;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repRate;


        #endregion "Fields and objects for Designer"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPtaxIrishBankInterestWithRates));
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            btnSave = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnPrint = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ils_Toolbar = new DevExpress.Utils.ImageCollection(components);
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
            gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
            repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            colGross = new DevExpress.XtraGrid.Columns.GridColumn();
            repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            col_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            repRate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colNet = new DevExpress.XtraGrid.Columns.GridColumn();
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            repShare = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repNominal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grd_CostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvw_CostCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repAmountEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repShare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repNominal)).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar2 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = ils_Toolbar;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnSave, btnDelete, btnPrint });
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 3;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnSave), new DevExpress.XtraBars.LinkPersistInfo(btnDelete), new DevExpress.XtraBars.LinkPersistInfo(btnPrint) });
            bar2.OptionsBar.AllowQuickCustomization = false;
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            // 
            // btnSave
            // 
            btnSave.Caption = "&Save && Close";
            btnSave.Id = 0;
            btnSave.ImageIndex = 10;
            btnSave.Name = "btnSave";
            btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnSave_ItemClick);
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Delete";
            btnDelete.Id = 1;
            btnDelete.ImageIndex = 9;
            btnDelete.Name = "btnDelete";
            btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDelete_ItemClick);
            // 
            // btnPrint
            // 
            btnPrint.Caption = "Print";
            btnPrint.Id = 2;
            btnPrint.ImageIndex = 2;
            btnPrint.Name = "btnPrint";
            btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnPrint_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(814, 40);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 333);
            barDockControlBottom.Size = new System.Drawing.Size(814, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            barDockControlLeft.Size = new System.Drawing.Size(0, 293);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(814, 40);
            barDockControlRight.Size = new System.Drawing.Size(0, 293);
            // 
            // ils_Toolbar
            // 
            ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            ils_Toolbar.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ils_Toolbar.ImageStream");
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(grd_CostCentreBudget);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(0, 40);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(814, 293);
            panelControl3.TabIndex = 6;
            // 
            // grd_CostCentreBudget
            // 
            grd_CostCentreBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            grd_CostCentreBudget.Location = new System.Drawing.Point(2, 2);
            grd_CostCentreBudget.MainView = gvw_CostCentre;
            grd_CostCentreBudget.Name = "grd_CostCentreBudget";
            grd_CostCentreBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repAmountEdit, repType, repDate, repShare, repNominal, repositoryItemTextEdit1, repRate });
            grd_CostCentreBudget.Size = new System.Drawing.Size(810, 289);
            grd_CostCentreBudget.TabIndex = 4;
            grd_CostCentreBudget.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvw_CostCentre });
            grd_CostCentreBudget.ProcessGridKey += grd_CostCentreBudget_ProcessGridKey;
            // 
            // gvw_CostCentre
            // 
            gvw_CostCentre.Appearance.FixedLine.Options.UseTextOptions = true;
            gvw_CostCentre.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gvw_CostCentre.Appearance.FixedLine.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gvw_CostCentre.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Window;
            gvw_CostCentre.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.ControlText;
            gvw_CostCentre.Appearance.FocusedCell.Options.UseBackColor = true;
            gvw_CostCentre.Appearance.FocusedCell.Options.UseForeColor = true;
            gvw_CostCentre.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Window;
            gvw_CostCentre.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.ControlText;
            gvw_CostCentre.Appearance.FocusedRow.Options.UseBackColor = true;
            gvw_CostCentre.Appearance.FocusedRow.Options.UseForeColor = true;
            gvw_CostCentre.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvw_CostCentre.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvw_CostCentre.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            gvw_CostCentre.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gvw_CostCentre.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Window;
            gvw_CostCentre.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.ControlText;
            gvw_CostCentre.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvw_CostCentre.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvw_CostCentre.ColumnPanelRowHeight = 35;
            gvw_CostCentre.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDescription, colAccountNo, colCatType, colDate, colGross, col_Rate, colTax, colNet, colID });
            gvw_CostCentre.FixedLineWidth = 1;
            gvw_CostCentre.GridControl = grd_CostCentreBudget;
            gvw_CostCentre.Name = "gvw_CostCentre";
            gvw_CostCentre.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            gvw_CostCentre.OptionsCustomization.AllowFilter = false;
            gvw_CostCentre.OptionsDetail.EnableDetailToolTip = true;
            gvw_CostCentre.OptionsMenu.EnableColumnMenu = false;
            gvw_CostCentre.OptionsMenu.EnableFooterMenu = false;
            gvw_CostCentre.OptionsMenu.EnableGroupPanelMenu = false;
            gvw_CostCentre.OptionsNavigation.AutoMoveRowFocus = false;
            gvw_CostCentre.OptionsNavigation.EnterMoveNextColumn = true;
            gvw_CostCentre.OptionsView.ColumnAutoWidth = false;
            gvw_CostCentre.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gvw_CostCentre.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvw_CostCentre.OptionsView.ShowFooter = true;
            gvw_CostCentre.OptionsView.ShowGroupPanel = false;
            gvw_CostCentre.OptionsView.ShowIndicator = false;
            gvw_CostCentre.FocusedRowChanged += gvw_CostCentre_FocusedRowChanged;
            gvw_CostCentre.FocusedColumnChanged += gvw_CostCentre_FocusedColumnChanged;
            gvw_CostCentre.CellValueChanged += gvw_CostCentre_CellValueChanged;
            // 
            // colDescription
            // 
            colDescription.Caption = "Bank";
            colDescription.ColumnEdit = repositoryItemTextEdit1;
            colDescription.FieldName = "Description";
            colDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colDescription.OptionsColumn.AllowMove = false;
            colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colDescription.OptionsColumn.ShowInCustomizationForm = false;
            colDescription.OptionsFilter.AllowFilter = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 0;
            colDescription.Width = 209;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.MaxLength = 250;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colAccountNo
            // 
            colAccountNo.Caption = "Account No.";
            colAccountNo.FieldName = "AccountNo";
            colAccountNo.Name = "colAccountNo";
            colAccountNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colAccountNo.OptionsColumn.AllowMove = false;
            colAccountNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colAccountNo.OptionsFilter.AllowFilter = false;
            colAccountNo.Visible = true;
            colAccountNo.VisibleIndex = 1;
            colAccountNo.Width = 160;
            // 
            // colCatType
            // 
            colCatType.Caption = "Self/ Spouse";
            colCatType.ColumnEdit = repType;
            colCatType.FieldName = "CatType";
            colCatType.Name = "colCatType";
            colCatType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colCatType.OptionsColumn.AllowMove = false;
            colCatType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colCatType.OptionsFilter.AllowFilter = false;
            colCatType.Visible = true;
            colCatType.VisibleIndex = 2;
            colCatType.Width = 100;
            // 
            // repType
            // 
            repType.AllowMouseWheel = false;
            repType.AutoHeight = false;
            repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repType.Items.AddRange(new object[] { "Self", "Spouse" });
            repType.Name = "repType";
            repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colDate
            // 
            colDate.Caption = "Date";
            colDate.ColumnEdit = repDate;
            colDate.DisplayFormat.FormatString = "d";
            colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colDate.FieldName = "TranDate";
            colDate.Name = "colDate";
            colDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colDate.OptionsColumn.AllowMove = false;
            colDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colDate.OptionsFilter.AllowFilter = false;
            colDate.Visible = true;
            colDate.VisibleIndex = 3;
            colDate.Width = 82;
            // 
            // repDate
            // 
            repDate.AutoHeight = false;
            repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            repDate.Name = "repDate";
            // 
            // colGross
            // 
            colGross.AppearanceCell.Options.UseTextOptions = true;
            colGross.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colGross.Caption = "Gross Interest Received";
            colGross.ColumnEdit = repAmountEdit;
            colGross.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            colGross.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colGross.FieldName = "Gross";
            colGross.Name = "colGross";
            colGross.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colGross.OptionsColumn.AllowMove = false;
            colGross.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colGross.OptionsFilter.AllowFilter = false;
            colGross.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gross", "{0:###,###,###,##0.00}") });
            colGross.Visible = true;
            colGross.VisibleIndex = 4;
            colGross.Width = 80;
            // 
            // repAmountEdit
            // 
            repAmountEdit.AllowFocused = false;
            repAmountEdit.AutoHeight = false;
            repAmountEdit.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            repAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repAmountEdit.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            repAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repAmountEdit.Mask.EditMask = "#,###,###,##0.00";
            repAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repAmountEdit.Mask.ShowPlaceHolders = false;
            repAmountEdit.MaxLength = 12;
            repAmountEdit.Name = "repAmountEdit";
            repAmountEdit.KeyPress += repAmountEdit_KeyPress_1;
            // 
            // col_Rate
            // 
            col_Rate.AppearanceCell.Options.UseTextOptions = true;
            col_Rate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col_Rate.Caption = "RATE";
            col_Rate.ColumnEdit = repRate;
            col_Rate.FieldName = "Rate";
            col_Rate.Name = "col_Rate";
            col_Rate.Width = 49;
            // 
            // repRate
            // 
            repRate.AllowMouseWheel = false;
            repRate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            repRate.AutoHeight = false;
            repRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repRate.Items.AddRange(new object[] { "23 %", "25 %", "26 %", "28 %" });
            repRate.Name = "repRate";
            repRate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colTax
            // 
            colTax.AppearanceCell.Options.UseTextOptions = true;
            colTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colTax.Caption = "DIRT deducted";
            colTax.ColumnEdit = repAmountEdit;
            colTax.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            colTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTax.FieldName = "Tax";
            colTax.Name = "colTax";
            colTax.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colTax.OptionsColumn.AllowMove = false;
            colTax.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colTax.OptionsFilter.AllowFilter = false;
            colTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tax", "{0:###,###,###,##0.00}") });
            colTax.Visible = true;
            colTax.VisibleIndex = 5;
            // 
            // colNet
            // 
            colNet.AppearanceCell.Options.UseTextOptions = true;
            colNet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colNet.Caption = "Net Interest Received";
            colNet.ColumnEdit = repAmountEdit;
            colNet.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            colNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colNet.FieldName = "Net";
            colNet.Name = "colNet";
            colNet.OptionsColumn.AllowEdit = false;
            colNet.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colNet.OptionsColumn.AllowMove = false;
            colNet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colNet.OptionsFilter.AllowFilter = false;
            colNet.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Net", "{0:###,###,###,##0.00}") });
            colNet.Visible = true;
            colNet.VisibleIndex = 6;
            colNet.Width = 80;
            // 
            // colID
            // 
            colID.Caption = "ID";
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.Width = 20;
            // 
            // repShare
            // 
            repShare.AllowFocused = false;
            repShare.AutoHeight = false;
            repShare.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repShare.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repShare.MaxLength = 12;
            repShare.Name = "repShare";
            repShare.KeyPress += repAmountEdit_KeyPress;
            // 
            // repNominal
            // 
            repNominal.AllowFocused = false;
            repNominal.AutoHeight = false;
            repNominal.DisplayFormat.FormatString = "##,##0.000";
            repNominal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            repNominal.EditFormat.FormatString = "##,##0.000";
            repNominal.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            repNominal.MaxLength = 12;
            repNominal.Name = "repNominal";
            repNominal.KeyPress += repNominal_KeyPress;
            // 
            // frmPtaxIrishBankInterestWithRates
            // 
            ClientSize = new System.Drawing.Size(814, 333);
            Controls.Add(panelControl3);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPtaxIrishBankInterestWithRates";
            Text = "Schedules for Schedule of Bank Interest Received";
            Closing += frmPtaxIrishDividends_Closing;
            Load += frmPtaxIrishDividends_Load;
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grd_CostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvw_CostCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repAmountEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repShare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repNominal)).EndInit();
            ResumeLayout(false);
        }
		#endregion
	}
}
