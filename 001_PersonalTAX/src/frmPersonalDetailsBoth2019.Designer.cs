// Layout of the page: the layout of the 2020 page (same controls), under this form's name. Resource
// look-ups are left out (no resources ship with the code).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2019 : frm_Master
    {
        private void InitializeComponent()
        {
            this.pnl_PersonalDetailsSelf = new System.Windows.Forms.Panel();
            this.txt_personalrepresentative = new DevExpress.XtraEditors.MemoEdit();
            this.dt_DateGrant = new DevExpress.XtraEditors.DateEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.opt_HighLowEarner = new DevExpress.XtraEditors.RadioGroup();
            this.dt_dateofdeath = new DevExpress.XtraEditors.DateEdit();
            this.dt_dateofdeath1 = new DevExpress.XtraEditors.DateEdit();
            this.dt_dobself = new DevExpress.XtraEditors.DateEdit();
            this.dt_newdate = new DevExpress.XtraEditors.DateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.txt_nochildren = new DevExpress.XtraEditors.TextEdit();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.cmb_prevstatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.chk_aremaintspouse = new DevExpress.XtraEditors.CheckEdit();
            this.label102 = new System.Windows.Forms.Label();
            this.cmb_assessment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label103 = new System.Windows.Forms.Label();
            this.txt_agenttain = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_status = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.label85 = new System.Windows.Forms.Label();
            this.txt_Name = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.lbl_PPSN = new System.Windows.Forms.Label();
            this.lbl_TAIN = new System.Windows.Forms.Label();
            this.lbl_Client_RefNo = new System.Windows.Forms.Label();
            this.txt_ppsnself = new DevExpress.XtraEditors.TextEdit();
            this.txt_agentref = new DevExpress.XtraEditors.TextEdit();
            this.pnl_ChangeContactSelf = new System.Windows.Forms.Panel();
            this.chk_IsResAddressChanged = new DevExpress.XtraEditors.CheckEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.chk_IsAddressChanged = new DevExpress.XtraEditors.CheckEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.lbl_More = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmb_ResCounty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_ResPostCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_ResAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lblResCountry = new System.Windows.Forms.Label();
            this.lblResCounty = new System.Windows.Forms.Label();
            this.lblResTownCity = new System.Windows.Forms.Label();
            this.lbl_ResAddress = new System.Windows.Forms.Label();
            this.lbl_PostCode = new System.Windows.Forms.Label();
            this.cmb_ResCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_ResTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Phone1 = new System.Windows.Forms.Label();
            this.lbl_Fax = new System.Windows.Forms.Label();
            this.lbl_Mobile = new System.Windows.Forms.Label();
            this.lbl_EMail = new System.Windows.Forms.Label();
            this.lbl_Web = new System.Windows.Forms.Label();
            this.txt_Phone1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Fax = new DevExpress.XtraEditors.TextEdit();
            this.txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            this.txt_EMail = new DevExpress.XtraEditors.TextEdit();
            this.txt_Web = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmb_BusinessCounty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_BusinessPostCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_BusinessAddress = new DevExpress.XtraEditors.MemoEdit();
            this.lbl_BusinessCountry = new System.Windows.Forms.Label();
            this.lbl_BusinessCounty = new System.Windows.Forms.Label();
            this.lbl_BusinessTown = new System.Windows.Forms.Label();
            this.lbl_BusinessAddress = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_BusinessCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_BusinessTown = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_natureoftrade = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_Body = new System.Windows.Forms.Panel();
            this.pnlNewContacDetails = new System.Windows.Forms.Panel();
            this.label86 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.label64 = new System.Windows.Forms.Label();
            this.pnl_MandatoryDisclosure = new System.Windows.Forms.Panel();
            this.btn_MandatoryDisclosure2Del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MandatoryDisclosure2Edit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MandatoryDisclosure2Add = new DevExpress.XtraEditors.SimpleButton();
            this.grd_MandatoryDisclosure2 = new DevExpress.XtraGrid.GridControl();
            this.gridView_MandatoryDisclosure2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_crossborderrefnumbersf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_crossborderrefnumbersp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_crossborderrefnumbersp = new DevExpress.XtraEditors.TextEdit();
            this.txt_crossborderrefnumbersf = new DevExpress.XtraEditors.TextEdit();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.btn_MandatoryDisclosureDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MandatoryDisclosureEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_MandatoryDisclosureAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grd_MandatoryDisclosure = new DevExpress.XtraGrid.GridControl();
            this.grdView_MandatoryDisclosure = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_numberoftransactionsec817hbsf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_numberoftransactionsec817hbsp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MD_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_numberoftransactionsec817hbsp = new DevExpress.XtraEditors.TextEdit();
            this.txt_numberoftransactionsec817hbsf = new DevExpress.XtraEditors.TextEdit();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.txt_numberoftransactionsec817hb = new DevExpress.XtraEditors.TextEdit();
            this.label55 = new System.Windows.Forms.Label();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label63 = new System.Windows.Forms.Label();
            this.pnl_Link = new System.Windows.Forms.Panel();
            this.pic11 = new DevExpress.XtraEditors.PictureEdit();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.pic77 = new DevExpress.XtraEditors.PictureEdit();
            this.pic10 = new DevExpress.XtraEditors.PictureEdit();
            this.pic9 = new DevExpress.XtraEditors.PictureEdit();
            this.pic7 = new DevExpress.XtraEditors.PictureEdit();
            this.pic6 = new DevExpress.XtraEditors.PictureEdit();
            this.pic5 = new DevExpress.XtraEditors.PictureEdit();
            this.pic4 = new DevExpress.XtraEditors.PictureEdit();
            this.pic3 = new DevExpress.XtraEditors.PictureEdit();
            this.pic2 = new DevExpress.XtraEditors.PictureEdit();
            this.pic1 = new DevExpress.XtraEditors.PictureEdit();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label59 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pnl_ChangePersonalCircumstances = new System.Windows.Forms.Panel();
            this.chk_wereassessspouse = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_Previousassessment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pnl_ExpressionOfDoubtSpouse = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.txt_expressdoubtguidelines = new DevExpress.XtraEditors.MemoEdit();
            this.label49 = new System.Windows.Forms.Label();
            this.txt_expressdoubtdocumentlist = new DevExpress.XtraEditors.MemoEdit();
            this.label48 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_expressdoubttaxamount = new DevExpress.XtraEditors.TextEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_expressdoubtbasis = new DevExpress.XtraEditors.MemoEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.label45 = new System.Windows.Forms.Label();
            this.medit_details = new DevExpress.XtraEditors.MemoEdit();
            this.chk_expressdoubt = new DevExpress.XtraEditors.CheckEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.pnl_AdditionalNoteSpouse = new System.Windows.Forms.Panel();
            this.chk_manintervention = new DevExpress.XtraEditors.CheckEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.label43 = new System.Windows.Forms.Label();
            this.medit_additionalnotes = new DevExpress.XtraEditors.MemoEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.pnl_NonResidentSpouse = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.chk_ordinaryresspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ordinaryresself = new DevExpress.XtraEditors.CheckEdit();
            this.label87 = new System.Windows.Forms.Label();
            this.medit_nonresidentaddrspouse_cy = new DevExpress.XtraEditors.MemoEdit();
            this.medit_nonresidentaddr_cy = new DevExpress.XtraEditors.MemoEdit();
            this.cmb_nonrescountryspouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_nonrescountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_claimmarriedtaxcredit = new DevExpress.XtraEditors.CheckEdit();
            this.txt_nonrestaxregspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_nonrestaxreg_cy = new DevExpress.XtraEditors.TextEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_incomeworld_cy = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_incomeireland_cy = new DevExpress.XtraEditors.TextEdit();
            this.label62 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_incomeworld_ly = new DevExpress.XtraEditors.TextEdit();
            this.label60 = new System.Windows.Forms.Label();
            this.txt_incomeireland_ly = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.label32 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.chk_eucitizenspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_eucitizen = new DevExpress.XtraEditors.CheckEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.pnl_RemittancesSpouse = new System.Windows.Forms.Panel();
            this.label127 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.dt_fmcdatetospouse = new DevExpress.XtraEditors.DateEdit();
            this.dt_fmcdatefromspouse = new DevExpress.XtraEditors.DateEdit();
            this.label125 = new System.Windows.Forms.Label();
            this.dt_fmcdatetoself = new DevExpress.XtraEditors.DateEdit();
            this.dt_fmcdatefromself = new DevExpress.XtraEditors.DateEdit();
            this.label124 = new System.Windows.Forms.Label();
            this.chk_forcemajeureconcessionspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_forcemajeureconcessionself = new DevExpress.XtraEditors.CheckEdit();
            this.label123 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.cmb_CountrySpouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_CountrySelf = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label115 = new System.Windows.Forms.Label();
            this.grd_Country = new DevExpress.XtraGrid.GridControl();
            this.gridCountrySelfSpouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_countrynationalself = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_countrynationalspouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_CountryDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CountryEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_CountryAdd = new DevExpress.XtraEditors.SimpleButton();
            this.label114 = new System.Windows.Forms.Label();
            this.chk_nondomiciledspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_nondomiciledself = new DevExpress.XtraEditors.CheckEdit();
            this.label111 = new System.Windows.Forms.Label();
            this.chk_domiciledspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_domiciledself = new DevExpress.XtraEditors.CheckEdit();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.chk_nonordinaryresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_nonordinaryresidentself = new DevExpress.XtraEditors.CheckEdit();
            this.label107 = new System.Windows.Forms.Label();
            this.chk_ordinaryresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ordinaryresidentself = new DevExpress.XtraEditors.CheckEdit();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.chk_residentspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_nonresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_nonresident = new DevExpress.XtraEditors.CheckEdit();
            this.chk_residentself = new DevExpress.XtraEditors.CheckEdit();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.chk_domicilespouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_domicileself = new DevExpress.XtraEditors.CheckEdit();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.pnl_IndicateFor2007Spouse = new System.Windows.Forms.Panel();
            this.chk_citizenspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_citizenself = new DevExpress.XtraEditors.CheckEdit();
            this.label92 = new System.Windows.Forms.Label();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.label34 = new System.Windows.Forms.Label();
            this.chk_farmerspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_farmerself = new DevExpress.XtraEditors.CheckEdit();
            this.label67 = new System.Windows.Forms.Label();
            this.medit_prsiexemptreasonspouse = new DevExpress.XtraEditors.MemoEdit();
            this.label71 = new System.Windows.Forms.Label();
            this.medit_prsiexemptreasonself = new DevExpress.XtraEditors.MemoEdit();
            this.label72 = new System.Windows.Forms.Label();
            this.chk_prsispouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_prsiself = new DevExpress.XtraEditors.CheckEdit();
            this.label73 = new System.Windows.Forms.Label();
            this.chk_medcardspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_medcardself = new DevExpress.XtraEditors.CheckEdit();
            this.label74 = new System.Windows.Forms.Label();
            this.chk_dirspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_dirself = new DevExpress.XtraEditors.CheckEdit();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.chk_permincapspouse = new DevExpress.XtraEditors.CheckEdit();
            this.chk_permincapself = new DevExpress.XtraEditors.CheckEdit();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.pnl_PersonalDetailsSpouse = new System.Windows.Forms.Panel();
            this.label94 = new System.Windows.Forms.Label();
            this.dt_dateofmarriage = new DevExpress.XtraEditors.DateEdit();
            this.label93 = new System.Windows.Forms.Label();
            this.cmb_spousegender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label91 = new System.Windows.Forms.Label();
            this.dt_dobspouse = new DevExpress.XtraEditors.DateEdit();
            this.lbl_SpouseName = new System.Windows.Forms.Label();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_surnamespouse = new DevExpress.XtraEditors.TextEdit();
            this.txt_ppsnspouse = new DevExpress.XtraEditors.TextEdit();
            this.label80 = new System.Windows.Forms.Label();
            this.lbl_SpouseName1 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.pnl_PersonalDetailsSelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_HighLowEarner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nochildren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_prevstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_aremaintspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_assessment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agenttain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agentref.Properties)).BeginInit();
            this.pnl_ChangeContactSelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsResAddressChanged.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsAddressChanged.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Web.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessTown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_natureoftrade.Properties)).BeginInit();
            this.pnl_Body.SuspendLayout();
            this.pnlNewContacDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.pnl_MandatoryDisclosure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MandatoryDisclosure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MandatoryDisclosure2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_crossborderrefnumbersp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_crossborderrefnumbersf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MandatoryDisclosure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_MandatoryDisclosure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hbsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hbsf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.pnl_Link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).BeginInit();
            this.pnl_ChangePersonalCircumstances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wereassessspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Previousassessment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_ExpressionOfDoubtSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtguidelines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtdocumentlist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubttaxamount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtbasis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_details.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_expressdoubt.Properties)).BeginInit();
            this.pnl_AdditionalNoteSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_manintervention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotes.Properties)).BeginInit();
            this.pnl_NonResidentSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nonresidentaddrspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nonresidentaddr_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrescountryspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrescountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claimmarriedtaxcredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrestaxregspouse_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrestaxreg_cy.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeworld_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeireland_cy.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeworld_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeireland_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eucitizenspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eucitizen.Properties)).BeginInit();
            this.pnl_RemittancesSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetospouse.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetospouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromspouse.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetoself.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetoself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromself.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_forcemajeureconcessionspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_forcemajeureconcessionself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountrySpouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountrySelf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Country)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountrySelfSpouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nondomiciledspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nondomiciledself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domiciledspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domiciledself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonordinaryresidentspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonordinaryresidentself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresidentspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresidentself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_residentspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonresidentspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonresident.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_residentself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domicilespouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domicileself.Properties)).BeginInit();
            this.pnl_IndicateFor2007Spouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_citizenspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_citizenself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_farmerspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_farmerself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_prsiexemptreasonspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_prsiexemptreasonself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prsispouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prsiself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_medcardspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_medcardself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dirspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dirself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_permincapspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_permincapself.Properties)).BeginInit();
            this.pnl_PersonalDetailsSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofmarriage.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofmarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_spousegender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_surnamespouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnspouse.Properties)).BeginInit();
            this.SuspendLayout();
            this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_personalrepresentative);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.dt_DateGrant);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label38);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label30);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.opt_HighLowEarner);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.dt_dateofdeath);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.dt_dateofdeath1);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.dt_dobself);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.dt_newdate);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label8);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label96);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label18);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label20);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label97);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_nochildren);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label98);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label99);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.cmb_prevstatus);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label100);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label101);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.chk_aremaintspouse);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label102);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.cmb_assessment);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label103);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_agenttain);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.cmb_status);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label104);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label105);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.lbl_Name);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.panelControl10);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_Name);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.label12);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.lbl_PPSN);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.lbl_TAIN);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.lbl_Client_RefNo);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_ppsnself);
            this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_agentref);
            this.pnl_PersonalDetailsSelf.Location = new System.Drawing.Point(6, 170);
            this.pnl_PersonalDetailsSelf.Name = "pnl_PersonalDetailsSelf";
            this.pnl_PersonalDetailsSelf.Size = new System.Drawing.Size(647, 781);
            this.pnl_PersonalDetailsSelf.TabIndex = 2;
            this.pnl_PersonalDetailsSelf.Visible = false;
            this.txt_personalrepresentative.Location = new System.Drawing.Point(315, 523);
            this.txt_personalrepresentative.Name = "txt_personalrepresentative";
            this.txt_personalrepresentative.Properties.MaxLength = 170;
            this.txt_personalrepresentative.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.txt_personalrepresentative.Size = new System.Drawing.Size(301, 88);
            this.txt_personalrepresentative.TabIndex = 374;
            this.txt_personalrepresentative.TextChanged += new System.EventHandler(this.txt_personalrepresentative_TextChanged);
            this.dt_DateGrant.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_DateGrant.Location = new System.Drawing.Point(316, 628);
            this.dt_DateGrant.Name = "dt_DateGrant";
            this.dt_DateGrant.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_DateGrant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_DateGrant.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_DateGrant.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_DateGrant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_DateGrant.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_DateGrant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_DateGrant.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_DateGrant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_DateGrant.Properties.Mask.PlaceHolder = ' ';
            this.dt_DateGrant.Properties.Mask.ShowPlaceHolders = false;
            this.dt_DateGrant.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_DateGrant.Size = new System.Drawing.Size(162, 20);
            this.dt_DateGrant.TabIndex = 15;
            this.dt_DateGrant.EditValueChanged += new System.EventHandler(this.dt_DateGrant_EditValueChanged);
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(22, 623);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(270, 31);
            this.label38.TabIndex = 373;
            this.label38.Text = "Enter the date grant of probate or letter of administration was obtained.";
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(22, 522);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(270, 31);
            this.label30.TabIndex = 371;
            this.label30.Text = "Enter the name of the personal representative (i.e. executor, administrator, etc)" +
            "";
            this.opt_HighLowEarner.Location = new System.Drawing.Point(404, 662);
            this.opt_HighLowEarner.Name = "opt_HighLowEarner";
            this.opt_HighLowEarner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_HighLowEarner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_HighLowEarner.Size = new System.Drawing.Size(113, 30);
            this.opt_HighLowEarner.TabIndex = 16;
            this.opt_HighLowEarner.SelectedIndexChanged += new System.EventHandler(this.opt_HighLowEarner_SelectedIndexChanged);
            this.dt_dateofdeath.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dateofdeath.Location = new System.Drawing.Point(316, 443);
            this.dt_dateofdeath.Name = "dt_dateofdeath";
            this.dt_dateofdeath.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateofdeath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dateofdeath.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dateofdeath.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofdeath.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofdeath.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofdeath.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofdeath.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateofdeath.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dateofdeath.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateofdeath.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateofdeath.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dateofdeath.Size = new System.Drawing.Size(162, 20);
            this.dt_dateofdeath.TabIndex = 13;
            this.dt_dateofdeath.EditValueChanged += new System.EventHandler(this.dt_dateofdeath_EditValueChanged);
            this.dt_dateofdeath1.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dateofdeath1.Enabled = false;
            this.dt_dateofdeath1.Location = new System.Drawing.Point(316, 388);
            this.dt_dateofdeath1.Name = "dt_dateofdeath1";
            this.dt_dateofdeath1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateofdeath1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dateofdeath1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dateofdeath1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofdeath1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofdeath1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofdeath1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofdeath1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateofdeath1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dateofdeath1.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateofdeath1.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateofdeath1.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dateofdeath1.Size = new System.Drawing.Size(162, 20);
            this.dt_dateofdeath1.TabIndex = 12;
            this.dt_dateofdeath1.EditValueChanged += new System.EventHandler(this.dt_dateofdeath1_EditValueChanged);
            this.dt_dobself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dobself.Location = new System.Drawing.Point(316, 357);
            this.dt_dobself.Name = "dt_dobself";
            this.dt_dobself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dobself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_dobself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_dobself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dobself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_dobself.Properties.Mask.PlaceHolder = ' ';
            this.dt_dobself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dobself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dobself.Size = new System.Drawing.Size(162, 20);
            this.dt_dobself.TabIndex = 11;
            this.dt_dobself.EditValueChanged += new System.EventHandler(this.dt_dobself_EditValueChanged);
            this.dt_newdate.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_newdate.Enabled = false;
            this.dt_newdate.Location = new System.Drawing.Point(316, 304);
            this.dt_newdate.Name = "dt_newdate";
            this.dt_newdate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_newdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_newdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_newdate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_newdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newdate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_newdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newdate.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_newdate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_newdate.Properties.Mask.PlaceHolder = ' ';
            this.dt_newdate.Properties.Mask.ShowPlaceHolders = false;
            this.dt_newdate.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_newdate.Size = new System.Drawing.Size(162, 20);
            this.dt_newdate.TabIndex = 9;
            this.dt_newdate.EditValueChanged += new System.EventHandler(this.dt_newdate_EditValueChanged);
            this.dt_newdate.TextChanged += new System.EventHandler(this.dt_newdate_TextChanged);
            this.dt_newdate.Leave += new System.EventHandler(this.dt_newdate_Leave);
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(22, 440);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(270, 79);
            this.label8.TabIndex = 369;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(22, 662);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(355, 71);
            this.label96.TabIndex = 370;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(22, 739);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(594, 25);
            this.label18.TabIndex = 369;
            this.label18.Text = "Note: Legislative references in this form relate to Sections of the Taxes Consoli" +
            "dation Act 1997, unless otherwise stated.";
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(23, 388);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(270, 49);
            this.label20.TabIndex = 369;
            this.label20.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent " +
            "child tax credit state date of death of your civil partner (DD/MM/YYYY)";
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(22, 364);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(141, 13);
            this.label97.TabIndex = 369;
            this.label97.Text = "Date of Birth (DD/MM/YYYY)";
            this.txt_nochildren.Location = new System.Drawing.Point(316, 331);
            this.txt_nochildren.Name = "txt_nochildren";
            this.txt_nochildren.Properties.Mask.EditMask = "\\d{0,2}";
            this.txt_nochildren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txt_nochildren.Properties.Mask.PlaceHolder = ' ';
            this.txt_nochildren.Properties.Mask.SaveLiteral = false;
            this.txt_nochildren.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nochildren.Size = new System.Drawing.Size(162, 20);
            this.txt_nochildren.TabIndex = 10;
            this.txt_nochildren.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_nochildren.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nochildren.Leave += new System.EventHandler(this.txt_nochildren_Leave);
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(22, 337);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(155, 13);
            this.label98.TabIndex = 368;
            this.label98.Text = "Number of Dependent Children";
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(22, 307);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(205, 13);
            this.label99.TabIndex = 367;
            this.label99.Text = "- Date of change in status (DD/MM/YYYY)";
            this.cmb_prevstatus.EditValue = "              ";
            this.cmb_prevstatus.Location = new System.Drawing.Point(316, 276);
            this.cmb_prevstatus.Name = "cmb_prevstatus";
            this.cmb_prevstatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_prevstatus.Properties.Items.AddRange(new object[] {
            "              ",
            "Single",
            "Married",
            "Married but living apart",
            "Widowed",
            "Divorced",
            "In a Civil Partnership",
            "In a Civil Partnership but living apart",
            "A former Civil Partner",
            "A surviving Civil Partner"});
            this.cmb_prevstatus.Properties.ReadOnly = true;
            this.cmb_prevstatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_prevstatus.Size = new System.Drawing.Size(162, 20);
            this.cmb_prevstatus.TabIndex = 8;
            this.cmb_prevstatus.SelectedIndexChanged += new System.EventHandler(this.cmb_prevstatus_SelectedIndexChanged);
            this.cmb_prevstatus.SelectedValueChanged += new System.EventHandler(this.cmb_prevstatus_SelectedValueChanged);
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(22, 283);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(89, 13);
            this.label100.TabIndex = 366;
            this.label100.Text = "- Previous Status";
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(22, 254);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(344, 13);
            this.label101.TabIndex = 365;
            this.label101.Text = "If your personal circumstances have changed in 2017 please indicate :";
            this.chk_aremaintspouse.Enabled = false;
            this.chk_aremaintspouse.Location = new System.Drawing.Point(314, 201);
            this.chk_aremaintspouse.Name = "chk_aremaintspouse";
            this.chk_aremaintspouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_aremaintspouse.Properties.Caption = "";
            this.chk_aremaintspouse.Size = new System.Drawing.Size(23, 19);
            this.chk_aremaintspouse.TabIndex = 7;
            this.chk_aremaintspouse.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(22, 203);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(286, 46);
            this.label102.TabIndex = 364;
            this.label102.Text = "- If \'Married but living apart\' or \'In a Civil Partnership but living apart\' tick" +
            " the box if you are wholly or mainly maintaining your spouse/civil partner";
            this.cmb_assessment.Location = new System.Drawing.Point(316, 166);
            this.cmb_assessment.Name = "cmb_assessment";
            this.cmb_assessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_assessment.Properties.Items.AddRange(new object[] {"                          ","Joint Assessment","Separate Assessment","Separate Treatment"});
            this.cmb_assessment.Properties.ReadOnly = true;
            this.cmb_assessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_assessment.Size = new System.Drawing.Size(162, 20);
            this.cmb_assessment.TabIndex = 6;
            this.cmb_assessment.SelectedIndexChanged += new System.EventHandler(this.cmb_assessment_SelectedIndexChanged);
            this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(22, 166);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(270, 31);
            this.label103.TabIndex = 363;
            this.label103.Text = "- If \'Married\'/\'In a Civil Partnership\', please indicate  your  basis of assess" +
            "ment\r\n";
            this.txt_agenttain.Location = new System.Drawing.Point(316, 89);
            this.txt_agenttain.Name = "txt_agenttain";
            this.txt_agenttain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_agenttain.Properties.MaxLength = 6;
            this.txt_agenttain.Size = new System.Drawing.Size(80, 20);
            this.txt_agenttain.TabIndex = 3;
            this.txt_agenttain.SelectedIndexChanged += new System.EventHandler(this.txt_agenttain_SelectedIndexChanged);
            this.cmb_status.Location = new System.Drawing.Point(316, 141);
            this.cmb_status.Name = "cmb_status";
            this.cmb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_status.Properties.Items.AddRange(new object[] {"          ","Single","Married","Married but living apart","Widowed","Divorced","In a Civil Partnership","In a Civil Partnership but living apart","A former Civil Partner","A surviving Civil Partner"});
            this.cmb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_status.Size = new System.Drawing.Size(162, 20);
            this.cmb_status.TabIndex = 5;
            this.cmb_status.SelectedIndexChanged += new System.EventHandler(this.cmb_status_SelectedIndexChanged);
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(7, 147);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(13, 13);
            this.label104.TabIndex = 362;
            this.label104.Text = "*";
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(22, 145);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(156, 13);
            this.label105.TabIndex = 361;
            this.label105.Text = "Please indicate your civil status";
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_Name.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Name.Location = new System.Drawing.Point(22, 40);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(34, 13);
            this.lbl_Name.TabIndex = 352;
            this.lbl_Name.Text = "Name";
            this.lbl_Name.Click += new System.EventHandler(this.lbl_Name_Click);
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label85);
            this.panelControl10.Location = new System.Drawing.Point(3, 4);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(638, 24);
            this.panelControl10.TabIndex = 80;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.Transparent;
            this.label85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.White;
            this.label85.Location = new System.Drawing.Point(3, 3);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(140, 16);
            this.label85.TabIndex = 11;
            this.label85.Text = "Personal Details Self";
            this.txt_Name.Location = new System.Drawing.Point(316, 37);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Properties.MaxLength = 100;
            this.txt_Name.Size = new System.Drawing.Size(248, 20);
            this.txt_Name.TabIndex = 1;
            this.txt_Name.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Name.Leave += new System.EventHandler(this.txt_Name_Leave);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "*";
            this.lbl_PPSN.AutoSize = true;
            this.lbl_PPSN.Location = new System.Drawing.Point(22, 69);
            this.lbl_PPSN.Name = "lbl_PPSN";
            this.lbl_PPSN.Size = new System.Drawing.Size(45, 13);
            this.lbl_PPSN.TabIndex = 3;
            this.lbl_PPSN.Text = "PPS No.";
            this.lbl_TAIN.AutoSize = true;
            this.lbl_TAIN.Location = new System.Drawing.Point(22, 92);
            this.lbl_TAIN.Name = "lbl_TAIN";
            this.lbl_TAIN.Size = new System.Drawing.Size(68, 13);
            this.lbl_TAIN.TabIndex = 4;
            this.lbl_TAIN.Text = "Agents TAIN";
            this.lbl_Client_RefNo.AutoSize = true;
            this.lbl_Client_RefNo.Location = new System.Drawing.Point(22, 117);
            this.lbl_Client_RefNo.Name = "lbl_Client_RefNo";
            this.lbl_Client_RefNo.Size = new System.Drawing.Size(107, 13);
            this.lbl_Client_RefNo.TabIndex = 5;
            this.lbl_Client_RefNo.Text = "Client Reference No.";
            this.txt_ppsnself.Location = new System.Drawing.Point(316, 64);
            this.txt_ppsnself.Name = "txt_ppsnself";
            this.txt_ppsnself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ppsnself.Properties.MaxLength = 9;
            this.txt_ppsnself.Size = new System.Drawing.Size(80, 20);
            this.txt_ppsnself.TabIndex = 2;
            this.txt_ppsnself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnself.Leave += new System.EventHandler(this.txt_ppsnself_Leave);
            this.txt_agentref.Location = new System.Drawing.Point(316, 115);
            this.txt_agentref.Name = "txt_agentref";
            this.txt_agentref.Properties.MaxLength = 30;
            this.txt_agentref.Size = new System.Drawing.Size(248, 20);
            this.txt_agentref.TabIndex = 4;
            this.txt_agentref.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.pnl_ChangeContactSelf.Controls.Add(this.chk_IsResAddressChanged);
            this.pnl_ChangeContactSelf.Controls.Add(this.label26);
            this.pnl_ChangeContactSelf.Controls.Add(this.chk_IsAddressChanged);
            this.pnl_ChangeContactSelf.Controls.Add(this.label25);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_More);
            this.pnl_ChangeContactSelf.Controls.Add(this.label31);
            this.pnl_ChangeContactSelf.Controls.Add(this.groupBox2);
            this.pnl_ChangeContactSelf.Controls.Add(this.label36);
            this.pnl_ChangeContactSelf.Controls.Add(this.groupBox5);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_ResCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_ResPostCode);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_ResAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.lblResCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.lblResCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.lblResTownCity);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_ResAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_PostCode);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_ResCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_ResTown);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Phone1);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Fax);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Mobile);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_EMail);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_Web);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Phone1);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Fax);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Mobile);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_EMail);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_Web);
            this.pnl_ChangeContactSelf.Controls.Add(this.label10);
            this.pnl_ChangeContactSelf.Controls.Add(this.groupBox1);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_BusinessCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_BusinessPostCode);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_BusinessAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessCounty);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessTown);
            this.pnl_ChangeContactSelf.Controls.Add(this.lbl_BusinessAddress);
            this.pnl_ChangeContactSelf.Controls.Add(this.label11);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_BusinessCountry);
            this.pnl_ChangeContactSelf.Controls.Add(this.cmb_BusinessTown);
            this.pnl_ChangeContactSelf.Controls.Add(this.panelControl2);
            this.pnl_ChangeContactSelf.Controls.Add(this.txt_natureoftrade);
            this.pnl_ChangeContactSelf.Controls.Add(this.label9);
            this.pnl_ChangeContactSelf.Controls.Add(this.label7);
            this.pnl_ChangeContactSelf.Controls.Add(this.label6);
            this.pnl_ChangeContactSelf.Controls.Add(this.label5);
            this.pnl_ChangeContactSelf.Controls.Add(this.label4);
            this.pnl_ChangeContactSelf.Controls.Add(this.label2);
            this.pnl_ChangeContactSelf.Location = new System.Drawing.Point(6, 954);
            this.pnl_ChangeContactSelf.Name = "pnl_ChangeContactSelf";
            this.pnl_ChangeContactSelf.Size = new System.Drawing.Size(646, 768);
            this.pnl_ChangeContactSelf.TabIndex = 3;
            this.pnl_ChangeContactSelf.Visible = false;
            this.chk_IsResAddressChanged.Location = new System.Drawing.Point(317, 51);
            this.chk_IsResAddressChanged.Name = "chk_IsResAddressChanged";
            this.chk_IsResAddressChanged.Properties.Caption = "";
            this.chk_IsResAddressChanged.Size = new System.Drawing.Size(21, 19);
            this.chk_IsResAddressChanged.TabIndex = 381;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(22, 54);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(154, 13);
            this.label26.TabIndex = 380;
            this.label26.Text = "Change of Residential Address";
            this.chk_IsAddressChanged.Location = new System.Drawing.Point(317, 543);
            this.chk_IsAddressChanged.Name = "chk_IsAddressChanged";
            this.chk_IsAddressChanged.Properties.Caption = "";
            this.chk_IsAddressChanged.Size = new System.Drawing.Size(21, 19);
            this.chk_IsAddressChanged.TabIndex = 379;
            this.chk_IsAddressChanged.CheckedChanged += new System.EventHandler(this.chk_IsAddressChanged_CheckedChanged);
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(22, 546);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(143, 13);
            this.label25.TabIndex = 378;
            this.label25.Text = "Change of Business Address";
            this.lbl_More.AutoSize = true;
            this.lbl_More.BackColor = System.Drawing.Color.Transparent;
            this.lbl_More.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_More.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_More.ForeColor = System.Drawing.Color.Blue;
            this.lbl_More.Location = new System.Drawing.Point(22, 405);
            this.lbl_More.Name = "lbl_More";
            this.lbl_More.Size = new System.Drawing.Size(47, 13);
            this.lbl_More.TabIndex = 376;
            this.lbl_More.Text = "More....";
            this.lbl_More.Click += new System.EventHandler(this.lbl_More_Click);
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(22, 265);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(139, 13);
            this.label31.TabIndex = 375;
            this.label31.Text = "Phone/Fax/E-Mail/Web";
            this.groupBox2.Location = new System.Drawing.Point(169, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(420, 3);
            this.groupBox2.TabIndex = 374;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1";
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(22, 30);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 13);
            this.label36.TabIndex = 373;
            this.label36.Text = "Address";
            this.groupBox5.Location = new System.Drawing.Point(75, 37);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(515, 3);
            this.groupBox5.TabIndex = 372;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "1";
            this.cmb_ResCounty.Location = new System.Drawing.Point(319, 196);
            this.cmb_ResCounty.Name = "cmb_ResCounty";
            this.cmb_ResCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ResCounty.Size = new System.Drawing.Size(248, 20);
            this.cmb_ResCounty.TabIndex = 3;
            this.cmb_ResCounty.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ResPostCode.EditValue = "";
            this.txt_ResPostCode.Location = new System.Drawing.Point(319, 218);
            this.txt_ResPostCode.Name = "txt_ResPostCode";
            this.txt_ResPostCode.Size = new System.Drawing.Size(248, 20);
            this.txt_ResPostCode.TabIndex = 4;
            this.txt_ResPostCode.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ResAddress.EditValue = "";
            this.txt_ResAddress.Location = new System.Drawing.Point(319, 84);
            this.txt_ResAddress.Name = "txt_ResAddress";
            this.txt_ResAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_ResAddress.Properties.WordWrap = false;
            this.txt_ResAddress.Properties.Enter += new System.EventHandler(this.txt_ResAddress_Properties_Enter);
            this.txt_ResAddress.Size = new System.Drawing.Size(248, 87);
            this.txt_ResAddress.TabIndex = 1;
            this.txt_ResAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.lblResCountry.AutoSize = true;
            this.lblResCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResCountry.ForeColor = System.Drawing.Color.Blue;
            this.lblResCountry.Location = new System.Drawing.Point(22, 244);
            this.lblResCountry.Name = "lblResCountry";
            this.lblResCountry.Size = new System.Drawing.Size(46, 13);
            this.lblResCountry.TabIndex = 370;
            this.lblResCountry.TabStop = true;
            this.lblResCountry.Text = "Country";
            this.lblResCountry.Click += new System.EventHandler(this.lblResCountry_Click);
            this.lblResCounty.AutoSize = true;
            this.lblResCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResCounty.ForeColor = System.Drawing.Color.Blue;
            this.lblResCounty.Location = new System.Drawing.Point(22, 199);
            this.lblResCounty.Name = "lblResCounty";
            this.lblResCounty.Size = new System.Drawing.Size(42, 13);
            this.lblResCounty.TabIndex = 369;
            this.lblResCounty.TabStop = true;
            this.lblResCounty.Text = "County";
            this.lblResCounty.Click += new System.EventHandler(this.lblResCounty_Click);
            this.lblResTownCity.AutoSize = true;
            this.lblResTownCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResTownCity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lblResTownCity.ForeColor = System.Drawing.Color.Blue;
            this.lblResTownCity.Location = new System.Drawing.Point(22, 177);
            this.lblResTownCity.Name = "lblResTownCity";
            this.lblResTownCity.Size = new System.Drawing.Size(56, 13);
            this.lblResTownCity.TabIndex = 367;
            this.lblResTownCity.TabStop = true;
            this.lblResTownCity.Text = "Town/City";
            this.lblResTownCity.Click += new System.EventHandler(this.lblTownCity_Click);
            this.lbl_ResAddress.AutoSize = true;
            this.lbl_ResAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ResAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_ResAddress.ForeColor = System.Drawing.Color.Blue;
            this.lbl_ResAddress.Location = new System.Drawing.Point(22, 86);
            this.lbl_ResAddress.Name = "lbl_ResAddress";
            this.lbl_ResAddress.Size = new System.Drawing.Size(46, 13);
            this.lbl_ResAddress.TabIndex = 365;
            this.lbl_ResAddress.TabStop = true;
            this.lbl_ResAddress.Text = "Address";
            this.lbl_ResAddress.Click += new System.EventHandler(this.lbl_ResAddress_Click);
            this.lbl_PostCode.Location = new System.Drawing.Point(22, 221);
            this.lbl_PostCode.Name = "lbl_PostCode";
            this.lbl_PostCode.Size = new System.Drawing.Size(56, 18);
            this.lbl_PostCode.TabIndex = 371;
            this.lbl_PostCode.Text = "Post Code";
            this.cmb_ResCountry.Location = new System.Drawing.Point(319, 241);
            this.cmb_ResCountry.Name = "cmb_ResCountry";
            this.cmb_ResCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ResCountry.Size = new System.Drawing.Size(248, 20);
            this.cmb_ResCountry.TabIndex = 5;
            this.cmb_ResCountry.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.cmb_ResTown.Location = new System.Drawing.Point(319, 174);
            this.cmb_ResTown.Name = "cmb_ResTown";
            this.cmb_ResTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_ResTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_ResTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ResTown.Size = new System.Drawing.Size(248, 20);
            this.cmb_ResTown.TabIndex = 2;
            this.cmb_ResTown.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.lbl_Phone1.AutoSize = true;
            this.lbl_Phone1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Phone1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Phone1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Phone1.Location = new System.Drawing.Point(22, 289);
            this.lbl_Phone1.Name = "lbl_Phone1";
            this.lbl_Phone1.Size = new System.Drawing.Size(37, 13);
            this.lbl_Phone1.TabIndex = 362;
            this.lbl_Phone1.Text = "Phone";
            this.lbl_Phone1.Click += new System.EventHandler(this.lbl_Phone1_Click);
            this.lbl_Fax.AutoSize = true;
            this.lbl_Fax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Fax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Fax.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Fax.Location = new System.Drawing.Point(22, 312);
            this.lbl_Fax.Name = "lbl_Fax";
            this.lbl_Fax.Size = new System.Drawing.Size(25, 13);
            this.lbl_Fax.TabIndex = 363;
            this.lbl_Fax.Text = "Fax";
            this.lbl_Fax.Click += new System.EventHandler(this.lbl_Fax_Click);
            this.lbl_Mobile.AutoSize = true;
            this.lbl_Mobile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Mobile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mobile.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Mobile.Location = new System.Drawing.Point(22, 335);
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.Size = new System.Drawing.Size(37, 13);
            this.lbl_Mobile.TabIndex = 364;
            this.lbl_Mobile.Text = "Mobile";
            this.lbl_Mobile.Click += new System.EventHandler(this.lbl_Mobile_Click);
            this.lbl_EMail.AutoSize = true;
            this.lbl_EMail.Location = new System.Drawing.Point(22, 358);
            this.lbl_EMail.Name = "lbl_EMail";
            this.lbl_EMail.Size = new System.Drawing.Size(35, 13);
            this.lbl_EMail.TabIndex = 366;
            this.lbl_EMail.Text = "E-Mail";
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.Location = new System.Drawing.Point(22, 380);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(29, 13);
            this.lbl_Web.TabIndex = 368;
            this.lbl_Web.Text = "Web";
            this.txt_Phone1.EditValue = "";
            this.txt_Phone1.Location = new System.Drawing.Point(319, 286);
            this.txt_Phone1.Name = "txt_Phone1";
            this.txt_Phone1.Size = new System.Drawing.Size(248, 20);
            this.txt_Phone1.TabIndex = 6;
            this.txt_Phone1.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Phone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Phone1_KeyPress);
            this.txt_Fax.EditValue = "";
            this.txt_Fax.Location = new System.Drawing.Point(319, 309);
            this.txt_Fax.Name = "txt_Fax";
            this.txt_Fax.Size = new System.Drawing.Size(248, 20);
            this.txt_Fax.TabIndex = 7;
            this.txt_Fax.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Mobile.EditValue = "";
            this.txt_Mobile.Location = new System.Drawing.Point(319, 332);
            this.txt_Mobile.Name = "txt_Mobile";
            this.txt_Mobile.Size = new System.Drawing.Size(248, 20);
            this.txt_Mobile.TabIndex = 8;
            this.txt_Mobile.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Mobile_KeyPress);
            this.txt_Mobile.Leave += new System.EventHandler(this.txt_Mobile_Leave);
            this.txt_EMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_EMail.EditValue = "";
            this.txt_EMail.Location = new System.Drawing.Point(319, 355);
            this.txt_EMail.Name = "txt_EMail";
            this.txt_EMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_EMail.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_EMail.Properties.Appearance.Options.UseFont = true;
            this.txt_EMail.Properties.Appearance.Options.UseForeColor = true;
            this.txt_EMail.Size = new System.Drawing.Size(248, 20);
            this.txt_EMail.TabIndex = 9;
            this.txt_EMail.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_EMail.Leave += new System.EventHandler(this.txt_EMail_Leave);
            this.txt_Web.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_Web.EditValue = "";
            this.txt_Web.Location = new System.Drawing.Point(319, 378);
            this.txt_Web.Name = "txt_Web";
            this.txt_Web.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Web.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txt_Web.Properties.Appearance.Options.UseFont = true;
            this.txt_Web.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Web.Size = new System.Drawing.Size(248, 20);
            this.txt_Web.TabIndex = 10;
            this.txt_Web.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(22, 567);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 161;
            this.label10.Text = "Address";
            this.groupBox1.Location = new System.Drawing.Point(80, 574);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 3);
            this.groupBox1.TabIndex = 160;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1";
            this.cmb_BusinessCounty.Location = new System.Drawing.Point(320, 700);
            this.cmb_BusinessCounty.Name = "cmb_BusinessCounty";
            this.cmb_BusinessCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCounty.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessCounty.Size = new System.Drawing.Size(248, 20);
            this.cmb_BusinessCounty.TabIndex = 14;
            this.cmb_BusinessCounty.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_BusinessPostCode.EditValue = "";
            this.txt_BusinessPostCode.Location = new System.Drawing.Point(320, 722);
            this.txt_BusinessPostCode.Name = "txt_BusinessPostCode";
            this.txt_BusinessPostCode.Size = new System.Drawing.Size(248, 20);
            this.txt_BusinessPostCode.TabIndex = 15;
            this.txt_BusinessPostCode.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_BusinessAddress.EditValue = "";
            this.txt_BusinessAddress.Location = new System.Drawing.Point(320, 588);
            this.txt_BusinessAddress.Name = "txt_BusinessAddress";
            this.txt_BusinessAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt_BusinessAddress.Properties.WordWrap = false;
            this.txt_BusinessAddress.Properties.Enter += new System.EventHandler(this.txt_BusinessAddress_Properties_Enter);
            this.txt_BusinessAddress.Size = new System.Drawing.Size(248, 87);
            this.txt_BusinessAddress.TabIndex = 12;
            this.txt_BusinessAddress.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_BusinessAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_BusinessAddress_KeyUp);
            this.lbl_BusinessCountry.AutoSize = true;
            this.lbl_BusinessCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCountry.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCountry.Location = new System.Drawing.Point(22, 746);
            this.lbl_BusinessCountry.Name = "lbl_BusinessCountry";
            this.lbl_BusinessCountry.Size = new System.Drawing.Size(46, 13);
            this.lbl_BusinessCountry.TabIndex = 158;
            this.lbl_BusinessCountry.TabStop = true;
            this.lbl_BusinessCountry.Text = "Country";
            this.lbl_BusinessCountry.Click += new System.EventHandler(this.lbl_BusinessCountry_Click);
            this.lbl_BusinessCounty.AutoSize = true;
            this.lbl_BusinessCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessCounty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessCounty.Location = new System.Drawing.Point(22, 701);
            this.lbl_BusinessCounty.Name = "lbl_BusinessCounty";
            this.lbl_BusinessCounty.Size = new System.Drawing.Size(42, 13);
            this.lbl_BusinessCounty.TabIndex = 157;
            this.lbl_BusinessCounty.TabStop = true;
            this.lbl_BusinessCounty.Text = "County";
            this.lbl_BusinessCounty.Click += new System.EventHandler(this.lbl_BusinessCounty_Click);
            this.lbl_BusinessTown.AutoSize = true;
            this.lbl_BusinessTown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessTown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessTown.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessTown.Location = new System.Drawing.Point(22, 679);
            this.lbl_BusinessTown.Name = "lbl_BusinessTown";
            this.lbl_BusinessTown.Size = new System.Drawing.Size(56, 13);
            this.lbl_BusinessTown.TabIndex = 156;
            this.lbl_BusinessTown.TabStop = true;
            this.lbl_BusinessTown.Text = "Town/City";
            this.lbl_BusinessTown.Click += new System.EventHandler(this.lbl_BusinessTown_Click);
            this.lbl_BusinessAddress.AutoSize = true;
            this.lbl_BusinessAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_BusinessAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            this.lbl_BusinessAddress.ForeColor = System.Drawing.Color.Blue;
            this.lbl_BusinessAddress.Location = new System.Drawing.Point(22, 588);
            this.lbl_BusinessAddress.Name = "lbl_BusinessAddress";
            this.lbl_BusinessAddress.Size = new System.Drawing.Size(46, 13);
            this.lbl_BusinessAddress.TabIndex = 155;
            this.lbl_BusinessAddress.TabStop = true;
            this.lbl_BusinessAddress.Text = "Address";
            this.lbl_BusinessAddress.Click += new System.EventHandler(this.lbl_BusinessAddress_Click);
            this.label11.Location = new System.Drawing.Point(22, 723);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 18);
            this.label11.TabIndex = 159;
            this.label11.Text = "Post Code";
            this.cmb_BusinessCountry.Location = new System.Drawing.Point(320, 745);
            this.cmb_BusinessCountry.Name = "cmb_BusinessCountry";
            this.cmb_BusinessCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessCountry.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessCountry.Size = new System.Drawing.Size(248, 20);
            this.cmb_BusinessCountry.TabIndex = 16;
            this.cmb_BusinessCountry.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.cmb_BusinessTown.Location = new System.Drawing.Point(320, 678);
            this.cmb_BusinessTown.Name = "cmb_BusinessTown";
            this.cmb_BusinessTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmb_BusinessTown.Properties.Appearance.Options.UseFont = true;
            this.cmb_BusinessTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BusinessTown.Size = new System.Drawing.Size(248, 20);
            this.cmb_BusinessTown.TabIndex = 13;
            this.cmb_BusinessTown.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label19);
            this.panelControl2.Location = new System.Drawing.Point(3, 3);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(638, 24);
            this.panelControl2.TabIndex = 80;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(3, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(225, 16);
            this.label19.TabIndex = 39;
            this.label19.Text = "Change of Contact Details   -   Self";
            this.txt_natureoftrade.Location = new System.Drawing.Point(320, 506);
            this.txt_natureoftrade.Name = "txt_natureoftrade";
            this.txt_natureoftrade.Size = new System.Drawing.Size(248, 20);
            this.txt_natureoftrade.TabIndex = 11;
            this.txt_natureoftrade.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(22, 526);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(212, 13);
            this.label9.TabIndex = 64;
            this.label9.Text = "Change of Primary Business Address";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 507);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(267, 13);
            this.label7.TabIndex = 62;
            this.label7.Text = "Change of Name of Primary Trade,Business or Activity";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 482);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(255, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "(c) main residence please provide information below";
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 466);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(146, 13);
            this.label5.TabIndex = 60;
            this.label5.Text = "(b) primary business trade or";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 450);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 13);
            this.label4.TabIndex = 59;
            this.label4.Text = "(a) nature of primary trade";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 429);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(409, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "If there are any changes (not already notified to Revenue) to any of the followin" +
            "g :";
            this.pnl_Body.BackColor = System.Drawing.Color.White;
            this.pnl_Body.Controls.Add(this.pnlNewContacDetails);
            this.pnl_Body.Controls.Add(this.pnl_MandatoryDisclosure);
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_ChangePersonalCircumstances);
            this.pnl_Body.Controls.Add(this.pnl_ExpressionOfDoubtSpouse);
            this.pnl_Body.Controls.Add(this.pnl_AdditionalNoteSpouse);
            this.pnl_Body.Controls.Add(this.pnl_NonResidentSpouse);
            this.pnl_Body.Controls.Add(this.pnl_RemittancesSpouse);
            this.pnl_Body.Controls.Add(this.pnl_IndicateFor2007Spouse);
            this.pnl_Body.Controls.Add(this.pnl_PersonalDetailsSpouse);
            this.pnl_Body.Controls.Add(this.pnl_ChangeContactSelf);
            this.pnl_Body.Controls.Add(this.pnl_PersonalDetailsSelf);
            this.pnl_Body.Location = new System.Drawing.Point(0, 0);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(683, 6265);
            this.pnl_Body.TabIndex = 0;
            this.pnlNewContacDetails.Controls.Add(this.label86);
            this.pnlNewContacDetails.Controls.Add(this.label84);
            this.pnlNewContacDetails.Controls.Add(this.label82);
            this.pnlNewContacDetails.Controls.Add(this.label81);
            this.pnlNewContacDetails.Controls.Add(this.label53);
            this.pnlNewContacDetails.Controls.Add(this.panelControl11);
            this.pnlNewContacDetails.Location = new System.Drawing.Point(6, 6053);
            this.pnlNewContacDetails.Name = "pnlNewContacDetails";
            this.pnlNewContacDetails.Size = new System.Drawing.Size(644, 186);
            this.pnlNewContacDetails.TabIndex = 150;
            this.pnlNewContacDetails.Visible = false;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(10, 141);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(607, 39);
            this.label86.TabIndex = 369;
            this.label86.Text = "You should notify Revenue using the MyEnquiries facility on ROS, accessed via the " +
            "MyServices (or Agent Services) screen under Other Services";
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(17, 111);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(93, 13);
            this.label84.TabIndex = 368;
            this.label84.Text = "c.  main residence";
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(17, 89);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(157, 13);
            this.label82.TabIndex = 367;
            this.label82.Text = "b.  primary business address or";
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(17, 65);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(136, 13);
            this.label81.TabIndex = 366;
            this.label81.Text = "a.  nature of primary trade";
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(10, 39);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(402, 13);
            this.label53.TabIndex = 365;
            this.label53.Text = "If there are any changes (not already notified to Revenue) to any of the following";
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label64);
            this.panelControl11.Location = new System.Drawing.Point(5, 3);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(646, 24);
            this.panelControl11.TabIndex = 144;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(5, 3);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(233, 20);
            this.label64.TabIndex = 126;
            this.label64.Text = "Change of Contact Details";
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosure2Del);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosure2Edit);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosure2Add);
            this.pnl_MandatoryDisclosure.Controls.Add(this.grd_MandatoryDisclosure2);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_crossborderrefnumbersp);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_crossborderrefnumbersf);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label120);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label121);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label122);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosureDelete);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosureEdit);
            this.pnl_MandatoryDisclosure.Controls.Add(this.btn_MandatoryDisclosureAdd);
            this.pnl_MandatoryDisclosure.Controls.Add(this.grd_MandatoryDisclosure);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hbsp);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hbsf);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label118);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label119);
            this.pnl_MandatoryDisclosure.Controls.Add(this.txt_numberoftransactionsec817hb);
            this.pnl_MandatoryDisclosure.Controls.Add(this.label55);
            this.pnl_MandatoryDisclosure.Controls.Add(this.panelControl5);
            this.pnl_MandatoryDisclosure.Location = new System.Drawing.Point(6, 5345);
            this.pnl_MandatoryDisclosure.Name = "pnl_MandatoryDisclosure";
            this.pnl_MandatoryDisclosure.Size = new System.Drawing.Size(644, 695);
            this.pnl_MandatoryDisclosure.TabIndex = 149;
            this.pnl_MandatoryDisclosure.Visible = false;
            this.btn_MandatoryDisclosure2Del.Location = new System.Drawing.Point(553, 590);
            this.btn_MandatoryDisclosure2Del.Name = "btn_MandatoryDisclosure2Del";
            this.btn_MandatoryDisclosure2Del.Size = new System.Drawing.Size(80, 23);
            this.btn_MandatoryDisclosure2Del.TabIndex = 385;
            this.btn_MandatoryDisclosure2Del.Text = "Delete";
            this.btn_MandatoryDisclosure2Del.Click += new System.EventHandler(this.btn_MandatoryDisclosure2Del_Click);
            this.btn_MandatoryDisclosure2Edit.Location = new System.Drawing.Point(470, 590);
            this.btn_MandatoryDisclosure2Edit.Name = "btn_MandatoryDisclosure2Edit";
            this.btn_MandatoryDisclosure2Edit.Size = new System.Drawing.Size(80, 23);
            this.btn_MandatoryDisclosure2Edit.TabIndex = 384;
            this.btn_MandatoryDisclosure2Edit.Text = "Edit";
            this.btn_MandatoryDisclosure2Edit.Click += new System.EventHandler(this.btn_MandatoryDisclosure2Edit_Click);
            this.btn_MandatoryDisclosure2Add.Appearance.Options.UseImage = true;
            this.btn_MandatoryDisclosure2Add.Appearance.Options.UseTextOptions = true;
            this.btn_MandatoryDisclosure2Add.Location = new System.Drawing.Point(388, 590);
            this.btn_MandatoryDisclosure2Add.Name = "btn_MandatoryDisclosure2Add";
            this.btn_MandatoryDisclosure2Add.Size = new System.Drawing.Size(80, 23);
            this.btn_MandatoryDisclosure2Add.TabIndex = 383;
            this.btn_MandatoryDisclosure2Add.Text = "Add";
            this.btn_MandatoryDisclosure2Add.Click += new System.EventHandler(this.btn_MandatoryDisclosure2Add_Click);
            this.grd_MandatoryDisclosure2.Location = new System.Drawing.Point(7, 378);
            this.grd_MandatoryDisclosure2.MainView = this.gridView_MandatoryDisclosure2;
            this.grd_MandatoryDisclosure2.Name = "grd_MandatoryDisclosure2";
            this.grd_MandatoryDisclosure2.Size = new System.Drawing.Size(630, 206);
            this.grd_MandatoryDisclosure2.TabIndex = 382;
            this.grd_MandatoryDisclosure2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_MandatoryDisclosure2});
            this.gridView_MandatoryDisclosure2.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_MandatoryDisclosure2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView_MandatoryDisclosure2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView_MandatoryDisclosure2.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView_MandatoryDisclosure2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_crossborderrefnumbersf,
            this.col_crossborderrefnumbersp,
            this.gridColumn3});
            this.gridView_MandatoryDisclosure2.GridControl = this.grd_MandatoryDisclosure2;
            this.gridView_MandatoryDisclosure2.Name = "gridView_MandatoryDisclosure2";
            this.gridView_MandatoryDisclosure2.OptionsBehavior.Editable = false;
            this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowFilter = false;
            this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowGroup = false;
            this.gridView_MandatoryDisclosure2.OptionsCustomization.AllowSort = false;
            this.gridView_MandatoryDisclosure2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_MandatoryDisclosure2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView_MandatoryDisclosure2.OptionsView.ShowGroupPanel = false;
            this.gridView_MandatoryDisclosure2.OptionsView.ShowIndicator = false;
            this.gridView_MandatoryDisclosure2.PaintStyleName = "Skin";
            this.gridView_MandatoryDisclosure2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.col_crossborderrefnumbersf.Caption = "Cross-border arrangement Ref. Number(Self)";
            this.col_crossborderrefnumbersf.FieldName = "crossborderrefnumbersf";
            this.col_crossborderrefnumbersf.Name = "col_crossborderrefnumbersf";
            this.col_crossborderrefnumbersf.Visible = true;
            this.col_crossborderrefnumbersf.VisibleIndex = 0;
            this.col_crossborderrefnumbersf.Width = 126;
            this.col_crossborderrefnumbersp.Caption = "Cross-border arrangement Ref. Number(Spouse)";
            this.col_crossborderrefnumbersp.FieldName = "crossborderrefnumbersp";
            this.col_crossborderrefnumbersp.Name = "col_crossborderrefnumbersp";
            this.col_crossborderrefnumbersp.Visible = true;
            this.col_crossborderrefnumbersp.VisibleIndex = 1;
            this.col_crossborderrefnumbersp.Width = 130;
            this.gridColumn3.Caption = "Order No";
            this.gridColumn3.FieldName = "OrderNo";
            this.gridColumn3.Name = "gridColumn3";
            this.txt_crossborderrefnumbersp.Location = new System.Drawing.Point(520, 655);
            this.txt_crossborderrefnumbersp.Name = "txt_crossborderrefnumbersp";
            this.txt_crossborderrefnumbersp.Properties.Mask.PlaceHolder = ' ';
            this.txt_crossborderrefnumbersp.Properties.Mask.ShowPlaceHolders = false;
            this.txt_crossborderrefnumbersp.Properties.MaxLength = 20;
            this.txt_crossborderrefnumbersp.Size = new System.Drawing.Size(112, 20);
            this.txt_crossborderrefnumbersp.TabIndex = 378;
            this.txt_crossborderrefnumbersf.Location = new System.Drawing.Point(390, 655);
            this.txt_crossborderrefnumbersf.Name = "txt_crossborderrefnumbersf";
            this.txt_crossborderrefnumbersf.Properties.Mask.PlaceHolder = ' ';
            this.txt_crossborderrefnumbersf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_crossborderrefnumbersf.Properties.MaxLength = 20;
            this.txt_crossborderrefnumbersf.Size = new System.Drawing.Size(112, 20);
            this.txt_crossborderrefnumbersf.TabIndex = 379;
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.Location = new System.Drawing.Point(553, 634);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(48, 13);
            this.label120.TabIndex = 381;
            this.label120.Text = "Spouse";
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(432, 634);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(28, 13);
            this.label121.TabIndex = 380;
            this.label121.Text = "Self";
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(18, 650);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(324, 38);
            this.label122.TabIndex = 377;
            this.label122.Text = "Reportable cross-border arrangement reference number";
            this.btn_MandatoryDisclosureDelete.Location = new System.Drawing.Point(555, 251);
            this.btn_MandatoryDisclosureDelete.Name = "btn_MandatoryDisclosureDelete";
            this.btn_MandatoryDisclosureDelete.Size = new System.Drawing.Size(80, 23);
            this.btn_MandatoryDisclosureDelete.TabIndex = 376;
            this.btn_MandatoryDisclosureDelete.Text = "Delete";
            this.btn_MandatoryDisclosureDelete.Click += new System.EventHandler(this.btn_MandatoryDisclosureDelete_Click);
            this.btn_MandatoryDisclosureEdit.Location = new System.Drawing.Point(472, 251);
            this.btn_MandatoryDisclosureEdit.Name = "btn_MandatoryDisclosureEdit";
            this.btn_MandatoryDisclosureEdit.Size = new System.Drawing.Size(80, 23);
            this.btn_MandatoryDisclosureEdit.TabIndex = 375;
            this.btn_MandatoryDisclosureEdit.Text = "Edit";
            this.btn_MandatoryDisclosureEdit.Click += new System.EventHandler(this.btn_MandatoryDisclosureEdit_Click);
            this.btn_MandatoryDisclosureAdd.Appearance.Options.UseImage = true;
            this.btn_MandatoryDisclosureAdd.Appearance.Options.UseTextOptions = true;
            this.btn_MandatoryDisclosureAdd.Location = new System.Drawing.Point(390, 251);
            this.btn_MandatoryDisclosureAdd.Name = "btn_MandatoryDisclosureAdd";
            this.btn_MandatoryDisclosureAdd.Size = new System.Drawing.Size(80, 23);
            this.btn_MandatoryDisclosureAdd.TabIndex = 374;
            this.btn_MandatoryDisclosureAdd.Text = "Add";
            this.btn_MandatoryDisclosureAdd.Click += new System.EventHandler(this.btn_MandatoryDisclosureAdd_Click);
            this.grd_MandatoryDisclosure.Location = new System.Drawing.Point(7, 29);
            this.grd_MandatoryDisclosure.MainView = this.grdView_MandatoryDisclosure;
            this.grd_MandatoryDisclosure.Name = "grd_MandatoryDisclosure";
            this.grd_MandatoryDisclosure.Size = new System.Drawing.Size(630, 216);
            this.grd_MandatoryDisclosure.TabIndex = 373;
            this.grd_MandatoryDisclosure.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdView_MandatoryDisclosure});
            this.grdView_MandatoryDisclosure.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_MandatoryDisclosure.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdView_MandatoryDisclosure.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdView_MandatoryDisclosure.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdView_MandatoryDisclosure.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_numberoftransactionsec817hbsf,
            this.col_numberoftransactionsec817hbsp,
            this.col_MD_OrderNo});
            this.grdView_MandatoryDisclosure.GridControl = this.grd_MandatoryDisclosure;
            this.grdView_MandatoryDisclosure.Name = "grdView_MandatoryDisclosure";
            this.grdView_MandatoryDisclosure.OptionsBehavior.Editable = false;
            this.grdView_MandatoryDisclosure.OptionsCustomization.AllowFilter = false;
            this.grdView_MandatoryDisclosure.OptionsCustomization.AllowGroup = false;
            this.grdView_MandatoryDisclosure.OptionsCustomization.AllowSort = false;
            this.grdView_MandatoryDisclosure.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdView_MandatoryDisclosure.OptionsView.EnableAppearanceEvenRow = true;
            this.grdView_MandatoryDisclosure.OptionsView.ShowGroupPanel = false;
            this.grdView_MandatoryDisclosure.OptionsView.ShowIndicator = false;
            this.grdView_MandatoryDisclosure.PaintStyleName = "Skin";
            this.grdView_MandatoryDisclosure.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_MD_OrderNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.col_numberoftransactionsec817hbsf.Caption = "Transaction No. (Self)";
            this.col_numberoftransactionsec817hbsf.FieldName = "numberoftransactionsec817hbsf";
            this.col_numberoftransactionsec817hbsf.Name = "col_numberoftransactionsec817hbsf";
            this.col_numberoftransactionsec817hbsf.Visible = true;
            this.col_numberoftransactionsec817hbsf.VisibleIndex = 0;
            this.col_numberoftransactionsec817hbsf.Width = 126;
            this.col_numberoftransactionsec817hbsp.Caption = "Transaction No. (Spouse)";
            this.col_numberoftransactionsec817hbsp.FieldName = "numberoftransactionsec817hbsp";
            this.col_numberoftransactionsec817hbsp.Name = "col_numberoftransactionsec817hbsp";
            this.col_numberoftransactionsec817hbsp.Visible = true;
            this.col_numberoftransactionsec817hbsp.VisibleIndex = 1;
            this.col_numberoftransactionsec817hbsp.Width = 130;
            this.col_MD_OrderNo.Caption = "Order No";
            this.col_MD_OrderNo.FieldName = "OrderNo";
            this.col_MD_OrderNo.Name = "col_MD_OrderNo";
            this.txt_numberoftransactionsec817hbsp.Location = new System.Drawing.Point(523, 316);
            this.txt_numberoftransactionsec817hbsp.Name = "txt_numberoftransactionsec817hbsp";
            this.txt_numberoftransactionsec817hbsp.Properties.Mask.PlaceHolder = ' ';
            this.txt_numberoftransactionsec817hbsp.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numberoftransactionsec817hbsp.Properties.MaxLength = 20;
            this.txt_numberoftransactionsec817hbsp.Size = new System.Drawing.Size(112, 20);
            this.txt_numberoftransactionsec817hbsp.TabIndex = 367;
            this.txt_numberoftransactionsec817hbsp.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hbsp_TextChanged);
            this.txt_numberoftransactionsec817hbsf.Location = new System.Drawing.Point(392, 316);
            this.txt_numberoftransactionsec817hbsf.Name = "txt_numberoftransactionsec817hbsf";
            this.txt_numberoftransactionsec817hbsf.Properties.Mask.PlaceHolder = ' ';
            this.txt_numberoftransactionsec817hbsf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_numberoftransactionsec817hbsf.Properties.MaxLength = 20;
            this.txt_numberoftransactionsec817hbsf.Size = new System.Drawing.Size(112, 20);
            this.txt_numberoftransactionsec817hbsf.TabIndex = 368;
            this.txt_numberoftransactionsec817hbsf.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hbsf_TextChanged);
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(555, 295);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(48, 13);
            this.label118.TabIndex = 370;
            this.label118.Text = "Spouse";
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(434, 295);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(28, 13);
            this.label119.TabIndex = 369;
            this.label119.Text = "Self";
            this.txt_numberoftransactionsec817hb.Location = new System.Drawing.Point(482, 694);
            this.txt_numberoftransactionsec817hb.Name = "txt_numberoftransactionsec817hb";
            this.txt_numberoftransactionsec817hb.Properties.MaxLength = 12;
            this.txt_numberoftransactionsec817hb.Size = new System.Drawing.Size(144, 20);
            this.txt_numberoftransactionsec817hb.TabIndex = 366;
            this.txt_numberoftransactionsec817hb.Visible = false;
            this.txt_numberoftransactionsec817hb.TextChanged += new System.EventHandler(this.txt_numberoftransactionsec817hb_TextChanged);
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(20, 311);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(324, 38);
            this.label55.TabIndex = 365;
            this.label55.Text = "The number assigned to a disposable transaction by the Revenue Commissioners unde" +
            "r section 817HB";
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label63);
            this.panelControl5.Location = new System.Drawing.Point(5, 3);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(646, 24);
            this.panelControl5.TabIndex = 144;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.White;
            this.label63.Location = new System.Drawing.Point(5, 3);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(233, 20);
            this.label63.TabIndex = 126;
            this.label63.Text = "Mandatory Disclosure";
            this.pnl_Link.Controls.Add(this.pic11);
            this.pnl_Link.Controls.Add(this.linkLabel8);
            this.pnl_Link.Controls.Add(this.pic77);
            this.pnl_Link.Controls.Add(this.pic10);
            this.pnl_Link.Controls.Add(this.pic9);
            this.pnl_Link.Controls.Add(this.pic7);
            this.pnl_Link.Controls.Add(this.pic6);
            this.pnl_Link.Controls.Add(this.pic5);
            this.pnl_Link.Controls.Add(this.pic4);
            this.pnl_Link.Controls.Add(this.pic3);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.linkLabel10);
            this.pnl_Link.Controls.Add(this.linkLabel9);
            this.pnl_Link.Controls.Add(this.linkLabel7);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel5);
            this.pnl_Link.Controls.Add(this.linkLabel4);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel1);
            this.pnl_Link.Controls.Add(this.label59);
            this.pnl_Link.Controls.Add(this.label33);
            this.pnl_Link.Location = new System.Drawing.Point(9, 5);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(669, 164);
            this.pnl_Link.TabIndex = 148;
            this.pnl_Link.Tag = "9";
            this.pic11.Location = new System.Drawing.Point(207, 93);
            this.pic11.Name = "pic11";
            this.pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic11.Size = new System.Drawing.Size(16, 16);
            this.pic11.TabIndex = 6;
            this.pic11.Visible = false;
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel8.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel8.Location = new System.Drawing.Point(7, 93);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(130, 16);
            this.linkLabel8.TabIndex = 5;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Tag = "5";
            this.linkLabel8.Text = "Mandatory Disclosure";
            this.linkLabel8.Click += new System.EventHandler(this.linkLabel9_Click);
            this.pic77.Location = new System.Drawing.Point(631, 93);
            this.pic77.Name = "pic77";
            this.pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic77.Size = new System.Drawing.Size(16, 16);
            this.pic77.TabIndex = 4;
            this.pic77.Visible = false;
            this.pic10.Location = new System.Drawing.Point(606, 137);
            this.pic10.Name = "pic10";
            this.pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic10.Size = new System.Drawing.Size(16, 16);
            this.pic10.TabIndex = 4;
            this.pic10.Visible = false;
            this.pic9.Location = new System.Drawing.Point(606, 115);
            this.pic9.Name = "pic9";
            this.pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic9.Size = new System.Drawing.Size(16, 16);
            this.pic9.TabIndex = 4;
            this.pic9.Visible = false;
            this.pic7.Location = new System.Drawing.Point(606, 93);
            this.pic7.Name = "pic7";
            this.pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic7.Size = new System.Drawing.Size(16, 16);
            this.pic7.TabIndex = 4;
            this.pic7.Visible = false;
            this.pic6.Location = new System.Drawing.Point(606, 70);
            this.pic6.Name = "pic6";
            this.pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic6.Size = new System.Drawing.Size(16, 16);
            this.pic6.TabIndex = 4;
            this.pic6.Visible = false;
            this.pic5.Location = new System.Drawing.Point(606, 49);
            this.pic5.Name = "pic5";
            this.pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic5.Size = new System.Drawing.Size(16, 16);
            this.pic5.TabIndex = 4;
            this.pic5.Visible = false;
            this.pic4.Location = new System.Drawing.Point(606, 28);
            this.pic4.Name = "pic4";
            this.pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic4.Size = new System.Drawing.Size(16, 16);
            this.pic4.TabIndex = 4;
            this.pic4.Visible = false;
            this.pic3.Location = new System.Drawing.Point(207, 70);
            this.pic3.Name = "pic3";
            this.pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic3.Size = new System.Drawing.Size(16, 16);
            this.pic3.TabIndex = 4;
            this.pic3.Visible = false;
            this.pic2.Location = new System.Drawing.Point(207, 49);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 4;
            this.pic2.Visible = false;
            this.pic1.Location = new System.Drawing.Point(207, 28);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 4;
            this.pic1.Visible = false;
            this.linkLabel10.AutoSize = true;
            this.linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel10.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel10.Location = new System.Drawing.Point(368, 137);
            this.linkLabel10.Name = "linkLabel10";
            this.linkLabel10.Size = new System.Drawing.Size(121, 16);
            this.linkLabel10.TabIndex = 3;
            this.linkLabel10.TabStop = true;
            this.linkLabel10.Tag = "5";
            this.linkLabel10.Text = "Expression of Doubt";
            this.linkLabel10.Click += new System.EventHandler(this.linkLabel9_Click);
            this.linkLabel9.AutoSize = true;
            this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel9.Location = new System.Drawing.Point(368, 115);
            this.linkLabel9.Name = "linkLabel9";
            this.linkLabel9.Size = new System.Drawing.Size(100, 16);
            this.linkLabel9.TabIndex = 3;
            this.linkLabel9.TabStop = true;
            this.linkLabel9.Tag = "5";
            this.linkLabel9.Text = "Additional Notes";
            this.linkLabel9.Click += new System.EventHandler(this.linkLabel9_Click);
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel7.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel7.Location = new System.Drawing.Point(368, 93);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(160, 16);
            this.linkLabel7.TabIndex = 3;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Tag = "3";
            this.linkLabel7.Text = "B: Non-resident individuals";
            this.linkLabel7.Click += new System.EventHandler(this.linkLabel4_Click);
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel6.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel6.Location = new System.Drawing.Point(368, 70);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(202, 16);
            this.linkLabel6.TabIndex = 3;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "3";
            this.linkLabel6.Text = "A: Residence and Domicile status ";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel4_Click);
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Location = new System.Drawing.Point(7, 70);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(44, 16);
            this.linkLabel3.TabIndex = 3;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "3";
            this.linkLabel3.Text = "Status";
            this.linkLabel3.Visible = false;
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel5.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel5.Location = new System.Drawing.Point(368, 49);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(200, 16);
            this.linkLabel5.TabIndex = 3;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Tag = "4";
            this.linkLabel5.Text = "To indicate for 2017 if you were :";
            this.linkLabel5.Click += new System.EventHandler(this.linkLabel5_Click);
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel4.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel4.Location = new System.Drawing.Point(368, 28);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(99, 16);
            this.linkLabel4.TabIndex = 3;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Tag = "3";
            this.linkLabel4.Text = "Personal Details";
            this.linkLabel4.Click += new System.EventHandler(this.linkLabel4_Click);
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(7, 49);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(155, 16);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "2";
            this.linkLabel2.Text = "Change of Contact Details";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(7, 28);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(160, 16);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Tag = "1";
            this.linkLabel1.Text = "Personal Details  &&  Status";
            this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(368, 5);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(232, 16);
            this.label59.TabIndex = 2;
            this.label59.Text = "S P O U S E / C I V I L  P A R T N E R";
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(7, 5);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 16);
            this.label33.TabIndex = 2;
            this.label33.Text = "S E L F";
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.chk_wereassessspouse);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.cmb_Previousassessment);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.label23);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.label22);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.panelControl3);
            this.pnl_ChangePersonalCircumstances.Controls.Add(this.label24);
            this.pnl_ChangePersonalCircumstances.Location = new System.Drawing.Point(6, 5218);
            this.pnl_ChangePersonalCircumstances.Name = "pnl_ChangePersonalCircumstances";
            this.pnl_ChangePersonalCircumstances.Size = new System.Drawing.Size(644, 123);
            this.pnl_ChangePersonalCircumstances.TabIndex = 10;
            this.pnl_ChangePersonalCircumstances.Visible = false;
            this.chk_wereassessspouse.Location = new System.Drawing.Point(395, 88);
            this.chk_wereassessspouse.Name = "chk_wereassessspouse";
            this.chk_wereassessspouse.Properties.Caption = "";
            this.chk_wereassessspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_wereassessspouse.TabIndex = 366;
            this.chk_wereassessspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.cmb_Previousassessment.Location = new System.Drawing.Point(398, 57);
            this.cmb_Previousassessment.Name = "cmb_Previousassessment";
            this.cmb_Previousassessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Previousassessment.Properties.Items.AddRange(new object[] {
            "                          ",
            "Joint Assessment",
            "Separate Assessment",
            "Separate Treatment"});
            this.cmb_Previousassessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Previousassessment.Size = new System.Drawing.Size(162, 20);
            this.cmb_Previousassessment.TabIndex = 364;
            this.cmb_Previousassessment.SelectedIndexChanged += new System.EventHandler(this.cmb_Previousassessment_SelectedIndexChanged);
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(23, 88);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(296, 29);
            this.label23.TabIndex = 365;
            this.label23.Text = "Tick the box if you were Joint Assessed and you were the Assessable Spouse";
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(23, 64);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(246, 13);
            this.label22.TabIndex = 365;
            this.label22.Text = "Please indicate your previous basis of assessment";
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label21);
            this.panelControl3.Location = new System.Drawing.Point(5, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(646, 24);
            this.panelControl3.TabIndex = 144;
            this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(5, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(233, 20);
            this.label21.TabIndex = 126;
            this.label21.Text = "Change of Personal Circumstances";
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(22, 36);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(298, 13);
            this.label24.TabIndex = 136;
            this.label24.Text = "You have indicated that you were previously married in 2017";
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label51);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtguidelines);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label49);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtdocumentlist);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label48);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label42);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubttaxamount);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label40);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.txt_expressdoubtbasis);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label39);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.panelControl7);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.medit_details);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.chk_expressdoubt);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label47);
            this.pnl_ExpressionOfDoubtSpouse.Controls.Add(this.label46);
            this.pnl_ExpressionOfDoubtSpouse.Location = new System.Drawing.Point(6, 4445);
            this.pnl_ExpressionOfDoubtSpouse.Name = "pnl_ExpressionOfDoubtSpouse";
            this.pnl_ExpressionOfDoubtSpouse.Size = new System.Drawing.Size(644, 766);
            this.pnl_ExpressionOfDoubtSpouse.TabIndex = 10;
            this.pnl_ExpressionOfDoubtSpouse.Visible = false;
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(22, 78);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(546, 13);
            this.label51.TabIndex = 154;
            this.label51.Text = "Please provide full details of the facts and circumstances of the matter to which" +
            " the expression of doubt relates.";
            this.txt_expressdoubtguidelines.Location = new System.Drawing.Point(23, 635);
            this.txt_expressdoubtguidelines.Name = "txt_expressdoubtguidelines";
            this.txt_expressdoubtguidelines.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_expressdoubtguidelines.Properties.Appearance.Options.UseForeColor = true;
            this.txt_expressdoubtguidelines.Properties.MaxLength = 5000;
            this.txt_expressdoubtguidelines.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.txt_expressdoubtguidelines.Size = new System.Drawing.Size(535, 105);
            this.txt_expressdoubtguidelines.TabIndex = 6;
            this.txt_expressdoubtguidelines.TextChanged += new System.EventHandler(this.txt_expressdoubtguidelines_TextChanged);
            this.txt_expressdoubtguidelines.Enter += new System.EventHandler(this.txt_expressdoubtguidelines_Enter);
            this.label49.Location = new System.Drawing.Point(22, 597);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(535, 31);
            this.label49.TabIndex = 153;
            this.label49.Text = "Please identify any published Revenue guidelines that you have consulted concerni" +
            "ng the application of the law in similar circumstances";
            this.txt_expressdoubtdocumentlist.Location = new System.Drawing.Point(25, 476);
            this.txt_expressdoubtdocumentlist.Name = "txt_expressdoubtdocumentlist";
            this.txt_expressdoubtdocumentlist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_expressdoubtdocumentlist.Properties.Appearance.Options.UseForeColor = true;
            this.txt_expressdoubtdocumentlist.Properties.MaxLength = 500;
            this.txt_expressdoubtdocumentlist.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.txt_expressdoubtdocumentlist.Size = new System.Drawing.Size(535, 105);
            this.txt_expressdoubtdocumentlist.TabIndex = 5;
            this.txt_expressdoubtdocumentlist.TextChanged += new System.EventHandler(this.txt_expressdoubtdocumentlist_TextChanged);
            this.txt_expressdoubtdocumentlist.Enter += new System.EventHandler(this.txt_expressdoubtdocumentlist_Enter);
            this.label48.Location = new System.Drawing.Point(22, 408);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(568, 57);
            this.label48.TabIndex = 151;
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.DarkGreen;
            this.label42.Location = new System.Drawing.Point(428, 354);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(16, 13);
            this.label42.TabIndex = 150;
            this.label42.Text = "€ ";
            this.txt_expressdoubttaxamount.Location = new System.Drawing.Point(444, 350);
            this.txt_expressdoubttaxamount.Name = "txt_expressdoubttaxamount";
            this.txt_expressdoubttaxamount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expressdoubttaxamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expressdoubttaxamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expressdoubttaxamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expressdoubttaxamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expressdoubttaxamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expressdoubttaxamount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_expressdoubttaxamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expressdoubttaxamount.Properties.Mask.PlaceHolder = ' ';
            this.txt_expressdoubttaxamount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expressdoubttaxamount.Size = new System.Drawing.Size(112, 20);
            this.txt_expressdoubttaxamount.TabIndex = 4;
            this.txt_expressdoubttaxamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_expressdoubttaxamount_Spin);
            this.txt_expressdoubttaxamount.TextChanged += new System.EventHandler(this.txt_expressdoubttaxamount_TextChanged);
            this.txt_expressdoubttaxamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_expressdoubttaxamount_KeyPress);
            this.label40.Location = new System.Drawing.Point(22, 345);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(391, 54);
            this.label40.TabIndex = 147;
            this.label40.Text = "Please identify the amount of tax in doubt in respect of the chargeable period to" +
            " which the expression of doubt relates";
            this.txt_expressdoubtbasis.Location = new System.Drawing.Point(25, 226);
            this.txt_expressdoubtbasis.Name = "txt_expressdoubtbasis";
            this.txt_expressdoubtbasis.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_expressdoubtbasis.Properties.Appearance.Options.UseForeColor = true;
            this.txt_expressdoubtbasis.Properties.MaxLength = 999;
            this.txt_expressdoubtbasis.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.txt_expressdoubtbasis.Size = new System.Drawing.Size(535, 105);
            this.txt_expressdoubtbasis.TabIndex = 3;
            this.txt_expressdoubtbasis.TextChanged += new System.EventHandler(this.txt_expressdoubtbasis_TextChanged);
            this.txt_expressdoubtbasis.Enter += new System.EventHandler(this.txt_expressdoubtbasis_Enter);
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(22, 210);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(438, 13);
            this.label39.TabIndex = 145;
            this.label39.Text = "Please specify the doubt, the basis for the doubt and the tax law giving rise to t" +
            "he doubt.";
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label45);
            this.panelControl7.Location = new System.Drawing.Point(5, 3);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(646, 24);
            this.panelControl7.TabIndex = 144;
            this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(5, 3);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(233, 20);
            this.label45.TabIndex = 126;
            this.label45.Text = "Expression of Doubt";
            this.medit_details.Location = new System.Drawing.Point(26, 105);
            this.medit_details.Name = "medit_details";
            this.medit_details.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_details.Properties.Appearance.Options.UseForeColor = true;
            this.medit_details.Properties.MaxLength = 999;
            this.medit_details.Properties.Enter += new System.EventHandler(this.medit_details_Properties_Enter);
            this.medit_details.Size = new System.Drawing.Size(535, 89);
            this.medit_details.TabIndex = 2;
            this.medit_details.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_expressdoubt.Location = new System.Drawing.Point(482, 46);
            this.chk_expressdoubt.Name = "chk_expressdoubt";
            this.chk_expressdoubt.Properties.Caption = "";
            this.chk_expressdoubt.Size = new System.Drawing.Size(21, 19);
            this.chk_expressdoubt.TabIndex = 111;
            this.chk_expressdoubt.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(22, 51);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(435, 13);
            this.label47.TabIndex = 137;
            this.label47.Text = " return,tick the box and provide details of the point of issue in the spaces prov" +
            "ided below";
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(22, 36);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(423, 13);
            this.label46.TabIndex = 136;
            this.label46.Text = "If you have a genuine doubt about the correct application of tax law to any item" +
            " in the";
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.chk_manintervention);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.label17);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.panelControl6);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.medit_additionalnotes);
            this.pnl_AdditionalNoteSpouse.Controls.Add(this.label44);
            this.pnl_AdditionalNoteSpouse.Location = new System.Drawing.Point(6, 4214);
            this.pnl_AdditionalNoteSpouse.Name = "pnl_AdditionalNoteSpouse";
            this.pnl_AdditionalNoteSpouse.Size = new System.Drawing.Size(644, 227);
            this.pnl_AdditionalNoteSpouse.TabIndex = 9;
            this.pnl_AdditionalNoteSpouse.Visible = false;
            this.chk_manintervention.Location = new System.Drawing.Point(484, 166);
            this.chk_manintervention.Name = "chk_manintervention";
            this.chk_manintervention.Properties.Caption = "";
            this.chk_manintervention.Size = new System.Drawing.Size(21, 19);
            this.chk_manintervention.TabIndex = 139;
            this.chk_manintervention.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label17.Location = new System.Drawing.Point(22, 163);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(433, 55);
            this.label17.TabIndex = 140;
            this.label17.Text = "If the return as submitted requires manual intervention to ensure a correct asse" +
            "ssment, tick the box and enter details of the intervention required above.";
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label43);
            this.panelControl6.Location = new System.Drawing.Point(5, 2);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(638, 24);
            this.panelControl6.TabIndex = 138;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Transparent;
            this.label43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(5, 3);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(112, 16);
            this.label43.TabIndex = 123;
            this.label43.Text = "Additional Notes";
            this.medit_additionalnotes.Location = new System.Drawing.Point(26, 49);
            this.medit_additionalnotes.Name = "medit_additionalnotes";
            this.medit_additionalnotes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.medit_additionalnotes.Properties.Appearance.Options.UseForeColor = true;
            this.medit_additionalnotes.Properties.MaxLength = 499;
            this.medit_additionalnotes.Properties.Enter += new System.EventHandler(this.medit_additionalnotes_Properties_Enter);
            this.medit_additionalnotes.Size = new System.Drawing.Size(535, 105);
            this.medit_additionalnotes.TabIndex = 1;
            this.medit_additionalnotes.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(22, 31);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(85, 13);
            this.label44.TabIndex = 136;
            this.label44.Text = "Additional Notes";
            this.pnl_NonResidentSpouse.Controls.Add(this.label54);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_ordinaryresspouse);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_ordinaryresself);
            this.pnl_NonResidentSpouse.Controls.Add(this.label87);
            this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddrspouse_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddr_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountryspouse);
            this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountry);
            this.pnl_NonResidentSpouse.Controls.Add(this.chk_claimmarriedtaxcredit);
            this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxregspouse_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxreg_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.label41);
            this.pnl_NonResidentSpouse.Controls.Add(this.panel2);
            this.pnl_NonResidentSpouse.Controls.Add(this.panel1);
            this.pnl_NonResidentSpouse.Controls.Add(this.panelControl4);
            this.pnl_NonResidentSpouse.Controls.Add(this.label13);
            this.pnl_NonResidentSpouse.Controls.Add(this.label37);
            this.pnl_NonResidentSpouse.Controls.Add(this.label50);
            this.pnl_NonResidentSpouse.Controls.Add(this.label52);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_eucitizenspouse);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_eucitizen);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label29);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label28);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label27);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label56);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label57);
            this.pnl_NonResidentSpouse.Controls.Add((System.Windows.Forms.Control)this.label58);
            this.pnl_NonResidentSpouse.Location = new System.Drawing.Point(6, 3666);
            this.pnl_NonResidentSpouse.Name = "pnl_NonResidentSpouse";
            this.pnl_NonResidentSpouse.Size = new System.Drawing.Size(645, 537);
            this.pnl_NonResidentSpouse.TabIndex = 3;
            this.pnl_NonResidentSpouse.Visible = false;
            this.label54.Location = new System.Drawing.Point(22, 193);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(285, 56);
            this.label54.TabIndex = 139;
            this.label54.Text = "If you are resident in another Member State of the European Communities, tick the" +
            " box";
            this.chk_ordinaryresspouse.Location = new System.Drawing.Point(231, 226);
            this.chk_ordinaryresspouse.Name = "chk_ordinaryresspouse";
            this.chk_ordinaryresspouse.Properties.Caption = "";
            this.chk_ordinaryresspouse.Size = new System.Drawing.Size(10, 19);
            this.chk_ordinaryresspouse.TabIndex = 162;
            this.chk_ordinaryresspouse.Visible = false;
            this.chk_ordinaryresspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_ordinaryresself.Location = new System.Drawing.Point(231, 226);
            this.chk_ordinaryresself.Name = "chk_ordinaryresself";
            this.chk_ordinaryresself.Properties.Caption = "";
            this.chk_ordinaryresself.Size = new System.Drawing.Size(10, 19);
            this.chk_ordinaryresself.TabIndex = 161;
            this.chk_ordinaryresself.Visible = false;
            this.chk_ordinaryresself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label87.Location = new System.Drawing.Point(23, 229);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(246, 10);
            this.label87.TabIndex = 160;
            this.label87.Text = "If you are not ordinarily resident, tick the box\r\n";
            this.label87.Visible = false;
            this.medit_nonresidentaddrspouse_cy.Location = new System.Drawing.Point(462, 117);
            this.medit_nonresidentaddrspouse_cy.Name = "medit_nonresidentaddrspouse_cy";
            this.medit_nonresidentaddrspouse_cy.Properties.MaxLength = 140;
            this.medit_nonresidentaddrspouse_cy.Size = new System.Drawing.Size(112, 67);
            this.medit_nonresidentaddrspouse_cy.TabIndex = 159;
            this.medit_nonresidentaddrspouse_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddrspouse_cy_TextChanged);
            this.medit_nonresidentaddr_cy.Location = new System.Drawing.Point(331, 117);
            this.medit_nonresidentaddr_cy.Name = "medit_nonresidentaddr_cy";
            this.medit_nonresidentaddr_cy.Properties.MaxLength = 140;
            this.medit_nonresidentaddr_cy.Size = new System.Drawing.Size(112, 67);
            this.medit_nonresidentaddr_cy.TabIndex = 159;
            this.medit_nonresidentaddr_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddr_cy_TextChanged);
            this.cmb_nonrescountryspouse.Location = new System.Drawing.Point(462, 65);
            this.cmb_nonrescountryspouse.Name = "cmb_nonrescountryspouse";
            this.cmb_nonrescountryspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_nonrescountryspouse.Properties.Items
            .AddRange(new object[] {
            @"",
            @"Afghanistan",
            @"Aland Islands",
            @"Albania",
            @"Alderney",
            @"Algeria",
            @"American Samoa",
            @"Andorra",
            @"Angola",
            @"Anguilla",
            @"Antarctica",
            @"Antigua and Barbuda",
            @"Argentina",
            @"Armenia",
            @"Aruba",
            @"Australia",
            @"Austria",
            @"Azerbiajan",
            @"Bahamas",
            @"Bahrain",
            @"Bangladesh",
            @"Barbados",
            @"Belarus",
            @"Belgium",
            @"Belize",
            @"Benin",
            @"Bermuda",
            @"Bhutan",
            @"Bolivia",
            @"Bosnia and Herzegowina",
            @"Botswana",
            @"Bouvet Island",
            @"Brazil",
            @"British Indian Ocean Territory",
            @"Brunei Darussalam",
            @"Buesingen",
            @"Bulgaria",
            @"Burkina Faso",
            @"Burundi",
            @"Cambodia",
            @"Cameroon",
            @"Campione D'Italia",
            @"Canada",
            @"Cape Verde",
            @"Cayman Islands",
            @"Central African Republic",
            @"Ceuta And Melilla",
            @"Chad",
            @"Chile",
            @"China",
            @"Christmas Island",
            @"Cocos (Keeling) Islands",
            @"Colombia",
            @"Comoros",
            @"Congo, Democratic Republic of (was Zaire)",
            @"Congo, Peoples Republic of",
            @"Cook Islands",
            @"Costa Rica",
            @"Cote D'Ivoire",
            @"Croatia (local name: Hrvatska)",
            @"Cuba",
            @"Cyprus",
            @"Czech Republic",
            @"Denmark",
            @"Djibouti",
            @"Dominica",
            @"Dominican Republic",
            @"East Timor",
            @"Ecuador",
            @"Egypt",
            @"El Salvador",
            @"Equatorial Guinea",
            @"Eritrea",
            @"Estonia",
            @"Ethiopia",
            @"Falkland Islands (Malvinas)",
            @"Faroe Islands",
            @"Fiji",
            @"Finland",
            @"France",
            @"France Metropolitan",
            @"French Guiana",
            @"French Polynesia",
            @"French Southern Territories",
            @"Gabon",
            @"Gambia",
            @"Georgia",
            @"Germany",
            @"Ghana",
            @"Gibraltar",
            @"Greece",
            @"Greenland",
            @"Grenada",
            @"Guadeloupe",
            @"Guam",
            @"Guatemala",
            @"Guernsey",
            @"Guinea",
            @"Guinea-Bissau",
            @"Guyana",
            @"Haiti",
            @"Heard and Mc Donald Islands",
            @"Heliogoland",
            @"Honduras",
            @"Hong Kong",
            @"Hungary",
            @"Iceland",
            @"India",
            @"Indonesia",
            @"Iran (Islamic Republic of)",
            @"Iraq",
            @"Ireland",
            @"Israel",
            @"Italy",
            @"Jamaica",
            @"Japan",
            @"Jersey",
            @"Jordan",
            @"Kazakhstan",
            @"Kenya",
            @"Kiribati",
            @"Korea, Democratic Peoples Republic of",
            @"Korea, Republic of",
            @"Kuwait",
            @"Kyrgyzstan",
            @"Lake Lugano",
            @"Lao Peoples Democratic Republic",
            @"Latvia",
            @"Lebanon",
            @"Lesotho",
            @"Liberia",
            @"Libyan Arab Jamahiriya",
            @"Liechtenstein",
            @"Lithuania",
            @"Livigno",
            @"Luxembourg",
            @"Macau",
            @"Macedonia, The Former Yugoslav Republic of",
            @"Madagascar",
            @"Malawi",
            @"Malaysia",
            @"Maldives",
            @"Mali",
            @"Malta",
            @"Marshall Islands",
            @"Martinique",
            @"Mauritania",
            @"Mauritius",
            @"Mayotte",
            @"Mexico",
            @"Micronesia, Federated States of",
            @"Moldova, Republic of",
            @"Monaco",
            @"Mongolia",
            @"Montserrat",
            @"Morocco",
            @"Mozambique",
            @"Mt Athos",
            @"Myanmar",
            @"Namibia",
            @"Nauru",
            @"Nepal",
            @"Netherlands",
            @"Netherlands Antilles",
            @"New Caledonia",
            @"New Zealand",
            @"Nicaragua",
            @"Niger",
            @"Nigeria",
            @"Niue",
            @"Norfolk Island",
            @"Northern Ireland",
            @"Northern Mariana Islands",
            @"Norway",
            @"Oman",
            @"Pakistan",
            @"Palau",
            @"Palestinian Territory, Occupied",
            @"Panama",
            @"Papua New Guinea",
            @"Paraguay",
            @"Peru",
            @"Philippines",
            @"Pitcairn",
            @"Poland",
            @"Portugal",
            @"Puerto Rico",
            @"Qatar",
            @"Reunion",
            @"Romania",
            @"Russian Federation",
            @"Rwanda",
            @"Saint Kitts and Nevis",
            @"Saint Lucia",
            @"Saint Vincent and the Grenadines",
            @"Samoa",
            @"San Marino",
            @"Sao Tome and Principe",
            @"Sark",
            @"Saudia Arabia",
            @"Senegal",
            @"Seychelles",
            @"Sierra Leone",
            @"Singapore",
            @"Slovakia (Slovak Republic)",
            @"Slovenia",
            @"Solomon Islands",
            @"Somalia",
            @"South Africa",
            @"South Georgia and the South Sandwich Islands",
            @"Spain",
            @"Sri Lanka",
            @"St. Helena",
            @"St. Pierre and Miquelon",
            @"Sudan",
            @"Suriname",
            @"Svalbard and Jan Mayen Islands",
            @"Swaziland",
            @"Sweden",
            @"Switzerland",
            @"Syrian Arab Republic",
            @"Taiwan",
            @"Tajikistan",
            @"Tanzania, United Republic of",
            @"Thailand",
            @"The Canary Islands",
            @"Togo",
            @"Tokelau",
            @"Tonga",
            @"Trinidad and Tobago",
            @"Tunisia",
            @"Turkey",
            @"Turkmenistan",
            @"Turks and Caicos Islands",
            @"Tuvalu",
            @"Uganda",
            @"Ukraine",
            @"United Arab Emirates",
            @"United Kingdom",
            @"United States",
            @"United States Minor Outlying Islands",
            @"Uruguay",
            @"Uzbekistan",
            @"Vanuatu",
            @"Vatican City State (Holy See)",
            @"Venezuela",
            @"Vietnam",
            @"Virgin Islands (British)",
            @"Virgin Islands (U.S.)",
            @"Wallis and Futuna Islands",
            @"Western Sahara",
            @"Yemen",
            @"Yugoslavia",
            @"Zambia",
            @"Zimbabwe",
            @"None"});
            this.cmb_nonrescountryspouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_nonrescountryspouse.Size = new System.Drawing.Size(112, 20);
            this.cmb_nonrescountryspouse.TabIndex = 158;
            this.cmb_nonrescountryspouse.SelectedIndexChanged += new System.EventHandler(this.cmb_nonrescountryspouse_SelectedIndexChanged);
            this.cmb_nonrescountry.Location = new System.Drawing.Point(331, 65);
            this.cmb_nonrescountry.Name = "cmb_nonrescountry";
            this.cmb_nonrescountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_nonrescountry.Properties.Items.AddRange(new object[] {
            @"",
            @"Afghanistan",
            @"Aland Islands",
            @"Albania",
            @"Alderney",
            @"Algeria",
            @"American Samoa",
            @"Andorra",
            @"Angola",
            @"Anguilla",
            @"Antarctica",
            @"Antigua and Barbuda",
            @"Argentina",
            @"Armenia",
            @"Aruba",
            @"Australia",
            @"Austria",
            @"Azerbiajan",
            @"Bahamas",
            @"Bahrain",
            @"Bangladesh",
            @"Barbados",
            @"Belarus",
            @"Belgium",
            @"Belize",
            @"Benin",
            @"Bermuda",
            @"Bhutan",
            @"Bolivia",
            @"Bosnia and Herzegowina",
            @"Botswana",
            @"Bouvet Island",
            @"Brazil",
            @"British Indian Ocean Territory",
            @"Brunei Darussalam",
            @"Buesingen",
            @"Bulgaria",
            @"Burkina Faso",
            @"Burundi",
            @"Cambodia",
            @"Cameroon",
            @"Campione D'Italia",
            @"Canada",
            @"Cape Verde",
            @"Cayman Islands",
            @"Central African Republic",
            @"Ceuta And Melilla",
            @"Chad",
            @"Chile",
            @"China",
            @"Christmas Island",
            @"Cocos (Keeling) Islands",
            @"Colombia",
            @"Comoros",
            @"Congo, Democratic Republic of (was Zaire)",
            @"Congo, Peoples Republic of",
            @"Cook Islands",
            @"Costa Rica",
            @"Cote D'Ivoire",
            @"Croatia (local name: Hrvatska)",
            @"Cuba",
            @"Cyprus",
            @"Czech Republic",
            @"Denmark",
            @"Djibouti",
            @"Dominica",
            @"Dominican Republic",
            @"East Timor",
            @"Ecuador",
            @"Egypt",
            @"El Salvador",
            @"Equatorial Guinea",
            @"Eritrea",
            @"Estonia",
            @"Ethiopia",
            @"Falkland Islands (Malvinas)",
            @"Faroe Islands",
            @"Fiji",
            @"Finland",
            @"France",
            @"France Metropolitan",
            @"French Guiana",
            @"French Polynesia",
            @"French Southern Territories",
            @"Gabon",
            @"Gambia",
            @"Georgia",
            @"Germany",
            @"Ghana",
            @"Gibraltar",
            @"Greece",
            @"Greenland",
            @"Grenada",
            @"Guadeloupe",
            @"Guam",
            @"Guatemala",
            @"Guernsey",
            @"Guinea",
            @"Guinea-Bissau",
            @"Guyana",
            @"Haiti",
            @"Heard and Mc Donald Islands",
            @"Heliogoland",
            @"Honduras",
            @"Hong Kong",
            @"Hungary",
            @"Iceland",
            @"India",
            @"Indonesia",
            @"Iran (Islamic Republic of)",
            @"Iraq",
            @"Ireland",
            @"Israel",
            @"Italy",
            @"Jamaica",
            @"Japan",
            @"Jersey",
            @"Jordan",
            @"Kazakhstan",
            @"Kenya",
            @"Kiribati",
            @"Korea, Democratic Peoples Republic of",
            @"Korea, Republic of",
            @"Kuwait",
            @"Kyrgyzstan",
            @"Lake Lugano",
            @"Lao Peoples Democratic Republic",
            @"Latvia",
            @"Lebanon",
            @"Lesotho",
            @"Liberia",
            @"Libyan Arab Jamahiriya",
            @"Liechtenstein",
            @"Lithuania",
            @"Livigno",
            @"Luxembourg",
            @"Macau",
            @"Macedonia, The Former Yugoslav Republic of",
            @"Madagascar",
            @"Malawi",
            @"Malaysia",
            @"Maldives",
            @"Mali",
            @"Malta",
            @"Marshall Islands",
            @"Martinique",
            @"Mauritania",
            @"Mauritius",
            @"Mayotte",
            @"Mexico",
            @"Micronesia, Federated States of",
            @"Moldova, Republic of",
            @"Monaco",
            @"Mongolia",
            @"Montserrat",
            @"Morocco",
            @"Mozambique",
            @"Mt Athos",
            @"Myanmar",
            @"Namibia",
            @"Nauru",
            @"Nepal",
            @"Netherlands",
            @"Netherlands Antilles",
            @"New Caledonia",
            @"New Zealand",
            @"Nicaragua",
            @"Niger",
            @"Nigeria",
            @"Niue",
            @"Norfolk Island",
            @"Northern Ireland",
            @"Northern Mariana Islands",
            @"Norway",
            @"Oman",
            @"Pakistan",
            @"Palau",
            @"Palestinian Territory, Occupied",
            @"Panama",
            @"Papua New Guinea",
            @"Paraguay",
            @"Peru",
            @"Philippines",
            @"Pitcairn",
            @"Poland",
            @"Portugal",
            @"Puerto Rico",
            @"Qatar",
            @"Reunion",
            @"Romania",
            @"Russian Federation",
            @"Rwanda",
            @"Saint Kitts and Nevis",
            @"Saint Lucia",
            @"Saint Vincent and the Grenadines",
            @"Samoa",
            @"San Marino",
            @"Sao Tome and Principe",
            @"Sark",
            @"Saudia Arabia",
            @"Senegal",
            @"Seychelles",
            @"Sierra Leone",
            @"Singapore",
            @"Slovakia (Slovak Republic)",
            @"Slovenia",
            @"Solomon Islands",
            @"Somalia",
            @"South Africa",
            @"South Georgia and the South Sandwich Islands",
            @"Spain",
            @"Sri Lanka",
            @"St. Helena",
            @"St. Pierre and Miquelon",
            @"Sudan",
            @"Suriname",
            @"Svalbard and Jan Mayen Islands",
            @"Swaziland",
            @"Sweden",
            @"Switzerland",
            @"Syrian Arab Republic",
            @"Taiwan",
            @"Tajikistan",
            @"Tanzania, United Republic of",
            @"Thailand",
            @"The Canary Islands",
            @"Togo",
            @"Tokelau",
            @"Tonga",
            @"Trinidad and Tobago",
            @"Tunisia",
            @"Turkey",
            @"Turkmenistan",
            @"Turks and Caicos Islands",
            @"Tuvalu",
            @"Uganda",
            @"Ukraine",
            @"United Arab Emirates",
            @"United Kingdom",
            @"United States",
            @"United States Minor Outlying Islands",
            @"Uruguay",
            @"Uzbekistan",
            @"Vanuatu",
            @"Vatican City State (Holy See)",
            @"Venezuela",
            @"Vietnam",
            @"Virgin Islands (British)",
            @"Virgin Islands (U.S.)",
            @"Wallis and Futuna Islands",
            @"Western Sahara",
            @"Yemen",
            @"Yugoslavia",
            @"Zambia",
            @"Zimbabwe",
            @"None"});
            this.cmb_nonrescountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_nonrescountry.Size = new System.Drawing.Size(112, 20);
            this.cmb_nonrescountry.TabIndex = 158;
            this.cmb_nonrescountry.SelectedIndexChanged += new System.EventHandler(this.cmb_nonrescountry_SelectedIndexChanged);
            this.chk_claimmarriedtaxcredit.Location = new System.Drawing.Point(474, 446);
            this.chk_claimmarriedtaxcredit.Name = "chk_claimmarriedtaxcredit";
            this.chk_claimmarriedtaxcredit.Properties.Caption = "";
            this.chk_claimmarriedtaxcredit.Size = new System.Drawing.Size(21, 19);
            this.chk_claimmarriedtaxcredit.TabIndex = 156;
            this.chk_claimmarriedtaxcredit.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nonrestaxregspouse_cy.Location = new System.Drawing.Point(462, 91);
            this.txt_nonrestaxregspouse_cy.Name = "txt_nonrestaxregspouse_cy";
            this.txt_nonrestaxregspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonrestaxregspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonrestaxregspouse_cy.Properties.MaxLength = 20;
            this.txt_nonrestaxregspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nonrestaxregspouse_cy.TabIndex = 5;
            this.txt_nonrestaxregspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_nonrestaxregspouse_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nonrestaxregspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_nonrestaxregspouse_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
            this.txt_nonrestaxreg_cy.Location = new System.Drawing.Point(331, 91);
            this.txt_nonrestaxreg_cy.Name = "txt_nonrestaxreg_cy";
            this.txt_nonrestaxreg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nonrestaxreg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nonrestaxreg_cy.Properties.MaxLength = 20;
            this.txt_nonrestaxreg_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nonrestaxreg_cy.TabIndex = 5;
            this.txt_nonrestaxreg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_nonrestaxreg_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nonrestaxreg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_nonrestaxreg_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
            this.label41.Location = new System.Drawing.Point(22, 440);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(417, 76);
            this.label41.TabIndex = 157;
            this.panel2.Controls.Add((System.Windows.Forms.Control)this.txt_incomeworld_cy);
            this.panel2.Controls.Add((System.Windows.Forms.Control)this.label16);
            this.panel2.Controls.Add((System.Windows.Forms.Control)this.label15);
            this.panel2.Controls.Add((System.Windows.Forms.Control)this.txt_incomeireland_cy);
            this.panel2.Controls.Add((System.Windows.Forms.Control)this.label62);
            this.panel2.Location = new System.Drawing.Point(450, 297);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(139, 86);
            this.panel2.TabIndex = 155;
            this.txt_incomeworld_cy.Location = new System.Drawing.Point(24, 57);
            this.txt_incomeworld_cy.Name = "txt_incomeworld_cy";
            this.txt_incomeworld_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeworld_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeworld_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeworld_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeworld_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeworld_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeworld_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeworld_cy.TabIndex = 6;
            this.txt_incomeworld_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_incomeworld_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_incomeworld_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_incomeworld_cy.Leave += new System.EventHandler(this.txt_incomeworld_cy_Leave);
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.DarkGreen;
            this.label16.Location = new System.Drawing.Point(9, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 13);
            this.label16.TabIndex = 151;
            this.label16.Text = "€ ";
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.DarkGreen;
            this.label15.Location = new System.Drawing.Point(8, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(16, 13);
            this.label15.TabIndex = 148;
            this.label15.Text = "€ ";
            this.txt_incomeireland_cy.Location = new System.Drawing.Point(24, 31);
            this.txt_incomeireland_cy.Name = "txt_incomeireland_cy";
            this.txt_incomeireland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeireland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeireland_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeireland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeireland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incomeireland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeireland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeireland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeireland_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeireland_cy.TabIndex = 5;
            this.txt_incomeireland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_incomeireland_cy.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_incomeireland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_incomeireland_cy_KeyPress);
            this.txt_incomeireland_cy.Leave += new System.EventHandler(this.txt_incomeireland_cy_Leave);
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(21, 1);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(79, 13);
            this.label62.TabIndex = 136;
            this.label62.Text = "Current Year";
            this.panel1.Controls.Add((System.Windows.Forms.Control)this.txt_incomeworld_ly);
            this.panel1.Controls.Add((System.Windows.Forms.Control)this.label60);
            this.panel1.Controls.Add((System.Windows.Forms.Control)this.txt_incomeireland_ly);
            this.panel1.Controls.Add((System.Windows.Forms.Control)this.label3);
            this.panel1.Controls.Add((System.Windows.Forms.Control)this.label61);
            this.panel1.Location = new System.Drawing.Point(308, 297);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(137, 85);
            this.panel1.TabIndex = 154;
            this.txt_incomeworld_ly.Location = new System.Drawing.Point(20, 55);
            this.txt_incomeworld_ly.Name = "txt_incomeworld_ly";
            this.txt_incomeworld_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeworld_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeworld_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeworld_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeworld_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeworld_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeworld_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeworld_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeworld_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeworld_ly.Properties.ReadOnly = true;
            this.txt_incomeworld_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeworld_ly.TabIndex = 152;
            this.txt_incomeworld_ly.TabStop = false;
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.DarkGreen;
            this.label60.Location = new System.Drawing.Point(5, 58);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(16, 13);
            this.label60.TabIndex = 151;
            this.label60.Text = "€ ";
            this.txt_incomeireland_ly.Location = new System.Drawing.Point(20, 31);
            this.txt_incomeireland_ly.Name = "txt_incomeireland_ly";
            this.txt_incomeireland_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeireland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeireland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeireland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeireland_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeireland_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incomeireland_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeireland_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incomeireland_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeireland_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeireland_ly.Properties.ReadOnly = true;
            this.txt_incomeireland_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeireland_ly.TabIndex = 149;
            this.txt_incomeireland_ly.TabStop = false;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkGreen;
            this.label3.Location = new System.Drawing.Point(5, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 148;
            this.label3.Text = "€ ";
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(17, 0);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(60, 13);
            this.label61.TabIndex = 136;
            this.label61.Text = "Last Year";
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add((System.Windows.Forms.Control)this.label32);
            this.panelControl4.Location = new System.Drawing.Point(2, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(650, 24);
            this.panelControl4.TabIndex = 153;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(4, 3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(178, 16);
            this.label32.TabIndex = 97;
            this.label32.Text = "B: Non-resident individuals";
            this.label13.Location = new System.Drawing.Point(22, 385);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(595, 54);
            this.label13.TabIndex = 150;
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(20, 355);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(269, 13);
            this.label37.TabIndex = 150;
            this.label37.Text = "World Income(includes income chargeable in the state)";
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(21, 330);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(157, 13);
            this.label50.TabIndex = 147;
            this.label50.Text = "Income chargeable in the State";
            this.label52.Location = new System.Drawing.Point(24, 245);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(518, 52);
            this.label52.TabIndex = 145;
            this.label52.Text = "A non-resident is not due any tax credits or reliefs except as provided for in S." +
            " 1032(2). If you wish to claim a portion of the allowances/reliefs under S.1032(" +
            "2) state the amount of your:";
            this.chk_eucitizenspouse.Location = new System.Drawing.Point(460, 190);
            this.chk_eucitizenspouse.Name = "chk_eucitizenspouse";
            this.chk_eucitizenspouse.Properties.Caption = "";
            this.chk_eucitizenspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_eucitizenspouse.TabIndex = 4;
            this.chk_eucitizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_eucitizen.Location = new System.Drawing.Point(329, 192);
            this.chk_eucitizen.Name = "chk_eucitizen";
            this.chk_eucitizen.Properties.Caption = "";
            this.chk_eucitizen.Size = new System.Drawing.Size(21, 19);
            this.chk_eucitizen.TabIndex = 3;
            this.chk_eucitizen.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(23, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(173, 13);
            this.label29.TabIndex = 138;
            this.label29.Text = "Enter your address in that country";
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(23, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(265, 13);
            this.label28.TabIndex = 138;
            this.label28.Text = "Enter your Tax Identification Number, of that country";
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 68);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(160, 13);
            this.label27.TabIndex = 138;
            this.label27.Text = "Enter your country of residence";
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(22, 51);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(160, 13);
            this.label56.TabIndex = 138;
            this.label56.Text = "If you are non-resident,tick box";
            this.label56.Visible = false;
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(454, 32);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(123, 13);
            this.label57.TabIndex = 137;
            this.label57.Text = "Spouse/Civil Partner";
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(328, 32);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(28, 13);
            this.label58.TabIndex = 136;
            this.label58.Text = "Self";
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label127);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label126);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatetospouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatefromspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label125);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatetoself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.dt_fmcdatefromself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label124);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_forcemajeureconcessionspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_forcemajeureconcessionself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label123);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label117);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label116);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.cmb_CountrySpouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.cmb_CountrySelf);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label115);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.grd_Country);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.btn_CountryDelete);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.btn_CountryEdit);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.btn_CountryAdd);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label114);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nondomiciledspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nondomiciledself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label111);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domiciledspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domiciledself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label112);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label113);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label110);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonordinaryresidentspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonordinaryresidentself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label107);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_ordinaryresidentspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_ordinaryresidentself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label108);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label109);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label106);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label95);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label70);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_residentspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonresidentspouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_nonresident);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_residentself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label69);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label68);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label14);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label65);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label66);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.panelControl1);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label88);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domicilespouse);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.chk_domicileself);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label89);
            this.pnl_RemittancesSpouse.Controls.Add((System.Windows.Forms.Control)this.label90);
            this.pnl_RemittancesSpouse.Location = new System.Drawing.Point(6, 2401);
            this.pnl_RemittancesSpouse.Name = "pnl_RemittancesSpouse";
            this.pnl_RemittancesSpouse.Size = new System.Drawing.Size(645, 1259);
            this.pnl_RemittancesSpouse.TabIndex = 2;
            this.pnl_RemittancesSpouse.Visible = false;
            this.label127.Location = new System.Drawing.Point(15, 1081);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(628, 109);
            this.label127.TabIndex = 235;
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(13, 1233);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(123, 13);
            this.label126.TabIndex = 234;
            this.label126.Text = "End date (DD/MM/YYYY)";
            this.dt_fmcdatetospouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatetospouse.Location = new System.Drawing.Point(470, 1231);
            this.dt_fmcdatetospouse.Name = "dt_fmcdatetospouse";
            this.dt_fmcdatetospouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatetospouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatetospouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatetospouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetospouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetospouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetospouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetospouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatetospouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatetospouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatetospouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatetospouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatetospouse.Size = new System.Drawing.Size(131, 20);
            this.dt_fmcdatetospouse.TabIndex = 233;
            this.dt_fmcdatetospouse.EditValueChanged += new System.EventHandler(this.dt_fmcdatetospouse_EditValueChanged);
            this.dt_fmcdatefromspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatefromspouse.Location = new System.Drawing.Point(470, 1193);
            this.dt_fmcdatefromspouse.Name = "dt_fmcdatefromspouse";
            this.dt_fmcdatefromspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatefromspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatefromspouse.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatefromspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatefromspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatefromspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatefromspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatefromspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatefromspouse.Size = new System.Drawing.Size(131, 20);
            this.dt_fmcdatefromspouse.TabIndex = 232;
            this.dt_fmcdatefromspouse.EditValueChanged += new System.EventHandler(this.dt_fmcdatefromspouse_EditValueChanged);
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(13, 1200);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(129, 13);
            this.label125.TabIndex = 231;
            this.label125.Text = "Start date (DD/MM/YYYY)";
            this.dt_fmcdatetoself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatetoself.Location = new System.Drawing.Point(304, 1228);
            this.dt_fmcdatetoself.Name = "dt_fmcdatetoself";
            this.dt_fmcdatetoself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatetoself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatetoself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatetoself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetoself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetoself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatetoself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatetoself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatetoself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatetoself.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatetoself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatetoself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatetoself.Size = new System.Drawing.Size(134, 20);
            this.dt_fmcdatetoself.TabIndex = 230;
            this.dt_fmcdatetoself.EditValueChanged += new System.EventHandler(this.dt_fmcdatetoself_EditValueChanged);
            this.dt_fmcdatefromself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_fmcdatefromself.Location = new System.Drawing.Point(307, 1193);
            this.dt_fmcdatefromself.Name = "dt_fmcdatefromself";
            this.dt_fmcdatefromself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_fmcdatefromself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_fmcdatefromself.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_fmcdatefromself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_fmcdatefromself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_fmcdatefromself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_fmcdatefromself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_fmcdatefromself.Properties.Mask.PlaceHolder = ' ';
            this.dt_fmcdatefromself.Properties.Mask.ShowPlaceHolders = false;
            this.dt_fmcdatefromself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_fmcdatefromself.Size = new System.Drawing.Size(131, 20);
            this.dt_fmcdatefromself.TabIndex = 229;
            this.dt_fmcdatefromself.EditValueChanged += new System.EventHandler(this.dt_fmcdatefromself_EditValueChanged);
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(16, 1006);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(146, 13);
            this.label124.TabIndex = 228;
            this.label124.Text = "COVID-19 circumstances";
            this.chk_forcemajeureconcessionspouse.Location = new System.Drawing.Point(460, 1030);
            this.chk_forcemajeureconcessionspouse.Name = "chk_forcemajeureconcessionspouse";
            this.chk_forcemajeureconcessionspouse.Properties.Caption = "";
            this.chk_forcemajeureconcessionspouse.Size = new System.Drawing.Size(21, 19);
            this.chk_forcemajeureconcessionspouse.TabIndex = 164;
            this.chk_forcemajeureconcessionspouse.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
            this.chk_forcemajeureconcessionself.Location = new System.Drawing.Point(314, 1029);
            this.chk_forcemajeureconcessionself.Name = "chk_forcemajeureconcessionself";
            this.chk_forcemajeureconcessionself.Properties.Caption = "";
            this.chk_forcemajeureconcessionself.Size = new System.Drawing.Size(21, 19);
            this.chk_forcemajeureconcessionself.TabIndex = 163;
            this.chk_forcemajeureconcessionself.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
            this.label123.Location = new System.Drawing.Point(16, 1031);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(290, 49);
            this.label123.TabIndex = 163;
            this.label123.Text = "Are you and/or your spouse or civil partner availing of the force majeure COVID-" +
            "19 circumstances for residency purposes?";
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(462, 926);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(123, 13);
            this.label117.TabIndex = 163;
            this.label117.Text = "Spouse/Civil Partner";
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(309, 927);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(28, 13);
            this.label116.TabIndex = 163;
            this.label116.Text = "Self";
            this.cmb_CountrySpouse.Location = new System.Drawing.Point(465, 945);
            this.cmb_CountrySpouse.Name = "cmb_CountrySpouse";
            this.cmb_CountrySpouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountrySpouse.Properties.Items.AddRange(new object[] {
            @"",
            @"Afghanistan",
            @"Aland Islands",
            @"Albania",
            @"Alderney",
            @"Algeria",
            @"American Samoa",
            @"Andorra",
            @"Angola",
            @"Anguilla",
            @"Antarctica",
            @"Antigua and Barbuda",
            @"Argentina",
            @"Armenia",
            @"Aruba",
            @"Australia",
            @"Austria",
            @"Azerbiajan",
            @"Bahamas",
            @"Bahrain",
            @"Bangladesh",
            @"Barbados",
            @"Belarus",
            @"Belgium",
            @"Belize",
            @"Benin",
            @"Bermuda",
            @"Bhutan",
            @"Bolivia",
            @"Bosnia and Herzegowina",
            @"Botswana",
            @"Bouvet Island",
            @"Brazil",
            @"British Indian Ocean Territory",
            @"Brunei Darussalam",
            @"Buesingen",
            @"Bulgaria",
            @"Burkina Faso",
            @"Burundi",
            @"Cambodia",
            @"Cameroon",
            @"Campione D'Italia",
            @"Canada",
            @"Cape Verde",
            @"Cayman Islands",
            @"Central African Republic",
            @"Ceuta And Melilla",
            @"Chad",
            @"Chile",
            @"China",
            @"Christmas Island",
            @"Cocos (Keeling) Islands",
            @"Colombia",
            @"Comoros",
            @"Congo, Democratic Republic of (was Zaire)",
            @"Congo, Peoples Republic of",
            @"Cook Islands",
            @"Costa Rica",
            @"Cote D'Ivoire",
            @"Croatia (local name: Hrvatska)",
            @"Cuba",
            @"Cyprus",
            @"Czech Republic",
            @"Denmark",
            @"Djibouti",
            @"Dominica",
            @"Dominican Republic",
            @"East Timor",
            @"Ecuador",
            @"Egypt",
            @"El Salvador",
            @"Equatorial Guinea",
            @"Eritrea",
            @"Estonia",
            @"Ethiopia",
            @"Falkland Islands (Malvinas)",
            @"Faroe Islands",
            @"Fiji",
            @"Finland",
            @"France",
            @"France Metropolitan",
            @"French Guiana",
            @"French Polynesia",
            @"French Southern Territories",
            @"Gabon",
            @"Gambia",
            @"Georgia",
            @"Germany",
            @"Ghana",
            @"Gibraltar",
            @"Greece",
            @"Greenland",
            @"Grenada",
            @"Guadeloupe",
            @"Guam",
            @"Guatemala",
            @"Guernsey",
            @"Guinea",
            @"Guinea-Bissau",
            @"Guyana",
            @"Haiti",
            @"Heard and Mc Donald Islands",
            @"Heliogoland",
            @"Honduras",
            @"Hong Kong",
            @"Hungary",
            @"Iceland",
            @"India",
            @"Indonesia",
            @"Iran (Islamic Republic of)",
            @"Iraq",
            @"Ireland",
            @"Israel",
            @"Italy",
            @"Jamaica",
            @"Japan",
            @"Jersey",
            @"Jordan",
            @"Kazakhstan",
            @"Kenya",
            @"Kiribati",
            @"Korea, Democratic Peoples Republic of",
            @"Korea, Republic of",
            @"Kuwait",
            @"Kyrgyzstan",
            @"Lake Lugano",
            @"Lao Peoples Democratic Republic",
            @"Latvia",
            @"Lebanon",
            @"Lesotho",
            @"Liberia",
            @"Libyan Arab Jamahiriya",
            @"Liechtenstein",
            @"Lithuania",
            @"Livigno",
            @"Luxembourg",
            @"Macau",
            @"Macedonia, The Former Yugoslav Republic of",
            @"Madagascar",
            @"Malawi",
            @"Malaysia",
            @"Maldives",
            @"Mali",
            @"Malta",
            @"Marshall Islands",
            @"Martinique",
            @"Mauritania",
            @"Mauritius",
            @"Mayotte",
            @"Mexico",
            @"Micronesia, Federated States of",
            @"Moldova, Republic of",
            @"Monaco",
            @"Mongolia",
            @"Montserrat",
            @"Morocco",
            @"Mozambique",
            @"Mt Athos",
            @"Myanmar",
            @"Namibia",
            @"Nauru",
            @"Nepal",
            @"Netherlands",
            @"Netherlands Antilles",
            @"New Caledonia",
            @"New Zealand",
            @"Nicaragua",
            @"Niger",
            @"Nigeria",
            @"Niue",
            @"Norfolk Island",
            @"Northern Ireland",
            @"Northern Mariana Islands",
            @"Norway",
            @"Oman",
            @"Pakistan",
            @"Palau",
            @"Palestinian Territory, Occupied",
            @"Panama",
            @"Papua New Guinea",
            @"Paraguay",
            @"Peru",
            @"Philippines",
            @"Pitcairn",
            @"Poland",
            @"Portugal",
            @"Puerto Rico",
            @"Qatar",
            @"Reunion",
            @"Romania",
            @"Russian Federation",
            @"Rwanda",
            @"Saint Kitts and Nevis",
            @"Saint Lucia",
            @"Saint Vincent and the Grenadines",
            @"Samoa",
            @"San Marino",
            @"Sao Tome and Principe",
            @"Sark",
            @"Saudia Arabia",
            @"Senegal",
            @"Seychelles",
            @"Sierra Leone",
            @"Singapore",
            @"Slovakia (Slovak Republic)",
            @"Slovenia",
            @"Solomon Islands",
            @"Somalia",
            @"South Africa",
            @"South Georgia and the South Sandwich Islands",
            @"Spain",
            @"Sri Lanka",
            @"St. Helena",
            @"St. Pierre and Miquelon",
            @"Sudan",
            @"Suriname",
            @"Svalbard and Jan Mayen Islands",
            @"Swaziland",
            @"Sweden",
            @"Switzerland",
            @"Syrian Arab Republic",
            @"Taiwan",
            @"Tajikistan",
            @"Tanzania, United Republic of",
            @"Thailand",
            @"The Canary Islands",
            @"Togo",
            @"Tokelau",
            @"Tonga",
            @"Trinidad and Tobago",
            @"Tunisia",
            @"Turkey",
            @"Turkmenistan",
            @"Turks and Caicos Islands",
            @"Tuvalu",
            @"Uganda",
            @"Ukraine",
            @"United Arab Emirates",
            @"United Kingdom",
            @"United States",
            @"United States Minor Outlying Islands",
            @"Uruguay",
            @"Uzbekistan",
            @"Vanuatu",
            @"Vatican City State (Holy See)",
            @"Venezuela",
            @"Vietnam",
            @"Virgin Islands (British)",
            @"Virgin Islands (U.S.)",
            @"Wallis and Futuna Islands",
            @"Western Sahara",
            @"Yemen",
            @"Yugoslavia",
            @"Zambia",
            @"Zimbabwe",
            @"None"});
            this.cmb_CountrySpouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_CountrySpouse.Size = new System.Drawing.Size(151, 20);
            this.cmb_CountrySpouse.TabIndex = 227;
            this.cmb_CountrySelf.Location = new System.Drawing.Point(307, 945);
            this.cmb_CountrySelf.Name = "cmb_CountrySelf";
            this.cmb_CountrySelf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountrySelf.Properties.Items.AddRange(
            new object[]
            {
            "", "Afghanistan", "Aland Islands", "Albania", "Alderney", "Algeria", "American Samoa",
            "Andorra", "Angola", "Anguilla", "Antarctica", "Antigua and Barbuda", "Argentina", "Armenia",
            "Aruba", "Australia", "Austria", "Azerbiajan", "Bahamas", "Bahrain", "Bangladesh", "Barbados",
            "Belarus", "Belgium", "Belize", "Benin", "Bermuda", "Bhutan", "Bolivia",
            "Bosnia and Herzegowina", "Botswana", "Bouvet Island", "Brazil", "British Indian Ocean Territory",
            "Brunei Darussalam", "Buesingen", "Bulgaria", "Burkina Faso", "Burundi", "Cambodia", "Cameroon",
            "Campione D'Italia", "Canada", "Cape Verde", "Cayman Islands", "Central African Republic",
            "Ceuta And Melilla", "Chad", "Chile", "China", "Christmas Island", "Cocos (Keeling) Islands",
            "Colombia", "Comoros", "Congo, Democratic Republic of (was Zaire)", "Congo, Peoples Republic of",
            "Cook Islands", "Costa Rica", "Cote D'Ivoire", "Croatia (local name: Hrvatska)", "Cuba", "Cyprus",
            "Czech Republic", "Denmark", "Djibouti", "Dominica", "Dominican Republic", "East Timor", "Ecuador",
            "Egypt", "El Salvador", "Equatorial Guinea", "Eritrea", "Estonia", "Ethiopia",
            "Falkland Islands (Malvinas)", "Faroe Islands", "Fiji", "Finland", "France",
            "France Metropolitan", "French Guiana", "French Polynesia", "French Southern Territories",
            "Gabon", "Gambia", "Georgia", "Germany", "Ghana", "Gibraltar", "Greece", "Greenland", "Grenada",
            "Guadeloupe", "Guam", "Guatemala", "Guernsey", "Guinea", "Guinea-Bissau", "Guyana", "Haiti",
            "Heard and Mc Donald Islands", "Heliogoland", "Honduras", "Hong Kong", "Hungary", "Iceland",
            "India", "Indonesia", "Iran (Islamic Republic of)", "Iraq", "Ireland", "Israel", "Italy", "Jamaica",
            "Japan", "Jersey", "Jordan", "Kazakhstan", "Kenya", "Kiribati", "Korea, Democratic Peoples Republic of",
            "Korea, Republic of", "Kuwait", "Kyrgyzstan", "Lake Lugano", "Lao Peoples Democratic Republic",
            "Latvia", "Lebanon", "Lesotho", "Liberia", "Libyan Arab Jamahiriya", "Liechtenstein", "Lithuania",
            "Livigno", "Luxembourg", "Macau", "Macedonia, The Former Yugoslav Republic of", "Madagascar", "Malawi",
            "Malaysia", "Maldives", "Mali", "Malta", "Marshall Islands", "Martinique", "Mauritania", "Mauritius",
            "Mayotte", "Mexico", "Micronesia, Federated States of", "Moldova, Republic of", "Monaco", "Mongolia",
            "Montserrat", "Morocco", "Mozambique", "Mt Athos", "Myanmar", "Namibia", "Nauru", "Nepal",
            "Netherlands", "Netherlands Antilles", "New Caledonia", "New Zealand", "Nicaragua", "Niger",
            "Nigeria", "Niue", "Norfolk Island", "Northern Ireland", "Northern Mariana Islands", "Norway",
            "Oman", "Pakistan", "Palau", "Palestinian Territory, Occupied", "Panama", "Papua New Guinea",
            "Paraguay", "Peru", "Philippines", "Pitcairn", "Poland", "Portugal", "Puerto Rico", "Qatar",
            "Reunion", "Romania", "Russian Federation", "Rwanda", "Saint Kitts and Nevis", "Saint Lucia",
            "Saint Vincent and the Grenadines", "Samoa", "San Marino", "Sao Tome and Principe", "Sark",
            "Saudia Arabia", "Senegal", "Seychelles", "Sierra Leone", "Singapore", "Slovakia (Slovak Republic)",
            "Slovenia", "Solomon Islands", "Somalia", "South Africa", "South Georgia and the South Sandwich Islands",
            "Spain", "Sri Lanka", "St. Helena", "St. Pierre and Miquelon", "Sudan", "Suriname",
            "Svalbard and Jan Mayen Islands", "Swaziland", "Sweden", "Switzerland", "Syrian Arab Republic",
            "Taiwan", "Tajikistan", "Tanzania, United Republic of", "Thailand", "The Canary Islands", "Togo",
            "Tokelau", "Tonga", "Trinidad and Tobago", "Tunisia", "Turkey", "Turkmenistan", "Turks and Caicos Islands",
            "Tuvalu", "Uganda", "Ukraine", "United Arab Emirates", "United Kingdom", "United States",
            "United States Minor Outlying Islands", "Uruguay", "Uzbekistan", "Vanuatu", "Vatican City State (Holy See)",
            "Venezuela", "Vietnam", "Virgin Islands (British)", "Virgin Islands (U.S.)", "Wallis and Futuna Islands",
            "Western Sahara", "Yemen", "Yugoslavia", "Zambia", "Zimbabwe", "None"
            });
            this.cmb_CountrySelf.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmb_CountrySelf.Size = new Size(151, 20);
            this.cmb_CountrySelf.TabIndex = 226;
            this.label115.AutoSize = true;
            this.label115.Font = new Font(
            "Tahoma",
            8.25F,
            FontStyle.Regular,
            GraphicsUnit.Point,
            ((byte)0));
            this.label115.Location = new Point(24, 944);
            this.label115.Name = "label115";
            this.label115.Size = new Size(87, 13);
            this.label115.TabIndex = 225;
            this.label115.Text = "Select a Country";
            this.grd_Country.Location = new Point(23, 716);
            this.grd_Country.MainView = this.gridCountrySelfSpouse;
            this.grd_Country.Name = "grd_Country";
            this.grd_Country.Size = new Size(593, 164);
            this.grd_Country.TabIndex = 224;
            this.grd_Country.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridCountrySelfSpouse });
            this.gridCountrySelfSpouse.Columns.AddRange(
            new GridColumn[]
            {
            this.col_countrynationalself, this.col_countrynationalspouse, this.col_OrderNo
            });
            this.gridCountrySelfSpouse.GridControl = this.grd_Country;
            this.gridCountrySelfSpouse.Name = "gridCountrySelfSpouse";
            this.gridCountrySelfSpouse.OptionsBehavior.Editable = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowFilter = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowGroup = false;
            this.gridCountrySelfSpouse.OptionsCustomization.AllowSort = false;
            this.gridCountrySelfSpouse.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridCountrySelfSpouse.OptionsView.EnableAppearanceEvenRow = true;
            this.gridCountrySelfSpouse.OptionsView.ShowGroupPanel = false;
            this.gridCountrySelfSpouse.OptionsView.ShowIndicator = false;
            this.gridCountrySelfSpouse.PaintStyleName = "Skin";
            this.col_countrynationalself.Caption = "Country National Self";
            this.col_countrynationalself.FieldName = "countrynameself";
            this.col_countrynationalself.Name = "col_countrynationalself";
            this.col_countrynationalself.Visible = true;
            this.col_countrynationalself.VisibleIndex = 0;
            this.col_countrynationalspouse.Caption = "Country National Spouse";
            this.col_countrynationalspouse.FieldName = "countrynamespouse";
            this.col_countrynationalspouse.Name = "col_countrynationalspouse";
            this.col_countrynationalspouse.Visible = true;
            this.col_countrynationalspouse.VisibleIndex = 1;
            this.col_OrderNo.Caption = "Order No";
            this.col_OrderNo.FieldName = "OrderNo";
            this.col_OrderNo.Name = "col_OrderNo";
            this.btn_CountryDelete.Location = new Point(537, 886);
            this.btn_CountryDelete.Name = "btn_CountryDelete";
            this.btn_CountryDelete.Size = new Size(80, 23);
            this.btn_CountryDelete.TabIndex = 223;
            this.btn_CountryDelete.Text = "Delete";
            this.btn_CountryDelete.Click += new System.EventHandler(this.btn_CountryDelete_Click);
            this.btn_CountryEdit.Location = new Point(455, 886);
            this.btn_CountryEdit.Name = "btn_CountryEdit";
            this.btn_CountryEdit.Size = new Size(80, 23);
            this.btn_CountryEdit.TabIndex = 222;
            this.btn_CountryEdit.Text = "Edit";
            this.btn_CountryEdit.Click += new System.EventHandler(this.btn_CountryEdit_Click);
            this.btn_CountryAdd.Appearance.Options.UseImage = true;
            this.btn_CountryAdd.Appearance.Options.UseTextOptions = true;
            this.btn_CountryAdd.Location = new Point(373, 886);
            this.btn_CountryAdd.Name = "btn_CountryAdd";
            this.btn_CountryAdd.Size = new Size(80, 23);
            this.btn_CountryAdd.TabIndex = 221;
            this.btn_CountryAdd.Text = "Add";
            this.btn_CountryAdd.Click += new System.EventHandler(this.btn_CountryAdd_Click);
            this.label114.Location = new Point(23, 585);
            this.label114.Name = "label114";
            this.label114.Size = new Size(602, 128);
            this.label114.TabIndex = 186;
            this.chk_nondomiciledspouse.Location = new Point(396, 540);
            this.chk_nondomiciledspouse.Name = "chk_nondomiciledspouse";
            this.chk_nondomiciledspouse.Properties.Caption = "";
            this.chk_nondomiciledspouse.Size = new Size(21, 19);
            this.chk_nondomiciledspouse.TabIndex = 184;
            this.chk_nondomiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.chk_nondomiciledself.Location = new Point(326, 540);
            this.chk_nondomiciledself.Name = "chk_nondomiciledself";
            this.chk_nondomiciledself.Properties.Caption = "";
            this.chk_nondomiciledself.Size = new Size(21, 19);
            this.chk_nondomiciledself.TabIndex = 183;
            this.chk_nondomiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.label111.AutoSize = true;
            this.label111.Location = new Point(23, 541);
            this.label111.Name = "label111";
            this.label111.Size = new Size(118, 13);
            this.label111.TabIndex = 185;
            this.label111.Text = "Not domiciled in Ireland";
            this.chk_domiciledspouse.Location = new Point(397, 509);
            this.chk_domiciledspouse.Name = "chk_domiciledspouse";
            this.chk_domiciledspouse.Properties.Caption = "";
            this.chk_domiciledspouse.Size = new Size(21, 19);
            this.chk_domiciledspouse.TabIndex = 181;
            this.chk_domiciledspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.chk_domiciledself.Location = new Point(327, 509);
            this.chk_domiciledself.Name = "chk_domiciledself";
            this.chk_domiciledself.Properties.Caption = "";
            this.chk_domiciledself.Size = new Size(21, 19);
            this.chk_domiciledself.TabIndex = 180;
            this.chk_domiciledself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.label112.AutoSize = true;
            this.label112.Location = new Point(22, 509);
            this.label112.Name = "label112";
            this.label112.Size = new Size(116, 13);
            this.label112.TabIndex = 182;
            this.label112.Text = "Domiciled in Ireland, or";
            this.label113.AutoSize = true;
            this.label113.Location = new Point(22, 478);
            this.label113.Name = "label113";
            this.label113.Size = new Size(99, 13);
            this.label113.TabIndex = 179;
            this.label113.Text = "Indicate if you are:\r\n";
            this.label110.Location = new Point(22, 392);
            this.label110.Name = "label110";
            this.label110.Size = new Size(603, 76);
            this.label110.TabIndex = 178;
            this.chk_nonordinaryresidentspouse.Location = new Point(396, 341);
            this.chk_nonordinaryresidentspouse.Name = "chk_nonordinaryresidentspouse";
            this.chk_nonordinaryresidentspouse.Properties.Caption = "";
            this.chk_nonordinaryresidentspouse.Size = new Size(21, 19);
            this.chk_nonordinaryresidentspouse.TabIndex = 176;
            this.chk_nonordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.chk_nonordinaryresidentself.Location = new Point(326, 341);
            this.chk_nonordinaryresidentself.Name = "chk_nonordinaryresidentself";
            this.chk_nonordinaryresidentself.Properties.Caption = "";
            this.chk_nonordinaryresidentself.Size = new Size(21, 19);
            this.chk_nonordinaryresidentself.TabIndex = 175;
            this.chk_nonordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.label107.AutoSize = true;
            this.label107.Location = new Point(23, 344);
            this.label107.Name = "label107";
            this.label107.Size = new Size(118, 13);
            this.label107.TabIndex = 177;
            this.label107.Text = "Not Ordinarily Resident\r\n";
            this.chk_ordinaryresidentspouse.Location = new Point(396, 310);
            this.chk_ordinaryresidentspouse.Name = "chk_ordinaryresidentspouse";
            this.chk_ordinaryresidentspouse.Properties.Caption = "";
            this.chk_ordinaryresidentspouse.Size = new Size(21, 19);
            this.chk_ordinaryresidentspouse.TabIndex = 173;
            this.chk_ordinaryresidentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.chk_ordinaryresidentself.Location = new Point(327, 310);
            this.chk_ordinaryresidentself.Name = "chk_ordinaryresidentself";
            this.chk_ordinaryresidentself.Properties.Caption = "";
            this.chk_ordinaryresidentself.Size = new Size(21, 19);
            this.chk_ordinaryresidentself.TabIndex = 172;
            this.chk_ordinaryresidentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.label108.AutoSize = true;
            this.label108.Location = new Point(23, 316);
            this.label108.Name = "label108";
            this.label108.Size = new Size(115, 13);
            this.label108.TabIndex = 174;
            this.label108.Text = "Ordinarily Resident, or";
            this.label109.AutoSize = true;
            this.label109.Location = new Point(22, 289);
            this.label109.Name = "label109";
            this.label109.Size = new Size(99, 13);
            this.label109.TabIndex = 171;
            this.label109.Text = "Indicate if you are:\r\n";
            this.label106.Location = new Point(22, 209);
            this.label106.Name = "label106";
            this.label106.Size = new Size(564, 77);
            this.label106.TabIndex = 170;
            this.label95.AutoSize = true;
            this.label95.Location = new Point(23, 171);
            this.label95.Name = "label95";
            this.label95.Size = new Size(262, 13);
            this.label95.TabIndex = 169;
            this.label95.Text = "If you are non-resident you must complete section B.";
            this.label70.AutoSize = true;
            this.label70.Location = new Point(23, 145);
            this.label70.Name = "label70";
            this.label70.Size = new Size(69, 13);
            this.label70.TabIndex = 168;
            this.label70.Text = "Non-resident";
            this.chk_residentspouse.Location = new Point(396, 111);
            this.chk_residentspouse.Name = "chk_residentspouse";
            this.chk_residentspouse.Properties.Caption = "";
            this.chk_residentspouse.Size = new Size(21, 19);
            this.chk_residentspouse.TabIndex = 164;
            this.chk_residentspouse.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.chk_nonresidentspouse.Location = new Point(396, 142);
            this.chk_nonresidentspouse.Name = "chk_nonresidentspouse";
            this.chk_nonresidentspouse.Properties.Caption = "";
            this.chk_nonresidentspouse.Size = new Size(21, 19);
            this.chk_nonresidentspouse.TabIndex = 2;
            this.chk_nonresidentspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_nonresident.Location = new Point(327, 142);
            this.chk_nonresident.Name = "chk_nonresident";
            this.chk_nonresident.Properties.Caption = "";
            this.chk_nonresident.Size = new Size(21, 19);
            this.chk_nonresident.TabIndex = 1;
            this.chk_nonresident.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.chk_residentself.Location = new Point(327, 111);
            this.chk_residentself.Name = "chk_residentself";
            this.chk_residentself.Properties.Caption = "";
            this.chk_residentself.Size = new Size(21, 19);
            this.chk_residentself.TabIndex = 163;
            this.chk_residentself.CheckedChanged += new System.EventHandler(this.chk_residentself_CheckedChanged);
            this.label69.AutoSize = true;
            this.label69.Location = new Point(23, 117);
            this.label69.Name = "label69";
            this.label69.Size = new Size(66, 13);
            this.label69.TabIndex = 165;
            this.label69.Text = "Resident, or";
            this.label68.AutoSize = true;
            this.label68.Location = new Point(23, 91);
            this.label68.Name = "label68";
            this.label68.Size = new Size(99, 13);
            this.label68.TabIndex = 155;
            this.label68.Text = "Indicate if you are:\r\n";
            this.label14.AutoSize = true;
            this.label14.Location = new Point(24, 64);
            this.label14.Name = "label14";
            this.label14.Size = new Size(229, 13);
            this.label14.TabIndex = 154;
            this.label14.Text = "Section A must be completed by all individuals.\r\n";
            this.label65.AutoSize = true;
            this.label65.Font = new Font(
            "Tahoma",
            8.25F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label65.Location = new Point(383, 30);
            this.label65.Name = "label65";
            this.label65.Size = new Size(123, 13);
            this.label65.TabIndex = 148;
            this.label65.Text = "Spouse/Civil Partner";
            this.label66.AutoSize = true;
            this.label66.Font = new Font(
            "Tahoma",
            8.25F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label66.Location = new Point(318, 30);
            this.label66.Name = "label66";
            this.label66.Size = new Size(28, 13);
            this.label66.TabIndex = 147;
            this.label66.Text = "Self";
            this.panelControl1.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Location = new Point(6, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(650, 24);
            this.panelControl1.TabIndex = 146;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font(
            "Arial",
            9.75F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(318, 16);
            this.label1.TabIndex = 84;
            this.label1.Text = "A: Residence and Domicile status ";
            this.label88.Location = new Point(20, 46);
            this.label88.Name = "label88";
            this.label88.Size = new Size(504, 18);
            this.label88.TabIndex = 144;
            this.label88.Visible = false;
            this.chk_domicilespouse.Location = new Point(385, 45);
            this.chk_domicilespouse.Name = "chk_domicilespouse";
            this.chk_domicilespouse.Properties.Caption = "";
            this.chk_domicilespouse.Size = new Size(21, 19);
            this.chk_domicilespouse.TabIndex = 4;
            this.chk_domicilespouse.Visible = false;
            this.chk_domicilespouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_domicileself.Location = new Point(319, 45);
            this.chk_domicileself.Name = "chk_domicileself";
            this.chk_domicileself.Properties.Caption = "";
            this.chk_domicileself.Size = new Size(21, 19);
            this.chk_domicileself.TabIndex = 3;
            this.chk_domicileself.Visible = false;
            this.chk_domicileself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label89.AutoSize = true;
            this.label89.Location = new Point(22, 49);
            this.label89.Name = "label89";
            this.label89.Size = new Size(63, 13);
            this.label89.TabIndex = 141;
            this.label89.Text = "tick the box";
            this.label89.Visible = false;
            this.label90.AutoSize = true;
            this.label90.Location = new Point(22, 46);
            this.label90.Name = "label90";
            this.label90.Size = new Size(229, 13);
            this.label90.TabIndex = 140;
            this.label90.Text = "If you are resident but not domiciled in Ireland";
            this.label90.Visible = false;
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_citizenself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label92);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.panelControl8);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_farmerself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label67);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label71);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.medit_prsiexemptreasonself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label72);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsispouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_prsiself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label73);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_medcardself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label74);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_dirself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label75);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label76);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapspouse);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.chk_permincapself);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label77);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label78);
            this.pnl_IndicateFor2007Spouse.Controls.Add(this.label79);
            this.pnl_IndicateFor2007Spouse.Location = new Point(6, 1938);
            this.pnl_IndicateFor2007Spouse.Name = "pnl_IndicateFor2007Spouse";
            this.pnl_IndicateFor2007Spouse.Size = new Size(645, 447);
            this.pnl_IndicateFor2007Spouse.TabIndex = 6;
            this.pnl_IndicateFor2007Spouse.Visible = false;
            this.chk_citizenspouse.Location = new Point(330, 379);
            this.chk_citizenspouse.Name = "chk_citizenspouse";
            this.chk_citizenspouse.Properties.Caption = "";
            this.chk_citizenspouse.Size = new Size(21, 19);
            this.chk_citizenspouse.TabIndex = 168;
            this.chk_citizenspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_citizenself.Location = new Point(274, 379);
            this.chk_citizenself.Name = "chk_citizenself";
            this.chk_citizenself.Properties.Caption = "";
            this.chk_citizenself.Size = new Size(21, 19);
            this.chk_citizenself.TabIndex = 167;
            this.chk_citizenself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label92.Location = new Point(22, 376);
            this.label92.Name = "label92";
            this.label92.Size = new Size(247, 57);
            this.label92.TabIndex = 169;
            this.label92.Text = "If you are a citizen of Ireland, resident but not ordinarily resident in the State" +
            ", tick the box";
            this.panelControl8.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label34);
            this.panelControl8.Location = new Point(3, 5);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new Size(638, 24);
            this.panelControl8.TabIndex = 166;
            this.panelControl8.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font(
            "Arial",
            9.75F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label34.ForeColor = Color.White;
            this.label34.Location = new Point(5, 3);
            this.label34.Name = "label34";
            this.label34.Size = new Size(595, 21);
            this.label34.TabIndex = 54;
            this.label34.Text = "Tick box(es) to indicate for 2017 if you and/or your spouse or civil partner were:";
            this.chk_farmerspouse.Location = new Point(330, 352);
            this.chk_farmerspouse.Name = "chk_farmerspouse";
            this.chk_farmerspouse.Properties.Caption = "";
            this.chk_farmerspouse.Size = new Size(21, 19);
            this.chk_farmerspouse.TabIndex = 16;
            this.chk_farmerspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_farmerself.Location = new Point(274, 352);
            this.chk_farmerself.Name = "chk_farmerself";
            this.chk_farmerself.Properties.Caption = "";
            this.chk_farmerself.Size = new Size(21, 19);
            this.chk_farmerself.TabIndex = 15;
            this.chk_farmerself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label67.AutoSize = true;
            this.label67.Location = new Point(22, 353);
            this.label67.Name = "label67";
            this.label67.Size = new Size(49, 13);
            this.label67.TabIndex = 162;
            this.label67.Text = "A farmer";
            this.medit_prsiexemptreasonspouse.Location = new Point(275, 272);
            this.medit_prsiexemptreasonspouse.Name = "medit_prsiexemptreasonspouse";
            this.medit_prsiexemptreasonspouse.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonspouse.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonspouse_Properties_Enter);
            this.medit_prsiexemptreasonspouse.Size = new Size(365, 67);
            this.medit_prsiexemptreasonspouse.TabIndex = 10;
            this.medit_prsiexemptreasonspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label71.AutoSize = true;
            this.label71.Location = new Point(22, 272);
            this.label71.Name = "label71";
            this.label71.Size = new Size(199, 13);
            this.label71.TabIndex = 153;
            this.label71.Text = "(b) State reason - Spouse / Civil Partner";
            this.medit_prsiexemptreasonself.Location = new Point(275, 195);
            this.medit_prsiexemptreasonself.Name = "medit_prsiexemptreasonself";
            this.medit_prsiexemptreasonself.Properties.MaxLength = 40;
            this.medit_prsiexemptreasonself.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.medit_prsiexemptreasonself.Size = new Size(365, 67);
            this.medit_prsiexemptreasonself.TabIndex = 9;
            this.medit_prsiexemptreasonself.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label72.AutoSize = true;
            this.label72.Location = new Point(22, 195);
            this.label72.Name = "label72";
            this.label72.Size = new Size(114, 13);
            this.label72.TabIndex = 151;
            this.label72.Text = "(a) State reason - Self";
            this.chk_prsispouse.Location = new Point(330, 166);
            this.chk_prsispouse.Name = "chk_prsispouse";
            this.chk_prsispouse.Properties.Caption = "";
            this.chk_prsispouse.Size = new Size(21, 19);
            this.chk_prsispouse.TabIndex = 8;
            this.chk_prsispouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_prsiself.Location = new Point(274, 166);
            this.chk_prsiself.Name = "chk_prsiself";
            this.chk_prsiself.Properties.Caption = "";
            this.chk_prsiself.Size = new Size(21, 19);
            this.chk_prsiself.TabIndex = 7;
            this.chk_prsiself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label73.AutoSize = true;
            this.label73.Location = new Point(22, 168);
            this.label73.Name = "label73";
            this.label73.Size = new Size(175, 13);
            this.label73.TabIndex = 148;
            this.label73.Text = "Entitled to an exemption from PRSI";
            this.chk_medcardspouse.Location = new Point(329, 119);
            this.chk_medcardspouse.Name = "chk_medcardspouse";
            this.chk_medcardspouse.Properties.Caption = "";
            this.chk_medcardspouse.Size = new Size(21, 19);
            this.chk_medcardspouse.TabIndex = 6;
            this.chk_medcardspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_medcardself.Location = new Point(274, 119);
            this.chk_medcardself.Name = "chk_medcardself";
            this.chk_medcardself.Properties.Caption = "";
            this.chk_medcardself.Size = new Size(21, 19);
            this.chk_medcardself.TabIndex = 5;
            this.chk_medcardself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label74.Location = new Point(22, 114);
            this.label74.Name = "label74";
            this.label74.Size = new Size(253, 53);
            this.label74.TabIndex = 145;
            this.label74.Text = "A holder of a \"full\" medical card or having entitlement to one under EU Regulatio" +
            "ns";
            this.chk_dirspouse.Location = new Point(330, 80);
            this.chk_dirspouse.Name = "chk_dirspouse";
            this.chk_dirspouse.Properties.Caption = "";
            this.chk_dirspouse.Size = new Size(21, 19);
            this.chk_dirspouse.TabIndex = 4;
            this.chk_dirspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_dirself.Location = new Point(274, 80);
            this.chk_dirself.Name = "chk_dirself";
            this.chk_dirself.Properties.Caption = "";
            this.chk_dirself.Size = new Size(21, 19);
            this.chk_dirself.TabIndex = 3;
            this.chk_dirself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label75.AutoSize = true;
            this.label75.Location = new Point(20, 94);
            this.label75.Name = "label75";
            this.label75.Size = new Size(219, 13);
            this.label75.TabIndex = 142;
            this.label75.Text = "than 15% of the share capital of a company";
            this.label76.AutoSize = true;
            this.label76.Location = new Point(20, 81);
            this.label76.Name = "label76";
            this.label76.Size = new Size(243, 13);
            this.label76.TabIndex = 141;
            this.label76.Text = "A proprietary director i.e. owned/controlled more";
            this.chk_permincapspouse.Location = new Point(330, 58);
            this.chk_permincapspouse.Name = "chk_permincapspouse";
            this.chk_permincapspouse.Properties.Caption = "";
            this.chk_permincapspouse.Size = new Size(21, 19);
            this.chk_permincapspouse.TabIndex = 2;
            this.chk_permincapspouse.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.chk_permincapself.Location = new Point(274, 59);
            this.chk_permincapself.Name = "chk_permincapself";
            this.chk_permincapself.Properties.Caption = "";
            this.chk_permincapself.Size = new Size(21, 19);
            this.chk_permincapself.TabIndex = 1;
            this.chk_permincapself.CheckedChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label77.AutoSize = true;
            this.label77.Location = new Point(22, 59);
            this.label77.Name = "label77";
            this.label77.Size = new Size(136, 13);
            this.label77.TabIndex = 138;
            this.label77.Text = "Permanently Incapacitated";
            this.label78.AutoSize = true;
            this.label78.Font = new Font(
            "Tahoma",
            8.25F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label78.Location = new Point(329, 41);
            this.label78.Name = "label78";
            this.label78.Size = new Size(123, 13);
            this.label78.TabIndex = 137;
            this.label78.Text = "Spouse/Civil Partner";
            this.label79.AutoSize = true;
            this.label79.Font = new Font(
            "Tahoma",
            8.25F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label79.Location = new Point(271, 41);
            this.label79.Name = "label79";
            this.label79.Size = new Size(28, 13);
            this.label79.TabIndex = 136;
            this.label79.Text = "Self";
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label94);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dateofmarriage);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label93);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.cmb_spousegender);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label91);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.dt_dobspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.panelControl9);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_surnamespouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.txt_ppsnspouse);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label80);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.lbl_SpouseName1);
            this.pnl_PersonalDetailsSpouse.Controls.Add(this.label83);
            this.pnl_PersonalDetailsSpouse.Location = new Point(6, 1729);
            this.pnl_PersonalDetailsSpouse.Name = "pnl_PersonalDetailsSpouse";
            this.pnl_PersonalDetailsSpouse.Size = new Size(646, 208);
            this.pnl_PersonalDetailsSpouse.TabIndex = 1;
            this.pnl_PersonalDetailsSpouse.Visible = false;
            this.label94.AutoSize = true;
            this.label94.Location = new Point(7, 72);
            this.label94.Name = "label94";
            this.label94.Size = new Size(13, 13);
            this.label94.TabIndex = 150;
            this.label94.Text = "*";
            this.dt_dateofmarriage.EditValue = new DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dateofmarriage.Location = new Point(316, 167);
            this.dt_dateofmarriage.Name = "dt_dateofmarriage";
            this.dt_dateofmarriage.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dateofmarriage.Properties.Buttons.AddRange(
            new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dt_dateofmarriage.Properties.CalendarTimeProperties.Buttons.AddRange(
            new EditorButton[] { new EditorButton() });
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dateofmarriage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dateofmarriage.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dateofmarriage.Properties.Mask.MaskType = MaskType.RegEx;
            this.dt_dateofmarriage.Properties.Mask.PlaceHolder = ' ';
            this.dt_dateofmarriage.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dateofmarriage.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dateofmarriage.Size = new Size(165, 20);
            this.dt_dateofmarriage.TabIndex = 149;
            this.dt_dateofmarriage.EditValueChanged += new System.EventHandler(this.dt_dateofmarriage_EditValueChanged);
            this.label93.AutoSize = true;
            this.label93.Location = new Point(10, 170);
            this.label93.Name = "label93";
            this.label93.Size = new Size(176, 13);
            this.label93.TabIndex = 148;
            this.label93.Text = "*   Date of Marriage (DD/MM/YYYY)";
            this.cmb_spousegender.Location = new Point(316, 135);
            this.cmb_spousegender.Name = "cmb_spousegender";
            this.cmb_spousegender.Properties.Buttons.AddRange(
            new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmb_spousegender.Properties.Items.AddRange(new object[] { "", "Male", "Female" });
            this.cmb_spousegender.Properties.MaxLength = 6;
            this.cmb_spousegender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_spousegender.Size = new Size(80, 20);
            this.cmb_spousegender.TabIndex = 147;
            this.cmb_spousegender.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.label91.AutoSize = true;
            this.label91.Location = new Point(9, 138);
            this.label91.Name = "label91";
            this.label91.Size = new Size(57, 13);
            this.label91.TabIndex = 146;
            this.label91.Text = "*   Gender";
            this.dt_dobspouse.EditValue = new DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_dobspouse.Location = new Point(317, 103);
            this.dt_dobspouse.Name = "dt_dobspouse";
            this.dt_dobspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_dobspouse.Properties.Buttons.AddRange(
            new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dt_dobspouse.Properties.CalendarTimeProperties.Buttons.AddRange(
            new EditorButton[] { new EditorButton() });
            this.dt_dobspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_dobspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_dobspouse.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_dobspouse.Properties.Mask.MaskType = MaskType.RegEx;
            this.dt_dobspouse.Properties.Mask.PlaceHolder = ' ';
            this.dt_dobspouse.Properties.Mask.ShowPlaceHolders = false;
            this.dt_dobspouse.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_dobspouse.Size = new Size(165, 20);
            this.dt_dobspouse.TabIndex = 3;
            this.dt_dobspouse.EditValueChanged += new System.EventHandler(this.dt_dobspouse_EditValueChanged);
            this.lbl_SpouseName.AutoSize = true;
            this.lbl_SpouseName.BackColor = Color.Transparent;
            this.lbl_SpouseName.Cursor = Cursors.Hand;
            this.lbl_SpouseName.Font = new Font(
            "Tahoma",
            8F,
            FontStyle.Underline);
            this.lbl_SpouseName.ForeColor = Color.Blue;
            this.lbl_SpouseName.Location = new Point(22, 72);
            this.lbl_SpouseName.Name = "lbl_SpouseName";
            this.lbl_SpouseName.Size = new Size(34, 13);
            this.lbl_SpouseName.TabIndex = 145;
            this.lbl_SpouseName.Text = "Name";
            this.lbl_SpouseName.Visible = false;
            this.lbl_SpouseName.Click += new System.EventHandler(this.lbl_SpouseName_Click);
            this.panelControl9.Appearance.BackColor = Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label35);
            this.panelControl9.Location = new Point(5, 3);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new Size(648, 24);
            this.panelControl9.TabIndex = 144;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font(
            "Arial",
            9.75F,
            FontStyle.Bold,
            GraphicsUnit.Point,
            ((byte)0));
            this.label35.ForeColor = Color.White;
            this.label35.Location = new Point(5, 4);
            this.label35.Name = "label35";
            this.label35.Size = new Size(269, 16);
            this.label35.TabIndex = 12;
            this.label35.Text = "Personal Details   -   Spouse/Civil Partner";
            this.txt_surnamespouse.Location = new Point(317, 68);
            this.txt_surnamespouse.Name = "txt_surnamespouse";
            this.txt_surnamespouse.Properties.MaxLength = 40;
            this.txt_surnamespouse.Size = new Size(165, 20);
            this.txt_surnamespouse.TabIndex = 2;
            this.txt_surnamespouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnspouse.Location = new Point(317, 35);
            this.txt_ppsnspouse.Name = "txt_ppsnspouse";
            this.txt_ppsnspouse.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txt_ppsnspouse.Properties.MaxLength = 9;
            this.txt_ppsnspouse.Size = new Size(80, 20);
            this.txt_ppsnspouse.TabIndex = 1;
            this.txt_ppsnspouse.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_ppsnspouse.Leave += new System.EventHandler(this.txt_ppsnspouse_Leave);
            this.label80.AutoSize = true;
            this.label80.Location = new Point(9, 106);
            this.label80.Name = "label80";
            this.label80.Size = new Size(153, 13);
            this.label80.TabIndex = 139;
            this.label80.Text = "*  Date of Birth (DD/MM/YYYY)";
            this.lbl_SpouseName1.AutoSize = true;
            this.lbl_SpouseName1.Location = new Point(22, 72);
            this.lbl_SpouseName1.Name = "lbl_SpouseName1";
            this.lbl_SpouseName1.Size = new Size(34, 13);
            this.lbl_SpouseName1.TabIndex = 136;
            this.lbl_SpouseName1.Text = "Name";
            this.label83.Location = new Point(22, 39);
            this.label83.Name = "label83";
            this.label83.Size = new Size(229, 33);
            this.label83.TabIndex = 136;
            this.label83.Text = "PPSN (this is mandatory where your spouse is resident in Ireland)";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1028, 573);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmPersonalDetailsBoth2019";
            this.Text = "frmPersonalDetailsBoth";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPersonalDetailsBoth_FormClosing);
            this.Load += new System.EventHandler(this.frmPersonalDetailsBoth2019_Load);
            this.pnl_PersonalDetailsSelf.ResumeLayout(false);
            this.pnl_PersonalDetailsSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opt_HighLowEarner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nochildren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_prevstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_aremaintspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_assessment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agenttain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_agentref.Properties)).EndInit();
            this.pnl_ChangeContactSelf.ResumeLayout(false);
            this.pnl_ChangeContactSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsResAddressChanged.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsAddressChanged.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ResAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ResTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Phone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_EMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Web.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BusinessAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BusinessTown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_natureoftrade.Properties)).EndInit();
            this.pnl_Body.ResumeLayout(false);
            this.pnlNewContacDetails.ResumeLayout(false);
            this.pnlNewContacDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.pnl_MandatoryDisclosure.ResumeLayout(false);
            this.pnl_MandatoryDisclosure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MandatoryDisclosure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_MandatoryDisclosure2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_crossborderrefnumbersp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_crossborderrefnumbersf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_MandatoryDisclosure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_MandatoryDisclosure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hbsp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hbsf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.pnl_Link.ResumeLayout(false);
            this.pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.pnl_ChangePersonalCircumstances.ResumeLayout(false);
            this.pnl_ChangePersonalCircumstances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wereassessspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Previousassessment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.pnl_ExpressionOfDoubtSpouse.ResumeLayout(false);
            this.pnl_ExpressionOfDoubtSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtguidelines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtdocumentlist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubttaxamount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressdoubtbasis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.medit_details.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_expressdoubt.Properties)).EndInit();
            this.pnl_AdditionalNoteSpouse.ResumeLayout(false);
            this.pnl_AdditionalNoteSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_manintervention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotes.Properties)).EndInit();
            this.pnl_NonResidentSpouse.ResumeLayout(false);
            this.pnl_NonResidentSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nonresidentaddrspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_nonresidentaddr_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrescountryspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_nonrescountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claimmarriedtaxcredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrestaxregspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nonrestaxreg_cy.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeworld_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeireland_cy.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeworld_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incomeireland_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eucitizenspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_eucitizen.Properties)).EndInit();
            this.pnl_RemittancesSpouse.ResumeLayout(false);
            this.pnl_RemittancesSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetospouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetospouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromspouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetoself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatetoself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_fmcdatefromself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_forcemajeureconcessionspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_forcemajeureconcessionself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountrySpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountrySelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Country)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountrySelfSpouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nondomiciledspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nondomiciledself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domiciledspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domiciledself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonordinaryresidentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonordinaryresidentself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresidentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ordinaryresidentself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_residentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonresidentspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonresident.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_residentself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_domicilespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_domicileself.Properties)).EndInit();
            this.pnl_IndicateFor2007Spouse.ResumeLayout(false);
            this.pnl_IndicateFor2007Spouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_citizenspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_citizenself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_farmerspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_farmerself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_prsiexemptreasonspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_prsiexemptreasonself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prsispouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_prsiself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_medcardspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_medcardself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dirspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_dirself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_permincapspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_permincapself.Properties)).EndInit();
            this.pnl_PersonalDetailsSpouse.ResumeLayout(false);
            this.pnl_PersonalDetailsSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofmarriage.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dateofmarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_spousegender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_surnamespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnspouse.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_PersonalDetailsSelf;
        private DevExpress.XtraEditors.MemoEdit txt_personalrepresentative;
        private DevExpress.XtraEditors.DateEdit dt_DateGrant;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.RadioGroup opt_HighLowEarner;
        private DevExpress.XtraEditors.DateEdit dt_dateofdeath;
        private DevExpress.XtraEditors.DateEdit dt_dateofdeath1;
        private DevExpress.XtraEditors.DateEdit dt_dobself;
        private DevExpress.XtraEditors.DateEdit dt_newdate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label97;
        private DevExpress.XtraEditors.TextEdit txt_nochildren;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_prevstatus;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private DevExpress.XtraEditors.CheckEdit chk_aremaintspouse;
        private System.Windows.Forms.Label label102;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_assessment;
        private System.Windows.Forms.Label label103;
        private DevExpress.XtraEditors.ComboBoxEdit txt_agenttain;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_status;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label lbl_Name;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private System.Windows.Forms.Label label85;
        private DevExpress.XtraEditors.TextEdit txt_Name;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl_PPSN;
        private System.Windows.Forms.Label lbl_TAIN;
        private System.Windows.Forms.Label lbl_Client_RefNo;
        private DevExpress.XtraEditors.TextEdit txt_ppsnself;
        private DevExpress.XtraEditors.TextEdit txt_agentref;
        private System.Windows.Forms.Panel pnl_ChangeContactSelf;
        private DevExpress.XtraEditors.CheckEdit chk_IsResAddressChanged;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.CheckEdit chk_IsAddressChanged;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbl_More;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCounty;
        private DevExpress.XtraEditors.TextEdit txt_ResPostCode;
        private DevExpress.XtraEditors.MemoEdit txt_ResAddress;
        private System.Windows.Forms.Label lblResCountry;
        private System.Windows.Forms.Label lblResCounty;
        private System.Windows.Forms.Label lblResTownCity;
        private System.Windows.Forms.Label lbl_ResAddress;
        private System.Windows.Forms.Label lbl_PostCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResTown;
        private System.Windows.Forms.Label lbl_Phone1;
        private System.Windows.Forms.Label lbl_Fax;
        private System.Windows.Forms.Label lbl_Mobile;
        private System.Windows.Forms.Label lbl_EMail;
        private System.Windows.Forms.Label lbl_Web;
        private DevExpress.XtraEditors.TextEdit txt_Phone1;
        private DevExpress.XtraEditors.TextEdit txt_Fax;
        private DevExpress.XtraEditors.TextEdit txt_Mobile;
        private DevExpress.XtraEditors.TextEdit txt_EMail;
        private DevExpress.XtraEditors.TextEdit txt_Web;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCounty;
        private DevExpress.XtraEditors.TextEdit txt_BusinessPostCode;
        private DevExpress.XtraEditors.MemoEdit txt_BusinessAddress;
        private System.Windows.Forms.Label lbl_BusinessCountry;
        private System.Windows.Forms.Label lbl_BusinessCounty;
        private System.Windows.Forms.Label lbl_BusinessTown;
        private System.Windows.Forms.Label lbl_BusinessAddress;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessTown;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txt_natureoftrade;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnl_Body;
        private System.Windows.Forms.Panel pnlNewContacDetails;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel pnl_MandatoryDisclosure;
        private DevExpress.XtraEditors.SimpleButton btn_MandatoryDisclosure2Del;
        private DevExpress.XtraEditors.SimpleButton btn_MandatoryDisclosure2Edit;
        private DevExpress.XtraEditors.SimpleButton btn_MandatoryDisclosure2Add;
        private DevExpress.XtraGrid.GridControl grd_MandatoryDisclosure2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_MandatoryDisclosure2;
        private DevExpress.XtraGrid.Columns.GridColumn col_crossborderrefnumbersf;
        private DevExpress.XtraGrid.Columns.GridColumn col_crossborderrefnumbersp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.TextEdit txt_crossborderrefnumbersp;
        private DevExpress.XtraEditors.TextEdit txt_crossborderrefnumbersf;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private DevExpress.XtraEditors.SimpleButton btn_MandatoryDisclosureDelete;
        private DevExpress.XtraEditors.SimpleButton btn_MandatoryDisclosureEdit;
        private DevExpress.XtraEditors.SimpleButton btn_MandatoryDisclosureAdd;
        private DevExpress.XtraGrid.GridControl grd_MandatoryDisclosure;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_MandatoryDisclosure;
        private DevExpress.XtraGrid.Columns.GridColumn col_numberoftransactionsec817hbsf;
        private DevExpress.XtraGrid.Columns.GridColumn col_numberoftransactionsec817hbsp;
        private DevExpress.XtraGrid.Columns.GridColumn col_MD_OrderNo;
        private DevExpress.XtraEditors.TextEdit txt_numberoftransactionsec817hbsp;
        private DevExpress.XtraEditors.TextEdit txt_numberoftransactionsec817hbsf;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private DevExpress.XtraEditors.TextEdit txt_numberoftransactionsec817hb;
        private System.Windows.Forms.Label label55;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label63;
        public System.Windows.Forms.Panel pnl_Link;
        private DevExpress.XtraEditors.PictureEdit pic11;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private DevExpress.XtraEditors.PictureEdit pic77;
        private DevExpress.XtraEditors.PictureEdit pic10;
        private DevExpress.XtraEditors.PictureEdit pic9;
        private DevExpress.XtraEditors.PictureEdit pic7;
        private DevExpress.XtraEditors.PictureEdit pic6;
        private DevExpress.XtraEditors.PictureEdit pic5;
        private DevExpress.XtraEditors.PictureEdit pic4;
        private DevExpress.XtraEditors.PictureEdit pic3;
        private DevExpress.XtraEditors.PictureEdit pic2;
        private DevExpress.XtraEditors.PictureEdit pic1;
        private System.Windows.Forms.LinkLabel linkLabel10;
        private System.Windows.Forms.LinkLabel linkLabel9;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel pnl_ChangePersonalCircumstances;
        private DevExpress.XtraEditors.CheckEdit chk_wereassessspouse;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Previousassessment;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnl_ExpressionOfDoubtSpouse;
        private System.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.MemoEdit txt_expressdoubtguidelines;
        private System.Windows.Forms.Label label49;
        private DevExpress.XtraEditors.MemoEdit txt_expressdoubtdocumentlist;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.TextEdit txt_expressdoubttaxamount;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.MemoEdit txt_expressdoubtbasis;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.MemoEdit medit_details;
        private DevExpress.XtraEditors.CheckEdit chk_expressdoubt;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel pnl_AdditionalNoteSpouse;
        private DevExpress.XtraEditors.CheckEdit chk_manintervention;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.MemoEdit medit_additionalnotes;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel pnl_NonResidentSpouse;
        private System.Windows.Forms.Label label54;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresspouse;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresself;
        private System.Windows.Forms.Label label87;
        private DevExpress.XtraEditors.MemoEdit medit_nonresidentaddrspouse_cy;
        private DevExpress.XtraEditors.MemoEdit medit_nonresidentaddr_cy;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountryspouse;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountry;
        private DevExpress.XtraEditors.CheckEdit chk_claimmarriedtaxcredit;
        private DevExpress.XtraEditors.TextEdit txt_nonrestaxregspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_nonrestaxreg_cy;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txt_incomeworld_cy;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txt_incomeireland_cy;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txt_incomeworld_ly;
        private System.Windows.Forms.Label label60;
        private DevExpress.XtraEditors.TextEdit txt_incomeireland_ly;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label61;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.CheckEdit chk_eucitizenspouse;
        private DevExpress.XtraEditors.CheckEdit chk_eucitizen;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel pnl_RemittancesSpouse;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label126;
        private DevExpress.XtraEditors.DateEdit dt_fmcdatetospouse;
        private DevExpress.XtraEditors.DateEdit dt_fmcdatefromspouse;
        private System.Windows.Forms.Label label125;
        private DevExpress.XtraEditors.DateEdit dt_fmcdatetoself;
        private DevExpress.XtraEditors.DateEdit dt_fmcdatefromself;
        private System.Windows.Forms.Label label124;
        private DevExpress.XtraEditors.CheckEdit chk_forcemajeureconcessionspouse;
        private DevExpress.XtraEditors.CheckEdit chk_forcemajeureconcessionself;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label116;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CountrySpouse;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CountrySelf;
        private System.Windows.Forms.Label label115;
        private DevExpress.XtraGrid.GridControl grd_Country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridCountrySelfSpouse;
        private DevExpress.XtraGrid.Columns.GridColumn col_countrynationalself;
        private DevExpress.XtraGrid.Columns.GridColumn col_countrynationalspouse;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNo;
        private DevExpress.XtraEditors.SimpleButton btn_CountryDelete;
        private DevExpress.XtraEditors.SimpleButton btn_CountryEdit;
        private DevExpress.XtraEditors.SimpleButton btn_CountryAdd;
        private System.Windows.Forms.Label label114;
        private DevExpress.XtraEditors.CheckEdit chk_nondomiciledspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nondomiciledself;
        private System.Windows.Forms.Label label111;
        private DevExpress.XtraEditors.CheckEdit chk_domiciledspouse;
        private DevExpress.XtraEditors.CheckEdit chk_domiciledself;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label110;
        private DevExpress.XtraEditors.CheckEdit chk_nonordinaryresidentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nonordinaryresidentself;
        private System.Windows.Forms.Label label107;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresidentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresidentself;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label70;
        private DevExpress.XtraEditors.CheckEdit chk_residentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nonresidentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nonresident;
        private DevExpress.XtraEditors.CheckEdit chk_residentself;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label88;
        private DevExpress.XtraEditors.CheckEdit chk_domicilespouse;
        private DevExpress.XtraEditors.CheckEdit chk_domicileself;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel pnl_IndicateFor2007Spouse;
        private DevExpress.XtraEditors.CheckEdit chk_citizenspouse;
        private DevExpress.XtraEditors.CheckEdit chk_citizenself;
        private System.Windows.Forms.Label label92;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.CheckEdit chk_farmerspouse;
        private DevExpress.XtraEditors.CheckEdit chk_farmerself;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.MemoEdit medit_prsiexemptreasonspouse;
        private System.Windows.Forms.Label label71;
        private DevExpress.XtraEditors.MemoEdit medit_prsiexemptreasonself;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.CheckEdit chk_prsispouse;
        private DevExpress.XtraEditors.CheckEdit chk_prsiself;
        private System.Windows.Forms.Label label73;
        private DevExpress.XtraEditors.CheckEdit chk_medcardspouse;
        private DevExpress.XtraEditors.CheckEdit chk_medcardself;
        private System.Windows.Forms.Label label74;
        private DevExpress.XtraEditors.CheckEdit chk_dirspouse;
        private DevExpress.XtraEditors.CheckEdit chk_dirself;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private DevExpress.XtraEditors.CheckEdit chk_permincapspouse;
        private DevExpress.XtraEditors.CheckEdit chk_permincapself;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Panel pnl_PersonalDetailsSpouse;
        private System.Windows.Forms.Label label94;
        private DevExpress.XtraEditors.DateEdit dt_dateofmarriage;
        private System.Windows.Forms.Label label93;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_spousegender;
        private System.Windows.Forms.Label label91;
        private DevExpress.XtraEditors.DateEdit dt_dobspouse;
        private System.Windows.Forms.Label lbl_SpouseName;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.TextEdit txt_surnamespouse;
        private DevExpress.XtraEditors.TextEdit txt_ppsnspouse;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label lbl_SpouseName1;
        private System.Windows.Forms.Label label83;
    }
}
