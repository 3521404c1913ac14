using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

using DevExpress.XtraBars;

using PT_BusinessLayer;
using DevExpress.XtraEditors;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Net.Sockets;
using System.Management;

namespace Personal_TAX
{
    public partial class frmMain : frm_Master
    {
        /// <summary>
        /// Builds the bars, menus, panels and navigation pane. BeginInit and SuspendLayout come
        /// before any property is set, and EndInit and ResumeLayout come last, so settings apply
        /// together. timer1 starts enabled and ticks every second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewDataSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnRollover = new DevExpress.XtraBars.BarButtonItem();
            this.btnRosImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnMELRILIXImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnBackup = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnPayment = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMTP = new DevExpress.XtraBars.BarButtonItem();
            this.btnSigningRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSigningVerify = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnMailMerge = new DevExpress.XtraBars.BarButtonItem();
            this.btnStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ShowHide = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnDMSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bbtn_File = new DevExpress.XtraBars.BarSubItem();
            this.bbtn_New = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Open = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Print = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Import = new DevExpress.XtraBars.BarButtonItem();
            this.btn_RelateMELRILIXImport = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Exit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.bbtn_Marketing = new DevExpress.XtraBars.BarSubItem();
            this.barBtnDataMining = new DevExpress.XtraBars.BarButtonItem();
            this.barReports = new DevExpress.XtraBars.BarSubItem();
            this.barbtnClientListingReport = new DevExpress.XtraBars.BarButtonItem();
            this.barExceptionReport = new DevExpress.XtraBars.BarButtonItem();
            this.barSechedulesReport = new DevExpress.XtraBars.BarButtonItem();
            this.barReturnSummaryReport = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnTaxPaid = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.bbtn_BusinessType = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Department = new DevExpress.XtraBars.BarButtonItem();
            this.bbtn_Office = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.btn_SqlQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btn_UserAdmin = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivationKey = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnAccessGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegistration = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnDatabaseSetup = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnYearEnd = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBackupforSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnbackupforClient = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRestorefromSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRestorefromClient = new DevExpress.XtraBars.BarButtonItem();
            this.barTheme = new DevExpress.XtraBars.BarSubItem();
            this.barButtonCarmel = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonMoneyTwins = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonAsphaltWorld = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonLilian = new DevExpress.XtraBars.BarCheckItem();
            this.barButtoniMaginary = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonBlack = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonBlue = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonCoffie = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonLiquidSky = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonLondonLiquidSky = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonStardust = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonXmas2008Blue = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonOffice2003 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonOffice2007Black = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonOffice2007Silver = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonOffice2007Blue = new DevExpress.XtraBars.BarCheckItem();
            this.btnAbout = new DevExpress.XtraBars.BarSubItem();
            this.btnHelpTopics = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnFAQ = new DevExpress.XtraBars.BarButtonItem();
            this.btnSupportInformation = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lbl_StaffName1 = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_esigningcredit = new DevExpress.XtraBars.BarButtonItem();
            this.bar_ClientCount = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_CurrentDateTime = new DevExpress.XtraBars.BarButtonItem();
            this.lbl_ElapsedTime = new DevExpress.XtraBars.BarButtonItem();
            this.barbtn_DBIcon = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ils_Toolbar = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalc = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Home = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Back = new DevExpress.XtraBars.BarButtonItem();
            this.btn_Next = new DevExpress.XtraBars.BarButtonItem();
            this.btn_RR1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSQLQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnTheme = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGlassOceans = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonStyle3D = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonUltraFlat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFlat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barpopupstatus = new DevExpress.XtraBars.BarButtonItem();
            this.barpopupOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barpopupNew = new DevExpress.XtraBars.BarButtonItem();
            this.barpopupDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barpopupRollover = new DevExpress.XtraBars.BarButtonItem();
            this.barpopupMoveTaxYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditDataMiningGroup = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnNewClient = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnOpenClient = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnDeleteClient = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnl_main = new DevExpress.XtraEditors.PanelControl();
            this.pnl_Body = new DevExpress.XtraEditors.PanelControl();
            this.pnl_caption = new DevExpress.XtraEditors.PanelControl();
            this.lbl_Header = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem17 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarStaff = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarDataMining = new DevExpress.XtraNavBar.NavBarItem();
            this.nBarGrpClients = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGrpTaxReturn = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarMarketing = new DevExpress.XtraNavBar.NavBarGroup();
            this.lbl_StatusStaffName = new DevExpress.XtraBars.BarStaticItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuStaff = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mnu_DataMining = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuClient = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_main)).BeginInit();
            this.pnl_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_caption)).BeginInit();
            this.pnl_caption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuStaff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnu_DataMining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuClient)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManager1.Form = this;
            this.barManager1.Images = this.ils_Toolbar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtn_File,
            this.barSubItem2,
            this.btnAbout,
            this.bbtn_New,
            this.bbtn_Open,
            this.bbtn_Print,
            this.btn_Exit,
            this.btnHelpTopics,
            this.barbtnFAQ,
            this.btnNew,
            this.btnEdit,
            this.barButtonItem3,
            this.btnPrint,
            this.btnHelp,
            this.btnCalc,
            this.btnPrintPreview,
            this.btn_Home,
            this.btn_Back,
            this.btn_Next,
            this.btn_RR1,
            this.btnDelete,
            this.btnNewDataSet,
            this.barSubItem4,
            this.barbtnSettings,
            this.barbtnAccessGroup,
            this.barStaticItem14,
            this.btnChangeDatabase,
            this.barbtnDatabaseSetup,
            this.btnSupportInformation,
            this.btnRemoteSupport,
            this.barStaticItem8,
            this.barButtonItem1,
            this.barListItem1,
            this.barToolbarsListItem1,
            this.barMdiChildrenListItem1,
            this.barButtonItem2,
            this.barButtonItem4,
            this.barSubItem3,
            this.barSubItem5,
            this.btnSQLQuery,
            this.btnTheme,
            this.barTheme,
            this.barButtonCarmel,
            this.barButtonMoneyTwins,
            this.barButtonAsphaltWorld,
            this.barButtonLilian,
            this.barButtoniMaginary,
            this.barButtonBlack,
            this.barButtonBlue,
            this.barButtonCoffie,
            this.barButtonLiquidSky,
            this.barButtonLondonLiquidSky,
            this.barButtonGlassOceans,
            this.barButtonStardust,
            this.barButtonXmas2008Blue,
            this.barButtonOffice2003,
            this.barButtonOffice2007Black,
            this.barButtonOffice2007Silver,
            this.barButtonOffice2007Blue,
            this.barButtonStyle3D,
            this.barButtonUltraFlat,
            this.barButtonFlat,
            this.btn_Import,
            this.btn_RelateMELRILIXImport,
            this.btnSearch,
            this.lbl_CurrentDateTime,
            this.lbl_ElapsedTime,
            this.barbtnStatus,
            this.barButtonItem6,
            this.btn_SqlQuery,
            this.btnExpandAll,
            this.btnCollapseAll,
            this.btnMailMerge,
            this.barpopupstatus,
            this.btnStatus,
            this.barpopupOpen,
            this.barpopupNew,
            this.barpopupDelete,
            this.btn_ShowHide,
            this.lbl_StaffName1,
            this.barbtnYearEnd,
            this.bbtn_Marketing,
            this.barBtnDataMining,
            this.btnCopy,
            this.btnRollover,
            this.btnRosImport,
            this.btnMELRILIXImport,
            this.btnBackup,
            this.btnRestore,
            this.btnCheckOut,
            this.btnCheckIn,
            this.btnPayment,
            this.btnSMTP,
            this.btnSigningRefresh,
            this.btnSigningVerify,
            this.btnQuery,
            this.btnDMSetting,
            this.barpopupRollover,
            this.barpopupMoveTaxYear,
            this.btnEditDataMiningGroup,
            this.barReports,
            this.barExceptionReport,
            this.barbtnClientListingReport,
            this.btn_UserAdmin,
            this.btnRegistration,
            this.barbtnNewClient,
            this.barbtnOpenClient,
            this.barbtnDeleteClient,
            this.bar_ClientCount,
            this.bbtn_BusinessType,
            this.bbtn_Department,
            this.bbtn_Office,
            this.barSechedulesReport,
            this.barbtn_DBIcon,
            this.barReturnSummaryReport,
            this.barbtnTaxPaid,
            this.barCheckItem1,
            this.btnActivationKey,
            this.barBtnBackupforSupport,
            this.barBtnbackupforClient,
            this.barBtnRestorefromSupport,
            this.barBtnRestorefromClient,
            this.lbl_esigningcredit});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 128;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewDataSet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRollover),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRosImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMELRILIXImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBackup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCheckIn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPayment, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMTP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSigningRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSigningVerify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExpandAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCollapseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMailMerge, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnStatus, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_ShowHide, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDMSetting)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnNew
            // 
            this.btnNew.Hint = "New";
            this.btnNew.Id = 12;
            this.btnNew.ImageIndex = 0;
            this.btnNew.ImageIndexDisabled = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Hint = "Open";
            this.btnEdit.Id = 13;
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.ImageIndexDisabled = 1;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Hint = "Delete";
            this.btnDelete.Id = 23;
            this.btnDelete.ImageIndex = 23;
            this.btnDelete.ImageIndexDisabled = 23;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Hint = "Print";
            this.btnPrint.Id = 15;
            this.btnPrint.ImageIndex = 2;
            this.btnPrint.ImageIndexDisabled = 2;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Hint = "Find";
            this.btnSearch.Id = 73;
            this.btnSearch.ImageIndex = 11;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // btnNewDataSet
            // 
            this.btnNewDataSet.Caption = "New Tax Year";
            this.btnNewDataSet.Id = 24;
            this.btnNewDataSet.ImageIndex = 0;
            this.btnNewDataSet.ImageIndexDisabled = 0;
            this.btnNewDataSet.Name = "btnNewDataSet";
            this.btnNewDataSet.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNewDataSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewDataSet_ItemClick);
            // 
            // btnCopy
            // 
            this.btnCopy.Caption = "Copy";
            this.btnCopy.Id = 99;
            this.btnCopy.ImageIndex = 20;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCopy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
            // 
            // btnRollover
            // 
            this.btnRollover.Caption = "Rollover";
            this.btnRollover.Id = 102;
            this.btnRollover.ImageIndex = 24;
            this.btnRollover.Name = "btnRollover";
            this.btnRollover.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRollover.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnRollover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRollover_ItemClick);
            // 
            // btnRosImport
            // 
            this.btnRosImport.Caption = "ROS Import";
            this.btnRosImport.Id = 112;
            this.btnRosImport.ImageIndex = 27;
            this.btnRosImport.Name = "btnRosImport";
            this.btnRosImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRosImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Import_ItemClick);
            // 
            // btnMELRILIXImport
            // 
            this.btnMELRILIXImport.Caption = "Taxpack Import";
            this.btnMELRILIXImport.Id = 119;
            this.btnMELRILIXImport.ImageIndex = 27;
            this.btnMELRILIXImport.Name = "btnMELRILIXImport";
            this.btnMELRILIXImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnMELRILIXImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMELRILIXImport_ItemClick);
            // 
            // btnBackup
            // 
            this.btnBackup.Hint = "Backup";
            this.btnBackup.Id = 104;
            this.btnBackup.ImageIndex = 28;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBackup_ItemClick);
            // 
            // btnRestore
            // 
            this.btnRestore.Hint = "Restore";
            this.btnRestore.Id = 105;
            this.btnRestore.ImageIndex = 29;
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestore_ItemClick);
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Hint = "Check-Out";
            this.btnCheckOut.Id = 102;
            this.btnCheckOut.ImageIndex = 31;
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckOut_ItemClick);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Hint = "Check-In";
            this.btnCheckIn.Id = 101;
            this.btnCheckIn.ImageIndex = 30;
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCheckIn_ItemClick);
            // 
            // btnPayment
            // 
            this.btnPayment.Caption = "Payment";
            this.btnPayment.Id = 110;
            this.btnPayment.ImageIndex = 26;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPayment_ItemClick);
            // 
            // btnSMTP
            // 
            this.btnSMTP.Hint = "SMTP Settings";
            this.btnSMTP.Id = 128;
            this.btnSMTP.ImageIndex = 34;
            this.btnSMTP.Name = "btnSMTP";
            this.btnSMTP.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSMTP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSMTP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMTP_ItemClick);
            // 
            // btnSigningRefresh
            // 
            this.btnSigningRefresh.Hint = "Refresh eSigning Account Status";
            this.btnSigningRefresh.Id = 130;
            this.btnSigningRefresh.ImageIndex = 35;
            this.btnSigningRefresh.Name = "btnSigningRefresh";
            this.btnSigningRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSigningRefresh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSigningRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSigningRefresh_ItemClick);
            // 
            // btnSigningVerify
            // 
            this.btnSigningVerify.Hint = "Verify eSigning Account Settings";
            this.btnSigningVerify.Id = 131;
            this.btnSigningVerify.ImageIndex = 36;
            this.btnSigningVerify.Name = "btnSigningVerify";
            this.btnSigningVerify.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSigningVerify.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSigningVerify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSigningVerify_ItemClick);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Hint = "Expand All";
            this.btnExpandAll.Id = 87;
            this.btnExpandAll.ImageIndex = 17;
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Hint = "Collapse All";
            this.btnCollapseAll.Id = 88;
            this.btnCollapseAll.ImageIndex = 18;
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // btnMailMerge
            // 
            this.btnMailMerge.Caption = "Mail Merge";
            this.btnMailMerge.Id = 88;
            this.btnMailMerge.ImageIndex = 33;
            this.btnMailMerge.Name = "btnMailMerge";
            this.btnMailMerge.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnMailMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMailMerge_ItemClick_1);
            // 
            // btnStatus
            // 
            this.btnStatus.Caption = "Status";
            this.btnStatus.Id = 90;
            this.btnStatus.ImageIndex = 15;
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnStatus_ItemClick);
            // 
            // btn_ShowHide
            // 
            this.btn_ShowHide.Hint = "Show Return Summary";
            this.btn_ShowHide.Id = 94;
            this.btn_ShowHide.ImageIndex = 19;
            this.btn_ShowHide.Name = "btn_ShowHide";
            this.btn_ShowHide.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_ShowHide.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btn_ShowHide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ShowHide_ItemClick);
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "Run Query";
            this.btnQuery.Id = 100;
            this.btnQuery.ImageIndex = 22;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnQuery.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // btnDMSetting
            // 
            this.btnDMSetting.Caption = "Setting";
            this.btnDMSetting.Id = 101;
            this.btnDMSetting.ImageIndex = 21;
            this.btnDMSetting.Name = "btnDMSetting";
            this.btnDMSetting.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDMSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDMSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDMSetting_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_File),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Marketing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barTheme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAbout)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // bbtn_File
            // 
            this.bbtn_File.Caption = "&File";
            this.bbtn_File.Id = 0;
            this.bbtn_File.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_New),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Open),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Print, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Import),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_RelateMELRILIXImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Exit, true)});
            this.bbtn_File.Name = "bbtn_File";
            // 
            // bbtn_New
            // 
            this.bbtn_New.Caption = "&New";
            this.bbtn_New.Id = 3;
            this.bbtn_New.ImageIndex = 0;
            this.bbtn_New.Name = "bbtn_New";
            this.bbtn_New.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtn_New.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // bbtn_Open
            // 
            this.bbtn_Open.Caption = "&Open";
            this.bbtn_Open.Id = 4;
            this.bbtn_Open.ImageIndex = 1;
            this.bbtn_Open.Name = "bbtn_Open";
            this.bbtn_Open.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // bbtn_Print
            // 
            this.bbtn_Print.Caption = "&Print";
            this.bbtn_Print.Id = 7;
            this.bbtn_Print.ImageIndex = 2;
            this.bbtn_Print.Name = "bbtn_Print";
            this.bbtn_Print.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbtn_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btn_Import
            // 
            this.btn_Import.Caption = "&ROS Import";
            this.btn_Import.Id = 72;
            this.btn_Import.ImageIndex = 13;
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Import_ItemClick);
            // 
            // btn_RelateMELRILIXImport
            // 
            this.btn_RelateMELRILIXImport.Caption = "&MELRILIX Import";
            this.btn_RelateMELRILIXImport.Id = 72;
            this.btn_RelateMELRILIXImport.ImageIndex = 13;
            this.btn_RelateMELRILIXImport.Name = "btn_RelateMELRILIXImport";
            this.btn_RelateMELRILIXImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_RelateMELRILIXImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMELRILIXImport_ItemClick);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Caption = "&Exit";
            this.btn_Exit.Id = 9;
            this.btn_Exit.ImageIndex = 12;
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem7_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "&Options";
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            this.barSubItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bbtn_Marketing
            // 
            this.bbtn_Marketing.Caption = "&Marketing";
            this.bbtn_Marketing.Id = 97;
            this.bbtn_Marketing.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDataMining)});
            this.bbtn_Marketing.Name = "bbtn_Marketing";
            this.bbtn_Marketing.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnDataMining
            // 
            this.barBtnDataMining.Caption = "&DataMining";
            this.barBtnDataMining.Id = 98;
            this.barBtnDataMining.Name = "barBtnDataMining";
            this.barBtnDataMining.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDataMining_ItemClick);
            // 
            // barReports
            // 
            this.barReports.Caption = "&Reports";
            this.barReports.Id = 105;
            this.barReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnClientListingReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExceptionReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSechedulesReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReturnSummaryReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnTaxPaid)});
            this.barReports.Name = "barReports";
            // 
            // barbtnClientListingReport
            // 
            this.barbtnClientListingReport.Caption = "Client Status Report";
            this.barbtnClientListingReport.Id = 107;
            this.barbtnClientListingReport.Name = "barbtnClientListingReport";
            this.barbtnClientListingReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnClientListingReport_ItemClick);
            // 
            // barExceptionReport
            // 
            this.barExceptionReport.Caption = "Exception Report";
            this.barExceptionReport.Id = 106;
            this.barExceptionReport.Name = "barExceptionReport";
            this.barExceptionReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExceptionReport_ItemClick);
            // 
            // barSechedulesReport
            // 
            this.barSechedulesReport.Caption = "Sechedules";
            this.barSechedulesReport.Id = 117;
            this.barSechedulesReport.Name = "barSechedulesReport";
            this.barSechedulesReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barSechedulesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSechedulesReport_ItemClick);
            // 
            // barReturnSummaryReport
            // 
            this.barReturnSummaryReport.Caption = "Return Status Report";
            this.barReturnSummaryReport.Id = 120;
            this.barReturnSummaryReport.Name = "barReturnSummaryReport";
            this.barReturnSummaryReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReturnSummaryReport_ItemClick);
            // 
            // barbtnTaxPaid
            // 
            this.barbtnTaxPaid.Caption = "Tax Paid Report";
            this.barbtnTaxPaid.Id = 121;
            this.barbtnTaxPaid.Name = "barbtnTaxPaid";
            this.barbtnTaxPaid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnTaxPaid_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Tools";
            this.barSubItem4.Id = 26;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnSettings, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnAccessGroup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRegistration, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChangeDatabase, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnDatabaseSetup),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnStatus, "Status", true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnYearEnd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBackupforSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnbackupforClient),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRestorefromSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRestorefromClient)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Lookups";
            this.barSubItem5.Id = 45;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_BusinessType),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Department),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtn_Office)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // bbtn_BusinessType
            // 
            this.bbtn_BusinessType.Caption = "Business Type";
            this.bbtn_BusinessType.Id = 114;
            this.bbtn_BusinessType.Name = "bbtn_BusinessType";
            this.bbtn_BusinessType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_BusinessType_ItemClick);
            // 
            // bbtn_Department
            // 
            this.bbtn_Department.Caption = "Department";
            this.bbtn_Department.Id = 115;
            this.bbtn_Department.Name = "bbtn_Department";
            this.bbtn_Department.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_Department_ItemClick);
            // 
            // bbtn_Office
            // 
            this.bbtn_Office.Caption = "Office";
            this.bbtn_Office.Id = 116;
            this.bbtn_Office.Name = "bbtn_Office";
            this.bbtn_Office.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtn_Office_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Utilities";
            this.barSubItem3.Id = 44;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_SqlQuery),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_UserAdmin),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivationKey)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // btn_SqlQuery
            // 
            this.btn_SqlQuery.Caption = "SQL Query";
            this.btn_SqlQuery.Id = 86;
            this.btn_SqlQuery.Name = "btn_SqlQuery";
            this.btn_SqlQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSQLQuery_ItemClick);
            // 
            // btn_UserAdmin
            // 
            this.btn_UserAdmin.Caption = "User Administration";
            this.btn_UserAdmin.Id = 108;
            this.btn_UserAdmin.Name = "btn_UserAdmin";
            this.btn_UserAdmin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_UserAdmin_ItemClick);
            // 
            // btnActivationKey
            // 
            this.btnActivationKey.Caption = "Generate Activation File";
            this.btnActivationKey.Id = 123;
            this.btnActivationKey.Name = "btnActivationKey";
            this.btnActivationKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivationKey_ItemClick);
            // 
            // barbtnSettings
            // 
            this.barbtnSettings.Caption = "Settings";
            this.barbtnSettings.Id = 29;
            this.barbtnSettings.Name = "barbtnSettings";
            this.barbtnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnSettings_ItemClick);
            // 
            // barbtnAccessGroup
            // 
            this.barbtnAccessGroup.Caption = "User &Access Groups";
            this.barbtnAccessGroup.Id = 30;
            this.barbtnAccessGroup.Name = "barbtnAccessGroup";
            this.barbtnAccessGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAccessGroup_ItemClick);
            // 
            // barStaticItem14
            // 
            this.barStaticItem14.Caption = "Sta&ff Access Rights";
            this.barStaticItem14.Id = 31;
            this.barStaticItem14.Name = "barStaticItem14";
            this.barStaticItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnRegistration
            // 
            this.btnRegistration.Caption = "&Registration";
            this.btnRegistration.Id = 109;
            this.btnRegistration.Name = "btnRegistration";
            this.btnRegistration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegistration_ItemClick);
            // 
            // btnChangeDatabase
            // 
            this.btnChangeDatabase.Caption = "Change Database";
            this.btnChangeDatabase.Id = 32;
            this.btnChangeDatabase.Name = "btnChangeDatabase";
            this.btnChangeDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeDatabase_ItemClick);
            // 
            // barbtnDatabaseSetup
            // 
            this.barbtnDatabaseSetup.Caption = "Database Setup";
            this.barbtnDatabaseSetup.Id = 33;
            this.barbtnDatabaseSetup.Name = "barbtnDatabaseSetup";
            this.barbtnDatabaseSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnDatabaseSetup_ItemClick);
            // 
            // barbtnStatus
            // 
            this.barbtnStatus.Caption = "Status";
            this.barbtnStatus.Id = 80;
            this.barbtnStatus.Name = "barbtnStatus";
            this.barbtnStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnStatus_ItemClick);
            // 
            // barbtnYearEnd
            // 
            this.barbtnYearEnd.Caption = "&Rollover";
            this.barbtnYearEnd.Id = 96;
            this.barbtnYearEnd.Name = "barbtnYearEnd";
            this.barbtnYearEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnYearEnd_ItemClick);
            // 
            // barBtnBackupforSupport
            // 
            this.barBtnBackupforSupport.Caption = "Backup For Support";
            this.barBtnBackupforSupport.Id = 124;
            this.barBtnBackupforSupport.Name = "barBtnBackupforSupport";
            this.barBtnBackupforSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBackupforSupport_ItemClick);
            // 
            // barBtnbackupforClient
            // 
            this.barBtnbackupforClient.Caption = "Backup For Client";
            this.barBtnbackupforClient.Id = 125;
            this.barBtnbackupforClient.Name = "barBtnbackupforClient";
            this.barBtnbackupforClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnbackupforClient_ItemClick);
            // 
            // barBtnRestorefromSupport
            // 
            this.barBtnRestorefromSupport.Caption = "Restore From Support";
            this.barBtnRestorefromSupport.Id = 126;
            this.barBtnRestorefromSupport.Name = "barBtnRestorefromSupport";
            this.barBtnRestorefromSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRestorefromSupport_ItemClick);
            // 
            // barBtnRestorefromClient
            // 
            this.barBtnRestorefromClient.Caption = "Restore From Client";
            this.barBtnRestorefromClient.Id = 127;
            this.barBtnRestorefromClient.Name = "barBtnRestorefromClient";
            this.barBtnRestorefromClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRestorefromClient_ItemClick);
            // 
            // barTheme
            // 
            this.barTheme.Caption = "&Theme";
            this.barTheme.Id = 48;
            this.barTheme.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCarmel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMoneyTwins),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAsphaltWorld),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLilian),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtoniMaginary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBlack),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonBlue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCoffie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLiquidSky),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonLondonLiquidSky),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonStardust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonXmas2008Blue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOffice2003),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOffice2007Black),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOffice2007Silver),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonOffice2007Blue)});
            this.barTheme.Name = "barTheme";
            // 
            // barButtonCarmel
            // 
            this.barButtonCarmel.Caption = "Caramel";
            this.barButtonCarmel.Id = 49;
            this.barButtonCarmel.Name = "barButtonCarmel";
            this.barButtonCarmel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCarmel_ItemClick);
            // 
            // barButtonMoneyTwins
            // 
            this.barButtonMoneyTwins.Caption = "Money Twins";
            this.barButtonMoneyTwins.Id = 50;
            this.barButtonMoneyTwins.Name = "barButtonMoneyTwins";
            this.barButtonMoneyTwins.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoneyTwins_ItemClick);
            // 
            // barButtonAsphaltWorld
            // 
            this.barButtonAsphaltWorld.Caption = "The Asphalt World";
            this.barButtonAsphaltWorld.Id = 51;
            this.barButtonAsphaltWorld.Name = "barButtonAsphaltWorld";
            this.barButtonAsphaltWorld.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAsphaltWorld_ItemClick);
            // 
            // barButtonLilian
            // 
            this.barButtonLilian.Caption = "Lilian";
            this.barButtonLilian.Id = 52;
            this.barButtonLilian.Name = "barButtonLilian";
            this.barButtonLilian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLilian_ItemClick);
            // 
            // barButtoniMaginary
            // 
            this.barButtoniMaginary.Caption = "Imaginary";
            this.barButtoniMaginary.Id = 53;
            this.barButtoniMaginary.Name = "barButtoniMaginary";
            this.barButtoniMaginary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtoniMaginary_ItemClick);
            // 
            // barButtonBlack
            // 
            this.barButtonBlack.Caption = "Black";
            this.barButtonBlack.Id = 54;
            this.barButtonBlack.Name = "barButtonBlack";
            this.barButtonBlack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBlack_ItemClick);
            // 
            // barButtonBlue
            // 
            this.barButtonBlue.Caption = "Blue";
            this.barButtonBlue.Id = 55;
            this.barButtonBlue.Name = "barButtonBlue";
            this.barButtonBlue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonBlue_ItemClick);
            // 
            // barButtonCoffie
            // 
            this.barButtonCoffie.Caption = "Coffee";
            this.barButtonCoffie.Id = 56;
            this.barButtonCoffie.Name = "barButtonCoffie";
            this.barButtonCoffie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCoffie_ItemClick);
            // 
            // barButtonLiquidSky
            // 
            this.barButtonLiquidSky.Caption = "Liquid Sky";
            this.barButtonLiquidSky.Id = 57;
            this.barButtonLiquidSky.Name = "barButtonLiquidSky";
            this.barButtonLiquidSky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLiquidSky_ItemClick);
            // 
            // barButtonLondonLiquidSky
            // 
            this.barButtonLondonLiquidSky.Caption = "London Liquid Sky";
            this.barButtonLondonLiquidSky.Id = 58;
            this.barButtonLondonLiquidSky.Name = "barButtonLondonLiquidSky";
            this.barButtonLondonLiquidSky.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonLondonLiquidSky_ItemClick);
            // 
            // barButtonStardust
            // 
            this.barButtonStardust.Caption = "Stardust";
            this.barButtonStardust.Id = 60;
            this.barButtonStardust.Name = "barButtonStardust";
            this.barButtonStardust.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStardust_ItemClick);
            // 
            // barButtonXmas2008Blue
            // 
            this.barButtonXmas2008Blue.Caption = "Xmas 2008 Blue";
            this.barButtonXmas2008Blue.Id = 61;
            this.barButtonXmas2008Blue.Name = "barButtonXmas2008Blue";
            this.barButtonXmas2008Blue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonXmas2008Blue_ItemClick);
            // 
            // barButtonOffice2003
            // 
            this.barButtonOffice2003.Caption = "Office 2003";
            this.barButtonOffice2003.Id = 62;
            this.barButtonOffice2003.Name = "barButtonOffice2003";
            this.barButtonOffice2003.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOffice2003_ItemClick);
            // 
            // barButtonOffice2007Black
            // 
            this.barButtonOffice2007Black.Caption = "Office 2007 Black";
            this.barButtonOffice2007Black.Id = 63;
            this.barButtonOffice2007Black.Name = "barButtonOffice2007Black";
            this.barButtonOffice2007Black.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOffice2007Black_ItemClick);
            // 
            // barButtonOffice2007Silver
            // 
            this.barButtonOffice2007Silver.Caption = "Office 2007 Silver";
            this.barButtonOffice2007Silver.Id = 64;
            this.barButtonOffice2007Silver.Name = "barButtonOffice2007Silver";
            this.barButtonOffice2007Silver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOffice2007Silver_ItemClick);
            // 
            // barButtonOffice2007Blue
            // 
            this.barButtonOffice2007Blue.Caption = "Office 2007 Blue";
            this.barButtonOffice2007Blue.Id = 65;
            this.barButtonOffice2007Blue.Name = "barButtonOffice2007Blue";
            this.barButtonOffice2007Blue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonOffice2007Blue_ItemClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "&Help";
            this.btnAbout.Id = 2;
            this.btnAbout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelpTopics),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnFAQ),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSupportInformation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoteSupport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem8)});
            this.btnAbout.Name = "btnAbout";
            // 
            // btnHelpTopics
            // 
            this.btnHelpTopics.Caption = "&Help File";
            this.btnHelpTopics.Id = 10;
            this.btnHelpTopics.ImageIndex = 4;
            this.btnHelpTopics.Name = "btnHelpTopics";
            // 
            // barbtnFAQ
            // 
            this.barbtnFAQ.Caption = "&Frequently Asked Questions";
            this.barbtnFAQ.Id = 11;
            this.barbtnFAQ.Name = "barbtnFAQ";
            this.barbtnFAQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barbtnFAQ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnFAQ_ItemClick);
            // 
            // btnSupportInformation
            // 
            this.btnSupportInformation.Caption = "&Support Information";
            this.btnSupportInformation.Id = 34;
            this.btnSupportInformation.Name = "btnSupportInformation";
            this.btnSupportInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSupportInformation_ItemClick);
            // 
            // btnRemoteSupport
            // 
            this.btnRemoteSupport.Caption = "Remote Support";
            this.btnRemoteSupport.Id = 35;
            this.btnRemoteSupport.Name = "btnRemoteSupport";
            this.btnRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoteSupport_ItemClick);
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Caption = "&About Relate";
            this.barStaticItem8.Id = 36;
            this.barStaticItem8.Name = "barStaticItem8";
            this.barStaticItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem8_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lbl_StaffName1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lbl_esigningcredit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_ClientCount, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lbl_CurrentDateTime, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.lbl_ElapsedTime, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_DBIcon, true)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lbl_StaffName1
            // 
            this.lbl_StaffName1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.lbl_StaffName1.Id = 95;
            this.lbl_StaffName1.Name = "lbl_StaffName1";
            // 
            // lbl_esigningcredit
            // 
            this.lbl_esigningcredit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lbl_esigningcredit.Id = 79;
            this.lbl_esigningcredit.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_esigningcredit.ItemAppearance.Normal.Options.UseFont = true;
            this.lbl_esigningcredit.Name = "lbl_esigningcredit";
            // 
            // bar_ClientCount
            // 
            this.bar_ClientCount.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bar_ClientCount.Id = 113;
            this.bar_ClientCount.Name = "bar_ClientCount";
            // 
            // lbl_CurrentDateTime
            // 
            this.lbl_CurrentDateTime.Caption = "                                 ";
            this.lbl_CurrentDateTime.Id = 77;
            this.lbl_CurrentDateTime.Name = "lbl_CurrentDateTime";
            // 
            // lbl_ElapsedTime
            // 
            this.lbl_ElapsedTime.Caption = "                            ";
            this.lbl_ElapsedTime.Id = 78;
            this.lbl_ElapsedTime.Name = "lbl_ElapsedTime";
            // 
            // barbtn_DBIcon
            // 
            this.barbtn_DBIcon.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barbtn_DBIcon.Glyph = ((System.Drawing.Image)(resources.GetObject("barbtn_DBIcon.Glyph")));
            this.barbtn_DBIcon.Id = 118;
            this.barbtn_DBIcon.Name = "barbtn_DBIcon";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "Skin";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(992, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 546);
            this.barDockControlBottom.Size = new System.Drawing.Size(992, 27);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 477);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(992, 69);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 477);
            // 
            // ils_Toolbar
            // 
            this.ils_Toolbar.ImageSize = new System.Drawing.Size(32, 32);
            this.ils_Toolbar.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ils_Toolbar.ImageStream")));
            this.ils_Toolbar.Images.SetKeyName(34, "SMTP.png");
            this.ils_Toolbar.Images.SetKeyName(35, "refresh_32.png");
            this.ils_Toolbar.Images.SetKeyName(36, "Pass.png");
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Download && Install";
            this.barButtonItem3.Id = 14;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 16;
            this.btnHelp.ImageIndex = 4;
            this.btnHelp.ImageIndexDisabled = 4;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnCalc
            // 
            this.btnCalc.Caption = "Calculate";
            this.btnCalc.Id = 17;
            this.btnCalc.ImageIndex = 5;
            this.btnCalc.ImageIndexDisabled = 5;
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCalc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCalc_ItemClick);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Caption = "Print Preview";
            this.btnPrintPreview.Id = 18;
            this.btnPrintPreview.ImageIndex = 3;
            this.btnPrintPreview.ImageIndexDisabled = 16;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btn_Home
            // 
            this.btn_Home.Caption = "Home";
            this.btn_Home.Id = 19;
            this.btn_Home.ImageIndex = 6;
            this.btn_Home.ImageIndexDisabled = 6;
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Home.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Home_ItemClick);
            // 
            // btn_Back
            // 
            this.btn_Back.Caption = "Back";
            this.btn_Back.Id = 20;
            this.btn_Back.ImageIndex = 8;
            this.btn_Back.ImageIndexDisabled = 8;
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Back.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Back_ItemClick);
            // 
            // btn_Next
            // 
            this.btn_Next.Caption = "Next";
            this.btn_Next.Id = 21;
            this.btn_Next.ImageIndex = 7;
            this.btn_Next.ImageIndexDisabled = 7;
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btn_Next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_Next_ItemClick);
            // 
            // btn_RR1
            // 
            this.btn_RR1.Caption = "RR1";
            this.btn_RR1.Enabled = false;
            this.btn_RR1.Id = 22;
            this.btn_RR1.Name = "btn_RR1";
            this.btn_RR1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RR1_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 37;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 39;
            this.barListItem1.Name = "barListItem1";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 40;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 41;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "SQL Query";
            this.barButtonItem2.Id = 42;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "SQL Query";
            this.barButtonItem4.Id = 43;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnSQLQuery
            // 
            this.btnSQLQuery.Caption = "SQL &Query";
            this.btnSQLQuery.Id = 46;
            this.btnSQLQuery.Name = "btnSQLQuery";
            this.btnSQLQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSQLQuery_ItemClick);
            // 
            // btnTheme
            // 
            this.btnTheme.Caption = "&Theme";
            this.btnTheme.Id = 47;
            this.btnTheme.Name = "btnTheme";
            // 
            // barButtonGlassOceans
            // 
            this.barButtonGlassOceans.Caption = "Glass Oceans";
            this.barButtonGlassOceans.Id = 59;
            this.barButtonGlassOceans.Name = "barButtonGlassOceans";
            this.barButtonGlassOceans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonGlassOceans_ItemClick);
            // 
            // barButtonStyle3D
            // 
            this.barButtonStyle3D.Caption = "Style 3D";
            this.barButtonStyle3D.Id = 66;
            this.barButtonStyle3D.Name = "barButtonStyle3D";
            this.barButtonStyle3D.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonStyle3D_ItemClick);
            // 
            // barButtonUltraFlat
            // 
            this.barButtonUltraFlat.Caption = "Ultra Flat";
            this.barButtonUltraFlat.Id = 67;
            this.barButtonUltraFlat.Name = "barButtonUltraFlat";
            this.barButtonUltraFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAltraFlat_ItemClick);
            // 
            // barButtonFlat
            // 
            this.barButtonFlat.Caption = "Flat";
            this.barButtonFlat.Id = 68;
            this.barButtonFlat.Name = "barButtonFlat";
            this.barButtonFlat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFlat_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "SQl Query";
            this.barButtonItem6.Id = 85;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barpopupstatus
            // 
            this.barpopupstatus.Caption = "Status";
            this.barpopupstatus.Id = 89;
            this.barpopupstatus.ImageIndex = 15;
            this.barpopupstatus.Name = "barpopupstatus";
            this.barpopupstatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barpopupstatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnStatus_ItemClick);
            // 
            // barpopupOpen
            // 
            this.barpopupOpen.Caption = "Open";
            this.barpopupOpen.Id = 91;
            this.barpopupOpen.ImageIndex = 1;
            this.barpopupOpen.Name = "barpopupOpen";
            this.barpopupOpen.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barpopupOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // barpopupNew
            // 
            this.barpopupNew.Caption = "New";
            this.barpopupNew.Id = 92;
            this.barpopupNew.ImageIndex = 0;
            this.barpopupNew.Name = "barpopupNew";
            this.barpopupNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barpopupNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewDataSet_ItemClick);
            // 
            // barpopupDelete
            // 
            this.barpopupDelete.Caption = "Delete";
            this.barpopupDelete.Id = 93;
            this.barpopupDelete.ImageIndex = 23;
            this.barpopupDelete.Name = "barpopupDelete";
            this.barpopupDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barpopupDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barpopupRollover
            // 
            this.barpopupRollover.Caption = "Rollover";
            this.barpopupRollover.Id = 103;
            this.barpopupRollover.ImageIndex = 24;
            this.barpopupRollover.Name = "barpopupRollover";
            this.barpopupRollover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barpopupRollover_ItemClick);
            // 
            // barpopupMoveTaxYear
            // 
            this.barpopupMoveTaxYear.Caption = "Move Tax Year";
            this.barpopupMoveTaxYear.Id = 129;
            this.barpopupMoveTaxYear.ImageIndex = 13;
            this.barpopupMoveTaxYear.Name = "barpopupMoveTaxYear";
            this.barpopupMoveTaxYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barpopupMoveTaxYear_ItemClick);
            // 
            // btnEditDataMiningGroup
            // 
            this.btnEditDataMiningGroup.Caption = "Edit Group Name";
            this.btnEditDataMiningGroup.Id = 227;
            this.btnEditDataMiningGroup.Name = "btnEditDataMiningGroup";
            this.btnEditDataMiningGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDataMiningGroup_ItemClick);
            // 
            // barbtnNewClient
            // 
            this.barbtnNewClient.Caption = "New";
            this.barbtnNewClient.Id = 110;
            this.barbtnNewClient.ImageIndex = 0;
            this.barbtnNewClient.Name = "barbtnNewClient";
            this.barbtnNewClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // barbtnOpenClient
            // 
            this.barbtnOpenClient.Caption = "Open";
            this.barbtnOpenClient.Id = 111;
            this.barbtnOpenClient.ImageIndex = 1;
            this.barbtnOpenClient.Name = "barbtnOpenClient";
            this.barbtnOpenClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // barbtnDeleteClient
            // 
            this.barbtnDeleteClient.Caption = "Delete";
            this.barbtnDeleteClient.Id = 112;
            this.barbtnDeleteClient.ImageIndex = 23;
            this.barbtnDeleteClient.Name = "barbtnDeleteClient";
            this.barbtnDeleteClient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 122;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // pnl_main
            // 
            this.pnl_main.Appearance.BackColor = System.Drawing.Color.White;
            this.pnl_main.Appearance.Options.UseBackColor = true;
            this.pnl_main.Controls.Add(this.pnl_Body);
            this.pnl_main.Controls.Add(this.pnl_caption);
            this.pnl_main.Controls.Add(this.splitter1);
            this.pnl_main.Controls.Add(this.navBarControl1);
            this.pnl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_main.Location = new System.Drawing.Point(0, 69);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(992, 477);
            this.pnl_main.TabIndex = 13;
            // 
            // pnl_Body
            // 
            this.pnl_Body.Appearance.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Appearance.Options.UseBackColor = true;
            this.pnl_Body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Body.Location = new System.Drawing.Point(167, 32);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(823, 443);
            this.pnl_Body.TabIndex = 13;
            // 
            // pnl_caption
            // 
            this.pnl_caption.Appearance.BackColor = System.Drawing.Color.Blue;
            this.pnl_caption.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.pnl_caption.Appearance.ForeColor = System.Drawing.Color.Black;
            this.pnl_caption.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnl_caption.Appearance.Options.UseBackColor = true;
            this.pnl_caption.Appearance.Options.UseForeColor = true;
            this.pnl_caption.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnl_caption.Controls.Add(this.lbl_Header);
            this.pnl_caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_caption.Location = new System.Drawing.Point(167, 2);
            this.pnl_caption.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.pnl_caption.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl_caption.Name = "pnl_caption";
            this.pnl_caption.Size = new System.Drawing.Size(823, 30);
            this.pnl_caption.TabIndex = 10;
            // 
            // lbl_Header
            // 
            this.lbl_Header.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Header.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Header.ForeColor = System.Drawing.Color.White;
            this.lbl_Header.Location = new System.Drawing.Point(8, 5);
            this.lbl_Header.Name = "lbl_Header";
            this.lbl_Header.Size = new System.Drawing.Size(274, 29);
            this.lbl_Header.TabIndex = 2;
            this.lbl_Header.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Header.Click += new System.EventHandler(this.lbl_Header_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(166, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 473);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Appearance.NavigationPaneHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl1.Appearance.NavigationPaneHeader.Options.UseFont = true;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.nBarGrpClients,
            this.navBarGrpTaxReturn,
            this.navBarMarketing});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem17,
            this.navBarStaff,
            this.navBarDataMining});
            this.navBarControl1.Location = new System.Drawing.Point(2, 2);
            this.navBarControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 164;
            this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(164, 473);
            this.navBarControl1.SmallImages = this.imageCollection1;
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Blue");
            this.navBarControl1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarControl1_LinkClicked);
            this.navBarControl1.Click += new System.EventHandler(this.navBarControl1_Click);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Desktop";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem17),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarStaff),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarDataMining)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarItem17
            // 
            this.navBarItem17.Caption = "Clients";
            this.navBarItem17.Name = "navBarItem17";
            this.navBarItem17.SmallImageIndex = 1;
            this.navBarItem17.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem3_LinkClicked);
            // 
            // navBarStaff
            // 
            this.navBarStaff.Caption = "Staff";
            this.navBarStaff.Name = "navBarStaff";
            this.navBarStaff.SmallImageIndex = 5;
            this.navBarStaff.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarStaff_LinkClicked);
            // 
            // navBarDataMining
            // 
            this.navBarDataMining.Caption = "Data Mining";
            this.navBarDataMining.Name = "navBarDataMining";
            this.navBarDataMining.SmallImageIndex = 6;
            this.navBarDataMining.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarDataMining_LinkClicked);
            // 
            // nBarGrpClients
            // 
            this.nBarGrpClients.Caption = "Recent Clients";
            this.nBarGrpClients.Name = "nBarGrpClients";
            // 
            // navBarGrpTaxReturn
            // 
            this.navBarGrpTaxReturn.Caption = "Open Tax Returns";
            this.navBarGrpTaxReturn.Name = "navBarGrpTaxReturn";
            this.navBarGrpTaxReturn.Visible = false;
            // 
            // navBarMarketing
            // 
            this.navBarMarketing.Caption = "Marketing";
            this.navBarMarketing.Name = "navBarMarketing";
            this.navBarMarketing.Visible = false;
            // 
            // lbl_StatusStaffName
            // 
            this.lbl_StatusStaffName.Id = 69;
            this.lbl_StatusStaffName.Name = "lbl_StatusStaffName";
            this.lbl_StatusStaffName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupstatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupRollover),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupMoveTaxYear)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenuStaff
            // 
            this.popupMenuStaff.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupDelete)});
            this.popupMenuStaff.Manager = this.barManager1;
            this.popupMenuStaff.Name = "popupMenuStaff";
            // 
            // mnu_DataMining
            // 
            this.mnu_DataMining.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barpopupDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnQuery, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDataMiningGroup, true)});
            this.mnu_DataMining.Manager = this.barManager1;
            this.mnu_DataMining.Name = "mnu_DataMining";
            // 
            // popupMenuClient
            // 
            this.popupMenuClient.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnNewClient),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnOpenClient),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnDeleteClient)});
            this.popupMenuClient.Manager = this.barManager1;
            this.popupMenuClient.Name = "popupMenuClient";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 573);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimumSize = new System.Drawing.Size(699, 498);
            this.Name = "frmMain";
            this.ShowInTaskbar = true;
            this.Text = "Relate Personal Tax";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ils_Toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_main)).EndInit();
            this.pnl_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Body)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_caption)).EndInit();
            this.pnl_caption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuStaff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnu_DataMining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuClient)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
