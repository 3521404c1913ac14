namespace Personal_TAX
{
    partial class frmPTaxClientPaymentBrowse
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPTaxClientPaymentBrowse));
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.grd_Payment = new DevExpress.XtraGrid.GridControl();
            this.grdView_Payment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PTaxYearID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TaxYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PrevTaxLib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_PrelimTaxPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_CurrTaxLib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BalanceDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_BalPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_PensionPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CapitalGainsTaxPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.col_CGT1Liability = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CGT1Paid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CGT1Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CGT2Liability = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CGT2Paid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_CGT2Balance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbtn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
            this.btn_Save = new DevExpress.XtraBars.BarButtonItem();
            this.pnl_Body.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Payment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.grd_Payment);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 42);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(952, 193);
            this.pnl_Body.TabIndex = 0;
            // 
            // grd_Payment
            // 
            this.grd_Payment.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grd_Payment.EmbeddedNavigator.Name = "";
            this.grd_Payment.Location = new System.Drawing.Point(0, 0);
            this.grd_Payment.MainView = this.grdView_Payment;
            this.grd_Payment.Name = "grd_Payment";
            this.grd_Payment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemCalcEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.grd_Payment.Size = new System.Drawing.Size(952, 193);
            this.grd_Payment.TabIndex = 0;
            this.grd_Payment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_Payment});
            this.grd_Payment.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grd_Payment_ProcessGridKey);
            // 
            // grdView_Payment
            // 
            this.grdView_Payment.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Payment.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_Payment.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_Payment.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.grdView_Payment.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grdView_Payment.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_Payment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_ID,
            this.col_ClientID,
            this.col_PTaxYearID,
            this.col_TaxYear,
            this.col_PrevTaxLib,
            this.col_PrelimTaxPaid,
            this.col_CurrTaxLib,
            this.col_BalanceDue,
            this.col_BalPaid,
            this.col_PensionPaid,
            this.col_CapitalGainsTaxPaid,
            this.col_CGT1Liability,
            this.col_CGT1Paid,
            this.col_CGT1Balance,
            this.col_CGT2Liability,
            this.col_CGT2Paid,
            this.col_CGT2Balance});
            this.grdView_Payment.GridControl = this.grd_Payment;
            this.grdView_Payment.Name = "grdView_Payment";
            this.grdView_Payment.OptionsCustomization.AllowColumnMoving = false;
            this.grdView_Payment.OptionsCustomization.AllowFilter = false;
            this.grdView_Payment.OptionsCustomization.AllowSort = false;
            this.grdView_Payment.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdView_Payment.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_Payment.OptionsView.ShowGroupPanel = false;
            this.grdView_Payment.OptionsView.ShowIndicator = false;
            this.grdView_Payment.PaintStyleName = "Skin";
            this.grdView_Payment.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdView_Payment_FocusedRowChanged);
            this.grdView_Payment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdView_Payment_CellValueChanged);
            // 
            // col_ID
            // 
            this.col_ID.Caption = "ID";
            this.col_ID.FieldName = "ID";
            this.col_ID.Name = "col_ID";
            // 
            // col_ClientID
            // 
            this.col_ClientID.Caption = "ClientID";
            this.col_ClientID.FieldName = "ClientID";
            this.col_ClientID.Name = "col_ClientID";
            // 
            // col_PTaxYearID
            // 
            this.col_PTaxYearID.Caption = "PTaxYearID";
            this.col_PTaxYearID.FieldName = "PTaxYearID";
            this.col_PTaxYearID.Name = "col_PTaxYearID";
            // 
            // col_TaxYear
            // 
            this.col_TaxYear.AppearanceCell.Options.UseTextOptions = true;
            this.col_TaxYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.col_TaxYear.Caption = "Year";
            this.col_TaxYear.FieldName = "TaxYear";
            this.col_TaxYear.Name = "col_TaxYear";
            this.col_TaxYear.OptionsColumn.AllowEdit = false;
            this.col_TaxYear.Visible = true;
            this.col_TaxYear.VisibleIndex = 0;
            this.col_TaxYear.Width = 102;
            // 
            // col_PrevTaxLib
            // 
            this.col_PrevTaxLib.AppearanceCell.Options.UseTextOptions = true;
            this.col_PrevTaxLib.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_PrevTaxLib.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_PrevTaxLib.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_PrevTaxLib.Caption = "Previous Tax Liability";
            this.col_PrevTaxLib.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_PrevTaxLib.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_PrevTaxLib.FieldName = "PrevTaxLib";
            this.col_PrevTaxLib.Name = "col_PrevTaxLib";
            this.col_PrevTaxLib.OptionsColumn.AllowEdit = false;
            // 
            // col_PrelimTaxPaid
            // 
            this.col_PrelimTaxPaid.AppearanceCell.Options.UseTextOptions = true;
            this.col_PrelimTaxPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_PrelimTaxPaid.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_PrelimTaxPaid.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_PrelimTaxPaid.Caption = "Preliminary Tax Paid";
            this.col_PrelimTaxPaid.ColumnEdit = this.repositoryItemTextEdit1;
            this.col_PrelimTaxPaid.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_PrelimTaxPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_PrelimTaxPaid.FieldName = "PrelimTaxPaid";
            this.col_PrelimTaxPaid.Name = "col_PrelimTaxPaid";
            this.col_PrelimTaxPaid.Visible = true;
            this.col_PrelimTaxPaid.VisibleIndex = 1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowFocused = false;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "##,###,###,#0.00";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "##,###,###,#0.00";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit1.MaxLength = 12;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // col_CurrTaxLib
            // 
            this.col_CurrTaxLib.AppearanceCell.Options.UseTextOptions = true;
            this.col_CurrTaxLib.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_CurrTaxLib.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_CurrTaxLib.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_CurrTaxLib.Caption = "Current Tax Liability";
            this.col_CurrTaxLib.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CurrTaxLib.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_CurrTaxLib.FieldName = "CurrTaxLib";
            this.col_CurrTaxLib.Name = "col_CurrTaxLib";
            this.col_CurrTaxLib.OptionsColumn.AllowEdit = false;
            // 
            // col_BalanceDue
            // 
            this.col_BalanceDue.AppearanceCell.Options.UseTextOptions = true;
            this.col_BalanceDue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_BalanceDue.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_BalanceDue.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_BalanceDue.Caption = "Balance Due";
            this.col_BalanceDue.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_BalanceDue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_BalanceDue.FieldName = "BalDue";
            this.col_BalanceDue.Name = "col_BalanceDue";
            this.col_BalanceDue.OptionsColumn.AllowEdit = false;
            // 
            // col_BalPaid
            // 
            this.col_BalPaid.Caption = "Balance Paid";
            this.col_BalPaid.ColumnEdit = this.repositoryItemTextEdit3;
            this.col_BalPaid.DisplayFormat.FormatString = " ##,###,###,#0.00";
            this.col_BalPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_BalPaid.FieldName = "BalancePaid";
            this.col_BalPaid.Name = "col_BalPaid";
            this.col_BalPaid.Visible = true;
            this.col_BalPaid.VisibleIndex = 2;
            this.col_BalPaid.Width = 84;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AllowFocused = false;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "##,###,###,#0.00";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Mask.EditMask = "##,###,###,#0.00";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit3.MaxLength = 12;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // col_PensionPaid
            // 
            this.col_PensionPaid.AppearanceCell.Options.UseTextOptions = true;
            this.col_PensionPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_PensionPaid.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_PensionPaid.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_PensionPaid.Caption = "Pension Paid";
            this.col_PensionPaid.ColumnEdit = this.repositoryItemTextEdit3;
            this.col_PensionPaid.DisplayFormat.FormatString = " ##,###,###,#0.00";
            this.col_PensionPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_PensionPaid.FieldName = "PensionPaid";
            this.col_PensionPaid.Name = "col_PensionPaid";
            this.col_PensionPaid.Visible = true;
            this.col_PensionPaid.VisibleIndex = 3;
            this.col_PensionPaid.Width = 84;
            // 
            // col_CapitalGainsTaxPaid
            // 
            this.col_CapitalGainsTaxPaid.AppearanceCell.Options.UseTextOptions = true;
            this.col_CapitalGainsTaxPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_CapitalGainsTaxPaid.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.col_CapitalGainsTaxPaid.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_CapitalGainsTaxPaid.Caption = "Capital Gains Tax Paid";
            this.col_CapitalGainsTaxPaid.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CapitalGainsTaxPaid.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CapitalGainsTaxPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CapitalGainsTaxPaid.FieldName = "CapitalGainsTaxPaid";
            this.col_CapitalGainsTaxPaid.Name = "col_CapitalGainsTaxPaid";
            this.col_CapitalGainsTaxPaid.Width = 84;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AllowFocused = false;
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "##,###,###,#0.00";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Mask.EditMask = "##,###,###,#0.00";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Mask.ShowPlaceHolders = false;
            this.repositoryItemTextEdit4.MaxLength = 12;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // col_CGT1Liability
            // 
            this.col_CGT1Liability.Caption = "CGT 1 Liability";
            this.col_CGT1Liability.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CGT1Liability.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CGT1Liability.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CGT1Liability.FieldName = "CGT1Liability";
            this.col_CGT1Liability.Name = "col_CGT1Liability";
            this.col_CGT1Liability.Visible = true;
            this.col_CGT1Liability.VisibleIndex = 4;
            this.col_CGT1Liability.Width = 84;
            // 
            // col_CGT1Paid
            // 
            this.col_CGT1Paid.Caption = "CGT 1 Paid";
            this.col_CGT1Paid.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CGT1Paid.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CGT1Paid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CGT1Paid.FieldName = "CGT1Paid";
            this.col_CGT1Paid.Name = "col_CGT1Paid";
            this.col_CGT1Paid.Visible = true;
            this.col_CGT1Paid.VisibleIndex = 5;
            this.col_CGT1Paid.Width = 84;
            // 
            // col_CGT1Balance
            // 
            this.col_CGT1Balance.Caption = "CGT 1 Balance";
            this.col_CGT1Balance.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CGT1Balance.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CGT1Balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CGT1Balance.FieldName = "CGT1Balance";
            this.col_CGT1Balance.Name = "col_CGT1Balance";
            this.col_CGT1Balance.Visible = true;
            this.col_CGT1Balance.VisibleIndex = 6;
            this.col_CGT1Balance.Width = 84;
            // 
            // col_CGT2Liability
            // 
            this.col_CGT2Liability.Caption = "CGT 2 Liability";
            this.col_CGT2Liability.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CGT2Liability.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CGT2Liability.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CGT2Liability.FieldName = "CGT2Liability";
            this.col_CGT2Liability.Name = "col_CGT2Liability";
            this.col_CGT2Liability.Visible = true;
            this.col_CGT2Liability.VisibleIndex = 7;
            this.col_CGT2Liability.Width = 84;
            // 
            // col_CGT2Paid
            // 
            this.col_CGT2Paid.Caption = "CGT 2 Paid";
            this.col_CGT2Paid.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CGT2Paid.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CGT2Paid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CGT2Paid.FieldName = "CGT2Paid";
            this.col_CGT2Paid.Name = "col_CGT2Paid";
            this.col_CGT2Paid.Visible = true;
            this.col_CGT2Paid.VisibleIndex = 8;
            this.col_CGT2Paid.Width = 84;
            // 
            // col_CGT2Balance
            // 
            this.col_CGT2Balance.Caption = "CGT 2 Balance";
            this.col_CGT2Balance.ColumnEdit = this.repositoryItemTextEdit4;
            this.col_CGT2Balance.DisplayFormat.FormatString = "##,###,###,#0.00";
            this.col_CGT2Balance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CGT2Balance.FieldName = "CGT2Balance";
            this.col_CGT2Balance.Name = "col_CGT2Balance";
            this.col_CGT2Balance.Visible = true;
            this.col_CGT2Balance.VisibleIndex = 9;
            this.col_CGT2Balance.Width = 94;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.ils_Toolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn_Save,
            this.bbtn_Save});
            this.barManager1.MaxItemId = 2;
            this.barManager1.ShowFullMenus = true;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Save)});
            this.bar1.OptionsBar.AllowRename = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 3";
            // 
            // bbtn_Save
            // 
            this.bbtn_Save.Caption = "&Save && Close";
            this.bbtn_Save.Id = 1;
            this.bbtn_Save.ImageIndex = 10;
            this.bbtn_Save.Name = "bbtn_Save";
            this.bbtn_Save.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // ils_Toolbar
            // 
            this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
            // 
            // btn_Save
            // 
            this.btn_Save.Caption = "&Save && Close";
            this.btn_Save.Id = 0;
            this.btn_Save.ImageIndex = 10;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Save_ItemClick);
            // 
            // frmPTaxClientPaymentBrowse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 257);
            this.Controls.Add(this.pnl_Body);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "frmPTaxClientPaymentBrowse";
            this.Text = "frmPTaxClientPaymentBrowse";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPTaxClientPaymentBrowse_FormClosing);
            this.pnl_Body.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_Payment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Body;
        private DevExpress.XtraGrid.GridControl grd_Payment;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Payment;
        private DevExpress.XtraGrid.Columns.GridColumn col_TaxYear;
        private DevExpress.XtraGrid.Columns.GridColumn col_PrevTaxLib;
        private DevExpress.XtraGrid.Columns.GridColumn col_CurrTaxLib;
        private DevExpress.XtraGrid.Columns.GridColumn col_BalanceDue;
        private DevExpress.XtraGrid.Columns.GridColumn col_PrelimTaxPaid;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_PTaxYearID;
        private DevExpress.XtraGrid.Columns.GridColumn col_ClientID;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btn_Save;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection ils_Toolbar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbtn_Save;
        private DevExpress.XtraGrid.Columns.GridColumn col_BalPaid;
        private DevExpress.XtraGrid.Columns.GridColumn col_PensionPaid;
        private DevExpress.XtraGrid.Columns.GridColumn col_CapitalGainsTaxPaid;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn col_CGT1Liability;
        private DevExpress.XtraGrid.Columns.GridColumn col_CGT1Paid;
        private DevExpress.XtraGrid.Columns.GridColumn col_CGT1Balance;
        private DevExpress.XtraGrid.Columns.GridColumn col_CGT2Liability;
        private DevExpress.XtraGrid.Columns.GridColumn col_CGT2Paid;
        private DevExpress.XtraGrid.Columns.GridColumn col_CGT2Balance;


    }
}
