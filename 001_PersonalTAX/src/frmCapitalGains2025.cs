/*
 * Sets up the capital gains entry form for the current tax year, for self and spouse, with
 * last-year and current-year columns. The constructor creates the business and data-layer objects,
 * optionally loads prior-year figures, then rewrites label text, visibility and control positions
 * according to BriteRel.TaxYear. After that it loads trade details and form data, runs the
 * CheckStatus sequence and enables or disables spouse fields from marital status. It then locks
 * current-year input for submitted or checked-out returns and fills the year-of-claim combos.
 * Later year branches can overwrite text or positions set by earlier ones, so the order of the
 * blocks decides the final layout.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;  
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        /// <summary>
        /// Public flag that starts true; nothing in this constructor changes it.
        /// </summary>
        public bool isValid = true;
        /// <summary>
        /// Starts empty for each new form instance and is public, so other code can read or fill
        /// it.
        /// </summary>
        public ArrayList arCapitalGainsTaxation = new ArrayList();
        /// <summary>
        /// Each form instance creates its own data-layer objects; they are not shared between
        /// forms.
        /// </summary>
        PTaxCapitalGainsDBL objCapitalGainsDBL = new PTaxCapitalGainsDBL();
        PTAXConnectedPersonDBL objConnectedPersonDBL = new PTAXConnectedPersonDBL();
        PTaxCapitalGainsTaxationDBL objCapitalGainsTaxationDBL = new PTaxCapitalGainsTaxationDBL(); 

        /// <summary>
        /// Starts at 1 when the form is created.
        /// </summary>
        int intTaxationNo = 1;

        #region Constructors

        /// <summary>
        /// Needs the parent details form, which is stored before any data loading so later calls
        /// can refer back to it. All of the set-up happens here, so its statement order matters.
        /// </summary>
        public frmCapitalGains2025(frmPTaxDetails objPTaxDetails)
        {
            // Must run first, because every control touched below is created by the designer code.
            InitializeComponent();  
            this.objPTaxDetails = objPTaxDetails;

            //To Get Details to display
            objCapitalGains = new clsPTaxCapitalGains();
            objConnectedPerson = new clsPTAXConnectedPerson();

            // Runs before GetData further down, so the capital gains object has its database
            // fields set up before values are loaded into it.
            objCapitalGains.InitDatabaseField();

            objConnectedPersonPrv = new PT_BusinessLayer.clsPTAXConnectedPerson();

            // When last-year details are switched on, the last-year columns are enabled even if no
            // prior year exists; prior-year data is fetched only when the prior year ID is
            // positive.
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

            // Text specific to 2017; the 2017 block further down sets these labels again and
            // overrides some of them.
            if (BriteRel.TaxYear == 2017)
            {
                linkLabel4.Text = "Net Chargeable Gain From 1st January 2017";
                linkLabel5.Text = "Net Chargeable Gain From 1st December 2017";
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 November 2017";
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2017 - 31 December 2017";
                label65.Text = "Net Loss/es in 2017";
                label81.Text = "Unused Loss/es for carry forward to 2018";
                // Uses "e)" here, but the later 2017 block changes label22 and label43 to "f)"
                // once Venture Fund Capital takes the "e)" slot.
                label22.Text="e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                label43.Text="e) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
            }
                
            // Builds the same captions from the tax year for 2019 and later. Example: TaxYear 2025
            // gives "Unused Loss/es for carry forward to 2026" and "Net Loss/es in 2025". 2018
            // matches neither this block nor the 2017 one, so it keeps the designer text.
            if (BriteRel.TaxYear>=2019)
            {
                label81.Text="Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1);
                label65.Text = "Net Loss/es in " + (BriteRel.TaxYear);
                linkLabel4.Text = "Net Chargeable Gain From 1st January " + (BriteRel.TaxYear);
                linkLabel5.Text = "Net Chargeable Gain From 1st December " + (BriteRel.TaxYear);
                label84.Text = "In respect of net chargeable gains that arose in the period 1 January " + (BriteRel.TaxYear) + " - 30 November " + (BriteRel.TaxYear);
                label96.Text = "In respect of net chargeable gains that arose in the period 1 December " + (BriteRel.TaxYear) + " - 31 December " + (BriteRel.TaxYear);
                label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + (BriteRel.TaxYear) + " by virtue of S. 542(1)(d)";
                label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in " + (BriteRel.TaxYear) + " by virtue of S. 542(1)(d)";
            }
            // From 2020 the extra row (label234 and its four self/spouse, last/current year boxes)
            // is shown.
            if (BriteRel.TaxYear >= 2020)
            {
                label234.Visible = true;
                txt_chargegainaentrepreviousself_ly.Visible = txt_chargegainaentrepreviousself_cy.Visible
                    = txt_chargegainaentrepreviousspouse_ly.Visible = txt_chargegainaentrepreviousspouse_cy.Visible = true;                
            }

            // Overrides the caption set at the 2019 block. For 2025 it becomes "Total Unused
            // Loss/es for carry forward to 2026".
            if (BriteRel.TaxYear >= 2021)
            {
                label81.Text = "Total Unused Loss/es for carry forward to " + (BriteRel.TaxYear + 1);
            }
            // Before 2020 the row shown for 2020 onwards is left out, so each row below moves up
            // one slot. Each statement reads a control's position before a later statement moves
            // that control. Example: label36 takes label87's old Y + 70 before label87 is moved to
            // label234's place. Reordering these lines would place controls at already-shifted
            // positions.
            if (BriteRel.TaxYear < 2020)
            {
                label26.Visible = label24.Visible = false;
                label36.Location = new Point(label87.Location.X, label87.Location.Y + 70);
                // Disposal date pickers go 25 pixels below the CPO boxes' old positions; the CPO
                // boxes are moved further down this block.
                dt_chargeacpodatedisposalself_ly.Location = new Point(txt_chargeacpoself_ly.Location.X, txt_chargeacpoself_ly.Location.Y + 25);
                dt_chargeacpodatedisposalself_cy.Location = new Point(txt_chargeacpoself_cy.Location.X, txt_chargeacpoself_cy.Location.Y + 25);
                dt_chargeacpodatedisposalspouse_ly.Location = new Point(txt_chargeacpospouse_ly.Location.X, txt_chargeacpospouse_ly.Location.Y + 25);
                dt_chargeacpodatedisposalspouse_cy.Location = new Point(txt_chargeacpospouse_cy.Location.X, txt_chargeacpospouse_cy.Location.Y + 25);
                label22.Location = new Point(label87.Location.X, label87.Location.Y);
                txt_chargeacpoself_ly.Location = new Point(txt_chargegainalowrtself_ly.Location.X, txt_chargegainalowrtself_ly.Location.Y);
                txt_chargeacpoself_cy.Location = new Point(txt_chargegainalowrtself_cy.Location.X, txt_chargegainalowrtself_cy.Location.Y);
                txt_chargeacpospouse_ly.Location = new Point(txt_chargegainalowrtspouse_ly.Location.X, txt_chargegainalowrtspouse_ly.Location.Y);
                txt_chargeacpospouse_cy.Location = new Point(txt_chargegainalowrtspouse_cy.Location.X, txt_chargegainalowrtspouse_cy.Location.Y);
                label87.Location = new Point(label234.Location.X, label234.Location.Y);
                txt_chargegainalowrtself_ly.Location = new Point(txt_chargegainaentrepreviousself_ly.Location.X, txt_chargegainaentrepreviousself_ly.Location.Y);
                txt_chargegainalowrtself_cy.Location = new Point(txt_chargegainaentrepreviousself_cy.Location.X, txt_chargegainaentrepreviousself_cy.Location.Y);
                txt_chargegainalowrtspouse_ly.Location = new Point(txt_chargegainaentrepreviousspouse_ly.Location.X, txt_chargegainaentrepreviousspouse_ly.Location.Y);
                txt_chargegainalowrtspouse_cy.Location = new Point(txt_chargegainaentrepreviousspouse_cy.Location.X, txt_chargegainaentrepreviousspouse_cy.Location.Y);
            }

            // Loads trade details and form data before the status checks, so the CheckStatus calls
            // run against the loaded values.
            LoadTradeDetails();
            GetData(1);

            // The checks run in a fixed order: 1 to 7 first, then 11 to 77.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();

            CheckStatus11();
            CheckStatus22();
            CheckStatus33();
            CheckStatus44();
            CheckStatus55();
            CheckStatus66();
            CheckStatus77();

            // A marital status of 0 disables the spouse fields; any other value enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
                SpouseDisabled();
            else
                SpouseEnabled();

            // Reset after all loading and status calls, so any change flag raised while the form
            // was being filled is cleared.
            boolChange = false;

            // Any one of these conditions locks the current-year fields: status "Submitted",
            // status "Assessment Received", or check-out status "Yes".
            if (BriteRel.Status=="Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus=="Yes")
            {
                DisabledCurrentYearDetails();
            }

            //To hide the fields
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

            // Runs after the generic blocks, so for 2017 these captions win. label87 and label99
            // become the Venture Fund Capital rows "e)", and the CPO rows become "f)". Hiding the
            // a-zone controls repeats what the earlier block already did for years after 2014.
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
                label22.Text="f) Enter amount of net gain in respect of a disposal of land under Compulsory Purchase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
                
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

            //To hide Business Asset Disposal Relief/Retirement Relief fields before 2016
            if (BriteRel.TaxYear < 2016)
            {
                label80.Visible = label26.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = label24.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = false;

                label76.Visible = label236.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label10.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = false;

                //Rearrange remaining fields because hide original fields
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
                dt_chargeacpodatedisposalself_ly.Location = new Point(2, 232);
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
                dt_chargebcpodatedisposalself_ly.Location = new Point(2, 232);
                dt_chargebcpodatedisposalself_cy.Location = new System.Drawing.Point(3, 234);
                dt_chargebcpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 235);
                dt_chargebcpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 237);
            }
            else
            {
                //To display Business Asset Disposal Relief/Retirement Relief Columns 
                label80.Visible = label82.Visible = txt_chargeadisposalbusinessassetself_ly.Visible = txt_chargeadisposalbusinessassetself_cy.Visible = label83.Visible = txt_chargeadisposalbusinessassetspouse_ly.Visible = txt_chargeadisposalbusinessassetspouse_cy.Visible = true;

                label76.Visible = label77.Visible = txt_chargebdisposalbusinessassetself_ly.Visible = txt_chargebdisposalbusinessassetself_cy.Visible = label79.Visible = txt_chargebdisposalbusinessassetspouse_ly.Visible = txt_chargebdisposalbusinessassetspouse_cy.Visible = true;
            }

            //To display Eligible Election  for a GCT Clawback
            if (BriteRel.TaxYear == 2015)
            {
                label72.Visible = chk_eleccgtself.Visible = chk_eleccgtspouse.Visible = label73.Visible = true;
            }
            else
            {
                label72.Visible = chk_eleccgtself.Visible = chk_eleccgtspouse.Visible = label73.Visible = false;
                pnl_DetailsofAssets.Height = pnl_DetailsofAssets.Height - 42;
            }

            // Wheel scrolling is blocked on both year-of-claim combos, so moving the wheel over
            // them does not change the selected year.
            cmb_yearOfClaimSelf_cy.MouseWheel += new MouseEventHandler(cmb_yearOfClaimSelf_cy_MouseWheel);
            cmb_yearOfClaimSpouse_cy.MouseWheel += new MouseEventHandler(cmb_yearOfClaimSpouse_cy_MouseWheel);

            // Each combo lists the tax year followed by the three years before it. Example:
            // TaxYear 2025 gives 2025, 2024, 2023, 2022. Any exception here is swallowed, and the
            // constructor goes on with whatever items were already added.
            try
            {
                cmb_yearOfClaimSelf_cy.Properties.Items.Add(BriteRel.TaxYear);
                cmb_yearOfClaimSpouse_cy.Properties.Items.Add(BriteRel.TaxYear);

                for (int interI = 1; interI <= 3; interI++)
                {
                    cmb_yearOfClaimSelf_cy.Properties.Items.Add(BriteRel.TaxYear - interI);
                    cmb_yearOfClaimSpouse_cy.Properties.Items.Add(BriteRel.TaxYear - interI);
                }
            }
            catch { }
            // Captions are built from the tax year. For 2025 both read "... carry forward to
            // 2026".
            label244.Text = "Current Year Loss(es) for carry forward to " + (BriteRel.TaxYear + 1);
            label245.Text = "Unused Loss(es) from prior year(s) for carry forward to " + (BriteRel.TaxYear + 1);
        }

        /// <summary>
        /// Marks the DevExpress mouse event as handled, which stops the editor's default wheel
        /// handling so the spouse year selection stays as chosen.
        /// </summary>
        private void cmb_yearOfClaimSpouse_cy_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Same wheel suppression for the self year-of-claim combo.
        /// </summary>
        private void cmb_yearOfClaimSelf_cy_MouseWheel(object sender, MouseEventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
        #endregion
    }
}
