/*
 * Builds the capital gains form for one client and tax year: each constructor creates the business
 * objects, loads data through GetData(1), and then adapts label text, visibility and layout to
 * BriteRel.TaxYear. The constructor that takes frmPTaxDetails also pulls last-year data when
 * BriteRel asks for it and loads trade details. It then runs the CheckStatus methods to set the
 * section marker images, switches the spouse columns by marital status and locks current-year
 * input for a submitted, assessed or checked-out return. Year rules run one after another, so a
 * later block can overwrite text or visibility set by an earlier one. The CheckStatus methods read
 * the current-year (_cy) controls, plus the connected person grid for one section, and show a pic
 * marker when a section holds any entry.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Microsoft.Win32;

namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
        /// <summary>
        /// Data-layer objects created once with the form, one each for capital gains, connected
        /// persons and capital gains taxation.
        /// </summary>
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();
        PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL= new PT_WinDataLayer.PTAXConnectedPersonDBL();      
        PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();     
        /// <summary>
        /// Public flag that starts as true when the form is built.
        /// </summary>
        public bool isValid = true;        

        /// <summary>
        /// Public list that starts empty; intTaxationNo below starts at 1.
        /// </summary>
        public ArrayList arCapitalGainsTaxation = new ArrayList();
        int intTaxationNo = 1;

        /// <summary>
        /// Full setup path used with a tax details form; the steps run in a fixed order because
        /// later steps read or overwrite what earlier ones set.
        /// </summary>
        public frmCapitalGains2017(frmPTaxDetails objPTaxDetails)
        {
            // Controls must exist before any field below is assigned or any label is changed.
            InitializeComponent();
            // Keeps the passed details form in the field of that name for use after construction.
            this.objPTaxDetails = objPTaxDetails;

            // Both business objects are created fresh for every form, so no entries carry over
            // from another instance.
            this.objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            this.objConnectedPerson = new PT_BusinessLayer.clsPTAXConnectedPerson();

            // Field setup runs on the new capital gains object before any data is loaded into it.
            objCapitalGains.InitDatabaseField();
            // The previous-year connected person object is created here, ahead of GetPrevYearData
            // on the next branch.
            objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();

            // Last-year columns are enabled whenever LastYearDetails is true, but data is fetched
            // only for a positive LastYrPTaxYearID; with ID 0 the columns open empty.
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
                DisabledLastYearDetails();
            }

            // First pass of the 2017 texts; the TaxYear > 2014 block further down replaces several
            // of them with 2015 wording, which is why the 2017 block repeats later.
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

            // Trade details load before GetData(1), and both finish before the CheckStatus calls
            // read the controls.
            LoadTradeDetails();
            GetData(1);

            // Each CheckStatus call sets one section's marker images from the values now in the
            // controls, so they must follow the data load.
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

            // A MaritalStatus result of 0 disables the spouse inputs; any other value enables
            // them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Resets boolChange once loading and layout are done, whatever the calls above left in
            // it.
            boolChange = false;

            // Any one of the three conditions locks the current-year inputs; this runs after
            // loading, so the locked fields still show their loaded values.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

            // From 2015 on, both rezone rows (self and spouse, last and current year) are hidden
            // and the period labels get 2015 wording.
            if (BriteRel.TaxYear > 2014)
            {
                label38.Visible = false;
                label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false;
                txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false;
                txt_chargearezonespouse_cy.Visible = false;

                label51.Visible = false;
                label52.Visible = false;
                label54.Visible = false;
                txt_chargebrezoneself_ly.Visible = false;
                txt_chargebrezoneself_cy.Visible = false;
                label58.Visible = false;
                txt_chargebrezonespouse_ly.Visible = false;
                txt_chargebrezonespouse_cy.Visible = false;

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2015 - 30 November 2015";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2015 - 31 December 2015";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label81.Text = "Unused Loss/es for carry forward to 2016";
                label65.Text = "Net Loss/es in 2015";
            }

            // Runs after the TaxYear > 2014 block, so for 2017 (which is > 2014) the 2015 texts
            // written there are replaced here with 2017 ones.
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


                // For 2017 a Venture Fund Capital line is labelled e), which moves the CPO line to
                // f) on both label22 and label43.
                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

                // Hides the rezone "a" row again for 2017 even though the block above has already
                // hidden it.
                label38.Visible = false;
                label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false;
                txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false;
                txt_chargearezonespouse_cy.Visible = false;


                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
            }

            // Before 2016 the disposal-of-business-asset rows are hidden; the controls after them
            // get fixed locations for the layout without those rows.
            if (BriteRel.TaxYear < 2016)
            {
                label80.Visible = label26.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = label24.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = false;

                label76.Visible = label236.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label10.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = false;

                // Each Location below is set to a fixed point; changing the designer layout of
                // these controls means updating these coordinates as well.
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
                // From 2016 on the disposal-of-business-asset rows for self and spouse, last and
                // current year, are made visible.
                label80.Visible = label82.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = label83.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = true;

                label76.Visible = label77.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label79.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = true;
            }

            // The election check boxes show only for 2015; every other year hides them and shrinks
            // pnl_DetailsofAssets by 42 pixels to close the gap.
            if (BriteRel.TaxYear == 2015)
            {
                label72.Visible = true;
                this.chk_eleccgtself.Visible = true;
                this.chk_eleccgtspouse.Visible = true;
                label73.Visible = true;
            }
            else
            {
                label72.Visible = false;
                this.chk_eleccgtself.Visible = false;
                this.chk_eleccgtspouse.Visible = false;
                label73.Visible = false;
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }
        }

        /// <summary>
        /// This constructor takes no tax details form. It creates no connected person object, sets
        /// no section markers and applies no status lock. It relies only on the BriteRel
        /// values for the year.
        /// </summary>
        public frmCapitalGains2017()
        {
            // Controls are created before GetData(1) and the year blocks below touch them.
            InitializeComponent();
            this.objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();

            // Field setup on the new capital gains object again precedes the data load.
            objCapitalGains.InitDatabaseField();
            objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();
            GetData(1);

            // From 2015 on the rezone rows are hidden and the period and loss labels get 2015
            // wording, which the 2017 block below replaces for 2017.
            if (BriteRel.TaxYear > 2014)
            {
                label38.Visible = false;
                label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false;
                txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false;
                txt_chargearezonespouse_cy.Visible = false;

                label51.Visible = false;
                label52.Visible = false;
                label54.Visible = false;
                txt_chargebrezoneself_ly.Visible = false;
                txt_chargebrezoneself_cy.Visible = false;
                label58.Visible = false;
                txt_chargebrezonespouse_ly.Visible = false;
                txt_chargebrezonespouse_cy.Visible = false;

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2015 - 30 November 2015";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2015 - 31 December 2015";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2015 by virtue of S. 542(1)(d)";
                label81.Text = "Unused Loss/es for carry forward to 2016";
                label65.Text = "Net Loss/es in 2015";
            }

            // 2017 wording and the Venture Fund Capital line for this constructor, applied after
            // the 2015 texts above.
            if (BriteRel.TaxYear == 2017)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2017";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2017";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                label65.Text = "Net Loss/es in 2017";
                label81.Text = "Unused Loss/es for carry forward to 2018";

                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2016 by virtue of S. 542(1)(d)";

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";


                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

                label38.Visible = false;
                label39.Visible = false;
                txt_chargearezoneself_ly.Visible = false;
                txt_chargearezoneself_cy.Visible = false;
                label40.Visible = false;
                txt_chargearezonespouse_ly.Visible = false;
                txt_chargearezonespouse_cy.Visible = false;


                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                label72.Visible = false;
                this.chk_eleccgtself.Visible = false;
                this.chk_eleccgtspouse.Visible = false;
                label73.Visible = false;
            }

            // Before 2015 the election row is hidden and the panel shrinks by 42 pixels; from 2015
            // on the row is shown.
            if (BriteRel.TaxYear < 2015)
            {
                label72.Visible = false;
                this.chk_eleccgtself.Visible = false;
                this.chk_eleccgtspouse.Visible = false;
                label73.Visible = false;
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }
            else
            {
                label72.Visible = true;
                this.chk_eleccgtself.Visible = true;
                this.chk_eleccgtspouse.Visible = true;
                label73.Visible = true;
            }
        }

        //cap_gains_all
        private void CheckStatus1()
        {
            // Marks the all-disposals section as filled when any listed current-year amount,
            // acreage or consideration field yields 1 or more from SetValue; an entry of 0 or an
            // empty box does not count.
            if (SetValue(txt_venturefuncapaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_agricultural_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_developmentland_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_foreignlife_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_offshorefundshighrt_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_commercial_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_residential_cy.Text.ToString()) > 1
                || SetValue(txt_sharesexchanged_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_otherassets_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_agriculturalacreage_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_developmentlandacreage_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_sharesquotedaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_agriaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_devaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_foreignlifeaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_offshorefundshighrtaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_commercialaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_residentialaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_sharesexchangedaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_otherassetsaggconsid_cy.Text.ToString().Trim()) >= 1
                || SetValue(txt_totalconsid_cy.Text.ToString().Trim()) >= 1)
            {
                // Showing pic1 always hides pic11, so the two are never both shown by this method.
                pic1.Visible = true;
                pic11.Visible = false;
            }
            else
            {
                // With no amounts, any checked connected-party disposal or acquisition-basis box,
                // for self or spouse, still marks the section.
                if (chk_disposalconnectpartiesself.Checked == true || chk_orgacqself.Checked == true || chk_mktacqself.Checked == true || chk_disposalconnectpartiesspouse.Checked == true || chk_orgacqspouse.Checked == true || chk_mktacqspouse.Checked == true)
                {
                    pic1.Visible = true;
                    pic11.Visible = false;
                }
                else
                {
                    // Only pic1 is hidden here; pic11 keeps whatever visibility it already had.
                    pic1.Visible = false;
                }
            }
        }

        //cap gains taxation
        private void CheckStatus3()
        {           
            // Any relief, consideration, gain, loss, exemption or carry-forward amount above 0,
            // for self or spouse, marks the taxation section.
            if (SetValue(txt_residentreliefamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamount_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramount_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildself_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationself_cy.Text.Trim()) > 0 || SetValue(txt_residentreliefamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementrelieffamilyamountspouse_cy.Text.Trim()) > 0 || SetValue(txt_retirementreliefotheramountspouse_cy.Text.Trim()) > 0 || SetValue(txt_disposalsitechildspouse_cy.Text.Trim()) > 0 || SetValue(txt_amountconsiderationspouse_cy.Text.Trim()) > 0 || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(txt_lossself_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else if (medit_otherspecifyspouse_cy.Text.Trim().Length > 1 || medit_otherspecify_cy.Text.Trim().Length > 1)
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }

        //connected_person_6.133_all
        private void CheckStatus2()
        {
            // Names and tax references must be longer than one character; amounts need to be above
            // 0. The gain and loss fields also checked by CheckStatus3 appear here, so one such
            // entry marks both sections.
            if (txt_connectedpersonname_cy.Text.Trim().Length > 1 || txt_connectedpersonnamespouse_cy.Text.Trim().Length > 1 || txt_connectedpersontaxreference_cy.Text.Trim().Length > 1 || txt_connectedpersontaxreferencespouse_cy.Text.Trim().Length > 1 || SetValue(txt_chargeablegainsyear_cy.Text.Trim()) > 0 || SetValue(txt_connectedpersonloss_cy.Text.Trim()) > 0 || SetValue(txt_connectedpersonlossspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainsyearspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossesinyear_cy.Text.Trim()) > 0 || SetValue(txt_lossesinyearspouse_cy.Text.Trim()) > 0 || SetValue(txt_gainself_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverself_cy.Text.Trim()) > 0 || SetValue(txt_lossself_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardself_cy.Text.Trim()) > 0 || SetValue(txt_exemptionself_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainself_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrt_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardself_cy.Text.Trim()) > 0 || SetValue(txt_gainspouse_cy.Text.Trim()) > 0 || SetValue(txt_previousgainsrolledoverspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossspouse_cy.Text.Trim()) > 0 || SetValue(txt_lossforwardspouse_cy.Text.Trim()) > 0 || SetValue(txt_exemptionspouse_cy.Text.Trim()) > 0 || SetValue(txt_chargeablegainspouse_cy.Text.Trim()) > 0 || SetValue(txt_foreignlifehighrtspouse_cy.Text.Trim()) > 0 || SetValue(txt_losscarriedforwardspouse_cy.Text.Trim()) > 0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else if (grd_ConnectedPerson.RowCount > 0)
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
            {
                pic2.Visible = false;
            }
        }
        /// <summary>
        /// Current-year connected person object, created only by the constructor that takes
        /// frmPTaxDetails.
        /// </summary>
        private PT_BusinessLayer.clsPTAXConnectedPerson objConnectedPerson;
        /// <summary>
        /// Previous-year connected person object, created by both constructors.
        /// </summary>
        private PT_BusinessLayer.clsPTAXConnectedPerson objConnectedPersonPrv;
    }
}
