/*
 * A WinForms data-entry screen for the tax year held in BriteRel. It covers employment income,
 * PAYE and USC amounts, pensions, research and development credits and "week 53" employments, for
 * self and spouse. The constructor builds the controls, creates the pensions and employment
 * business objects, and calls GetData. It then clears the change flags and locks current-year
 * details if the return's status or check-out flag requires it. Next it rewrites label texts and
 * visibility for the tax year and enables or disables spouse inputs from the marital status. It
 * finishes by attaching wheel handlers that stop two combo boxes changing on scroll, then calls
 * FetchLastYearEmployment.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Linq;
namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020 : frm_Master
    {
        /// <summary>
        /// Data-layer object, created when the form is built, before the constructor body runs. It
        /// is the only field here of this type; the business object used by the constructor is
        /// objPayeBikPensions2010.
        /// </summary>
        PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PTaxPayeBikPensionsDBL();
        public bool ValidateAll;
        private bool boolMorethan20;
        /// <summary>
        /// The constructor clears this flag right after GetData, alongside boolChange.
        /// </summary>
        private bool boolMoreEmploymentchange;
        /// <summary>
        /// Designer container for components. It stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public Panel pnl_Body;
        public int count;
        public bool boolHome;
        private frmMain objMain;
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Created in the constructor. InitDatabaseField is called on it before GetData runs, so
        /// that call always sees a freshly initialised instance.
        /// </summary>
        private clsPTaxPayeBikPensions objPayeBikPensions2010;
        private clsPTaxDirectorships objDirectorships;
        private clsPTaxDeferredPayment objDeferredPayment2008;
        private clsPTaxElectionSection objElectionSection2008;
        private clsPTaxForeignEarningDeduction objPTaxForeignEarningDeduction;
        /// <summary>
        /// Created in the constructor next to objPayeBikPensions2010, before GetData runs.
        /// </summary>
        private clsPTaxEmployment objPTaxEmployment;
        private DataSet ds;
        private DataTable dt;
        private DataSet ds1;
        private DataTable dt1;
        /// <summary>
        /// Public so other forms can read or set it. The constructor sets it to false after
        /// GetData, so the form starts out unchanged whatever loading did to the flag.
        /// </summary>
        public bool boolChange;
        public bool boolElectionSave;
        public bool boolDeferredSave;
        private int intElectionSectionRow;
        private int intDeferredPaymentRow;
        public bool boolElectionDelete;
        public bool boolDeferredDelete;
        public bool boolElectionChange;
        public bool boolDeferredChange;
        public int intESR;
        public int intDP;
        public bool boolEdit;
        private bool boolDeferredPaymentUnsaved;
        private bool boolElectionSectionUnsaved;
        /// <summary>
        /// Panel for week-53 employments. Its Top plus Height sets the height of pnl_Body in the
        /// constructor.
        /// </summary>
        private Panel pnl_Week53Employment;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_paymentfrequency;
        private Label label138;
        private Label label141;
        private DevExpress.XtraGrid.GridControl grd_Week53Employment;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Week53Employment;
        private DevExpress.XtraGrid.Columns.GridColumn col_empp1number;
        private DevExpress.XtraGrid.Columns.GridColumn col_paymentfrequency;
        private DevExpress.XtraGrid.Columns.GridColumn col_indicatorselforspouse;
        private DevExpress.XtraEditors.SimpleButton btn_Week53Employment_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Week53Employment_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Week53EmploymentAdd;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private Label label288;
        private Label label132;
        private DevExpress.XtraEditors.RadioGroup opt_indicatorweek53;
        private DevExpress.XtraEditors.RadioGroup op_indicatorselforspouse;
        private DevExpress.XtraEditors.TextEdit txt_empp1number;
        private Label label136;
        private DevExpress.XtraGrid.Columns.GridColumn col_OrderNO;
        private DevExpress.XtraEditors.TextEdit txt_amtit;
        private Label label5;
        private Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn col_amtit;
        private DevExpress.XtraGrid.Columns.GridColumn col_typeincome;
        private Label label3;
        private Label label2;
        private Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_typeincome;
        private Label label6;
        private DevExpress.XtraEditors.TextEdit txt_totalpayededucted;
        private Label label8;
        private DevExpress.XtraEditors.CheckEdit chk_totalpayededisrefund;
        private Label label9;
        private DevExpress.XtraEditors.TextEdit txt_empincomeforusc;
        private Label label10;
        private DevExpress.XtraEditors.TextEdit txt_uscdeducted;
        private Label label11;
        private DevExpress.XtraEditors.CheckEdit chk_uscdedisrefund;
        private Label label12;
        private Label label13;
        private DevExpress.XtraEditors.CheckEdit chk_bankbonusreceived;
        private Panel pnl_SARP;
        private Label label54;
        private DevExpress.XtraEditors.TextEdit txt_s825cincome;
        private Label label14;
        private Label label15;
        private Label label7;
        private DevExpress.XtraEditors.TextEdit txt_s825crelief;
        private Label label16;
        private Label label17;
        private DevExpress.XtraEditors.TextEdit txt_s825cafterded;
        private Label label18;
        private Label label19;
        private DevExpress.XtraEditors.RadioGroup opt_s825cindicatoryes;
        private Label label20;
        private DevExpress.XtraEditors.TextEdit txt_s825noofdays;
        private Label label21;
        private Label label22;
        private DevExpress.XtraEditors.TextEdit txt_rdcredit;
        private Label label23;
        private Label label24;
        private Label label25;
        private DevExpress.XtraEditors.TextEdit txt_rdunused;
        private Label label26;
        private Label label27;
        private DevExpress.XtraEditors.TextEdit txt_foreigntaxintreatystate;
        private Label label28;
        private Label label29;
        private DevExpress.XtraEditors.TextEdit txt_nonrefundableforeigntax;
        private Label label30;
        private Label label31;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private Panel pnl_IrishEmployemntIncome;
        private Label label32;
        private Label label33;
        private Label label35;
        private Panel panel50;
        private Label label90;
        private Label label36;
        private Label label37;
        private Label label156;
        private Label label38;
        private Panel panel49;
        private Label label86;
        private Label label40;
        private Label label41;
        private Label label158;
        private Label label157;
        private Panel panel4;
        /// <summary>
        /// The spouse and self inputs in the following panels come in matching sets ending _cy and
        /// _ly. The constructor's marital-status branch is what switches the spouse sets on or off
        /// as a group.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsispouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_reliefyearspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_salarypayespouse_cy;
        private Label label162;
        private Panel panel3;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsispouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_salarypayespouse_ly;
        private Label label161;
        private Label label145;
        private Panel panel2;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bself_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsiself_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeself_cy;
        private DevExpress.XtraEditors.TextEdit txt_reliefyearself_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayeself_cy;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryself_cy;
        private DevExpress.XtraEditors.TextEdit txt_salarypayeself_cy;
        private Label label160;
        private Panel panel1;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bself_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsiself_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeself_ly;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayeself_ly;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryself_ly;
        private DevExpress.XtraEditors.TextEdit txt_salarypayeself_ly;
        private Label label159;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private Label label154;
        private Label label44;
        private Label label246;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Panel pnl_RNDRelief;
        private Label label313;
        private Label label312;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedself_cy;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedself_ly;
        private Label label311;
        private Label label287;
        private DevExpress.XtraEditors.TextEdit txt_regnumberofemployerspouse;
        private DevExpress.XtraEditors.TextEdit txt_namesofemployerspouse;
        private DevExpress.XtraEditors.TextEdit txt_namesofemployerself;
        private DevExpress.XtraEditors.TextEdit txt_regnumberofemployerself;
        private Panel panel70;
        private Label label289;
        private Label label290;
        private Panel panel72;
        private Label label293;
        private Label label294;
        private Panel panel90;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentspouse_cy;
        private Label label295;
        private Panel panel91;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentspouse_ly;
        private Label label296;
        private Panel panel92;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditself_cy;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentself_cy;
        private Label label297;
        private Panel panel93;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditself_ly;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentself_ly;
        private Label label298;
        private Label label299;
        private Label label300;
        private Label label301;
        private Label label302;
        private Label label303;
        private Label label304;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private Label label305;
        private Panel pnl_SocialWelfareTypePayments;
        private Panel panel51;
        private Label label34;
        private Panel panel73;
        private Label label104;
        private Panel panel86;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuspouse_cy;
        private Label label126;
        private Panel panel87;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuspouse_ly;
        private Label label150;
        private Panel panel88;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuself_cy;
        private Label label173;
        private Panel panel89;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuself_ly;
        private Label label174;
        private Label label175;
        private Label label199;
        private Label label201;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private Label label202;
        private Panel pnl_IrishPensionsReceived;
        private Panel panel60;
        private Label label212;
        private Label label210;
        private Label label209;
        private Panel panel59;
        private Label label216;
        private Label label214;
        private Label label213;
        private Panel panel24;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_payepensionspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionspouse_cy;
        private Label label220;
        private Panel panel23;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_payepensionspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionspouse_ly;
        private Label label219;
        private Panel panel22;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionself_cy;
        private DevExpress.XtraEditors.TextEdit txt_payepensionself_cy;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionself_cy;
        private Label label218;
        private Panel panel21;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionself_ly;
        private DevExpress.XtraEditors.TextEdit txt_payepensionself_ly;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionself_ly;
        private Label label217;
        private Label label84;
        private Label label87;
        private Label label82;
        private Label label81;
        private Label label74;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private Label label73;
        private Panel pnlWithdrawl;
        private Panel panel39;
        private Label label277;
        private Panel panel44;
        private Label label278;
        private Panel panel47;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcspouse_cy;
        private Label label279;
        private Panel panel48;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcspouse_ly;
        private Label label280;
        private Panel panel65;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcself_cy;
        private Label label281;
        private Panel panel67;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcself_ly;
        private Label label282;
        private Label label283;
        private Label label284;
        private Label label285;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private Label label286;
        private Panel pnl_DistributionsFromApproved;
        private Panel panel6;
        private Label label39;
        private Label label42;
        private Label label43;
        private Panel panel7;
        private Label label49;
        private Label label92;
        private Label label94;
        private Panel panel8;
        private DevExpress.XtraEditors.TextEdit txt_distprsaretirespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_distminretirespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_distappretirespouse_cy;
        private Label label100;
        private Panel panel52;
        private DevExpress.XtraEditors.TextEdit txt_distprsaretireself_cy;
        private DevExpress.XtraEditors.TextEdit txt_distminretireself_cy;
        private DevExpress.XtraEditors.TextEdit txt_distappretireself_cy;
        private Label label123;
        private Label label140;
        private Label label163;
        private Label label167;
        private Label label168;
        private Label label171;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Label label172;
        private Panel pnl_UniversalSocialCharge;
        private Label label276;
        private Panel panel80;
        private Label label91;
        private Label label93;
        private Panel panel81;
        private Label label95;
        private Label label103;
        private Panel panel82;
        private DevExpress.XtraEditors.CheckEdit chk_bankbonusspouse;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscspouse_cy;
        private Label label105;
        private Panel panel83;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscspouse_ly;
        private Label label106;
        private Panel panel84;
        private DevExpress.XtraEditors.CheckEdit chk_bankbonusself;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedself_cy;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscself_cy;
        private Label label113;
        private Panel panel85;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedself_ly;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscself_ly;
        private Label label114;
        private Label label116;
        private Label label117;
        private Label label125;
        private Label label139;
        private Label label127;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private Label label128;
        private Panel pnl_PAYETaxDeducted;
        private Panel panel62;
        private Label label224;
        private Panel panel61;
        private Label label221;
        private Panel panel28;
        private DevExpress.XtraEditors.TextEdit txt_paidspouse_cy;
        private Label label230;
        private Panel panel27;
        private DevExpress.XtraEditors.TextEdit txt_paidspouse_ly;
        private Label label229;
        private Panel panel26;
        private DevExpress.XtraEditors.TextEdit txt_paidself_cy;
        private Label label228;
        private Panel panel25;
        private DevExpress.XtraEditors.TextEdit txt_paidself_ly;
        private Label label227;
        private Label label99;
        private Label label96;
        private Label label89;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private Label label88;
        private LinkLabel lblMorethan20;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCancel1;
        private DevExpress.XtraEditors.TextEdit txt_employername1;
        private Label label50;
        /// <summary>
        /// Shown only for tax years from 2020, together with label51 and label52. For earlier years
        /// the constructor leaves its visibility as the designer set it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_twss_cy;
        private Label label51;
        private Label label52;
        private DevExpress.XtraEditors.TextEdit txt_payedeductedearnedprioryear;
        private Label label58;
        private Label label59;
        private DevExpress.XtraEditors.TextEdit txt_amtitincomeearnedprioryear;
        private Label label56;
        private Label label57;
        private Label label55;
        private Label label53;
        private DevExpress.XtraEditors.TextEdit txt_empincomeforuscearnedprioryear;
        private Label label60;
        private Label label61;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedearnedprioryear;
        private Label label62;
        private Label label63;
        private DevExpress.XtraEditors.TextEdit txt_amtitincomeearnedfutureyear;
        private Label label65;
        private Label label64;
        private DevExpress.XtraEditors.TextEdit txt_payedeductedearnedfutureyear;
        private Label label66;
        private Label label67;
        private DevExpress.XtraEditors.TextEdit txt_empincomeforuscearnedfutureyear;
        private Label label70;
        private Label label71;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedearnedfutureyear;
        private Label label68;
        private Label label69;
        private DevExpress.XtraEditors.TextEdit txt_dtwss;
        private Label label72;
        private Label label75;
        private Panel pnl_DirectorRenumeration;
        /// <summary>
        /// Employer picker, visible only from tax year 2017. Before 2017 it and label50 are hidden,
        /// and two controls below are moved up to fill the gap.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_employername;
        /// <summary>
        /// Employment data-layer object, built at field initialisation alongside
        /// dtblLastYearEmployer.
        /// </summary>
        PTaxEmploymentDBL objEmploymentDBL = new PTaxEmploymentDBL();
        /// <summary>
        /// Starts as an empty table with no columns. FetchLastYearEmployment is called last in the
        /// constructor, after every other setup step.
        /// </summary>
        DataTable dtblLastYearEmployer = new DataTable();
        /// <summary>
        /// Public index that starts at -1 instead of the default 0 before the constructor body
        /// runs.
        /// </summary>
        public int intPrev = -1;
        /// <summary>
        /// Takes the parent details form and keeps it in objPTaxDetails. The order below matters:
        /// controls must exist before any property is set, and data is loaded before the flags are
        /// cleared and the layout is adjusted.
        /// </summary>
        public frmPAYEBIKPension1_2020(frmPTaxDetails objPTaxDetails)
        {
            // Must come first, because every control field stays null until this call creates it.
            // Any earlier line touching a control would throw NullReferenceException.
            InitializeComponent();
            // Forces panelControl18 visible whatever state the designer left it in.
            this.panelControl18.Visible = true;
            this.objPTaxDetails = objPTaxDetails;
            objPayeBikPensions2010 = new clsPTaxPayeBikPensions();
            objPTaxEmployment = new clsPTaxEmployment();
            // Initialises the business object's fields before GetData, so data loading works on a
            // prepared object and not a bare constructed one.
            objPayeBikPensions2010.InitDatabaseField();
            // Loads the stored figures. Everything after this line runs on a form that already
            // holds data.
            GetData();
            // Both flags are cleared only after GetData, so the loaded state is treated as the
            // unmodified baseline for this screen.
            this.boolChange = false;
            this.boolMoreEmploymentchange = false;
            // Exact, case-sensitive string comparisons. A status of "Submitted" or "Assessment
            // Received", or a CheckOutStatus of "Yes", locks current-year details; "submitted" in
            // lower case would not match. Any one condition is enough.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
            // Resets the week-53 edit button caption to "Edit" whatever text the designer gave it.
            this.btn_Week53Employment_Edit.Text = "Edit";
            // Sizes the body panel to end 100 pixels below the week-53 panel. For example, Top 900
            // and Height 300 give a body height of 1300. This must run after InitializeComponent
            // has placed the week-53 panel.
            this.pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;
            // Both cancel buttons are enabled unconditionally, including when
            // DisabledCurrentYearDetails has just run.
            btnCancel.Enabled = true;
            btnCancel1.Enabled = true;
            // The year checks below are cumulative and not exclusive. A 2020 return passes the
            // 2017, 2018 and 2020 tests in turn, and each later block overwrites label1 and other
            // texts set by an earlier one. Reordering the blocks changes which text is finally
            // shown.
            if (BriteRel.TaxYear >= 2017)
            {
                this.cmb_employername.Visible = true;
                this.label50.Visible = true;
                // This hard-coded 2017 text survives only when TaxYear is exactly 2017. From 2018
                // the next block replaces it with a year-based version.
                this.label1.Text = "Does the P60 for this employment indicate there were 53 pay days in 2017?";
                this.label24.Text = "Amount of research and development credit claimed under S. 472D for 2017";
                // Fixed "year ending 2016" text for the 2017 return. From 2018 the same label
                // shows TaxYear - 1 instead.
                this.label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending 2016";

            }
            else
            {
                // For years before 2017 the employer combo and its label are hidden. The checks
                // that follow are all for 2018 or later, so nothing below makes them visible again
                // for these years.
                cmb_employername.Visible = false;
                label50.Visible = false;
                // Fixed pixel positions that move the self-or-spouse question into the space left
                // by the hidden employer picker. The label sits two pixels lower than the radio
                // group, at y 370 against 368.
                label136.Location = new System.Drawing.Point(30, 370);
                op_indicatorselforspouse.Location = new System.Drawing.Point(450, 368);
            }
            if (BriteRel.TaxYear >= 2018)
            {
                // Builds the question from the tax year; for 2019 it reads "... 53 pay days in
                // 2019? ". For years from 2020 this text is overwritten again a few lines further
                // on.
                this.label1.Text = "Does the P60 for this employment indicate there were 53 pay days in " + BriteRel.TaxYear + "? ";
                this.label24.Text = "Amount of research and development credit claimed under S. 472D for " + BriteRel.TaxYear;
                // The parentheses around TaxYear - 1 are required. Without them the expression
                // would try to subtract an int from a string and would not compile. For 2019 the
                // text ends "year ending 2018".
                this.label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending " + (BriteRel.TaxYear - 1);
            }
            // Only from 2020 does the form show the txt_twss_cy input and its two labels. This
            // block also rewrites the prior-year and next-year income labels using year
            // arithmetic.
            if (BriteRel.TaxYear >= 2020)
            {
                // Replaces the pay-day question with a year-free wording about relief. The quote
                // marks inside the literal are typographic characters, not escaped double quotes.
                this.label1.Text = "Is relief due under section 480B (“week 53”).";
                label52.Visible = true;
                label51.Visible = true;
                this.txt_twss_cy.Visible = true;
                // The label text embeds the tax year. For 2020 it ends "shown in the P60 for 2020.
                // ".
                this.label139.Text = "Gross amount of all employment and occupational pension income, before any deduction for superannuation, other pension contributions, or permanent health benefit. This is the Gross Income for USC as shown in the P60 for " + BriteRel.TaxYear + ". ";
                this.label300.Text = "Amount of research and development credit claimed under S. 472D for " + BriteRel.TaxYear;
                // The same amount is described as belonging in both the PAYE income and the USC
                // income figures, so the text asks the user to include it in each.
                this.label301.Text = "Amount of emoluments from this employer for " + BriteRel.TaxYear + ". (Note: this income should also be included with employment income subject to PAYE and income liable to USC)";
                this.label71.Text = "The amount of USC paid in respect of that amount of income brought back to " + BriteRel.TaxYear;
                // For 2020 this reads "paid in 2020 which was earned in the year 2019". TaxYear -
                // 1 sits in parentheses so the subtraction happens before concatenation.
                this.label57.Text = "The amount of taxable income paid in " + BriteRel.TaxYear + " which was earned in the year " + (BriteRel.TaxYear - 1) + " and was brought back to that year";
                this.label59.Text = "The amount of tax paid in respect of that amount of income brought back to " + (BriteRel.TaxYear - 1);
                this.label61.Text = "The amount of gross income for USC purposes paid in " + BriteRel.TaxYear + " which was earned in the year " + (BriteRel.TaxYear - 1) + " and was brought back to that year ";
                this.label63.Text = "The amount of USC paid in respect of that amount of income brought back to " + (BriteRel.TaxYear - 1);
                // The parentheses around TaxYear + 1 are essential. Without them, string
                // concatenation would append the digits, so 2020 would print as "20201" instead of
                // "2021". For 2020 the text reads "paid in the year 2021 which was earned in the
                // year 2020".
                this.label64.Text = "The amount of income paid in the year " + (BriteRel.TaxYear + 1) + " which was earned in the year " + BriteRel.TaxYear + " and has been brought back to " + BriteRel.TaxYear + " and included in the Gross amount of taxable income above";
                this.label67.Text = "The amount of tax paid in respect of that amount of income brought back to " + BriteRel.TaxYear;
                // Same pattern as label64, for USC: the following-year figure comes from the
                // parenthesised TaxYear + 1, and the current year is concatenated as it stands.
                this.label69.Text = "The amount of gross income for USC purposes paid in the year " + (BriteRel.TaxYear + 1) + " which was earned in the year " + BriteRel.TaxYear + " and has been brought back to " + BriteRel.TaxYear + " and included in the Gross income for Universal Social Charge USC from this employment above";

            }


            // Only a result of exactly 0 leads to the spouse inputs being disabled. Any other
            // value, including a negative one, enables them. This runs after GetData, so it
            // overrides whatever enabled state loading left on those controls.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            // Any exception thrown while attaching the wheel handlers is swallowed, so
            // construction always goes on to FetchLastYearEmployment.
            try
            {
                this.cmb_paymentfrequency.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_paymentfrequency_MouseWheel);
                this.cmb_typeincome.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_typeincome_MouseWheel);
            }
            catch { }
            // Runs last, after the status lock, the year-specific visibility and the spouse enable
            // state have all been applied.
            FetchLastYearEmployment();
        }
        /// <summary>
        /// Marks the DevExpress mouse event as handled, so turning the wheel over the income-type
        /// combo does not step through its items. This stops the value changing by accident while
        /// the user scrolls the long form. The item can still be chosen from the drop-down.
        /// </summary>
        private void cmb_typeincome_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Same suppression for the payment-frequency combo: its wheel events are marked handled
        /// before the editor acts on them, so scrolling past it leaves the selected frequency
        /// unchanged.
        /// </summary>
        private void cmb_paymentfrequency_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
    }
}
