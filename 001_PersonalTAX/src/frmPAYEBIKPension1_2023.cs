/*
 * Builds a Windows form for entering PAYE, benefit-in-kind and pension figures, and for managing a
 * grid of week 53 employment entries, for the client and tax year held in BriteRel. The
 * constructor creates the designer controls and the business objects, then calls GetData. It then
 * locks current-year inputs when the return's status or check-out flag calls for it, rewrites
 * question labels with years taken from BriteRel.TaxYear, switches the spouse inputs by marital
 * status, and finally calls FetchLastYearEmployment. State is shared through the form's fields:
 * data-layer objects created with the form, business objects created in the constructor, and
 * change flags that the constructor clears after loading. Both combo boxes have handlers attached
 * so that mouse wheel events are marked handled.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Newtonsoft.Json;
namespace Personal_TAX
{
	public partial class frmPAYEBIKPension1_2023 : Personal_TAX.frm_Master
	{

		/// <summary>
		/// Public panel holding the form's content. The constructor recalculates its height from
		/// the position of the week 53 employment panel, so moving or resizing that panel in the
		/// designer changes the body height at run time.
		/// </summary>
		public System.Windows.Forms.Panel pnl_Body;
		private System.ComponentModel.IContainer components;

		#region "Init Variable"
		/// <summary>
		/// Both data-layer objects are created by field initializers. These run before the
		/// constructor body, so the objects already exist when InitializeComponent and GetData run.
		/// </summary>
		PT_WinDataLayer.PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PT_WinDataLayer.PTaxPayeBikPensionsDBL();
		PT_WinDataLayer.PTaxEmploymentDBL objEmploymentDBL = new PT_WinDataLayer.PTaxEmploymentDBL();
		public bool ValidateAll;
		public int count;
		public bool boolHome;
		frmMain objMain;
		frmPTaxDetails objPTaxDetails;
		/// <summary>
		/// Created in the constructor, where InitDatabaseField is called on it before GetData. Any
		/// use of this object inside GetData therefore sees it after that initialization.
		/// </summary>
		PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions2010;
		PT_BusinessLayer.clsPTaxDirectorships objDirectorships;
		PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment2008;
		PT_BusinessLayer.clsPTaxElectionSection objElectionSection2008;
		PT_BusinessLayer.clsPTaxForeignEarningDeduction objPTaxForeignEarningDeduction;
		/// <summary>
		/// Created in the constructor next to objPayeBikPensions2010, before GetData and
		/// FetchLastYearEmployment run.
		/// </summary>
		PT_BusinessLayer.clsPTaxEmployment objPTaxEmployment;
		System.Data.DataSet ds;
		System.Data.DataTable dt;
		System.Data.DataSet ds1;
		System.Data.DataTable dt1;
		/// <summary>
		/// The constructor sets this to false right after GetData returns, so any value that
		/// GetData leaves in it is discarded and the form opens with no pending change.
		/// </summary>
		public bool boolChange;
		public bool boolElectionSave;
		public bool boolDeferredSave;
		private int intElectionSectionRow;
		private int intDeferredPaymentRow;
		public bool boolElectionDelete;
		public bool boolDeferredDelete;
        private System.Windows.Forms.Panel pnl_Week53Employment;
        private DevExpress.XtraGrid.GridControl grd_Week53Employment;
        private DevExpress.XtraGrid.Views.Grid.GridView grdView_Week53Employment;
        /// <summary>
        /// Starts as an empty, non-null DataTable when the form is constructed, so code can read
        /// its rows before anything has filled it.
        /// </summary>
        private DataTable dtblLastYearEmployer = new System.Data.DataTable();
        private DevExpress.XtraGrid.Columns.GridColumn col_empp1number;
        private DevExpress.XtraGrid.Columns.GridColumn col_paymentfrequency;
        private DevExpress.XtraGrid.Columns.GridColumn col_indicatorselforspouse;
        private DevExpress.XtraEditors.SimpleButton btn_Week53Employment_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Week53Employment_Edit;
        private DevExpress.XtraEditors.SimpleButton btn_Week53EmploymentAdd;
        public bool boolElectionChange;
		public bool boolDeferredChange;
		public int intESR;
		public int intDP;
		public bool boolEdit;
		private bool boolDeferredPaymentUnsaved;
		private bool boolElectionSectionUnsaved;
        /// <summary>
        /// Not assigned in the constructor, so it starts at the bool default of false.
        /// </summary>
        bool boolMorethan20;
        /// <summary>
        /// The constructor resets this to false after GetData, the same way it resets boolChange.
        /// </summary>
        bool boolMoreEmploymentchange;
        #endregion

        #region "Designer Codes"

        /// <summary>
        /// One of the two combo boxes whose MouseWheel events the constructor routes to a handler
        /// that marks the event handled.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_paymentfrequency;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label141;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private System.Windows.Forms.Label label288;
		private System.Windows.Forms.Label label132;
        private DevExpress.XtraEditors.RadioGroup opt_indicatorweek53;
        /// <summary>
        /// When TaxYear is before 2017, the constructor moves this control to (450, 368) and its
        /// label, label136, to (30, 370), because the employer combo and its label are hidden in
        /// those years.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup op_indicatorselforspouse;
		private DevExpress.XtraEditors.TextEdit txt_empp1number;
		private System.Windows.Forms.Label label136;
		private DevExpress.XtraGrid.Columns.GridColumn col_OrderNO;
		private DevExpress.XtraEditors.TextEdit txt_amtit;
		private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn col_amtit;
        private DevExpress.XtraGrid.Columns.GridColumn col_typeincome;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The second combo box whose MouseWheel events are marked handled by
        /// cmb_typeincome_MouseWheel.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_typeincome;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txt_totalpayededucted;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.CheckEdit chk_totalpayededisrefund;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txt_empincomeforusc;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txt_uscdeducted;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckEdit chk_uscdedisrefund;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.CheckEdit chk_bankbonusreceived;
        private System.Windows.Forms.Panel pnl_SARP;
        private System.Windows.Forms.Label label54;
        private DevExpress.XtraEditors.TextEdit txt_s825cincome;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_s825crelief;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txt_s825cafterded;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.RadioGroup opt_s825cindicatoryes;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit txt_s825noofdays;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txt_rdcredit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txt_rdunused;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit txt_foreigntaxintreatystate;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.TextEdit txt_nonrefundableforeigntax;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.Panel pnl_IrishEmployemntIncome;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsispouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_reliefyearspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_salarypayespouse_cy;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsispouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayespouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_salarypayespouse_ly;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bself_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsiself_cy;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeself_cy;
        private DevExpress.XtraEditors.TextEdit txt_reliefyearself_cy;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayeself_cy;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryself_cy;
        private DevExpress.XtraEditors.TextEdit txt_salarypayeself_cy;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.CheckEdit chk_resnondom825bself_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeprsiself_ly;
        private DevExpress.XtraEditors.TextEdit txt_publicofficeself_ly;
        private DevExpress.XtraEditors.TextEdit txt_foreignpayeself_ly;
        private DevExpress.XtraEditors.TextEdit txt_dirsalaryself_ly;
        private DevExpress.XtraEditors.TextEdit txt_salarypayeself_ly;
        private System.Windows.Forms.Label label159;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label246;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel pnl_RNDRelief;
        private System.Windows.Forms.Label label313;
        private System.Windows.Forms.Label label312;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedself_cy;
        private DevExpress.XtraEditors.TextEdit txt_rdunusedself_ly;
        private System.Windows.Forms.Label label311;
        private System.Windows.Forms.Label label287;
        private DevExpress.XtraEditors.TextEdit txt_regnumberofemployerspouse;
        private DevExpress.XtraEditors.TextEdit txt_namesofemployerspouse;
        private DevExpress.XtraEditors.TextEdit txt_namesofemployerself;
        private DevExpress.XtraEditors.TextEdit txt_regnumberofemployerself;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Label label289;
        private System.Windows.Forms.Label label290;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Label label293;
        private System.Windows.Forms.Label label294;
        private System.Windows.Forms.Panel panel90;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentspouse_cy;
        private System.Windows.Forms.Label label295;
        private System.Windows.Forms.Panel panel91;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentspouse_ly;
        private System.Windows.Forms.Label label296;
        private System.Windows.Forms.Panel panel92;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditself_cy;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentself_cy;
        private System.Windows.Forms.Label label297;
        private System.Windows.Forms.Panel panel93;
        private DevExpress.XtraEditors.TextEdit txt_rdcreditself_ly;
        private DevExpress.XtraEditors.TextEdit txt_relevantemolumentself_ly;
        private System.Windows.Forms.Label label298;
        private System.Windows.Forms.Label label299;
        private System.Windows.Forms.Label label300;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.Label label304;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private System.Windows.Forms.Label label305;
        private System.Windows.Forms.Panel pnl_SocialWelfareTypePayments;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Panel panel86;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuspouse_cy;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Panel panel87;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuspouse_ly;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Panel panel88;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuself_cy;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Panel panel89;
        private DevExpress.XtraEditors.TextEdit txt_incomeinlieuself_ly;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.Label label201;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Panel pnl_IrishPensionsReceived;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.Panel panel24;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_payepensionspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionspouse_cy;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.Panel panel23;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_payepensionspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionspouse_ly;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.Panel panel22;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionself_cy;
        private DevExpress.XtraEditors.TextEdit txt_payepensionself_cy;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionself_cy;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.Panel panel21;
        private DevExpress.XtraEditors.TextEdit txt_annuitypensionself_ly;
        private DevExpress.XtraEditors.TextEdit txt_payepensionself_ly;
        private DevExpress.XtraEditors.TextEdit txt_farmretirementpensionself_ly;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label74;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Panel pnlWithdrawl;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label277;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label label278;
        private System.Windows.Forms.Panel panel47;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcspouse_cy;
        private System.Windows.Forms.Label label279;
        private System.Windows.Forms.Panel panel48;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcspouse_ly;
        private System.Windows.Forms.Label label280;
        private System.Windows.Forms.Panel panel65;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcself_cy;
        private System.Windows.Forms.Label label281;
        private System.Windows.Forms.Panel panel67;
        private DevExpress.XtraEditors.TextEdit txt_fundsfromavcself_ly;
        private System.Windows.Forms.Label label282;
        private System.Windows.Forms.Label label283;
        private System.Windows.Forms.Label label284;
        private System.Windows.Forms.Label label285;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private System.Windows.Forms.Label label286;
        private System.Windows.Forms.Panel pnl_DistributionsFromApproved;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.TextEdit txt_distprsaretirespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_distminretirespouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_distappretirespouse_cy;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Panel panel52;
        private DevExpress.XtraEditors.TextEdit txt_distprsaretireself_cy;
        private DevExpress.XtraEditors.TextEdit txt_distminretireself_cy;
        private DevExpress.XtraEditors.TextEdit txt_distappretireself_cy;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label171;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Panel pnl_UniversalSocialCharge;
        private System.Windows.Forms.Label label276;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Panel panel82;
        private DevExpress.XtraEditors.CheckEdit chk_bankbonusspouse;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedspouse_cy;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscspouse_cy;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Panel panel83;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedspouse_ly;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscspouse_ly;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Panel panel84;
        private DevExpress.XtraEditors.CheckEdit chk_bankbonusself;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedself_cy;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscself_cy;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Panel panel85;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedself_ly;
        private DevExpress.XtraEditors.TextEdit txt_empincforuscself_ly;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label127;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Panel pnl_PAYETaxDeducted;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.Panel panel28;
        private DevExpress.XtraEditors.TextEdit txt_paidspouse_cy;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.Panel panel27;
        private DevExpress.XtraEditors.TextEdit txt_paidspouse_ly;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.Panel panel26;
        private DevExpress.XtraEditors.TextEdit txt_paidself_cy;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.Panel panel25;
        private DevExpress.XtraEditors.TextEdit txt_paidself_ly;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label89;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.LinkLabel lblMorethan20;
        /// <summary>
        /// Both cancel buttons are enabled after the optional call to DisabledCurrentYearDetails.
        /// Whatever that call does to them, they end up enabled, so the user can still leave a
        /// locked form.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCancel1;
        private DevExpress.XtraEditors.TextEdit txt_employername1;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// The constructor makes this box and its labels, label51 and label52, visible only when
        /// TaxYear is 2020 or later. For earlier years they keep their designer settings.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_twss_cy;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private DevExpress.XtraEditors.TextEdit txt_payedeductedearnedprioryear;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private DevExpress.XtraEditors.TextEdit txt_amtitincomeearnedprioryear;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.TextEdit txt_empincomeforuscearnedprioryear;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedearnedprioryear;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private DevExpress.XtraEditors.TextEdit txt_amtitincomeearnedfutureyear;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private DevExpress.XtraEditors.TextEdit txt_payedeductedearnedfutureyear;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.TextEdit txt_empincomeforuscearnedfutureyear;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private DevExpress.XtraEditors.TextEdit txt_uscdeductedearnedfutureyear;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraEditors.TextEdit txt_dtwss;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Panel pnl_DirectorRenumeration;
        /// <summary>
        /// Shown together with label50 when TaxYear is 2017 or later, and hidden for earlier years.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmb_employername;
        private DevExpress.XtraEditors.TextEdit txt_amtofnonrefundabletaxwithheld;
        private System.Windows.Forms.Label label76;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_nonrefundableforeigntaxcountry;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        #endregion

        /// <summary>
        /// Public and starts at -1. The constructor does not change it.
        /// </summary>
        public int intPrev  = -1;
        #region Constructor and Destructor

        /// <summary>
        /// Expects the parent details form, which it stores in objPTaxDetails. The order of steps
        /// matters: designer controls must exist before anything else touches them, data is loaded
        /// before the change flags are cleared, and FetchLastYearEmployment runs last, after all
        /// label, visibility and spouse settings are applied.
        /// </summary>
        public frmPAYEBIKPension1_2023(frmPTaxDetails objPTaxDetails)
		{
			// Must run first. Every later line reads or writes controls that InitializeComponent
			// creates, and calling them before it would fail with null references.
			InitializeComponent();
          
            // Made visible regardless of tax year or status.
            panelControl18.Visible = true;
           
			// Keeps the parent details form passed by the caller; this form does not create it.
			this.objPTaxDetails = objPTaxDetails;
			objPayeBikPensions2010 = new PT_BusinessLayer.clsPTaxPayeBikPensions();
			objPTaxEmployment = new PT_BusinessLayer.clsPTaxEmployment();
			// Initializes the business object before GetData, so loading works on a prepared
			// object rather than a freshly constructed one.
			objPayeBikPensions2010.InitDatabaseField();
			// Loads the saved data before the change flags are reset on the next lines.
			GetData();
			// Clearing the flag after loading means values written while populating the form do
			// not count as user edits.
			boolChange = false;
            boolMoreEmploymentchange = false;
            // String comparison with == is exact and case-sensitive, so only these exact values
            // lock the form. For example, "Submitted", "Assessment Received" or a CheckOutStatus
            // of "Yes" triggers DisabledCurrentYearDetails, while "submitted" or "Yes " does not.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes" )
					{
						this.DisabledCurrentYearDetails();
					}

            // Resets the week 53 edit button caption to "Edit" each time the form is built.
            btn_Week53Employment_Edit.Text = "Edit";

            // Sizes the body to end 100 pixels below the week 53 panel. For example, with Top 1800
            // and Height 250, pnl_Body.Height becomes 1800 + 250 + 100 = 2150.
            this.pnl_Body.Height = this.pnl_Week53Employment.Top + this.pnl_Week53Employment.Height + 100;
            this.btnCancel.Enabled = true;
            this.btnCancel1.Enabled = true;

            
            // From 2017 on, the employer combo and its label are shown, and three question labels
            // get texts with the years 2017 and 2016 written in. Later blocks overwrite these
            // texts for 2018 and later, so the hard-coded years appear only when TaxYear is
            // exactly 2017.
            if (BriteRel.TaxYear>=2017)
            {

                cmb_employername.Visible = true;
                label50.Visible = true;
                label1.Text = "Does the P60 for this employment indicate there were 53 pay days in 2017?";
                label24.Text = "Amount of research and development credit claimed under S. 472D for 2017";
                label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending 2016";
            
            }
            else
            {

                // For years before 2017, the employer combo and its label are hidden and two
                // controls are moved up, using the fixed coordinates below, to take their place.
                cmb_employername.Visible = false;
                label50.Visible = false;
                label136.Location = new Point(30, 370);
                op_indicatorselforspouse.Location = new Point(450, 368 );
            }

            // The three labels set in the 2017 block are rewritten here with years computed from
            // TaxYear. For TaxYear 2023, label1 asks about 53 pay days in "2023? " and label25
            // ends with "year ending 2022", from TaxYear - 1.
            if (BriteRel.TaxYear >= 2018)
            {
                label1.Text = "Does the P60 for this employment indicate there were 53 pay days in " + BriteRel.TaxYear.ToString() + "? ";
                label24.Text = "Amount of research and development credit claimed under S. 472D for " + BriteRel.TaxYear.ToString();
                label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending " + (BriteRel.TaxYear-1).ToString();
            }

            // Runs after the 2018 block, so for 2020 and later label1 is replaced again and the
            // week 53 question no longer names a year. The remaining labels get year-specific
            // wording built from TaxYear - 1, TaxYear and TaxYear + 1.
            if (BriteRel.TaxYear >= 2020)
            {
                // Overwrites the label1 text set by the 2017 and 2018 blocks. Those blocks also
                // run for these years, so this assignment must stay after them.
                label1.Text = "Is relief due under section 480B (“week 53”).";
                label52.Visible = true ;
                label51.Visible = true;
                txt_twss_cy.Visible = true;

                // Years are inserted with TaxYear.ToString(). For TaxYear 2023, the sentence ends
                // "as shown in the P60 for 2023. ".
                label139.Text = "Gross amount of all employment and occupational pension income, before any deduction for superannuation, other pension contributions, or permanent health benefit. This is the Gross Income for USC as shown in the P60 for " + BriteRel.TaxYear.ToString() + ". ";
                label300.Text = "Amount of research and development credit claimed under S. 472D for " + BriteRel.TaxYear.ToString();
                label301.Text = "Amount of emoluments from this employer for " + BriteRel.TaxYear.ToString() + ". (Note: this income should also be included with employment income subject to PAYE and income liable to USC)";
                label71.Text = "The amount of USC paid in respect of that amount of income brought back to " + BriteRel.TaxYear.ToString();
                // Combines the current and previous year. For TaxYear 2023 this reads "paid in
                // 2023 which was earned in the year 2022 and was brought back to that year".
                label57.Text = "The amount of taxable income paid in " + BriteRel.TaxYear.ToString() + " which was earned in the year " + (BriteRel.TaxYear -1).ToString() + " and was brought back to that year";
                label59.Text = "The amount of tax paid in respect of that amount of income brought back to " + (BriteRel.TaxYear-1).ToString();
                label61.Text = "The amount of gross income for USC purposes paid in " + BriteRel.TaxYear.ToString() + " which was earned in the year " + (BriteRel.TaxYear-1).ToString() + " and was brought back to that year ";
                label63.Text = "The amount of USC paid in respect of that amount of income brought back to " + (BriteRel.TaxYear-1).ToString();
                // Uses three years in one sentence. For TaxYear 2023 it reads "paid in the year
                // 2024 which was earned in the year 2023 and has been brought back to 2023".
                label64.Text = "The amount of income paid in the year " + (BriteRel.TaxYear+1).ToString() + " which was earned in the year " + BriteRel.TaxYear.ToString() + " and has been brought back to " + BriteRel.TaxYear.ToString() + " and included in the Gross amount of taxable income above";
                label67.Text = "The amount of tax paid in respect of that amount of income brought back to " + BriteRel.TaxYear.ToString();
                label69.Text = "The amount of gross income for USC purposes paid in the year " + (BriteRel.TaxYear+1).ToString() + " which was earned in the year " + BriteRel.TaxYear.ToString() + " and has been brought back to " + BriteRel.TaxYear.ToString() + " and included in the Gross income for Universal Social Charge USC from this employment above";
            }

			// Only a return value of exactly 0 calls SpouseDisabled. Any other value, including a
			// negative one, calls SpouseEnabled.
			if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
			{
				SpouseDisabled();
			}
			else
			{
				SpouseEnabled();
			}

            // Any exception raised while attaching the wheel handlers is caught and dropped.
            // Construction then carries on, and the combos keep their default wheel behaviour.
            try
            {

                this.cmb_paymentfrequency.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_paymentfrequency_MouseWheel);
                this.cmb_typeincome.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cmb_typeincome_MouseWheel);

            }
            catch
            {
            }
            // Called last, after the data load, the label and visibility changes and the spouse
            // switch have all been applied.
            FetchLastYearEmployment();
            
		}

        /// <summary>
        /// Turns the WinForms mouse event into DevExpress DXMouseEventArgs and marks it handled, so
        /// the cmb_typeincome editor does not act on the wheel. The page can scroll without
        /// changing the selected income type.
        /// </summary>
        private void cmb_typeincome_MouseWheel(object sender, MouseEventArgs e)
        {
            // GetMouseArgs returns the DevExpress form of the event, which has the Handled flag
            // the editor checks. The plain MouseEventArgs has no such flag.
            DevExpress.Utils.DXMouseEventArgs mouseArgs = DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e);
            mouseArgs.Handled = true;
        }

        /// <summary>
        /// Same handling as cmb_typeincome_MouseWheel, applied to the payment frequency combo, so
        /// wheel scrolling over it does not change the selected frequency.
        /// </summary>
        private void cmb_paymentfrequency_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs mouseArgs = DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e);
            // Marking the event handled stops the combo box's own wheel processing for this event
            // only. Clicks and keyboard selection are unaffected.
            mouseArgs.Handled = true;
        }

        #endregion
    }
}
