namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2013 : Personal_TAX.frm_Master
	{
		private void InitializeComponent()
		{
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2013));
   this.pnl_PersonalDetailsSelf = new System.Windows.Forms.Panel();
   this.dt_DateGrant = new DevExpress.XtraEditors.DateEdit();
   this.label38 = new System.Windows.Forms.Label();
   this.txt_personalrepresentative = new DevExpress.XtraEditors.TextEdit();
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
   this.txt_numberoftransactionsec817hb = new DevExpress.XtraEditors.TextEdit();
   this.label55 = new System.Windows.Forms.Label();
   this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
   this.label63 = new System.Windows.Forms.Label();
   this.pnl_Link = new System.Windows.Forms.Panel();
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
   this.chk_nonresidentspouse = new DevExpress.XtraEditors.CheckEdit();
   this.chk_nonresident = new DevExpress.XtraEditors.CheckEdit();
   this.label54 = new System.Windows.Forms.Label();
   this.label29 = new System.Windows.Forms.Label();
   this.label28 = new System.Windows.Forms.Label();
   this.label27 = new System.Windows.Forms.Label();
   this.label56 = new System.Windows.Forms.Label();
   this.label57 = new System.Windows.Forms.Label();
   this.label58 = new System.Windows.Forms.Label();
   this.pnl_RemittancesSpouse = new System.Windows.Forms.Panel();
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
   this.medit_healthexemptreasonspouse = new DevExpress.XtraEditors.MemoEdit();
   this.label68 = new System.Windows.Forms.Label();
   this.medit_healthexemptreasonself = new DevExpress.XtraEditors.MemoEdit();
   this.label69 = new System.Windows.Forms.Label();
   this.chk_exempthealthcontrspouse = new DevExpress.XtraEditors.CheckEdit();
   this.chk_exempthealthcontrself = new DevExpress.XtraEditors.CheckEdit();
   this.label70 = new System.Windows.Forms.Label();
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
   this.dt_dobspouse = new DevExpress.XtraEditors.DateEdit();
   this.lbl_SpouseName = new System.Windows.Forms.Label();
   this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
   this.label35 = new System.Windows.Forms.Label();
   this.txt_surnamespouse = new DevExpress.XtraEditors.TextEdit();
   this.txt_ppsnspouse = new DevExpress.XtraEditors.TextEdit();
   this.label80 = new System.Windows.Forms.Label();
   this.label14 = new System.Windows.Forms.Label();
   this.lbl_SpouseName1 = new System.Windows.Forms.Label();
   this.label83 = new System.Windows.Forms.Label();
   this.pnl_PersonalDetailsSelf.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_DateGrant.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txt_personalrepresentative.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.opt_HighLowEarner.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dateofdeath1.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dobself.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_newdate.Properties.VistaTimeProperties)).BeginInit();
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
   ((System.ComponentModel.ISupportInitialize)(this.txt_numberoftransactionsec817hb.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
   this.panelControl5.SuspendLayout();
   this.pnl_Link.SuspendLayout();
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
   ((System.ComponentModel.ISupportInitialize)(this.chk_nonresidentspouse.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.chk_nonresident.Properties)).BeginInit();
   this.pnl_RemittancesSpouse.SuspendLayout();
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
   ((System.ComponentModel.ISupportInitialize)(this.medit_healthexemptreasonspouse.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.medit_healthexemptreasonself.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.chk_exempthealthcontrspouse.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.chk_exempthealthcontrself.Properties)).BeginInit();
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
   ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dt_dobspouse.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
   this.panelControl9.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.txt_surnamespouse.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txt_ppsnspouse.Properties)).BeginInit();
   this.SuspendLayout();
   // 
   // pnl_PersonalDetailsSelf
   // 
   this.pnl_PersonalDetailsSelf.Controls.Add(this.dt_DateGrant);
   this.pnl_PersonalDetailsSelf.Controls.Add(this.label38);
   this.pnl_PersonalDetailsSelf.Controls.Add(this.txt_personalrepresentative);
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
   this.pnl_PersonalDetailsSelf.Size = new System.Drawing.Size(647, 701);
   this.pnl_PersonalDetailsSelf.TabIndex = 2;
   this.pnl_PersonalDetailsSelf.Visible = false;
   // 
   // dt_DateGrant
   // 
   this.dt_DateGrant.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
   this.dt_DateGrant.Location = new System.Drawing.Point(316, 558);
   this.dt_DateGrant.Name = "dt_DateGrant";
   this.dt_DateGrant.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
   this.dt_DateGrant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.dt_DateGrant.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
   this.dt_DateGrant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_DateGrant.Properties.EditFormat.FormatString = "dd/MM/yyyy";
   this.dt_DateGrant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_DateGrant.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
   this.dt_DateGrant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
   this.dt_DateGrant.Properties.Mask.PlaceHolder = ' ';
   this.dt_DateGrant.Properties.Mask.ShowPlaceHolders = false;
   this.dt_DateGrant.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
   this.dt_DateGrant.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton()});
 this.dt_DateGrant.Size = new System.Drawing.Size(162, 20);
 this.dt_DateGrant.TabIndex = 15;
 this.dt_DateGrant.EditValueChanged += new System.EventHandler(this.dt_DateGrant_EditValueChanged);
   // 
   // label38
   // 
   this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label38.Location = new System.Drawing.Point(22, 553);
   this.label38.Name = "label38";
   this.label38.Size = new System.Drawing.Size(270, 31);
   this.label38.TabIndex = 373;
   this.label38.Text = "Enter the date grant of probate or letter of administration was obtained.";
   // 
   // txt_personalrepresentative
   // 
   this.txt_personalrepresentative.Location = new System.Drawing.Point(316, 527);
   this.txt_personalrepresentative.Name = "txt_personalrepresentative";
   this.txt_personalrepresentative.Properties.MaxLength = 40;
   this.txt_personalrepresentative.Size = new System.Drawing.Size(248, 20);
   this.txt_personalrepresentative.TabIndex = 14;
   this.txt_personalrepresentative.TextChanged += new System.EventHandler(this.txt_personalrepresentative_TextChanged);
   // 
   // label30
   // 
   this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label30.Location = new System.Drawing.Point(22, 522);
   this.label30.Name = "label30";
   this.label30.Size = new System.Drawing.Size(270, 31);
   this.label30.TabIndex = 371;
   this.label30.Text = "Enter the name of the personal representative (i.e. executor, administrator, etc)";
   // 
   // opt_HighLowEarner
   // 
   this.opt_HighLowEarner.Location = new System.Drawing.Point(404, 592);
   this.opt_HighLowEarner.Name = "opt_HighLowEarner";
   this.opt_HighLowEarner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
   this.opt_HighLowEarner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
   new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
   new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
   this.opt_HighLowEarner.Size = new System.Drawing.Size(113, 30);
   this.opt_HighLowEarner.TabIndex = 16;
   this.opt_HighLowEarner.SelectedIndexChanged += new System.EventHandler(this.opt_HighLowEarner_SelectedIndexChanged);
   // 
   // dt_dateofdeath
   //
   this.dt_dateofdeath.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
   this.dt_dateofdeath.Location = new System.Drawing.Point(316, 443);
   this.dt_dateofdeath.Name = "dt_dateofdeath";
   this.dt_dateofdeath.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
   this.dt_dateofdeath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.dt_dateofdeath.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
   this.dt_dateofdeath.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_dateofdeath.Properties.EditFormat.FormatString = "dd/MM/yyyy";
   this.dt_dateofdeath.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_dateofdeath.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
   this.dt_dateofdeath.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
   this.dt_dateofdeath.Properties.Mask.PlaceHolder = ' ';
   this.dt_dateofdeath.Properties.Mask.ShowPlaceHolders = false;
   this.dt_dateofdeath.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
   this.dt_dateofdeath.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton()});
 this.dt_dateofdeath.Size = new System.Drawing.Size(162, 20);
 this.dt_dateofdeath.TabIndex = 13;
 this.dt_dateofdeath.EditValueChanged += new System.EventHandler(this.dt_dateofdeath_EditValueChanged);
   // 
   // dt_dateofdeath1
   // 
   this.dt_dateofdeath1.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
   this.dt_dateofdeath1.Enabled = false;
   this.dt_dateofdeath1.Location = new System.Drawing.Point(316, 388);
   this.dt_dateofdeath1.Name = "dt_dateofdeath1";
   this.dt_dateofdeath1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
   this.dt_dateofdeath1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.dt_dateofdeath1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
   this.dt_dateofdeath1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_dateofdeath1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
   this.dt_dateofdeath1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_dateofdeath1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
   this.dt_dateofdeath1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
   this.dt_dateofdeath1.Properties.Mask.PlaceHolder = ' ';
   this.dt_dateofdeath1.Properties.Mask.ShowPlaceHolders = false;
   this.dt_dateofdeath1.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
   this.dt_dateofdeath1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton()});
 this.dt_dateofdeath1.Size = new System.Drawing.Size(162, 20);
 this.dt_dateofdeath1.TabIndex = 12;
 this.dt_dateofdeath1.EditValueChanged += new System.EventHandler(this.dt_dateofdeath1_EditValueChanged);
   // 
   // dt_dobself
   // 
   this.dt_dobself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
   this.dt_dobself.Location = new System.Drawing.Point(316, 357);
   this.dt_dobself.Name = "dt_dobself";
   this.dt_dobself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
   this.dt_dobself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.dt_dobself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
   this.dt_dobself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_dobself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
   this.dt_dobself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_dobself.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
   this.dt_dobself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
   this.dt_dobself.Properties.Mask.PlaceHolder = ' ';
   this.dt_dobself.Properties.Mask.ShowPlaceHolders = false;
   this.dt_dobself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
   this.dt_dobself.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton()});
 this.dt_dobself.Size = new System.Drawing.Size(162, 20);
 this.dt_dobself.TabIndex = 11;
 this.dt_dobself.EditValueChanged += new System.EventHandler(this.dt_dobself_EditValueChanged);
   // 
   // dt_newdate
   // 
   this.dt_newdate.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
   this.dt_newdate.Enabled = false;
   this.dt_newdate.Location = new System.Drawing.Point(316, 304);
   this.dt_newdate.Name = "dt_newdate";
   this.dt_newdate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
   this.dt_newdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.dt_newdate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
   this.dt_newdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_newdate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
   this.dt_newdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
   this.dt_newdate.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
   this.dt_newdate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
   this.dt_newdate.Properties.Mask.PlaceHolder = ' ';
   this.dt_newdate.Properties.Mask.ShowPlaceHolders = false;
   this.dt_newdate.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
   this.dt_newdate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton()});
 this.dt_newdate.Size = new System.Drawing.Size(162, 20);
 this.dt_newdate.TabIndex = 9;
 this.dt_newdate.EditValueChanged += new System.EventHandler(this.dt_newdate_EditValueChanged);
 this.dt_newdate.Leave += new System.EventHandler(this.dt_newdate_Leave);
 this.dt_newdate.TextChanged += new System.EventHandler(this.dt_newdate_TextChanged);
   // 
   // label8
   // 
   this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label8.Location = new System.Drawing.Point(22, 440);
   this.label8.Name = "label8";
   this.label8.Size = new System.Drawing.Size(270, 79);
   this.label8.TabIndex = 369;
   this.label8.Text = resources.GetString("label8.Text");
   // 
   // label96
   // 
   this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label96.Location = new System.Drawing.Point(22, 592);
   this.label96.Name = "label96";
   this.label96.Size = new System.Drawing.Size(355, 71);
   this.label96.TabIndex = 370;
   this.label96.Text = resources.GetString("label96.Text");
   // 
   // label18
   // 
   this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label18.Location = new System.Drawing.Point(22, 669);
   this.label18.Name = "label18";
   this.label18.Size = new System.Drawing.Size(594, 25);
   this.label18.TabIndex = 369;
   this.label18.Text = "Note: Legislative references in this form relate to Sections of the Taxes Consoli" +
   "dation Act 1997, unless otherwise stated.";
   // 
   // label20
   // 
   this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label20.Location = new System.Drawing.Point(23, 388);
   this.label20.Name = "label20";
   this.label20.Size = new System.Drawing.Size(270, 49);
   this.label20.TabIndex = 369;
   this.label20.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent c" +
   "hild tax credit state date of death of your civil partner (DD/MM/YYYY)";
   // 
   // label97
   // 
   this.label97.AutoSize = true;
   this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label97.Location = new System.Drawing.Point(22, 364);
   this.label97.Name = "label97";
   this.label97.Size = new System.Drawing.Size(141, 13);
   this.label97.TabIndex = 369;
   this.label97.Text = "Date of Birth (DD/MM/YYYY)";
   // 
   // txt_nochildren
   // 
   this.txt_nochildren.Location = new System.Drawing.Point(316, 331);
   this.txt_nochildren.Name = "txt_nochildren";
   this.txt_nochildren.Properties.Mask.EditMask = "\\d{0,2}";
   this.txt_nochildren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
   this.txt_nochildren.Properties.Mask.PlaceHolder = ' ';
   this.txt_nochildren.Properties.Mask.SaveLiteral = false;
   this.txt_nochildren.Properties.Mask.ShowPlaceHolders = false;
 this.txt_nochildren.Size = new System.Drawing.Size(162, 20);
 this.txt_nochildren.TabIndex = 10;
 this.txt_nochildren.Leave += new System.EventHandler(this.txt_nochildren_Leave);
 this.txt_nochildren.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
   // 
   // label98
   // 
   this.label98.AutoSize = true;
   this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label98.Location = new System.Drawing.Point(22, 337);
   this.label98.Name = "label98";
   this.label98.Size = new System.Drawing.Size(155, 13);
   this.label98.TabIndex = 368;
   this.label98.Text = "Number of Dependent Children";
   // 
   // label99
   // 
   this.label99.AutoSize = true;
   this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label99.Location = new System.Drawing.Point(22, 307);
   this.label99.Name = "label99";
   this.label99.Size = new System.Drawing.Size(205, 13);
   this.label99.TabIndex = 367;
   this.label99.Text = "- Date of change in status (DD/MM/YYYY)";
   // 
   // cmb_prevstatus
   // 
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
   // 
   // label100
   // 
   this.label100.AutoSize = true;
   this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label100.Location = new System.Drawing.Point(22, 283);
   this.label100.Name = "label100";
   this.label100.Size = new System.Drawing.Size(89, 13);
   this.label100.TabIndex = 366;
   this.label100.Text = "- Previous Status";
   // 
   // label101
   // 
   this.label101.AutoSize = true;
   this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label101.Location = new System.Drawing.Point(22, 254);
   this.label101.Name = "label101";
   this.label101.Size = new System.Drawing.Size(344, 13);
   this.label101.TabIndex = 365;
   this.label101.Text = "If your personal circumstances have changed in 2013 please indicate :";
   // 
   // chk_aremaintspouse
   // 
   this.chk_aremaintspouse.Enabled = false;
   this.chk_aremaintspouse.Location = new System.Drawing.Point(314, 201);
   this.chk_aremaintspouse.Name = "chk_aremaintspouse";
   this.chk_aremaintspouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
   this.chk_aremaintspouse.Properties.Caption = "";
   this.chk_aremaintspouse.Size = new System.Drawing.Size(23, 19);
   this.chk_aremaintspouse.TabIndex = 7;
   this.chk_aremaintspouse.CheckedChanged += new System.EventHandler(this.chk_aremaintspouse_CheckedChanged);
   // 
   // label102
   // 
   this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label102.Location = new System.Drawing.Point(22, 203);
   this.label102.Name = "label102";
   this.label102.Size = new System.Drawing.Size(286, 46);
   this.label102.TabIndex = 364;
   this.label102.Text = "- If \'Married but living apart\' or \'In a Civil Partnership but living apart\' tick" +
   " the box if you are wholly or mainly maintaining your spouse/civil partner";
   // 
   // cmb_assessment
   // 
   this.cmb_assessment.Location = new System.Drawing.Point(316, 166);
   this.cmb_assessment.Name = "cmb_assessment";
   this.cmb_assessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.cmb_assessment.Properties.Items.AddRange(new object[] {
   "                          ",
   "Joint Assessment",
   "Separate Assessment",
   "Separate Treatment"});
   this.cmb_assessment.Properties.ReadOnly = true;
   this.cmb_assessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
 this.cmb_assessment.Size = new System.Drawing.Size(162, 20);
 this.cmb_assessment.TabIndex = 6;
 this.cmb_assessment.SelectedIndexChanged += new System.EventHandler(this.cmb_assessment_SelectedIndexChanged);
   // 
   // label103
   // 
   this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label103.Location = new System.Drawing.Point(22, 166);
   this.label103.Name = "label103";
   this.label103.Size = new System.Drawing.Size(270, 31);
   this.label103.TabIndex = 363;
   this.label103.Text = "- If \'Married\'/\'In a Civil Partnership\', please indicate  your  basis of assessm" +
   "ent\r\n";
   // 
   // txt_agenttain
   // 
   this.txt_agenttain.Location = new System.Drawing.Point(316, 89);
   this.txt_agenttain.Name = "txt_agenttain";
   this.txt_agenttain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.txt_agenttain.Properties.MaxLength = 6;
 this.txt_agenttain.Size = new System.Drawing.Size(80, 20);
 this.txt_agenttain.TabIndex = 3;
 this.txt_agenttain.SelectedIndexChanged += new System.EventHandler(this.cmb_status_SelectedIndexChanged);
   // 
   // cmb_status
   // 
   this.cmb_status.Location = new System.Drawing.Point(316, 141);
   this.cmb_status.Name = "cmb_status";
   this.cmb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.cmb_status.Properties.Items.AddRange(new object[] {
   "          ",
   "Single",
   "Married",
   "Married but living apart",
   "Widowed",
   "Divorced",
   "In a Civil Partnership",
   "In a Civil Partnership but living apart",
   "A former Civil Partner",
   "A surviving Civil Partner"});
   this.cmb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
 this.cmb_status.Size = new System.Drawing.Size(162, 20);
 this.cmb_status.TabIndex = 5;
 this.cmb_status.SelectedIndexChanged += new System.EventHandler(this.cmb_status_SelectedIndexChanged);
   // 
   // label104
   // 
   this.label104.AutoSize = true;
   this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label104.Location = new System.Drawing.Point(7, 147);
   this.label104.Name = "label104";
   this.label104.Size = new System.Drawing.Size(13, 13);
   this.label104.TabIndex = 362;
   this.label104.Text = "*";
   // 
   // label105
   // 
   this.label105.AutoSize = true;
   this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label105.Location = new System.Drawing.Point(22, 145);
   this.label105.Name = "label105";
   this.label105.Size = new System.Drawing.Size(156, 13);
   this.label105.TabIndex = 361;
   this.label105.Text = "Please indicate your civil status";
   // 
   // lbl_Name
   // 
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
   // 
   // panelControl10
   // 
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
   this.InitializeComponentPart2();
   this.InitializeComponentPart3();
   this.InitializeComponentPart4();
		}
	    private DevExpress.XtraEditors.CheckEdit chk_aremaintspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_citizenself;
	    private DevExpress.XtraEditors.CheckEdit chk_citizenspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_claimmarriedtaxcredit;
	    private DevExpress.XtraEditors.CheckEdit chk_dirself;
	    private DevExpress.XtraEditors.CheckEdit chk_dirspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_domicileself;
	    private DevExpress.XtraEditors.CheckEdit chk_domicilespouse;
	    private DevExpress.XtraEditors.CheckEdit chk_eucitizen;
	    private DevExpress.XtraEditors.CheckEdit chk_eucitizenspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_exempthealthcontrself;
	    private DevExpress.XtraEditors.CheckEdit chk_exempthealthcontrspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_expressdoubt;
	    private DevExpress.XtraEditors.CheckEdit chk_farmerself;
	    private DevExpress.XtraEditors.CheckEdit chk_farmerspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_IsAddressChanged;
	    private DevExpress.XtraEditors.CheckEdit chk_IsResAddressChanged;
	    private DevExpress.XtraEditors.CheckEdit chk_manintervention;
	    private DevExpress.XtraEditors.CheckEdit chk_medcardself;
	    private DevExpress.XtraEditors.CheckEdit chk_medcardspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_nonresident;
	    private DevExpress.XtraEditors.CheckEdit chk_nonresidentspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_ordinaryresself;
	    private DevExpress.XtraEditors.CheckEdit chk_ordinaryresspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_permincapself;
	    private DevExpress.XtraEditors.CheckEdit chk_permincapspouse;
	    private DevExpress.XtraEditors.CheckEdit chk_prsiself;
	    private DevExpress.XtraEditors.CheckEdit chk_prsispouse;
	    private DevExpress.XtraEditors.CheckEdit chk_wereassessspouse;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_assessment;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCountry;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCounty;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessTown;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountry;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountryspouse;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_Previousassessment;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_prevstatus;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCountry;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCounty;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_ResTown;
	    private DevExpress.XtraEditors.ComboBoxEdit cmb_status;
	    private DevExpress.XtraEditors.DateEdit dt_DateGrant;
	    private DevExpress.XtraEditors.DateEdit dt_dateofdeath;
	    private DevExpress.XtraEditors.DateEdit dt_dateofdeath1;
	    private DevExpress.XtraEditors.DateEdit dt_dobself;
	    private DevExpress.XtraEditors.DateEdit dt_dobspouse;
	    private DevExpress.XtraEditors.DateEdit dt_newdate;
	    private System.Windows.Forms.GroupBox groupBox1;
	    private System.Windows.Forms.GroupBox groupBox2;
	    private System.Windows.Forms.GroupBox groupBox5;
	    private System.Windows.Forms.Label label1;
	    private System.Windows.Forms.Label label10;
	    private System.Windows.Forms.Label label100;
	    private System.Windows.Forms.Label label101;
	    private System.Windows.Forms.Label label102;
	    private System.Windows.Forms.Label label103;
	    private System.Windows.Forms.Label label104;
	    private System.Windows.Forms.Label label105;
	    private System.Windows.Forms.Label label11;
	    private System.Windows.Forms.Label label12;
	    private System.Windows.Forms.Label label13;
	    private System.Windows.Forms.Label label14;
	    private System.Windows.Forms.Label label15;
	    private System.Windows.Forms.Label label16;
	    private System.Windows.Forms.Label label17;
	    private System.Windows.Forms.Label label18;
	    private System.Windows.Forms.Label label19;
	    private System.Windows.Forms.Label label2;
	    private System.Windows.Forms.Label label20;
	    private System.Windows.Forms.Label label21;
	    private System.Windows.Forms.Label label22;
	    private System.Windows.Forms.Label label23;
	    private System.Windows.Forms.Label label24;
	    private System.Windows.Forms.Label label25;
	    private System.Windows.Forms.Label label26;
	    private System.Windows.Forms.Label label27;
	    private System.Windows.Forms.Label label28;
	    private System.Windows.Forms.Label label29;
	    private System.Windows.Forms.Label label3;
	    private System.Windows.Forms.Label label30;
	    private System.Windows.Forms.Label label31;
	    private System.Windows.Forms.Label label32;
	    private System.Windows.Forms.Label label33;
	    private System.Windows.Forms.Label label34;
	    private System.Windows.Forms.Label label35;
	    private System.Windows.Forms.Label label36;
	    private System.Windows.Forms.Label label37;
	    private System.Windows.Forms.Label label38;
	    private System.Windows.Forms.Label label39;
	    private System.Windows.Forms.Label label4;
	    private System.Windows.Forms.Label label40;
	    private System.Windows.Forms.Label label41;
	    private System.Windows.Forms.Label label42;
	    private System.Windows.Forms.Label label43;
	    private System.Windows.Forms.Label label44;
	    private System.Windows.Forms.Label label45;
	    private System.Windows.Forms.Label label46;
	    private System.Windows.Forms.Label label47;
	    private System.Windows.Forms.Label label48;
	    private System.Windows.Forms.Label label49;
	    private System.Windows.Forms.Label label5;
	    private System.Windows.Forms.Label label50;
	    private System.Windows.Forms.Label label51;
	    private System.Windows.Forms.Label label52;
	    private System.Windows.Forms.Label label53;
	    private System.Windows.Forms.Label label54;
	    private System.Windows.Forms.Label label55;
	    private System.Windows.Forms.Label label56;
	    private System.Windows.Forms.Label label57;
	    private System.Windows.Forms.Label label58;
	    private System.Windows.Forms.Label label59;
	    private System.Windows.Forms.Label label6;
	    private System.Windows.Forms.Label label60;
	    private System.Windows.Forms.Label label61;
	    private System.Windows.Forms.Label label62;
	    private System.Windows.Forms.Label label63;
	    private System.Windows.Forms.Label label64;
	    private System.Windows.Forms.Label label65;
	    private System.Windows.Forms.Label label66;
	    private System.Windows.Forms.Label label67;
	    private System.Windows.Forms.Label label68;
	    private System.Windows.Forms.Label label69;
	    private System.Windows.Forms.Label label7;
	    private System.Windows.Forms.Label label70;
	    private System.Windows.Forms.Label label71;
	    private System.Windows.Forms.Label label72;
	    private System.Windows.Forms.Label label73;
	    private System.Windows.Forms.Label label74;
	    private System.Windows.Forms.Label label75;
	    private System.Windows.Forms.Label label76;
	    private System.Windows.Forms.Label label77;
	    private System.Windows.Forms.Label label78;
	    private System.Windows.Forms.Label label79;
	    private System.Windows.Forms.Label label8;
	    private System.Windows.Forms.Label label80;
	    private System.Windows.Forms.Label label81;
	    private System.Windows.Forms.Label label82;
	    private System.Windows.Forms.Label label83;
	    private System.Windows.Forms.Label label84;
	    private System.Windows.Forms.Label label85;
	    private System.Windows.Forms.Label label86;
	    private System.Windows.Forms.Label label87;
	    private System.Windows.Forms.Label label88;
	    private System.Windows.Forms.Label label89;
	    private System.Windows.Forms.Label label9;
	    private System.Windows.Forms.Label label90;
	    private System.Windows.Forms.Label label92;
	    private System.Windows.Forms.Label label96;
	    private System.Windows.Forms.Label label97;
	    private System.Windows.Forms.Label label98;
	    private System.Windows.Forms.Label label99;
	    private System.Windows.Forms.Label lbl_BusinessAddress;
	    private System.Windows.Forms.Label lbl_BusinessCountry;
	    private System.Windows.Forms.Label lbl_BusinessCounty;
	    private System.Windows.Forms.Label lbl_BusinessTown;
	    private System.Windows.Forms.Label lbl_Client_RefNo;
	    private System.Windows.Forms.Label lbl_EMail;
	    private System.Windows.Forms.Label lbl_Fax;
	    private System.Windows.Forms.Label lbl_Mobile;
	    private System.Windows.Forms.Label lbl_More;
	    private System.Windows.Forms.Label lbl_Name;
	    private System.Windows.Forms.Label lbl_Phone1;
	    private System.Windows.Forms.Label lbl_PostCode;
	    private System.Windows.Forms.Label lbl_PPSN;
	    private System.Windows.Forms.Label lbl_ResAddress;
	    private System.Windows.Forms.Label lbl_SpouseName;
	    private System.Windows.Forms.Label lbl_SpouseName1;
	    private System.Windows.Forms.Label lbl_TAIN;
	    private System.Windows.Forms.Label lbl_Web;
	    private System.Windows.Forms.Label lblResCountry;
	    private System.Windows.Forms.Label lblResCounty;
	    private System.Windows.Forms.Label lblResTownCity;
	    private System.Windows.Forms.LinkLabel linkLabel1;
	    private System.Windows.Forms.LinkLabel linkLabel10;
	    private System.Windows.Forms.LinkLabel linkLabel2;
	    private System.Windows.Forms.LinkLabel linkLabel3;
	    private System.Windows.Forms.LinkLabel linkLabel4;
	    private System.Windows.Forms.LinkLabel linkLabel5;
	    private System.Windows.Forms.LinkLabel linkLabel6;
	    private System.Windows.Forms.LinkLabel linkLabel7;
	    private System.Windows.Forms.LinkLabel linkLabel9;
	    private DevExpress.XtraEditors.MemoEdit medit_additionalnotes;
	    private DevExpress.XtraEditors.MemoEdit medit_details;
	    private DevExpress.XtraEditors.MemoEdit medit_healthexemptreasonself;
	    private DevExpress.XtraEditors.MemoEdit medit_healthexemptreasonspouse;
	    private DevExpress.XtraEditors.MemoEdit medit_nonresidentaddr_cy;
	    private DevExpress.XtraEditors.MemoEdit medit_nonresidentaddrspouse_cy;
	    private DevExpress.XtraEditors.MemoEdit medit_prsiexemptreasonself;
	    private DevExpress.XtraEditors.MemoEdit medit_prsiexemptreasonspouse;
	    private DevExpress.XtraEditors.RadioGroup opt_HighLowEarner;
	    private System.Windows.Forms.Panel panel1;
	    private System.Windows.Forms.Panel panel2;
	    private DevExpress.XtraEditors.PanelControl panelControl1;
	    private DevExpress.XtraEditors.PanelControl panelControl10;
	    private DevExpress.XtraEditors.PanelControl panelControl11;
	    private DevExpress.XtraEditors.PanelControl panelControl2;
	    private DevExpress.XtraEditors.PanelControl panelControl3;
	    private DevExpress.XtraEditors.PanelControl panelControl4;
	    private DevExpress.XtraEditors.PanelControl panelControl5;
	    private DevExpress.XtraEditors.PanelControl panelControl6;
	    private DevExpress.XtraEditors.PanelControl panelControl7;
	    private DevExpress.XtraEditors.PanelControl panelControl8;
	    private DevExpress.XtraEditors.PanelControl panelControl9;
	    private DevExpress.XtraEditors.PictureEdit pic1;
	    private DevExpress.XtraEditors.PictureEdit pic10;
	    private DevExpress.XtraEditors.PictureEdit pic2;
	    private DevExpress.XtraEditors.PictureEdit pic3;
	    private DevExpress.XtraEditors.PictureEdit pic4;
	    private DevExpress.XtraEditors.PictureEdit pic5;
	    private DevExpress.XtraEditors.PictureEdit pic6;
	    private DevExpress.XtraEditors.PictureEdit pic7;
	    private DevExpress.XtraEditors.PictureEdit pic77;
	    private DevExpress.XtraEditors.PictureEdit pic9;
	    private System.Windows.Forms.Panel pnl_AdditionalNoteSpouse;
	    public System.Windows.Forms.Panel pnl_Body;
	    private System.Windows.Forms.Panel pnl_ChangeContactSelf;
	    private System.Windows.Forms.Panel pnl_ChangePersonalCircumstances;
	    private System.Windows.Forms.Panel pnl_ExpressionOfDoubtSpouse;
	    private System.Windows.Forms.Panel pnl_IndicateFor2007Spouse;
	    public System.Windows.Forms.Panel pnl_Link;
	    private System.Windows.Forms.Panel pnl_MandatoryDisclosure;
	    private System.Windows.Forms.Panel pnl_NonResidentSpouse;
	    private System.Windows.Forms.Panel pnl_PersonalDetailsSelf;
	    private System.Windows.Forms.Panel pnl_PersonalDetailsSpouse;
	    private System.Windows.Forms.Panel pnl_RemittancesSpouse;
	    private System.Windows.Forms.Panel pnlNewContacDetails;
	    private DevExpress.XtraEditors.TextEdit txt_agentref;
	    private DevExpress.XtraEditors.ComboBoxEdit txt_agenttain;
	    private DevExpress.XtraEditors.MemoEdit txt_BusinessAddress;
	    private DevExpress.XtraEditors.TextEdit txt_BusinessPostCode;
	    private DevExpress.XtraEditors.TextEdit txt_EMail;
	    private DevExpress.XtraEditors.MemoEdit txt_expressdoubtbasis;
	    private DevExpress.XtraEditors.MemoEdit txt_expressdoubtdocumentlist;
	    private DevExpress.XtraEditors.MemoEdit txt_expressdoubtguidelines;
	    private DevExpress.XtraEditors.TextEdit txt_expressdoubttaxamount;
	    private DevExpress.XtraEditors.TextEdit txt_Fax;
	    private DevExpress.XtraEditors.TextEdit txt_incomeireland_cy;
	    private DevExpress.XtraEditors.TextEdit txt_incomeireland_ly;
	    private DevExpress.XtraEditors.TextEdit txt_incomeworld_cy;
	    private DevExpress.XtraEditors.TextEdit txt_incomeworld_ly;
	    private DevExpress.XtraEditors.TextEdit txt_Mobile;
	    private DevExpress.XtraEditors.TextEdit txt_Name;
	    private DevExpress.XtraEditors.TextEdit txt_natureoftrade;
	    private DevExpress.XtraEditors.TextEdit txt_nochildren;
	    private DevExpress.XtraEditors.TextEdit txt_nonrestaxreg_cy;
	    private DevExpress.XtraEditors.TextEdit txt_nonrestaxregspouse_cy;
	    private DevExpress.XtraEditors.TextEdit txt_numberoftransactionsec817hb;
	    private DevExpress.XtraEditors.TextEdit txt_personalrepresentative;
	    private DevExpress.XtraEditors.TextEdit txt_Phone1;
	    private DevExpress.XtraEditors.TextEdit txt_ppsnself;
	    private DevExpress.XtraEditors.TextEdit txt_ppsnspouse;
	    private DevExpress.XtraEditors.MemoEdit txt_ResAddress;
	    private DevExpress.XtraEditors.TextEdit txt_ResPostCode;
	    private DevExpress.XtraEditors.TextEdit txt_surnamespouse;
	    private DevExpress.XtraEditors.TextEdit txt_Web;
	}
}
