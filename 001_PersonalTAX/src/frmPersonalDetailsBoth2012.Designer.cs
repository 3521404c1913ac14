// Layout of the page: the layout of the 2010 personal details page, under this form's name. Resource
// look-ups are left out (no resources ship with the code).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmPersonalDetailsBoth2012 : frm_Master
    {
        private void InitializeComponent()
        {
            pnl_PersonalDetailsSelf = new System.Windows.Forms.Panel();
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
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            label45 = new System.Windows.Forms.Label();
            medit_details = new DevExpress.XtraEditors.MemoEdit();
            label48 = new System.Windows.Forms.Label();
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
            chk_claimmarriedtaxcredit = new DevExpress.XtraEditors.CheckEdit();
            label42 = new System.Windows.Forms.Label();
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
            chk_nonresidentspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_nonresident = new DevExpress.XtraEditors.CheckEdit();
            label54 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            pnl_RemittancesSpouse = new System.Windows.Forms.Panel();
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
            medit_healthexemptreasonspouse = new DevExpress.XtraEditors.MemoEdit();
            label68 = new System.Windows.Forms.Label();
            medit_healthexemptreasonself = new DevExpress.XtraEditors.MemoEdit();
            label69 = new System.Windows.Forms.Label();
            chk_exempthealthcontrspouse = new DevExpress.XtraEditors.CheckEdit();
            chk_exempthealthcontrself = new DevExpress.XtraEditors.CheckEdit();
            label70 = new System.Windows.Forms.Label();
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
            dt_dobspouse = new DevExpress.XtraEditors.DateEdit();
            lbl_SpouseName = new System.Windows.Forms.Label();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            label35 = new System.Windows.Forms.Label();
            txt_surnamespouse = new DevExpress.XtraEditors.TextEdit();
            txt_ppsnspouse = new DevExpress.XtraEditors.TextEdit();
            label80 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            lbl_SpouseName1 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            pnl_PersonalDetailsSelf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)opt_HighLowEarner.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath1.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobself.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_newdate.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_newdate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_nochildren.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_prevstatus.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_aremaintspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_assessment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_agenttain.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmb_status.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
            panelControl10.SuspendLayout();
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
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_natureoftrade.Properties).BeginInit();
            pnl_Body.SuspendLayout();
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
            panelControl3.SuspendLayout();
            pnl_ExpressionOfDoubtSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)medit_details.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_expressdoubt.Properties).BeginInit();
            pnl_AdditionalNoteSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_manintervention.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)medit_additionalnotes.Properties).BeginInit();
            pnl_NonResidentSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_claimmarriedtaxcredit.Properties).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_incomeworld_cy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_incomeireland_cy.Properties).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_incomeworld_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_incomeireland_ly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_eucitizenspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_eucitizen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonresidentspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonresident.Properties).BeginInit();
            pnl_RemittancesSpouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_domicilespouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_domicileself.Properties).BeginInit();
            pnl_IndicateFor2007Spouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_citizenspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_citizenself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
            panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chk_farmerspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_farmerself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)medit_healthexemptreasonspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)medit_healthexemptreasonself.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_exempthealthcontrspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chk_exempthealthcontrself.Properties).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)dt_dobspouse.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobspouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
            panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_surnamespouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ppsnspouse.Properties).BeginInit();
            SuspendLayout();
            pnl_PersonalDetailsSelf.Controls.Add(opt_HighLowEarner);
            pnl_PersonalDetailsSelf.Controls.Add(dt_dateofdeath);
            pnl_PersonalDetailsSelf.Controls.Add(dt_dateofdeath1);
            pnl_PersonalDetailsSelf.Controls.Add(dt_dobself);
            pnl_PersonalDetailsSelf.Controls.Add(dt_newdate);
            pnl_PersonalDetailsSelf.Controls.Add(label8);
            pnl_PersonalDetailsSelf.Controls.Add(label96);
            pnl_PersonalDetailsSelf.Controls.Add(label18);
            pnl_PersonalDetailsSelf.Controls.Add(label20);
            pnl_PersonalDetailsSelf.Controls.Add(label97);
            pnl_PersonalDetailsSelf.Controls.Add(txt_nochildren);
            pnl_PersonalDetailsSelf.Controls.Add(label98);
            pnl_PersonalDetailsSelf.Controls.Add(label99);
            pnl_PersonalDetailsSelf.Controls.Add(cmb_prevstatus);
            pnl_PersonalDetailsSelf.Controls.Add(label100);
            pnl_PersonalDetailsSelf.Controls.Add(label101);
            pnl_PersonalDetailsSelf.Controls.Add(chk_aremaintspouse);
            pnl_PersonalDetailsSelf.Controls.Add(label102);
            pnl_PersonalDetailsSelf.Controls.Add(cmb_assessment);
            pnl_PersonalDetailsSelf.Controls.Add(label103);
            pnl_PersonalDetailsSelf.Controls.Add(txt_agenttain);
            pnl_PersonalDetailsSelf.Controls.Add(cmb_status);
            pnl_PersonalDetailsSelf.Controls.Add(label104);
            pnl_PersonalDetailsSelf.Controls.Add(label105);
            pnl_PersonalDetailsSelf.Controls.Add(lbl_Name);
            pnl_PersonalDetailsSelf.Controls.Add(panelControl10);
            pnl_PersonalDetailsSelf.Controls.Add(txt_Name);
            pnl_PersonalDetailsSelf.Controls.Add(label12);
            pnl_PersonalDetailsSelf.Controls.Add(lbl_PPSN);
            pnl_PersonalDetailsSelf.Controls.Add(lbl_TAIN);
            pnl_PersonalDetailsSelf.Controls.Add(lbl_Client_RefNo);
            pnl_PersonalDetailsSelf.Controls.Add(txt_ppsnself);
            pnl_PersonalDetailsSelf.Controls.Add(txt_agentref);
            pnl_PersonalDetailsSelf.Location = new System.Drawing.Point(6, 170);
            pnl_PersonalDetailsSelf.Name = "pnl_PersonalDetailsSelf";
            pnl_PersonalDetailsSelf.Size = new System.Drawing.Size(647, 619);
            pnl_PersonalDetailsSelf.TabIndex = 2;
            pnl_PersonalDetailsSelf.Visible = false;
            opt_HighLowEarner.Location = new System.Drawing.Point(404, 516);
            opt_HighLowEarner.Name = "opt_HighLowEarner";
            opt_HighLowEarner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            opt_HighLowEarner.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes") });
            opt_HighLowEarner.Size = new System.Drawing.Size(113, 30);
            opt_HighLowEarner.TabIndex = 14;
            opt_HighLowEarner.SelectedIndexChanged += new System.EventHandler(opt_HighLowEarner_SelectedIndexChanged);
            dt_dateofdeath.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_dateofdeath.Location = new System.Drawing.Point(316, 434);
            dt_dateofdeath.Name = "dt_dateofdeath";
            dt_dateofdeath.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_dateofdeath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_dateofdeath.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_dateofdeath.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dateofdeath.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_dateofdeath.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dateofdeath.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            dt_dateofdeath.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_dateofdeath.Properties.Mask.PlaceHolder = ' ';
            dt_dateofdeath.Properties.Mask.ShowPlaceHolders = false;
            dt_dateofdeath.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_dateofdeath.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_dateofdeath.Size = new System.Drawing.Size(162, 20);
            dt_dateofdeath.TabIndex = 13;
            dt_dateofdeath.EditValueChanged += new System.EventHandler(dt_dateofdeath_EditValueChanged);
            dt_dateofdeath1.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_dateofdeath1.Enabled = false;
            dt_dateofdeath1.Location = new System.Drawing.Point(316, 388);
            dt_dateofdeath1.Name = "dt_dateofdeath1";
            dt_dateofdeath1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_dateofdeath1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_dateofdeath1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_dateofdeath1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dateofdeath1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_dateofdeath1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dateofdeath1.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            dt_dateofdeath1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_dateofdeath1.Properties.Mask.PlaceHolder = ' ';
            dt_dateofdeath1.Properties.Mask.ShowPlaceHolders = false;
            dt_dateofdeath1.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_dateofdeath1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_dateofdeath1.Size = new System.Drawing.Size(162, 20);
            dt_dateofdeath1.TabIndex = 12;
            dt_dateofdeath1.EditValueChanged += new System.EventHandler(dt_dateofdeath1_EditValueChanged);
            dt_dobself.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_dobself.Location = new System.Drawing.Point(316, 357);
            dt_dobself.Name = "dt_dobself";
            dt_dobself.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_dobself.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_dobself.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_dobself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dobself.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_dobself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dobself.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            dt_dobself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_dobself.Properties.Mask.PlaceHolder = ' ';
            dt_dobself.Properties.Mask.ShowPlaceHolders = false;
            dt_dobself.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_dobself.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_dobself.Size = new System.Drawing.Size(162, 20);
            dt_dobself.TabIndex = 11;
            dt_dobself.EditValueChanged += new System.EventHandler(dt_dobself_EditValueChanged);
            dt_newdate.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            dt_newdate.Enabled = false;
            dt_newdate.Location = new System.Drawing.Point(316, 304);
            dt_newdate.Name = "dt_newdate";
            dt_newdate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_newdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_newdate.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_newdate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_newdate.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_newdate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_newdate.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            dt_newdate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_newdate.Properties.Mask.PlaceHolder = ' ';
            dt_newdate.Properties.Mask.ShowPlaceHolders = false;
            dt_newdate.Properties.MaxValue = new System.DateTime(2010, 12, 31, 0, 0, 0, 0);
            dt_newdate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_newdate.Size = new System.Drawing.Size(162, 20);
            dt_newdate.TabIndex = 9;
            dt_newdate.EditValueChanged += new System.EventHandler(dt_newdate_EditValueChanged);
            dt_newdate.TextChanged += new System.EventHandler(dt_newdate_TextChanged);
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(22, 431);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(270, 79);
            label8.TabIndex = 369;
            label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label96.Location = new System.Drawing.Point(22, 516);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(373, 69);
            label96.TabIndex = 370;
            label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(22, 588);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(594, 28);
            label18.TabIndex = 369;
            label18.Text = "Note: Legislative references in this form relate to Sections of the Taxes Consolidation Act 1997, unless otherwise stated.";
            label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(23, 388);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(250, 35);
            label20.TabIndex = 369;
            label20.Text = "If you wish to Claim Widowed Parent Tax Credit state date of death of spouse(dd/mm/yyyy)";
            label97.AutoSize = true;
            label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label97.Location = new System.Drawing.Point(22, 364);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(139, 13);
            label97.TabIndex = 369;
            label97.Text = "Date of Birth (dd/mm/yyyy)";
            txt_nochildren.Location = new System.Drawing.Point(316, 331);
            txt_nochildren.Name = "txt_nochildren";
            txt_nochildren.Properties.Mask.EditMask = "\\d{0,2}";
            txt_nochildren.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            txt_nochildren.Properties.Mask.PlaceHolder = ' ';
            txt_nochildren.Properties.Mask.SaveLiteral = false;
            txt_nochildren.Properties.Mask.ShowPlaceHolders = false;
            txt_nochildren.Size = new System.Drawing.Size(162, 20);
            txt_nochildren.TabIndex = 10;
            txt_nochildren.Leave += new System.EventHandler(txt_nochildren_Leave);
            txt_nochildren.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label98.AutoSize = true;
            label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label98.Location = new System.Drawing.Point(22, 337);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(155, 13);
            label98.TabIndex = 368;
            label98.Text = "Number of Dependent Children";
            label99.AutoSize = true;
            label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label99.Location = new System.Drawing.Point(22, 307);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(203, 13);
            label99.TabIndex = 367;
            label99.Text = "- Date of change in status (dd/mm/yyyy)";
            cmb_prevstatus.EditValue = "              ";
            cmb_prevstatus.Location = new System.Drawing.Point(316, 276);
            cmb_prevstatus.Name = "cmb_prevstatus";
            cmb_prevstatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_prevstatus.Properties.Items.AddRange(new object[] { "              ", "Single", "Married", "Married but living apart", "Widowed", "Divorced" });
            cmb_prevstatus.Properties.ReadOnly = true;
            cmb_prevstatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmb_prevstatus.Size = new System.Drawing.Size(162, 20);
            cmb_prevstatus.TabIndex = 8;
            cmb_prevstatus.SelectedIndexChanged += new System.EventHandler(cmb_prevstatus_SelectedIndexChanged);
            cmb_prevstatus.SelectedValueChanged += new System.EventHandler(cmb_prevstatus_SelectedValueChanged);
            label100.AutoSize = true;
            label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label100.Location = new System.Drawing.Point(22, 283);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(89, 13);
            label100.TabIndex = 366;
            label100.Text = "- Previous Status";
            label101.AutoSize = true;
            label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label101.Location = new System.Drawing.Point(22, 254);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(344, 13);
            label101.TabIndex = 365;
            label101.Text = "If your personal circumstances have changed in 2010 please indicate :";
            chk_aremaintspouse.Enabled = false;
            chk_aremaintspouse.Location = new System.Drawing.Point(314, 209);
            chk_aremaintspouse.Name = "chk_aremaintspouse";
            chk_aremaintspouse.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            chk_aremaintspouse.Properties.Caption = "";
            chk_aremaintspouse.Size = new System.Drawing.Size(23, 19);
            chk_aremaintspouse.TabIndex = 7;
            chk_aremaintspouse.CheckedChanged += new System.EventHandler(chk_aremaintspouse_CheckedChanged);
            label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label102.Location = new System.Drawing.Point(22, 211);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(230, 31);
            label102.TabIndex = 364;
            label102.Text = "- If 'Married  But Living Apart', tick the box if you are wholly maintaining your spouse";
            cmb_assessment.Location = new System.Drawing.Point(316, 173);
            cmb_assessment.Name = "cmb_assessment";
            cmb_assessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_assessment.Properties.Items.AddRange(new object[] { "                          ", "Joint Assessment", "Separate Assessment", "Separate Treatment" });
            cmb_assessment.Properties.ReadOnly = true;
            cmb_assessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmb_assessment.Size = new System.Drawing.Size(162, 20);
            cmb_assessment.TabIndex = 6;
            cmb_assessment.SelectedIndexChanged += new System.EventHandler(cmb_assessment_SelectedIndexChanged);
            label103.AutoSize = true;
            label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label103.Location = new System.Drawing.Point(22, 180);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(270, 13);
            label103.TabIndex = 363;
            label103.Text = "- If 'Married ', please indicate your basis of assessment";
            txt_agenttain.Location = new System.Drawing.Point(316, 89);
            txt_agenttain.Name = "txt_agenttain";
            txt_agenttain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txt_agenttain.Properties.MaxLength = 6;
            txt_agenttain.Size = new System.Drawing.Size(80, 20);
            txt_agenttain.TabIndex = 3;
            txt_agenttain.SelectedIndexChanged += new System.EventHandler(cmb_status_SelectedIndexChanged);
            cmb_status.Location = new System.Drawing.Point(316, 144);
            cmb_status.Name = "cmb_status";
            cmb_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_status.Properties.Items.AddRange(new object[] { "          ", "Single", "Married", "Married but living apart", "Widowed", "Divorced" });
            cmb_status.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmb_status.Size = new System.Drawing.Size(162, 20);
            cmb_status.TabIndex = 5;
            cmb_status.SelectedIndexChanged += new System.EventHandler(cmb_status_SelectedIndexChanged);
            label104.AutoSize = true;
            label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label104.Location = new System.Drawing.Point(7, 152);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(13, 13);
            label104.TabIndex = 362;
            label104.Text = "*";
            label105.AutoSize = true;
            label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label105.Location = new System.Drawing.Point(22, 151);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(171, 13);
            label105.TabIndex = 361;
            label105.Text = "Please indicate your marital status";
            lbl_Name.AutoSize = true;
            lbl_Name.BackColor = System.Drawing.Color.Transparent;
            lbl_Name.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_Name.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_Name.ForeColor = System.Drawing.Color.Blue;
            lbl_Name.Location = new System.Drawing.Point(22, 40);
            lbl_Name.Name = "lbl_Name";
            lbl_Name.Size = new System.Drawing.Size(34, 13);
            lbl_Name.TabIndex = 352;
            lbl_Name.Text = "Name";
            lbl_Name.Click += new System.EventHandler(lbl_Name_Click);
            panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl10.Appearance.Options.UseBackColor = true;
            panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl10.Controls.Add(label85);
            panelControl10.Location = new System.Drawing.Point(3, 4);
            panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new System.Drawing.Size(638, 24);
            panelControl10.TabIndex = 80;
            label85.AutoSize = true;
            label85.BackColor = System.Drawing.Color.Transparent;
            label85.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label85.ForeColor = System.Drawing.Color.White;
            label85.Location = new System.Drawing.Point(3, 3);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(140, 16);
            label85.TabIndex = 11;
            label85.Text = "Personal Details Self";
            txt_Name.Location = new System.Drawing.Point(316, 37);
            txt_Name.Name = "txt_Name";
            txt_Name.Properties.MaxLength = 100;
            txt_Name.Size = new System.Drawing.Size(248, 20);
            txt_Name.TabIndex = 1;
            txt_Name.Leave += new System.EventHandler(txt_Name_Leave);
            txt_Name.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(7, 71);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(13, 13);
            label12.TabIndex = 3;
            label12.Text = "*";
            lbl_PPSN.AutoSize = true;
            lbl_PPSN.Location = new System.Drawing.Point(22, 69);
            lbl_PPSN.Name = "lbl_PPSN";
            lbl_PPSN.Size = new System.Drawing.Size(45, 13);
            lbl_PPSN.TabIndex = 3;
            lbl_PPSN.Text = "PPS No.";
            lbl_TAIN.AutoSize = true;
            lbl_TAIN.Location = new System.Drawing.Point(22, 92);
            lbl_TAIN.Name = "lbl_TAIN";
            lbl_TAIN.Size = new System.Drawing.Size(68, 13);
            lbl_TAIN.TabIndex = 4;
            lbl_TAIN.Text = "Agents TAIN";
            lbl_Client_RefNo.AutoSize = true;
            lbl_Client_RefNo.Location = new System.Drawing.Point(22, 117);
            lbl_Client_RefNo.Name = "lbl_Client_RefNo";
            lbl_Client_RefNo.Size = new System.Drawing.Size(107, 13);
            lbl_Client_RefNo.TabIndex = 5;
            lbl_Client_RefNo.Text = "Client Reference No.";
            txt_ppsnself.Location = new System.Drawing.Point(316, 64);
            txt_ppsnself.Name = "txt_ppsnself";
            txt_ppsnself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_ppsnself.Properties.MaxLength = 9;
            txt_ppsnself.Size = new System.Drawing.Size(80, 20);
            txt_ppsnself.TabIndex = 2;
            txt_ppsnself.Leave += new System.EventHandler(txt_ppsnself_Leave);
            txt_ppsnself.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_agentref.Location = new System.Drawing.Point(316, 115);
            txt_agentref.Name = "txt_agentref";
            txt_agentref.Properties.MaxLength = 30;
            txt_agentref.Size = new System.Drawing.Size(248, 20);
            txt_agentref.TabIndex = 4;
            txt_agentref.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            pnl_ChangeContactSelf.Controls.Add(chk_IsResAddressChanged);
            pnl_ChangeContactSelf.Controls.Add(label26);
            pnl_ChangeContactSelf.Controls.Add(chk_IsAddressChanged);
            pnl_ChangeContactSelf.Controls.Add(label25);
            pnl_ChangeContactSelf.Controls.Add(lbl_More);
            pnl_ChangeContactSelf.Controls.Add(label31);
            pnl_ChangeContactSelf.Controls.Add(groupBox2);
            pnl_ChangeContactSelf.Controls.Add(label36);
            pnl_ChangeContactSelf.Controls.Add(groupBox5);
            pnl_ChangeContactSelf.Controls.Add(cmb_ResCounty);
            pnl_ChangeContactSelf.Controls.Add(txt_ResPostCode);
            pnl_ChangeContactSelf.Controls.Add(txt_ResAddress);
            pnl_ChangeContactSelf.Controls.Add(lblResCountry);
            pnl_ChangeContactSelf.Controls.Add(lblResCounty);
            pnl_ChangeContactSelf.Controls.Add(lblResTownCity);
            pnl_ChangeContactSelf.Controls.Add(lbl_ResAddress);
            pnl_ChangeContactSelf.Controls.Add(lbl_PostCode);
            pnl_ChangeContactSelf.Controls.Add(cmb_ResCountry);
            pnl_ChangeContactSelf.Controls.Add(cmb_ResTown);
            pnl_ChangeContactSelf.Controls.Add(lbl_Phone1);
            pnl_ChangeContactSelf.Controls.Add(lbl_Fax);
            pnl_ChangeContactSelf.Controls.Add(lbl_Mobile);
            pnl_ChangeContactSelf.Controls.Add(lbl_EMail);
            pnl_ChangeContactSelf.Controls.Add(lbl_Web);
            pnl_ChangeContactSelf.Controls.Add(txt_Phone1);
            pnl_ChangeContactSelf.Controls.Add(txt_Fax);
            pnl_ChangeContactSelf.Controls.Add(txt_Mobile);
            pnl_ChangeContactSelf.Controls.Add(txt_EMail);
            pnl_ChangeContactSelf.Controls.Add(txt_Web);
            pnl_ChangeContactSelf.Controls.Add(label10);
            pnl_ChangeContactSelf.Controls.Add(groupBox1);
            pnl_ChangeContactSelf.Controls.Add(cmb_BusinessCounty);
            pnl_ChangeContactSelf.Controls.Add(txt_BusinessPostCode);
            pnl_ChangeContactSelf.Controls.Add(txt_BusinessAddress);
            pnl_ChangeContactSelf.Controls.Add(lbl_BusinessCountry);
            pnl_ChangeContactSelf.Controls.Add(lbl_BusinessCounty);
            pnl_ChangeContactSelf.Controls.Add(lbl_BusinessTown);
            pnl_ChangeContactSelf.Controls.Add(lbl_BusinessAddress);
            pnl_ChangeContactSelf.Controls.Add(label11);
            pnl_ChangeContactSelf.Controls.Add(cmb_BusinessCountry);
            pnl_ChangeContactSelf.Controls.Add(cmb_BusinessTown);
            pnl_ChangeContactSelf.Controls.Add(panelControl2);
            pnl_ChangeContactSelf.Controls.Add(txt_natureoftrade);
            pnl_ChangeContactSelf.Controls.Add(label9);
            pnl_ChangeContactSelf.Controls.Add(label7);
            pnl_ChangeContactSelf.Controls.Add(label6);
            pnl_ChangeContactSelf.Controls.Add(label5);
            pnl_ChangeContactSelf.Controls.Add(label4);
            pnl_ChangeContactSelf.Controls.Add(label2);
            pnl_ChangeContactSelf.Location = new System.Drawing.Point(6, 793);
            pnl_ChangeContactSelf.Name = "pnl_ChangeContactSelf";
            pnl_ChangeContactSelf.Size = new System.Drawing.Size(646, 768);
            pnl_ChangeContactSelf.TabIndex = 3;
            pnl_ChangeContactSelf.Visible = false;
            chk_IsResAddressChanged.Location = new System.Drawing.Point(317, 51);
            chk_IsResAddressChanged.Name = "chk_IsResAddressChanged";
            chk_IsResAddressChanged.Properties.Caption = "";
            chk_IsResAddressChanged.Size = new System.Drawing.Size(21, 19);
            chk_IsResAddressChanged.TabIndex = 381;
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(22, 54);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(154, 13);
            label26.TabIndex = 380;
            label26.Text = "Change of Residential Address";
            chk_IsAddressChanged.Location = new System.Drawing.Point(317, 543);
            chk_IsAddressChanged.Name = "chk_IsAddressChanged";
            chk_IsAddressChanged.Properties.Caption = "";
            chk_IsAddressChanged.Size = new System.Drawing.Size(21, 19);
            chk_IsAddressChanged.TabIndex = 379;
            chk_IsAddressChanged.CheckedChanged += new System.EventHandler(chk_IsAddressChanged_CheckedChanged);
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(22, 546);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(143, 13);
            label25.TabIndex = 378;
            label25.Text = "Change of Business Address";
            lbl_More.AutoSize = true;
            lbl_More.BackColor = System.Drawing.Color.Transparent;
            lbl_More.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_More.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lbl_More.ForeColor = System.Drawing.Color.Blue;
            lbl_More.Location = new System.Drawing.Point(22, 405);
            lbl_More.Name = "lbl_More";
            lbl_More.Size = new System.Drawing.Size(47, 13);
            lbl_More.TabIndex = 376;
            lbl_More.Text = "More....";
            lbl_More.Click += new System.EventHandler(lbl_More_Click);
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label31.Location = new System.Drawing.Point(22, 265);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(139, 13);
            label31.TabIndex = 375;
            label31.Text = "Phone/Fax/E-Mail/Web";
            groupBox2.Location = new System.Drawing.Point(169, 271);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(420, 3);
            groupBox2.TabIndex = 374;
            groupBox2.TabStop = false;
            groupBox2.Text = "1";
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label36.Location = new System.Drawing.Point(22, 30);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(53, 13);
            label36.TabIndex = 373;
            label36.Text = "Address";
            groupBox5.Location = new System.Drawing.Point(75, 37);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(515, 3);
            groupBox5.TabIndex = 372;
            groupBox5.TabStop = false;
            groupBox5.Text = "1";
            cmb_ResCounty.Location = new System.Drawing.Point(319, 196);
            cmb_ResCounty.Name = "cmb_ResCounty";
            cmb_ResCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            cmb_ResCounty.Properties.Appearance.Options.UseFont = true;
            cmb_ResCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_ResCounty.Size = new System.Drawing.Size(248, 19);
            cmb_ResCounty.TabIndex = 3;
            cmb_ResCounty.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_ResPostCode.EditValue = "";
            txt_ResPostCode.Location = new System.Drawing.Point(319, 218);
            txt_ResPostCode.Name = "txt_ResPostCode";
            txt_ResPostCode.Size = new System.Drawing.Size(248, 20);
            txt_ResPostCode.TabIndex = 4;
            txt_ResPostCode.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_ResAddress.EditValue = "";
            txt_ResAddress.Location = new System.Drawing.Point(319, 84);
            txt_ResAddress.Name = "txt_ResAddress";
            txt_ResAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txt_ResAddress.Properties.WordWrap = false;
            txt_ResAddress.Properties.Enter += new System.EventHandler(txt_ResAddress_Properties_Enter);
            txt_ResAddress.Size = new System.Drawing.Size(248, 87);
            txt_ResAddress.TabIndex = 1;
            txt_ResAddress.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            lblResCountry.AutoSize = true;
            lblResCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            lblResCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lblResCountry.ForeColor = System.Drawing.Color.Blue;
            lblResCountry.Location = new System.Drawing.Point(22, 244);
            lblResCountry.Name = "lblResCountry";
            lblResCountry.Size = new System.Drawing.Size(46, 13);
            lblResCountry.TabIndex = 370;
            lblResCountry.TabStop = true;
            lblResCountry.Text = "Country";
            lblResCountry.Click += new System.EventHandler(lblResCountry_Click);
            lblResCounty.AutoSize = true;
            lblResCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            lblResCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lblResCounty.ForeColor = System.Drawing.Color.Blue;
            lblResCounty.Location = new System.Drawing.Point(22, 199);
            lblResCounty.Name = "lblResCounty";
            lblResCounty.Size = new System.Drawing.Size(42, 13);
            lblResCounty.TabIndex = 369;
            lblResCounty.TabStop = true;
            lblResCounty.Text = "County";
            lblResCounty.Click += new System.EventHandler(lblResCounty_Click);
            lblResTownCity.AutoSize = true;
            lblResTownCity.Cursor = System.Windows.Forms.Cursors.Hand;
            lblResTownCity.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lblResTownCity.ForeColor = System.Drawing.Color.Blue;
            lblResTownCity.Location = new System.Drawing.Point(22, 177);
            lblResTownCity.Name = "lblResTownCity";
            lblResTownCity.Size = new System.Drawing.Size(56, 13);
            lblResTownCity.TabIndex = 367;
            lblResTownCity.TabStop = true;
            lblResTownCity.Text = "Town/City";
            lblResTownCity.Click += new System.EventHandler(lblTownCity_Click);
            lbl_ResAddress.AutoSize = true;
            lbl_ResAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_ResAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_ResAddress.ForeColor = System.Drawing.Color.Blue;
            lbl_ResAddress.Location = new System.Drawing.Point(22, 86);
            lbl_ResAddress.Name = "lbl_ResAddress";
            lbl_ResAddress.Size = new System.Drawing.Size(46, 13);
            lbl_ResAddress.TabIndex = 365;
            lbl_ResAddress.TabStop = true;
            lbl_ResAddress.Text = "Address";
            lbl_ResAddress.Click += new System.EventHandler(lbl_ResAddress_Click);
            lbl_PostCode.Location = new System.Drawing.Point(22, 221);
            lbl_PostCode.Name = "lbl_PostCode";
            lbl_PostCode.Size = new System.Drawing.Size(56, 18);
            lbl_PostCode.TabIndex = 371;
            lbl_PostCode.Text = "Post Code";
            cmb_ResCountry.Location = new System.Drawing.Point(319, 241);
            cmb_ResCountry.Name = "cmb_ResCountry";
            cmb_ResCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            cmb_ResCountry.Properties.Appearance.Options.UseFont = true;
            cmb_ResCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_ResCountry.Size = new System.Drawing.Size(248, 19);
            cmb_ResCountry.TabIndex = 5;
            cmb_ResCountry.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            cmb_ResTown.Location = new System.Drawing.Point(319, 174);
            cmb_ResTown.Name = "cmb_ResTown";
            cmb_ResTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            cmb_ResTown.Properties.Appearance.Options.UseFont = true;
            cmb_ResTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_ResTown.Size = new System.Drawing.Size(248, 19);
            cmb_ResTown.TabIndex = 2;
            cmb_ResTown.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            lbl_Phone1.AutoSize = true;
            lbl_Phone1.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_Phone1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Phone1.ForeColor = System.Drawing.Color.Blue;
            lbl_Phone1.Location = new System.Drawing.Point(22, 289);
            lbl_Phone1.Name = "lbl_Phone1";
            lbl_Phone1.Size = new System.Drawing.Size(37, 13);
            lbl_Phone1.TabIndex = 362;
            lbl_Phone1.Text = "Phone";
            lbl_Phone1.Click += new System.EventHandler(lbl_Phone1_Click);
            lbl_Fax.AutoSize = true;
            lbl_Fax.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_Fax.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Fax.ForeColor = System.Drawing.Color.Blue;
            lbl_Fax.Location = new System.Drawing.Point(22, 312);
            lbl_Fax.Name = "lbl_Fax";
            lbl_Fax.Size = new System.Drawing.Size(25, 13);
            lbl_Fax.TabIndex = 363;
            lbl_Fax.Text = "Fax";
            lbl_Fax.Click += new System.EventHandler(lbl_Fax_Click);
            lbl_Mobile.AutoSize = true;
            lbl_Mobile.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_Mobile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            lbl_Mobile.ForeColor = System.Drawing.Color.Blue;
            lbl_Mobile.Location = new System.Drawing.Point(22, 335);
            lbl_Mobile.Name = "lbl_Mobile";
            lbl_Mobile.Size = new System.Drawing.Size(37, 13);
            lbl_Mobile.TabIndex = 364;
            lbl_Mobile.Text = "Mobile";
            lbl_Mobile.Click += new System.EventHandler(lbl_Mobile_Click);
            lbl_EMail.AutoSize = true;
            lbl_EMail.Location = new System.Drawing.Point(22, 358);
            lbl_EMail.Name = "lbl_EMail";
            lbl_EMail.Size = new System.Drawing.Size(35, 13);
            lbl_EMail.TabIndex = 366;
            lbl_EMail.Text = "E-Mail";
            lbl_Web.AutoSize = true;
            lbl_Web.Location = new System.Drawing.Point(22, 380);
            lbl_Web.Name = "lbl_Web";
            lbl_Web.Size = new System.Drawing.Size(29, 13);
            lbl_Web.TabIndex = 368;
            lbl_Web.Text = "Web";
            txt_Phone1.EditValue = "";
            txt_Phone1.Location = new System.Drawing.Point(319, 286);
            txt_Phone1.Name = "txt_Phone1";
            txt_Phone1.Size = new System.Drawing.Size(248, 20);
            txt_Phone1.TabIndex = 6;
            txt_Phone1.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_Phone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Phone1_KeyPress);
            txt_Fax.EditValue = "";
            txt_Fax.Location = new System.Drawing.Point(319, 309);
            txt_Fax.Name = "txt_Fax";
            txt_Fax.Size = new System.Drawing.Size(248, 20);
            txt_Fax.TabIndex = 7;
            txt_Fax.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_Mobile.EditValue = "";
            txt_Mobile.Location = new System.Drawing.Point(319, 332);
            txt_Mobile.Name = "txt_Mobile";
            txt_Mobile.Size = new System.Drawing.Size(248, 20);
            txt_Mobile.TabIndex = 8;
            txt_Mobile.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_Mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Mobile_KeyPress);
            txt_Mobile.Leave += new System.EventHandler(txt_Mobile_Leave);
            txt_EMail.Cursor = System.Windows.Forms.Cursors.Hand;
            txt_EMail.EditValue = "";
            txt_EMail.Location = new System.Drawing.Point(319, 355);
            txt_EMail.Name = "txt_EMail";
            txt_EMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            txt_EMail.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            txt_EMail.Properties.Appearance.Options.UseFont = true;
            txt_EMail.Properties.Appearance.Options.UseForeColor = true;
            txt_EMail.Size = new System.Drawing.Size(248, 20);
            txt_EMail.TabIndex = 9;
            txt_EMail.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_EMail.Leave += new System.EventHandler(txt_EMail_Leave);
            txt_Web.Cursor = System.Windows.Forms.Cursors.Hand;
            txt_Web.EditValue = "";
            txt_Web.Location = new System.Drawing.Point(319, 378);
            txt_Web.Name = "txt_Web";
            txt_Web.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            txt_Web.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            txt_Web.Properties.Appearance.Options.UseFont = true;
            txt_Web.Properties.Appearance.Options.UseForeColor = true;
            txt_Web.Size = new System.Drawing.Size(248, 20);
            txt_Web.TabIndex = 10;
            txt_Web.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(22, 567);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(53, 13);
            label10.TabIndex = 161;
            label10.Text = "Address";
            groupBox1.Location = new System.Drawing.Point(80, 574);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(487, 3);
            groupBox1.TabIndex = 160;
            groupBox1.TabStop = false;
            groupBox1.Text = "1";
            cmb_BusinessCounty.Location = new System.Drawing.Point(320, 700);
            cmb_BusinessCounty.Name = "cmb_BusinessCounty";
            cmb_BusinessCounty.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            cmb_BusinessCounty.Properties.Appearance.Options.UseFont = true;
            cmb_BusinessCounty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_BusinessCounty.Size = new System.Drawing.Size(248, 19);
            cmb_BusinessCounty.TabIndex = 14;
            cmb_BusinessCounty.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_BusinessPostCode.EditValue = "";
            txt_BusinessPostCode.Location = new System.Drawing.Point(320, 722);
            txt_BusinessPostCode.Name = "txt_BusinessPostCode";
            txt_BusinessPostCode.Size = new System.Drawing.Size(248, 20);
            txt_BusinessPostCode.TabIndex = 15;
            txt_BusinessPostCode.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_BusinessAddress.EditValue = "";
            txt_BusinessAddress.Location = new System.Drawing.Point(320, 588);
            txt_BusinessAddress.Name = "txt_BusinessAddress";
            txt_BusinessAddress.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txt_BusinessAddress.Properties.WordWrap = false;
            txt_BusinessAddress.Properties.Enter += new System.EventHandler(txt_BusinessAddress_Properties_Enter);
            txt_BusinessAddress.Size = new System.Drawing.Size(248, 87);
            txt_BusinessAddress.TabIndex = 12;
            txt_BusinessAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_BusinessAddress_KeyUp);
            txt_BusinessAddress.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            lbl_BusinessCountry.AutoSize = true;
            lbl_BusinessCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_BusinessCountry.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_BusinessCountry.ForeColor = System.Drawing.Color.Blue;
            lbl_BusinessCountry.Location = new System.Drawing.Point(22, 746);
            lbl_BusinessCountry.Name = "lbl_BusinessCountry";
            lbl_BusinessCountry.Size = new System.Drawing.Size(46, 13);
            lbl_BusinessCountry.TabIndex = 158;
            lbl_BusinessCountry.TabStop = true;
            lbl_BusinessCountry.Text = "Country";
            lbl_BusinessCountry.Click += new System.EventHandler(lbl_BusinessCountry_Click);
            lbl_BusinessCounty.AutoSize = true;
            lbl_BusinessCounty.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_BusinessCounty.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_BusinessCounty.ForeColor = System.Drawing.Color.Blue;
            lbl_BusinessCounty.Location = new System.Drawing.Point(22, 701);
            lbl_BusinessCounty.Name = "lbl_BusinessCounty";
            lbl_BusinessCounty.Size = new System.Drawing.Size(42, 13);
            lbl_BusinessCounty.TabIndex = 157;
            lbl_BusinessCounty.TabStop = true;
            lbl_BusinessCounty.Text = "County";
            lbl_BusinessCounty.Click += new System.EventHandler(lbl_BusinessCounty_Click);
            lbl_BusinessTown.AutoSize = true;
            lbl_BusinessTown.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_BusinessTown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_BusinessTown.ForeColor = System.Drawing.Color.Blue;
            lbl_BusinessTown.Location = new System.Drawing.Point(22, 679);
            lbl_BusinessTown.Name = "lbl_BusinessTown";
            lbl_BusinessTown.Size = new System.Drawing.Size(56, 13);
            lbl_BusinessTown.TabIndex = 156;
            lbl_BusinessTown.TabStop = true;
            lbl_BusinessTown.Text = "Town/City";
            lbl_BusinessTown.Click += new System.EventHandler(lbl_BusinessTown_Click);
            lbl_BusinessAddress.AutoSize = true;
            lbl_BusinessAddress.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_BusinessAddress.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_BusinessAddress.ForeColor = System.Drawing.Color.Blue;
            lbl_BusinessAddress.Location = new System.Drawing.Point(22, 588);
            lbl_BusinessAddress.Name = "lbl_BusinessAddress";
            lbl_BusinessAddress.Size = new System.Drawing.Size(46, 13);
            lbl_BusinessAddress.TabIndex = 155;
            lbl_BusinessAddress.TabStop = true;
            lbl_BusinessAddress.Text = "Address";
            lbl_BusinessAddress.Click += new System.EventHandler(lbl_BusinessAddress_Click);
            label11.Location = new System.Drawing.Point(22, 723);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(56, 18);
            label11.TabIndex = 159;
            label11.Text = "Post Code";
            cmb_BusinessCountry.Location = new System.Drawing.Point(320, 745);
            cmb_BusinessCountry.Name = "cmb_BusinessCountry";
            cmb_BusinessCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            cmb_BusinessCountry.Properties.Appearance.Options.UseFont = true;
            cmb_BusinessCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_BusinessCountry.Size = new System.Drawing.Size(248, 19);
            cmb_BusinessCountry.TabIndex = 16;
            cmb_BusinessCountry.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            cmb_BusinessTown.Location = new System.Drawing.Point(320, 678);
            cmb_BusinessTown.Name = "cmb_BusinessTown";
            cmb_BusinessTown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            cmb_BusinessTown.Properties.Appearance.Options.UseFont = true;
            cmb_BusinessTown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_BusinessTown.Size = new System.Drawing.Size(248, 19);
            cmb_BusinessTown.TabIndex = 13;
            cmb_BusinessTown.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(label19);
            panelControl2.Location = new System.Drawing.Point(3, 3);
            panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(638, 24);
            panelControl2.TabIndex = 80;
            label19.AutoSize = true;
            label19.BackColor = System.Drawing.Color.Transparent;
            label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.ForeColor = System.Drawing.Color.White;
            label19.Location = new System.Drawing.Point(3, 3);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(225, 16);
            label19.TabIndex = 39;
            label19.Text = "Change of Contact Details   -   Self";
            txt_natureoftrade.Location = new System.Drawing.Point(320, 506);
            txt_natureoftrade.Name = "txt_natureoftrade";
            txt_natureoftrade.Size = new System.Drawing.Size(248, 20);
            txt_natureoftrade.TabIndex = 11;
            txt_natureoftrade.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(22, 526);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(212, 13);
            label9.TabIndex = 64;
            label9.Text = "Change of Primary Business Address";
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(22, 507);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(267, 13);
            label7.TabIndex = 62;
            label7.Text = "Change of Name of Primary Trade,Business or Activity";
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(22, 482);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(255, 13);
            label6.TabIndex = 61;
            label6.Text = "(c) main residence please provide information below";
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(22, 466);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(146, 13);
            label5.TabIndex = 60;
            label5.Text = "(b) primary business trade or";
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(22, 450);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(137, 13);
            label4.TabIndex = 59;
            label4.Text = "(a) nature of primary trade";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(22, 429);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(409, 13);
            label2.TabIndex = 57;
            label2.Text = "If there are any changes (not already notified to Revenue) to any of the following :";
            pnl_Body.BackColor = System.Drawing.Color.White;
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_ChangePersonalCircumstances);
            pnl_Body.Controls.Add(pnl_ExpressionOfDoubtSpouse);
            pnl_Body.Controls.Add(pnl_AdditionalNoteSpouse);
            pnl_Body.Controls.Add(pnl_NonResidentSpouse);
            pnl_Body.Controls.Add(pnl_RemittancesSpouse);
            pnl_Body.Controls.Add(pnl_IndicateFor2007Spouse);
            pnl_Body.Controls.Add(pnl_PersonalDetailsSpouse);
            pnl_Body.Controls.Add(pnl_ChangeContactSelf);
            pnl_Body.Controls.Add(pnl_PersonalDetailsSelf);
            pnl_Body.Location = new System.Drawing.Point(0, 0);
            pnl_Body.Name = "pnl_Body";
            pnl_Body.Size = new System.Drawing.Size(683, 3238);
            pnl_Body.TabIndex = 0;
            pnl_Link.Controls.Add(pic77);
            pnl_Link.Controls.Add(pic10);
            pnl_Link.Controls.Add(pic9);
            pnl_Link.Controls.Add(pic7);
            pnl_Link.Controls.Add(pic6);
            pnl_Link.Controls.Add(pic5);
            pnl_Link.Controls.Add(pic4);
            pnl_Link.Controls.Add(pic3);
            pnl_Link.Controls.Add(pic2);
            pnl_Link.Controls.Add(pic1);
            pnl_Link.Controls.Add(linkLabel10);
            pnl_Link.Controls.Add(linkLabel9);
            pnl_Link.Controls.Add(linkLabel7);
            pnl_Link.Controls.Add(linkLabel6);
            pnl_Link.Controls.Add(linkLabel3);
            pnl_Link.Controls.Add(linkLabel5);
            pnl_Link.Controls.Add(linkLabel4);
            pnl_Link.Controls.Add(linkLabel2);
            pnl_Link.Controls.Add(linkLabel1);
            pnl_Link.Controls.Add(label59);
            pnl_Link.Controls.Add(label33);
            pnl_Link.Location = new System.Drawing.Point(9, 5);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new System.Drawing.Size(669, 164);
            pnl_Link.TabIndex = 148;
            pnl_Link.Tag = "9";
            pic77.Location = new System.Drawing.Point(631, 93);
            pic77.Name = "pic77";
            pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic77.Size = new System.Drawing.Size(16, 16);
            pic77.TabIndex = 4;
            pic77.Visible = false;
            pic10.Location = new System.Drawing.Point(606, 137);
            pic10.Name = "pic10";
            pic10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic10.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic10.Size = new System.Drawing.Size(16, 16);
            pic10.TabIndex = 4;
            pic10.Visible = false;
            pic9.Location = new System.Drawing.Point(606, 115);
            pic9.Name = "pic9";
            pic9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic9.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic9.Size = new System.Drawing.Size(16, 16);
            pic9.TabIndex = 4;
            pic9.Visible = false;
            pic7.Location = new System.Drawing.Point(606, 93);
            pic7.Name = "pic7";
            pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic7.Size = new System.Drawing.Size(16, 16);
            pic7.TabIndex = 4;
            pic7.Visible = false;
            pic6.Location = new System.Drawing.Point(606, 70);
            pic6.Name = "pic6";
            pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic6.Size = new System.Drawing.Size(16, 16);
            pic6.TabIndex = 4;
            pic6.Visible = false;
            pic5.Location = new System.Drawing.Point(606, 49);
            pic5.Name = "pic5";
            pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic5.Size = new System.Drawing.Size(16, 16);
            pic5.TabIndex = 4;
            pic5.Visible = false;
            pic4.Location = new System.Drawing.Point(606, 28);
            pic4.Name = "pic4";
            pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic4.Size = new System.Drawing.Size(16, 16);
            pic4.TabIndex = 4;
            pic4.Visible = false;
            pic3.Location = new System.Drawing.Point(207, 70);
            pic3.Name = "pic3";
            pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic3.Size = new System.Drawing.Size(16, 16);
            pic3.TabIndex = 4;
            pic3.Visible = false;
            pic2.Location = new System.Drawing.Point(207, 49);
            pic2.Name = "pic2";
            pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic2.Size = new System.Drawing.Size(16, 16);
            pic2.TabIndex = 4;
            pic2.Visible = false;
            pic1.Location = new System.Drawing.Point(207, 28);
            pic1.Name = "pic1";
            pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic1.Size = new System.Drawing.Size(16, 16);
            pic1.TabIndex = 4;
            pic1.Visible = false;
            linkLabel10.AutoSize = true;
            linkLabel10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel10.LinkColor = System.Drawing.Color.Blue;
            linkLabel10.Location = new System.Drawing.Point(368, 137);
            linkLabel10.Name = "linkLabel10";
            linkLabel10.Size = new System.Drawing.Size(121, 16);
            linkLabel10.TabIndex = 3;
            linkLabel10.TabStop = true;
            linkLabel10.Tag = "5";
            linkLabel10.Text = "Expression of Doubt";
            linkLabel10.Click += new System.EventHandler(linkLabel9_Click);
            linkLabel9.AutoSize = true;
            linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel9.LinkColor = System.Drawing.Color.Blue;
            linkLabel9.Location = new System.Drawing.Point(368, 115);
            linkLabel9.Name = "linkLabel9";
            linkLabel9.Size = new System.Drawing.Size(100, 16);
            linkLabel9.TabIndex = 3;
            linkLabel9.TabStop = true;
            linkLabel9.Tag = "5";
            linkLabel9.Text = "Additional Notes";
            linkLabel9.Click += new System.EventHandler(linkLabel9_Click);
            linkLabel7.AutoSize = true;
            linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel7.LinkColor = System.Drawing.Color.Blue;
            linkLabel7.Location = new System.Drawing.Point(368, 93);
            linkLabel7.Name = "linkLabel7";
            linkLabel7.Size = new System.Drawing.Size(84, 16);
            linkLabel7.TabIndex = 3;
            linkLabel7.TabStop = true;
            linkLabel7.Tag = "3";
            linkLabel7.Text = "Non-Resident";
            linkLabel7.Click += new System.EventHandler(linkLabel4_Click);
            linkLabel6.AutoSize = true;
            linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel6.LinkColor = System.Drawing.Color.Blue;
            linkLabel6.Location = new System.Drawing.Point(368, 70);
            linkLabel6.Name = "linkLabel6";
            linkLabel6.Size = new System.Drawing.Size(78, 16);
            linkLabel6.TabIndex = 3;
            linkLabel6.TabStop = true;
            linkLabel6.Tag = "3";
            linkLabel6.Text = "Remittances";
            linkLabel6.Click += new System.EventHandler(linkLabel4_Click);
            linkLabel3.AutoSize = true;
            linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel3.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.Location = new System.Drawing.Point(7, 70);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(44, 16);
            linkLabel3.TabIndex = 3;
            linkLabel3.TabStop = true;
            linkLabel3.Tag = "3";
            linkLabel3.Text = "Status";
            linkLabel3.Visible = false;
            linkLabel3.Click += new System.EventHandler(linkLabel3_Click);
            linkLabel5.AutoSize = true;
            linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel5.LinkColor = System.Drawing.Color.Blue;
            linkLabel5.Location = new System.Drawing.Point(368, 49);
            linkLabel5.Name = "linkLabel5";
            linkLabel5.Size = new System.Drawing.Size(200, 16);
            linkLabel5.TabIndex = 3;
            linkLabel5.TabStop = true;
            linkLabel5.Tag = "4";
            linkLabel5.Text = "To indicate for 2010 if you were :";
            linkLabel5.Click += new System.EventHandler(linkLabel5_Click);
            linkLabel4.AutoSize = true;
            linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel4.LinkColor = System.Drawing.Color.Blue;
            linkLabel4.Location = new System.Drawing.Point(368, 28);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new System.Drawing.Size(99, 16);
            linkLabel4.TabIndex = 3;
            linkLabel4.TabStop = true;
            linkLabel4.Tag = "3";
            linkLabel4.Text = "Personal Details";
            linkLabel4.Click += new System.EventHandler(linkLabel4_Click);
            linkLabel2.AutoSize = true;
            linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel2.LinkColor = System.Drawing.Color.Blue;
            linkLabel2.Location = new System.Drawing.Point(7, 49);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(155, 16);
            linkLabel2.TabIndex = 3;
            linkLabel2.TabStop = true;
            linkLabel2.Tag = "2";
            linkLabel2.Text = "Change of Contact Details";
            linkLabel2.Click += new System.EventHandler(linkLabel2_Click);
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            linkLabel1.LinkColor = System.Drawing.Color.Blue;
            linkLabel1.Location = new System.Drawing.Point(7, 28);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(160, 16);
            linkLabel1.TabIndex = 3;
            linkLabel1.TabStop = true;
            linkLabel1.Tag = "1";
            linkLabel1.Text = "Personal Details  &&  Status";
            linkLabel1.Click += new System.EventHandler(linkLabel1_Click);
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label59.Location = new System.Drawing.Point(368, 5);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(76, 16);
            label59.TabIndex = 2;
            label59.Text = "S P O U S E";
            label33.AutoSize = true;
            label33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label33.Location = new System.Drawing.Point(7, 5);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(48, 16);
            label33.TabIndex = 2;
            label33.Text = "S E L F";
            pnl_ChangePersonalCircumstances.Controls.Add(chk_wereassessspouse);
            pnl_ChangePersonalCircumstances.Controls.Add(cmb_Previousassessment);
            pnl_ChangePersonalCircumstances.Controls.Add(label23);
            pnl_ChangePersonalCircumstances.Controls.Add(label22);
            pnl_ChangePersonalCircumstances.Controls.Add(panelControl3);
            pnl_ChangePersonalCircumstances.Controls.Add(label24);
            pnl_ChangePersonalCircumstances.Location = new System.Drawing.Point(6, 3035);
            pnl_ChangePersonalCircumstances.Name = "pnl_ChangePersonalCircumstances";
            pnl_ChangePersonalCircumstances.Size = new System.Drawing.Size(644, 123);
            pnl_ChangePersonalCircumstances.TabIndex = 10;
            pnl_ChangePersonalCircumstances.Visible = false;
            chk_wereassessspouse.Location = new System.Drawing.Point(395, 88);
            chk_wereassessspouse.Name = "chk_wereassessspouse";
            chk_wereassessspouse.Properties.Caption = "";
            chk_wereassessspouse.Size = new System.Drawing.Size(21, 19);
            chk_wereassessspouse.TabIndex = 366;
            chk_wereassessspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            cmb_Previousassessment.Location = new System.Drawing.Point(398, 57);
            cmb_Previousassessment.Name = "cmb_Previousassessment";
            cmb_Previousassessment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmb_Previousassessment.Properties.Items.AddRange(new object[] { "                          ", "Joint Assessment", "Separate Assessment", "Separate Treatment" });
            cmb_Previousassessment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cmb_Previousassessment.Size = new System.Drawing.Size(162, 20);
            cmb_Previousassessment.TabIndex = 364;
            cmb_Previousassessment.SelectedIndexChanged += new System.EventHandler(cmb_Previousassessment_SelectedIndexChanged);
            label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(23, 88);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(296, 29);
            label23.TabIndex = 365;
            label23.Text = "Tick the box if you were Joint Assessed and you were the Assessable Spouse";
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(23, 64);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(246, 13);
            label22.TabIndex = 365;
            label22.Text = "Please indicate your previous basis of assessment";
            panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl3.Appearance.Options.UseBackColor = true;
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(label21);
            panelControl3.Location = new System.Drawing.Point(5, 3);
            panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(646, 24);
            panelControl3.TabIndex = 144;
            label21.BackColor = System.Drawing.Color.Transparent;
            label21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label21.ForeColor = System.Drawing.Color.White;
            label21.Location = new System.Drawing.Point(5, 3);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(233, 20);
            label21.TabIndex = 126;
            label21.Text = "Change of Personal Circumstances";
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(22, 36);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(302, 13);
            label24.TabIndex = 136;
            label24.Text = "You have indicated that you were previously married in 2010.";
            pnl_ExpressionOfDoubtSpouse.Controls.Add(panelControl7);
            pnl_ExpressionOfDoubtSpouse.Controls.Add(medit_details);
            pnl_ExpressionOfDoubtSpouse.Controls.Add(label48);
            pnl_ExpressionOfDoubtSpouse.Controls.Add(chk_expressdoubt);
            pnl_ExpressionOfDoubtSpouse.Controls.Add(label47);
            pnl_ExpressionOfDoubtSpouse.Controls.Add(label46);
            pnl_ExpressionOfDoubtSpouse.Location = new System.Drawing.Point(6, 2829);
            pnl_ExpressionOfDoubtSpouse.Name = "pnl_ExpressionOfDoubtSpouse";
            pnl_ExpressionOfDoubtSpouse.Size = new System.Drawing.Size(644, 203);
            pnl_ExpressionOfDoubtSpouse.TabIndex = 10;
            pnl_ExpressionOfDoubtSpouse.Visible = false;
            panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl7.Appearance.Options.UseBackColor = true;
            panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl7.Controls.Add(label45);
            panelControl7.Location = new System.Drawing.Point(5, 3);
            panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new System.Drawing.Size(646, 24);
            panelControl7.TabIndex = 144;
            label45.BackColor = System.Drawing.Color.Transparent;
            label45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label45.ForeColor = System.Drawing.Color.White;
            label45.Location = new System.Drawing.Point(5, 3);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(233, 20);
            label45.TabIndex = 126;
            label45.Text = "Expression of Doubt";
            medit_details.Location = new System.Drawing.Point(26, 94);
            medit_details.Name = "medit_details";
            medit_details.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            medit_details.Properties.Appearance.Options.UseForeColor = true;
            medit_details.Properties.Enter += new System.EventHandler(medit_details_Properties_Enter);
            medit_details.Size = new System.Drawing.Size(535, 105);
            medit_details.TabIndex = 2;
            medit_details.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(22, 72);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(309, 13);
            label48.TabIndex = 139;
            label48.Text = "Enter brief details of any other items which require explanation";
            chk_expressdoubt.Location = new System.Drawing.Point(472, 46);
            chk_expressdoubt.Name = "chk_expressdoubt";
            chk_expressdoubt.Properties.Caption = "";
            chk_expressdoubt.Size = new System.Drawing.Size(21, 19);
            chk_expressdoubt.TabIndex = 111;
            chk_expressdoubt.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(22, 51);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(420, 13);
            label47.TabIndex = 137;
            label47.Text = "tick this box and enter details in the text box below clearly outlining the point at issue.";
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(22, 36);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(388, 13);
            label46.TabIndex = 136;
            label46.Text = "If you have a genuine doubt about the tax treatment of any item in the return,";
            pnl_AdditionalNoteSpouse.Controls.Add(chk_manintervention);
            pnl_AdditionalNoteSpouse.Controls.Add(label17);
            pnl_AdditionalNoteSpouse.Controls.Add(panelControl6);
            pnl_AdditionalNoteSpouse.Controls.Add(medit_additionalnotes);
            pnl_AdditionalNoteSpouse.Controls.Add(label44);
            pnl_AdditionalNoteSpouse.Location = new System.Drawing.Point(6, 2628);
            pnl_AdditionalNoteSpouse.Name = "pnl_AdditionalNoteSpouse";
            pnl_AdditionalNoteSpouse.Size = new System.Drawing.Size(644, 201);
            pnl_AdditionalNoteSpouse.TabIndex = 9;
            pnl_AdditionalNoteSpouse.Visible = false;
            chk_manintervention.Location = new System.Drawing.Point(474, 166);
            chk_manintervention.Name = "chk_manintervention";
            chk_manintervention.Properties.Caption = "";
            chk_manintervention.Size = new System.Drawing.Size(21, 19);
            chk_manintervention.TabIndex = 139;
            chk_manintervention.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label17.Location = new System.Drawing.Point(22, 163);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(433, 29);
            label17.TabIndex = 140;
            label17.Text = "If the return as submitted requires manual intervention to ensure a correct assessment, tick the box and enter details of the intervention required above.";
            panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl6.Appearance.Options.UseBackColor = true;
            panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl6.Controls.Add(label43);
            panelControl6.Location = new System.Drawing.Point(5, 2);
            panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(638, 24);
            panelControl6.TabIndex = 138;
            label43.AutoSize = true;
            label43.BackColor = System.Drawing.Color.Transparent;
            label43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label43.ForeColor = System.Drawing.Color.White;
            label43.Location = new System.Drawing.Point(5, 3);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(112, 16);
            label43.TabIndex = 123;
            label43.Text = "Additional Notes";
            medit_additionalnotes.Location = new System.Drawing.Point(26, 49);
            medit_additionalnotes.Name = "medit_additionalnotes";
            medit_additionalnotes.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            medit_additionalnotes.Properties.Appearance.Options.UseForeColor = true;
            medit_additionalnotes.Properties.Enter += new System.EventHandler(medit_additionalnotes_Properties_Enter);
            medit_additionalnotes.Size = new System.Drawing.Size(535, 105);
            medit_additionalnotes.TabIndex = 1;
            medit_additionalnotes.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(22, 31);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(85, 13);
            label44.TabIndex = 136;
            label44.Text = "Additional Notes";
            pnl_NonResidentSpouse.Controls.Add(chk_claimmarriedtaxcredit);
            pnl_NonResidentSpouse.Controls.Add(label42);
            pnl_NonResidentSpouse.Controls.Add(label41);
            pnl_NonResidentSpouse.Controls.Add(panel2);
            pnl_NonResidentSpouse.Controls.Add(panel1);
            pnl_NonResidentSpouse.Controls.Add(panelControl4);
            pnl_NonResidentSpouse.Controls.Add(label13);
            pnl_NonResidentSpouse.Controls.Add(label37);
            pnl_NonResidentSpouse.Controls.Add(label50);
            pnl_NonResidentSpouse.Controls.Add(label52);
            pnl_NonResidentSpouse.Controls.Add(chk_eucitizenspouse);
            pnl_NonResidentSpouse.Controls.Add(chk_eucitizen);
            pnl_NonResidentSpouse.Controls.Add(chk_nonresidentspouse);
            pnl_NonResidentSpouse.Controls.Add(chk_nonresident);
            pnl_NonResidentSpouse.Controls.Add(label54);
            pnl_NonResidentSpouse.Controls.Add(label56);
            pnl_NonResidentSpouse.Controls.Add(label57);
            pnl_NonResidentSpouse.Controls.Add(label58);
            pnl_NonResidentSpouse.Location = new System.Drawing.Point(6, 2326);
            pnl_NonResidentSpouse.Name = "pnl_NonResidentSpouse";
            pnl_NonResidentSpouse.Size = new System.Drawing.Size(645, 281);
            pnl_NonResidentSpouse.TabIndex = 3;
            pnl_NonResidentSpouse.Visible = false;
            chk_claimmarriedtaxcredit.Location = new System.Drawing.Point(474, 248);
            chk_claimmarriedtaxcredit.Name = "chk_claimmarriedtaxcredit";
            chk_claimmarriedtaxcredit.Properties.Caption = "";
            chk_claimmarriedtaxcredit.Size = new System.Drawing.Size(21, 19);
            chk_claimmarriedtaxcredit.TabIndex = 156;
            chk_claimmarriedtaxcredit.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(22, 258);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(424, 13);
            label42.TabIndex = 158;
            label42.Text = "to income tax in Ireland and you wish to claim the married persons tax credit, tick box. ";
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(22, 245);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(417, 13);
            label41.TabIndex = 157;
            label41.Text = "If you are married and all of your own income and your spouse's income is chargeable";
            panel2.Controls.Add(txt_incomeworld_cy);
            panel2.Controls.Add(label16);
            panel2.Controls.Add(label15);
            panel2.Controls.Add(txt_incomeireland_cy);
            panel2.Controls.Add(label62);
            panel2.Location = new System.Drawing.Point(440, 132);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(139, 67);
            panel2.TabIndex = 155;
            txt_incomeworld_cy.Location = new System.Drawing.Point(24, 44);
            txt_incomeworld_cy.Name = "txt_incomeworld_cy";
            txt_incomeworld_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_incomeworld_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_incomeworld_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0)";
            txt_incomeworld_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeworld_cy.Properties.EditFormat.FormatString = "(0:#,###,##,#0}";
            txt_incomeworld_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeworld_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_incomeworld_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_incomeworld_cy.Properties.Mask.PlaceHolder = ' ';
            txt_incomeworld_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_incomeworld_cy.Size = new System.Drawing.Size(112, 20);
            txt_incomeworld_cy.TabIndex = 6;
            txt_incomeworld_cy.Leave += new System.EventHandler(txt_incomeworld_cy_Leave);
            txt_incomeworld_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_incomeireland_cy_KeyPress);
            txt_incomeworld_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_incomeireland_cy_Spin);
            txt_incomeworld_cy.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label16.AutoSize = true;
            label16.ForeColor = System.Drawing.Color.DarkGreen;
            label16.Location = new System.Drawing.Point(9, 47);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(16, 13);
            label16.TabIndex = 151;
            label16.Text = "€ ";
            label15.AutoSize = true;
            label15.ForeColor = System.Drawing.Color.DarkGreen;
            label15.Location = new System.Drawing.Point(8, 22);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(16, 13);
            label15.TabIndex = 148;
            label15.Text = "€ ";
            txt_incomeireland_cy.Location = new System.Drawing.Point(24, 19);
            txt_incomeireland_cy.Name = "txt_incomeireland_cy";
            txt_incomeireland_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_incomeireland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_incomeireland_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0)";
            txt_incomeireland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeireland_cy.Properties.EditFormat.FormatString = "(0:#,###,###,##0}";
            txt_incomeireland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeireland_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_incomeireland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_incomeireland_cy.Properties.Mask.PlaceHolder = ' ';
            txt_incomeireland_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_incomeireland_cy.Size = new System.Drawing.Size(112, 20);
            txt_incomeireland_cy.TabIndex = 5;
            txt_incomeireland_cy.Leave += new System.EventHandler(txt_incomeireland_cy_Leave);
            txt_incomeireland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_incomeireland_cy_KeyPress);
            txt_incomeireland_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_incomeireland_cy_Spin);
            txt_incomeireland_cy.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label62.AutoSize = true;
            label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label62.Location = new System.Drawing.Point(21, 1);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(79, 13);
            label62.TabIndex = 136;
            label62.Text = "Current Year";
            panel1.Controls.Add(txt_incomeworld_ly);
            panel1.Controls.Add(label60);
            panel1.Controls.Add(txt_incomeireland_ly);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label61);
            panel1.Location = new System.Drawing.Point(298, 133);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(137, 67);
            panel1.TabIndex = 154;
            txt_incomeworld_ly.Location = new System.Drawing.Point(20, 43);
            txt_incomeworld_ly.Name = "txt_incomeworld_ly";
            txt_incomeworld_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_incomeworld_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_incomeworld_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_incomeworld_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_incomeworld_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0)";
            txt_incomeworld_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeworld_ly.Properties.EditFormat.FormatString = "(0:#,###,##,#0}";
            txt_incomeworld_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeworld_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_incomeworld_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_incomeworld_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_incomeworld_ly.Properties.ReadOnly = true;
            txt_incomeworld_ly.Size = new System.Drawing.Size(112, 20);
            txt_incomeworld_ly.TabIndex = 152;
            txt_incomeworld_ly.TabStop = false;
            label60.AutoSize = true;
            label60.ForeColor = System.Drawing.Color.DarkGreen;
            label60.Location = new System.Drawing.Point(5, 46);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(16, 13);
            label60.TabIndex = 151;
            label60.Text = "€ ";
            txt_incomeireland_ly.Location = new System.Drawing.Point(20, 18);
            txt_incomeireland_ly.Name = "txt_incomeireland_ly";
            txt_incomeireland_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_incomeireland_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_incomeireland_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_incomeireland_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_incomeireland_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0)";
            txt_incomeireland_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeireland_ly.Properties.EditFormat.FormatString = "(0:#,###,##,#0}";
            txt_incomeireland_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incomeireland_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_incomeireland_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_incomeireland_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_incomeireland_ly.Properties.ReadOnly = true;
            txt_incomeireland_ly.Size = new System.Drawing.Size(112, 20);
            txt_incomeireland_ly.TabIndex = 149;
            txt_incomeireland_ly.TabStop = false;
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.DarkGreen;
            label3.Location = new System.Drawing.Point(5, 21);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(16, 13);
            label3.TabIndex = 148;
            label3.Text = "€ ";
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label61.Location = new System.Drawing.Point(17, 0);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(60, 13);
            label61.TabIndex = 136;
            label61.Text = "Last Year";
            panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl4.Appearance.Options.UseBackColor = true;
            panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl4.Controls.Add(label32);
            panelControl4.Location = new System.Drawing.Point(6, 1);
            panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(650, 24);
            panelControl4.TabIndex = 153;
            label32.AutoSize = true;
            label32.BackColor = System.Drawing.Color.Transparent;
            label32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label32.ForeColor = System.Drawing.Color.White;
            label32.Location = new System.Drawing.Point(4, 3);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(92, 16);
            label32.TabIndex = 97;
            label32.Text = "Non-Resident";
            label13.Location = new System.Drawing.Point(22, 210);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(595, 29);
            label13.TabIndex = 150;
            label13.Text = "In the case of married persons where either or both spouses are non-resident, they are both taxed as single individuals unless the income of both spouses is fully chargeable to Irish tax.";
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(22, 178);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(269, 13);
            label37.TabIndex = 150;
            label37.Text = "World Income(includes income chargeable in the state)";
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(22, 158);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(157, 13);
            label50.TabIndex = 147;
            label50.Text = "Income chargeable in the State";
            label52.Location = new System.Drawing.Point(22, 101);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(518, 26);
            label52.TabIndex = 145;
            label52.Text = "A non-resident is not due any tax credits or reliefs except as provided for in S. 1032(2). If you wish to claim a portion of the allowances/reliefs under S.1032(2) state the amount of your:";
            chk_eucitizenspouse.Location = new System.Drawing.Point(385, 69);
            chk_eucitizenspouse.Name = "chk_eucitizenspouse";
            chk_eucitizenspouse.Properties.Caption = "";
            chk_eucitizenspouse.Size = new System.Drawing.Size(21, 19);
            chk_eucitizenspouse.TabIndex = 4;
            chk_eucitizenspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_eucitizen.Location = new System.Drawing.Point(319, 69);
            chk_eucitizen.Name = "chk_eucitizen";
            chk_eucitizen.Properties.Caption = "";
            chk_eucitizen.Size = new System.Drawing.Size(21, 19);
            chk_eucitizen.TabIndex = 3;
            chk_eucitizen.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_nonresidentspouse.Location = new System.Drawing.Point(385, 51);
            chk_nonresidentspouse.Name = "chk_nonresidentspouse";
            chk_nonresidentspouse.Properties.Caption = "";
            chk_nonresidentspouse.Size = new System.Drawing.Size(21, 19);
            chk_nonresidentspouse.TabIndex = 2;
            chk_nonresidentspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_nonresident.Location = new System.Drawing.Point(319, 51);
            chk_nonresident.Name = "chk_nonresident";
            chk_nonresident.Properties.Caption = "";
            chk_nonresident.Size = new System.Drawing.Size(21, 19);
            chk_nonresident.TabIndex = 1;
            chk_nonresident.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label54.Location = new System.Drawing.Point(22, 70);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(251, 29);
            label54.TabIndex = 139;
            label54.Text = "If you are resident in another Member State of the European Communities, tick the box";
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(22, 51);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(160, 13);
            label56.TabIndex = 138;
            label56.Text = "If you are non-resident,tick box";
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label57.Location = new System.Drawing.Point(379, 32);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(48, 13);
            label57.TabIndex = 137;
            label57.Text = "Spouse";
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label58.Location = new System.Drawing.Point(318, 32);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(28, 13);
            label58.TabIndex = 136;
            label58.Text = "Self";
            pnl_RemittancesSpouse.Controls.Add(label65);
            pnl_RemittancesSpouse.Controls.Add(label66);
            pnl_RemittancesSpouse.Controls.Add(panelControl1);
            pnl_RemittancesSpouse.Controls.Add(label88);
            pnl_RemittancesSpouse.Controls.Add(chk_domicilespouse);
            pnl_RemittancesSpouse.Controls.Add(chk_domicileself);
            pnl_RemittancesSpouse.Controls.Add(label89);
            pnl_RemittancesSpouse.Controls.Add(label90);
            pnl_RemittancesSpouse.Location = new System.Drawing.Point(6, 2200);
            pnl_RemittancesSpouse.Name = "pnl_RemittancesSpouse";
            pnl_RemittancesSpouse.Size = new System.Drawing.Size(645, 137);
            pnl_RemittancesSpouse.TabIndex = 2;
            pnl_RemittancesSpouse.Visible = false;
            label65.AutoSize = true;
            label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label65.Location = new System.Drawing.Point(383, 30);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(48, 13);
            label65.TabIndex = 148;
            label65.Text = "Spouse";
            label66.AutoSize = true;
            label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label66.Location = new System.Drawing.Point(318, 30);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(28, 13);
            label66.TabIndex = 147;
            label66.Text = "Self";
            panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(label1);
            panelControl1.Location = new System.Drawing.Point(6, 0);
            panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(650, 24);
            panelControl1.TabIndex = 146;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(4, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(318, 16);
            label1.TabIndex = 84;
            label1.Text = "Remittances";
            label88.Location = new System.Drawing.Point(22, 85);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(504, 45);
            label88.TabIndex = 144;
            chk_domicilespouse.Location = new System.Drawing.Point(385, 50);
            chk_domicilespouse.Name = "chk_domicilespouse";
            chk_domicilespouse.Properties.Caption = "";
            chk_domicilespouse.Size = new System.Drawing.Size(21, 19);
            chk_domicilespouse.TabIndex = 4;
            chk_domicilespouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_domicileself.Location = new System.Drawing.Point(319, 50);
            chk_domicileself.Name = "chk_domicileself";
            chk_domicileself.Properties.Caption = "";
            chk_domicileself.Size = new System.Drawing.Size(21, 19);
            chk_domicileself.TabIndex = 3;
            chk_domicileself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(22, 65);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(63, 13);
            label89.TabIndex = 141;
            label89.Text = "tick the box";
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(22, 51);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(229, 13);
            label90.TabIndex = 140;
            label90.Text = "If you are resident but not domiciled in Ireland";
            pnl_IndicateFor2007Spouse.Controls.Add(chk_citizenspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_citizenself);
            pnl_IndicateFor2007Spouse.Controls.Add(label92);
            pnl_IndicateFor2007Spouse.Controls.Add(panelControl8);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_farmerspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_farmerself);
            pnl_IndicateFor2007Spouse.Controls.Add(label67);
            pnl_IndicateFor2007Spouse.Controls.Add(medit_healthexemptreasonspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(label68);
            pnl_IndicateFor2007Spouse.Controls.Add(medit_healthexemptreasonself);
            pnl_IndicateFor2007Spouse.Controls.Add(label69);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_exempthealthcontrspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_exempthealthcontrself);
            pnl_IndicateFor2007Spouse.Controls.Add(label70);
            pnl_IndicateFor2007Spouse.Controls.Add(medit_prsiexemptreasonspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(label71);
            pnl_IndicateFor2007Spouse.Controls.Add(medit_prsiexemptreasonself);
            pnl_IndicateFor2007Spouse.Controls.Add(label72);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_prsispouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_prsiself);
            pnl_IndicateFor2007Spouse.Controls.Add(label73);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_medcardspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_medcardself);
            pnl_IndicateFor2007Spouse.Controls.Add(label74);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_dirspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_dirself);
            pnl_IndicateFor2007Spouse.Controls.Add(label75);
            pnl_IndicateFor2007Spouse.Controls.Add(label76);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_permincapspouse);
            pnl_IndicateFor2007Spouse.Controls.Add(chk_permincapself);
            pnl_IndicateFor2007Spouse.Controls.Add(label77);
            pnl_IndicateFor2007Spouse.Controls.Add(label78);
            pnl_IndicateFor2007Spouse.Controls.Add(label79);
            pnl_IndicateFor2007Spouse.Location = new System.Drawing.Point(6, 1674);
            pnl_IndicateFor2007Spouse.Name = "pnl_IndicateFor2007Spouse";
            pnl_IndicateFor2007Spouse.Size = new System.Drawing.Size(645, 525);
            pnl_IndicateFor2007Spouse.TabIndex = 6;
            pnl_IndicateFor2007Spouse.Visible = false;
            chk_citizenspouse.Location = new System.Drawing.Point(330, 486);
            chk_citizenspouse.Name = "chk_citizenspouse";
            chk_citizenspouse.Properties.Caption = "";
            chk_citizenspouse.Size = new System.Drawing.Size(21, 19);
            chk_citizenspouse.TabIndex = 168;
            chk_citizenself.Location = new System.Drawing.Point(272, 486);
            chk_citizenself.Name = "chk_citizenself";
            chk_citizenself.Properties.Caption = "";
            chk_citizenself.Size = new System.Drawing.Size(21, 19);
            chk_citizenself.TabIndex = 167;
            label92.Location = new System.Drawing.Point(22, 483);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(247, 38);
            label92.TabIndex = 169;
            label92.Text = "If you are a citizen of Ireland, resident but not ordinarily resident in the State, tick the box";
            panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl8.Appearance.Options.UseBackColor = true;
            panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl8.Controls.Add(label34);
            panelControl8.Location = new System.Drawing.Point(3, 5);
            panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl8.Name = "panelControl8";
            panelControl8.Size = new System.Drawing.Size(638, 24);
            panelControl8.TabIndex = 166;
            label34.BackColor = System.Drawing.Color.Transparent;
            label34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label34.ForeColor = System.Drawing.Color.White;
            label34.Location = new System.Drawing.Point(5, 3);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(385, 16);
            label34.TabIndex = 54;
            label34.Text = "Tick box to indicate for 2010 if you were :";
            chk_farmerspouse.Location = new System.Drawing.Point(330, 458);
            chk_farmerspouse.Name = "chk_farmerspouse";
            chk_farmerspouse.Properties.Caption = "";
            chk_farmerspouse.Size = new System.Drawing.Size(21, 19);
            chk_farmerspouse.TabIndex = 16;
            chk_farmerspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_farmerself.Location = new System.Drawing.Point(272, 458);
            chk_farmerself.Name = "chk_farmerself";
            chk_farmerself.Properties.Caption = "";
            chk_farmerself.Size = new System.Drawing.Size(21, 19);
            chk_farmerself.TabIndex = 15;
            chk_farmerself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(22, 460);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(49, 13);
            label67.TabIndex = 162;
            label67.Text = "A farmer";
            medit_healthexemptreasonspouse.Location = new System.Drawing.Point(274, 389);
            medit_healthexemptreasonspouse.Name = "medit_healthexemptreasonspouse";
            medit_healthexemptreasonspouse.Properties.Enter += new System.EventHandler(medit_healthexemptreasonspouse_Properties_Enter);
            medit_healthexemptreasonspouse.Size = new System.Drawing.Size(365, 67);
            medit_healthexemptreasonspouse.TabIndex = 14;
            medit_healthexemptreasonspouse.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(22, 389);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(131, 13);
            label68.TabIndex = 160;
            label68.Text = "(b) State reason - Spouse";
            medit_healthexemptreasonself.Location = new System.Drawing.Point(274, 318);
            medit_healthexemptreasonself.Name = "medit_healthexemptreasonself";
            medit_healthexemptreasonself.Properties.Enter += new System.EventHandler(medit_healthexemptreasonself_Properties_Enter);
            medit_healthexemptreasonself.Size = new System.Drawing.Size(365, 67);
            medit_healthexemptreasonself.TabIndex = 13;
            medit_healthexemptreasonself.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(22, 318);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(114, 13);
            label69.TabIndex = 158;
            label69.Text = "(a) State reason - Self";
            chk_exempthealthcontrspouse.Location = new System.Drawing.Point(330, 295);
            chk_exempthealthcontrspouse.Name = "chk_exempthealthcontrspouse";
            chk_exempthealthcontrspouse.Properties.Caption = "";
            chk_exempthealthcontrspouse.Size = new System.Drawing.Size(21, 19);
            chk_exempthealthcontrspouse.TabIndex = 12;
            chk_exempthealthcontrspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_exempthealthcontrself.Location = new System.Drawing.Point(272, 295);
            chk_exempthealthcontrself.Name = "chk_exempthealthcontrself";
            chk_exempthealthcontrself.Properties.Caption = "";
            chk_exempthealthcontrself.Size = new System.Drawing.Size(21, 19);
            chk_exempthealthcontrself.TabIndex = 11;
            chk_exempthealthcontrself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(22, 297);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(242, 13);
            label70.TabIndex = 155;
            label70.Text = "Entitled to an exemption from health contribution";
            medit_prsiexemptreasonspouse.Location = new System.Drawing.Point(275, 222);
            medit_prsiexemptreasonspouse.Name = "medit_prsiexemptreasonspouse";
            medit_prsiexemptreasonspouse.Properties.Enter += new System.EventHandler(medit_prsiexemptreasonspouse_Properties_Enter);
            medit_prsiexemptreasonspouse.Size = new System.Drawing.Size(365, 67);
            medit_prsiexemptreasonspouse.TabIndex = 10;
            medit_prsiexemptreasonspouse.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(22, 222);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(131, 13);
            label71.TabIndex = 153;
            label71.Text = "(b) State reason - Spouse";
            medit_prsiexemptreasonself.Location = new System.Drawing.Point(275, 150);
            medit_prsiexemptreasonself.Name = "medit_prsiexemptreasonself";
            medit_prsiexemptreasonself.Properties.Enter += new System.EventHandler(medit_prsiexemptreasonself_Properties_Enter);
            medit_prsiexemptreasonself.Size = new System.Drawing.Size(365, 67);
            medit_prsiexemptreasonself.TabIndex = 9;
            medit_prsiexemptreasonself.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(22, 150);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(114, 13);
            label72.TabIndex = 151;
            label72.Text = "(a) State reason - Self";
            chk_prsispouse.Location = new System.Drawing.Point(330, 128);
            chk_prsispouse.Name = "chk_prsispouse";
            chk_prsispouse.Properties.Caption = "";
            chk_prsispouse.Size = new System.Drawing.Size(21, 19);
            chk_prsispouse.TabIndex = 8;
            chk_prsispouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_prsiself.Location = new System.Drawing.Point(272, 128);
            chk_prsiself.Name = "chk_prsiself";
            chk_prsiself.Properties.Caption = "";
            chk_prsiself.Size = new System.Drawing.Size(21, 19);
            chk_prsiself.TabIndex = 7;
            chk_prsiself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(22, 130);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(175, 13);
            label73.TabIndex = 148;
            label73.Text = "Entitled to an exemption from PRSI";
            chk_medcardspouse.Location = new System.Drawing.Point(330, 110);
            chk_medcardspouse.Name = "chk_medcardspouse";
            chk_medcardspouse.Properties.Caption = "";
            chk_medcardspouse.Size = new System.Drawing.Size(21, 19);
            chk_medcardspouse.TabIndex = 6;
            chk_medcardspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_medcardself.Location = new System.Drawing.Point(272, 110);
            chk_medcardself.Name = "chk_medcardself";
            chk_medcardself.Properties.Caption = "";
            chk_medcardself.Size = new System.Drawing.Size(21, 19);
            chk_medcardself.TabIndex = 5;
            chk_medcardself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(22, 111);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(159, 13);
            label74.TabIndex = 145;
            label74.Text = "A holder of a \"full\"  medical card";
            chk_dirspouse.Location = new System.Drawing.Point(330, 80);
            chk_dirspouse.Name = "chk_dirspouse";
            chk_dirspouse.Properties.Caption = "";
            chk_dirspouse.Size = new System.Drawing.Size(21, 19);
            chk_dirspouse.TabIndex = 4;
            chk_dirspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_dirself.Location = new System.Drawing.Point(272, 80);
            chk_dirself.Name = "chk_dirself";
            chk_dirself.Properties.Caption = "";
            chk_dirself.Size = new System.Drawing.Size(21, 19);
            chk_dirself.TabIndex = 3;
            chk_dirself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(22, 94);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(219, 13);
            label75.TabIndex = 142;
            label75.Text = "than 15% of the share capital of a company";
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(22, 81);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(243, 13);
            label76.TabIndex = 141;
            label76.Text = "A proprietary director i.e. owned/controlled more";
            chk_permincapspouse.Location = new System.Drawing.Point(330, 58);
            chk_permincapspouse.Name = "chk_permincapspouse";
            chk_permincapspouse.Properties.Caption = "";
            chk_permincapspouse.Size = new System.Drawing.Size(21, 19);
            chk_permincapspouse.TabIndex = 2;
            chk_permincapspouse.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            chk_permincapself.Location = new System.Drawing.Point(272, 59);
            chk_permincapself.Name = "chk_permincapself";
            chk_permincapself.Properties.Caption = "";
            chk_permincapself.Size = new System.Drawing.Size(21, 19);
            chk_permincapself.TabIndex = 1;
            chk_permincapself.CheckedChanged += new System.EventHandler(txt_Name_TextChanged);
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(22, 59);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(136, 13);
            label77.TabIndex = 138;
            label77.Text = "Permanently Incapacitated";
            label78.AutoSize = true;
            label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label78.Location = new System.Drawing.Point(329, 41);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(48, 13);
            label78.TabIndex = 137;
            label78.Text = "Spouse";
            label79.AutoSize = true;
            label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label79.Location = new System.Drawing.Point(271, 41);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(28, 13);
            label79.TabIndex = 136;
            label79.Text = "Self";
            pnl_PersonalDetailsSpouse.Controls.Add(dt_dobspouse);
            pnl_PersonalDetailsSpouse.Controls.Add(lbl_SpouseName);
            pnl_PersonalDetailsSpouse.Controls.Add(panelControl9);
            pnl_PersonalDetailsSpouse.Controls.Add(txt_surnamespouse);
            pnl_PersonalDetailsSpouse.Controls.Add(txt_ppsnspouse);
            pnl_PersonalDetailsSpouse.Controls.Add(label80);
            pnl_PersonalDetailsSpouse.Controls.Add(label14);
            pnl_PersonalDetailsSpouse.Controls.Add(lbl_SpouseName1);
            pnl_PersonalDetailsSpouse.Controls.Add(label83);
            pnl_PersonalDetailsSpouse.Location = new System.Drawing.Point(6, 1549);
            pnl_PersonalDetailsSpouse.Name = "pnl_PersonalDetailsSpouse";
            pnl_PersonalDetailsSpouse.Size = new System.Drawing.Size(646, 138);
            pnl_PersonalDetailsSpouse.TabIndex = 1;
            pnl_PersonalDetailsSpouse.Visible = false;
            dt_dobspouse.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_dobspouse.Location = new System.Drawing.Point(317, 103);
            dt_dobspouse.Name = "dt_dobspouse";
            dt_dobspouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_dobspouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_dobspouse.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_dobspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dobspouse.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_dobspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_dobspouse.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            dt_dobspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_dobspouse.Properties.Mask.PlaceHolder = ' ';
            dt_dobspouse.Properties.Mask.ShowPlaceHolders = false;
            dt_dobspouse.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_dobspouse.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_dobspouse.Size = new System.Drawing.Size(165, 20);
            dt_dobspouse.TabIndex = 3;
            dt_dobspouse.EditValueChanged += new System.EventHandler(dt_dobspouse_EditValueChanged);
            lbl_SpouseName.AutoSize = true;
            lbl_SpouseName.BackColor = System.Drawing.Color.Transparent;
            lbl_SpouseName.Cursor = System.Windows.Forms.Cursors.Hand;
            lbl_SpouseName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Underline);
            lbl_SpouseName.ForeColor = System.Drawing.Color.Blue;
            lbl_SpouseName.Location = new System.Drawing.Point(22, 47);
            lbl_SpouseName.Name = "lbl_SpouseName";
            lbl_SpouseName.Size = new System.Drawing.Size(34, 13);
            lbl_SpouseName.TabIndex = 145;
            lbl_SpouseName.Text = "Name";
            lbl_SpouseName.Visible = false;
            lbl_SpouseName.Click += new System.EventHandler(lbl_SpouseName_Click);
            panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl9.Controls.Add(label35);
            panelControl9.Location = new System.Drawing.Point(5, 3);
            panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(648, 24);
            panelControl9.TabIndex = 144;
            label35.AutoSize = true;
            label35.BackColor = System.Drawing.Color.Transparent;
            label35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label35.ForeColor = System.Drawing.Color.White;
            label35.Location = new System.Drawing.Point(5, 4);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(186, 16);
            label35.TabIndex = 12;
            label35.Text = "Personal Details   -   Spouse";
            txt_surnamespouse.Location = new System.Drawing.Point(317, 43);
            txt_surnamespouse.Name = "txt_surnamespouse";
            txt_surnamespouse.Size = new System.Drawing.Size(165, 20);
            txt_surnamespouse.TabIndex = 1;
            txt_surnamespouse.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            txt_ppsnspouse.Location = new System.Drawing.Point(317, 72);
            txt_ppsnspouse.Name = "txt_ppsnspouse";
            txt_ppsnspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_ppsnspouse.Properties.MaxLength = 9;
            txt_ppsnspouse.Size = new System.Drawing.Size(80, 20);
            txt_ppsnspouse.TabIndex = 2;
            txt_ppsnspouse.Leave += new System.EventHandler(txt_ppsnspouse_Leave);
            txt_ppsnspouse.TextChanged += new System.EventHandler(txt_Name_TextChanged);
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(22, 110);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(139, 13);
            label80.TabIndex = 139;
            label80.Text = "Date of Birth (dd/mm/yyyy)";
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(7, 78);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(13, 13);
            label14.TabIndex = 136;
            label14.Text = "*";
            lbl_SpouseName1.AutoSize = true;
            lbl_SpouseName1.Location = new System.Drawing.Point(22, 47);
            lbl_SpouseName1.Name = "lbl_SpouseName1";
            lbl_SpouseName1.Size = new System.Drawing.Size(34, 13);
            lbl_SpouseName1.TabIndex = 136;
            lbl_SpouseName1.Text = "Name";
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(22, 76);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(91, 13);
            label83.TabIndex = 136;
            label83.Text = "PPS No. (Spouse)";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(963, 746);
            Controls.Add(pnl_Body);
            Name = "frmPersonalDetailsBoth2012";
            Text = "frmPersonalDetailsBoth";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmPersonalDetailsBoth_FormClosing);
            pnl_PersonalDetailsSelf.ResumeLayout(false);
            pnl_PersonalDetailsSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)opt_HighLowEarner.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath1.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dateofdeath1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobself.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_newdate.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_newdate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_nochildren.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_prevstatus.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_aremaintspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_assessment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_agenttain.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_status.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).EndInit();
            panelControl10.ResumeLayout(false);
            panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_Name.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ppsnself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_agentref.Properties).EndInit();
            pnl_ChangeContactSelf.ResumeLayout(false);
            pnl_ChangeContactSelf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_IsResAddressChanged.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_IsAddressChanged.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_ResCounty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ResPostCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ResAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_ResCountry.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_ResTown.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Phone1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Fax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Mobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_EMail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_Web.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_BusinessCounty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_BusinessPostCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_BusinessAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_BusinessCountry.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_BusinessTown.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_natureoftrade.Properties).EndInit();
            pnl_Body.ResumeLayout(false);
            pnl_Link.ResumeLayout(false);
            pnl_Link.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pic77.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic1.Properties).EndInit();
            pnl_ChangePersonalCircumstances.ResumeLayout(false);
            pnl_ChangePersonalCircumstances.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_wereassessspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmb_Previousassessment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            pnl_ExpressionOfDoubtSpouse.ResumeLayout(false);
            pnl_ExpressionOfDoubtSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl7).EndInit();
            panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)medit_details.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_expressdoubt.Properties).EndInit();
            pnl_AdditionalNoteSpouse.ResumeLayout(false);
            pnl_AdditionalNoteSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_manintervention.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)medit_additionalnotes.Properties).EndInit();
            pnl_NonResidentSpouse.ResumeLayout(false);
            pnl_NonResidentSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_claimmarriedtaxcredit.Properties).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_incomeworld_cy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_incomeireland_cy.Properties).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_incomeworld_ly.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_incomeireland_ly.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_eucitizenspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_eucitizen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonresidentspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_nonresident.Properties).EndInit();
            pnl_RemittancesSpouse.ResumeLayout(false);
            pnl_RemittancesSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chk_domicilespouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_domicileself.Properties).EndInit();
            pnl_IndicateFor2007Spouse.ResumeLayout(false);
            pnl_IndicateFor2007Spouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chk_citizenspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_citizenself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
            panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chk_farmerspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_farmerself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)medit_healthexemptreasonspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)medit_healthexemptreasonself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_exempthealthcontrspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_exempthealthcontrself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)medit_prsiexemptreasonspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)medit_prsiexemptreasonself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_prsispouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_prsiself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_medcardspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_medcardself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_dirspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_dirself.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_permincapspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chk_permincapself.Properties).EndInit();
            pnl_PersonalDetailsSpouse.ResumeLayout(false);
            pnl_PersonalDetailsSpouse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dt_dobspouse.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dt_dobspouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).EndInit();
            panelControl9.ResumeLayout(false);
            panelControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txt_surnamespouse.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ppsnspouse.Properties).EndInit();
            ResumeLayout(false);
            // 2012 adds the non-resident country, tax reference and address boxes (placed as on the 2013 page).
            this.cmb_nonrescountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_nonrescountryspouse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.medit_nonresidentaddr_cy = new DevExpress.XtraEditors.MemoEdit();
            this.medit_nonresidentaddrspouse_cy = new DevExpress.XtraEditors.MemoEdit();
            this.txt_nonrestaxreg_cy = new DevExpress.XtraEditors.TextEdit();
            this.txt_nonrestaxregspouse_cy = new DevExpress.XtraEditors.TextEdit();
            this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountry);
            this.pnl_NonResidentSpouse.Controls.Add(this.cmb_nonrescountryspouse);
            this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddr_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.medit_nonresidentaddrspouse_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxreg_cy);
            this.pnl_NonResidentSpouse.Controls.Add(this.txt_nonrestaxregspouse_cy);
            this.medit_nonresidentaddrspouse_cy.Location = new System.Drawing.Point(462, 333);
            this.medit_nonresidentaddrspouse_cy.Name = "medit_nonresidentaddrspouse_cy";
            this.medit_nonresidentaddrspouse_cy.Properties.MaxLength = 140;
            this.medit_nonresidentaddrspouse_cy.Size = new System.Drawing.Size(112, 67);
            this.medit_nonresidentaddrspouse_cy.TabIndex = 159;
            this.medit_nonresidentaddrspouse_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddrspouse_cy_TextChanged);
            this.medit_nonresidentaddr_cy.Location = new System.Drawing.Point(331, 333);
            this.medit_nonresidentaddr_cy.Name = "medit_nonresidentaddr_cy";
            this.medit_nonresidentaddr_cy.Properties.MaxLength = 140;
            this.medit_nonresidentaddr_cy.Size = new System.Drawing.Size(112, 67);
            this.medit_nonresidentaddr_cy.TabIndex = 159;
            this.medit_nonresidentaddr_cy.TextChanged += new System.EventHandler(this.medit_nonresidentaddr_cy_TextChanged);
            this.cmb_nonrescountryspouse.Location = new System.Drawing.Point(462, 281);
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
            this.cmb_nonrescountry.Location = new System.Drawing.Point(331, 281);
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
            this.txt_nonrestaxregspouse_cy.Location = new System.Drawing.Point(462, 307);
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
            this.txt_nonrestaxreg_cy.Location = new System.Drawing.Point(331, 307);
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
            this.pnl_NonResidentSpouse.Height = this.pnl_NonResidentSpouse.Height + 200;
        }

        private System.Windows.Forms.Panel pnl_PersonalDetailsSelf;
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
        private DevExpress.XtraEditors.TextEdit txt_natureoftrade;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnl_Body;
        public System.Windows.Forms.Panel pnl_Link;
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
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnl_ExpressionOfDoubtSpouse;
        private DevExpress.XtraEditors.MemoEdit medit_details;
        private System.Windows.Forms.Label label48;
        private DevExpress.XtraEditors.CheckEdit chk_expressdoubt;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel pnl_AdditionalNoteSpouse;
        private DevExpress.XtraEditors.CheckEdit chk_manintervention;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.MemoEdit medit_additionalnotes;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel pnl_NonResidentSpouse;
        private DevExpress.XtraEditors.CheckEdit chk_claimmarriedtaxcredit;
        private System.Windows.Forms.Label label42;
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
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.CheckEdit chk_eucitizenspouse;
        private DevExpress.XtraEditors.CheckEdit chk_eucitizen;
        private DevExpress.XtraEditors.CheckEdit chk_nonresidentspouse;
        private DevExpress.XtraEditors.CheckEdit chk_nonresident;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel pnl_RemittancesSpouse;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label88;
        private DevExpress.XtraEditors.CheckEdit chk_domicilespouse;
        private DevExpress.XtraEditors.CheckEdit chk_domicileself;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel pnl_IndicateFor2007Spouse;
        private DevExpress.XtraEditors.CheckEdit chk_citizenspouse;
        private DevExpress.XtraEditors.CheckEdit chk_citizenself;
        private System.Windows.Forms.Label label92;
        private DevExpress.XtraEditors.CheckEdit chk_farmerspouse;
        private DevExpress.XtraEditors.CheckEdit chk_farmerself;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.MemoEdit medit_healthexemptreasonspouse;
        private System.Windows.Forms.Label label68;
        private DevExpress.XtraEditors.MemoEdit medit_healthexemptreasonself;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.CheckEdit chk_exempthealthcontrspouse;
        private DevExpress.XtraEditors.CheckEdit chk_exempthealthcontrself;
        private System.Windows.Forms.Label label70;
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
        private DevExpress.XtraEditors.DateEdit dt_dobspouse;
        private System.Windows.Forms.Label lbl_SpouseName;
        private DevExpress.XtraEditors.TextEdit txt_surnamespouse;
        private DevExpress.XtraEditors.TextEdit txt_ppsnspouse;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbl_SpouseName1;
        private System.Windows.Forms.Label label83;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrescountryspouse;
        private DevExpress.XtraEditors.MemoEdit medit_nonresidentaddr_cy;
        private DevExpress.XtraEditors.MemoEdit medit_nonresidentaddrspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_nonrestaxreg_cy;
        private DevExpress.XtraEditors.TextEdit txt_nonrestaxregspouse_cy;
    }
}
