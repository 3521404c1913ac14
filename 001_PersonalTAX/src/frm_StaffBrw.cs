/*
 * Shows staff records in a read-only DevExpress grid and opens the staff dialog for adding,
 * editing or a named page. Every refresh runs through GetData. GetData reloads the shared Staff
 * object and binds a fresh DataTable to the grid. When the find panel is open, GetData also
 * deletes the rows that fail the text or tax-user filters. The same Staff object carries the ID,
 * LastChangedBy and address IDs into the dialog, the record lock and the delete. The fast-search
 * box only moves the grid focus; the find panel removes rows from the bound table.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Personal_TAX
{
    /// <summary>
    /// Form that browses staff records. It owns the grid, the find panel, the fast-search box and
    /// the column-menu extensions, and hands editing to frm_StaffDlg.
    /// </summary>
    public class frm_StaffBrw : frm_Master
    {
        // Forms Globals
        public Panel pnl_Body;
        /// <summary>
        /// Grid row handle used by GetID. EditStaff, OpenOnePage and DeleteStaff set it from
        /// FocusedRowHandle just before calling GetID. DeleteStaff also uses it afterwards to place
        /// the focus again.
        /// </summary>
        public int intRownum = 0;
        /// <summary>
        /// Its height doubles as the "find active" flag: GetData and GetDataWithoutSigningRefresh
        /// apply FindRoutine and FindTaxUser only while the height is above zero.
        /// </summary>
        public Panel pnl_Find;

        /// <summary>
        /// Skin name from the constructor. It is applied to this form's grid and passed on to every
        /// frm_StaffDlg that OpenDlg creates.
        /// </summary>
        string strSkinName = "";

        // System Objects
        CheckEdit chk_AdvanceSearch;
        CheckEdit chk_Anywhere;

        Label lbl_Find;
        private Panel pnl_Grid;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A single static DefaultLookAndFeel shared by every instance of this form, so each new
        /// instance sets its skin again.
        /// </summary>
        private static DefaultLookAndFeel objLookAndFeel1 = new DefaultLookAndFeel();


        // Data Objects
        Staff objStaffData;
        private ImageList ils_Settings;
        /// <summary>
        /// Its DataSource is replaced with dtSet on each GetData; the view keeps its own column
        /// layout across rebinds.
        /// </summary>
        public GridControl grd_Staff;
        public GridView gvw_Staff;
        GridColumn colPhone1;
        /// <summary>
        /// Hidden key column: GetID and DeleteStaff read it by row handle, and SelectRow reads the
        /// same "ID" field from the DataRow.
        /// </summary>
        public GridColumn colID;
        /// <summary>
        /// Hidden column whose value DeleteStaff passes to the Staff object as AddrID1 before
        /// locking the record.
        /// </summary>
        GridColumn colAddrID;
        public GridColumn colCode;
        public GridColumn colName;
        GridColumn colStaffType;
        GridColumn colTakeOnDate;
        GridColumn colLeavingDate;
        GridColumn colDateOfBirth;
        private DevExpress.XtraEditors.PanelControl pnl_FastSearch;
        private DevExpress.XtraEditors.TextEdit txt_FastSearch;
        private Label label2;
        private GridColumn colAddress;
        private DevExpress.XtraEditors.SimpleButton btn_Clear;
        private DevExpress.XtraEditors.SimpleButton btn_Find;
        private DevExpress.XtraEditors.TextEdit txt_Find;
        private GridColumn colCity1;
        private GridColumn colCounty1;
        private GridColumn colPostCode1;
        private GridColumn colCountry1;
        private GridColumn colMobile1;
        private GridColumn colFax;
        private GridColumn colEmail1;
        private GridColumn colWeb;
        private GridColumn colOfficeDesc;
        private GridColumn colStaffGradeDesc;
        private GridColumn colStaffStatusDesc;
        private GridColumn colMaritalStatusDesc;
        private GridColumn colSpouseName;
        private GridColumn colPartnerName;
        private GridColumn colManagerName;
        private CheckEdit chk_TaxUser;
        /// <summary>
        /// Shown only when BriteRel.UseEsigning is set; the constructor hides it otherwise, and
        /// OnFixedClick leaves it untouched.
        /// </summary>
        public GridColumn coleSigningStatus;


        /// <summary>
        /// Builds the controls, applies the skin and creates the Staff data object on its own
        /// SqlConnection. It starts with the find panel collapsed to height 0, so no filters apply
        /// until ShowFindArea opens it. Columns are then laid out for the eSigning or the plain
        /// mode.
        /// </summary>
        public frm_StaffBrw(string  strSkinName)
        {
            InitializeComponent();
            this.strSkinName = strSkinName;
            objLookAndFeel1.LookAndFeel.Style = LookAndFeelStyle.Skin;
            objLookAndFeel1.LookAndFeel.SkinName = strSkinName;
            grd_Staff.LookAndFeel.Style = LookAndFeelStyle.Skin;
            grd_Staff.LookAndFeel.SkinName = strSkinName;
            objStaffData = new Staff();
            objStaffData.Connection = new SqlConnection(BriteRel.ConnectionString);
            // Height 0 keeps the find panel hidden, which also turns the filters in GetData off.
            pnl_Find.Height = 0;
            // Without offices the Office column cannot be picked from the customization form;
            // RestoreGridSetting applies the same rule again after loading a saved layout.
            if (!BriteRel.UseOffice)
                colOfficeDesc.OptionsColumn.ShowInCustomizationForm = false;

            // eSigning layout: Code, Name, Address, Type, Mobile, Email and eSigning Status take
            // positions 0 to 6 with fixed widths. Phone is removed from view to make room.
            if (BriteRel.UseEsigning == true)
            {
                colCode.Visible = true;
                colCode.VisibleIndex = 0;
                colCode.Width = 40;

                colName.Visible = true;
                colName.VisibleIndex = 1;
                colName.Width = 140;

                colAddress.Visible = true;
                colAddress.VisibleIndex = 2;
                colAddress.Width = 140;

                colStaffType.Visible = true;
                colStaffType.VisibleIndex = 3;
                colStaffType.Width = 50;

                colMobile1.Visible = true;
                colMobile1.VisibleIndex = 4;
                colMobile1.Width = 50;

                colEmail1.Visible = true;
                colEmail1.VisibleIndex = 5;
                colEmail1.Width = 80;

                coleSigningStatus.Visible = true;
                coleSigningStatus.VisibleIndex = 6;
                coleSigningStatus.Width = 100;


                colPhone1.Visible = false;
                colPhone1.VisibleIndex = -1;

            }
            else
            {
                // In the plain layout the status column the designer made visible is removed, so
                // the designer's order (Code, Name, Address, Phone, Type) stands.
                coleSigningStatus.VisibleIndex = -1;
                coleSigningStatus.Visible = false;
            }
        }
        #region Component Designer generated code
        /// <summary>
        /// Designer setup: it creates the grid columns and panels and wires the event handlers used
        /// below. It runs first in the constructor, before any column is reconfigured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_StaffBrw));
            this.colPhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.pnl_Grid = new System.Windows.Forms.Panel();
            this.pnl_FastSearch = new DevExpress.XtraEditors.PanelControl();
            this.txt_FastSearch = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.grd_Staff = new DevExpress.XtraGrid.GridControl();
            this.gvw_Staff = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddrID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaffType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTakeOnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeavingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateOfBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCounty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfficeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaffGradeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaffStatusDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaritalStatusDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManagerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_Find = new System.Windows.Forms.Panel();
            this.txt_Find = new DevExpress.XtraEditors.TextEdit();
            this.btn_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Find = new DevExpress.XtraEditors.SimpleButton();
            this.chk_TaxUser = new DevExpress.XtraEditors.CheckEdit();
            this.chk_AdvanceSearch = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Anywhere = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_Find = new System.Windows.Forms.Label();
            this.ils_Settings = new System.Windows.Forms.ImageList(this.components);
            this.coleSigningStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_Body.SuspendLayout();
            this.pnl_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_FastSearch)).BeginInit();
            this.pnl_FastSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FastSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Staff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_Staff)).BeginInit();
            this.pnl_Find.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdvanceSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Anywhere.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colPhone1
            // 
            this.colPhone1.Caption = "Phone";
            this.colPhone1.DisplayFormat.FormatString = "n";
            this.colPhone1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPhone1.FieldName = "Phone1";
            this.colPhone1.Name = "colPhone1";
            this.colPhone1.OptionsFilter.AllowFilter = false;
            this.colPhone1.Visible = true;
            this.colPhone1.VisibleIndex = 3;
            this.colPhone1.Width = 71;
            // 
            // pnl_Body
            // 
            this.pnl_Body.Controls.Add(this.pnl_Grid);
            this.pnl_Body.Controls.Add(this.pnl_Find);
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(664, 365);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_Grid
            // 
            this.pnl_Grid.Controls.Add(this.pnl_FastSearch);
            this.pnl_Grid.Controls.Add(this.grd_Staff);
            this.pnl_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Grid.Location = new System.Drawing.Point(0, 75);
            this.pnl_Grid.Name = "pnl_Grid";
            this.pnl_Grid.Size = new System.Drawing.Size(664, 290);
            this.pnl_Grid.TabIndex = 2;
            // 
            // pnl_FastSearch
            // 
            this.pnl_FastSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(158, 191, 245);
            this.pnl_FastSearch.Appearance.BackColor2 = System.Drawing.Color.FromArgb(196, 217, 249);
            this.pnl_FastSearch.Appearance.Options.UseBackColor = true;
            this.pnl_FastSearch.Controls.Add(this.txt_FastSearch);
            this.pnl_FastSearch.Controls.Add(this.label2);
            this.pnl_FastSearch.Location = new System.Drawing.Point(64, 112);
            this.pnl_FastSearch.Name = "pnl_FastSearch";
            this.pnl_FastSearch.Size = new System.Drawing.Size(264, 64);
            this.pnl_FastSearch.TabIndex = 10;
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
            // grd_Staff
            // 
            this.grd_Staff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Staff.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd_Staff.Location = new System.Drawing.Point(0, 0);
            this.grd_Staff.MainView = this.gvw_Staff;
            this.grd_Staff.Name = "grd_Staff";
            this.grd_Staff.Size = new System.Drawing.Size(664, 290);
            this.grd_Staff.TabIndex = 7;
            this.grd_Staff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvw_Staff});
            this.grd_Staff.DoubleClick += new System.EventHandler(this.grd_Staff_DoubleClick);
            this.grd_Staff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grd_Staff_KeyDown);
            this.grd_Staff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grd_Staff_KeyPress);
            // 
            // gvw_Staff
            // 
            this.gvw_Staff.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvw_Staff.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvw_Staff.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvw_Staff.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gvw_Staff.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gvw_Staff.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvw_Staff.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvw_Staff.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvw_Staff.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colAddrID,
            this.colCode,
            this.colName,
            this.colAddress,
            this.colPhone1,
            this.colStaffType,
            this.colTakeOnDate,
            this.colLeavingDate,
            this.colDateOfBirth,
            this.colCity1,
            this.colCounty1,
            this.colPostCode1,
            this.colCountry1,
            this.colMobile1,
            this.colFax,
            this.colEmail1,
            this.colWeb,
            this.colOfficeDesc,
            this.colStaffGradeDesc,
            this.colStaffStatusDesc,
            this.colMaritalStatusDesc,
            this.colSpouseName,
            this.colPartnerName,
            this.colManagerName,
            this.coleSigningStatus});
            this.gvw_Staff.CustomizationFormBounds = new System.Drawing.Rectangle(480, 365, 208, 170);
            this.gvw_Staff.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            styleFormatCondition1.Column = this.colPhone1;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = 0;
            styleFormatCondition1.Value2 = "";
            this.gvw_Staff.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvw_Staff.GridControl = this.grd_Staff;
            this.gvw_Staff.Name = "gvw_Staff";
            this.gvw_Staff.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvw_Staff.OptionsBehavior.Editable = false;
            this.gvw_Staff.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gvw_Staff.OptionsNavigation.AutoMoveRowFocus = false;
            this.gvw_Staff.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvw_Staff.OptionsView.EnableAppearanceEvenRow = true;
            this.gvw_Staff.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvw_Staff.OptionsView.ShowGroupPanel = false;
            this.gvw_Staff.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvw_Staff.OptionsView.ShowIndicator = false;
            this.gvw_Staff.PaintStyleName = "Skin";
            this.gvw_Staff.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gvw_Staff_ShowGridMenu);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.ShowInCustomizationForm = false;
            this.colID.OptionsFilter.AllowFilter = false;
            this.colID.Width = 40;
            // 
            // colAddrID
            // 
            this.colAddrID.Caption = "AddrID";
            this.colAddrID.FieldName = "AddrID";
            this.colAddrID.Name = "colAddrID";
            this.colAddrID.OptionsColumn.ShowInCustomizationForm = false;
            this.colAddrID.OptionsFilter.AllowFilter = false;
            this.colAddrID.Width = 150;
            // 
            // colCode
            // 
            this.colCode.Caption = "Code";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsFilter.AllowFilter = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 143;
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 197;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Address";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsFilter.AllowFilter = false;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 2;
            this.colAddress.Width = 143;
            // 
            // colStaffType
            // 
            this.colStaffType.Caption = "Type";
            this.colStaffType.DisplayFormat.FormatString = "n";
            this.colStaffType.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStaffType.FieldName = "StaffType";
            this.colStaffType.Name = "colStaffType";
            this.colStaffType.OptionsFilter.AllowFilter = false;
            this.colStaffType.Visible = true;
            this.colStaffType.VisibleIndex = 4;
            this.colStaffType.Width = 59;
            // 
            // colTakeOnDate
            // 
            this.colTakeOnDate.Caption = "Date of Joining";
            this.colTakeOnDate.DisplayFormat.FormatString = "d";
            this.colTakeOnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTakeOnDate.FieldName = "TakeOnDate";
            this.colTakeOnDate.Name = "colTakeOnDate";
            this.colTakeOnDate.OptionsFilter.AllowFilter = false;
            this.colTakeOnDate.Width = 62;
            // 
            // colLeavingDate
            // 
            this.colLeavingDate.Caption = "Date of Leaving";
            this.colLeavingDate.DisplayFormat.FormatString = "d";
            this.colLeavingDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLeavingDate.FieldName = "LeavingDate";
            this.colLeavingDate.Name = "colLeavingDate";
            this.colLeavingDate.OptionsFilter.AllowFilter = false;
            this.colLeavingDate.Width = 62;
            // 
            // colDateOfBirth
            // 
            this.colDateOfBirth.Caption = "Date of Birth";
            this.colDateOfBirth.DisplayFormat.FormatString = "d";
            this.colDateOfBirth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateOfBirth.FieldName = "DateOfBirth";
            this.colDateOfBirth.Name = "colDateOfBirth";
            this.colDateOfBirth.OptionsFilter.AllowFilter = false;
            this.colDateOfBirth.Width = 61;
            // 
            // colCity1
            // 
            this.colCity1.Caption = "City";
            this.colCity1.FieldName = "City1";
            this.colCity1.Name = "colCity1";
            this.colCity1.OptionsFilter.AllowFilter = false;
            // 
            // colCounty1
            // 
            this.colCounty1.Caption = "County";
            this.colCounty1.FieldName = "County1";
            this.colCounty1.Name = "colCounty1";
            this.colCounty1.OptionsFilter.AllowFilter = false;
            // 
            // colPostCode1
            // 
            this.colPostCode1.Caption = "Post Code";
            this.colPostCode1.FieldName = "PostCode1";
            this.colPostCode1.Name = "colPostCode1";
            this.colPostCode1.OptionsFilter.AllowFilter = false;
            // 
            // colCountry1
            // 
            this.colCountry1.Caption = "Country";
            this.colCountry1.FieldName = "Country1";
            this.colCountry1.Name = "colCountry1";
            this.colCountry1.OptionsFilter.AllowFilter = false;
            // 
            // colMobile1
            // 
            this.colMobile1.Caption = "Mobile";
            this.colMobile1.FieldName = "Mobile1";
            this.colMobile1.Name = "colMobile1";
            this.colMobile1.OptionsFilter.AllowFilter = false;
            // 
            // colFax
            // 
            this.colFax.Caption = "Fax";
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsFilter.AllowFilter = false;
            // 
            // colEmail1
            // 
            this.colEmail1.Caption = "Email";
            this.colEmail1.FieldName = "Email1";
            this.colEmail1.Name = "colEmail1";
            this.colEmail1.OptionsFilter.AllowFilter = false;
            // 
            // colWeb
            // 
            this.colWeb.Caption = "Web";
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            this.colWeb.OptionsFilter.AllowFilter = false;
            // 
            // colOfficeDesc
            // 
            this.colOfficeDesc.Caption = "Office";
            this.colOfficeDesc.FieldName = "OfficeDesc";
            this.colOfficeDesc.Name = "colOfficeDesc";
            this.colOfficeDesc.OptionsFilter.AllowFilter = false;
            // 
            // colStaffGradeDesc
            // 
            this.colStaffGradeDesc.Caption = "Grade";
            this.colStaffGradeDesc.FieldName = "StaffGradeDesc";
            this.colStaffGradeDesc.Name = "colStaffGradeDesc";
            this.colStaffGradeDesc.OptionsFilter.AllowFilter = false;
            // 
            // colStaffStatusDesc
            // 
            this.colStaffStatusDesc.Caption = "Status";
            this.colStaffStatusDesc.FieldName = "StaffStatusDesc";
            this.colStaffStatusDesc.Name = "colStaffStatusDesc";
            this.colStaffStatusDesc.OptionsFilter.AllowFilter = false;
            // 
            // colMaritalStatusDesc
            // 
            this.colMaritalStatusDesc.Caption = "Marital Status";
            this.colMaritalStatusDesc.FieldName = "MaritalStatusDesc";
            this.colMaritalStatusDesc.Name = "colMaritalStatusDesc";
            this.colMaritalStatusDesc.OptionsFilter.AllowFilter = false;
            // 
            // colSpouseName
            // 
            this.colSpouseName.Caption = "Spouse";
            this.colSpouseName.FieldName = "SpouseName";
            this.colSpouseName.Name = "colSpouseName";
            this.colSpouseName.OptionsFilter.AllowFilter = false;
            // 
            // colPartnerName
            // 
            this.colPartnerName.Caption = "Partner";
            this.colPartnerName.FieldName = "PartnerName";
            this.colPartnerName.Name = "colPartnerName";
            this.colPartnerName.OptionsFilter.AllowFilter = false;
            // 
            // colManagerName
            // 
            this.colManagerName.Caption = "Manager";
            this.colManagerName.FieldName = "ManagerName";
            this.colManagerName.Name = "colManagerName";
            this.colManagerName.OptionsFilter.AllowFilter = false;
            // 
            // pnl_Find
            // 
            this.pnl_Find.BackColor = System.Drawing.SystemColors.Window;
            this.pnl_Find.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_Find.Controls.Add(this.txt_Find);
            this.pnl_Find.Controls.Add(this.btn_Clear);
            this.pnl_Find.Controls.Add(this.btn_Find);
            this.pnl_Find.Controls.Add(this.chk_TaxUser);
            this.pnl_Find.Controls.Add(this.chk_AdvanceSearch);
            this.pnl_Find.Controls.Add(this.chk_Anywhere);
            this.pnl_Find.Controls.Add(this.lbl_Find);
            this.pnl_Find.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Find.Location = new System.Drawing.Point(0, 0);
            this.pnl_Find.Name = "pnl_Find";
            this.pnl_Find.Size = new System.Drawing.Size(664, 75);
            this.pnl_Find.TabIndex = 1;
            // 
            // txt_Find
            // 
            this.txt_Find.EditValue = "";
            this.txt_Find.Location = new System.Drawing.Point(61, 10);
            this.txt_Find.Name = "txt_Find";
            this.txt_Find.Size = new System.Drawing.Size(291, 20);
            this.txt_Find.TabIndex = 13;
            this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Location = new System.Drawing.Point(364, 38);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 25);
            this.btn_Clear.TabIndex = 12;
            this.btn_Clear.Text = "Clear";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Find
            // 
            this.btn_Find.Location = new System.Drawing.Point(364, 10);
            this.btn_Find.Name = "btn_Find";
            this.btn_Find.Size = new System.Drawing.Size(75, 25);
            this.btn_Find.TabIndex = 11;
            this.btn_Find.Text = "Find";
            this.btn_Find.Click += new System.EventHandler(this.btn_Find_Click);
            // 
            // chk_TaxUser
            // 
            this.chk_TaxUser.Location = new System.Drawing.Point(461, 10);
            this.chk_TaxUser.Name = "chk_TaxUser";
            this.chk_TaxUser.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.chk_TaxUser.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_TaxUser.Properties.Appearance.Options.UseBackColor = true;
            this.chk_TaxUser.Properties.Appearance.Options.UseFont = true;
            this.chk_TaxUser.Properties.Caption = "Tax User";
            this.chk_TaxUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_TaxUser.Size = new System.Drawing.Size(74, 19);
            this.chk_TaxUser.TabIndex = 10;
            this.chk_TaxUser.CheckedChanged += new System.EventHandler(this.chk_TaxUser_CheckedChanged);
            // 
            // chk_AdvanceSearch
            // 
            this.chk_AdvanceSearch.EditValue = true;
            this.chk_AdvanceSearch.Location = new System.Drawing.Point(61, 40);
            this.chk_AdvanceSearch.Name = "chk_AdvanceSearch";
            this.chk_AdvanceSearch.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.chk_AdvanceSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AdvanceSearch.Properties.Appearance.Options.UseBackColor = true;
            this.chk_AdvanceSearch.Properties.Appearance.Options.UseFont = true;
            this.chk_AdvanceSearch.Properties.Caption = "Search All Fields";
            this.chk_AdvanceSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_AdvanceSearch.Size = new System.Drawing.Size(112, 19);
            this.chk_AdvanceSearch.TabIndex = 10;
            // 
            // chk_Anywhere
            // 
            this.chk_Anywhere.EditValue = true;
            this.chk_Anywhere.Location = new System.Drawing.Point(208, 40);
            this.chk_Anywhere.Name = "chk_Anywhere";
            this.chk_Anywhere.Properties.Caption = "Search Anywhere in Field";
            this.chk_Anywhere.Size = new System.Drawing.Size(144, 19);
            this.chk_Anywhere.TabIndex = 5;
            // 
            // lbl_Find
            // 
            this.lbl_Find.AutoSize = true;
            this.lbl_Find.Location = new System.Drawing.Point(7, 14);
            this.lbl_Find.Name = "lbl_Find";
            this.lbl_Find.Size = new System.Drawing.Size(27, 13);
            this.lbl_Find.TabIndex = 1;
            this.lbl_Find.Text = "Find";
            // 
            // ils_Settings
            // 
            this.ils_Settings.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ils_Settings.ImageStream")));
            this.ils_Settings.TransparentColor = System.Drawing.Color.Fuchsia;
            this.ils_Settings.Images.AddStrip(new System.Drawing.Bitmap(48, 16)); // three blank images: the form's artwork is not part of this source
            this.ils_Settings.Images.SetKeyName(0, "");
            this.ils_Settings.Images.SetKeyName(1, "");
            this.ils_Settings.Images.SetKeyName(2, "");
            // 
            // coleSigningStatus
            // 
            this.coleSigningStatus.Caption = "eSigning Status";
            this.coleSigningStatus.FieldName = "eSigningStatus";
            this.coleSigningStatus.Name = "coleSigningStatus";
            this.coleSigningStatus.OptionsFilter.AllowFilter = false;
            this.coleSigningStatus.Visible = true;
            this.coleSigningStatus.VisibleIndex = 5;
            // 
            // frm_StaffBrw
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(664, 365);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frm_StaffBrw";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_FastSearch)).EndInit();
            this.pnl_FastSearch.ResumeLayout(false);
            this.pnl_FastSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FastSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Staff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvw_Staff)).EndInit();
            this.pnl_Find.ResumeLayout(false);
            this.pnl_Find.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Find.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_TaxUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_AdvanceSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Anywhere.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion



        #region Create Client Controls
        /// <summary>
        /// base.OnCreateControl runs first so the grid exists before its customization is
        /// discarded.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // Removes all saved grid column settings which causes application to 
            // crash when attached grids are opened.
            gvw_Staff.DestroyCustomization();
        }

        #endregion

        #region SaveGrid and RestoreGrid Settings
        /// <summary>
        /// Loads the layout saved under the grid's trimmed name with the same 0, 0 arguments
        /// SaveGridSettings uses; the two calls must keep the same key or the layout will not
        /// round-trip.
        /// </summary>
        public void RestoreGridSetting()
        {
            // restore the gridview customisation settings
            RelateFunctions.RestoreGridView(gvw_Staff, grd_Staff.Name.ToString().Trim(), 0, 0);

            // Set again after the restore, so whether the Office column appears in the
            // customization form always follows BriteRel.UseOffice, whatever layout was loaded.
            if (!BriteRel.UseOffice)
                colOfficeDesc.OptionsColumn.ShowInCustomizationForm = false;
            else
                colOfficeDesc.OptionsColumn.ShowInCustomizationForm = true;

        }
        /// <summary>
        /// Stores the current column layout under the same key that RestoreGridSetting reads.
        /// </summary>
        public void SaveGridSettings()
        {
            //save the gridview customisation settings  
            RelateFunctions.SaveGridView(gvw_Staff, grd_Staff.Name.ToString().Trim(), 0, 0);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer components container, which holds the image list, before the base
        /// form cleans up.
        /// </summary>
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

        #endregion
        #region Data Fetching Routines
        /// <summary>
        /// Full refresh, including the eSigning verification pass when BriteRel.UseEsigning is set.
        /// </summary>
        public void FillData()
        {
            GetData();
        }
        /// <summary>
        /// Refresh that skips the eSigning verification pass and the second fetch it needs.
        /// </summary>
        public void FillDataWithoutAllStaffSigningRefresh()
        {
             GetDataWithoutSigningRefresh();
        
        }
       
     
        #endregion

        #region Open Dialog with Existing ID
        /// <summary>
        /// Returns 0 when intRownum is negative, that is when no data row is focused. Every caller
        /// treats 0 as "nothing selected" and stops.
        /// </summary>
        public int GetID()
        {
            // Returns the staff ID for the current grid row
            int intStaffID = 0;
            if (intRownum >= 0)
                intStaffID = Convert.ToInt32(gvw_Staff.GetRowCellValue(intRownum, colID).ToString());
            return intStaffID;
        }
        /// <summary>
        /// Both access checks must pass: the PTAX group right and then the DRIVE right. Either
        /// failing shows its own message and opens nothing.
        /// </summary>
        public void EditStaff()
        {

            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Staff Edit"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access rights to edit this staff");
                return;
            }
            if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "Edit Staff"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to edit this Staff");
                return;
            }
            // get selected row number
            intRownum = gvw_Staff.FocusedRowHandle;
            // gets the primary key ID
            int intStaffID = GetID();
            // Only a positive ID opens the dialog; a missing focused row yields 0 from GetID and
            // nothing happens.
            if (intStaffID > 0)
            {
                OpenDlg("Edit", intStaffID, "");
              
            }
        }
        /// <summary>
        /// Same two access checks as EditStaff, but the ID comes from the caller, so the grid focus
        /// and intRownum are left as they are.
        /// </summary>
        public void EditStaff1(int intStaffID)
        {

            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Staff Edit"))
            {
                RelateMessage.MsgInformation("You do not have sufficient rights to edit a Staff");
                return;
            }
            if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "Edit Staff"))
            {
                RelateMessage.MsgInformation("You do not have sufficient Access Rights to edit this Staff");
                return;
            }

            if (intStaffID > 0)
            {
                OpenDlg("Edit", intStaffID, "");

            }
        }
        #endregion

        #region Open Dialog to Capture New Details
        /// <summary>
        /// Checks only the PTAX right; the Insert-key path in grd_Staff_KeyDown checks the DRIVE
        /// right before it gets here.
        /// </summary>
        public void AddStaff()
        {
            if (!RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Staff New"))
            {
                RelateMessage.MsgInformation("You do not have sufficient rights to add a Staff");
                return;
            }
            OpenDlg("Add", 0, "");
        }
        #endregion

        #region Open One Page a form
        /// <summary>
        /// Opens the edit dialog for the focused staff directly at the page named in strPageName;
        /// it does nothing when no row is focused.
        /// </summary>
        private void OpenOnePage(string strPageName)
        {
            // get selected row number
            intRownum = gvw_Staff.FocusedRowHandle;
            int intStaffID; 
            // gets the primary key ID
            intStaffID = GetID();
            if (intStaffID > 0)
                OpenDlg("Edit", intStaffID, strPageName);
        }
        #endregion

        /// <summary>
        /// Table bound to the grid. Each fetch replaces it, and the find filters delete rows from
        /// it in place, so it holds only the rows currently shown.
        /// </summary>
        private DataTable dtSet = new DataTable();
        #region Open a Dialog
        /// <summary>
        /// Runs frm_StaffDlg modally for "Add" or "Edit" and refreshes the grid unless the dialog
        /// returned Cancel. Any other mode string does nothing. The dialog receives the shared
        /// objStaffData and this form.
        /// </summary>
        private void OpenDlg(string strMode, int iID, string strPageName)
        {
            DialogResult dlgResult = DialogResult.Cancel;

            switch (strMode)
            {
                case "Edit":
                    try
                    {
                        // LastChangedBy is cleared before the dialog and again after it closes, so
                        // a value left by DeleteStaff's lock handling is not carried into the
                        // edit.
                        objStaffData.LastChangedBy = 0;
                        objStaffData.ID = iID;
                        try
                        {
                            // create dialog box and pass data object
                            frm_StaffDlg dlgText = new frm_StaffDlg(strMode, iID, this, objStaffData, strPageName, strSkinName);

                            // open dialog for editing
                            dlgResult = dlgText.ShowDialog();
                            dlgText.Dispose();
                            objStaffData.LastChangedBy = 0;
                        }
                        finally
                        {
                            // dlgResult starts as Cancel, so if the dialog cannot be built or
                            // shown the finally block skips the refresh; the outer catch then
                            // reports the error.
                            if (dlgResult != DialogResult.Cancel)
                            {
                                // refresh the data fetch to get the updated record
                                GetData();
                                // ensure the changed record is displayed as the current row in the grid
                                SelectRow(objStaffData.ID);
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        RelateMessage.MsgError(exc.Message.ToString());
                    }

                    break;

                // Unlike Edit, the Add branch has no catch, so an exception from the dialog
                // reaches the caller after the finally block runs.
                case "Add":
                    // opens Dialog for adding
                    try
                    {
                        // create dialog
                        frm_StaffDlg dlgText = new frm_StaffDlg(strMode, iID, this, objStaffData, strPageName, strSkinName);

                        // open dialog box
                        dlgResult = dlgText.ShowDialog();
                        dlgText.Dispose();
                    }
                    finally
                    {
                        if (dlgResult != DialogResult.Cancel)
                        {
                            // refresh the data fetch to get the new record
                            GetData();
                            // The new record is not looked up by ID; focus simply moves to the
                            // last row in the grid's current order. On an empty grid this is -1.
                            int intlastRow = gvw_Staff.RowCount - 1;
                            // focus the last row of the grid
                            gvw_Staff.FocusedRowHandle = intlastRow;
                        }
                    }

                    break;

                default:

                    break;
            }
        }
        #endregion

        #region ID Lookup, Row Focus, Set Lock, Release Lock
        /// <summary>
        /// Linear scan of the grid's rows for the given ID. When no row matches, the focus stays
        /// where it was.
        /// </summary>
        private void SelectRow(int intUniqueID)
        {
            // set rowcounter to 0, loop thru dataset 
            // to find correct row then exit
            int rownum = this.gvw_Staff.RowCount;
            for (int counter = 0; counter < rownum; counter++)
            {
                // Reads the "ID" field of the DataRow behind each visible handle, so the match
                // follows the grid's current sort order, not the table order.
                if (Convert.ToInt32(this.gvw_Staff.GetDataRow(counter)["ID"].ToString()) == intUniqueID)
                {
                    // set the focused row in the grid view for the retrieved row 
                    gvw_Staff.FocusedRowHandle = counter;
                    break;
                }
            }
        }
        #endregion

        #region Data Access
        /// <summary>
        /// Reloads the staff data and rebinds the grid. Steps in order: remember objStaffData.ID,
        /// call FetchData, load the grid table, run the eSigning pass if enabled, apply the find
        /// filters if the panel is open, bind, then restore the ID. Returns false only when the
        /// table stage throws.
        /// </summary>
        private bool GetData()
        {
            // remember the current selected record
            int intCurrentID = objStaffData.ID;

            // A failed FetchData is reported but does not stop the grid fetch below.
            if (!objStaffData.FetchData())
                RelateMessage.ShowException("Read Staff", objStaffData.ErrorMsg);
            
            // fetch the data from the table
            try
            {
                // Empties the table currently bound to the grid before a freshly fetched table
                // replaces it.
                dtSet.Rows.Clear();
                dtSet = objStaffData.FetchGridData();
                // The verification pass can change each staff member's signing state, so the table
                // is fetched again afterwards to show the new values.
                if (BriteRel.UseEsigning== true)
                {
                    RefreshAllStaffeSigningAccount(dtSet);
                    dtSet.Rows.Clear();
                    dtSet = objStaffData.FetchGridData();
                }
                // The filters delete rows from dtSet before it is bound, so the grid never shows
                // the unfiltered set while the find panel is open.
                if (pnl_Find.Height > 0)
                {
                    FindRoutine();
                    if (chk_TaxUser.Checked == true)
                    {
                        FindTaxUser();
                    }
                }

                // set the grid source
                gvw_Staff.BeginUpdate();
                // BeginUpdate and EndUpdate around the rebind keep the view from repainting
                // partway through.
                grd_Staff.DataSource = dtSet;
                gvw_Staff.EndUpdate();

                // set the objStaffData ID back to the current row
                objStaffData.ID = intCurrentID;

                // The status count is taken after filtering, so it matches the rows shown.
                RelateFunctions.SetRecordCountStatus(dtSet.Rows.Count);
                return true;
            }
            catch
            {
                // Any failure here reports objStaffData.ErrorMsg rather than the exception's own
                // text.
                RelateMessage.ShowException("Open Staffs", objStaffData.ErrorMsg);
                return false;
            }
        }

        /// <summary>
        /// Same steps as GetData, without the eSigning verification pass and its second fetch.
        /// </summary>
        private bool GetDataWithoutSigningRefresh()
        {
            // remember the current selected record
            int intCurrentID = objStaffData.ID;

            if (!objStaffData.FetchData())
                RelateMessage.ShowException("Read Staff", objStaffData.ErrorMsg);

            // fetch the data from the table
            try
            {
                dtSet.Rows.Clear();
                
                dtSet = objStaffData.FetchGridData();
                if (pnl_Find.Height > 0)
                {
                    FindRoutine();
                    if (chk_TaxUser.Checked == true)
                    {
                        FindTaxUser();
                    }
                }

                // set the grid source
                gvw_Staff.BeginUpdate();
                grd_Staff.DataSource = dtSet;
                gvw_Staff.EndUpdate();

                // set the objStaffData ID back to the current row
                objStaffData.ID = intCurrentID;

                RelateFunctions.SetRecordCountStatus(dtSet.Rows.Count);
                return true;
            }
            catch
            {
                RelateMessage.ShowException("Open Staffs", objStaffData.ErrorMsg);
                return false;
            }
        }
        #endregion

        #region Grid DoubleClick
        private void grd_Staff_DoubleClick(object sender, System.EventArgs e)
        {
            EditStaff();
        }
        #endregion

        #region Find Area Routines
        /// <summary>
        /// Toggles the find panel. Opening it grows the height in steps of 8 with a repaint after
        /// each step and then focuses the find box. Closing it sets the height to 0 at once, which
        /// also turns the filters off on the next fetch.
        /// </summary>
        public void ShowFindArea()
        {
            if (pnl_Find.Height == 0)
            {
                int intFind = 0;
                // The loop runs while the height is at most 72, so the last pass starts at 72 and
                // ends at 80. The panel opens through 8, 16, … 80.
                int intMaxFind = 72;

                while (intFind <= intMaxFind)
                {
                    intFind = intFind + 8;
                    pnl_Find.Height = intFind;
                    pnl_Find.Refresh();
                }
                RelateFunctions.SetFocus(txt_Find);
            }
            else
            {
                pnl_Find.Height = 0;
            }
        }

        /// <summary>
        /// Deletes from dtSet every row that matches the find text in none of the searched columns.
        /// An empty or all-space find text leaves the table untouched. The match ignores case, by
        /// comparing upper-cased cell text with the upper-cased find text.
        /// </summary>
        private void FindRoutine()
        {
            if (txt_Find.Text.Trim() == "")
                return;

            this.gvw_Staff.BeginUpdate();

            System.Data.DataRowCollection objRows = dtSet.Rows;
            bool blnMatch = false;
            string strColValue = "";

            // With "Search All Fields" off, only table columns 2 to 4 are searched. With it on,
            // every column from index 2 to the last is searched; columns 0 and 1 are never
            // searched.
            int intMaxCol = 0;
            if (chk_AdvanceSearch.Checked)
                intMaxCol = dtSet.Columns.Count - 1;
            else
                intMaxCol = 4;

            string strFind = txt_Find.Text.Trim();
            // A trailing ".00" or ".0" is stripped so typed amounts match whole-number cell text,
            // e.g. "150.00" becomes "150" and "7.0" becomes "7".
            if (strFind.EndsWith(".00"))
                strFind = strFind.Substring(0, strFind.Length - 3);
            if (strFind.EndsWith(".0"))
                strFind = strFind.Substring(0, strFind.Length - 2);

            for (int intRow = 0; intRow <= objRows.Count - 1; intRow++)
            {
                DataRow dr = objRows[intRow];
                blnMatch = false;
                strColValue = "";
                // One matching column is enough: the inner loop stops at the first hit.
                for (int intCol = 2; intCol <= intMaxCol; intCol++)
                {
                    strColValue = dr[intCol].ToString().Trim().ToUpper();
                    // Anywhere mode matches a substring, prefix mode only the start. For find text
                    // "ab", the cell "CRAB" matches in anywhere mode but is removed in prefix
                    // mode.
                    if (chk_Anywhere.Checked)
                    {
                        if (strColValue.IndexOf(strFind.ToUpper()) >= 0)
                        {
                            blnMatch = true;
                            break;
                        }
                    }
                    else
                    {
                        if (strColValue.StartsWith(strFind.ToUpper()))
                        {
                            blnMatch = true;
                            break;
                        }
                    }
                }
                // Delete plus AcceptChanges takes the row out of the collection, which shifts the
                // later rows up. Setting intRow to -1 restarts the scan at row 0 after the loop
                // increment, so no row is skipped.
                if (!blnMatch)
                {
                    objRows[intRow].Delete();
                    dtSet.AcceptChanges();
                    intRow = -1;
                }

            }
            this.gvw_Staff.EndUpdate();
            RelateFunctions.SetRecordCountStatus(dtSet.Rows.Count);
        }

        /// <summary>
        /// Keeps only the rows whose table column 2 value, trimmed and upper-cased, is accepted by
        /// RelateFunctions.IsPTAXUser. It uses the same delete-and-restart scan as FindRoutine.
        /// </summary>
        private void FindTaxUser()
        {

            this.gvw_Staff.BeginUpdate();

            System.Data.DataRowCollection objRows = dtSet.Rows;
          

           

            int intMaxCol = 2;
            string strLogon = "";
         
                for (int intRow = 0; intRow <= objRows.Count - 1; intRow++)
                {
                    

                    // intMaxCol is used here as a fixed column index (2), not as a loop bound.
                    strLogon = objRows[intRow][intMaxCol].ToString().Trim().ToUpper();
                    if (RelateFunctions.IsPTAXUser(strLogon) == false)
                    {
                        objRows[intRow].Delete();
                        dtSet.AcceptChanges();
                        intRow = -1;
                    }
                    

                }
            
            this.gvw_Staff.EndUpdate();
            RelateFunctions.SetRecordCountStatus(dtSet.Rows.Count);
        }

        /// <summary>
        /// GetData reloads the full set (and filters it when the find panel is open), then
        /// FindRoutine applies the current find text to the rebound table.
        /// </summary>
        private void btn_Find_Click(object sender, System.EventArgs e)
        {
            // refetch the data and then refind it
            GetData();
            FindRoutine();
        }

        /// <summary>
        /// The text is cleared first, so the FindRoutine call inside GetData returns without
        /// filtering and all rows come back; the tax-user filter still applies if checked.
        /// </summary>
        private void btn_Clear_Click(object sender, System.EventArgs e)
        {
            // Clear the find textbox and refetch data
            txt_Find.Text = "";
            GetData();
        }

        /// <summary>
        /// Enter in the find box runs the same reload-then-filter sequence as the Find button.
        /// </summary>
        private void txt_Find_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // if Enter key pressed - same as clicking Find bitmapbutton
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                GetData();
                FindRoutine();
            }
        }
        #endregion

        #region Grid KeyEvents
        /// <summary>
        /// Insert adds a staff member, but only after the DRIVE "New Staff" right; AddStaff then
        /// checks the PTAX right as well.
        /// </summary>
        private void grd_Staff_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Test for INSERT keycode
            if (e.KeyData == System.Windows.Forms.Keys.Insert)
            {
                if (!RelateFunctions.GetDRIVEAccessRight("Access Functions", "Staff", "New Staff"))
                {
                    RelateMessage.MsgInformation("You do not have sufficient rights to add a new staff");
                    return;
                }
                else
                    AddStaff();
            }
        }

        /// <summary>
        /// Enter opens the focused staff for editing. Any other character from code 48 up to 254
        /// opens the fast-search box seeded with that character.
        /// </summary>
        private void grd_Staff_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                EditStaff();
            }
            else
            {
                // The range starts at code 48, so space and punctuation below '0' do not open fast
                // search, and 255 is excluded.
                if ((int)e.KeyChar > 47 && (int)e.KeyChar < 255)
                {
                    // Fast Search here
                    pnl_FastSearch.Visible = true;
                    txt_FastSearch.Focus();
                    txt_FastSearch.Text = e.KeyChar.ToString();
                    // Places the caret after the seeded character so the next keystroke adds to it
                    // rather than replacing it.
                    txt_FastSearch.Select(1, 1);
                    if (Convert.ToByte(e.KeyChar) == 13)
                    {
                        pnl_FastSearch.Visible = false;
                        grd_Staff.Focus();
                        grd_Staff.Select();
                    }
                }
            }
        }
        #endregion

        #region Grid ShowGridMenu Routines
        /// <summary>
        /// Rebuilds the grid's context menu. The item captioned exactly "Column Chooser" is
        /// replaced by one that opens frmGridColSettings, keeping the original image; the new item
        /// goes to the end of the menu. Column-header menus also get "Reset Grid Settings". Any
        /// exception is swallowed, and the menu shows as far as it was built.
        /// </summary>
        private void gvw_Staff_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            try
            {
                // Replace the column chooser item - rebuild the menu
                for (int intCount = 0; intCount < e.Menu.Items.Count; intCount++)
                {
                    string sCol = e.Menu.Items[intCount].Caption.ToString();
                    if (sCol == "Column Chooser")
                    {
                        System.Drawing.Image img = ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items[intCount].Image;
                        GridViewColumnMenu colMenu = e.Menu as GridViewColumnMenu;
                        colMenu.Items.Remove(e.Menu.Items[intCount]);
                        // The old item is removed before the loop stops, so each menu holds only
                        // one chooser entry.
                        colMenu.Items.Add(this.CreateColumnItem(sCol, colMenu.Column, FixedStyle.None, img));
                        break;
                    }
                }

                if (e.MenuType == GridMenuType.Column)
                {
                    GridViewColumnMenu cPopMenu = e.Menu as GridViewColumnMenu;
                    cPopMenu.Items.Add(this.CreateCheckItem("Reset Grid Settings", cPopMenu.Column, FixedStyle.None, null));
                }


            }
            catch
            {
                // Do Nothing
            }
        }

        /// <summary>
        /// Builds a menu item with the given caption wired to OnFixedClick; only the caption is
        /// used.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem CreateCheckItem(string caption, GridColumn column, FixedStyle style, Image image)
        {
            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem(caption, new EventHandler(OnFixedClick));
            return item;
        }

        /// <summary>
        /// Builds the replacement chooser item from the caption, the OnColumnChooserClick handler
        /// and the image taken from the item it replaces.
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem CreateColumnItem(string caption, GridColumn column, FixedStyle style, Image image)
        {
            DevExpress.Utils.Menu.DXMenuItem item = new DevExpress.Utils.Menu.DXMenuItem(caption, new EventHandler(OnColumnChooserClick), image);
            return item;
        }

        /// <summary>
        /// Shows frmGridColSettings modally for this grid and view, then disposes it once it
        /// closes.
        /// </summary>
        private void OnColumnChooserClick(object sender, System.EventArgs e)
        {
            // Column chooser - but instead of standard form, use our form which adjusts the grid
            // the way it is drawn.
            frmGridColSettings frmGridSet = new frmGridColSettings(gvw_Staff, grd_Staff);
            frmGridSet.ShowDialog();
            frmGridSet.Dispose();
        }

        /// <summary>
        /// Restores the default view: Code, Name, Address, Phone and Type in positions 0 to 4,
        /// every other listed column hidden, date captions reset, column widths best-fitted and
        /// sorting cleared.
        /// </summary>
        private void OnFixedClick(object sender, System.EventArgs e)
        {
            // set the default columns for display and show special captions
            colCode.VisibleIndex = 0;
            colName.VisibleIndex = 1;
            colAddress.VisibleIndex = 2;
            colPhone1.VisibleIndex = 3;
            colStaffType.VisibleIndex = 4;
            // hide other columns
            colID.VisibleIndex = -1;
            colAddrID.VisibleIndex = -1;
            colTakeOnDate.VisibleIndex = -1;
            colLeavingDate.VisibleIndex = -1;
            colDateOfBirth.VisibleIndex = -1;
            colCity1.VisibleIndex = -1;
            colCounty1.VisibleIndex = -1;
            colPostCode1.VisibleIndex = -1;
            colCountry1.VisibleIndex = -1;
            colMobile1.VisibleIndex = -1;
            colFax.VisibleIndex = -1;
            colEmail1.VisibleIndex = -1;
            colWeb.VisibleIndex = -1;
            colOfficeDesc.VisibleIndex = -1;
            colStaffGradeDesc.VisibleIndex = -1;
            colStaffStatusDesc.VisibleIndex = -1;
            colMaritalStatusDesc.VisibleIndex = -1;
            colSpouseName.VisibleIndex = -1;
            colPartnerName.VisibleIndex = -1;
            colManagerName.VisibleIndex = -1;
            //
            colTakeOnDate.Caption = "Date of Joining";
            colLeavingDate.Caption = "Date of Leaving";
            colDateOfBirth.Caption = "Date of Birth";

            // Best-fit runs after the visibility changes so that widths are computed for the final
            // set of columns.
            gvw_Staff.BestFitColumns();
            gvw_Staff.ClearSorting();

        }
        #endregion

        #region Fast Search Excel Like
        /// <summary>
        /// Return or Escape closes the fast-search box and gives focus back to the grid, keeping
        /// the row fast search focused.
        /// </summary>
        private void txt_FastSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyData == Keys.Return) || (e.KeyData == Keys.Escape))
            {
                pnl_FastSearch.Visible = false;
                grd_Staff.Focus();
                grd_Staff.Select();
            }
        }

        /// <summary>
        /// Searches again after every key release, so the focus follows the text as it is typed.
        /// </summary>
        private void txt_FastSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FastSearchRoutine();
        }

        /// <summary>
        /// Leaving the box by any route also hides the panel, so it never stays open over the grid.
        /// </summary>
        private void txt_FastSearch_Leave(object sender, System.EventArgs e)
        {
            pnl_FastSearch.Visible = false;
            this.KeyPreview = true;
        }

        /// <summary>
        /// Moves focus to the first row, in grid order, whose Code display text starts with the
        /// trimmed search text, ignoring case. If none matches, it tries the Name column the same
        /// way. Typing "sm" focuses the first code starting "SM", or failing that the first name
        /// starting "SM". With no match the focus stays put.
        /// </summary>
        private void FastSearchRoutine()
        {
            int intSelectedRow = gvw_Staff.FocusedRowHandle;
            bool blnPaste = false;
            for (int intRow = 0; intRow <= gvw_Staff.RowCount - 1; intRow++)
            {
                // A column is searched only while it is visible (VisibleIndex above -1), so hiding
                // Code sends every search straight to Name.
                if (colCode.VisibleIndex > -1)
                {
                    if (gvw_Staff.GetRowCellDisplayText(intRow, colCode).ToUpper().StartsWith(txt_FastSearch.Text.Trim().ToUpper()))
                    {
                        gvw_Staff.FocusedRowHandle = intRow;
                        blnPaste = true;
                        break;
                    }
                }
            }
            if (!blnPaste)
            {
                for (int intRow = 0; intRow <= gvw_Staff.RowCount - 1; intRow++)
                {
                    if (colName.VisibleIndex > -1)
                    {
                        if (gvw_Staff.GetRowCellDisplayText(intRow, colName).ToUpper().StartsWith(txt_FastSearch.Text.Trim().ToUpper()))
                        {
                            gvw_Staff.FocusedRowHandle = intRow;
                            blnPaste = true;
                            break;
                        }
                    }
                }
            }
            if (blnPaste)
            {
                intSelectedRow = gvw_Staff.FocusedRowHandle;
            }

        }
        #endregion

        #region Staff Delete
        /// <summary>
        /// Deletes the focused staff member after several checks. It refuses the logged-on user,
        /// locks the record (with retry), checks that the record may be deleted, asks for
        /// confirmation, deletes, refreshes the grid and places the focus again. The lock is
        /// released on every path where it was obtained.
        /// </summary>
        public void DeleteStaff()
        {
            // get selected row number
            intRownum = gvw_Staff.FocusedRowHandle;
            // gets the primary key ID
            int intStaffID = GetID();
            string strName = "";
            int intLastRow = gvw_Staff.RowCount - 1;
            int intAddrID1 = 0;
            int intAddrID2 = 0;
            bool blnLockOK = false;
            if (intStaffID > 0)
            {
                // The current user's own record can never be deleted.
                if (intStaffID == BriteRel.StaffID)
                {
                    RelateMessage.MsgInformation("Logged on user cannot be deleted");
                    return;
                }

                // AddrID1 falls back to 0 when the hidden address column is empty or not numeric.
                try
                {
                    intAddrID1 = Convert.ToInt32(gvw_Staff.GetRowCellValue(intRownum, colAddrID).ToString());
                }
                catch { intAddrID1 = 0; }

                // AddrID2 is not in the grid, so it is read from the Staff table by ID.
                intAddrID2 = RelateFunctions.GetIntFieldValue("Staff", "AddrID2", "Where ID = " + intStaffID + " ");


                strName = gvw_Staff.GetRowCellValue(intRownum, colName).ToString();

                // lock the record using objStaffData.ID == current staff, objStaffData.LastChangedBy == logged on staff
                // the addresses are set from the loaded grid row
                objStaffData.AddrID1 = intAddrID1;
                // These fields must be set before SetLock, which takes its record and owner from
                // the shared object.
                objStaffData.AddrID2 = intAddrID2;
                objStaffData.LastChangedBy = BriteRel.StaffID;
                objStaffData.ID = intStaffID;
                blnLockOK = objStaffData.SetLock();
                // retry or cancel until the lock is obtained
                while (!blnLockOK)
                {
                    // Each failed lock shows the error with Retry and Cancel; Cancel leaves
                    // blnLockOK false, and nothing is deleted or released.
                    if (RelateMessage.MsgRetryCancel(objStaffData.ErrorMsg) == DialogResult.Cancel)
                        break;
                    blnLockOK = objStaffData.SetLock();
                }
                // Asked once and passed to both the deletability check and the delete, so both use
                // the same answer.
                bool blnDriveStaff = objStaffData.ISDriveStaff(intStaffID);
                if (blnLockOK)
                {

                    // validation for delete here
                    if (objStaffData.IsStaffDeletable(intStaffID, blnDriveStaff))
                    {
                        if (blnLockOK)
                        {
                            // Nothing is deleted unless the user confirms the named staff member.
                            if (RelateMessage.MsgDelete("staff " + strName.Trim()))
                            {
                                if (objStaffData.DeleteData(blnDriveStaff))
                                {
                                    GetData();
                                    // If the deleted row was the last one, focus moves up one:
                                    // with 10 rows, deleting handle 9 leaves handle 8 focused.
                                    // Otherwise the same handle now points to the row that
                                    // followed.
                                    if (intLastRow == intRownum)
                                        intRownum--;
                                    try
                                    {
                                        gvw_Staff.FocusedRowHandle = intRownum;
                                    }
                                    catch
                                    {
                                    }

                                }
                                else
                                {
                                    // Validation errors appear as plain information; any other
                                    // error type goes through the exception dialog.
                                    if (objStaffData.ErrorType == "Validation")
                                        RelateMessage.MsgInformation(objStaffData.ErrorMsg);
                                    else
                                        RelateMessage.ShowException("Delete a Staff", objStaffData.ErrorMsg);
                                }

                                objStaffData.LastChangedBy = BriteRel.StaffID;
                                objStaffData.ID = intStaffID;

                            }
                          
                        }
                        else
                            RelateMessage.MsgInformation(objStaffData.ErrorMsg);
                    }
                    else
                    {
                        if (objStaffData.ErrorType == "Validation")
                            RelateMessage.MsgInformation(objStaffData.ErrorMsg);
                        else
                            RelateMessage.ShowException("Delete a Staff", objStaffData.ErrorMsg);
                    }

                    objStaffData.LastChangedBy = intStaffID;
                    objStaffData.ID = intStaffID;

                    // Reached only when the lock was obtained, whether or not the delete went
                    // ahead.
                    objStaffData.ReleaseLock();
                }
            }
        }
        #endregion

        /// <summary>
        /// Either state reloads and applies the find text; checking the box also narrows the rows
        /// to tax users.
        /// </summary>
        private void chk_TaxUser_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_TaxUser.Checked)
            {
                GetData();
                FindRoutine();
                FindTaxUser();
            }
            else
            {
                GetData();
                FindRoutine();
            }
        }

        /// <summary>
        /// Runs the email verification check for each staff row where a verification was sent but
        /// not confirmed. Rows lacking the "Send_Verification" or "Verify" columns make the lookup
        /// throw, which ends the whole pass with a single message.
        /// </summary>
        private void RefreshAllStaffeSigningAccount(DataTable dtblStaff)
        {
            try
            {
                int intStaffID = 0;
                String strEmailVerificatonSent = "";
                string strEmailVerified = "";
                string strStaffCode = "";
                string strStaffname = "";
              
              
                foreach (DataRow dr in dtblStaff.Rows)
                {
                    intStaffID = SetIntegerValue(dr["ID"]);
                    strEmailVerificatonSent = SetString(dr["Send_Verification"]);
                    strEmailVerified = SetString(dr["Verify"]);
                    strStaffCode = SetString(dr["Code"]);
                    strStaffname = SetString(dr["Name"]);
                    // An empty flag counts as "NO", so a row with no data is never treated as
                    // pending.
                    if (strEmailVerified.Trim() == "")
                        strEmailVerified = "NO";
                    if (strEmailVerificatonSent.Trim() == "")
                        strEmailVerificatonSent = "NO";
                    // Only "YES" sent with "NO" verified, ignoring case and spaces, starts a
                    // check; for example sent "yes" with verified empty qualifies.
                    if (strEmailVerificatonSent.Trim().ToUpper() == "YES" && strEmailVerified.Trim().ToUpper() == "NO")
                    {
                        // Each pending row gets its own dialog object, used without being shown to
                        // fetch settings and run the check, then disposed.
                        frmEmailSettingsDlg dlg = new frmEmailSettingsDlg("Edit", intStaffID, strStaffCode, strStaffname);
                        dlg.FetchData();
                        dlg.CheckValidationForAllStaff();                    
                        dlg.Dispose();

                    }
                }

            }
            catch (Exception exp)
            {
                RelateMessage.ShowException("SMTP Settings verification failed\n", exp.Message);
            }
        }

        /// <summary>
        /// Returns 0 when the value cannot be converted, such as DBNull or non-numeric text.
        /// </summary>
        private int SetIntegerValue(Object Val)
        {
            int rVal = 0;
            try
            {
                rVal = Convert.ToInt32(Val);
            }
            catch { }
            return rVal;
        }

        /// <summary>
        /// Returns "" for values that convert to empty, including DBNull, which Convert.ToString
        /// turns into an empty string.
        /// </summary>
        private static String SetString(Object obj)
        {
            String s = "";
            try
            {
                s = Convert.ToString(obj);
            }
            catch { }
            return s;
        }
    }
}
