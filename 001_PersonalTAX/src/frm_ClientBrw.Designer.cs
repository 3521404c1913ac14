namespace Personal_TAX
{
    partial class frm_ClientBrw
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Personal_TAX.frm_ClientBrw));
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            this.col_Status = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_Grid = new System.Windows.Forms.Panel();
            this.pnl_Progress = new System.Windows.Forms.Panel();
            this.CurrentpBar = new System.Windows.Forms.ProgressBar();
            this.lbl_Progress = new System.Windows.Forms.Label();
            this.pnl_FastSearch = new DevExpress.XtraEditors.PanelControl();
            this.txt_FastSearch = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.grd_Client = new DevExpress.XtraTreeList.TreeList();
            this.col_RowType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_YearEnd = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_PPSNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_LastAccessedDateTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Staff = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_DateFinalised = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_ClientName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_ClientID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_PTaxYearID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_PeriodFrom = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_EntityType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_DriveEntityType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_PTAXClient = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Partner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Manager = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_LeadStaff = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_NotNo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_SubDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Image = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CheckOut = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Phone = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Email = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Address = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_PrevTaxLib = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_PrelimTaxPaid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CurrTaxLib = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_BalDue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CGT1Liability = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CGT1Paid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CGT1Balance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CGT2Liability = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CGT2Paid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_CGT2Balance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_FileAs = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_BusinessType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Office = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_Department = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_ClientStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ils_Icons = new DevExpress.Utils.ImageCollection(this.components);
            this.pnl_ClientStatus = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControl4 = new System.Windows.Forms.Panel();
            this.grd_ReturnStatus = new DevExpress.XtraGrid.GridControl();
            this.grdView_ReturnStatus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chart_ClientStatus = new DevExpress.XtraCharts.ChartControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grd_ReturnSummary = new DevExpress.XtraGrid.GridControl();
            this.grdView_ReturnSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new System.Windows.Forms.Panel();
            this.spn_TaxYear = new DevExpress.XtraEditors.SpinEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.btnShowHide = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Right = new System.Windows.Forms.Panel();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button26 = new DevExpress.XtraEditors.SimpleButton();
            this.button27 = new DevExpress.XtraEditors.SimpleButton();
            this.button22 = new DevExpress.XtraEditors.SimpleButton();
            this.button23 = new DevExpress.XtraEditors.SimpleButton();
            this.button24 = new DevExpress.XtraEditors.SimpleButton();
            this.button25 = new DevExpress.XtraEditors.SimpleButton();
            this.button18 = new DevExpress.XtraEditors.SimpleButton();
            this.button19 = new DevExpress.XtraEditors.SimpleButton();
            this.button20 = new DevExpress.XtraEditors.SimpleButton();
            this.button21 = new DevExpress.XtraEditors.SimpleButton();
            this.button14 = new DevExpress.XtraEditors.SimpleButton();
            this.button15 = new DevExpress.XtraEditors.SimpleButton();
            this.button16 = new DevExpress.XtraEditors.SimpleButton();
            this.button17 = new DevExpress.XtraEditors.SimpleButton();
            this.button8 = new DevExpress.XtraEditors.SimpleButton();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button10 = new DevExpress.XtraEditors.SimpleButton();
            this.button11 = new DevExpress.XtraEditors.SimpleButton();
            this.button12 = new DevExpress.XtraEditors.SimpleButton();
            this.button13 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_C = new DevExpress.XtraEditors.SimpleButton();
            this.btn_B = new DevExpress.XtraEditors.SimpleButton();
            this.btn_A = new DevExpress.XtraEditors.SimpleButton();
            this.btn_123 = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Find = new System.Windows.Forms.Panel();
            this.chkClientWithoutDatSet = new DevExpress.XtraEditors.CheckEdit();
            this.chkNonTaxClient = new DevExpress.XtraEditors.CheckEdit();
            this.chkTaxClient = new DevExpress.XtraEditors.CheckEdit();
            this.btn_ClearFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Filter = new DevExpress.XtraEditors.SimpleButton();
            this.chklst_Status = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_CurrentTaxYear = new DevExpress.XtraEditors.CheckEdit();
            this.chkClientWithDatSet = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.chk_AdvanceSearch = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_Anywhere = new DevExpress.XtraEditors.CheckEdit();
            this.txt_Find = new DevExpress.XtraEditors.TextEdit();
            this.btn_Find = new DevExpress.XtraEditors.SimpleButton();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.lbl_Header = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl_Grid.SuspendLayout();
            this.pnl_Progress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_FastSearch)).BeginInit();
            this.pnl_FastSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FastSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Client)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Icons)).BeginInit();
            this.pnl_ClientStatus.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ReturnStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ReturnStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_ClientStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ReturnSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ReturnSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spn_TaxYear.Properties)).BeginInit();
            this.pnl_Right.SuspendLayout();
            this.pnl_Find.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClientWithoutDatSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonTaxClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklst_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CurrentTaxYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClientWithDatSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdvanceSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Anywhere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).BeginInit();
            this.pnl_Header.SuspendLayout();
            this.SuspendLayout();
            // 
            // col_Status
            // 
            this.col_Status.Caption = "Status";
            this.col_Status.FieldName = "status";
            this.col_Status.Name = "col_Status";
            this.col_Status.Visible = true;
            this.col_Status.VisibleIndex = 3;
            this.col_Status.Width = 86;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.panel1);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(788, 717);
            this.pnl_Body.TabIndex = 0;
            this.pnl_Body.Resize += new System.EventHandler(this.pnl_Body_Resize);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.pnl_Grid);
            this.panel1.Controls.Add(this.pnl_Find);
            this.panel1.Controls.Add(this.pnl_Header);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 717);
            this.panel1.TabIndex = 8;
            // 
            // pnl_Grid
            // 
            this.pnl_Grid.Controls.Add(this.pnl_Progress);
            this.pnl_Grid.Controls.Add(this.pnl_FastSearch);
            this.pnl_Grid.Controls.Add(this.grd_Client);
            this.pnl_Grid.Controls.Add(this.pnl_ClientStatus);
            this.pnl_Grid.Controls.Add(this.pnl_Right);
            this.pnl_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Grid.Location = new System.Drawing.Point(0, 156);
            this.pnl_Grid.Name = "pnl_Grid";
            this.pnl_Grid.Size = new System.Drawing.Size(788, 561);
            this.pnl_Grid.TabIndex = 8;
            // 
            // pnl_Progress
            // 
            this.pnl_Progress.BackColor = System.Drawing.SystemColors.Window;
            this.pnl_Progress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Progress.Controls.Add(this.CurrentpBar);
            this.pnl_Progress.Controls.Add(this.lbl_Progress);
            this.pnl_Progress.Location = new System.Drawing.Point(187, 170);
            this.pnl_Progress.Name = "pnl_Progress";
            this.pnl_Progress.Size = new System.Drawing.Size(363, 68);
            this.pnl_Progress.TabIndex = 203;
            this.pnl_Progress.Visible = false;
            // 
            // CurrentpBar
            // 
            this.CurrentpBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CurrentpBar.Location = new System.Drawing.Point(8, 40);
            this.CurrentpBar.Name = "CurrentpBar";
            this.CurrentpBar.Size = new System.Drawing.Size(344, 15);
            this.CurrentpBar.TabIndex = 7;
            // 
            // lbl_Progress
            // 
            this.lbl_Progress.AutoSize = true;
            this.lbl_Progress.Location = new System.Drawing.Point(8, 9);
            this.lbl_Progress.Name = "lbl_Progress";
            this.lbl_Progress.Size = new System.Drawing.Size(330, 13);
            this.lbl_Progress.TabIndex = 1;
            this.lbl_Progress.Text = "Configuring this Set of Accounts to use latest version of the Master";
            // 
            // pnl_FastSearch
            // 
            this.pnl_FastSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(191)))), ((int)(((byte)(245)))));
            this.pnl_FastSearch.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(217)))), ((int)(((byte)(249)))));
            this.pnl_FastSearch.Appearance.Options.UseBackColor = true;
            this.pnl_FastSearch.Controls.Add(this.txt_FastSearch);
            this.pnl_FastSearch.Controls.Add(this.label2);
            this.pnl_FastSearch.Location = new System.Drawing.Point(216, 209);
            this.pnl_FastSearch.Name = "pnl_FastSearch";
            this.pnl_FastSearch.Size = new System.Drawing.Size(264, 64);
            this.pnl_FastSearch.TabIndex = 202;
            this.pnl_FastSearch.Visible = false;
            // 
            // txt_FastSearch
            // 
            this.txt_FastSearch.EditValue = "";
            this.txt_FastSearch.Location = new System.Drawing.Point(8, 32);
            this.txt_FastSearch.Name = "txt_FastSearch";
            this.txt_FastSearch.Size = new System.Drawing.Size(248, 20);
            this.txt_FastSearch.TabIndex = 1;
            this.txt_FastSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_FastSearch_KeyDown);
            this.txt_FastSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_FastSearch_KeyUp);
            this.txt_FastSearch.Leave += new System.EventHandler(this.txt_FastSearch_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(96, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Fast Search";
            // 
            // grd_Client
            // 
            this.grd_Client.Appearance.Empty.BackColor = System.Drawing.SystemColors.Window;
            this.grd_Client.Appearance.Empty.Options.UseBackColor = true;
            this.grd_Client.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.grd_Client.Appearance.FocusedCell.BorderColor = System.Drawing.SystemColors.Window;
            this.grd_Client.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grd_Client.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grd_Client.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.grd_Client.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grd_Client.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.grd_Client.Appearance.FocusedRow.BorderColor = System.Drawing.SystemColors.Window;
            this.grd_Client.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grd_Client.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grd_Client.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grd_Client.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grd_Client.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grd_Client.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grd_Client.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.grd_Client.Appearance.HideSelectionRow.BorderColor = System.Drawing.SystemColors.Window;
            this.grd_Client.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grd_Client.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grd_Client.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grd_Client.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grd_Client.Appearance.HideSelectionRow.Options.UseTextOptions = true;
            this.grd_Client.Appearance.Row.BackColor = System.Drawing.SystemColors.Window;
            this.grd_Client.Appearance.Row.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grd_Client.Appearance.Row.Options.UseBackColor = true;
            this.grd_Client.Appearance.Row.Options.UseForeColor = true;
            this.grd_Client.Appearance.Row.Options.UseTextOptions = true;
            this.grd_Client.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.grd_Client.Appearance.SelectedRow.BorderColor = System.Drawing.SystemColors.Window;
            this.grd_Client.Appearance.SelectedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grd_Client.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grd_Client.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grd_Client.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grd_Client.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.grd_Client.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.col_RowType,
            this.col_Name,
            this.col_YearEnd,
            this.col_PPSNumber,
            this.col_LastAccessedDateTime,
            this.col_Status,
            this.col_Staff,
            this.col_DateFinalised,
            this.col_ClientName,
            this.col_ClientID,
            this.col_PTaxYearID,
            this.col_PeriodFrom,
            this.col_EntityType,
            this.col_DriveEntityType,
            this.col_PTAXClient,
            this.col_Partner,
            this.col_Manager,
            this.col_LeadStaff,
            this.col_NotNo,
            this.col_SubDate,
            this.col_Image,
            this.col_CheckOut,
            this.col_Phone,
            this.col_Email,
            this.col_Address,
            this.col_PrevTaxLib,
            this.col_PrelimTaxPaid,
            this.col_CurrTaxLib,
            this.col_BalDue,
            this.col_CGT1Liability,
            this.col_CGT1Paid,
            this.col_CGT1Balance,
            this.col_CGT2Liability,
            this.col_CGT2Paid,
            this.col_CGT2Balance,
            this.col_FileAs,
            this.col_BusinessType,
            this.col_Office,
            this.col_Department,
            this.col_ClientStatus});
            this.grd_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Client.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grd_Client.KeyFieldName = "ClientID";
            this.grd_Client.Location = new System.Drawing.Point(0, 0);
            this.grd_Client.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grd_Client.Name = "grd_Client";
            this.grd_Client.OptionsBehavior.Editable = false;
            this.grd_Client.OptionsBehavior.KeepSelectedOnClick = false;
            this.grd_Client.OptionsBehavior.ShowToolTips = false;
            this.grd_Client.OptionsBehavior.SmartMouseHover = false;
            this.grd_Client.OptionsView.EnableAppearanceEvenRow = true;
            this.grd_Client.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.grd_Client.OptionsView.ShowHorzLines = false;
            this.grd_Client.OptionsView.ShowIndicator = false;
            this.grd_Client.PreviewFieldName = "ClientID";
            this.grd_Client.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grd_Client.SelectImageList = this.ils_Icons;
            this.grd_Client.Size = new System.Drawing.Size(752, 386);
            this.grd_Client.TabIndex = 201;
            this.grd_Client.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.grd_Client_GetSelectImage);
            this.grd_Client.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.grd_Client_CustomNodeCellEdit);
            this.grd_Client.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.grd_Client_AfterExpand);
            this.grd_Client.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.grd_Client_AfterCollapse);
            this.grd_Client.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.grd_Client_AfterFocusNode);
            this.grd_Client.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.grd_Client_FocusedNodeChanged);
            this.grd_Client.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.grd_Client_CustomDrawNodeCell);
            this.grd_Client.ShowTreeListMenu += new DevExpress.XtraTreeList.TreeListMenuEventHandler(this.grd_Client_ShowTreeListMenu);
            this.grd_Client.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd_Client_KeyDown);
            this.grd_Client.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grd_Client_KeyPress);
            // 
            // col_RowType
            // 
            this.col_RowType.Caption = "Row Type";
            this.col_RowType.FieldName = "RowType";
            this.col_RowType.Name = "col_RowType";
            this.col_RowType.OptionsColumn.AllowSort = false;
            this.col_RowType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Name
            // 
            this.col_Name.Caption = "Clients Tax Return";
            this.col_Name.FieldName = "Name";
            this.col_Name.MinWidth = 33;
            this.col_Name.Name = "col_Name";
            this.col_Name.OptionsColumn.FixedWidth = true;
            this.col_Name.Visible = true;
            this.col_Name.VisibleIndex = 0;
            this.col_Name.Width = 252;
            // 
            // col_YearEnd
            // 
            this.col_YearEnd.Caption = "Tax Year";
            this.col_YearEnd.FieldName = "PeriodTo";
            this.col_YearEnd.Name = "col_YearEnd";
            this.col_YearEnd.OptionsColumn.FixedWidth = true;
            this.col_YearEnd.Visible = true;
            this.col_YearEnd.VisibleIndex = 1;
            this.col_YearEnd.Width = 57;
            // 
            // col_PPSNumber
            // 
            this.col_PPSNumber.Caption = "PPS Number";
            this.col_PPSNumber.FieldName = "PPSNumber";
            this.col_PPSNumber.Name = "col_PPSNumber";
            this.col_PPSNumber.OptionsColumn.AllowSort = false;
            this.col_PPSNumber.OptionsColumn.FixedWidth = true;
            this.col_PPSNumber.Visible = true;
            this.col_PPSNumber.VisibleIndex = 2;
            this.col_PPSNumber.Width = 73;
            // 
            // col_LastAccessedDateTime
            // 
            this.col_LastAccessedDateTime.Caption = "Last Access";
            this.col_LastAccessedDateTime.FieldName = "LastChangedOn";
            this.col_LastAccessedDateTime.Name = "col_LastAccessedDateTime";
            this.col_LastAccessedDateTime.OptionsColumn.AllowSort = false;
            this.col_LastAccessedDateTime.OptionsColumn.FixedWidth = true;
            this.col_LastAccessedDateTime.Visible = true;
            this.col_LastAccessedDateTime.VisibleIndex = 5;
            this.col_LastAccessedDateTime.Width = 106;
            // 
            // col_Staff
            // 
            this.col_Staff.Caption = "Staff";
            this.col_Staff.FieldName = "Staff";
            this.col_Staff.Name = "col_Staff";
            this.col_Staff.Visible = true;
            this.col_Staff.VisibleIndex = 4;
            this.col_Staff.Width = 47;
            // 
            // col_DateFinalised
            // 
            this.col_DateFinalised.Caption = "Date Finalised";
            this.col_DateFinalised.FieldName = "DateFinalised";
            this.col_DateFinalised.Name = "col_DateFinalised";
            this.col_DateFinalised.OptionsColumn.AllowSort = false;
            this.col_DateFinalised.OptionsColumn.ShowInCustomizationForm = false;
            this.col_DateFinalised.Width = 50;
            // 
            // col_ClientName
            // 
            this.col_ClientName.Caption = "Client";
            this.col_ClientName.FieldName = "ClientName";
            this.col_ClientName.Name = "col_ClientName";
            this.col_ClientName.OptionsColumn.AllowSort = false;
            this.col_ClientName.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_ClientID
            // 
            this.col_ClientID.Caption = "ClientID";
            this.col_ClientID.FieldName = "ID";
            this.col_ClientID.Name = "col_ClientID";
            this.col_ClientID.OptionsColumn.AllowSort = false;
            this.col_ClientID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_PTaxYearID
            // 
            this.col_PTaxYearID.Caption = "PTaxYear ID";
            this.col_PTaxYearID.FieldName = "PTaxYearID";
            this.col_PTaxYearID.Name = "col_PTaxYearID";
            this.col_PTaxYearID.OptionsColumn.AllowSort = false;
            this.col_PTaxYearID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_PeriodFrom
            // 
            this.col_PeriodFrom.Caption = "Period From";
            this.col_PeriodFrom.FieldName = "PeriodFrom";
            this.col_PeriodFrom.Name = "col_PeriodFrom";
            this.col_PeriodFrom.OptionsColumn.AllowSort = false;
            // 
            // col_EntityType
            // 
            this.col_EntityType.Caption = "Template";
            this.col_EntityType.FieldName = "EntityType";
            this.col_EntityType.Name = "col_EntityType";
            // 
            // col_DriveEntityType
            // 
            this.col_DriveEntityType.Caption = "Entity Type";
            this.col_DriveEntityType.FieldName = "DriveEntityType";
            this.col_DriveEntityType.Name = "col_DriveEntityType";
            this.col_DriveEntityType.OptionsColumn.AllowSort = false;
            this.col_DriveEntityType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_PTAXClient
            // 
            this.col_PTAXClient.Caption = "Tax Client";
            this.col_PTAXClient.FieldName = "PTAXClient";
            this.col_PTAXClient.Name = "col_PTAXClient";
            this.col_PTAXClient.OptionsColumn.AllowSort = false;
            this.col_PTAXClient.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Partner
            // 
            this.col_Partner.Caption = "Partner";
            this.col_Partner.FieldName = "Partner";
            this.col_Partner.Name = "col_Partner";
            this.col_Partner.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Manager
            // 
            this.col_Manager.Caption = "Manager";
            this.col_Manager.FieldName = "Manager";
            this.col_Manager.Name = "col_Manager";
            this.col_Manager.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_LeadStaff
            // 
            this.col_LeadStaff.Caption = "L/S";
            this.col_LeadStaff.FieldName = "LeadStaff";
            this.col_LeadStaff.Name = "col_LeadStaff";
            this.col_LeadStaff.OptionsColumn.AllowSort = false;
            this.col_LeadStaff.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_NotNo
            // 
            this.col_NotNo.Caption = "Notification No.";
            this.col_NotNo.FieldName = "NotificationNO";
            this.col_NotNo.Name = "col_NotNo";
            this.col_NotNo.OptionsColumn.AllowSort = false;
            this.col_NotNo.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_SubDate
            // 
            this.col_SubDate.Caption = "Submission Date";
            this.col_SubDate.FieldName = "SubmissionDate";
            this.col_SubDate.Name = "col_SubDate";
            this.col_SubDate.OptionsColumn.AllowSort = false;
            this.col_SubDate.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Image
            // 
            this.col_Image.Caption = "Filed";
            this.col_Image.ColumnEdit = this.repositoryItemPictureEdit1;
            this.col_Image.FieldName = "Status";
            this.col_Image.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.col_Image.Name = "col_Image";
            this.col_Image.OptionsColumn.AllowMove = false;
            this.col_Image.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.col_Image.OptionsColumn.AllowSort = false;
            this.col_Image.OptionsColumn.FixedWidth = true;
            this.col_Image.OptionsColumn.ShowInCustomizationForm = false;
            this.col_Image.Visible = true;
            this.col_Image.VisibleIndex = 7;
            this.col_Image.Width = 49;
            // 
            // col_CheckOut
            // 
            this.col_CheckOut.AppearanceCell.Options.UseTextOptions = true;
            this.col_CheckOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_CheckOut.Caption = "Checked-Out";
            this.col_CheckOut.FieldName = "CheckOut";
            this.col_CheckOut.Name = "col_CheckOut";
            this.col_CheckOut.OptionsColumn.AllowSort = false;
            this.col_CheckOut.OptionsColumn.FixedWidth = true;
            this.col_CheckOut.OptionsColumn.ShowInCustomizationForm = false;
            this.col_CheckOut.Visible = true;
            this.col_CheckOut.VisibleIndex = 6;
            this.col_CheckOut.Width = 78;
            // 
            // col_Phone
            // 
            this.col_Phone.Caption = "Phone";
            this.col_Phone.FieldName = "Phone";
            this.col_Phone.Name = "col_Phone";
            this.col_Phone.OptionsColumn.AllowSort = false;
            this.col_Phone.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Email
            // 
            this.col_Email.Caption = "Email";
            this.col_Email.FieldName = "Email";
            this.col_Email.Name = "col_Email";
            this.col_Email.OptionsColumn.AllowSort = false;
            this.col_Email.OptionsColumn.ShowInCustomizationForm = false;
            this.col_Email.Width = 30;
            // 
            // col_Address
            // 
            this.col_Address.Caption = "Address";
            this.col_Address.FieldName = "Address";
            this.col_Address.Name = "col_Address";
            this.col_Address.OptionsColumn.AllowSort = false;
            this.col_Address.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_PrevTaxLib
            // 
            this.col_PrevTaxLib.Caption = "Previous Tax Liability";
            this.col_PrevTaxLib.FieldName = "PrevtaxLib";
            this.col_PrevTaxLib.Name = "col_PrevTaxLib";
            this.col_PrevTaxLib.OptionsColumn.AllowSort = false;
            this.col_PrevTaxLib.OptionsColumn.ShowInCustomizationForm = false;
            this.col_PrevTaxLib.VisibleIndex = -1;
            // 
            // col_PrelimTaxPaid
            // 
            this.col_PrelimTaxPaid.AppearanceCell.Options.UseTextOptions = true;
            this.col_PrelimTaxPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_PrelimTaxPaid.Caption = "Preliminary Tax Paid";
            this.col_PrelimTaxPaid.FieldName = "PrelimTaxPaid";
            this.col_PrelimTaxPaid.Format.FormatString = "##,###,###,#0.00";
            this.col_PrelimTaxPaid.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_PrelimTaxPaid.Name = "col_PrelimTaxPaid";
            this.col_PrelimTaxPaid.OptionsColumn.AllowSort = false;
            this.col_PrelimTaxPaid.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CurrTaxLib
            // 
            this.col_CurrTaxLib.Caption = "Current Tax Liability";
            this.col_CurrTaxLib.FieldName = "CurrTaxLib";
            this.col_CurrTaxLib.Name = "col_CurrTaxLib";
            this.col_CurrTaxLib.OptionsColumn.AllowSort = false;
            this.col_CurrTaxLib.OptionsColumn.ShowInCustomizationForm = false;
            this.col_CurrTaxLib.Format.FormatString = "##,###,###,#0.00";
            this.col_CurrTaxLib.Format.FormatType = DevExpress.Utils.FormatType.Custom;
            this.col_CurrTaxLib.AppearanceCell.Options.UseTextOptions = true;
            this.col_CurrTaxLib.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // col_BalDue
            // 
            this.col_BalDue.Caption = "Balance Due";
            this.col_BalDue.FieldName = "BalDue";
            this.col_BalDue.Name = "col_BalDue";
            this.col_BalDue.OptionsColumn.AllowSort = false;
            this.col_BalDue.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CGT1Liability
            // 
            this.col_CGT1Liability.Caption = "CGT 1 Liability";
            this.col_CGT1Liability.FieldName = "CGT1Liability";
            this.col_CGT1Liability.Name = "col_CGT1Liability";
            this.col_CGT1Liability.OptionsColumn.AllowSort = false;
            this.col_CGT1Liability.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CGT1Paid
            // 
            this.col_CGT1Paid.Caption = "CGT 1 Paid";
            this.col_CGT1Paid.FieldName = "CGT1Paid";
            this.col_CGT1Paid.Name = "col_CGT1Paid";
            this.col_CGT1Paid.OptionsColumn.AllowSort = false;
            this.col_CGT1Paid.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CGT1Balance
            // 
            this.col_CGT1Balance.Caption = "CGT 1 Balance";
            this.col_CGT1Balance.FieldName = "CGT1Balance";
            this.col_CGT1Balance.Name = "col_CGT1Balance";
            this.col_CGT1Balance.OptionsColumn.AllowSort = false;
            this.col_CGT1Balance.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CGT2Liability
            // 
            this.col_CGT2Liability.Caption = "CGT 2 Liability";
            this.col_CGT2Liability.FieldName = "CGT2Liability";
            this.col_CGT2Liability.Name = "col_CGT2Liability";
            this.col_CGT2Liability.OptionsColumn.AllowSort = false;
            this.col_CGT2Liability.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CGT2Paid
            // 
            this.col_CGT2Paid.Caption = "CGT 2 Paid";
            this.col_CGT2Paid.FieldName = "CGT2Paid";
            this.col_CGT2Paid.Name = "col_CGT2Paid";
            this.col_CGT2Paid.OptionsColumn.AllowSort = false;
            this.col_CGT2Paid.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_CGT2Balance
            // 
            this.col_CGT2Balance.Caption = "CGT 2 Balance";
            this.col_CGT2Balance.FieldName = "CGT2Balance";
            this.col_CGT2Balance.Name = "col_CGT2Balance";
            this.col_CGT2Balance.OptionsColumn.AllowSort = false;
            this.col_CGT2Balance.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_FileAs
            // 
            this.col_FileAs.Caption = "File As";
            this.col_FileAs.FieldName = "FileAs";
            this.col_FileAs.Name = "col_FileAs";
            this.col_FileAs.OptionsColumn.AllowSort = false;
            this.col_FileAs.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_BusinessType
            // 
            this.col_BusinessType.Caption = "BusinessType";
            this.col_BusinessType.FieldName = "BusinessType";
            this.col_BusinessType.Name = "col_BusinessType";
            this.col_BusinessType.OptionsColumn.AllowSort = false;
            this.col_BusinessType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Office
            // 
            this.col_Office.Caption = "Office";
            this.col_Office.FieldName = "Office";
            this.col_Office.Name = "col_Office";
            this.col_Office.OptionsColumn.AllowSort = false;
            this.col_Office.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_Department
            // 
            this.col_Department.Caption = "Department";
            this.col_Department.FieldName = "Department";
            this.col_Department.Name = "col_Department";
            this.col_Department.OptionsColumn.AllowSort = false;
            this.col_Department.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // col_ClientStatus
            // 
            this.col_ClientStatus.Caption = "Client Status";
            this.col_ClientStatus.FieldName = "ClientStatus";
            this.col_ClientStatus.Name = "col_ClientStatus";
            this.col_ClientStatus.OptionsColumn.AllowSort = false;
            // 
            // ils_Icons
            // 
            this.ils_Icons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Icons.ImageStream")));
            this.ils_Icons.Images.SetKeyName(0, "");
            this.ils_Icons.Images.SetKeyName(1, "");
            this.ils_Icons.Images.SetKeyName(2, "");
            this.ils_Icons.Images.SetKeyName(3, "");
            this.ils_Icons.Images.SetKeyName(4, "");
            this.ils_Icons.Images.SetKeyName(5, "");
            this.ils_Icons.Images.SetKeyName(6, "");
            this.ils_Icons.Images.SetKeyName(7, "");
            this.ils_Icons.Images.SetKeyName(8, "");
            // 
            // pnl_ClientStatus
            // 
            this.pnl_ClientStatus.Controls.Add(this.panel3);
            this.pnl_ClientStatus.Controls.Add(this.panel4);
            this.pnl_ClientStatus.Controls.Add(this.panel5);
            this.pnl_ClientStatus.Controls.Add(this.btnShowHide);
            this.pnl_ClientStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_ClientStatus.Location = new System.Drawing.Point(0, 386);
            this.pnl_ClientStatus.Name = "pnl_ClientStatus";
            this.pnl_ClientStatus.Size = new System.Drawing.Size(752, 175);
            this.pnl_ClientStatus.TabIndex = 200;
            this.pnl_ClientStatus.Resize += new System.EventHandler(this.pnl_ClientStatus_Resize);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelControl4);
            this.panel3.Controls.Add(this.panelControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(233, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(285, 165);
            this.panel3.TabIndex = 216;
            // 
            // panelControl4
            // 
            this.panelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.panelControl4.Controls.Add(this.grd_ReturnStatus);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 24);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(285, 141);
            this.panelControl4.TabIndex = 18;
            // 
            // grd_ReturnStatus
            // 
            this.grd_ReturnStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ReturnStatus.Location = new System.Drawing.Point(0, 0);
            this.grd_ReturnStatus.MainView = this.grdView_ReturnStatus;
            this.grd_ReturnStatus.Margin = new System.Windows.Forms.Padding(0);
            this.grd_ReturnStatus.Name = "grd_ReturnStatus";
            this.grd_ReturnStatus.Size = new System.Drawing.Size(285, 141);
            this.grd_ReturnStatus.TabIndex = 19;
            this.grd_ReturnStatus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_ReturnStatus,
            this.gridView2});
            // 
            // grdView_ReturnStatus
            // 
            this.grdView_ReturnStatus.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdView_ReturnStatus.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdView_ReturnStatus.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView_ReturnStatus.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView_ReturnStatus.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdView_ReturnStatus.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdView_ReturnStatus.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView_ReturnStatus.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView_ReturnStatus.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_ReturnStatus.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_ReturnStatus.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdView_ReturnStatus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.grdView_ReturnStatus.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdView_ReturnStatus.GridControl = this.grd_ReturnStatus;
            this.grdView_ReturnStatus.Name = "grdView_ReturnStatus";
            this.grdView_ReturnStatus.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grdView_ReturnStatus.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grdView_ReturnStatus.OptionsBehavior.Editable = false;
            this.grdView_ReturnStatus.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.grdView_ReturnStatus.OptionsDetail.EnableDetailToolTip = true;
            this.grdView_ReturnStatus.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_ReturnStatus.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdView_ReturnStatus.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdView_ReturnStatus.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_ReturnStatus.OptionsView.ShowColumnHeaders = false;
            this.grdView_ReturnStatus.OptionsView.ShowDetailButtons = false;
            this.grdView_ReturnStatus.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdView_ReturnStatus.OptionsView.ShowGroupPanel = false;
            this.grdView_ReturnStatus.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdView_ReturnStatus.OptionsView.ShowIndicator = false;
            this.grdView_ReturnStatus.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Description";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Count";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 62;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grd_ReturnStatus;
            this.gridView2.Name = "gridView2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label30);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(285, 24);
            this.panelControl1.TabIndex = 17;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(9, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(106, 18);
            this.label30.TabIndex = 16;
            this.label30.Text = "Return Status";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(518, 10);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(234, 165);
            this.panel4.TabIndex = 215;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.chart_ClientStatus);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 24);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(234, 141);
            this.panel7.TabIndex = 9;
            // 
            // chart_ClientStatus
            // 
            this.chart_ClientStatus.AppearanceNameSerializable = "Light";
            simpleDiagram1.EqualPieSize = false;
            this.chart_ClientStatus.Diagram = simpleDiagram1;
            this.chart_ClientStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart_ClientStatus.Legend.MarkerSize = new System.Drawing.Size(15, 11);
            this.chart_ClientStatus.Location = new System.Drawing.Point(0, 0);
            this.chart_ClientStatus.Name = "chart_ClientStatus";
            this.chart_ClientStatus.PaletteName = "Aspect";
            pieSeriesLabel1.TextPattern = "{A}";
            series2.Label = pieSeriesLabel1;
            series2.Name = "Series 1";
            series2.View = pieSeriesView3;
            this.chart_ClientStatus.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
            this.chart_ClientStatus.SeriesTemplate.View = pieSeriesView1;
            this.chart_ClientStatus.Size = new System.Drawing.Size(234, 141);
            this.chart_ClientStatus.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 24);
            this.panel2.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(9, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 18);
            this.label4.TabIndex = 2;
            this.label4.Text = "Return Summary";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panelControl2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 10);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(233, 165);
            this.panel5.TabIndex = 214;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.grd_ReturnSummary);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(233, 141);
            this.panel6.TabIndex = 8;
            // 
            // grd_ReturnSummary
            // 
            this.grd_ReturnSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_ReturnSummary.Location = new System.Drawing.Point(0, 0);
            this.grd_ReturnSummary.MainView = this.grdView_ReturnSummary;
            this.grd_ReturnSummary.Margin = new System.Windows.Forms.Padding(0);
            this.grd_ReturnSummary.Name = "grd_ReturnSummary";
            this.grd_ReturnSummary.Size = new System.Drawing.Size(233, 141);
            this.grd_ReturnSummary.TabIndex = 20;
            this.grd_ReturnSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_ReturnSummary,
            this.gridView3});
            // 
            // grdView_ReturnSummary
            // 
            this.grdView_ReturnSummary.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdView_ReturnSummary.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdView_ReturnSummary.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdView_ReturnSummary.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdView_ReturnSummary.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.grdView_ReturnSummary.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdView_ReturnSummary.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdView_ReturnSummary.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdView_ReturnSummary.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_ReturnSummary.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_ReturnSummary.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdView_ReturnSummary.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.grdView_ReturnSummary.Appearance.Row.Options.UseFont = true;
            this.grdView_ReturnSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.grdView_ReturnSummary.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdView_ReturnSummary.GridControl = this.grd_ReturnSummary;
            this.grdView_ReturnSummary.Name = "grdView_ReturnSummary";
            this.grdView_ReturnSummary.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grdView_ReturnSummary.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grdView_ReturnSummary.OptionsBehavior.Editable = false;
            this.grdView_ReturnSummary.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.grdView_ReturnSummary.OptionsDetail.EnableDetailToolTip = true;
            this.grdView_ReturnSummary.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_ReturnSummary.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdView_ReturnSummary.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdView_ReturnSummary.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_ReturnSummary.OptionsView.ShowColumnHeaders = false;
            this.grdView_ReturnSummary.OptionsView.ShowDetailButtons = false;
            this.grdView_ReturnSummary.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdView_ReturnSummary.OptionsView.ShowGroupPanel = false;
            this.grdView_ReturnSummary.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdView_ReturnSummary.OptionsView.ShowIndicator = false;
            this.grdView_ReturnSummary.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdView_ReturnSummary.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdView_ReturnSummary_CustomDrawCell);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn1";
            this.gridColumn3.FieldName = "Description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.Caption = "gridColumn2";
            this.gridColumn4.FieldName = "Count";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 62;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grd_ReturnSummary;
            this.gridView3.Name = "gridView3";
            // 
            // panelControl2
            // 
            this.panelControl2.BackColor = System.Drawing.Color.White;
            this.panelControl2.Controls.Add(this.spn_TaxYear);
            this.panelControl2.Controls.Add(this.label29);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(233, 24);
            this.panelControl2.TabIndex = 5;
            // 
            // spn_TaxYear
            // 
            this.spn_TaxYear.EditValue = new decimal(new int[] {
            2019,
            0,
            0,
            0});
            this.spn_TaxYear.Location = new System.Drawing.Point(142, 1);
            this.spn_TaxYear.Name = "spn_TaxYear";
            this.spn_TaxYear.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spn_TaxYear.Properties.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spn_TaxYear.Properties.Appearance.Options.UseFont = true;
            this.spn_TaxYear.Properties.Appearance.Options.UseTextOptions = true;
            this.spn_TaxYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spn_TaxYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.spn_TaxYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spn_TaxYear.Properties.DisplayFormat.FormatString = "####";
            this.spn_TaxYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spn_TaxYear.Properties.EditFormat.FormatString = "####";
            this.spn_TaxYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spn_TaxYear.Properties.IsFloatValue = false;
            this.spn_TaxYear.Properties.Mask.EditMask = "####";
            this.spn_TaxYear.Properties.MaxValue = new decimal(new int[] {
            2026,
            0,
            0,
            0});
            this.spn_TaxYear.Properties.MinValue = new decimal(new int[] {
            2007,
            0,
            0,
            0});
            this.spn_TaxYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.spn_TaxYear.Size = new System.Drawing.Size(58, 22);
            this.spn_TaxYear.TabIndex = 157;
            this.spn_TaxYear.TextChanged += new System.EventHandler(this.spn_TaxYear_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(9, 2);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(125, 18);
            this.label29.TabIndex = 1;
            this.label29.Text = "Return Summary";
            // 
            // btnShowHide
            // 
            this.btnShowHide.AllowFocus = false;
            this.btnShowHide.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShowHide.Location = new System.Drawing.Point(0, 0);
            this.btnShowHide.Name = "btnShowHide";
            this.btnShowHide.Size = new System.Drawing.Size(752, 10);
            this.btnShowHide.TabIndex = 212;
            this.btnShowHide.Click += new System.EventHandler(this.btnShowHide_Click);
            // 
            // pnl_Right
            // 
            this.pnl_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnl_Right.Controls.Add(this.button1);
            this.pnl_Right.Controls.Add(this.button26);
            this.pnl_Right.Controls.Add(this.button27);
            this.pnl_Right.Controls.Add(this.button22);
            this.pnl_Right.Controls.Add(this.button23);
            this.pnl_Right.Controls.Add(this.button24);
            this.pnl_Right.Controls.Add(this.button25);
            this.pnl_Right.Controls.Add(this.button18);
            this.pnl_Right.Controls.Add(this.button19);
            this.pnl_Right.Controls.Add(this.button20);
            this.pnl_Right.Controls.Add(this.button21);
            this.pnl_Right.Controls.Add(this.button14);
            this.pnl_Right.Controls.Add(this.button15);
            this.pnl_Right.Controls.Add(this.button16);
            this.pnl_Right.Controls.Add(this.button17);
            this.pnl_Right.Controls.Add(this.button8);
            this.pnl_Right.Controls.Add(this.button9);
            this.pnl_Right.Controls.Add(this.button10);
            this.pnl_Right.Controls.Add(this.button11);
            this.pnl_Right.Controls.Add(this.button12);
            this.pnl_Right.Controls.Add(this.button13);
            this.pnl_Right.Controls.Add(this.button5);
            this.pnl_Right.Controls.Add(this.button6);
            this.pnl_Right.Controls.Add(this.button7);
            this.pnl_Right.Controls.Add(this.btn_C);
            this.pnl_Right.Controls.Add(this.btn_B);
            this.pnl_Right.Controls.Add(this.btn_A);
            this.pnl_Right.Controls.Add(this.btn_123);
            this.pnl_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Right.Location = new System.Drawing.Point(752, 0);
            this.pnl_Right.Name = "pnl_Right";
            this.pnl_Right.Size = new System.Drawing.Size(36, 561);
            this.pnl_Right.TabIndex = 198;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 18);
            this.button1.TabIndex = 27;
            this.button1.TabStop = false;
            this.button1.Text = "All";
            this.button1.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(2, 547);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(32, 18);
            this.button26.TabIndex = 26;
            this.button26.TabStop = false;
            this.button26.Text = "Z";
            this.button26.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(2, 527);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(32, 18);
            this.button27.TabIndex = 25;
            this.button27.TabStop = false;
            this.button27.Text = "Y";
            this.button27.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(2, 506);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(32, 18);
            this.button22.TabIndex = 24;
            this.button22.TabStop = false;
            this.button22.Text = "X";
            this.button22.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(2, 486);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(32, 18);
            this.button23.TabIndex = 23;
            this.button23.TabStop = false;
            this.button23.Text = "W";
            this.button23.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(2, 466);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(32, 18);
            this.button24.TabIndex = 22;
            this.button24.TabStop = false;
            this.button24.Text = "V";
            this.button24.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(2, 446);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(32, 18);
            this.button25.TabIndex = 21;
            this.button25.TabStop = false;
            this.button25.Text = "U";
            this.button25.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(2, 427);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(32, 18);
            this.button18.TabIndex = 20;
            this.button18.TabStop = false;
            this.button18.Text = "T";
            this.button18.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(2, 408);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(32, 18);
            this.button19.TabIndex = 19;
            this.button19.TabStop = false;
            this.button19.Text = "S";
            this.button19.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(2, 389);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(32, 18);
            this.button20.TabIndex = 18;
            this.button20.TabStop = false;
            this.button20.Text = "R";
            this.button20.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(2, 368);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(32, 19);
            this.button21.TabIndex = 17;
            this.button21.TabStop = false;
            this.button21.Text = "Q";
            this.button21.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(2, 348);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(32, 18);
            this.button14.TabIndex = 16;
            this.button14.TabStop = false;
            this.button14.Text = "P";
            this.button14.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(2, 327);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(32, 18);
            this.button15.TabIndex = 15;
            this.button15.TabStop = false;
            this.button15.Text = "O";
            this.button15.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(2, 306);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(32, 18);
            this.button16.TabIndex = 14;
            this.button16.TabStop = false;
            this.button16.Text = "N";
            this.button16.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(2, 286);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(32, 18);
            this.button17.TabIndex = 13;
            this.button17.TabStop = false;
            this.button17.Text = "M";
            this.button17.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(2, 265);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(32, 18);
            this.button8.TabIndex = 12;
            this.button8.TabStop = false;
            this.button8.Text = "L";
            this.button8.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(2, 245);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(32, 18);
            this.button9.TabIndex = 11;
            this.button9.TabStop = false;
            this.button9.Text = "K";
            this.button9.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(2, 225);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(32, 18);
            this.button10.TabIndex = 10;
            this.button10.TabStop = false;
            this.button10.Text = "J";
            this.button10.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(2, 205);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(32, 18);
            this.button11.TabIndex = 9;
            this.button11.TabStop = false;
            this.button11.Text = "I";
            this.button11.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(2, 185);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(32, 18);
            this.button12.TabIndex = 8;
            this.button12.TabStop = false;
            this.button12.Text = "H";
            this.button12.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(2, 164);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(32, 18);
            this.button13.TabIndex = 7;
            this.button13.TabStop = false;
            this.button13.Text = "G";
            this.button13.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(2, 143);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(32, 18);
            this.button5.TabIndex = 6;
            this.button5.TabStop = false;
            this.button5.Text = "F";
            this.button5.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(2, 123);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(32, 18);
            this.button6.TabIndex = 5;
            this.button6.TabStop = false;
            this.button6.Text = "E";
            this.button6.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(2, 104);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(32, 18);
            this.button7.TabIndex = 4;
            this.button7.TabStop = false;
            this.button7.Text = "D";
            this.button7.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // btn_C
            // 
            this.btn_C.Location = new System.Drawing.Point(2, 83);
            this.btn_C.Name = "btn_C";
            this.btn_C.Size = new System.Drawing.Size(32, 18);
            this.btn_C.TabIndex = 3;
            this.btn_C.TabStop = false;
            this.btn_C.Text = "C";
            this.btn_C.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // btn_B
            // 
            this.btn_B.Location = new System.Drawing.Point(2, 63);
            this.btn_B.Name = "btn_B";
            this.btn_B.Size = new System.Drawing.Size(32, 18);
            this.btn_B.TabIndex = 2;
            this.btn_B.TabStop = false;
            this.btn_B.Text = "B";
            this.btn_B.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // btn_A
            // 
            this.btn_A.Location = new System.Drawing.Point(2, 43);
            this.btn_A.Name = "btn_A";
            this.btn_A.Size = new System.Drawing.Size(32, 18);
            this.btn_A.TabIndex = 1;
            this.btn_A.TabStop = false;
            this.btn_A.Text = "A";
            this.btn_A.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // btn_123
            // 
            this.btn_123.Location = new System.Drawing.Point(2, 24);
            this.btn_123.Name = "btn_123";
            this.btn_123.Size = new System.Drawing.Size(32, 18);
            this.btn_123.TabIndex = 0;
            this.btn_123.TabStop = false;
            this.btn_123.Text = "123";
            this.btn_123.Click += new System.EventHandler(this.btn_A_Click);
            // 
            // pnl_Find
            // 
            this.pnl_Find.BackColor = System.Drawing.SystemColors.Window;
            this.pnl_Find.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Find.Controls.Add(this.chkClientWithoutDatSet);
            this.pnl_Find.Controls.Add(this.chkNonTaxClient);
            this.pnl_Find.Controls.Add(this.chkTaxClient);
            this.pnl_Find.Controls.Add(this.btn_ClearFilter);
            this.pnl_Find.Controls.Add(this.btn_Filter);
            this.pnl_Find.Controls.Add(this.chklst_Status);
            this.pnl_Find.Controls.Add(this.label1);
            this.pnl_Find.Controls.Add(this.chk_CurrentTaxYear);
            this.pnl_Find.Controls.Add(this.chkClientWithDatSet);
            this.pnl_Find.Controls.Add(this.btn_Clear);
            this.pnl_Find.Controls.Add(this.chk_AdvanceSearch);
            this.pnl_Find.Controls.Add(this.label3);
            this.pnl_Find.Controls.Add(this.chk_Anywhere);
            this.pnl_Find.Controls.Add(this.txt_Find);
            this.pnl_Find.Controls.Add(this.btn_Find);
            this.pnl_Find.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Find.Location = new System.Drawing.Point(0, 32);
            this.pnl_Find.Name = "pnl_Find";
            this.pnl_Find.Size = new System.Drawing.Size(788, 124);
            this.pnl_Find.TabIndex = 2;
            // 
            // chkClientWithoutDatSet
            // 
            this.chkClientWithoutDatSet.Location = new System.Drawing.Point(250, 48);
            this.chkClientWithoutDatSet.Name = "chkClientWithoutDatSet";
            this.chkClientWithoutDatSet.Properties.Caption = "Tax Return Not Created";
            this.chkClientWithoutDatSet.Size = new System.Drawing.Size(151, 19);
            this.chkClientWithoutDatSet.TabIndex = 23;
            this.chkClientWithoutDatSet.CheckStateChanged += new System.EventHandler(this.chkClientWithoutDatSet_CheckStateChanged);
            // 
            // chkNonTaxClient
            // 
            this.chkNonTaxClient.Location = new System.Drawing.Point(347, 69);
            this.chkNonTaxClient.Name = "chkNonTaxClient";
            this.chkNonTaxClient.Properties.Caption = "Non Tax Clients";
            this.chkNonTaxClient.Size = new System.Drawing.Size(125, 19);
            this.chkNonTaxClient.TabIndex = 22;
            this.chkNonTaxClient.CheckStateChanged += new System.EventHandler(this.chkNonTaxClient_CheckStateChanged);
            // 
            // chkTaxClient
            // 
            this.chkTaxClient.Location = new System.Drawing.Point(250, 69);
            this.chkTaxClient.Name = "chkTaxClient";
            this.chkTaxClient.Properties.Caption = "Tax Clients";
            this.chkTaxClient.Size = new System.Drawing.Size(100, 19);
            this.chkTaxClient.TabIndex = 22;
            this.chkTaxClient.CheckStateChanged += new System.EventHandler(this.chkTaxClient_CheckStateChanged);
            // 
            // btn_ClearFilter
            // 
            this.btn_ClearFilter.Location = new System.Drawing.Point(335, 91);
            this.btn_ClearFilter.Name = "btn_ClearFilter";
            this.btn_ClearFilter.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearFilter.TabIndex = 21;
            this.btn_ClearFilter.TabStop = false;
            this.btn_ClearFilter.Text = "Clear Filter";
            this.btn_ClearFilter.Click += new System.EventHandler(this.btn_ClearFilter_Click);
            // 
            // btn_Filter
            // 
            this.btn_Filter.Location = new System.Drawing.Point(252, 91);
            this.btn_Filter.Name = "btn_Filter";
            this.btn_Filter.Size = new System.Drawing.Size(75, 23);
            this.btn_Filter.TabIndex = 20;
            this.btn_Filter.Text = "Filter";
            this.btn_Filter.Click += new System.EventHandler(this.btn_Filter_Click);
            // 
            // chklst_Status
            // 
            this.chklst_Status.CheckOnClick = true;
            this.chklst_Status.Location = new System.Drawing.Point(51, 8);
            this.chklst_Status.Name = "chklst_Status";
            this.chklst_Status.Size = new System.Drawing.Size(195, 105);
            this.chklst_Status.TabIndex = 19;
            this.chklst_Status.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chklst_Status_ItemCheck_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Status";
            // 
            // chk_CurrentTaxYear
            // 
            this.chk_CurrentTaxYear.Location = new System.Drawing.Point(250, 7);
            this.chk_CurrentTaxYear.Name = "chk_CurrentTaxYear";
            this.chk_CurrentTaxYear.Properties.Caption = "Current Tax Year";
            this.chk_CurrentTaxYear.Size = new System.Drawing.Size(125, 19);
            this.chk_CurrentTaxYear.TabIndex = 17;
            this.chk_CurrentTaxYear.CheckStateChanged += new System.EventHandler(this.chk_CurrentTaxYear_CheckStateChanged);
            // 
            // chkClientWithDatSet
            // 
            this.chkClientWithDatSet.Location = new System.Drawing.Point(250, 28);
            this.chkClientWithDatSet.Name = "chkClientWithDatSet";
            this.chkClientWithDatSet.Properties.Caption = "Clients with Tax Year";
            this.chkClientWithDatSet.Size = new System.Drawing.Size(125, 19);
            this.chkClientWithDatSet.TabIndex = 17;
            this.chkClientWithDatSet.CheckStateChanged += new System.EventHandler(this.chkClientWithDatSet_CheckStateChanged);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(706, 33);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.TabIndex = 16;
            this.btn_Clear.TabStop = false;
            this.btn_Clear.Text = "Clear";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click_1);
            // 
            // chk_AdvanceSearch
            // 
            this.chk_AdvanceSearch.EditValue = true;
            this.chk_AdvanceSearch.Location = new System.Drawing.Point(430, 37);
            this.chk_AdvanceSearch.Name = "chk_AdvanceSearch";
            this.chk_AdvanceSearch.Properties.Caption = "Search All Fields";
            this.chk_AdvanceSearch.Size = new System.Drawing.Size(113, 19);
            this.chk_AdvanceSearch.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(391, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Find";
            // 
            // chk_Anywhere
            // 
            this.chk_Anywhere.EditValue = true;
            this.chk_Anywhere.Location = new System.Drawing.Point(549, 37);
            this.chk_Anywhere.Name = "chk_Anywhere";
            this.chk_Anywhere.Properties.Caption = "Search Anywhere in Field";
            this.chk_Anywhere.Size = new System.Drawing.Size(144, 19);
            this.chk_Anywhere.TabIndex = 14;
            // 
            // txt_Find
            // 
            this.txt_Find.EditValue = "";
            this.txt_Find.Location = new System.Drawing.Point(430, 7);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(263, 20);
            this.txt_Find.TabIndex = 10;
            // 
            // btn_Find
            // 
            this.btn_Find.Location = new System.Drawing.Point(706, 4);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(75, 23);
            this.btn_Find.TabIndex = 11;
            this.btn_Find.Text = "Find";
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            // 
            // pnl_Header
            // 
            this.pnl_Header.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnl_Header.Controls.Add(this.lbl_Header);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(788, 32);
            this.pnl_Header.TabIndex = 1;
            // 
            // lbl_Header
            // 
            this.lbl_Header.AutoSize = true;
            this.lbl_Header.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Header.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_Header.Location = new System.Drawing.Point(8, 7);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new System.Drawing.Size(191, 19);
            this.lbl_Header.TabIndex = 0;
            this.lbl_Header.Text = "Clients and Tax Returns";
            // 
            // frm_ClientBrw
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(788, 717);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frm_ClientBrw";
            this.Text = "frmClientBrw";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnl_Grid.ResumeLayout(false);
            this.pnl_Progress.ResumeLayout(false);
            this.pnl_Progress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_FastSearch)).EndInit();
            this.pnl_FastSearch.ResumeLayout(false);
            this.pnl_FastSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FastSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Client)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Icons)).EndInit();
            this.pnl_ClientStatus.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ReturnStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ReturnStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_ClientStatus)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ReturnSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_ReturnSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spn_TaxYear.Properties)).EndInit();
            this.pnl_Right.ResumeLayout(false);
            this.pnl_Find.ResumeLayout(false);
            this.pnl_Find.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkClientWithoutDatSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonTaxClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklst_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CurrentTaxYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClientWithDatSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdvanceSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Anywhere.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).EndInit();
            this.pnl_Header.ResumeLayout(false);
            this.pnl_Header.PerformLayout();
            this.ResumeLayout(false);
        }
        private DevExpress.XtraEditors.SimpleButton btn_123;
        private DevExpress.XtraEditors.SimpleButton btn_A;
        private DevExpress.XtraEditors.SimpleButton btn_B;
        private DevExpress.XtraEditors.SimpleButton btn_C;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_ClearFilter;
        private DevExpress.XtraEditors.SimpleButton btn_Filter;
        private DevExpress.XtraEditors.SimpleButton btn_Find;
        private DevExpress.XtraEditors.SimpleButton btnShowHide;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button10;
        private DevExpress.XtraEditors.SimpleButton button11;
        private DevExpress.XtraEditors.SimpleButton button12;
        private DevExpress.XtraEditors.SimpleButton button13;
        private DevExpress.XtraEditors.SimpleButton button14;
        private DevExpress.XtraEditors.SimpleButton button15;
        private DevExpress.XtraEditors.SimpleButton button16;
        private DevExpress.XtraEditors.SimpleButton button17;
        private DevExpress.XtraEditors.SimpleButton button18;
        private DevExpress.XtraEditors.SimpleButton button19;
        private DevExpress.XtraEditors.SimpleButton button20;
        private DevExpress.XtraEditors.SimpleButton button21;
        private DevExpress.XtraEditors.SimpleButton button22;
        private DevExpress.XtraEditors.SimpleButton button23;
        private DevExpress.XtraEditors.SimpleButton button24;
        private DevExpress.XtraEditors.SimpleButton button25;
        private DevExpress.XtraEditors.SimpleButton button26;
        private DevExpress.XtraEditors.SimpleButton button27;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.SimpleButton button6;
        private DevExpress.XtraEditors.SimpleButton button7;
        private DevExpress.XtraEditors.SimpleButton button8;
        private DevExpress.XtraEditors.SimpleButton button9;
        private DevExpress.XtraCharts.ChartControl chart_ClientStatus;
        private DevExpress.XtraEditors.CheckEdit chk_AdvanceSearch;
        private DevExpress.XtraEditors.CheckEdit chk_Anywhere;
        public DevExpress.XtraEditors.CheckEdit chk_CurrentTaxYear;
        public DevExpress.XtraEditors.CheckEdit chkClientWithDatSet;
        public DevExpress.XtraEditors.CheckEdit chkClientWithoutDatSet;
        public DevExpress.XtraEditors.CheckedListBoxControl chklst_Status;
        public DevExpress.XtraEditors.CheckEdit chkNonTaxClient;
        private DevExpress.XtraEditors.CheckEdit chkTaxClient;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Address;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_BalDue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_BusinessType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CGT1Balance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CGT1Liability;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CGT1Paid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CGT2Balance;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CGT2Liability;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CGT2Paid;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_CheckOut;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_ClientID;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_ClientName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_ClientStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_CurrTaxLib;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_DateFinalised;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Department;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_DriveEntityType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Email;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_EntityType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_FileAs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Image;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_LastAccessedDateTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_LeadStaff;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Manager;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_NotNo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Office;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Partner;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_PeriodFrom;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Phone;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_PPSNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_PrelimTaxPaid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_PrevTaxLib;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_PTAXClient;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_PTaxYearID;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_RowType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_Staff;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_Status;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_SubDate;
        public DevExpress.XtraTreeList.Columns.TreeListColumn col_YearEnd;
        private System.Windows.Forms.ProgressBar CurrentpBar;
        public DevExpress.XtraTreeList.TreeList grd_Client;
        private DevExpress.XtraGrid.GridControl grd_ReturnStatus;
        private DevExpress.XtraGrid.GridControl grd_ReturnSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_ReturnStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_ReturnSummary;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.Utils.ImageCollection ils_Icons;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_Header;
        private System.Windows.Forms.Label lbl_Progress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelControl1;
        private System.Windows.Forms.Panel panelControl2;
        private System.Windows.Forms.Panel panelControl4;
        public System.Windows.Forms.Panel pnl_Body;
        public System.Windows.Forms.Panel pnl_ClientStatus;
        private DevExpress.XtraEditors.PanelControl pnl_FastSearch;
        private System.Windows.Forms.Panel pnl_Find;
        private System.Windows.Forms.Panel pnl_Grid;
        private System.Windows.Forms.Panel pnl_Header;
        private System.Windows.Forms.Panel pnl_Progress;
        private System.Windows.Forms.Panel pnl_Right;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.SpinEdit spn_TaxYear;
        private DevExpress.XtraEditors.TextEdit txt_FastSearch;
        private DevExpress.XtraEditors.TextEdit txt_Find;
    }
}
