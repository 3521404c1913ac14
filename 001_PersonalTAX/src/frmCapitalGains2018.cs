/*
 * Builds the capital gains entry form for the tax year held in BriteRel. Each constructor creates
 * the business-layer objects for gains and connected persons and loads stored values with
 * GetData(1). It then rewrites captions, hides or shows rows for that year and moves controls so
 * the layout closes up around hidden rows. The constructor that takes frmPTaxDetails also loads
 * prior-year data, runs the CheckStatus calls, sets the spouse columns by marital status and locks
 * current-year columns on finished or checked-out returns. Year checks run in sequence, so a later
 * block can overwrite text, visibility or positions set by an earlier one.
 */
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        /// <summary>
        /// Starts true; neither constructor here reads or changes it.
        /// </summary>
        public bool isValid = true;
        /// <summary>
        /// Created empty with the form. As an ArrayList it stores items as object, so anyone
        /// reading it has to cast each item back.
        /// </summary>
        public ArrayList arCapitalGainsTaxation = new ArrayList();
        /// <summary>
        /// The three data-layer objects are created by field initialisers, which run before the
        /// body of either constructor.
        /// </summary>
        PT_WinDataLayer.PTaxCapitalGainsDBL objCapitalGainsDBL = new PT_WinDataLayer.PTaxCapitalGainsDBL();
        PT_WinDataLayer.PTAXConnectedPersonDBL objConnectedPersonDBL = new PT_WinDataLayer.PTAXConnectedPersonDBL();
        PT_WinDataLayer.PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PT_WinDataLayer.PTaxCapitalGainsTaxationDBL();

        /// <summary>
        /// Starts at 1; neither constructor reads or changes it.
        /// </summary>
        int intTaxationNo = 1;  
        /// <summary>
        /// Main constructor, run in a fixed order: build the business objects, load previous-year
        /// data, set captions and layout for the year, load current data and run the status checks.
        /// It then sets the spouse columns, clears boolChange and locks the form if the return is
        /// finished.
        /// </summary>
        public frmCapitalGains2018(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            // Stores the parent details form before any loading runs.
            this.objPTaxDetails = objPTaxDetails;
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objConnectedPerson = new PT_BusinessLayer.clsPTAXConnectedPerson();
            // InitDatabaseField runs on the new gains object before GetData(1) later in this
            // constructor fills it.
            objCapitalGains.InitDatabaseField();
            objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();
            // When last-year details are switched on, the last-year columns are enabled even if
            // there is no earlier record. With LastYrPTaxYearID = 0, GetPrevYearData is skipped
            // but EnabledLastYearDetails still runs.
            if (BriteRel.LastYearDetails)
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

            // Captions for 2017. The later 2017 block replaces label22 and label43 with different
            // lettering and also sets label87 and label99, so the texts written here for those two
            // labels do not last.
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

            // From 2019 the captions are built from the year itself. For TaxYear 2021 this gives
            // "Unused Loss/es for carry forward to 2022", "Net Loss/es in 2021" and the period "1
            // January 2021 - 30 November 2021".
            if (BriteRel.TaxYear >= 2019)
            {
                label81.Text = "Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1).ToString();
                label65.Text = "Net Loss/es in " + BriteRel.TaxYear.ToString();
                linkLabel4.Text = "Net Chargeable Gain From 1st January " + BriteRel.TaxYear.ToString();
                linkLabel5.Text = "Net Chargeable Gain From 1st December " + BriteRel.TaxYear.ToString();

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear.ToString() + " - 30 November " + BriteRel.TaxYear.ToString();
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December " + BriteRel.TaxYear.ToString() + " - 31 December " + BriteRel.TaxYear.ToString();

                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
            }

            // From 2020 this shows label234 and its four inputs. The inputs cover self and spouse,
            // each for last year (_ly) and the current year (_cy).
            if (BriteRel.TaxYear >= 2020)
            {
                label234.Visible = true;
                txt_chargegainaentrepreviousself_ly.Visible = txt_chargegainaentrepreviousself_cy.Visible = txt_chargegainaentrepreviousspouse_cy.Visible = txt_chargegainaentrepreviousspouse_ly.Visible = true;
            }

            // Before 2020 the rows named in this block are hidden, and the rows below move up to
            // fill the gap. Each control takes the old position of the control above it, so the
            // order matters: a position must be read before that control is moved. For example,
            // label22 copies label87's place before label87 moves to label234's place. Swapping
            // those two steps would stack both labels at label234's place.
            if (BriteRel.TaxYear < 2020)
            {
                label24.Visible = label26.Visible = false;
                label36.Visible = false;

                // label36 goes 70 pixels below label87's current position, and each CPO date
                // picker goes 25 pixels below its CPO textbox. All of these are read before
                // label87 and the CPO boxes are moved further down in this block.
                label36.Location = new System.Drawing.Point(label87.Location.X, label87.Location.Y + 70);
                dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(txt_chargeacpoself_ly.Location.X, txt_chargeacpoself_ly.Location.Y + 25);
                dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(txt_chargeacpoself_cy.Location.X, txt_chargeacpoself_cy.Location.Y + 25);
                dt_chargeacpodatedisposalspouse_ly.Location = new System.Drawing.Point(txt_chargeacpospouse_ly.Location.X, txt_chargeacpospouse_ly.Location.Y + 25);
                dt_chargeacpodatedisposalspouse_cy.Location = new System.Drawing.Point(txt_chargeacpospouse_cy.Location.X, txt_chargeacpospouse_cy.Location.Y + 25);

                label22.Location = new System.Drawing.Point(label87.Location.X, label87.Location.Y);
                // Each CPO textbox takes the slot of the matching lower-rate gain box. That box
                // then moves into the slot of the hidden entrepreneur box, keeping the self/spouse
                // and _ly/_cy columns aligned.
                txt_chargeacpoself_ly.Location = new System.Drawing.Point(txt_chargegainalowrtself_ly.Location.X, txt_chargegainalowrtself_ly.Location.Y);
                txt_chargeacpoself_cy.Location = new System.Drawing.Point(txt_chargegainalowrtself_cy.Location.X, txt_chargegainalowrtself_cy.Location.Y);
                txt_chargeacpospouse_ly.Location = new System.Drawing.Point(txt_chargegainalowrtspouse_ly.Location.X, txt_chargegainalowrtspouse_ly.Location.Y);
                txt_chargeacpospouse_cy.Location = new System.Drawing.Point(txt_chargegainalowrtspouse_cy.Location.X, txt_chargegainalowrtspouse_cy.Location.Y);

                label87.Location = new System.Drawing.Point(label234.Location.X, label234.Location.Y);

                txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(txt_chargegainaentrepreviousself_ly.Location.X, txt_chargegainaentrepreviousself_ly.Location.Y);
                txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(txt_chargegainaentrepreviousself_cy.Location.X, txt_chargegainaentrepreviousself_cy.Location.Y);
                txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(txt_chargegainaentrepreviousspouse_ly.Location.X, txt_chargegainaentrepreviousspouse_ly.Location.Y);
                txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(txt_chargegainaentrepreviousspouse_cy.Location.X, txt_chargegainaentrepreviousspouse_cy.Location.Y);
            }

            // Trade details load first, then the current-year record with GetData(1). After that
            // the CheckStatus calls run in a fixed sequence: 1 to 6, then 11, 22, 33, 44, 55, 66.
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
            // A marital status of 0 disables the spouse columns. Any other returned value enables
            // them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // Cleared after all the loading and enabling above, so the flag starts false once this
            // constructor's own updates are done.
            boolChange = false;

            // Current-year fields are locked when the status is exactly "Submitted" or "Assessment
            // Received", or when CheckOutStatus is exactly "Yes". These are ordinal string
            // comparisons, so a value in different case does not match.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }

            // For years after 2014, the rezone rows of both the A and B sections are hidden,
            // labels and textboxes alike, for self and spouse.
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
            }

            // Second pass for 2017, and its texts are the final ones for that year. label87 and
            // label99 become the "e)" Venture Fund Capital rows at 15%, and label22 and label43
            // become the "f)" CPO rows. The A-section rezone row is hidden again.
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
                label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";

                label38.Visible = label39.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = label40.Visible = false;
                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
            }

            // Before 2016 the disposal-of-business-asset rows (2A and 3A) are hidden and the rows
            // below get fixed coordinates. For these years the relative moves of the pre-2020
            // block have already run, so these absolute points replace them.
            if (BriteRel.TaxYear < 2016)
            {
                //2A
                label80.Visible = label26.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = label24.Visible = false;

                //3A
                label76.Visible = label236.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = label10.Visible = false;

                // Fixed points inside their containers: label87 at (10,173), and the lower-rate
                // boxes near y 127 to 132, so the layout is the same whatever the moves above
                // produced.
                label87.Location = new System.Drawing.Point(10, 173);
                txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 127);
                txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 129);
                txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 130);
                txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(3, 132);

                // The CPO caption, boxes and date pickers are placed under the lower-rate row. The
                // date pickers sit near y 232 to 237, below the CPO boxes at y 170.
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

                // B-section rows get the same treatment as the A section: lower-rate row, then CPO
                // row, then date pickers.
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
                // The rezone rows of both sections also get fixed points, though for these years
                // they were already hidden by the check for years after 2014.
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
                //2A
                label80.Visible = label82.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = label83.Visible = true;

                //3A
                label76.Visible = label77.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = label79.Visible = true;
            }

            // The election check boxes are shown only for 2015. For every other year they are
            // hidden and the assets panel shrinks by 42 pixels to remove the empty space. The
            // shrink is applied once per construction.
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

                pnl_DetailsofAssets.Height -= 42;
            }
            // Wheel handlers stop the mouse wheel from changing the year-of-claim selection while
            // the user scrolls the form.
            cmb_yearOfClaimSelf_cy.MouseWheel += cmb_yearOfClaimSelf_cy_MouseWheel;
            cmb_yearOfClaimSpouse_cy.MouseWheel += cmb_yearOfClaimSpouse_cy_MouseWheel;
            // Both combos list the tax year and then the three years before it. For TaxYear 2019
            // that gives 2019, 2018, 2017, 2016. Any exception is swallowed, and items added
            // before the failure stay in the list.
            try
            {
                cmb_yearOfClaimSelf_cy.Properties.Items.Add(BriteRel.TaxYear);
                cmb_yearOfClaimSpouse_cy.Properties.Items.Add(BriteRel.TaxYear);
                for (int i = 1; i <= 3; i++)
                {
                    cmb_yearOfClaimSelf_cy.Properties.Items.Add((BriteRel.TaxYear - i));
                    cmb_yearOfClaimSpouse_cy.Properties.Items.Add((BriteRel.TaxYear - i));
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Marking the DevExpress mouse arguments as handled stops the combo from using the wheel
        /// to step through its items.
        /// </summary>
        private void cmb_yearOfClaimSpouse_cy_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Same as the spouse handler: setting Handled stops wheel scrolling from changing the self
        /// combo's value.
        /// </summary>
        private void cmb_yearOfClaimSelf_cy_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Shorter constructor. It keeps no parent form and creates no objConnectedPerson. It skips
        /// trade details, previous-year data, the status checks, the spouse and lock handling and
        /// the year-of-claim lists. It only loads data and applies year captions and visibility.
        /// </summary>
        public frmCapitalGains2018()
        {
            InitializeComponent();
            objCapitalGains = new PT_BusinessLayer.clsPTaxCapitalGains();
            objCapitalGains.InitDatabaseField();
            objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();
            // Data is loaded before any caption or visibility change, unlike the main constructor,
            // which adjusts the layout first.
            GetData(1);

            // After 2014 the rezone rows are hidden and 2015 captions are written. The 2017 and
            // 2019+ blocks below overwrite these texts for those years.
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

            // For 2017, label43 is written twice and ends as the "e)" 2017 CPO text. The election
            // row hidden here is shown again by the next check, which makes it visible for every
            // year from 2015.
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

                label38.Visible = label39.Visible = label40.Visible = txt_chargearezoneself_ly.Visible = txt_chargearezoneself_cy.Visible = txt_chargearezonespouse_ly.Visible = txt_chargearezonespouse_cy.Visible = false;
                label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 15%";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                label72.Visible = chk_eleccgtself.Visible = chk_eleccgtspouse.Visible = label73.Visible = false;
            }

            // Here the election row depends on a year threshold rather than one exact year. Before
            // 2015 it is hidden and the panel shrinks by 42 pixels; from 2015 on it is shown.
            if (BriteRel.TaxYear < 2015)
            {
                label72.Visible = false;
                chk_eleccgtself.Visible = false;
                chk_eleccgtspouse.Visible = false;
                label73.Visible = false;

                pnl_DetailsofAssets.Height -= 42;
            }
            else
            {
                label72.Visible = true;
                chk_eleccgtself.Visible = true;
                chk_eleccgtspouse.Visible = true;
                label73.Visible = true;
            }

            // From 2019 the captions are rebuilt from the year. For TaxYear 2020, label81 reads
            // "Unused Loss/es for carry forward to 2021". Both CPO labels use the "e)" prefix
            // here.
            if (BriteRel.TaxYear >= 2019)
            {
                label81.Text = "Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1).ToString();
                label65.Text = "Net Loss/es in " + BriteRel.TaxYear.ToString();
                linkLabel4.Text = "Net Chargeable Gain From 1st January " + BriteRel.TaxYear.ToString();
                linkLabel5.Text = "Net Chargeable Gain From 1st December " + BriteRel.TaxYear.ToString();

                label84.Text = "In respect of net chargeable gains that arose in the period 1 January " + BriteRel.TaxYear.ToString() + " - 30 November " + BriteRel.TaxYear.ToString();
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December " + BriteRel.TaxYear.ToString() + " - 31 December " + BriteRel.TaxYear.ToString();

                label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
                label43.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + BriteRel.TaxYear.ToString() + " by virtue of S. 542(1)(d)";
            }
        }
        /// <summary>
        /// Created by both constructors before GetData(1) runs; InitDatabaseField is called on it
        /// right after creation.
        /// </summary>
        private PT_BusinessLayer.clsPTaxCapitalGains objCapitalGains;
        /// <summary>
        /// Created only by the constructor that takes frmPTaxDetails, so it stays null after the
        /// parameterless constructor.
        /// </summary>
        private PT_BusinessLayer.clsPTAXConnectedPerson objConnectedPerson;
        /// <summary>
        /// Second connected-person object, created by both constructors as an instance separate
        /// from objConnectedPerson.
        /// </summary>
        private PT_BusinessLayer.clsPTAXConnectedPerson objConnectedPersonPrv;
    }
}
