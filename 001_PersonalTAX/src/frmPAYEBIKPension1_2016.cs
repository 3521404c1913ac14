/*
 * A Windows Forms screen, derived from frm_Master, for entering employment, pension, PAYE and USC
 * details for one tax return year. The main constructor builds the controls, creates the business
 * objects and loads data through GetData. It then changes labels and visibility in steps keyed on
 * BriteRel.TaxYear, locks current-year input when the return is submitted, assessed or checked
 * out, and enables or disables spouse input according to marital status. NextInvoke is the
 * navigation entry point: two tags are routed to link click handlers, and any other tag switches
 * the form to its week-53 employment home view.
 */
using System;
using System.Data;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2016 : Personal_TAX.frm_Master
    {
         public int count;
        /// <summary>
        /// Set to true by the default branch of NextInvoke. While it is true, NextInvoke ignores
        /// every tag, so the home view is built only once until this flag is cleared.
        /// </summary>
        public bool boolHome;
        frmMain objMain;
        /// <summary>
        /// Holds the owning details form passed to the main constructor. NextInvoke calls
        /// btnEnabledFalse on it when the home view is shown.
        /// </summary>
        frmPTaxDetails objPTaxDetails;
       
        /// <summary>
        /// Business object for this screen. Both constructors create it and call InitDatabaseField
        /// on it before GetData runs.
        /// </summary>
        PT_BusinessLayer.clsPTaxPayeBikPensions objPayeBikPensions2010;
        PT_BusinessLayer.clsPTaxDirectorships objDirectorships;
        PT_BusinessLayer.clsPTaxDeferredPayment objDeferredPayment2008;
        PT_BusinessLayer.clsPTaxElectionSection objElectionSection2008;
        PT_BusinessLayer.clsPTaxForeignEarningDeduction objPTaxForeignEarningDeduction;
        PT_BusinessLayer.clsPTaxEmployment objPTaxEmployment;
        /// <summary>
        /// Data-layer helpers are created at field initialisation, so they exist before any
        /// constructor body runs.
        /// </summary>
        PT_WinDataLayer.PTaxPayeBikPensionsDBL objPayeBikPensionsDBL = new PTaxPayeBikPensionsDBL();

        PTaxEmploymentDBL objEmploymentDBL = new PTaxEmploymentDBL();
      

        DataSet ds;
        DataTable dt;
        DataSet ds1;
        DataTable dt1;
        /// <summary>
        /// Change flag. The main constructor resets it to false after GetData, so the form always
        /// opens as unchanged, whatever loading set.
        /// </summary>
        public bool boolChange;
        public bool boolElectionSave;
        public bool boolDeferredSave;
        int intElectionSectionRow;
        int intDeferredPaymentRow;
        public bool boolElectionDelete;
        public bool boolDeferredDelete;
        public bool boolElectionChange;
        public bool boolDeferredChange;
        public int intESR;
        public int intDP;
        public bool boolEdit;
        bool boolDeferredPaymentUnsaved;
        bool boolElectionSectionUnsaved;

        public bool ValidateAll;

        /// <summary>
        /// When true, the home branch of NextInvoke makes lblMorethan20 visible.
        /// </summary>
        bool boolMorethan20;
        /// <summary>
        /// Reset to false by the main constructor right after loading, alongside boolChange.
        /// </summary>
        bool boolMoreEmploymentchange;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Body container whose height is recomputed from pnl_Week53Employment's position and size
        /// in the constructors and in NextInvoke.
        /// </summary>
        public Panel pnl_Body;
        private Panel pnl_Week53Employment;
        /// <summary>
        /// Payment frequency picker. The constructor hooks its mouse-wheel event so scrolling over
        /// it cannot change the selection.
        /// </summary>
        private ComboBoxEdit cmb_paymentfrequency;
        private Label label138;
        private Label label141;
        /// <summary>
        /// Grid of week-53 employment rows. Its Add, Edit and Delete buttons are disabled together
        /// when current-year details are locked.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grd_Week53Employment;
        private GridView grdView_Week53Employment;
        private GridColumn col_empp1number;
        private GridColumn col_paymentfrequency;
        private GridColumn col_indicatorselforspouse;
        private SimpleButton btn_Week53Employment_Delete;
        private SimpleButton btn_Week53Employment_Edit;
        private SimpleButton btn_Week53EmploymentAdd;
        private PanelControl panelControl18;
        private Label label288;
        private Label label132;
        /// <summary>
        /// Week-53 indicator. DisabledCurrentYearDetails disables it with the other per-employment
        /// inputs.
        /// </summary>
        private RadioGroup opt_indicatorweek53;
        /// <summary>
        /// Self or spouse selector. For years before 2017 the constructor moves it to fill the gap
        /// left by the hidden employer name. For years after 2017, SpouseDisabled removes its item
        /// at index 1.
        /// </summary>
        private RadioGroup op_indicatorselforspouse;
        private TextEdit txt_empp1number;
        private Label label136;
        private GridColumn col_OrderNO;
        private TextEdit txt_amtit;
        private Label label5;
        private Label label4;
        private GridColumn col_amtit;
        private GridColumn col_typeincome;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Income type picker, which has the same mouse-wheel suppression as cmb_paymentfrequency.
        /// </summary>
        private ComboBoxEdit cmb_typeincome;
        private Label label6;
        private TextEdit txt_totalpayededucted;
        private Label label8;
        private CheckEdit chk_totalpayededisrefund;
        private Label label9;
        private TextEdit txt_empincomeforusc;
        private Label label10;
        private TextEdit txt_uscdeducted;
        private Label label11;
        private CheckEdit chk_uscdedisrefund;
        private Label label12;
        private Label label13;
        private CheckEdit chk_bankbonusreceived;
        private Panel pnl_SARP;
        private Label label54;
        private TextEdit txt_s825cincome;
        private Label label14;
        private Label label15;
        private Label label7;
        private TextEdit txt_s825crelief;
        private Label label16;
        private Label label17;
        private TextEdit txt_s825cafterded;
        private Label label18;
        private Label label19;
        private RadioGroup opt_s825cindicatoryes;
        private Label label20;
        private TextEdit txt_s825noofdays;
        private Label label21;
        private Label label22;
        private TextEdit txt_rdcredit;
        private Label label23;
        private Label label24;
        private Label label25;
        private TextEdit txt_rdunused;
        private Label label26;
        private Label label27;
        private TextEdit txt_foreigntaxintreatystate;
        private Label label28;
        private Label label29;
        private TextEdit txt_nonrefundableforeigntax;
        private Label label30;
        private Label label31;
        private SimpleButton btnAdd;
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
        /// panel4, panel90, panel86, panel24, panel47, panel8, panel82 and panel28 hold spouse
        /// inputs. SpouseEnabled and SpouseDisabled switch each one as a whole, so every editor
        /// inside follows the panel state.
        /// </summary>
        private CheckEdit chk_resnondom825bspouse_cy;
        private TextEdit txt_publicofficeprsispouse_cy;
        private TextEdit txt_publicofficespouse_cy;
        private TextEdit txt_reliefyearspouse_cy;
        private TextEdit txt_foreignpayespouse_cy;
        private TextEdit txt_dirsalaryspouse_cy;
        private TextEdit txt_salarypayespouse_cy;
        private Label label162;
        private Panel panel3;
        private CheckEdit chk_resnondom825bspouse_ly;
        private TextEdit txt_publicofficeprsispouse_ly;
        private TextEdit txt_publicofficespouse_ly;
        private TextEdit txt_foreignpayespouse_ly;
        private TextEdit txt_dirsalaryspouse_ly;
        private TextEdit txt_salarypayespouse_ly;
        private Label label161;
        private Label label145;
        private Panel panel2;
        private CheckEdit chk_resnondom825bself_cy;
        private TextEdit txt_publicofficeprsiself_cy;
        private TextEdit txt_publicofficeself_cy;
        private TextEdit txt_reliefyearself_cy;
        private TextEdit txt_foreignpayeself_cy;
        private TextEdit txt_dirsalaryself_cy;
        private TextEdit txt_salarypayeself_cy;
        private Label label160;
        private Panel panel1;
        private CheckEdit chk_resnondom825bself_ly;
        private TextEdit txt_publicofficeprsiself_ly;
        private TextEdit txt_publicofficeself_ly;
        private TextEdit txt_foreignpayeself_ly;
        private TextEdit txt_dirsalaryself_ly;
        private TextEdit txt_salarypayeself_ly;
        private Label label159;
        private PanelControl panelControl11;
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
        private TextEdit txt_rdunusedspouse_cy;
        private TextEdit txt_rdunusedspouse_ly;
        private TextEdit txt_rdunusedself_cy;
        private TextEdit txt_rdunusedself_ly;
        private Label label311;
        private Label label287;
        private TextEdit txt_regnumberofemployerspouse;
        private TextEdit txt_namesofemployerspouse;
        private TextEdit txt_namesofemployerself;
        private TextEdit txt_regnumberofemployerself;
        private Panel panel70;
        private Label label289;
        private Label label290;
        private Panel panel72;
        private Label label293;
        private Label label294;
        private Panel panel90;
        private TextEdit txt_rdcreditspouse_cy;
        private TextEdit txt_relevantemolumentspouse_cy;
        private Label label295;
        private Panel panel91;
        private TextEdit txt_rdcreditspouse_ly;
        private TextEdit txt_relevantemolumentspouse_ly;
        private Label label296;
        private Panel panel92;
        private TextEdit txt_rdcreditself_cy;
        private TextEdit txt_relevantemolumentself_cy;
        private Label label297;
        private Panel panel93;
        private TextEdit txt_rdcreditself_ly;
        private TextEdit txt_relevantemolumentself_ly;
        private Label label298;
        private Label label299;
        private Label label300;
        private Label label301;
        private Label label302;
        private Label label303;
        private Label label304;
        private PanelControl panelControl17;
        private Label label305;
        private Panel pnl_SocialWelfareTypePayments;
        private Panel panel51;
        private Label label34;
        private Panel panel73;
        private Label label104;
        private Panel panel86;
        private TextEdit txt_incomeinlieuspouse_cy;
        private Label label126;
        private Panel panel87;
        private TextEdit txt_incomeinlieuspouse_ly;
        private Label label150;
        private Panel panel88;
        private TextEdit txt_incomeinlieuself_cy;
        private Label label173;
        private Panel panel89;
        private TextEdit txt_incomeinlieuself_ly;
        private Label label174;
        private Label label175;
        private Label label199;
        private Label label201;
        private PanelControl panelControl14;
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
        private TextEdit txt_annuitypensionspouse_cy;
        private TextEdit txt_payepensionspouse_cy;
        private TextEdit txt_farmretirementpensionspouse_cy;
        private Label label220;
        private Panel panel23;
        private TextEdit txt_annuitypensionspouse_ly;
        private TextEdit txt_payepensionspouse_ly;
        private TextEdit txt_farmretirementpensionspouse_ly;
        private Label label219;
        private Panel panel22;
        private TextEdit txt_annuitypensionself_cy;
        private TextEdit txt_payepensionself_cy;
        private TextEdit txt_farmretirementpensionself_cy;
        private Label label218;
        private Panel panel21;
        private TextEdit txt_annuitypensionself_ly;
        private TextEdit txt_payepensionself_ly;
        private TextEdit txt_farmretirementpensionself_ly;
        private Label label217;
        private Label label84;
        private Label label87;
        private Label label82;
        private Label label81;
        private Label label74;
        private PanelControl panelControl5;
        private Label label73;
        private Panel pnlWithdrawl;
        private Panel panel39;
        private Label label277;
        private Panel panel44;
        private Label label278;
        private Panel panel47;
        private TextEdit txt_fundsfromavcspouse_cy;
        private Label label279;
        private Panel panel48;
        private TextEdit txt_fundsfromavcspouse_ly;
        private Label label280;
        private Panel panel65;
        private TextEdit txt_fundsfromavcself_cy;
        private Label label281;
        private Panel panel67;
        private TextEdit txt_fundsfromavcself_ly;
        private Label label282;
        private Label label283;
        private Label label284;
        private Label label285;
        private PanelControl panelControl16;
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
        private TextEdit txt_distprsaretirespouse_cy;
        private TextEdit txt_distminretirespouse_cy;
        private TextEdit txt_distappretirespouse_cy;
        private Label label100;
        private Panel panel52;
        private TextEdit txt_distprsaretireself_cy;
        private TextEdit txt_distminretireself_cy;
        private TextEdit txt_distappretireself_cy;
        private Label label123;
        private Label label140;
        private Label label163;
        private Label label167;
        private Label label168;
        private Label label171;
        private PanelControl panelControl1;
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
        private CheckEdit chk_bankbonusspouse;
        private TextEdit txt_uscdeductedspouse_cy;
        private TextEdit txt_empincforuscspouse_cy;
        private Label label105;
        private Panel panel83;
        private TextEdit txt_uscdeductedspouse_ly;
        private TextEdit txt_empincforuscspouse_ly;
        private Label label106;
        private Panel panel84;
        private CheckEdit chk_bankbonusself;
        private TextEdit txt_uscdeductedself_cy;
        private TextEdit txt_empincforuscself_cy;
        private Label label113;
        private Panel panel85;
        private TextEdit txt_uscdeductedself_ly;
        private TextEdit txt_empincforuscself_ly;
        private Label label114;
        private Label label116;
        private Label label117;
        private Label label125;
        private Label label139;
        private Label label127;
        private PanelControl panelControl13;
        private Label label128;
        private Panel pnl_PAYETaxDeducted;
        private Panel panel62;
        private Label label224;
        private Panel panel61;
        private Label label221;
        private Panel panel28;
        private TextEdit txt_paidspouse_cy;
        private Label label230;
        private Panel panel27;
        private TextEdit txt_paidspouse_ly;
        private Label label229;
        private Panel panel26;
        private TextEdit txt_paidself_cy;
        private Label label228;
        private Panel panel25;
        private TextEdit txt_paidself_ly;
        private Label label227;
        private Label label99;
        private Label label96;
        private Label label89;
        private PanelControl panelControl6;
        private Label label88;
        /// <summary>
        /// Link label shown by NextInvoke's home branch only when boolMorethan20 is set.
        /// </summary>
        private LinkLabel lblMorethan20;
        private SimpleButton btnCancel;
        private SimpleButton btnCancel1;
        /// <summary>
        /// Employer name box. It is visible only when TaxYear is 2017 or later, and is disabled by
        /// DisabledCurrentYearDetails only in those years.
        /// </summary>
        private TextEdit txt_employername;
        private Label label50;
        /// <summary>
        /// Shown with label51 and label52 only from tax year 2020 onward. It is disabled when
        /// current-year details are locked.
        /// </summary>
        private TextEdit txt_twss_cy;
        private Label label51;
        private Label label52;

        /// <summary>
        /// Main constructor. The order matters: controls must exist before the business objects are
        /// filled and GetData runs, and the year-dependent text changes must run after loading and
        /// layout.
        /// </summary>
        public frmPAYEBIKPension1_2016(frmPTaxDetails objPTaxDetails)
        {

            // Must run first, because every later step reads or changes designer-created controls.
            InitializeComponent();

           panelControl18.Visible = true ;
           this.objPTaxDetails = objPTaxDetails;
            
            // Creates both business objects. InitDatabaseField must be called on
            // objPayeBikPensions2010 before GetData uses it.
            objPayeBikPensions2010 = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            objPTaxEmployment = new clsPTaxEmployment();
            
            objPayeBikPensions2010.InitDatabaseField();

            // Loads the stored values. The change flags are reset right after, so this load does
            // not count as an edit.
            GetData();
            boolChange = false;
            boolMoreEmploymentchange  = false;
            // Any one of three conditions locks current-year input: status "Submitted", status
            // "Assessment Received", or CheckOutStatus "Yes".
            if(BriteRel.Status=="Submitted" || BriteRel.Status=="Assessment Received" || BriteRel.CheckOutStatus=="Yes")
            {
                DisabledCurrentYearDetails();
            }
            // Sets the grid edit button's caption to "Edit".
            btn_Week53Employment_Edit.Text = "Edit";

            // Sizes the body to end 100 pixels below the week-53 panel. For example, Top 18 and
            // Height 400 give 518.
            pnl_Body.Height =  pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;
            btnCancel.Enabled = true;
            btnCancel1.Enabled = true;

            // The year checks are cumulative, not exclusive. A year of 2020 runs the 2017, 2018
            // and 2020 blocks in turn, and each later block overwrites label1 and label24. For
            // example, 2019 first gets the fixed 2017 wording and then the 2018-block wording
            // naming 2019.
            if (BriteRel.TaxYear >= 2017)
            {
                txt_employername.Visible = true;
                label50.Visible = true;
                label1.Text = "Does the P60 for this employment indicate there were 53 pay days in 2017?";
                label24.Text = "Amount of research and development credit claimed under S. 472D for 2017";
                label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending 2016";
            }
            else
            {
                txt_employername.Visible = false;
                label50.Visible = false;
                // Employer name is hidden for these years, so the self or spouse label and
                // selector move up into its place.
                label136.Location = new System.Drawing.Point(30, 370);
                op_indicatorselforspouse.Location = new System.Drawing.Point(450, 368);
            }

            if (BriteRel.TaxYear >= 2018)
            {
                label1.Text = "Does the P60 for this employment indicate there were 53 pay days in " + BriteRel.TaxYear.ToString() + "? ";
                label24.Text = "Amount of research and development credit claimed under S. 472D for " + BriteRel.TaxYear.ToString();
                // The accounting period year is one less than the tax year. For example, TaxYear
                // 2019 produces "year ending 2018".
                label25.Text = "Note: Please enter the full amount surrendered by your employer to you under S.766(2A)(a) which is relevant to the employers accounting period for the year ending " + (BriteRel.TaxYear - 1).ToString();
            
            }

            // From 2020, label1 switches to the section 480B wording, and label139, label300 and
            // label301 get year-specific text.
            if (BriteRel.TaxYear >= 2020)
            {
                
                label1.Text = "Is relief due under section 480B (“week 53”).";
                label52.Visible = true;
                label51.Visible = true;
                txt_twss_cy.Visible = true;
                label139.Text  = "Gross amount of all employment and occupational pension income, before any deduction for superannuation, other pension contributions, or permanent health benefit. This is the Gross Income for USC as shown in the P60 for " + BriteRel.TaxYear.ToString() + ". ";
                label300.Text = "Amount of research and development credit claimed under S. 472D for " + BriteRel.TaxYear.ToString();
                label301.Text  = "Amount of emoluments from this employer for " + BriteRel.TaxYear.ToString() + ". (Note: this income should also be included with employment income subject to PAYE and income liable to USC)";

            }
            // A MaritalStatus result of 0 disables the spouse inputs. Any other value enables
            // them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID,BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
             // Hooks the wheel handlers. Any exception raised while hooking them is swallowed, so
             // the form still opens.
             try
             {
            cmb_paymentfrequency.MouseWheel += new MouseEventHandler(cmb_paymentfrequency_MouseWheel);
            cmb_typeincome.MouseWheel += new MouseEventHandler(cmb_typeincome_MouseWheel);
            }
             catch
             {
             }
        }
        /// <summary>
        /// Marks the wheel event as handled so the DevExpress combo box does not step through its
        /// items while the user scrolls the form.
        /// </summary>
        void cmb_typeincome_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true ;
        }
        void cmb_paymentfrequency_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true ;
        }
        public int intPrev = -1;
        /// <summary>
        /// Makes the current-year section read-only. It disables whole section panels, then the
        /// individual per-employment editors and buttons. This includes pnl_SARP and the research
        /// and development fields, which are outside those section panels.
        /// </summary>
        void DisabledCurrentYearDetails()
        {
            pnl_IrishEmployemntIncome.Enabled = false; 
            pnl_RNDRelief.Enabled = false; 
            pnl_SocialWelfareTypePayments.Enabled = false ;
            pnl_IrishPensionsReceived.Enabled = false; 
            pnlWithdrawl.Enabled = false; 
            pnl_DistributionsFromApproved.Enabled = false;
            pnl_UniversalSocialCharge.Enabled = false;
            pnl_PAYETaxDeducted.Enabled = false; 

            btn_Week53EmploymentAdd.Enabled = false;
            btn_Week53Employment_Edit.Enabled = false;
            btn_Week53Employment_Delete.Enabled = false;
            btnCancel1.Enabled = false;

            op_indicatorselforspouse.Enabled = false;
            txt_empp1number.Enabled = false;
            // Employer name is touched only for the years in which the constructor shows it.
            if (BriteRel.TaxYear >= 2017)
            {
                txt_employername.Enabled = false;
            }
            txt_amtit.Enabled = false;
            cmb_typeincome.Enabled = false;
            txt_totalpayededucted.Enabled = false;
            chk_totalpayededisrefund.Enabled = false;
            txt_empincomeforusc.Enabled = false;
            txt_uscdeducted.Enabled = false;
            chk_uscdedisrefund.Enabled = false;
            chk_bankbonusreceived.Enabled = false;
            
            cmb_paymentfrequency.Enabled = false ;
            opt_indicatorweek53.Enabled = false;
            pnl_SARP.Enabled = false;
            txt_rdcredit.Enabled = false;
            txt_rdunused.Enabled = false;
            txt_twss_cy.Enabled = false;
            txt_foreigntaxintreatystate.Enabled = false;
            txt_nonrefundableforeigntax.Enabled = false;




            // Both the add button and the first cancel button are switched off here, along with
            // btnCancel1 above.
            btnAdd.Enabled = false;
            btnCancel.Enabled = false;
        }
        /// <summary>
        /// Turns spouse input on panel by panel, plus the three spouse editors that sit outside
        /// those panels. It does not add back an item removed by SpouseDisabled.
        /// </summary>
        void SpouseEnabled()
        {
            panel4.Enabled = true ;
            panel90.Enabled = true ;
            panel86.Enabled = true ;
            panel24.Enabled = true ;
            panel47.Enabled = true ;
            panel8.Enabled = true ;
            panel82.Enabled = true ;
            panel28.Enabled = true ;
            txt_namesofemployerspouse.Enabled = true;
            txt_regnumberofemployerspouse.Enabled = true;
            txt_rdunusedspouse_cy.Enabled = true;
        }
        /// <summary>
        /// Mirror of SpouseEnabled that disables the same panels and editors. It also trims the
        /// self or spouse selector for later years.
        /// </summary>
        void SpouseDisabled()
        {
            panel4.Enabled = false ;
            panel90.Enabled = false ;
            panel86.Enabled = false ;
            panel24.Enabled = false ;
            panel47.Enabled = false ;
            panel8.Enabled = false ;
            panel82.Enabled = false ;
            panel28.Enabled = false;
            txt_namesofemployerspouse.Enabled = false;
            txt_regnumberofemployerspouse.Enabled = false;
            txt_rdunusedspouse_cy.Enabled = false;
            // The boundary is strictly after 2017, so TaxYear 2017 keeps the item, even though the
            // employer name appears from 2017. The main constructor calls this method at most
            // once, so only one item is removed.
            if (BriteRel.TaxYear > 2017)
            {
                this.op_indicatorselforspouse.Properties.Items.RemoveAt(1);
            }
        }

        /// <summary>
        /// Parameterless constructor. It repeats only the basic setup and load. It does not store a
        /// details form or create objPTaxEmployment, and it skips the year-dependent wording, the
        /// status lock, the spouse handling and the wheel hooks.
        /// </summary>
        public frmPAYEBIKPension1_2016()
        {
            InitializeComponent();

            
            objPayeBikPensions2010 = new PT_BusinessLayer.clsPTaxPayeBikPensions();
            
            objPayeBikPensions2010.InitDatabaseField();

            GetData();
            btn_Week53Employment_Edit.Text = "Edit";

            pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 100;
            btnCancel.Enabled = true;
            btnCancel1.Enabled = true;
        }

        /// <summary>
        /// Navigation dispatcher driven by an integer tag. Tags 1 and 2 forward the sender and
        /// event arguments to the matching link click handler. Every other tag builds the home
        /// view, but only while boolHome is false.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                switch (intUtag)
                { 
                    case 1:
                        linkLabel5_Click(sender, e);
                        break;
                    case 2:
                        linkLabel9_Click(sender, e);
                        break;
                  
                    default:
                        // Hides the other panels first so that only the week-53 employment panel
                        // is on show.
                        PanelVisibleFalse();
                        pnl_Week53Employment.Visible = true;
                        // Pins the panel near the top and fits the body around it: 10 pixels of
                        // bottom margin and 2 pixels of right margin. For example, Height 500 and
                        // Width 900 at Left 20 give a body 528 high and 922 wide.
                        pnl_Week53Employment.Top = 18;
                        pnl_Body.Height = pnl_Week53Employment.Top + pnl_Week53Employment.Height + 10;
                        pnl_Body.Width = pnl_Week53Employment.Width + pnl_Week53Employment.Left + 2;
                        // Records that the home view is active, so later calls to NextInvoke do
                        // nothing until this flag is cleared.
                        boolHome = true;
                        objPTaxDetails.btnEnabledFalse();
                        // The warning link appears only when boolMorethan20 was already set before
                        // this call.
                        if (boolMorethan20)
                        {
                            lblMorethan20.Visible = true;
                        }
                        break;
                }
            }
        }
    }
}
