/*
 * A modal lookup dialog loads clients, or parent client groups, from SQL Server into a grid and
 * lets the user pick one. Each constructor sets the access flags and fills the shared DataSet
 * dtSet through FetchData or FetchGroupClientData. On OK, Return or double-click, the chosen row's
 * ID, code and name are copied into public properties and DialogResult becomes OK. Find reloads
 * the list and then removes rows that don't match; fast search moves focus to the first row whose
 * Code starts with the typed text. On Load, a preset ClientCodeAndName or ClientCode is turned
 * into an ID and that row is focused, so callers set them before showing the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic; 

namespace Personal_TAX
{
		public class frm_ClientLkpBrw : frm_Master
		{
			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.Label label2;
			private DevExpress.XtraGrid.GridControl rgridctrl_ClientMaster;
			private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientMaster;
			private DevExpress.XtraGrid.Columns.GridColumn gridcol_Id;
			private DevExpress.XtraGrid.Columns.GridColumn gridcol_Code;
			private DevExpress.XtraGrid.Columns.GridColumn gridCol_Name;
			private DevExpress.XtraGrid.Columns.GridColumn gridcol_FileAs;
			private System.Windows.Forms.Label label3;
			private DevExpress.XtraEditors.PanelControl pnl_Centre;
			private DevExpress.XtraEditors.PanelControl pnl_Find;
			private DevExpress.XtraEditors.CheckEdit chk_Anywhere;
			private DevExpress.XtraEditors.TextEdit txt_Find;
			private DevExpress.XtraEditors.SimpleButton btn_Clear;
			private DevExpress.XtraEditors.SimpleButton btn_Find;
			private DevExpress.XtraEditors.SimpleButton btn_Cancel;
			private DevExpress.XtraEditors.SimpleButton btn_OK;
			private DevExpress.XtraEditors.TextEdit txt_SpeedSearch;
			private DevExpress.XtraEditors.PanelControl pnl_SpeedSearch;

			/// <summary>
			/// strClientType stays "", so FetchData filters to ClientType 'Client'.
			/// </summary>
			public frm_ClientLkpBrw()
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				boolAdd = true ;
				boolEdit = true ;
				boolDelete = true ;
				FetchData();
			}

			/// <summary>
			/// ClientType chooses the WHERE filter in FetchData; a value other than "", Client,
			/// Contact or Prospect adds no WHERE, so every client type loads. BeginUpdate/EndUpdate
			/// make the grid repaint once after the load.
			/// </summary>
			public frm_ClientLkpBrw(string ClientType, bool Add, bool Edit, bool Delete )
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				boolAdd = Add ;
				boolEdit = Edit ;
				boolDelete = Delete ;
				strClientType = ClientType ;
				gridViewClientMaster.BeginUpdate() ;				
				FetchData();
				gridViewClientMaster.EndUpdate() ;
			}


			/// <summary>
			/// The string argument is not read; all three flags are cleared and the default Client
			/// list is loaded.
			/// </summary>
			public frm_ClientLkpBrw(string SetAccess)
			{
				InitializeComponent();
				boolAdd = false ;
				boolEdit = false ;
				boolDelete = false ;
				gridViewClientMaster.BeginUpdate() ;				
				FetchData();
				gridViewClientMaster.EndUpdate() ;
			}


			/// <summary>
			/// Any call sets boolGroup, whatever the argument, so later Find and Clear reload
			/// groups rather than clients.
			/// </summary>
			public frm_ClientLkpBrw(bool Group)
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				boolAdd = false ;
				boolEdit = false ;
				boolDelete = false ;
				boolGroup = true ;
				gridViewClientMaster.BeginUpdate() ;				
				FetchGroupClientData();
				gridViewClientMaster.EndUpdate() ;
			}

			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}

			#region Windows Form Designer generated code
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
				this.ClientRepos = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
				this.pnl_Centre = new DevExpress.XtraEditors.PanelControl();
				this.pnl_SpeedSearch = new DevExpress.XtraEditors.PanelControl();
				this.txt_SpeedSearch = new DevExpress.XtraEditors.TextEdit();
				this.label3 = new System.Windows.Forms.Label();
				this.rgridctrl_ClientMaster = new DevExpress.XtraGrid.GridControl();
				this.gridViewClientMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
				this.gridcol_Id = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridcol_Code = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridCol_Name = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridcol_FileAs = new DevExpress.XtraGrid.Columns.GridColumn();
				this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
				this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
				this.pnl_Find = new DevExpress.XtraEditors.PanelControl();
				this.chk_Anywhere = new DevExpress.XtraEditors.CheckEdit();
				this.label2 = new System.Windows.Forms.Label();
				this.txt_Find = new DevExpress.XtraEditors.TextEdit();
				this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
				this.btn_Find = new DevExpress.XtraEditors.SimpleButton();
				((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.pnl_Centre)).BeginInit();
				this.pnl_Centre.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.pnl_SpeedSearch)).BeginInit();
				this.pnl_SpeedSearch.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.txt_SpeedSearch.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.rgridctrl_ClientMaster)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.gridViewClientMaster)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.pnl_Find)).BeginInit();
				this.pnl_Find.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.chk_Anywhere.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).BeginInit();
				this.SuspendLayout();
				// 
				// repositoryItemTextEdit1
				// 
				this.repositoryItemTextEdit1.AllowFocused = false;
				this.repositoryItemTextEdit1.AutoHeight = false;
				this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
				// 
				// ClientRepos
				// 
				this.ClientRepos.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
					this.repositoryItemTextEdit1});
				// 
				// pnl_Centre
				// 
				this.pnl_Centre.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
				this.pnl_Centre.Appearance.BackColor2 = System.Drawing.Color.FromArgb(240, 240, 240);
				this.pnl_Centre.Appearance.Options.UseBackColor = true;
				this.pnl_Centre.Controls.Add(this.pnl_SpeedSearch);
				this.pnl_Centre.Controls.Add(this.rgridctrl_ClientMaster);
				this.pnl_Centre.Controls.Add(this.btn_Cancel);
				this.pnl_Centre.Controls.Add(this.btn_OK);
				this.pnl_Centre.Controls.Add(this.pnl_Find);
				this.pnl_Centre.Dock = System.Windows.Forms.DockStyle.Fill;
				this.pnl_Centre.Location = new System.Drawing.Point(0, 0);
				this.pnl_Centre.Name = "pnl_Centre";
				this.pnl_Centre.Size = new System.Drawing.Size(450, 401);
				this.pnl_Centre.TabIndex = 12;
				// 
				// pnl_SpeedSearch
				// 
				this.pnl_SpeedSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(38, 143, 230);
				this.pnl_SpeedSearch.Appearance.Options.UseBackColor = true;
				this.pnl_SpeedSearch.Controls.Add(this.txt_SpeedSearch);
				this.pnl_SpeedSearch.Controls.Add(this.label3);
				this.pnl_SpeedSearch.Location = new System.Drawing.Point(64, 152);
				this.pnl_SpeedSearch.Name = "pnl_SpeedSearch";
				this.pnl_SpeedSearch.Size = new System.Drawing.Size(180, 64);
				this.pnl_SpeedSearch.TabIndex = 16;
				this.pnl_SpeedSearch.Visible = false;
				// 
				// txt_SpeedSearch
				// 
				this.txt_SpeedSearch.EditValue = "";
				this.txt_SpeedSearch.Location = new System.Drawing.Point(9, 32);
				this.txt_SpeedSearch.Name = "txt_SpeedSearch";
				this.txt_SpeedSearch.Size = new System.Drawing.Size(161, 20);
				this.txt_SpeedSearch.TabIndex = 8;
				this.txt_SpeedSearch.TextChanged += new System.EventHandler(this.txt_SpeedSearch_TextChanged);
				this.txt_SpeedSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_SpeedSearch_KeyDown);
				this.txt_SpeedSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_SpeedSearch_KeyUp);
				this.txt_SpeedSearch.Leave += new System.EventHandler(this.txt_SpeedSearch_Leave);
				// 
				// label3
				// 
				this.label3.AutoSize = true;
				this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.label3.ForeColor = System.Drawing.Color.White;
				this.label3.Location = new System.Drawing.Point(57, 4);
				this.label3.Name = "label3";
				this.label3.Size = new System.Drawing.Size(71, 14);
				this.label3.TabIndex = 1;
				this.label3.Text = "Fast Search";
				// 
				// rgridctrl_ClientMaster
				// 
				this.rgridctrl_ClientMaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.rgridctrl_ClientMaster.Location = new System.Drawing.Point(9, 85);
				this.rgridctrl_ClientMaster.MainView = this.gridViewClientMaster;
				this.rgridctrl_ClientMaster.Name = "rgridctrl_ClientMaster";
				this.rgridctrl_ClientMaster.Size = new System.Drawing.Size(430, 278);
				this.rgridctrl_ClientMaster.TabIndex = 15;
				this.rgridctrl_ClientMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
					this.gridViewClientMaster});
				this.rgridctrl_ClientMaster.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.rgridctrl_ClientMaster_ProcessGridKey);
				this.rgridctrl_ClientMaster.DoubleClick += new System.EventHandler(this.rgridctrl_ClientMaster_DoubleClick);
				this.rgridctrl_ClientMaster.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rgridctrl_ClientMaster_KeyPress);
				// 
				// gridViewClientMaster
				// 
				this.gridViewClientMaster.Appearance.DetailTip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.DetailTip.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.Empty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.Empty.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.EvenRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.EvenRow.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.FilterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.FilterPanel.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
				this.gridViewClientMaster.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
				this.gridViewClientMaster.Appearance.FocusedCell.Options.UseBackColor = true;
				this.gridViewClientMaster.Appearance.FocusedCell.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.FocusedCell.Options.UseForeColor = true;
				this.gridViewClientMaster.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.Highlight;
				this.gridViewClientMaster.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.FocusedRow.ForeColor = System.Drawing.SystemColors.HighlightText;
				this.gridViewClientMaster.Appearance.FocusedRow.Options.UseBackColor = true;
				this.gridViewClientMaster.Appearance.FocusedRow.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.FocusedRow.Options.UseForeColor = true;
				this.gridViewClientMaster.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.FooterPanel.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.GroupButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.GroupButton.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.GroupFooter.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.GroupPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.GroupPanel.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.GroupRow.BackColor = System.Drawing.SystemColors.ControlLight;
				this.gridViewClientMaster.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.GroupRow.ForeColor = System.Drawing.SystemColors.WindowText;
				this.gridViewClientMaster.Appearance.GroupRow.Options.UseBackColor = true;
				this.gridViewClientMaster.Appearance.GroupRow.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.GroupRow.Options.UseForeColor = true;
				this.gridViewClientMaster.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.HeaderPanel.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.HeaderPanel.Options.UseTextOptions = true;
				this.gridViewClientMaster.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.gridViewClientMaster.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
				this.gridViewClientMaster.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
				this.gridViewClientMaster.Appearance.HideSelectionRow.Options.UseBackColor = true;
				this.gridViewClientMaster.Appearance.HideSelectionRow.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.HideSelectionRow.Options.UseForeColor = true;
				this.gridViewClientMaster.Appearance.HorzLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.HorzLine.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.OddRow.BackColor = System.Drawing.Color.LightSalmon;
				this.gridViewClientMaster.Appearance.OddRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.OddRow.Options.UseBackColor = true;
				this.gridViewClientMaster.Appearance.OddRow.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.Preview.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.Row.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.SelectedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.SelectedRow.Options.UseFont = true;
				this.gridViewClientMaster.Appearance.VertLine.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.gridViewClientMaster.Appearance.VertLine.Options.UseFont = true;
				this.gridViewClientMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
					this.gridcol_Id,
					this.gridcol_Code,
					this.gridCol_Name,
					this.gridcol_FileAs});
				this.gridViewClientMaster.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
				this.gridViewClientMaster.GridControl = this.rgridctrl_ClientMaster;
				this.gridViewClientMaster.Name = "gridViewClientMaster";
				this.gridViewClientMaster.OptionsBehavior.AutoSelectAllInEditor = false;
				this.gridViewClientMaster.OptionsBehavior.AutoUpdateTotalSummary = false;
				this.gridViewClientMaster.OptionsBehavior.Editable = false;
				this.gridViewClientMaster.OptionsBehavior.KeepGroupExpandedOnSorting = false;
				this.gridViewClientMaster.OptionsDetail.AllowZoomDetail = false;
				this.gridViewClientMaster.OptionsDetail.EnableDetailToolTip = true;
				this.gridViewClientMaster.OptionsDetail.EnableMasterViewMode = false;
				this.gridViewClientMaster.OptionsMenu.EnableColumnMenu = false;
				this.gridViewClientMaster.OptionsMenu.EnableFooterMenu = false;
				this.gridViewClientMaster.OptionsMenu.EnableGroupPanelMenu = false;
				this.gridViewClientMaster.OptionsNavigation.AutoMoveRowFocus = false;
				this.gridViewClientMaster.OptionsNavigation.UseTabKey = false;
				this.gridViewClientMaster.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
				this.gridViewClientMaster.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
				this.gridViewClientMaster.OptionsView.ShowGroupPanel = false;
				this.gridViewClientMaster.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
				this.gridViewClientMaster.OptionsView.ShowIndicator = false;
				// 
				// gridcol_Id
				// 
				this.gridcol_Id.Caption = "gridcol_Id";
				this.gridcol_Id.FieldName = "ID";
				this.gridcol_Id.Name = "gridcol_Id";
				this.gridcol_Id.OptionsColumn.AllowFocus = false;
				this.gridcol_Id.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
				this.gridcol_Id.OptionsColumn.AllowMove = false;
				this.gridcol_Id.OptionsColumn.AllowSize = false;
				this.gridcol_Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				this.gridcol_Id.OptionsColumn.ShowInCustomizationForm = false;
				this.gridcol_Id.OptionsFilter.AllowFilter = false;
				// 
				// gridcol_Code
				// 
				this.gridcol_Code.Caption = "Code";
				this.gridcol_Code.FieldName = "Code";
				this.gridcol_Code.Name = "gridcol_Code";
				this.gridcol_Code.OptionsFilter.AllowFilter = false;
				this.gridcol_Code.Visible = true;
				this.gridcol_Code.VisibleIndex = 0;
				this.gridcol_Code.Width = 90;
				// 
				// gridCol_Name
				// 
				this.gridCol_Name.Caption = "Name";
				this.gridCol_Name.FieldName = "Name";
				this.gridCol_Name.Name = "gridCol_Name";
				this.gridCol_Name.OptionsFilter.AllowFilter = false;
				this.gridCol_Name.Visible = true;
				this.gridCol_Name.VisibleIndex = 1;
				this.gridCol_Name.Width = 224;
				// 
				// gridcol_FileAs
				// 
				this.gridcol_FileAs.Caption = "Name (File As)";
				this.gridcol_FileAs.FieldName = "FileAs";
				this.gridcol_FileAs.Name = "gridcol_FileAs";
				this.gridcol_FileAs.OptionsColumn.AllowFocus = false;
				this.gridcol_FileAs.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
				this.gridcol_FileAs.OptionsColumn.AllowMove = false;
				this.gridcol_FileAs.OptionsColumn.AllowSize = false;
				this.gridcol_FileAs.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				this.gridcol_FileAs.OptionsColumn.ShowInCustomizationForm = false;
				this.gridcol_FileAs.OptionsFilter.AllowFilter = false;
				this.gridcol_FileAs.Width = 224;
				// 
				// btn_Cancel
				// 
				this.btn_Cancel.Location = new System.Drawing.Point(364, 370);
				this.btn_Cancel.Name = "btn_Cancel";
				this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
				this.btn_Cancel.TabIndex = 14;
				this.btn_Cancel.Text = "&Cancel";
				this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
				// 
				// btn_OK
				// 
				this.btn_OK.Location = new System.Drawing.Point(282, 370);
				this.btn_OK.Name = "btn_OK";
				this.btn_OK.Size = new System.Drawing.Size(75, 25);
				this.btn_OK.TabIndex = 13;
				this.btn_OK.Text = "&OK";
				this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click_1);
				// 
				// pnl_Find
				// 
				this.pnl_Find.Appearance.BackColor = System.Drawing.Color.White;
				this.pnl_Find.Appearance.Options.UseBackColor = true;
				this.pnl_Find.Controls.Add(this.chk_Anywhere);
				this.pnl_Find.Controls.Add(this.label2);
				this.pnl_Find.Controls.Add(this.txt_Find);
				this.pnl_Find.Controls.Add(this.btn_Clear);
				this.pnl_Find.Controls.Add(this.btn_Find);
				this.pnl_Find.Dock = System.Windows.Forms.DockStyle.Top;
				this.pnl_Find.Location = new System.Drawing.Point(2, 2);
				this.pnl_Find.Name = "pnl_Find";
				this.pnl_Find.Size = new System.Drawing.Size(446, 75);
				this.pnl_Find.TabIndex = 12;
				// 
				// chk_Anywhere
				// 
				this.chk_Anywhere.Location = new System.Drawing.Point(58, 42);
				this.chk_Anywhere.Name = "chk_Anywhere";
				this.chk_Anywhere.Properties.Caption = "Search Anywhere in Field";
				this.chk_Anywhere.Size = new System.Drawing.Size(144, 19);
				this.chk_Anywhere.TabIndex = 11;
				// 
				// label2
				// 
				this.label2.AutoSize = true;
				this.label2.BackColor = System.Drawing.Color.Transparent;
				this.label2.Location = new System.Drawing.Point(7, 12);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(27, 13);
				this.label2.TabIndex = 10;
				this.label2.Text = "Find";
				// 
				// txt_Find
				// 
				this.txt_Find.EditValue = "";
				this.txt_Find.Location = new System.Drawing.Point(61, 10);
				this.txt_Find.Name = "txt_Find";
				this.txt_Find.Size = new System.Drawing.Size(291, 20);
				this.txt_Find.TabIndex = 7;
				this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
				// 
				// btn_Clear
				// 
				this.btn_Clear.Location = new System.Drawing.Point(364, 42);
				this.btn_Clear.Name = "btn_Clear";
				this.btn_Clear.Size = new System.Drawing.Size(75, 25);
				this.btn_Clear.TabIndex = 9;
				this.btn_Clear.Text = "Clear";
				this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
				// 
				// btn_Find
				// 
				this.btn_Find.Location = new System.Drawing.Point(364, 10);
				this.btn_Find.Name = "btn_Find";
				this.btn_Find.Size = new System.Drawing.Size(75, 25);
				this.btn_Find.TabIndex = 8;
				this.btn_Find.Text = "Find";
				this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
				// 
				// frm_ClientLkpBrw
				// 
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
				this.ClientSize = new System.Drawing.Size(450, 401);
				this.Controls.Add(this.pnl_Centre);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MaximumSize = new System.Drawing.Size(466, 440);
				this.MinimizeBox = false;
				this.MinimumSize = new System.Drawing.Size(466, 440);
				this.Name = "frm_ClientLkpBrw";
				this.Text = "frm_ClientLkpBrw";
				this.Closed += new System.EventHandler(this.frm_ClientLkpBrw_Closed);
				this.Load += new System.EventHandler(this.frm_ClientLkpBrw_Load);
				this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_ClientLkpBrw_KeyDown);
				this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frm_ClientLkpBrw_KeyPress);
				((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.pnl_Centre)).EndInit();
				this.pnl_Centre.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.pnl_SpeedSearch)).EndInit();
				this.pnl_SpeedSearch.ResumeLayout(false);
				this.pnl_SpeedSearch.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.txt_SpeedSearch.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.rgridctrl_ClientMaster)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.gridViewClientMaster)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.pnl_Find)).EndInit();
				this.pnl_Find.ResumeLayout(false);
				this.pnl_Find.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.chk_Anywhere.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).EndInit();
				this.ResumeLayout(false);
			}
			#endregion

			#region Variables

				private int intCodeId;
				private string strClientType = "";
				private string StrCode = "";
				private string strName = "";
				/// <summary>
				/// Serves as both input, read on Load to preselect a row, and output, written by
				/// ReturnValue.
				/// </summary>
				private string strCodeAndName = "";
				private bool boolAdd = true ;
				private bool boolEdit = true ;
				private bool boolDelete = true ;
				public Boolean boolRemoveCommTab = false ;
                private SqlConnection sqlConn;
				private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
				private DevExpress.XtraEditors.Repository.PersistentRepository ClientRepos;
				/// <summary>
				/// One DataSet for the form's lifetime; table 0 is the grid's data source and is
				/// refilled in place on each reload.
				/// </summary>
				private DataSet dtSet = new DataSet();

			#endregion Variables

			#region Properties
				public int ClientId
				{
					get { return intCodeId; }
					set { intCodeId = value; }
				}
				public string ClientCode
				{
					get { return StrCode; }
					set { StrCode = value; }
				}
				public string ClientName
				{
					get { return strName; }
					set { strName = value; }
				}		
			
				public string ClientCodeAndName
				{
					get { return strCodeAndName; }
					set { strCodeAndName = value; }
				}				

				/// <summary>
				/// Write-only; each fetch assigns BriteRel.Conn here before building its command.
				/// </summary>
				private SqlConnection Connection
				{
					set
					{
						sqlConn = value;
					}
				}
				#endregion Properties
			#region Set Access
				public void SetAccess ( bool Add, bool Edit, bool Delete )
				{
					boolAdd = Add ;
					boolEdit = Edit ;
					boolDelete = Delete ;
				}
				#endregion Set Access
			#region Fetch Data
			private void FetchData()
			{
				System.Windows.Forms.Cursor.Current=Cursors.WaitCursor ; 
				this.Text = "Select Client" ;
				// Fill adds rows to the existing table, so clearing first keeps a reload from
				// appending a second copy of every client.
				if ( dtSet.Tables.Count > 0 )
				{
					dtSet.Tables[0].Rows.Clear() ;
				}				
                Connection = BriteRel.Conn ;
                // An open connection is closed so Fill opens and closes it itself.
                if(sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }
				SqlDataAdapter sqlDA = new SqlDataAdapter() ;
                string strSQL = "SELECT C.ID, C.AddrID1 as AddrID, C.Code, N.Name, C.FileAs FROM Client C " ;
                strSQL += "Inner Join Name N ON C.NameID = N.ID " ;
				// An empty type and "Client" give the same filter.
				if (strClientType == "")
				{
					strSQL += "WHERE C.ClientType = 'Client' " ; 
				}
				else if (strClientType == "Client")
				{
					strSQL += "WHERE C.ClientType = 'Client' " ; 
				}
				else if (strClientType == "Contact")
				{
					strSQL += "WHERE C.ClientType = 'Contact' " ; 
				}
				else if (strClientType == "Prospect")
				{
					strSQL += "WHERE C.ClientType = 'Prospect' " ; 
				}
				strSQL += "ORDER BY C.Code, N.Name" ;
				sqlDA.SelectCommand = new SqlCommand(strSQL,sqlConn) ;
				
				try
				{
					sqlDA.Fill(dtSet);
					rgridctrl_ClientMaster.DataSource=dtSet.Tables[0];

				} 
				catch (SqlException SQLexc)
				{	
					System.Windows.Forms.Cursor.Current=Cursors.Default ;
					RelateMessage.ShowException("Open Client Record" ,SQLexc.Message);
				}
				finally
				{		
					sqlConn.Close();
                    sqlDA.Dispose() ;
					System.Windows.Forms.Cursor.Current=Cursors.Default ;
				}
			}
			private bool boolGroup ;
			/// <summary>
			/// Returns each distinct parent client that has at least one child with a different ID
			/// and a non-empty Code. The columns are ID, AddrID, Code and Name, with no FileAs.
			/// </summary>
			private void FetchGroupClientData()
			{
				System.Windows.Forms.Cursor.Current=Cursors.WaitCursor ; 
				this.Text = "Select Client Group" ;
				if ( dtSet.Tables.Count > 0 )
				{
					dtSet.Tables[0].Rows.Clear() ;
				}				
                Connection = BriteRel.Conn ;
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }
				SqlDataAdapter sqlDA = new SqlDataAdapter() ;
                string strSQL = "SELECT distinct PC.ID, PC.AddrID1 as AddrID, PC.Code, N.Name FROM Client C " ;
				strSQL +="Inner Join Client PC ON PC.ID = C.ParentID ";
				strSQL +="Inner Join Name N ON PC.NameID = N.ID " ;
				strSQL +="and PC.ID!=C.ID and C.Code !='' ";
				strSQL += "ORDER BY PC.Code, N.Name" ;
				sqlDA.SelectCommand = new SqlCommand(strSQL,sqlConn) ;
				
				try
				{
					sqlDA.Fill(dtSet);
					rgridctrl_ClientMaster.DataSource=dtSet.Tables[0];
				} 
				catch (SqlException SQLexc)
				{	
					System.Windows.Forms.Cursor.Current=Cursors.Default ;
					RelateMessage.ShowException("Open Client Record" ,SQLexc.Message);
				}
				finally
				{		
					sqlConn.Close();
                    sqlDA.Dispose() ;
					System.Windows.Forms.Cursor.Current=Cursors.Default ;
				}
			}
			#endregion Fetch Data
			#region Return Value
			/// <summary>
			/// Outputs are reset first, so a missing selection never returns a previous client. A
			/// negative handle or an empty grid leaves ClientId at 0, yet DialogResult still
			/// becomes OK.
			/// </summary>
			private void ReturnValue()
			{
				ClientId = 0 ;
				ClientCode = "" ;
				ClientName = "" ;
				ClientCodeAndName = "" ;
				
				if (gridViewClientMaster.FocusedRowHandle >= 0 && gridViewClientMaster.RowCount > 0)
				{
					ClientId = System.Convert.ToInt32(gridViewClientMaster.GetRowCellValue(gridViewClientMaster.FocusedRowHandle,this.gridcol_Id).ToString());
					ClientCode = gridViewClientMaster.GetRowCellValue(gridViewClientMaster.FocusedRowHandle,this.gridcol_Code).ToString();
					// A failure reading the name is swallowed and leaves ClientName empty.
					try
					{
						ClientName = gridViewClientMaster.GetRowCellValue(gridViewClientMaster.FocusedRowHandle,this.gridCol_Name).ToString();
					}
					catch {}
					try
					{
						// Example: Code "AB01 " and Name "Smith" give "AB01    Smith", with four
						// spaces. This is the same combined form that Load passes to
						// GetCodeDescID.
						ClientCodeAndName = ClientCode.Trim() + "    " + ClientName.Trim() ;
					}
					catch{}
				}
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			#endregion Return Value

			#region Gridview Events
            private void rgridctrl_ClientMaster_DoubleClick(object sender, System.EventArgs e)
			{
                ReturnValue();
			}
			#endregion Gridview Events

			#region - Button Events -
			private void btn_OK_Click_1(object sender, System.EventArgs e)
			{
				ReturnValue();
			}
			/// <summary>
			/// The properties are not reset here, so any values preset by the caller remain.
			/// </summary>
			private void btn_Cancel_Click(object sender, System.EventArgs e)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
            #endregion - Button Events -

            /// <summary>
            /// Saved dimensions are restored first; then the combined code-and-name takes
            /// precedence over the code alone when choosing the row to preselect.
            /// </summary>
            private void frm_ClientLkpBrw_Load(object sender, System.EventArgs e)
            {
                pnl_Find.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pnl_Centre.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                SaveFrmDimensions objFormDimSaver = new SaveFrmDimensions();
                objFormDimSaver.GetParameters(this);
                
                if(ClientCodeAndName.Trim() != "")
				{
					int intUniqueID ;
					intUniqueID= RelateFunctions.GetCodeDescID("Client", "Code","Name",ClientCodeAndName);									
					if(intUniqueID > 0)
					{
						SelectRow(intUniqueID) ;
					}
				}
				else if(ClientCode.Trim() != "")
				{
					int intUniqueID ;
					intUniqueID= RelateFunctions.GetID("Client", "Code",ClientCode);
					if(intUniqueID > 0)
					{
						SelectRow(intUniqueID) ;
					}
				}
            }

            /// <summary>
            /// Pairs with GetParameters in Load, so the next open restores this size and position.
            /// </summary>
            private void frm_ClientLkpBrw_Closed(object sender, System.EventArgs e)
            {
                SaveFrmDimensions objFormDimSaver = new SaveFrmDimensions();
                objFormDimSaver.SaveParameters(this);
            }

            private void txt_Find_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
            {
                if(e.KeyData == Keys.Return)
				{
					FindRoutine();
				}
            }

            private void btn_Find_Click(object sender, System.EventArgs e)
			{
				FindRoutine();
			}

			/// <summary>
			/// Filtering is destructive: the full list is reloaded, then non-matching rows are
			/// deleted from table 0, so each search starts from every row and not from the last
			/// result.
			/// </summary>
			private void FindRoutine()
			{
				gridViewClientMaster.BeginUpdate() ;
				if(boolGroup == true)
				{
					FetchGroupClientData() ;
				}
				else
				{
					FetchData() ;
				}
				// An empty Find box leaves the freshly loaded full list.
				if(txt_Find.Text.Trim() == "")
				{
					gridViewClientMaster.EndUpdate() ;
					return ;
				}
				System.Data.DataRowCollection rows = dtSet.Tables[0].Rows ;
				bool boolFound = false  ;
				string strValue = "" ;
				int intNumCols = 0 ;
				// The column scan starts at index 2, skipping ID and AddrID, which the SELECTs put
				// first. It then covers Code, Name and FileAs for clients, and Code and Name for
				// groups.
				intNumCols = (dtSet.Tables[0].Columns.Count - 1) ;
				for(int i = 0; i<= rows.Count-1 ; i++)
				{
					System.Data.DataRow dr = rows[i];
					boolFound = false ;
					strValue = "" ;
					for(int j = 2; j<= intNumCols ; j++)
					{											
						strValue = dr[j].ToString().Trim().ToUpper() ;
						// Matching is case-insensitive on trimmed text. Example: "sm" matches Name
						// "SMITH J" as a prefix; "JOHN SMITH" matches only with Search Anywhere
						// checked.
						if(chk_Anywhere.Checked)
						{
							if(strValue.IndexOf(txt_Find.Text.Trim().ToUpper()) < 0)
							{
								continue ;
							}
							boolFound = true ;
							break ;
						}
						else
						{
							if(strValue.StartsWith(txt_Find.Text.Trim().ToUpper()))
							{
								boolFound = true ;
								break ;
							}
						}
					}
					if(boolFound == false)
					{
						// Rows filled by the adapter are unchanged, so Delete only marks them and
						// the indexes of later rows stay valid during the loop. AcceptChanges then
						// removes the marked rows from the bound table.
						rows[i].Delete() ;
					}
				}
				dtSet.Tables[0].AcceptChanges() ;
				gridViewClientMaster.EndUpdate() ;
			}

			/// <summary>
			/// Unlike FindRoutine, this reload is not wrapped in BeginUpdate/EndUpdate.
			/// </summary>
			private void btn_Clear_Click(object sender, System.EventArgs e)
			{
				txt_Find.Text = "" ;
				if(boolGroup == true)
				{
					FetchGroupClientData() ;
				}
				else
				{
					FetchData() ;
				}
			}

			/// <summary>
			/// Inside the grid, Return selects the focused row and Escape cancels.
			/// </summary>
			private void rgridctrl_ClientMaster_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if(e.KeyData == Keys.Return)
				{
					ReturnValue(); 
				}
				if(e.KeyData == Keys.Escape)
				{
					this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				}
			}

			private void frm_ClientLkpBrw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				#region Common Form Key Overrides for SimpleLkpBrw - DO NOT TOUCH !!!!!
				// Controls are matched by runtime type name. Return outside the grid moves to the
				// next control like Tab, and Down/Up act as Tab/Shift-Tab except in combo boxes,
				// checked lists and the grid, where the arrows keep their own meaning.
				if(e.KeyData == Keys.Return && this.ActiveControl.GetType().Name != "GridControl")
				{
					this.ProcessTabKey(true) ;	
				}
				if(this.ActiveControl.GetType().Name != "ComboBox" && this.ActiveControl.GetType().Name != "CheckedListBox" && this.ActiveControl.GetType().Name != "GridControl")
				{
					if(e.KeyData == Keys.Down) 
					{
						this.ProcessTabKey(true) ;	
					}
					if(e.KeyData == Keys.Up) 
					{
						this.ProcessTabKey(false) ;	
					}
				}
				if(e.KeyData == Keys.Escape)
				{
					this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				}
				#endregion Common Form Key Overrides - DO NOT TOUCH !!!!!
			}

            /// <summary>
            /// Walks row handles 0 to RowCount-1 and focuses the first whose ID column equals the
            /// given value; with no match, the focus is left where it was.
            /// </summary>
            private void SelectRow(int intUniqueID) {

				int RowCount = gridViewClientMaster.RowCount; ;
				for (int Row=0; Row<RowCount; Row++) 
				{
					if(System.Convert.ToInt32(gridViewClientMaster.GetDataRow(Row)["ID"].ToString()) == intUniqueID  )
					{
						gridViewClientMaster.FocusedRowHandle = Row;
						break;
					}
				}
			}
			/// <summary>
			/// Return or Escape closes the fast-search panel and hands the focus back to the grid.
			/// Restoring KeyPreview lets the form's key handling resume.
			/// </summary>
			private void txt_SpeedSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if(e.KeyData == Keys.Return || e.KeyData == Keys.Escape) 
				{
								pnl_SpeedSearch.Visible = false ;
								KeyPreview = true ;
								this.ActiveControl = rgridctrl_ClientMaster ;
				}
			
			}
			private void txt_SpeedSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
			{
				SpeedSearchRoutine() ;
			}

			/// <summary>
			/// Leaving the box by mouse or Tab also hides the panel and restores KeyPreview.
			/// </summary>
			private void txt_SpeedSearch_Leave(object sender, System.EventArgs e)
			{
				pnl_SpeedSearch.Visible = false ;
				KeyPreview = true ;
			}

			private void txt_SpeedSearch_TextChanged(object sender, System.EventArgs e)
			{
				SpeedSearchRoutine() ;
			}

			/// <summary>
			/// Only a visible column is tested. The row is focused when its display text starts
			/// with the trimmed fast-search text, ignoring case.
			/// </summary>
			private bool SetFocussedColumn(int Row, DevExpress.XtraGrid.Columns.GridColumn gc)
			{
				if(gc.VisibleIndex > -1 && gridViewClientMaster.GetRowCellDisplayText(Row,gc).ToUpper().StartsWith(this.txt_SpeedSearch.Text.Trim().ToUpper()) == true )
				{
					gridViewClientMaster.FocusedRowHandle = Row;
					return true ;
				}
				return false ;
			}
			/// <summary>
			/// Linear scan from the top that stops at the first row whose Code matches; with no
			/// match, the focus stays put. Both TextChanged and KeyUp call this, so it can run
			/// twice per keystroke.
			/// </summary>
			private void SpeedSearchRoutine()
			{
				int ignoreKey = gridViewClientMaster.FocusedRowHandle ;
				int Row = 0 ;
				while(Row <= gridViewClientMaster.RowCount - 1)
				{
					if(gridcol_Code.VisibleIndex  >  -1)
					{
						if(SetFocussedColumn(Row, gridcol_Code) == true)
						{
							int style  = gridViewClientMaster.FocusedRowHandle ;
							break ;
						}
					}
					Row +=1;
				}
				if(gridViewClientMaster.FocusedRowHandle == ignoreKey)
				{
					int style  = gridViewClientMaster.FocusedRowHandle ;
				}
			}

			private void frm_ClientLkpBrw_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
			{
				return ;
			}

			/// <summary>
			/// Character codes 48 to 254 (digits, letters and most symbols, but not space or the
			/// punctuation below '0') open the fast-search box, seeded with that character.
			/// KeyPreview is switched off so the form's KeyDown tabbing doesn't take the keys typed
			/// into the box.
			/// </summary>
			private void rgridctrl_ClientMaster_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
			{
				if((int)e.KeyChar > 47 && (int)e.KeyChar < 255 && this.ActiveControl != this.txt_Find)
				{
					this.pnl_SpeedSearch.Visible = true ;
					this.ActiveControl = txt_SpeedSearch ;
					txt_SpeedSearch.Focus() ;
					this.txt_SpeedSearch.Text = e.KeyChar.ToString() ;
					// The caret goes after the seeded character so the next keystroke appends
					// rather than replaces.
					this.txt_SpeedSearch.Select(1,1) ;
					KeyPreview = false ;
					if(System.Convert.ToByte(e.KeyChar) == 13)
					{
						pnl_SpeedSearch.Visible = false ;
						this.ActiveControl = rgridctrl_ClientMaster ;
						KeyPreview = true ;
					}
				}
			}

	}
}
