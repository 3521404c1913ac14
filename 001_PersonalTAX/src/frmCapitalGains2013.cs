/*
 * Drives a Windows form for entering a client's capital gains for the current tax year, with
 * last-year values beside them and a self and a spouse column for each figure. The first
 * constructor wires the form to the details form and builds the business object. It then fills the
 * controls, sets status pictures from what they hold, and applies spouse, lock and tax-year layout
 * rules in a fixed order, where later year blocks overwrite text set by earlier ones. The
 * CheckStatus methods read only control text and the checkboxes, and show or hide a section's
 * picture from whether any current-year entry is filled. Year and client context comes from the
 * static BriteRel settings.
 */
namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : frm_Master
    {
        #region "Variables"

        /// <summary>
        /// One data-layer object of each kind per form instance, created by field initialisers
        /// before either constructor body runs.
        /// </summary>
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();
        PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL = new PT_WinDataLayer.PTAXConnectedPersonDBL();
        PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();

        /// <summary>
        /// Public list created empty with the form.
        /// </summary>
        public System.Collections.ArrayList arCapitalGainsTaxation = new System.Collections.ArrayList();
        /// <summary>
        /// Starts at 1 for each new form instance.
        /// </summary>
        int intTaxationNo = 1;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Main entry point. Step order matters: the controls are filled first, then the status
        /// pictures are computed from them, then spouse and lock rules apply, and finally the
        /// tax-year blocks rewrite labels and layout. Trace for TaxYear 2016: the 2014 block is
        /// skipped; the after-2014 block hides the relief-zone rows and sets 2015 wording; the 2016
        /// block overwrites that wording; the business-asset rows are shown; the election controls
        /// are hidden and the asset panel loses 42 pixels.
        /// </summary>
        public frmCapitalGains2013(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();

            // Kept so the form stays linked to the details form that opened it.
            this.objPTaxDetails = objPTaxDetails;

            // Created and initialised before any data load, since GetData(1) and the status checks
            // come later in this constructor.
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();

            // With the last-year flag set, the last-year columns are enabled whether or not a
            // prior year exists. Prior-year values are fetched only when that year has a positive
            // ID, so a client with no earlier return gets empty but editable last-year fields.
            if (BriteRel.LastYearDetails == true)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
                EnabledLastYearDetails();
            }
            else
            {
                // Without the last-year flag the last-year columns are disabled and no prior-year
                // data is requested.
                DisabledLastYearDetails();
            }

            // Only an exact 2014 gets this wording. The later blocks test for years above 2014 or
            // exactly 2016, so they never overwrite these texts for 2014.
            if (BriteRel.TaxYear == 2014)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2014";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2014";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2014 - 30 November 2014";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2014 - 31 December 2014";
                label65.Text = "Net Loss/es in 2014";
                label81.Text = "Unused Loss/es for carry forward to 2015";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2014 by virtue of S. 542(1)(d)";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2014 by virtue of S. 542(1)(d)";

            }
            // Trade details are loaded before GetData(1), and every CheckStatus call comes after
            // both. The checks read the live text of the controls, so running them earlier would
            // judge empty fields and hide the pictures.
            LoadTradeDetails();
            GetData(1);
            // Each check sets one section's status picture on its own. None depends on another's
            // result, so the order among them has no effect.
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

            // A marital status of 0 leaves the spouse columns disabled. Any other returned value
            // enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }

            // Cleared only after all loading, status checks and spouse handling, so nothing done
            // while building the form stays recorded in this flag.
            boolChange = false;

            // A return that is submitted, has an assessment received, or is checked out gets its
            // current-year entries disabled. Any one of the three conditions is enough, and the
            // status strings must match exactly, case included.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

            #region "2015 Changes"

            // Applies to every year from 2015 on, including 2016. For 2016 the block below then
            // replaces several of these texts, so the 2015 wording set here only survives for 2015
            // and for years after 2016.
            if (BriteRel.TaxYear > 2014)
            {
                // The relief-zone rows of both charge sections are hidden for self and spouse, in
                // both the last-year and current-year columns.
                label38.Visible = false; label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false; txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false; txt_chargearezonespouse_cy.Visible = false;

                label51.Visible = false; label52.Visible = false; label54.Visible = false;

                txt_chargebrezoneself_ly.Visible = false; txt_chargebrezoneself_cy.Visible = false;

                label58.Visible = false;
                txt_chargebrezonespouse_ly.Visible = false; txt_chargebrezonespouse_cy.Visible = false;

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2015 - 30 November 2015";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2015 - 31 December 2015";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label81.Text = "Unused Loss/es for carry forward to 2016";
                label65.Text = "Net Loss/es in 2015";
            }

            #endregion

            #region "2016 Changes"

            // Runs after the 2015-onward block and overwrites its labels for 2016. The Venture
            // Fund Capital line takes item e), so the CPO wording on label22 and label43 moves to
            // item f).
            if (BriteRel.TaxYear == 2016)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2016";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2016";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2016 - 30 November 2016";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2016 - 31 December 2016";
                label65.Text = "Net Loss/es in 2016";
                label81.Text = "Unused Loss/es for carry forward to 2017";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";
                
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2016 - 30 November 2016";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2016 - 31 December 2016";
                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

                // Repeats the hiding of section A's relief-zone row already done by the
                // 2015-onward block, which has no further effect.
                label38.Visible = label39.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible = label40.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = false;

                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

            }
            #endregion

            #region "Tax years lower than 2016"

            // Below 2016 the business-asset disposal rows of both charge sections are hidden. The
            // rows beneath them are moved to fixed positions so they close the gap; the points are
            // absolute within each control's container and are not offsets.
            if (BriteRel.TaxYear < 2016)
            {
                label80.Visible = label26.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = label24.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = false;
                label76.Visible = label236.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label10.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = false;

                // Section A: the low-rate gain row, the CPO row, its heading labels, the
                // relief-zone row and the CPO disposal date are each placed at fixed coordinates.
                label87.Location = new System.Drawing.Point(10, 173);
                txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 127);
                txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 129);
                txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 130);
                txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(3, 132);

                label22.Location = new System.Drawing.Point(10, 215);
                txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 170);
                txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 170);
                txt_chargeacpospouse_ly.Location = new System.Drawing.Point(2, 170);
                txt_chargeacpospouse_cy.Location = new System.Drawing.Point(3, 170);

                label223.Location = new System.Drawing.Point(4, 155);
                label226.Location = new System.Drawing.Point(4, 155);

                label36.Location = new System.Drawing.Point(10, 285);
                dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 232);
                dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 234);
                dt_chargeacpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 235);
                dt_chargeacpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 237);

                // Section B gets the same set of moves as section A, with its own coordinates.
                label99.Location = new System.Drawing.Point(8, 180);
                txt_chargegainblowrtself_ly.Location = new System.Drawing.Point(2, 136);
                txt_chargegainblowrtself_cy.Location = new System.Drawing.Point(2, 136);
                txt_chargegainblowrtspouse_ly.Location = new System.Drawing.Point(3, 136);
                txt_chargegainblowrtspouse_cy.Location = new System.Drawing.Point(3, 136);

                label43.Location = new System.Drawing.Point(10, 225);
                txt_chargebcpoself_ly.Location = new System.Drawing.Point(2, 180);
                txt_chargebcpoself_cy.Location = new System.Drawing.Point(2, 180);
                txt_chargebcpospouse_ly.Location = new System.Drawing.Point(2, 180);
                txt_chargebcpospouse_cy.Location = new System.Drawing.Point(3, 180);

                label238.Location = new System.Drawing.Point(4, 160);
                label6.Location = new System.Drawing.Point(4, 160);

                label38.Location = new System.Drawing.Point(10, 320);
                txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 275);
                txt_chargearezoneself_cy.Location = new System.Drawing.Point(2, 275);
                txt_chargearezonespouse_ly.Location = new System.Drawing.Point(2, 275);
                txt_chargearezonespouse_cy.Location = new System.Drawing.Point(2, 275);

                label39.Location = new System.Drawing.Point(3, 260);
                label40.Location = new System.Drawing.Point(3, 260);

                label54.Location = new System.Drawing.Point(10, 320);
                txt_chargebrezoneself_ly.Location = new System.Drawing.Point(2, 275);
                txt_chargebrezoneself_cy.Location = new System.Drawing.Point(2, 275);
                txt_chargebrezonespouse_ly.Location = new System.Drawing.Point(2, 275);
                txt_chargebrezonespouse_cy.Location = new System.Drawing.Point(2, 275);

                label51.Location = new System.Drawing.Point(3, 260);
                label52.Location = new System.Drawing.Point(3, 260);

                label53.Location = new System.Drawing.Point(10, 285);
                dt_chargebcpodatedisposalself_ly.Location = new System.Drawing.Point(2, 232);
                dt_chargebcpodatedisposalself_cy.Location = new System.Drawing.Point(3, 234);
                dt_chargebcpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 235);
                dt_chargebcpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 237);
            }
            else
            {
                // From 2016 on, the business-asset disposal rows and their labels are made visible
                // for self and spouse in both sections.
                label80.Visible = label82.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = label83.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = true;
                label76.Visible = label77.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label79.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = true;
            }

            // The election checkboxes and their labels appear only for exactly 2015. In every
            // other year they are hidden and the asset-details panel is shortened by 42 pixels.
            // That happens once per construction, so the height reduction does not build up within
            // one form instance.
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
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }

            #endregion
        }

        /// <summary>
        /// Lighter constructor. It builds the business object and calls GetData(1) but sets no
        /// details form and loads no prior-year or trade data. It runs no status checks, no spouse
        /// or lock rules and no below-2016 layout moves, and it never resets the change flag.
        /// </summary>
        public frmCapitalGains2013()
        {
            InitializeComponent();

            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();

            GetData(1);

            #region "2015 Changes"

            // Same 2015-onward hiding and wording as in the main constructor, applied right after
            // the data load.
            if (BriteRel.TaxYear > 2014)
            {
                label38.Visible = false; label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false; txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false; txt_chargearezonespouse_cy.Visible = false;

                label51.Visible = false; label52.Visible = false; label54.Visible = false;

                txt_chargebrezoneself_ly.Visible = false; txt_chargebrezoneself_cy.Visible = false;

                label58.Visible = false;
                txt_chargebrezonespouse_ly.Visible = false; txt_chargebrezonespouse_cy.Visible = false;

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2015 - 30 November 2015";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2015 - 31 December 2015";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label81.Text = "Unused Loss/es for carry forward to 2016";
                label65.Text = "Net Loss/es in 2015";
            }
            #endregion

            #region "2016 Changes"

            // Same 2016 wording as the main constructor, and the election controls are also hidden
            // inside this block.
            if (BriteRel.TaxYear == 2016)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2016";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2016";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2016 - 30 November 2016";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2016 - 31 December 2016";
                label65.Text = "Net Loss/es in 2016";
                label81.Text = "Unused Loss/es for carry forward to 2017";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2016 - 30 November 2016";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2016 - 31 December 2016";
                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

                label38.Visible = label39.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible = label40.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = false;

                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

                label72.Visible = label73.Visible = chk_eleccgtself.Visible = chk_eleccgtspouse.Visible = false;

            }
            #endregion

            #region "Tax years lower than 2015"

            // The election controls are hidden, and the panel shortened by 42, for years before
            // 2015 only. From 2015 on they are set visible, and because this runs after the 2016
            // block, a 2016 form ends with them visible.
            if (BriteRel.TaxYear < 2015)
            {
                label72.Visible = false;
                chk_eleccgtself.Visible = false;
                chk_eleccgtspouse.Visible = false;
                label73.Visible = false;
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }
            else
            {
                label72.Visible = true;
                chk_eleccgtself.Visible = true;
                chk_eleccgtspouse.Visible = true;
                label73.Visible = true;
            }

            #endregion
        }
        #endregion

        #region "Check"

        /// <summary>
        /// Shows pic1 when any current-year disposal quantity or consideration field gives a
        /// SetValue result of at least 1, or when any connected-party or acquisition checkbox is
        /// ticked for self or spouse. For example, a single field returning 1 is enough, while all
        /// fields returning 0 with no box ticked hide pic1. When pic1 is shown pic11 is hidden, but
        /// the final branch leaves pic11 unchanged.
        /// </summary>
        void CheckStatus1()
        {
            if (SetValue(txt_venturefuncapaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agricultural_cy.Text.Trim()) >= 1 || SetValue(txt_developmentland_cy.Text.Trim()) >= 1 || SetValue(txt_foreignlife_cy.Text.Trim()) >= 1 || SetValue(txt_offshorefundshighrt_cy.Text.Trim()) >= 1 || SetValue(txt_commercial_cy.Text.Trim()) >= 1 ||
                SetValue(txt_residential_cy.Text.ToString()) > 1 || SetValue(txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassets_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_devaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1 || SetValue(txt_totalconsid_cy.Text.ToString().Trim()) >= 1)
            {
                pic1.Visible = true; pic11.Visible = false;
            }
            else if (chk_disposalconnectpartiesself.Checked == true || chk_orgacqself.Checked == true || chk_mktacqself.Checked == true || chk_disposalconnectpartiesspouse.Checked == true || chk_orgacqspouse.Checked == true || chk_mktacqspouse.Checked == true)
            {
                pic1.Visible = true; pic11.Visible = false;
            }
            else
            {
                pic1.Visible = false;
            }
        }

        void CheckStatus2()
        {
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) <= 0 && SetValue(txt_retirementreliefotheramount_cy) <= 1 && SetValue(txt_disposalsitechildself_cy.Text.Trim()) <= 0 && SetValue(txt_amountconsiderationself_cy.Text.Trim()) <= 0 && medit_otherspecify_cy.Text.Trim().Length > 0)
            {
            }
        }

        /// <summary>
        /// Shows pic3 when any relief, gain, loss, exemption or carried-forward amount for self or
        /// spouse is above zero. Failing that, pic3 is also shown when either "other, specify" text
        /// has more than one character after trimming, so a lone character such as "x" does not
        /// count. pic33 is hidden alongside pic3 but is left alone when pic3 is hidden.
        /// </summary>
        void CheckStatus3()
        {
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0 || SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0 || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(txt_lossself_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true; pic33.Visible = false;
            }
            else if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1)
            {
                pic3.Visible = true; pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        /// <summary>
        /// Shows pic4 when any of section A's charge amounts for self or spouse is above zero,
        /// covering the mid, high and low rates, foreign life policies, CPO and relief zone. A
        /// filled CPO disposal date for either person also shows it. The date test is on the
        /// trimmed control text, so any non-blank text counts, whether or not it is a valid date.
        /// </summary>
        void CheckStatus4()
        {
            if (SetValue(txt_chargegainamidrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifeaself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtself_cy.Text.Trim()) > 0 || SetValue(txt_chargeacpoself_cy.Text.Trim()) > 0 || SetValue(txt_chargearezoneself_cy.Text.Trim()) > 0 || SetValue(txt_chargegainamidrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainahighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifeaspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargegainalowrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeacpospouse_cy.Text.Trim()) > 0 || SetValue(txt_chargearezonespouse_cy.Text.Trim()) > 0)
            {
                pic4.Visible = true; pic44.Visible = false;
            }
            else if (dt_chargeacpodatedisposalself_cy.Text.Trim().Length > 0 || dt_chargeacpodatedisposalspouse_cy.Text.Trim().Length > 0)
            {
                pic4.Visible = true; pic44.Visible = false;
            }
            else
            {
                pic4.Visible = false;
            }
        }

        #endregion
        /// <summary>
        /// Assigned in both constructors and initialised before the first GetData(1) call, so the
        /// rest of the form receives it ready for use.
        /// </summary>
        private PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
    }
}
