/*
 * Presents a multi-panel WinForms page of relief-restriction figures, with current-year (_cy) and
 * last-year (_ly) text boxes for self and spouse, and moves between its panels inside pnl_Body.
 * The constructor fills the boxes and then runs the CheckStatus methods, which show or hide a
 * marker picture for each section depending on whether any of its figures is above zero. The host
 * frmPTaxDetails drives paging through the Next/Back methods, which open the same panels as the
 * link handlers and re-run the checks. Those methods and the link handlers share boolHome,
 * NoOfLink, count and LinkCount1, and they call back into the host to turn its buttons on or off.
 * The checks read the text boxes directly, so they give correct markers only after the boxes have
 * been filled.
 */
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PTaxRestrictionofReliefsDBL();

        /// <summary>
        /// Keeps the host form so that the navigation and link handlers can enable or disable its
        /// buttons. The business object is created and initialised before GetData runs, because
        /// GetData comes later in this constructor. The prior-year step, GetData, the status
        /// checks, the spouse step and the lock step then run in that order.
        /// </summary>
        public frmRestrictionOfReliefs2013(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            // The three year branches set the same texts, except for the year shown in label320
            // and label13. For any other TaxYear, no label is changed here, and the labels keep
            // the text they already had.
            if (BriteRel.TaxYear == 2014)
            {
                label320.Text = "Excess Relief forward to 2014 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2014";
                label22.Text = "Deposit interest from which DIRT was deducted at 41% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II)(B))";
                label45.Text = "Foreign Life Policy gain taxed @ 41% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(I)(B))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II)(B))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
            }
            else if (BriteRel.TaxYear == 2015)
            {
                label320.Text = "Excess Relief forward to 2015 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2015";
                label22.Text = "Deposit interest from which DIRT was deducted at 41% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II)(B))";
                label45.Text = "Foreign Life Policy gain taxed @ 41% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(I)(B))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II)(B))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
            }
            else if (BriteRel.TaxYear == 2016)
            {
                label320.Text = "Excess Relief forward to 2016 under S. 485F";
                label13.Text = "Recalculated Taxable Income for 2016";
                label22.Text = "Deposit interest from which DIRT was deducted at 41% (Sec. 261(c)(i)(II))";
                label35.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(I))";
                label40.Text = "Foreign Life Policy payment taxed @ 41% (Sec.730J(a)(i)(II)(B))";
                label45.Text = "Foreign Life Policy gain taxed @ 41% (Sec.730K(1)(b))";
                label50.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(I)(B))";
                label55.Text = "Offshore Fund payment taxed @ 41% (Sec.747D(a)(i)(II)(B))";
                label60.Text = "Offshore Fund gain taxed @ 41% (Sec.747E(1)(b)(ii))";
            }
            // Prior-year data is loaded only when LastYearDetails is true and LastYrPTaxYearID is
            // positive. If LastYearDetails is true but the ID is zero or negative, neither the
            // load nor the disabling of last-year fields happens.
            if (BriteRel.LastYearDetails == true)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    GetPrevYearData();
                }
            }
            else
            {
                DisabledLastYearDetails();
            }

            // Current-year data is loaded after the prior-year data. All of the status checks
            // below must follow it, because they read what ends up in the text boxes.
            GetData();

            // Each single-digit check runs before its double-digit partner. The partner shows the
            // last-year marker only when the current-year marker has just been set hidden.
            // CheckStatus9 has no partner here.
            CheckStatus1();
            CheckStatus11();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus44();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();
            CheckStatus9();
            // A marital status of 0 disables the spouse columns, and any other returned value
            // enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // The flag is cleared only after every field has been filled by the loading steps
            // above, so that loading alone leaves boolChange false.
            boolChange = false;
            // The string comparisons are exact and case-sensitive. This lock runs after the spouse
            // step, so a submitted, assessed or checked-out return ends with its current-year
            // fields disabled, whatever marital status gave.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
        }
        /// <summary>
        /// This constructor only creates and initialises the business object and loads data. It
        /// skips the year labels, the prior-year load, the status markers, the spouse handling and
        /// the locking, and it does not set objPTaxDetails.
        /// </summary>
        public frmRestrictionOfReliefs2013()
        {
            InitializeComponent();
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            GetData();
        }

        #region Check Status
        /// <summary>
        /// Shows pic1 when any of the 18 current-year ring-fenced income boxes, self or spouse,
        /// parses to more than zero. Only strictly positive values count, so negative entries leave
        /// the marker hidden. Example: if only txt_rfflpgaintax23spouse_cy holds 150, pic1 is shown
        /// and pic11 is hidden, because current-year data takes priority over the last-year marker.
        /// </summary>
        private void CheckStatus1()
        {
            if ((SetDoubleValue((txt_ringfencedirtself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_ringfenceeudirtself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_rfflppayttax20self_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflppayttax23self_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_rfflpgaintax23self_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshorepayttax20self_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_rfoffshorepayttax23self_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshoregaintax23self_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_caltotalringfenceself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_ringfencedirtspouse_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_ringfenceeudirtspouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflppayttax20spouse_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_rfflppayttax23spouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflpgaintax23spouse_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_rfoffshorepayttax20spouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshorepayttax23spouse_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_rfoffshoregaintax23spouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_caltotalringfencespouse_cy.Text).Trim()) > 0))
            {
                pic1.Visible = true;
                pic11.Visible = false;
            }
            else
            {
                pic1.Visible = false;
            }
        }
        /// <summary>
        /// Must run after CheckStatus1, because it reads pic1.Visible to decide whether to look at
        /// last year. It checks the 16 last-year ring-fenced boxes. It only ever turns pic11 on;
        /// pic11 is turned off only by CheckStatus1, when current-year data is present.
        /// </summary>
        private void CheckStatus11()
        {
            if (pic1.Visible == false)
            {
                if ((SetDoubleValue((txt_ringfencedirtself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_ringfenceeudirtself_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_rfflppayttax20self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflppayttax23self_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_rfflpgaintax23self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshorepayttax20self_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_rfoffshorepayttax23self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshoregaintax23self_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_ringfencedirtspouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_ringfenceeudirtspouse_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_rfflppayttax20spouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflppayttax23spouse_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_rfflpgaintax23spouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshorepayttax20spouse_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_rfoffshorepayttax23spouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshoregaintax23spouse_ly.Text).Trim()) > 0))
                {
                    pic11.Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the capital-allowances section when either the self or the spouse current-year
        /// total is positive. When it sets pic2, it also clears the last-year marker pic22.
        /// </summary>
        private void CheckStatus2()
        {
            if ((SetDoubleValue((txt_totalcapallusedself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_totalcapallusedspouse_cy.Text).Trim()) > 0))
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
        /// Looks at last year's capital-allowance totals only when CheckStatus2 has left pic2
        /// hidden, so it must be called after that method.
        /// </summary>
        private void CheckStatus22()
        {
            if (pic2.Visible == false)
            {
                if ((SetDoubleValue((txt_caltotalcapallusedself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_caltotalcapallusedspouse_ly.Text).Trim()) > 0))
                {
                    pic22.Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the adjusted-income section when any of its eight current-year boxes (taxable
        /// income, aggregate specified relief, ring-fence total, adjusted income, for self and
        /// spouse) is positive.
        /// </summary>
        private void CheckStatus3()
        {
            if ((SetDoubleValue((txt_taxableincomeself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_aggspecifiedreliefself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_totalringfenceself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_adjustedincomeself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_taxableincomespouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_aggspecifiedreliefspouse_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_totalringfencespouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_adjustedincomespouse_cy.Text).Trim()) > 0))
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
            {
                pic3.Visible = false;
            }
        }
        /// <summary>
        /// Depends on pic3 having just been set by CheckStatus3. It only turns pic33 on, and it
        /// leaves pic33 untouched when no last-year value is positive.
        /// </summary>
        private void CheckStatus33()
        {
            if (pic3.Visible == false)
            {
                if ((SetDoubleValue((txt_taxableincomeself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_aggspecifiedreliefself_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_totalringfenceself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_adjustedincomeself_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_taxableincomespouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_aggspecifiedreliefspouse_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_totalringfencespouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_adjustedincomespouse_ly.Text).Trim()) > 0))
                {
                    pic33.Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the threshold section from the two current-year threshold boxes. If either is
        /// positive, the last-year marker pic44 is hidden.
        /// </summary>
        private void CheckStatus4()
        {
            if ((SetDoubleValue((txt_thresholdamtringfenceself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_thresholdamtringfencespouse_cy.Text).Trim()) > 0))
            {
                pic4.Visible = true;
                pic44.Visible = false;
            }
            else
            {
                pic4.Visible = false;
            }
        }
        /// <summary>
        /// Last-year threshold fallback. It only applies when CheckStatus4 found no current-year
        /// value.
        /// </summary>
        private void CheckStatus44()
        {
            if (pic4.Visible == false)
            {
                if ((SetDoubleValue((txt_thresholdamtringfenceself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_thresholdamtringfencespouse_ly.Text).Trim()) > 0))
                {
                    pic44.Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the maximum-relief section from the self and spouse current-year boxes. A positive
        /// value in either one shows pic5 and hides pic55.
        /// </summary>
        private void CheckStatus5()
        {
            if ((SetDoubleValue((txt_maxreliefallowself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_maxreliefallowspouse_cy.Text).Trim()) > 0))
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
            {
                pic5.Visible = false;
            }
        }
        /// <summary>
        /// Shows pic55 from last year's maximum-relief figures, but only when pic5 is hidden.
        /// </summary>
        private void CheckStatus55()
        {
            if (pic5.Visible == false)
            {
                if ((SetDoubleValue((txt_maxreliefallowself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_maxreliefallowspouse_ly.Text).Trim()) > 0))
                {
                    pic55.Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the recalculated taxable income section when any of the eight T, S, Y and
        /// recalculated-income boxes for the current year is positive.
        /// </summary>
        private void CheckStatus6()
        {
            if ((SetDoubleValue((txt_tcomputationself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_scomputationself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_ycomputationself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_recalctaxableincomeself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_tcomputationspouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_scomputationspouse_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_ycomputationspouse_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_recalctaxableincomespouse_cy.Text).Trim()) > 0))
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
            {
                pic6.Visible = false;
            }
        }
        /// <summary>
        /// Runs only when pic6 is hidden, and then shows pic66 if any listed last-year box is
        /// positive.
        /// </summary>
        private void CheckStatus66()
        {
            if (pic6.Visible == false)
            {
                if ((SetDoubleValue((txt_tcomputationself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_totalcapallusedself_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_ycomputationself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_recalctaxableincomeself_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_tcomputationspouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_totalcapallusedspouse_ly.Text).Trim()) > 0) ||
                   (SetDoubleValue((txt_ycomputationspouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_recalctaxableincomespouse_ly.Text).Trim()) > 0))
                {
                    pic66.Visible = true;
                }
            }
        }
        /// <summary>
        /// Marks the tax-liability section from the self and spouse current-year boxes. Setting
        /// pic7 also hides pic77.
        /// </summary>
        private void CheckStatus7()
        {
            if ((SetDoubleValue((txt_taxliabsect485self_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_taxliabsect485spouse_cy.Text).Trim()) > 0))
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
            {
                pic7.Visible = false;
            }
        }
        /// <summary>
        /// Last-year tax-liability fallback. It reads pic7, so it must follow CheckStatus7.
        /// </summary>
        private void CheckStatus77()
        {
            if (pic7.Visible == false)
            {
                if ((SetDoubleValue((txt_taxliabsect485self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_taxliabsect485spouse_ly.Text).Trim()) > 0))
                {
                    pic77.Visible = true;
                }
            }
        }

        /// <summary>
        /// Unlike the paired checks, this one both shows and hides pic99. It looks at joint taxable
        /// income plus eight self-only current-year figures from several sections, so a value
        /// entered only in a spouse box never shows this marker.
        /// </summary>
        private void CheckStatus9()
        {
            if ((SetDoubleValue((txt_jointtaxableinc.Text).Trim()) > 0) || (SetDoubleValue((txt_taxableincomeself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_aggspecifiedreliefself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_totalringfenceself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_adjustedincomeself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_thresholdamtringfenceself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_maxreliefallowself_cy.Text).Trim()) > 0) || (SetDoubleValue((txt_recalctaxableincomeself_cy.Text).Trim()) > 0) ||
                (SetDoubleValue((txt_taxliabsect485self_cy.Text).Trim()) > 0))
            {
                pic99.Visible = true;

            }
            else
            {
                pic99.Visible = false;
            }

        }

        private void CheckStatus99()
        {
            if (pic99.Visible == false)
            {

                if ((SetDoubleValue((txt_ringfencedirtself_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_ringfenceeudirtself_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_rfflppayttax20self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflppayttax23self_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_rfflpgaintax23self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshorepayttax20self_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_rfoffshorepayttax23self_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshoregaintax23self_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_ringfencedirtspouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_ringfenceeudirtspouse_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_rfflppayttax20spouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfflppayttax23spouse_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_rfflpgaintax23spouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshorepayttax20spouse_ly.Text).Trim()) > 0) ||
                    (SetDoubleValue((txt_rfoffshorepayttax23spouse_ly.Text).Trim()) > 0) || (SetDoubleValue((txt_rfoffshoregaintax23spouse_ly.Text).Trim()) > 0))
                {

                }
            }
        }
        #endregion

        #region call link fields
        /// <summary>
        /// Re-evaluates every marker pair in the required order and then returns to the link panel.
        /// The body size is taken from pnl_RR1 alone: 8 pixels taller and 4 wider, with no
        /// allowance for pnl_RR1.Top. Example: a 300×600 pnl_RR1 gives a 308×604 body.
        /// </summary>
        public void CallCheckStatus()
        {

            CheckStatus1();
            CheckStatus11();
            CheckStatus2();
            CheckStatus22();
            CheckStatus3();
            CheckStatus33();
            CheckStatus4();
            CheckStatus44();
            CheckStatus5();
            CheckStatus55();
            CheckStatus6();
            CheckStatus66();
            CheckStatus7();
            CheckStatus77();
            CheckStatus9();
            pnl_Link.Visible = true;
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;
        }

        /// <summary>
        /// Handles the host's Next action for the first-level pages. When boolHome is false, tags 1
        /// and 2 both open the income-source page, tag 3 opens specified reliefs, and any other tag
        /// returns to the pnl_RR1 overview and disables the host's buttons.
        /// </summary>
        public new void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            // While boolHome is true, no page changes. The marker checks and calculate below still
            // run.
            if (boolHome == false)
            {
                this.NoOfLink = 0;
                switch (intUtag)
                {
                    case 1:
                        linkLabel2_Click(sender, e);
                        break;
                    case 2:
                        linkLabel2_Click(sender, e);
                        break;
                    case 3:
                        linkLabel3_Click(sender, e);
                        break;

                    default:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;
                        // The body is sized to the bottom-right corner of pnl_RR1 plus a 2-pixel
                        // margin. Example: Top 18 and Height 300 give a body height of 320.
                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;
                        objPTaxDetails.btnEnabledFalse();
                        break;
                }
            }
            // Only the current-year markers and pic99 are refreshed here. The double-digit
            // last-year checks are not re-run, so a last-year marker is only cleared if its
            // current-year partner turns on.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus9();
            calculate();
        }
        /// <summary>
        /// Handles Next inside the computation group. Tag 1 opens the recalculated income and tax
        /// liability pages, and every other tag shows the computation link panel. Unlike
        /// NextInvoke, it does not reset NoOfLink or call calculate.
        /// </summary>
        public new void NextInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 1:
                        linkLabel8_Click(sender, e);
                        break;

                    default:
                        PanelVisibleFalse();
                        pnl_ComputationLink.Visible = true;
                        pnl_ComputationLink.Top = 18;
                        // Width and height include the panel's Left and Top offsets plus 2 pixels.
                        // Because Top was just set to 18, a 250-pixel-high link panel gives a body
                        // height of 270.
                        pnl_Body.Width = pnl_ComputationLink.Width + pnl_ComputationLink.Left + 2;
                        pnl_Body.Height = pnl_ComputationLink.Height + pnl_ComputationLink.Top + 2;
                        break;
                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus9();
        }
        public new void NextInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles Back for the first-level pages. NoOfLink is reset before the boolHome test, so
        /// it becomes 0 even when no page changes. Tag 1 returns to the overview, tag 3 to the
        /// computation links and tag 4 to income sources. Other tags, including 2, change no panel,
        /// but the checks and calculate still run.
        /// </summary>
        public new void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            NoOfLink = 0;
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 1:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;
                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;
                        objPTaxDetails.btnEnabledFalse();
                        break;
                    case 3:
                        linkLabel6_Click(sender, e);
                        break;
                    case 4:
                        linkLabel2_Click(sender, e);
                        break;

                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus9();
            calculate();
        }
        /// <summary>
        /// Back inside the computation group. Tag 2 reopens the adjusted income, threshold and
        /// deduction pages, and any other tag goes to the computation link panel. It does not call
        /// calculate.
        /// </summary>
        public new void BackInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    case 2:
                        linkLabel12_Click(sender, e);
                        break;
                    default:
                        PanelVisibleFalse();
                        pnl_ComputationLink.Visible = true;
                        pnl_ComputationLink.Top = 18;
                        pnl_Body.Width = pnl_ComputationLink.Width + pnl_ComputationLink.Left + 2;
                        pnl_Body.Height = pnl_ComputationLink.Height + pnl_ComputationLink.Top + 2;
                        break;
                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus9();
        }
        public new void BackInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }
        #endregion
        #region Button Events
        /// <summary>
        /// Hides every panel, including pnl_RR1, then shows the link panel at Top 18 and enables
        /// the host's RR1 button. pnl_Body is not resized here, so it keeps whatever size the
        /// previous page gave it.
        /// </summary>
        private void btn_RR1_Click(object sender, EventArgs e)
        {
            PanelVisibleFalse();
            pnl_RR1.Visible = false;
            pnl_Link.Top = 18;
            pnl_Link.Visible = true;
            objPTaxDetails.btnRR1EnabledTrue();
        }

        #endregion

        #region Link Events
        /// <summary>
        /// Opens the specified-reliefs page. It sets NoOfLink to 0 and stores this link's Tag in
        /// count, which puts the page at the first navigation level. It enables the host's general
        /// buttons and disables its RR1 button.
        /// </summary>
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            this.count = SetValue(this.linkLabel3.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SpecifiedReliefs.Top = 18;
            pnl_SpecifiedReliefs.Visible = true;
            // Width uses only the panel width plus 4 pixels. Height is the panel's bottom edge
            // with no extra margin, for example 18 + 400 = 418.
            pnl_Body.Width = pnl_SpecifiedReliefs.Width + 4;
            pnl_Body.Height = pnl_SpecifiedReliefs.Top + pnl_SpecifiedReliefs.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledFalse();

        }
        /// <summary>
        /// Opens the income-source page in the same way as linkLabel3_Click. NextInvoke tags 1 and
        /// 2, and BackInvoke tag 4, route here.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            this.count = SetValue(this.linkLabel2.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_IncomeSource.Top = 18;
            pnl_Body.Width = pnl_IncomeSource.Width + 4;
            pnl_Body.Height = pnl_IncomeSource.Top + pnl_IncomeSource.Height;
            pnl_IncomeSource.Visible = true;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledFalse();
        }
        /// <summary>
        /// Opens the computation link panel and records linkLabel6's Tag in count. BackInvoke tag 3
        /// routes here.
        /// </summary>
        private void linkLabel6_Click(object sender, EventArgs e)
        {

            this.count = SetValue(this.linkLabel6.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_ComputationLink.Top = 18;
            pnl_Body.Width = pnl_ComputationLink.Width + 4;
            pnl_Body.Height = pnl_ComputationLink.Top + pnl_ComputationLink.Height;
            pnl_ComputationLink.Visible = true;
            objPTaxDetails.btnRR1EnabledFalse();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Sets NoOfLink to 1 and stores the Tag in LinkCount1 rather than count. This tracks these
        /// pages at a separate level from those opened by linkLabel2, 3 and 6.
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            this.LinkCount1 = SetValue(this.linkLabel12.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Top = 18;
            pnl_ComputationOfAdjustedIncome.Visible = true;
            // The three panels are stacked top to bottom, each 2 pixels below the one above.
            // Example: if the adjusted-income panel is 200 pixels high at Top 18, the threshold
            // panel starts at 220. The body then ends at the bottom of the third panel.
            pnl_ComputationOfThresholdAmount.Top = pnl_ComputationOfAdjustedIncome.Top + pnl_ComputationOfAdjustedIncome.Height + 2;
            pnl_ComputationOfThresholdAmount.Visible = true;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top = pnl_ComputationOfThresholdAmount.Top + pnl_ComputationOfThresholdAmount.Height + 2;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = true;
            pnl_Body.Width = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Width + 4;
            pnl_Body.Height = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top + pnl_ComputationOfAmountDeductedFromAdjustedIncome.Height;
            // For a WinForms label, ToString ends with the control's text, so this chooses which
            // first box gets focus by matching the caption of the clicked link. When a sender
            // matches none of the captions, as when a Back call passes some other sender, the
            // focus is left unchanged.
            if (sender.ToString().EndsWith("Computation of Adjusted Income"))
            {

                txt_taxableincomeself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Computation of Threshold Amount") || sender.ToString().EndsWith("Computation of Income Threshold Amount"))
            {

                txt_thresholdamtringfenceself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Computation of Amount to be Deducted from Adjusted Income") || sender.ToString().EndsWith("Computation of Unrestricted Amount of Specified Reliefs"))
            {

                txt_maxreliefallowself_cy.Focus();
            }
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Shows the recalculated taxable income panel at Top 18, with the tax-liability panel
        /// placed 2 pixels below it. The body is sized to the bottom of the lower panel.
        /// NextInvokeLink1 tag 1 routes here.
        /// </summary>
        private void linkLabel8_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            this.LinkCount1 = SetValue(this.linkLabel8.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Top = 18;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = true;
            pnl_TotalTaxLiabilityAftertheApplication.Top = pnl_ComputationOfRecalculatedTaxableIncome.Top + pnl_ComputationOfRecalculatedTaxableIncome.Height + 2;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;

            // Focus again depends on the caption text at the end of sender.ToString(). Any other
            // sender text leaves the focus where it was.
            if (sender.ToString().EndsWith("Computation of Recalculated Taxable Income under Section 485E TCA 1997"))
            {

                txt_tcomputationself_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Total Tax Liability after the application of Section 485E TCA 1997"))
            {

                txt_taxliabsect485self_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        #endregion
        /// <summary>
        /// The business object is recreated and initialised in each constructor, before GetData is
        /// called.
        /// </summary>
        private PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs;
    }
}
