using DevExpress.XtraBars;
using System.ComponentModel;
using System.Windows.Forms;

namespace Personal_TAX {

    public partial class frmPtaxCapitalAllowancesSchedule : frm_Master {

        #region Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPtaxCapitalAllowancesSchedule));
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
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.txt_ApportionmentTotal = new DevExpress.XtraEditors.TextEdit();
            this.txt_ApportionmentOther = new DevExpress.XtraEditors.TextEdit();
            this.txt_WearTearTotal = new DevExpress.XtraEditors.TextEdit();
            this.txt_WearTearOther = new DevExpress.XtraEditors.TextEdit();
            this.txt_BalAllowTotal = new DevExpress.XtraEditors.TextEdit();
            this.txt_ApportionmentPlant = new DevExpress.XtraEditors.TextEdit();
            this.txt_BalAllowOther = new DevExpress.XtraEditors.TextEdit();
            this.txt_WearTearPlant = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAddbackTotal = new DevExpress.XtraEditors.TextEdit();
            this.txt_ApportionmentBuilding = new DevExpress.XtraEditors.TextEdit();
            this.txt_BalAllowPlant = new DevExpress.XtraEditors.TextEdit();
            this.txt_WearTearBuilding = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAddbackOther = new DevExpress.XtraEditors.TextEdit();
            this.txt_BalAllowBuilding = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAddbackPlant = new DevExpress.XtraEditors.TextEdit();
            this.txt_PAddbackBuilding = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.txt_Apportionment = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grd_CostCentreBudget = new DevExpress.XtraGrid.GridControl();
            this.gvw_CostCentre = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_AssetDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_AssetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_Method = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repMethod = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.col_Rate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAmountEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_OriginalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OpeningTWDV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PercentageAddBack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Additions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Disposals = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Balancingallowances = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BalancingCharges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PersonalUseAddback = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ClosingTWDV = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentPlant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearPlant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowPlant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackPlant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackBuilding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Apportionment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMethod)).BeginInit();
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
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1258, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 567);
            this.barDockControlBottom.Size = new System.Drawing.Size(1258, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 527);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1258, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 527);
            // 
            // ils_Toolbar
            // 
            this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.Controls.Add(this.txt_ApportionmentTotal);
            this.panel1.Controls.Add(this.txt_ApportionmentOther);
            this.panel1.Controls.Add(this.txt_WearTearTotal);
            this.panel1.Controls.Add(this.txt_WearTearOther);
            this.panel1.Controls.Add(this.txt_BalAllowTotal);
            this.panel1.Controls.Add(this.txt_ApportionmentPlant);
            this.panel1.Controls.Add(this.txt_BalAllowOther);
            this.panel1.Controls.Add(this.txt_WearTearPlant);
            this.panel1.Controls.Add(this.txt_PAddbackTotal);
            this.panel1.Controls.Add(this.txt_ApportionmentBuilding);
            this.panel1.Controls.Add(this.txt_BalAllowPlant);
            this.panel1.Controls.Add(this.txt_WearTearBuilding);
            this.panel1.Controls.Add(this.txt_PAddbackOther);
            this.panel1.Controls.Add(this.txt_BalAllowBuilding);
            this.panel1.Controls.Add(this.txt_PAddbackPlant);
            this.panel1.Controls.Add(this.txt_PAddbackBuilding);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 423);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1258, 144);
            this.panel1.TabIndex = 6;
            // 
            // txt_ApportionmentTotal
            // 
            this.txt_ApportionmentTotal.Enabled = false;
            this.txt_ApportionmentTotal.Location = new System.Drawing.Point(533, 113);
            this.txt_ApportionmentTotal.Name = "txt_ApportionmentTotal";
            this.txt_ApportionmentTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_ApportionmentTotal.Properties.Appearance.Options.UseFont = true;
            this.txt_ApportionmentTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ApportionmentTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ApportionmentTotal.Properties.DisplayFormat.FormatString = "n";
            this.txt_ApportionmentTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ApportionmentTotal.Properties.Mask.EditMask = "n";
            this.txt_ApportionmentTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ApportionmentTotal.Size = new System.Drawing.Size(77, 20);
            this.txt_ApportionmentTotal.TabIndex = 1;
            // 
            // txt_ApportionmentOther
            // 
            this.txt_ApportionmentOther.Enabled = false;
            this.txt_ApportionmentOther.Location = new System.Drawing.Point(434, 113);
            this.txt_ApportionmentOther.Name = "txt_ApportionmentOther";
            this.txt_ApportionmentOther.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_ApportionmentOther.Properties.Appearance.Options.UseFont = true;
            this.txt_ApportionmentOther.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ApportionmentOther.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ApportionmentOther.Properties.DisplayFormat.FormatString = "n";
            this.txt_ApportionmentOther.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ApportionmentOther.Properties.Mask.EditMask = "n";
            this.txt_ApportionmentOther.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ApportionmentOther.Size = new System.Drawing.Size(77, 20);
            this.txt_ApportionmentOther.TabIndex = 1;
            // 
            // txt_WearTearTotal
            // 
            this.txt_WearTearTotal.Enabled = false;
            this.txt_WearTearTotal.Location = new System.Drawing.Point(533, 87);
            this.txt_WearTearTotal.Name = "txt_WearTearTotal";
            this.txt_WearTearTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_WearTearTotal.Properties.Appearance.Options.UseFont = true;
            this.txt_WearTearTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_WearTearTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_WearTearTotal.Properties.DisplayFormat.FormatString = "n";
            this.txt_WearTearTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_WearTearTotal.Properties.Mask.EditMask = "n";
            this.txt_WearTearTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_WearTearTotal.Size = new System.Drawing.Size(77, 20);
            this.txt_WearTearTotal.TabIndex = 1;
            // 
            // txt_WearTearOther
            // 
            this.txt_WearTearOther.Enabled = false;
            this.txt_WearTearOther.Location = new System.Drawing.Point(434, 87);
            this.txt_WearTearOther.Name = "txt_WearTearOther";
            this.txt_WearTearOther.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_WearTearOther.Properties.Appearance.Options.UseFont = true;
            this.txt_WearTearOther.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_WearTearOther.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_WearTearOther.Properties.DisplayFormat.FormatString = "n";
            this.txt_WearTearOther.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_WearTearOther.Properties.Mask.EditMask = "n";
            this.txt_WearTearOther.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_WearTearOther.Size = new System.Drawing.Size(77, 20);
            this.txt_WearTearOther.TabIndex = 1;
            // 
            // txt_BalAllowTotal
            // 
            this.txt_BalAllowTotal.Enabled = false;
            this.txt_BalAllowTotal.Location = new System.Drawing.Point(533, 61);
            this.txt_BalAllowTotal.Name = "txt_BalAllowTotal";
            this.txt_BalAllowTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_BalAllowTotal.Properties.Appearance.Options.UseFont = true;
            this.txt_BalAllowTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalAllowTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_BalAllowTotal.Properties.DisplayFormat.FormatString = "n";
            this.txt_BalAllowTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_BalAllowTotal.Properties.Mask.EditMask = "n";
            this.txt_BalAllowTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalAllowTotal.Size = new System.Drawing.Size(77, 20);
            this.txt_BalAllowTotal.TabIndex = 1;
            // 
            // txt_ApportionmentPlant
            // 
            this.txt_ApportionmentPlant.Enabled = false;
            this.txt_ApportionmentPlant.Location = new System.Drawing.Point(335, 113);
            this.txt_ApportionmentPlant.Name = "txt_ApportionmentPlant";
            this.txt_ApportionmentPlant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_ApportionmentPlant.Properties.Appearance.Options.UseFont = true;
            this.txt_ApportionmentPlant.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ApportionmentPlant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ApportionmentPlant.Properties.DisplayFormat.FormatString = "n";
            this.txt_ApportionmentPlant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ApportionmentPlant.Properties.Mask.EditMask = "n";
            this.txt_ApportionmentPlant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ApportionmentPlant.Size = new System.Drawing.Size(77, 20);
            this.txt_ApportionmentPlant.TabIndex = 1;
            // 
            // txt_BalAllowOther
            // 
            this.txt_BalAllowOther.Enabled = false;
            this.txt_BalAllowOther.Location = new System.Drawing.Point(434, 61);
            this.txt_BalAllowOther.Name = "txt_BalAllowOther";
            this.txt_BalAllowOther.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_BalAllowOther.Properties.Appearance.Options.UseFont = true;
            this.txt_BalAllowOther.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalAllowOther.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_BalAllowOther.Properties.DisplayFormat.FormatString = "n";
            this.txt_BalAllowOther.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_BalAllowOther.Properties.Mask.EditMask = "n";
            this.txt_BalAllowOther.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalAllowOther.Size = new System.Drawing.Size(77, 20);
            this.txt_BalAllowOther.TabIndex = 1;
            // 
            // txt_WearTearPlant
            // 
            this.txt_WearTearPlant.Enabled = false;
            this.txt_WearTearPlant.Location = new System.Drawing.Point(335, 87);
            this.txt_WearTearPlant.Name = "txt_WearTearPlant";
            this.txt_WearTearPlant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_WearTearPlant.Properties.Appearance.Options.UseFont = true;
            this.txt_WearTearPlant.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_WearTearPlant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_WearTearPlant.Properties.DisplayFormat.FormatString = "n";
            this.txt_WearTearPlant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_WearTearPlant.Properties.Mask.EditMask = "n";
            this.txt_WearTearPlant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_WearTearPlant.Size = new System.Drawing.Size(77, 20);
            this.txt_WearTearPlant.TabIndex = 1;
            // 
            // txt_PAddbackTotal
            // 
            this.txt_PAddbackTotal.Enabled = false;
            this.txt_PAddbackTotal.Location = new System.Drawing.Point(533, 35);
            this.txt_PAddbackTotal.Name = "txt_PAddbackTotal";
            this.txt_PAddbackTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_PAddbackTotal.Properties.Appearance.Options.UseFont = true;
            this.txt_PAddbackTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_PAddbackTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_PAddbackTotal.Properties.DisplayFormat.FormatString = "n";
            this.txt_PAddbackTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PAddbackTotal.Properties.Mask.EditMask = "n";
            this.txt_PAddbackTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PAddbackTotal.Size = new System.Drawing.Size(77, 20);
            this.txt_PAddbackTotal.TabIndex = 1;
            // 
            // txt_ApportionmentBuilding
            // 
            this.txt_ApportionmentBuilding.Enabled = false;
            this.txt_ApportionmentBuilding.Location = new System.Drawing.Point(238, 113);
            this.txt_ApportionmentBuilding.Name = "txt_ApportionmentBuilding";
            this.txt_ApportionmentBuilding.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_ApportionmentBuilding.Properties.Appearance.Options.UseFont = true;
            this.txt_ApportionmentBuilding.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ApportionmentBuilding.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ApportionmentBuilding.Properties.DisplayFormat.FormatString = "n";
            this.txt_ApportionmentBuilding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ApportionmentBuilding.Properties.Mask.EditMask = "n";
            this.txt_ApportionmentBuilding.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ApportionmentBuilding.Size = new System.Drawing.Size(77, 20);
            this.txt_ApportionmentBuilding.TabIndex = 1;
            // 
            // txt_BalAllowPlant
            // 
            this.txt_BalAllowPlant.Enabled = false;
            this.txt_BalAllowPlant.Location = new System.Drawing.Point(335, 61);
            this.txt_BalAllowPlant.Name = "txt_BalAllowPlant";
            this.txt_BalAllowPlant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_BalAllowPlant.Properties.Appearance.Options.UseFont = true;
            this.txt_BalAllowPlant.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalAllowPlant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_BalAllowPlant.Properties.DisplayFormat.FormatString = "n";
            this.txt_BalAllowPlant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_BalAllowPlant.Properties.Mask.EditMask = "n";
            this.txt_BalAllowPlant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalAllowPlant.Size = new System.Drawing.Size(77, 20);
            this.txt_BalAllowPlant.TabIndex = 1;
            // 
            // txt_WearTearBuilding
            // 
            this.txt_WearTearBuilding.Enabled = false;
            this.txt_WearTearBuilding.Location = new System.Drawing.Point(238, 87);
            this.txt_WearTearBuilding.Name = "txt_WearTearBuilding";
            this.txt_WearTearBuilding.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_WearTearBuilding.Properties.Appearance.Options.UseFont = true;
            this.txt_WearTearBuilding.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_WearTearBuilding.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_WearTearBuilding.Properties.DisplayFormat.FormatString = "n";
            this.txt_WearTearBuilding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_WearTearBuilding.Properties.Mask.EditMask = "n";
            this.txt_WearTearBuilding.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_WearTearBuilding.Size = new System.Drawing.Size(77, 20);
            this.txt_WearTearBuilding.TabIndex = 1;
            // 
            // txt_PAddbackOther
            // 
            this.txt_PAddbackOther.Enabled = false;
            this.txt_PAddbackOther.Location = new System.Drawing.Point(434, 35);
            this.txt_PAddbackOther.Name = "txt_PAddbackOther";
            this.txt_PAddbackOther.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_PAddbackOther.Properties.Appearance.Options.UseFont = true;
            this.txt_PAddbackOther.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_PAddbackOther.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_PAddbackOther.Properties.DisplayFormat.FormatString = "n";
            this.txt_PAddbackOther.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PAddbackOther.Properties.Mask.EditMask = "n";
            this.txt_PAddbackOther.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PAddbackOther.Size = new System.Drawing.Size(77, 20);
            this.txt_PAddbackOther.TabIndex = 1;
            // 
            // txt_BalAllowBuilding
            // 
            this.txt_BalAllowBuilding.Enabled = false;
            this.txt_BalAllowBuilding.Location = new System.Drawing.Point(238, 61);
            this.txt_BalAllowBuilding.Name = "txt_BalAllowBuilding";
            this.txt_BalAllowBuilding.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_BalAllowBuilding.Properties.Appearance.Options.UseFont = true;
            this.txt_BalAllowBuilding.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_BalAllowBuilding.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_BalAllowBuilding.Properties.DisplayFormat.FormatString = "n";
            this.txt_BalAllowBuilding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_BalAllowBuilding.Properties.Mask.EditMask = "n";
            this.txt_BalAllowBuilding.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_BalAllowBuilding.Size = new System.Drawing.Size(77, 20);
            this.txt_BalAllowBuilding.TabIndex = 1;
            // 
            // txt_PAddbackPlant
            // 
            this.txt_PAddbackPlant.Enabled = false;
            this.txt_PAddbackPlant.Location = new System.Drawing.Point(335, 35);
            this.txt_PAddbackPlant.Name = "txt_PAddbackPlant";
            this.txt_PAddbackPlant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_PAddbackPlant.Properties.Appearance.Options.UseFont = true;
            this.txt_PAddbackPlant.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_PAddbackPlant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_PAddbackPlant.Properties.DisplayFormat.FormatString = "n";
            this.txt_PAddbackPlant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PAddbackPlant.Properties.Mask.EditMask = "n";
            this.txt_PAddbackPlant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PAddbackPlant.Size = new System.Drawing.Size(77, 20);
            this.txt_PAddbackPlant.TabIndex = 1;
            // 
            // txt_PAddbackBuilding
            // 
            this.txt_PAddbackBuilding.Enabled = false;
            this.txt_PAddbackBuilding.Location = new System.Drawing.Point(238, 35);
            this.txt_PAddbackBuilding.Name = "txt_PAddbackBuilding";
            this.txt_PAddbackBuilding.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_PAddbackBuilding.Properties.Appearance.Options.UseFont = true;
            this.txt_PAddbackBuilding.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_PAddbackBuilding.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_PAddbackBuilding.Properties.DisplayFormat.FormatString = "n";
            this.txt_PAddbackBuilding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_PAddbackBuilding.Properties.Mask.EditMask = "n";
            this.txt_PAddbackBuilding.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_PAddbackBuilding.Size = new System.Drawing.Size(77, 20);
            this.txt_PAddbackBuilding.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Apportionment";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Wear && Tear allowed";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Add Balancing Allowances";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(533, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 17);
            this.label8.TabIndex = 0;
            this.label8.Text = "Total";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(434, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Other";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(335, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "Plant";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(238, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Building";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Less Personal Use Add back";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_Apportionment);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1258, 41);
            this.panel2.TabIndex = 7;
            // 
            // txt_Apportionment
            // 
            this.txt_Apportionment.Location = new System.Drawing.Point(576, 11);
            this.txt_Apportionment.Name = "txt_Apportionment";
            this.txt_Apportionment.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Apportionment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Apportionment.Properties.DisplayFormat.FormatString = "n";
            this.txt_Apportionment.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Apportionment.Properties.Mask.EditMask = "n";
            this.txt_Apportionment.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Apportionment.Size = new System.Drawing.Size(56, 20);
            this.txt_Apportionment.TabIndex = 1;
            this.txt_Apportionment.TextChanged += new System.EventHandler(this.txt_Apportionment_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(442, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Apportionment (%)";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grd_CostCentreBudget);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 81);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1258, 342);
            this.panelControl3.TabIndex = 8;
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
            this.repositoryItemTextEdit1,
            this.repMethod});
            this.grd_CostCentreBudget.Size = new System.Drawing.Size(1254, 338);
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
            this.col_AssetDescription,
            this.col_AssetType,
            this.col_Method,
            this.col_Rate,
            this.col_OriginalValue,
            this.colCatType,
            this.col_OpeningTWDV,
            this.col_PercentageAddBack,
            this.col_Additions,
            this.col_Disposals,
            this.col_Balancingallowances,
            this.col_BalancingCharges,
            this.col_WT,
            this.col_PersonalUseAddback,
            this.col_ClosingTWDV});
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
            // col_AssetDescription
            // 
            this.col_AssetDescription.Caption = "Asset Description";
            this.col_AssetDescription.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_AssetDescription.FieldName = "AssetDescription";
            this.col_AssetDescription.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_AssetDescription.Name = "col_AssetDescription";
            this.col_AssetDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_AssetDescription.OptionsColumn.AllowMove = false;
            this.col_AssetDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_AssetDescription.OptionsColumn.ShowInCustomizationForm = false;
            this.col_AssetDescription.OptionsFilter.AllowFilter = false;
            this.col_AssetDescription.Visible = true;
            this.col_AssetDescription.VisibleIndex = 0;
            this.col_AssetDescription.Width = 230;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 250;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.repositoryItemTextEdit1_KeyPress);
            // 
            // col_AssetType
            // 
            this.col_AssetType.Caption = "Asset Type";
            this.col_AssetType.ColumnEdit = this.repType;
            this.col_AssetType.FieldName = "AssetType";
            this.col_AssetType.Name = "col_AssetType";
            this.col_AssetType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_AssetType.OptionsColumn.AllowMove = false;
            this.col_AssetType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_AssetType.OptionsColumn.ShowInCustomizationForm = false;
            this.col_AssetType.OptionsFilter.AllowFilter = false;
            this.col_AssetType.Visible = true;
            this.col_AssetType.VisibleIndex = 1;
            this.col_AssetType.Width = 79;
            // 
            // repType
            // 
            this.repType.AllowMouseWheel = false;
            this.repType.AutoHeight = false;
            this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repType.Items.AddRange(new object[] {
            "Plant",
            "Building",
            "Other"});
            this.repType.Name = "repType";
            this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // col_Method
            // 
            this.col_Method.Caption = "Method";
            this.col_Method.ColumnEdit = this.repMethod;
            this.col_Method.FieldName = "Method";
            this.col_Method.Name = "col_Method";
            this.col_Method.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_Method.OptionsColumn.AllowMove = false;
            this.col_Method.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Method.OptionsColumn.ShowInCustomizationForm = false;
            this.col_Method.OptionsFilter.AllowFilter = false;
            this.col_Method.Visible = true;
            this.col_Method.VisibleIndex = 2;
            // 
            // repMethod
            // 
            this.repMethod.AllowMouseWheel = false;
            this.repMethod.AutoHeight = false;
            this.repMethod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repMethod.Items.AddRange(new object[] {
            "Straight Line",
            "Reducing"});
            this.repMethod.Name = "repMethod";
            this.repMethod.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // col_Rate
            // 
            this.col_Rate.AppearanceCell.Options.UseTextOptions = true;
            this.col_Rate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_Rate.Caption = "Rate %";
            this.col_Rate.ColumnEdit = this.repAmountEdit;
            this.col_Rate.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_Rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Rate.FieldName = "Rate";
            this.col_Rate.Name = "col_Rate";
            this.col_Rate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_Rate.OptionsColumn.AllowMove = false;
            this.col_Rate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Rate.OptionsFilter.AllowFilter = false;
            this.col_Rate.Visible = true;
            this.col_Rate.VisibleIndex = 3;
            this.col_Rate.Width = 54;
            // 
            // repAmountEdit
            // 
            this.repAmountEdit.AllowMouseWheel = false;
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
            // col_OriginalValue
            // 
            this.col_OriginalValue.AppearanceCell.Options.UseTextOptions = true;
            this.col_OriginalValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_OriginalValue.Caption = "Original Value";
            this.col_OriginalValue.ColumnEdit = this.repAmountEdit;
            this.col_OriginalValue.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_OriginalValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_OriginalValue.FieldName = "OriginalValue";
            this.col_OriginalValue.Name = "col_OriginalValue";
            this.col_OriginalValue.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_OriginalValue.OptionsColumn.AllowMove = false;
            this.col_OriginalValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_OriginalValue.OptionsFilter.AllowFilter = false;
            this.col_OriginalValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OriginalValue", "{0:###,###,###,##0.00}")});
            this.col_OriginalValue.Visible = true;
            this.col_OriginalValue.VisibleIndex = 4;
            this.col_OriginalValue.Width = 90;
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
            this.colCatType.Width = 100;
            // 
            // col_OpeningTWDV
            // 
            this.col_OpeningTWDV.AppearanceCell.Options.UseTextOptions = true;
            this.col_OpeningTWDV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_OpeningTWDV.Caption = "Opening T.W.D.V";
            this.col_OpeningTWDV.ColumnEdit = this.repAmountEdit;
            this.col_OpeningTWDV.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_OpeningTWDV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_OpeningTWDV.FieldName = "OpeningTWDV";
            this.col_OpeningTWDV.Name = "col_OpeningTWDV";
            this.col_OpeningTWDV.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_OpeningTWDV.OptionsColumn.AllowMove = false;
            this.col_OpeningTWDV.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_OpeningTWDV.OptionsFilter.AllowFilter = false;
            this.col_OpeningTWDV.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OpeningTWDV", "{0:###,###,###,##0.00}")});
            this.col_OpeningTWDV.Visible = true;
            this.col_OpeningTWDV.VisibleIndex = 5;
            this.col_OpeningTWDV.Width = 100;
            // 
            // col_PercentageAddBack
            // 
            this.col_PercentageAddBack.AppearanceCell.Options.UseTextOptions = true;
            this.col_PercentageAddBack.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_PercentageAddBack.Caption = "Percentage Add Back";
            this.col_PercentageAddBack.ColumnEdit = this.repAmountEdit;
            this.col_PercentageAddBack.FieldName = "PercentageAddBack";
            this.col_PercentageAddBack.Name = "col_PercentageAddBack";
            this.col_PercentageAddBack.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_PercentageAddBack.OptionsColumn.AllowMove = false;
            this.col_PercentageAddBack.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_PercentageAddBack.OptionsColumn.ShowInCustomizationForm = false;
            this.col_PercentageAddBack.OptionsFilter.AllowFilter = false;
            this.col_PercentageAddBack.Visible = true;
            this.col_PercentageAddBack.VisibleIndex = 6;
            // 
            // col_Additions
            // 
            this.col_Additions.AppearanceCell.Options.UseTextOptions = true;
            this.col_Additions.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_Additions.Caption = "Additions";
            this.col_Additions.ColumnEdit = this.repAmountEdit;
            this.col_Additions.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_Additions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Additions.FieldName = "Additions";
            this.col_Additions.Name = "col_Additions";
            this.col_Additions.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_Additions.OptionsColumn.AllowMove = false;
            this.col_Additions.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Additions.OptionsFilter.AllowFilter = false;
            this.col_Additions.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Additions", "{0:###,###,###,##0.00}")});
            this.col_Additions.Visible = true;
            this.col_Additions.VisibleIndex = 7;
            // 
            // col_Disposals
            // 
            this.col_Disposals.AppearanceCell.Options.UseTextOptions = true;
            this.col_Disposals.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_Disposals.Caption = "Disposals";
            this.col_Disposals.ColumnEdit = this.repAmountEdit;
            this.col_Disposals.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_Disposals.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Disposals.FieldName = "Disposals";
            this.col_Disposals.Name = "col_Disposals";
            this.col_Disposals.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_Disposals.OptionsColumn.AllowMove = false;
            this.col_Disposals.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Disposals.OptionsFilter.AllowFilter = false;
            this.col_Disposals.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Disposals", "{0:###,###,###,##0.00}")});
            this.col_Disposals.Visible = true;
            this.col_Disposals.VisibleIndex = 8;
            this.col_Disposals.Width = 69;
            // 
            // col_Balancingallowances
            // 
            this.col_Balancingallowances.AppearanceCell.Options.UseTextOptions = true;
            this.col_Balancingallowances.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_Balancingallowances.Caption = "Balancing Allowances";
            this.col_Balancingallowances.ColumnEdit = this.repAmountEdit;
            this.col_Balancingallowances.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_Balancingallowances.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_Balancingallowances.FieldName = "Balancingallowances";
            this.col_Balancingallowances.Name = "col_Balancingallowances";
            this.col_Balancingallowances.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_Balancingallowances.OptionsColumn.AllowMove = false;
            this.col_Balancingallowances.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_Balancingallowances.OptionsFilter.AllowFilter = false;
            this.col_Balancingallowances.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balancingallowances", "{0:###,###,###,##0.00}")});
            this.col_Balancingallowances.Visible = true;
            this.col_Balancingallowances.VisibleIndex = 9;
            // 
            // col_BalancingCharges
            // 
            this.col_BalancingCharges.AppearanceCell.Options.UseTextOptions = true;
            this.col_BalancingCharges.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_BalancingCharges.Caption = "Balancing Charges";
            this.col_BalancingCharges.ColumnEdit = this.repAmountEdit;
            this.col_BalancingCharges.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_BalancingCharges.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_BalancingCharges.FieldName = "BalancingCharges";
            this.col_BalancingCharges.Name = "col_BalancingCharges";
            this.col_BalancingCharges.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_BalancingCharges.OptionsColumn.AllowMove = false;
            this.col_BalancingCharges.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_BalancingCharges.OptionsFilter.AllowFilter = false;
            this.col_BalancingCharges.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalancingCharges", "{0:###,###,###,##0.00}")});
            this.col_BalancingCharges.Visible = true;
            this.col_BalancingCharges.VisibleIndex = 10;
            // 
            // col_WT
            // 
            this.col_WT.AppearanceCell.Options.UseTextOptions = true;
            this.col_WT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_WT.Caption = "W & T";
            this.col_WT.ColumnEdit = this.repAmountEdit;
            this.col_WT.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_WT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_WT.FieldName = "WT";
            this.col_WT.Name = "col_WT";
            this.col_WT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_WT.OptionsColumn.AllowMove = false;
            this.col_WT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_WT.OptionsFilter.AllowFilter = false;
            this.col_WT.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WT", "{0:###,###,###,##0.00}")});
            this.col_WT.Visible = true;
            this.col_WT.VisibleIndex = 11;
            this.col_WT.Width = 63;
            // 
            // col_PersonalUseAddback
            // 
            this.col_PersonalUseAddback.AppearanceCell.Options.UseTextOptions = true;
            this.col_PersonalUseAddback.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_PersonalUseAddback.Caption = "Personal Use Addback";
            this.col_PersonalUseAddback.ColumnEdit = this.repAmountEdit;
            this.col_PersonalUseAddback.FieldName = "PersonalUseAddback";
            this.col_PersonalUseAddback.Name = "col_PersonalUseAddback";
            this.col_PersonalUseAddback.OptionsColumn.AllowEdit = false;
            this.col_PersonalUseAddback.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_PersonalUseAddback.OptionsColumn.AllowMove = false;
            this.col_PersonalUseAddback.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_PersonalUseAddback.OptionsColumn.ShowInCustomizationForm = false;
            this.col_PersonalUseAddback.OptionsFilter.AllowFilter = false;
            this.col_PersonalUseAddback.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PersonalUseAddback", "{0:###,###,###,##0.00}")});
            this.col_PersonalUseAddback.Visible = true;
            this.col_PersonalUseAddback.VisibleIndex = 12;
            // 
            // col_ClosingTWDV
            // 
            this.col_ClosingTWDV.AppearanceCell.Options.UseTextOptions = true;
            this.col_ClosingTWDV.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_ClosingTWDV.Caption = "Closing T.W.D.V";
            this.col_ClosingTWDV.ColumnEdit = this.repAmountEdit;
            this.col_ClosingTWDV.DisplayFormat.FormatString = "{0:#,###,###,##0.00}";
            this.col_ClosingTWDV.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_ClosingTWDV.FieldName = "ClosingTWDV";
            this.col_ClosingTWDV.Name = "col_ClosingTWDV";
            this.col_ClosingTWDV.OptionsColumn.AllowEdit = false;
            this.col_ClosingTWDV.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_ClosingTWDV.OptionsColumn.AllowMove = false;
            this.col_ClosingTWDV.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_ClosingTWDV.OptionsFilter.AllowFilter = false;
            this.col_ClosingTWDV.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ClosingTWDV", "{0:###,###,###,##0.00}")});
            this.col_ClosingTWDV.Visible = true;
            this.col_ClosingTWDV.VisibleIndex = 13;
            this.col_ClosingTWDV.Width = 95;
            // 
            // frmPtaxCapitalAllowancesSchedule
            // 
            this.ClientSize = new System.Drawing.Size(1258, 567);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPtaxCapitalAllowancesSchedule";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPtaxCapitalAllowancesSchedule_FormClosing);
            this.Load += new System.EventHandler(this.frmPtaxCapitalAllowancesSchedule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentPlant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearPlant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ApportionmentBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowPlant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_WearTearBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BalAllowBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackPlant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PAddbackBuilding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Apportionment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_CostCentreBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_CostCentre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAmountEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn col_Method;
        private DevExpress.XtraGrid.GridControl grd_CostCentreBudget;
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmountEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repMethod;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
        private DevExpress.XtraEditors.TextEdit txt_Apportionment;
        private DevExpress.XtraEditors.TextEdit txt_ApportionmentBuilding;
        private DevExpress.XtraEditors.TextEdit txt_ApportionmentOther;
        private DevExpress.XtraEditors.TextEdit txt_ApportionmentPlant;
        private DevExpress.XtraEditors.TextEdit txt_ApportionmentTotal;
        private DevExpress.XtraEditors.TextEdit txt_BalAllowBuilding;
        private DevExpress.XtraEditors.TextEdit txt_BalAllowOther;
        private DevExpress.XtraEditors.TextEdit txt_BalAllowPlant;
        private DevExpress.XtraEditors.TextEdit txt_BalAllowTotal;
        private DevExpress.XtraEditors.TextEdit txt_PAddbackBuilding;
        private DevExpress.XtraEditors.TextEdit txt_PAddbackOther;
        private DevExpress.XtraEditors.TextEdit txt_PAddbackPlant;
        private DevExpress.XtraEditors.TextEdit txt_PAddbackTotal;
        private DevExpress.XtraEditors.TextEdit txt_WearTearBuilding;
        private DevExpress.XtraEditors.TextEdit txt_WearTearOther;
        private DevExpress.XtraEditors.TextEdit txt_WearTearPlant;
        private DevExpress.XtraEditors.TextEdit txt_WearTearTotal;
    }

}
