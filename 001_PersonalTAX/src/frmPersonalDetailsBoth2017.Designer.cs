using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using PT_WinDataLayer;
using System.Linq.Expressions;


namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2017 : frm_Master
    {
        /// <summary>
        /// Builds every control first and suspends layout and initialization on them, so the setup
        /// continued by InitializeComponentPart2 through Part5 finds them constructed.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2017));
            pnl_PersonalDetailsSelf = new System.Windows.Forms.Panel();
            txt_personalrepresentative = new DevExpress.XtraEditors.MemoEdit();
            dt_DateGrant = new DevExpress.XtraEditors.DateEdit();
            label38 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            opt_HighLowEarner = new DevExpress.XtraEditors.RadioGroup();
            dt_dateofdeath = new DevExpress.XtraEditors.DateEdit();
            dt_dateofdeath1 = new DevExpress.XtraEditors.DateEdit();
            dt_dobself = new DevExpress.XtraEditors.DateEdit();
            dt_newdate = new DevExpress.XtraEditors.DateEdit();
            label8 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            txt_nochildren = new DevExpress.XtraEditors.TextEdit();
            label98 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            cmb_prevstatus = new DevExpress.XtraEditors.ComboBoxEdit();
            label100 = new System.Windows.Forms.Label();
            label101 = new System.Windows.Forms.Label();
            chk_aremaintspouse = new DevExpress.XtraEditors.CheckEdit();
            label102 = new System.Windows.Forms.Label();
            cmb_assessment = new DevExpress.XtraEditors.ComboBoxEdit();
            label103 = new System.Windows.Forms.Label();
            txt_agenttain = new DevExpress.XtraEditors.ComboBoxEdit();
            cmb_status = new DevExpress.XtraEditors.ComboBoxEdit();
            label104 = new System.Windows.Forms.Label();
            label105 = new System.Windows.Forms.Label();
            lbl_Name = new System.Windows.Forms.Label();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            label85 = new System.Windows.Forms.Label();
            txt_Name = new DevExpress.XtraEditors.TextEdit();
            label12 = new System.Windows.Forms.Label();
            lbl_PPSN = new System.Windows.Forms.Label();
            lbl_TAIN = new System.Windows.Forms.Label();
            lbl_Client_RefNo = new System.Windows.Forms.Label();
            txt_ppsnself = new DevExpress.XtraEditors.TextEdit();
            txt_agentref = new DevExpress.XtraEditors.TextEdit();
            pnl_ChangeContactSelf = new System.Windows.Forms.Panel();
            chk_IsResAddressChanged = new DevExpress.XtraEditors.CheckEdit();
            label26 = new System.Windows.Forms.Label();
            chk_IsAddressChanged = new DevExpress.XtraEditors.CheckEdit();
            label25 = new System.Windows.Forms.Label();
            lbl_More = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label36 = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            cmb_ResCounty = new DevExpress.XtraEditors.ComboBoxEdit();
            txt_ResPostCode = new DevExpress.XtraEditors.TextEdit();
            txt_ResAddress = new DevExpress.XtraEditors.MemoEdit();
            lblResCountry = new System.Windows.Forms.Label();
            lblResCounty = new System.Windows.Forms.Label();
            lblResTownCity = new System.Windows.Forms.Label();
            lbl_ResAddress = new System.Windows.Forms.Label();
            lbl_PostCode = new System.Windows.Forms.Label();
            cmb_ResCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            cmb_ResTown = new DevExpress.XtraEditors.ComboBoxEdit();
            lbl_Phone1 = new System.Windows.Forms.Label();
            lbl_Fax = new System.Windows.Forms.Label();
            lbl_Mobile = new System.Windows.Forms.Label();
            lbl_EMail = new System.Windows.Forms.Label();
            lbl_Web = new System.Windows.Forms.Label();
            txt_Phone1 = new DevExpress.XtraEditors.TextEdit();
            txt_Fax = new DevExpress.XtraEditors.TextEdit();
            txt_Mobile = new DevExpress.XtraEditors.TextEdit();
            txt_EMail = new DevExpress.XtraEditors.TextEdit();
            txt_Web = new DevExpress.XtraEditors.TextEdit();
            label10 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            cmb_BusinessCounty = new DevExpress.XtraEditors.ComboBoxEdit();
            txt_BusinessPostCode = new DevExpress.XtraEditors.TextEdit();
            txt_BusinessAddress = new DevExpress.XtraEditors.MemoEdit();
            lbl_BusinessCountry = new System.Windows.Forms.Label();
            lbl_BusinessCounty = new System.Windows.Forms.Label();
            lbl_BusinessTown = new System.Windows.Forms.Label();
            lbl_BusinessAddress = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            cmb_BusinessCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            cmb_BusinessTown = new DevExpress.XtraEditors.ComboBoxEdit();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            label19 = new System.Windows.Forms.Label();
            txt_natureoftrade = new DevExpress.XtraEditors.TextEdit();
            label9 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            pnl_Body = new System.Windows.Forms.Panel();
            pnlNewContacDetails = new System.Windows.Forms.Panel();
            label86 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            panelControl11 = new DevExpress.XtraEditors.PanelControl();
            label64 = new System.Windows.Forms.Label();
            pnl_MandatoryDisclosure = new System.Windows.Forms.Panel();
            txt_numberoftransactionsec817hb = new DevExpress.XtraEditors.TextEdit();
            label55 = new System.Windows.Forms.Label();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            label63 = new System.Windows.Forms.Label();
            pnl_Link = new System.Windows.Forms.Panel();
            pic77 = new DevExpress.XtraEditors.PictureEdit();
            pic10 = new DevExpress.XtraEditors.PictureEdit();
            pic9 = new DevExpress.XtraEditors.PictureEdit();
            pic7 = new DevExpress.XtraEditors.PictureEdit();
            pic6 = new DevExpress.XtraEditors.PictureEdit();
            pic5 = new DevExpress.XtraEditors.PictureEdit();
            pic4 = new DevExpress.XtraEditors.PictureEdit();
            pic3 = new DevExpress.XtraEditors.PictureEdit();
            pic2 = new DevExpress.XtraEditors.PictureEdit();
            pic1 = new DevExpress.XtraEditors.PictureEdit();
            linkLabel10 = new System.Windows.Forms.LinkLabel();
            linkLabel9 = new System.Windows.Forms.LinkLabel();
            linkLabel7 = new System.Windows.Forms.LinkLabel();
            linkLabel6 = new System.Windows.Forms.LinkLabel();
            linkLabel3 = new System.Windows.Forms.LinkLabel();
            linkLabel5 = new System.Windows.Forms.LinkLabel();
            linkLabel4 = new System.Windows.Forms.LinkLabel();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            label59 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            pnl_ChangePersonalCircumstances = new System.Windows.Forms.Panel();
            chk_wereassessspouse = new DevExpress.XtraEditors.CheckEdit();
            cmb_Previousassessment = new DevExpress.XtraEditors.ComboBoxEdit();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            label21 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            pnl_ExpressionOfDoubtSpouse = new System.Windows.Forms.Panel();
            label51 = new System.Windows.Forms.Label();
            txt_expressdoubtguidelines = new DevExpress.XtraEditors.MemoEdit();
            label49 = new System.Windows.Forms.Label();
            txt_expressdoubtdocumentlist = new DevExpress.XtraEditors.MemoEdit();
            label48 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            txt_expressdoubttaxamount = new DevExpress.XtraEditors.TextEdit();
            label40 = new System.Windows.Forms.Label();
            txt_expressdoubtbasis = new DevExpress.XtraEditors.MemoEdit();
            label39 = new System.Windows.Forms.Label();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            label45 = new System.Windows.Forms.Label();
            medit_details = new DevExpress.XtraEditors.MemoEdit();
            chk_expressdoubt = new DevExpress.XtraEditors.CheckEdit();
            label47 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            pnl_AdditionalNoteSpouse = new System.Windows.Forms.Panel();
            chk_manintervention = new DevExpress.XtraEditors.CheckEdit();
            label17 = new System.Windows.Forms.Label();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            label43 = new System.Windows.Forms.Label();
            medit_additionalnotes = new DevExpress.XtraEditors.MemoEdit();
            label44 = new System.Windows.Forms.Label();
            pnl_NonResidentSpouse = new System.Windows.Forms.Panel();
            chk_ordinaryresspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_ordinaryresself = new DevExpress.XtraEditors.CheckEdit();
            label87 = new System.Windows.Forms.Label();
            medit_nonresidentaddrspouse_cy = new DevExpress.XtraEditors.MemoEdit();
            medit_nonresidentaddr_cy = new DevExpress.XtraEditors.MemoEdit();
            cmb_nonrescountryspouse = new DevExpress.XtraEditors.ComboBoxEdit();
            cmb_nonrescountry = new DevExpress.XtraEditors.ComboBoxEdit();
            chk_claimmarriedtaxcredit = new DevExpress.XtraEditors.CheckEdit();
            txt_nonrestaxregspouse_cy = new DevExpress.XtraEditors.TextEdit();
            txt_nonrestaxreg_cy = new DevExpress.XtraEditors.TextEdit();
            label41 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            txt_incomeworld_cy = new DevExpress.XtraEditors.TextEdit();
            label16 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            txt_incomeireland_cy = new DevExpress.XtraEditors.TextEdit();
            label62 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            txt_incomeworld_ly = new DevExpress.XtraEditors.TextEdit();
            label60 = new System.Windows.Forms.Label();
            txt_incomeireland_ly = new DevExpress.XtraEditors.TextEdit();
            label3 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            label32 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            chk_eucitizenspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_eucitizen = new DevExpress.XtraEditors.CheckEdit();
            label54 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            pnl_RemittancesSpouse = new System.Windows.Forms.Panel();
            label117 = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            cmb_CountrySpouse = new DevExpress.XtraEditors.ComboBoxEdit();
            cmb_CountrySelf = new DevExpress.XtraEditors.ComboBoxEdit();
            label115 = new System.Windows.Forms.Label();
            grd_Country = new DevExpress.XtraGrid.GridControl();
            gridCountrySelfSpouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_countrynationalself = new DevExpress.XtraGrid.Columns.GridColumn();
            col_countrynationalspouse = new DevExpress.XtraGrid.Columns.GridColumn();
            col_OrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            btn_CountryDelete = new DevExpress.XtraEditors.SimpleButton();
            btn_CountryEdit = new DevExpress.XtraEditors.SimpleButton();
            btn_CountryAdd = new DevExpress.XtraEditors.SimpleButton();
            label114 = new System.Windows.Forms.Label();
            chk_nondomiciledspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_nondomiciledself = new DevExpress.XtraEditors.CheckEdit();
            label111 = new System.Windows.Forms.Label();
            chk_domiciledspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_domiciledself = new DevExpress.XtraEditors.CheckEdit();
            label112 = new System.Windows.Forms.Label();
            label113 = new System.Windows.Forms.Label();
            label110 = new System.Windows.Forms.Label();
            chk_nonordinaryresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_nonordinaryresidentself = new DevExpress.XtraEditors.CheckEdit();
            label107 = new System.Windows.Forms.Label();
            chk_ordinaryresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_ordinaryresidentself = new DevExpress.XtraEditors.CheckEdit();
            label108 = new System.Windows.Forms.Label();
            label109 = new System.Windows.Forms.Label();
            label106 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            chk_residentspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_nonresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_nonresident = new DevExpress.XtraEditors.CheckEdit();
            chk_residentself = new DevExpress.XtraEditors.CheckEdit();
            label69 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            label1 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            chk_domicilespouse = new DevExpress.XtraEditors.CheckEdit();
            chk_domicileself = new DevExpress.XtraEditors.CheckEdit();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            pnl_IndicateFor2007Spouse = new System.Windows.Forms.Panel();
            chk_citizenspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_citizenself = new DevExpress.XtraEditors.CheckEdit();
            label92 = new System.Windows.Forms.Label();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            label34 = new System.Windows.Forms.Label();
            chk_farmerspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_farmerself = new DevExpress.XtraEditors.CheckEdit();
            label67 = new System.Windows.Forms.Label();
            medit_prsiexemptreasonspouse = new DevExpress.XtraEditors.MemoEdit();
            label71 = new System.Windows.Forms.Label();
            medit_prsiexemptreasonself = new DevExpress.XtraEditors.MemoEdit();
            label72 = new System.Windows.Forms.Label();
            chk_prsispouse = new DevExpress.XtraEditors.CheckEdit();
            chk_prsiself = new DevExpress.XtraEditors.CheckEdit();
            label73 = new System.Windows.Forms.Label();
            chk_medcardspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_medcardself = new DevExpress.XtraEditors.CheckEdit();
            label74 = new System.Windows.Forms.Label();
            chk_dirspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_dirself = new DevExpress.XtraEditors.CheckEdit();
            label75 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            chk_permincapspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_permincapself = new DevExpress.XtraEditors.CheckEdit();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            pnl_PersonalDetailsSpouse = new System.Windows.Forms.Panel();
            label94 = new System.Windows.Forms.Label();
            dt_dateofmarriage = new DevExpress.XtraEditors.DateEdit();
            label93 = new System.Windows.Forms.Label();
            cmb_spousegender = new DevExpress.XtraEditors.ComboBoxEdit();
            label91 = new System.Windows.Forms.Label();
            dt_dobspouse = new DevExpress.XtraEditors.DateEdit();
            lbl_SpouseName = new System.Windows.Forms.Label();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            label35 = new System.Windows.Forms.Label();
            txt_surnamespouse = new DevExpress.XtraEditors.TextEdit();
            txt_ppsnspouse = new DevExpress.XtraEditors.TextEdit();
            label80 = new System.Windows.Forms.Label();
            lbl_SpouseName1 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            pnl_PersonalDetailsSelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_personalrepresentative.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_DateGrant.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_DateGrant.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)opt_HighLowEarner.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobself.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_newdate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_newdate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nochildren.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_prevstatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_aremaintspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_assessment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_agenttain.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_status.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
            ((System.Windows.Forms.Control)panelControl10).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Name.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ppsnself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_agentref.Properties).BeginInit();
            pnl_ChangeContactSelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_IsResAddressChanged.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_IsAddressChanged.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_ResCounty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ResPostCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ResAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_ResCountry.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_ResTown.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Phone1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Fax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Mobile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_EMail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_Web.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_BusinessCounty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_BusinessPostCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_BusinessAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_BusinessCountry.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_BusinessTown.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            ((System.Windows.Forms.Control)panelControl2).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_natureoftrade.Properties).BeginInit();
            pnl_Body.SuspendLayout();
            pnlNewContacDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl11).BeginInit();
            ((System.Windows.Forms.Control)panelControl11).SuspendLayout();
            pnl_MandatoryDisclosure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_numberoftransactionsec817hb.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
            ((System.Windows.Forms.Control)panelControl5).SuspendLayout();
            pnl_Link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic77.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic1.Properties).BeginInit();
            pnl_ChangePersonalCircumstances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_wereassessspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_Previousassessment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            ((System.Windows.Forms.Control)panelControl3).SuspendLayout();
            pnl_ExpressionOfDoubtSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_expressdoubtguidelines.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_expressdoubtdocumentlist.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_expressdoubttaxamount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_expressdoubtbasis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
            ((System.Windows.Forms.Control)panelControl7).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)medit_details.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_expressdoubt.Properties).BeginInit();
            pnl_AdditionalNoteSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_manintervention.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            ((System.Windows.Forms.Control)panelControl6).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)medit_additionalnotes.Properties).BeginInit();
            pnl_NonResidentSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_ordinaryresspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_ordinaryresself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)medit_nonresidentaddrspouse_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)medit_nonresidentaddr_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_nonrescountryspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_nonrescountry.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_claimmarriedtaxcredit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nonrestaxregspouse_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nonrestaxreg_cy.Properties).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_incomeworld_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_incomeireland_cy.Properties).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_incomeworld_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_incomeireland_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            ((System.Windows.Forms.Control)panelControl4).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_eucitizenspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_eucitizen.Properties).BeginInit();
            pnl_RemittancesSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmb_CountrySpouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_CountrySelf.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grd_Country).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCountrySelfSpouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nondomiciledspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nondomiciledself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_domiciledspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_domiciledself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonordinaryresidentspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonordinaryresidentself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_ordinaryresidentspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_ordinaryresidentself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_residentspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonresidentspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonresident.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_residentself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.Windows.Forms.Control)panelControl1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_domicilespouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_domicileself.Properties).BeginInit();
            pnl_IndicateFor2007Spouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_citizenspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_citizenself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
            ((System.Windows.Forms.Control)panelControl8).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_farmerspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_farmerself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)medit_prsiexemptreasonspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)medit_prsiexemptreasonself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_prsispouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_prsiself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_medcardspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_medcardself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_dirspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_dirself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_permincapspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_permincapself.Properties).BeginInit();
            pnl_PersonalDetailsSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dt_dateofmarriage.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofmarriage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_spousegender.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobspouse.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
            ((System.Windows.Forms.Control)panelControl9).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_surnamespouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ppsnspouse.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_PersonalDetailsSelf
            // 
            pnl_PersonalDetailsSelf.Controls.Add(this.txt_personalrepresentative);
            pnl_PersonalDetailsSelf.Controls.Add(this.dt_DateGrant);
            pnl_PersonalDetailsSelf.Controls.Add(this.label38);
            pnl_PersonalDetailsSelf.Controls.Add(this.label30);
            pnl_PersonalDetailsSelf.Controls.Add(this.opt_HighLowEarner);
            pnl_PersonalDetailsSelf.Controls.Add(this.dt_dateofdeath);
            pnl_PersonalDetailsSelf.Controls.Add(this.dt_dateofdeath1);
            pnl_PersonalDetailsSelf.Controls.Add(this.dt_dobself);
            pnl_PersonalDetailsSelf.Controls.Add(this.dt_newdate);
            pnl_PersonalDetailsSelf.Controls.Add(this.label8);
            pnl_PersonalDetailsSelf.Controls.Add(this.label96);
            pnl_PersonalDetailsSelf.Controls.Add(this.label18);
            pnl_PersonalDetailsSelf.Controls.Add(this.label20);
            pnl_PersonalDetailsSelf.Controls.Add(this.label97);
            pnl_PersonalDetailsSelf.Controls.Add(this.txt_nochildren);
            pnl_PersonalDetailsSelf.Controls.Add(this.label98);
            pnl_PersonalDetailsSelf.Controls.Add(this.label99);
            pnl_PersonalDetailsSelf.Controls.Add(this.cmb_prevstatus);
            pnl_PersonalDetailsSelf.Controls.Add(this.label100);
            pnl_PersonalDetailsSelf.Controls.Add(this.label101);
            pnl_PersonalDetailsSelf.Controls.Add(this.chk_aremaintspouse);
            pnl_PersonalDetailsSelf.Controls.Add(this.label102);
            pnl_PersonalDetailsSelf.Controls.Add(this.cmb_assessment);
            pnl_PersonalDetailsSelf.Controls.Add(this.label103);
            pnl_PersonalDetailsSelf.Controls.Add(this.txt_agenttain);
            pnl_PersonalDetailsSelf.Controls.Add(this.cmb_status);
            pnl_PersonalDetailsSelf.Controls.Add(this.label104);
            pnl_PersonalDetailsSelf.Controls.Add(this.label105);
            pnl_PersonalDetailsSelf.Controls.Add(this.lbl_Name);
            pnl_PersonalDetailsSelf.Controls.Add(this.panelControl10);
            pnl_PersonalDetailsSelf.Controls.Add(this.txt_Name);
            pnl_PersonalDetailsSelf.Controls.Add(this.label12);
            pnl_PersonalDetailsSelf.Controls.Add(this.lbl_PPSN);
            pnl_PersonalDetailsSelf.Controls.Add(this.lbl_TAIN);
            pnl_PersonalDetailsSelf.Controls.Add(this.lbl_Client_RefNo);
            pnl_PersonalDetailsSelf.Controls.Add(this.txt_ppsnself);
            pnl_PersonalDetailsSelf.Controls.Add(this.txt_agentref);
            pnl_PersonalDetailsSelf.Location = new System.Drawing.Point(6, 170);
            pnl_PersonalDetailsSelf.Name = "pnl_PersonalDetailsSelf";
            pnl_PersonalDetailsSelf.Size = new System.Drawing.Size(647, 781);
            pnl_PersonalDetailsSelf.TabIndex = 2;
            pnl_PersonalDetailsSelf.Visible = false;
            // 
            // txt_personalrepresentative
            // 
            this.txt_personalrepresentative.Location = new System.Drawing.Point(315, 523);
            this.txt_personalrepresentative.Name = "txt_personalrepresentative";
            this.txt_personalrepresentative.Properties.MaxLength = 170;
            this.txt_personalrepresentative.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.txt_personalrepresentative.Size = new System.Drawing.Size(301, 88);
            this.txt_personalrepresentative.TabIndex = 374;
            this.txt_personalrepresentative.TextChanged += new System.EventHandler(this.txt_personalrepresentative_TextChanged);
            // 
            // dt_DateGrant
            // 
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
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(22, 623);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(270, 31);
            this.label38.TabIndex = 373;
            this.label38.Text = "Enter the date grant of probate or letter of administration was obtained.";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(22, 522);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(270, 31);
            this.label30.TabIndex = 371;
            this.label30.Text = "Enter the name of the personal representative (i.e. executor, administrator, etc)" +
                "";
            // 
            // opt_HighLowEarner
            // 
            this.opt_HighLowEarner.Location = new System.Drawing.Point(404, 662);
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
            // 
            // dt_dobself
            // 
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
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(22, 440);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(270, 79);
            this.label8.TabIndex = 369;
            this.label8.Text = c.GetString("label8.Text");
            // 
            // label96
            // 
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(22, 662);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(355, 71);
            this.label96.TabIndex = 370;
            this.label96.Text = c.GetString("label96.Text");
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(22, 739);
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
            this.label20.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent " +
                "child tax credit state date of death of your civil partner (DD/MM/YYYY)";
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
            this.txt_nochildren.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_incomeireland_cy_Spin);
            this.txt_nochildren.TextChanged += new System.EventHandler(this.txt_Name_TextChanged);
            this.txt_nochildren.Leave += new System.EventHandler(this.txt_nochildren_Leave);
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
            this.label101.Text = "If your personal circumstances have changed in 2017 please indicate :";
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
            this.label102.Text = "- If \'Married but living apart\' or \'In a Civil Partnership but living apart\' tick the box " +
                "if you are wholly or mainly maintaining your spouse/civil partner";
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
            this.label103.Text = "- If \'Married\'/\'In a Civil Partnership\', please indicate  your  basis o" +
                "f assessment\r\n";
            // 
            // txt_agenttain
            // 
            this.txt_agenttain.Location = new System.Drawing.Point(316, 89);
            this.txt_agenttain.Name = "txt_agenttain";
            this.txt_agenttain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_agenttain.Properties.MaxLength = 6;
            this.txt_agenttain.Size = new System.Drawing.Size(80, 20);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        private DevExpress.XtraEditors.SimpleButton btn_CountryAdd;
        private DevExpress.XtraEditors.SimpleButton btn_CountryDelete;
        private DevExpress.XtraEditors.SimpleButton btn_CountryEdit;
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
        private DevExpress.XtraEditors.CheckEdit chk_expressdoubt;
        private DevExpress.XtraEditors.CheckEdit chk_farmerself;
        private DevExpress.XtraEditors.CheckEdit chk_farmerspouse;
        private DevExpress.XtraEditors.CheckEdit chk_IsAddressChanged;
        private DevExpress.XtraEditors.CheckEdit chk_IsResAddressChanged;
        private DevExpress.XtraEditors.CheckEdit chk_manintervention;
        private DevExpress.XtraEditors.CheckEdit chk_medcardself;
        private DevExpress.XtraEditors.CheckEdit chk_medcardspouse;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresself;
        private DevExpress.XtraEditors.CheckEdit chk_ordinaryresspouse;
        private DevExpress.XtraEditors.CheckEdit chk_permincapself;
        private DevExpress.XtraEditors.CheckEdit chk_permincapspouse;
        private DevExpress.XtraEditors.CheckEdit chk_prsiself;
        private DevExpress.XtraEditors.CheckEdit chk_prsispouse;
        private DevExpress.XtraEditors.CheckEdit chk_wereassessspouse;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessCounty;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BusinessTown;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CountrySelf;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_CountrySpouse;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountryspouse;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Previousassessment;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_prevstatus;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResCounty;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ResTown;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_spousegender;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_status;
        private DevExpress.XtraGrid.Columns.GridColumn col_countrynationalself;
        private DevExpress.XtraGrid.Columns.GridColumn col_countrynationalspouse;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNo;
        private DevExpress.XtraEditors.DateEdit dt_DateGrant;
        private DevExpress.XtraEditors.DateEdit dt_dateofdeath;
        private DevExpress.XtraEditors.DateEdit dt_dateofdeath1;
        private DevExpress.XtraEditors.DateEdit dt_dateofmarriage;
        private DevExpress.XtraEditors.DateEdit dt_dobself;
        private DevExpress.XtraEditors.DateEdit dt_dobspouse;
        private DevExpress.XtraEditors.DateEdit dt_newdate;
        private DevExpress.XtraGrid.GridControl grd_Country;
        private DevExpress.XtraGrid.Views.Grid.GridView gridCountrySelfSpouse;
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
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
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
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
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
        private System.Windows.Forms.Panel pnl_ChangeContactSelf;
        private System.Windows.Forms.Panel pnl_ChangePersonalCircumstances;
        private System.Windows.Forms.Panel pnl_ExpressionOfDoubtSpouse;
        private System.Windows.Forms.Panel pnl_IndicateFor2007Spouse;
        private System.Windows.Forms.Panel pnl_MandatoryDisclosure;
        private System.Windows.Forms.Panel pnl_PersonalDetailsSelf;
        private System.Windows.Forms.Panel pnl_PersonalDetailsSpouse;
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
        private DevExpress.XtraEditors.MemoEdit txt_personalrepresentative;
        private DevExpress.XtraEditors.TextEdit txt_Phone1;
        private DevExpress.XtraEditors.TextEdit txt_ppsnself;
        private DevExpress.XtraEditors.TextEdit txt_ppsnspouse;
        private DevExpress.XtraEditors.MemoEdit txt_ResAddress;
        private DevExpress.XtraEditors.TextEdit txt_ResPostCode;
        private DevExpress.XtraEditors.TextEdit txt_surnamespouse;
        private DevExpress.XtraEditors.TextEdit txt_Web;
    }
}
