namespace Personal_TAX
{
    partial class frmPtaxIrishRentalSchedule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPtaxIrishRentalSchedule));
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
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
            this.gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepairs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSection23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExempt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapitalAll = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).BeginInit();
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
            this.btnSave.Caption = "&Save && Close";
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
            // ils_Toolbar
            // 
            this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grd_CostCentreBudget);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 42);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1065, 397);
            this.panelControl3.TabIndex = 5;
            // 
            // grd_CostCentreBudget
            // 
            this.grd_CostCentreBudget.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_CostCentreBudget.EmbeddedNavigator.Name = "";
            this.grd_CostCentreBudget.Location = new System.Drawing.Point(2, 2);
            this.grd_CostCentreBudget.MainView = this.gvw_CostCentre;
            this.grd_CostCentreBudget.Name = "grd_CostCentreBudget";
            this.grd_CostCentreBudget.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAmountEdit,
            this.repType,
            this.repositoryItemTextEdit1});
            this.grd_CostCentreBudget.Size = new System.Drawing.Size(1061, 393);
            this.grd_CostCentreBudget.TabIndex = 4;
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
            this.colIncome,
            this.colInterest,
            this.colRepairs,
            this.colOther,
            this.colSection23,
            this.colExempt,
            this.colNetProfit,
            this.colCapitalAll,
            this.colBalance});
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
            this.gvw_CostCentre.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvw_CostCentre_FocusedRowChanged);
            this.gvw_CostCentre.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvw_CostCentre_FocusedColumnChanged);
            this.gvw_CostCentre.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CostCentre_CellValueChanged);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Property";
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
            this.repType.AutoHeight = false;
            this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repType.Items.AddRange(new object[] {
            "Self",
            "Spouse"});
            this.repType.Name = "repType";
            this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colIncome
            // 
            this.colIncome.AppearanceCell.Options.UseTextOptions = true;
            this.colIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncome.Caption = "Income";
            this.colIncome.ColumnEdit = this.repAmountEdit;
            this.colIncome.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncome.FieldName = "Income";
            this.colIncome.Name = "colIncome";
            this.colIncome.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colIncome.OptionsColumn.AllowMove = false;
            this.colIncome.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIncome.OptionsFilter.AllowFilter = false;
            this.colIncome.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colIncome.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIncome.Visible = true;
            this.colIncome.VisibleIndex = 2;
            this.colIncome.Width = 100;
            // 
            // repAmountEdit
            // 
            this.repAmountEdit.AllowFocused = false;
            this.repAmountEdit.AutoHeight = false;
            this.repAmountEdit.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.repAmountEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAmountEdit.EditFormat.FormatString = "{0:#,###,###,##0.00}";
            this.repAmountEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repAmountEdit.Mask.EditMask = "#,###,###,##0.00";
            this.repAmountEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repAmountEdit.Mask.ShowPlaceHolders = false;
            this.repAmountEdit.MaxLength = 12;
            this.repAmountEdit.Name = "repAmountEdit";
            this.repAmountEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repAmountEdit_KeyPress);
            // 
            // colInterest
            // 
            this.colInterest.AppearanceCell.Options.UseTextOptions = true;
            this.colInterest.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInterest.Caption = "Interest";
            this.colInterest.ColumnEdit = this.repAmountEdit;
            this.colInterest.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colInterest.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterest.FieldName = "Interest";
            this.colInterest.Name = "colInterest";
            this.colInterest.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInterest.OptionsColumn.AllowMove = false;
            this.colInterest.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colInterest.OptionsFilter.AllowFilter = false;
            this.colInterest.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colInterest.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colInterest.Visible = true;
            this.colInterest.VisibleIndex = 3;
            // 
            // colRepairs
            // 
            this.colRepairs.AppearanceCell.Options.UseTextOptions = true;
            this.colRepairs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRepairs.Caption = "Repairs";
            this.colRepairs.ColumnEdit = this.repAmountEdit;
            this.colRepairs.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colRepairs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepairs.FieldName = "Repairs";
            this.colRepairs.Name = "colRepairs";
            this.colRepairs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRepairs.OptionsColumn.AllowMove = false;
            this.colRepairs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRepairs.OptionsFilter.AllowFilter = false;
            this.colRepairs.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colRepairs.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRepairs.Visible = true;
            this.colRepairs.VisibleIndex = 4;
            // 
            // colOther
            // 
            this.colOther.AppearanceCell.Options.UseTextOptions = true;
            this.colOther.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOther.Caption = "Other";
            this.colOther.ColumnEdit = this.repAmountEdit;
            this.colOther.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colOther.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOther.FieldName = "Other";
            this.colOther.Name = "colOther";
            this.colOther.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colOther.OptionsColumn.AllowMove = false;
            this.colOther.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOther.OptionsFilter.AllowFilter = false;
            this.colOther.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colOther.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOther.Visible = true;
            this.colOther.VisibleIndex = 5;
            // 
            // colSection23
            // 
            this.colSection23.AppearanceCell.Options.UseTextOptions = true;
            this.colSection23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSection23.Caption = "Section 23";
            this.colSection23.ColumnEdit = this.repAmountEdit;
            this.colSection23.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colSection23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSection23.FieldName = "Section23";
            this.colSection23.Name = "colSection23";
            this.colSection23.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSection23.OptionsColumn.AllowMove = false;
            this.colSection23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSection23.OptionsFilter.AllowFilter = false;
            this.colSection23.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colSection23.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSection23.Visible = true;
            this.colSection23.VisibleIndex = 6;
            // 
            // colExempt
            // 
            this.colExempt.Caption = "Exempt";
            this.colExempt.ColumnEdit = this.repAmountEdit;
            this.colExempt.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colExempt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExempt.FieldName = "Exempt";
            this.colExempt.Name = "colExempt";
            this.colExempt.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colExempt.OptionsColumn.AllowMove = false;
            this.colExempt.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colExempt.OptionsFilter.AllowFilter = false;
            this.colExempt.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colExempt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExempt.Visible = true;
            this.colExempt.VisibleIndex = 7;
            // 
            // colNetProfit
            // 
            this.colNetProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colNetProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetProfit.Caption = "Net Profit";
            this.colNetProfit.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colNetProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetProfit.FieldName = "NetProfit";
            this.colNetProfit.Name = "colNetProfit";
            this.colNetProfit.OptionsColumn.AllowEdit = false;
            this.colNetProfit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colNetProfit.OptionsColumn.AllowMove = false;
            this.colNetProfit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNetProfit.OptionsFilter.AllowFilter = false;
            this.colNetProfit.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colNetProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNetProfit.Visible = true;
            this.colNetProfit.VisibleIndex = 8;
            // 
            // colCapitalAll
            // 
            this.colCapitalAll.AppearanceCell.Options.UseTextOptions = true;
            this.colCapitalAll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCapitalAll.Caption = "Capital Allowance";
            this.colCapitalAll.ColumnEdit = this.repAmountEdit;
            this.colCapitalAll.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colCapitalAll.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCapitalAll.FieldName = "CapitalAllow";
            this.colCapitalAll.Name = "colCapitalAll";
            this.colCapitalAll.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colCapitalAll.OptionsColumn.AllowMove = false;
            this.colCapitalAll.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCapitalAll.OptionsFilter.AllowFilter = false;
            this.colCapitalAll.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colCapitalAll.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCapitalAll.Visible = true;
            this.colCapitalAll.VisibleIndex = 9;
            // 
            // colBalance
            // 
            this.colBalance.AppearanceCell.Options.UseTextOptions = true;
            this.colBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBalance.Caption = "Balance";
            this.colBalance.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBalance.OptionsColumn.AllowMove = false;
            this.colBalance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBalance.OptionsFilter.AllowFilter = false;
            this.colBalance.SummaryItem.DisplayFormat = "{0:###,###,###,##0.00}";
            this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBalance.Visible = true;
            this.colBalance.VisibleIndex = 10;
            // 
            // frmPtaxIrishRentalSchedule
            // 
            this.ClientSize = new System.Drawing.Size(1065, 439);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPtaxIrishRentalSchedule";
            this.Text = "Schedule - Irish Rental Income";
            this.Load += new System.EventHandler(this.frmPtaxIrishRentalSchedule_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmPtaxIrishRentalSchedule_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraGrid.Columns.GridColumn colIncome;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colRepairs;
        private DevExpress.XtraGrid.Columns.GridColumn colOther;
        private DevExpress.XtraGrid.Columns.GridColumn colNetProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colCapitalAll;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colSection23;
        private DevExpress.XtraGrid.Columns.GridColumn colExempt;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
