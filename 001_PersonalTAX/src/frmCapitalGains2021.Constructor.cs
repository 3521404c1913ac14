/*
 * Builds the capital gains entry form for the tax year in BriteRel.TaxYear. Each amount has an
 * editor per person (self or spouse) and per year (_ly for last year, _cy for current year). The
 * constructor creates the business objects and pulls last year's figures when that option is on.
 * It then rewrites captions, hides rows and moves controls to suit the year, loads current data
 * and runs the CheckStatus steps. After that it switches the spouse column on or off by marital
 * status, locks current-year editors once a return is submitted or checked out, and fills the
 * year-of-claim combos. Several layout branches overlap, so the order of the steps decides the
 * final captions and positions.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using XtraEditors = DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Personal_TAX;

namespace Personal_TAX
{
    /// <summary>
    /// CLASS        : frmCapitalGains2021
    /// MODULE       : PersonalTAX
    /// DESCRIPTION  : This file contains capital gain details
    /// </summary>
    public partial class frmCapitalGains2021 : frm_Master
    {
        #region Designer Component1
        /// <summary>
        /// label84 and label96 head the two gain periods of the year (January to November, then
        /// December), and the constructor rewrites their text for 2017 and for 2019 on; the alowrt
        /// and blowrt editors are the Venture Fund rows of those two periods.
        /// </summary>
        private Label label84;
        private XtraEditors.TextEdit txt_chargegainalowrtself_cy;
        private XtraEditors.TextEdit txt_chargegainalowrtspouse_cy;
        private Label label87;
        private Label label96;
        private XtraEditors.TextEdit txt_chargegainblowrtself_cy;
        private XtraEditors.TextEdit txt_chargegainblowrtspouse_cy;
        private Label label99;
        #endregion

        #region Designer Component2
        /// <summary>
        /// pnl_DetailsofAssets loses 42 pixels of height in every year except 2015, when the
        /// election row inside it stays visible.
        /// </summary>
        private System.Windows.Forms.Panel pnl_DetailsofAssets;
        private Label label81;
        private Label label65;

        /// <summary>
        /// linkLabel4 and linkLabel5 captions follow the same two periods as label84 and label96
        /// and are rebuilt from the tax year in the constructor.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private XtraEditors.TextEdit txt_chargegainblowrtself_ly;
        private XtraEditors.TextEdit txt_chargegainblowrtspouse_ly;
        private Label label238;
        private Label label236;
        private XtraEditors.TextEdit txt_chargegainalowrtself_ly;
        private XtraEditors.TextEdit txt_chargegainalowrtspouse_ly;
        private Label label226;
        private Label label223;

        #endregion

        /// <summary>
        /// Created and given its database fields by InitDatabaseField in the constructor, before
        /// GetData(1) runs.
        /// </summary>
        public PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;

        private Label label6;
        private Label label10;
        private Label label26;
        private Label label24;
        private XtraEditors.TextEdit txt_chargeacpospouse_cy;
        private XtraEditors.TextEdit txt_chargeacpospouse_ly;
        private XtraEditors.TextEdit txt_chargeacpoself_cy;
        private XtraEditors.TextEdit txt_chargeacpoself_ly;
        private Label label36;
        private Label label22;
        private XtraEditors.TextEdit txt_chargearezoneself_cy;
        private XtraEditors.TextEdit txt_chargearezoneself_ly;
        private Label label38;
        private Label label39;
        private Label label40;
        private XtraEditors.TextEdit txt_chargearezonespouse_cy;
        private XtraEditors.TextEdit txt_chargearezonespouse_ly;
        private XtraEditors.DateEdit dt_chargeacpodatedisposalself_ly;
        private XtraEditors.DateEdit dt_chargeacpodatedisposalspouse_ly;
        private XtraEditors.DateEdit dt_chargeacpodatedisposalself_cy;
        private XtraEditors.DateEdit dt_chargeacpodatedisposalspouse_cy;
        private Label label51;
        private Label label52;
        private XtraEditors.TextEdit txt_chargebcpospouse_cy;
        private XtraEditors.TextEdit txt_chargebcpospouse_ly;
        private XtraEditors.DateEdit dt_chargebcpodatedisposalself_cy;
        private XtraEditors.TextEdit txt_chargebcpoself_cy;
        private XtraEditors.DateEdit dt_chargebcpodatedisposalself_ly;
        private XtraEditors.TextEdit txt_chargebcpoself_ly;
        private Label label53;
        private Label label43;
        private Label label58;
        private XtraEditors.DateEdit dt_chargebcpodatedisposalspouse_cy;
        private XtraEditors.TextEdit txt_chargebrezonespouse_cy;
        private XtraEditors.DateEdit dt_chargebcpodatedisposalspouse_ly;
        private XtraEditors.TextEdit txt_chargebrezonespouse_ly;
        private XtraEditors.TextEdit txt_chargebrezoneself_cy;
        private XtraEditors.TextEdit txt_chargebrezoneself_ly;
        private Label label54;
        private Label label73;
        private XtraEditors.CheckEdit chk_eleccgtspouse;
        private XtraEditors.CheckEdit chk_eleccgtself;
        private Label label72;
        private Label label76;
        private Label label77;
        private Label label79;
        private Label label80;
        private Label label82;
        private Label label83;
        private XtraEditors.TextEdit txt_chargeadisposalbusinessassetspouse_cy;
        private XtraEditors.TextEdit txt_chargeadisposalbusinessassetspouse_ly;
        private XtraEditors.TextEdit txt_chargeadisposalbusinessassetself_cy;
        private XtraEditors.TextEdit txt_chargeadisposalbusinessassetself_ly;
        private XtraEditors.TextEdit txt_chargebdisposalbusinessassetspouse_cy;
        private XtraEditors.TextEdit txt_chargebdisposalbusinessassetspouse_ly;
        private XtraEditors.TextEdit txt_chargebdisposalbusinessassetself_cy;
        private XtraEditors.TextEdit txt_chargebdisposalbusinessassetself_ly;
        private XtraEditors.ComboBoxEdit cmb_yearOfClaimSpouse_cy;
        private XtraEditors.ComboBoxEdit cmb_yearOfClaimSelf_cy;
        private Label label234;
        private XtraEditors.TextEdit txt_chargegainaentrepreviousspouse_cy;
        private XtraEditors.TextEdit txt_chargegainaentrepreviousspouse_ly;
        private XtraEditors.TextEdit txt_chargegainaentrepreviousself_cy;
        private XtraEditors.TextEdit txt_chargegainaentrepreviousself_ly;
        /// <summary>
        /// Public and set to true when the form is created.
        /// </summary>
        public bool isValid = true;
        /// <summary>
        /// An untyped list, so callers must cast each item they read back.
        /// </summary>
        public System.Collections.ArrayList arCapitalGainsTaxation = new System.Collections.ArrayList();

        /// <summary>
        /// These data-layer objects are built by field initialisers, so they exist before the
        /// constructor body and InitializeComponent run.
        /// </summary>
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();
        PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL = new PT_WinDataLayer.PTAXConnectedPersonDBL();
        PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();
        int intTaxationNo = 1;
        #region Public Function

        /// <summary>
        /// FUNCTION NAME :Form Load 
        /// DESCRIPTION : Loading Form
        /// RETURN TYPE : void
        /// </summary>
        /// 
        public frmCapitalGains2021(frmPTaxDetails objPTaxDetails)
        {
            // Must run first, because every later statement reads or changes controls that this
            // call creates.
            InitializeComponent();

            // Keeps the details form passed in by the caller on this instance.
            this.objPTaxDetails = objPTaxDetails;

            // objConnectedPerson and objConnectedPersonPrv are separate instances, so current and
            // previous connected-person data never share one object.
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objConnectedPerson = new PT_BusinessLayer.clsPTAXConnectedPerson();
            objCapitalGains.InitDatabaseField();
            objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();

            // With last-year details on, the last-year editors are enabled even when there is no
            // previous tax year ID (LastYrPTaxYearID of 0 or less); they are simply not filled by
            // GetPrevYearData in that case.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
                EnabledLastYearDetails();
            }
            else
                DisabledLastYearDetails();


            // For 2017 the Compulsory Purchase Order item is lettered e); the block further down
            // rewrites these captions again for 2017, so that later block gives the final text.
            if (BriteRel.TaxYear == 2017)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2017";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2017";
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                label65.Text = "Net Loss/es in 2017";
                label81.Text = "Unused Loss/es for carry forward to 2018";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
            }
            // Captions are built from the year. For TaxYear 2021, label81 becomes carry forward to
            // 2022 and label65 becomes Net Loss/es in 2021; the CPO items here are lettered f).
            if (BriteRel.TaxYear >= 2019)
            {
                label81.Text = "Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1);
                label65.Text = "Net Loss/es in " + BriteRel.TaxYear;
                linkLabel4.Text = "Net Chargeable Gain From 1st January " + BriteRel.TaxYear;
                linkLabel5.Text = "Net Chargeable Gain From 1st December " + BriteRel.TaxYear;
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear + " - 30 November " + BriteRel.TaxYear;
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December " + BriteRel.TaxYear + " - 31 December " + BriteRel.TaxYear;
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear + " by virtue of S. 542(1)(d)";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear + " by virtue of S. 542(1)(d)";
            }

            // The designer creates the four previous-entrepreneur editors hidden, so this branch
            // is the only place where that row appears (2020 on).
            if (BriteRel.TaxYear >= 2020)
            {
                label234.Visible = true;
                // A chained assignment: the true on the right is given to all four editors.
                txt_chargegainaentrepreviousspouse_cy.Visible = txt_chargegainaentrepreviousspouse_ly.Visible
               = txt_chargegainaentrepreviousself_ly.Visible = txt_chargegainaentrepreviousself_cy.Visible = true;

            }
            // This must follow the 2019 block, which also sets label81. For 2021 the final caption
            // reads Total Unused Loss/es for carry forward to 2022.
            if (BriteRel.TaxYear >= 2021)
            {
                label81.Text = "Total Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1);
            }


            // Before 2020 the previous-entrepreneur row is absent, so the rows below it move up
            // one slot. Each control reads a neighbour's position before that neighbour is moved,
            // so these statements must keep their order.
            if (BriteRel.TaxYear < 2020)
            {

                // label26 and label24 go with the current-year business asset editors and are
                // hidden here; the pre-2016 branch below hides them again.
                this.label26.Visible = this.label24.Visible = false;
                // Reads label87 before label87 is moved further down. With the designer's Y of
                // 322, label36 lands at 392.
                this.label36.Location = new System.Drawing.Point(this.label87.Location.X, this.label87.Location.Y + 70);
                // Places the dates 25 pixels below the CPO editors' old position, before those
                // editors move. With the designer values, txt_chargeacpoself_ly sits at Y 321, so
                // dt_chargeacpodatedisposalself_ly goes to Y 346.
                this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(this.txt_chargeacpoself_ly.Location.X, this.txt_chargeacpoself_ly.Location.Y + 25);
                this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(this.txt_chargeacpoself_cy.Location.X, this.txt_chargeacpoself_cy.Location.Y + 25);
                this.dt_chargeacpodatedisposalspouse_ly.Location = new System.Drawing.Point(this.txt_chargeacpospouse_ly.Location.X, this.txt_chargeacpospouse_ly.Location.Y + 25);
                this.dt_chargeacpodatedisposalspouse_cy.Location = new System.Drawing.Point(this.txt_chargeacpospouse_cy.Location.X, this.txt_chargeacpospouse_cy.Location.Y + 25);
                // The CPO caption takes label87's old slot (Y 322), and the CPO editors then take
                // the Venture Fund editors' old slots (Y 276 for self last year).
                this.label22.Location = new System.Drawing.Point(this.label87.Location.X, this.label87.Location.Y);
                this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(this.txt_chargegainalowrtself_ly.Location.X, this.txt_chargegainalowrtself_ly.Location.Y);
                this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(this.txt_chargegainalowrtself_cy.Location.X, this.txt_chargegainalowrtself_cy.Location.Y);
                this.txt_chargeacpospouse_ly.Location = new System.Drawing.Point(this.txt_chargegainalowrtspouse_ly.Location.X, this.txt_chargegainalowrtspouse_ly.Location.Y);
                this.txt_chargeacpospouse_cy.Location = new System.Drawing.Point(this.txt_chargegainalowrtspouse_cy.Location.X, this.txt_chargegainalowrtspouse_cy.Location.Y);
                // The Venture Fund row moves last into the hidden entrepreneur row's slot. For
                // example, txt_chargegainalowrtself_ly moves from Y 276 to Y 194.
                this.label87.Location=new System.Drawing.Point(this.label234.Location.X, this.label234.Location.Y);
                this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(this.txt_chargegainaentrepreviousself_ly.Location.X, this.txt_chargegainaentrepreviousself_ly.Location.Y);
                this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(this.txt_chargegainaentrepreviousself_cy.Location.X, this.txt_chargegainaentrepreviousself_cy.Location.Y);
                this.txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(this.txt_chargegainaentrepreviousspouse_ly.Location.X, this.txt_chargegainaentrepreviousspouse_ly.Location.Y);
                this.txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(this.txt_chargegainaentrepreviousspouse_cy.Location.X, this.txt_chargegainaentrepreviousspouse_cy.Location.Y);
            }
            // LoadTradeDetails and GetData(1) fill the editors first. The CheckStatus calls follow
            // in this fixed order, so they all run against the loaded values.
            LoadTradeDetails();
            GetData(1);
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus11();
            CheckStatus22();
            CheckStatus33();
            CheckStatus44();
            CheckStatus55();
            CheckStatus66();
            // A marital status of 0 disables the spouse column; any other value enables it.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                SpouseDisabled();
            else
                SpouseEnabled();
            // Cleared only after every load step above, so the form starts out unchanged whatever
            // those steps set.
            boolChange = false;

            // Exact, case-sensitive string matches. A return that is Submitted, has Assessment
            // Received, or is checked out (Yes) keeps its current-year editors locked, even though
            // the earlier steps enabled them.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                DisabledCurrentYearDetails();

            // From 2015 on, the rezoning windfall rows (captioned 80%, S. 649B) are hidden for
            // both the first and second period, for self and spouse in both years.
            if (BriteRel.TaxYear > 2014)
            {

                label38.Visible = label39.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible =
               label40.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = false;
                label51.Visible = label52.Visible
               = label54.Visible = txt_chargebrezoneself_ly.Visible = txt_chargebrezoneself_cy.Visible = label58.Visible = txt_chargebrezonespouse_ly.Visible = txt_chargebrezonespouse_cy.Visible = false;
            }
            // This runs after the 2019-and-later block and repeats the 2017 captions. It leaves
            // Venture Fund (label87, label99) lettered e) and CPO (label22, label43) lettered f),
            // so the final 2017 text differs from the first 2017 block.
            if (BriteRel.TaxYear == 2017)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2017";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2017";
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                label65.Text = "Net Loss/es in 2017";
                label81.Text = "Unused Loss/es for carry forward to 2018";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                // label87 and label99 are the Venture Fund captions of the first and second period
                // respectively.
                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                // Hides the first-period rezoning row again; the 2015-and-later branch already hid
                // it for 2017.
                label38.Visible = label39.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible =
               label40.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = false;
                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
            }

            // Before 2016, the business asset rows of both periods are hidden. Every year here is
            // also before 2020, so the relative moves made earlier are overwritten by the fixed
            // coordinates below.
            if (BriteRel.TaxYear < 2016)
            {
                label80.Visible = label26.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible =
               label24.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = false;
                label76.Visible =
               label236.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label10.Visible =
               txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = false;



                // These are absolute positions inside each row's container. For example, the
                // Venture Fund caption goes to (10, 173) and its self last-year editor to (2,
                // 127).
                this.label87.Location = new System.Drawing.Point(10, 173);
                this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 127);
                this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 129);
                this.txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 130);
                this.txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(3, 132);

                // The CPO caption sits 42 pixels below the Venture Fund caption (215 against 173),
                // and its editors share Y 170 in every column.
                this.label22.Location = new System.Drawing.Point(10, 215);
                this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 170);
                this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 170);
                this.txt_chargeacpospouse_ly.Location = new System.Drawing.Point(2, 170);
                this.txt_chargeacpospouse_cy.Location = new System.Drawing.Point(3, 170);

                this.label223.Location = new System.Drawing.Point(4, 155);
                this.label226.Location = new System.Drawing.Point(4, 155);

                // The disposal date caption is placed at Y 285 and its editors at Y 232 to 237.
                this.label36.Location = new System.Drawing.Point(10, 285);
                this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 232);
                this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 234);
                this.dt_chargeacpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 235);
                this.dt_chargeacpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 237);

                // The second period uses the same pattern: the Venture Fund caption goes to Y 180
                // and its editors to Y 136.
                this.label99.Location = new System.Drawing.Point(8, 180);
                this.txt_chargegainblowrtself_ly.Location = new System.Drawing.Point(2, 136);
                this.txt_chargegainblowrtself_cy.Location = new System.Drawing.Point(2, 136);
                this.txt_chargegainblowrtspouse_ly.Location = new System.Drawing.Point(3, 136);
                this.txt_chargegainblowrtspouse_cy.Location = new System.Drawing.Point(3, 136);

                this.label43.Location = new System.Drawing.Point(10, 225);
                this.txt_chargebcpoself_ly.Location = new System.Drawing.Point(2, 180);
                this.txt_chargebcpoself_cy.Location = new System.Drawing.Point(2, 180);
                this.txt_chargebcpospouse_ly.Location = new System.Drawing.Point(2, 180);
                this.txt_chargebcpospouse_cy.Location = new System.Drawing.Point(3, 180);

                this.label238.Location = new System.Drawing.Point(4, 160);
                this.label6.Location = new System.Drawing.Point(4, 160);



                // The rezoning rows are repositioned here even though the 2015-and-later test
                // above leaves them visible only for years up to 2014.
                this.label38.Location = new System.Drawing.Point(10, 320);
                this.txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 275);
                this.txt_chargearezoneself_cy.Location = new System.Drawing.Point(2, 275);
                this.txt_chargearezonespouse_ly.Location = new System.Drawing.Point(2, 275);
                this.txt_chargearezonespouse_cy.Location = new System.Drawing.Point(2, 275);

                this.label39.Location = new System.Drawing.Point(3, 260);
                this.label40.Location = new System.Drawing.Point(3, 260);


                this.label54.Location = new System.Drawing.Point(10, 320);
                this.txt_chargebrezoneself_ly.Location = new System.Drawing.Point(2, 275);
                this.txt_chargebrezoneself_cy.Location = new System.Drawing.Point(2, 275);
                this.txt_chargebrezonespouse_ly.Location = new System.Drawing.Point(2, 275);
                this.txt_chargebrezonespouse_cy.Location = new System.Drawing.Point(2, 275);

                this.label51.Location = new System.Drawing.Point(3, 260);
                this.label52.Location = new System.Drawing.Point(3, 260);

                this.label53.Location = new System.Drawing.Point(10, 285);
                this.dt_chargebcpodatedisposalself_ly.Location = new System.Drawing.Point(2, 232);
                this.dt_chargebcpodatedisposalself_cy.Location = new System.Drawing.Point(3, 234);
                this.dt_chargebcpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 235);
                this.dt_chargebcpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 237);
            }
            else
            {
                // From 2016, every business asset caption and editor of both periods is shown,
                // self and spouse, in both years.
                label80.Visible = label82.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible =
               label83.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = true;
                label76.Visible = label77.Visible =
               label236.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label79.Visible =
               txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = true;
            }

            // The election checkboxes and their captions are shown only for 2015.
            if (BriteRel.TaxYear == 2015)
            {
                label72.Visible = true;
                chk_eleccgtself.Visible = true;
                chk_eleccgtspouse.Visible = true;
                label73.Visible = true;
            }
            else
            {
                label72.Visible = false;
                chk_eleccgtself.Visible = false;
                chk_eleccgtspouse.Visible = false;
                label73.Visible = false;
                // Removes the 42 pixels that the hidden election row occupies. It runs once for
                // each form instance, so the panel shrinks once.
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }
            // These handlers stop the mouse wheel from changing the selected year of claim.
            this.cmb_yearOfClaimSelf_cy.MouseWheel += new MouseEventHandler(cmb_yearOfClaimSelf_cy_MouseWheel);
            this.cmb_yearOfClaimSpouse_cy.MouseWheel += new MouseEventHandler(cmb_yearOfClaimSpouse_cy_MouseWheel);
            try
            {
                // Adds the tax year first, then the three years before it as integers. For TaxYear
                // 2021 the list is 2021, 2020, 2019, 2018. Any exception here is caught and
                // ignored, leaving the items added so far.
                cmb_yearOfClaimSelf_cy.Properties.Items.Add(BriteRel.TaxYear);
                cmb_yearOfClaimSpouse_cy.Properties.Items.Add(BriteRel.TaxYear);

                for (int i = 1; i <= 3; i++)
                {
                    cmb_yearOfClaimSelf_cy.Properties.Items.Add(BriteRel.TaxYear - i);
                    cmb_yearOfClaimSpouse_cy.Properties.Items.Add(BriteRel.TaxYear - i);

                }
            }
            catch { }
            
        }
        #endregion

        #region mousewheel event
        /// <summary>
        /// GetMouseArgs gives the DevExpress view of the wheel event. Setting Handled to true keeps
        /// the combo from moving to another year when the wheel turns over it.
        /// </summary>
        private void cmb_yearOfClaimSpouse_cy_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;

        }

        /// <summary>
        /// Handles the self combo in the same way as the spouse combo above.
        /// </summary>
        private void cmb_yearOfClaimSelf_cy_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
        #endregion
    }
}
