/*
 * Drives a tax-form screen for restriction of reliefs: it loads current-year and optionally
 * prior-year figures into text boxes, shows one navigation panel at a time and marks each section
 * with status pictures. Each section has a current-year check (CheckStatus1 to 7) that shows its
 * picture when any current-year figure is positive, and a paired prior-year check (CheckStatus11
 * to 77) that runs only when that picture is hidden. PanelVisibleFalse is the shared reset: it
 * hides every panel, resizes pnl_Body and reruns the current-year checks, so each navigation
 * handler calls it first and then sets its own panel and size. The parent details form supplies
 * the Next and Back buttons and the tag values, and this form enables or disables those buttons
 * through objPTaxDetails.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011 : frm_Master
    {
        /// <summary>
        /// Data-layer object, created when the form instance is built; it is separate from the
        /// business object declared at the end of the class.
        /// </summary>
        private PTaxRestrictionofReliefsDBL objRestrictionofReliefsDBL = new PTaxRestrictionofReliefsDBL();
        #region ====== Class Constructor ====== 
        /// <summary>
        /// Order matters: prior-year data must be loaded before GetData and the status checks, and
        /// each current-year check must run before its prior-year partner, because the partner
        /// reads the picture visibility the first one sets.
        /// </summary>
        public frmRestrictionOfReliefs2011(frmPTaxDetails objPTaxDetails)
        {
            InitializeComponent();
            this.objPTaxDetails = objPTaxDetails;
            // Both constructors create the business object and call InitDatabaseField before
            // anything reads from it.
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            // Prior-year figures load only when the flag is set and a prior tax year exists. When
            // the flag is off, the prior-year controls are disabled. When the flag is on but the
            // year ID is 0 or below, neither branch runs and the controls stay as designed.
            if (BriteRel.LastYearDetails)
            {
                if (BriteRel.LastYrPTaxYearID > 0)
                {
                    //Fills all the Available data into the Controls
                    GetPrevYearData();
                }
            }
            else
                DisabledLastYearDetails();

            GetData();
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
            // A marital status of 0 disables every spouse field. Any other value enables them.
            if (RelateFunctions.MaritalStatus(BriteRel.ClientID, BriteRel.PTaxYearID) == 0)
            {
                SpouseDisabled();
            }
            else
            {
                SpouseEnabled();
            }
            // boolChange is cleared only after all loading and theming, so changes made while
            // filling the controls are not kept as user edits.
            CheckTheme(); boolChange = false;
            // A return that is submitted, assessed or checked out is shown with its current-year
            // fields disabled. This runs last, so it overrides SpouseEnabled above.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                DisabledCurrentYearDetails();
            }
        }

        /// <summary>
        /// This constructor does not set objPTaxDetails and runs no status checks. Any handler that
        /// calls objPTaxDetails, such as NextInvoke's default case, needs the other constructor.
        /// </summary>
        public frmRestrictionOfReliefs2011()
        {
            InitializeComponent();
            objRestrictionofReliefs = new PT_BusinessLayer.clsPTaxRestrictionofReliefs();
            objRestrictionofReliefs.InitDatabaseField();
            GetData();

        }
        #endregion ======== End of Class Constructor

        #region ======== Class Events and function for pictures click ========

        /// <summary>
        /// Shows pic1 when any of the 18 current-year ring-fence fields, nine for self and nine for
        /// spouse, is above zero, and then hides pic11 so that only one marker appears. Example:
        /// every field 0 except a spouse value of 150 gives 150 &gt; 0, so pic1 is shown and pic11
        /// is hidden.
        /// </summary>
        private void CheckStatus1()
        {
            if (SetDoubleValue(txt_ringfencedirtself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_ringfenceeudirtself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfflppayttax20self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfflppayttax23self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfflpgaintax23self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfoffshorepayttax20self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfoffshorepayttax23self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfoffshoregaintax23self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_caltotalringfenceself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_ringfencedirtspouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_ringfenceeudirtspouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfflppayttax20spouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfflppayttax23spouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfflpgaintax23spouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfoffshorepayttax20spouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfoffshorepayttax23spouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_rfoffshoregaintax23spouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_caltotalringfencespouse_cy.Text.Trim()) > 0
                )
            {
                pic1.Visible = true;
                pic11.Visible = false;
            }
            else
                pic1.Visible = false;

        }
        
        /// <summary>
        /// Runs only when pic1 is hidden and checks the 16 prior-year ring-fence fields. It can
        /// show pic11 but never hides it, so once shown, pic11 stays visible until a positive
        /// current-year value makes CheckStatus1 hide it.
        /// </summary>
        private void CheckStatus11()
        {
            if (!pic1.Visible)
                if (SetDoubleValue(txt_ringfencedirtself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_ringfenceeudirtself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfflppayttax20self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfflppayttax23self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfflpgaintax23self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfoffshorepayttax20self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfoffshorepayttax23self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfoffshoregaintax23self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_ringfencedirtspouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_ringfenceeudirtspouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfflppayttax20spouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfflppayttax23spouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfflpgaintax23spouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfoffshorepayttax20spouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfoffshorepayttax23spouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_rfoffshoregaintax23spouse_ly.Text.Trim()) > 0
                    )
                {
                    pic11.Visible = true;
                }
        }

        /// <summary>
        /// Same pattern as CheckStatus1, applied to the two current-year capital-allowance totals
        /// for self and spouse.
        /// </summary>
        private void CheckStatus2()
        {
            if (SetDoubleValue(txt_totalcapallusedself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_totalcapallusedspouse_cy.Text.Trim()) > 0
                )
            {
                pic2.Visible = true;
                pic22.Visible = false;
            }
            else
                pic2.Visible = false;
        }
        /// <summary>
        /// This prior-year partner reads the calculated total fields, not the plain totals that
        /// CheckStatus2 reads.
        /// </summary>
        private void CheckStatus22()
        {
            if (!pic2.Visible)
                if (SetDoubleValue(txt_caltotalcapallusedself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_caltotalcapallusedspouse_ly.Text.Trim()) > 0
                    )
                {
                    pic22.Visible = true;
                }
        }
        /// <summary>
        /// Covers the adjusted-income section: taxable income, aggregate specified reliefs, total
        /// ring-fence and adjusted income, each for self and spouse.
        /// </summary>
        private void CheckStatus3()
        {
            if (SetDoubleValue(txt_taxableincomeself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_aggspecifiedreliefself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_totalringfenceself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_adjustedincomeself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_taxableincomespouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_aggspecifiedreliefspouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_totalringfencespouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_adjustedincomespouse_cy.Text.Trim()) > 0
                )
            {
                pic3.Visible = true;
                pic33.Visible = false;
            }
            else
                pic3.Visible = false;
        }
        /// <summary>
        /// Prior-year counterpart of CheckStatus3, using the same eight fields with the _ly suffix.
        /// </summary>
        private void CheckStatus33()
        {
            if (!pic3.Visible)
                if (SetDoubleValue(txt_taxableincomeself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_aggspecifiedreliefself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_totalringfenceself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_adjustedincomeself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_taxableincomespouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_aggspecifiedreliefspouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_totalringfencespouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_adjustedincomespouse_ly.Text.Trim()) > 0
                    )
                {
                    pic33.Visible = true;
                }
        }
        /// <summary>
        /// Threshold-amount section: one current-year field each for self and spouse.
        /// </summary>
        private void CheckStatus4()
        {
            if (SetDoubleValue(txt_thresholdamtringfenceself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_thresholdamtringfencespouse_cy.Text.Trim()) > 0
                )
            {
                pic4.Visible = true;
                pic44.Visible = false;
            }
            else
                pic4.Visible = false;
        }
        private void CheckStatus44()
        {
            if (!pic4.Visible)
                if (SetDoubleValue(txt_thresholdamtringfenceself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_thresholdamtringfencespouse_ly.Text.Trim()) > 0
                    )
                {
                    pic44.Visible = true;
                }
        }
        /// <summary>
        /// Maximum-relief section: one current-year field each for self and spouse.
        /// </summary>
        private void CheckStatus5()
        {
            if (SetDoubleValue(txt_maxreliefallowself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_maxreliefallowspouse_cy.Text.Trim()) > 0
                )
            {
                pic5.Visible = true;
                pic55.Visible = false;
            }
            else
                pic5.Visible = false;
        }
        private void CheckStatus55()
        {
            if (!pic5.Visible)
                if (SetDoubleValue(txt_maxreliefallowself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_maxreliefallowspouse_ly.Text.Trim()) > 0
                    )
                {
                    pic55.Visible = true;
                }
        }
        /// <summary>
        /// Recalculated-taxable-income section: the four computation fields for self and spouse.
        /// </summary>
        private void CheckStatus6()
        {
            if (SetDoubleValue(txt_tcomputationself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_scomputationself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_ycomputationself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_recalctaxableincomeself_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_tcomputationspouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_scomputationspouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_ycomputationspouse_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_recalctaxableincomespouse_cy.Text.Trim()) > 0
                )
            {
                pic6.Visible = true;
                pic66.Visible = false;
            }
            else
                pic6.Visible = false;
        }
        /// <summary>
        /// Prior-year check for section 6. Besides the computation fields, it reads the prior-year
        /// capital-allowance totals, so a positive prior-year capital allowance alone is enough to
        /// show pic66.
        /// </summary>
        private void CheckStatus66()
        {
            if (!pic6.Visible)
                if (SetDoubleValue(txt_tcomputationself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_totalcapallusedself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_ycomputationself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_recalctaxableincomeself_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_tcomputationspouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_totalcapallusedspouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_ycomputationspouse_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_recalctaxableincomespouse_ly.Text.Trim()) > 0
                    )
                {
                    pic66.Visible = true;
                }
        }
        /// <summary>
        /// Tax-liability section: the Section 485E liability field for self and spouse.
        /// </summary>
        private void CheckStatus7()
        {
            if (SetDoubleValue(txt_taxliabsect485self_cy.Text.Trim()) > 0
                || SetDoubleValue(txt_taxliabsect485spouse_cy.Text.Trim()) > 0
                )
            {
                pic7.Visible = true;
                pic77.Visible = false;
            }
            else
                pic7.Visible = false;
        }
        private void CheckStatus77()
        {
            if (!pic7.Visible)
                if (SetDoubleValue(txt_taxliabsect485self_ly.Text.Trim()) > 0
                    || SetDoubleValue(txt_taxliabsect485spouse_ly.Text.Trim()) > 0
                    )
                {
                    pic77.Visible = true;
                }
        }
        /// <summary>
        /// Re-evaluates all fourteen markers in pair order, then returns the layout to the home
        /// state: the link panel is shown and the body is sized to pnl_RR1 plus margins of 8 and 4
        /// pixels.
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
            pnl_Link.Visible = true;
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;
        }
        #endregion ===== End of Class Events ======
        #region==== Common Next Events ===

        /// <summary>
        /// Called from the parent's Next button. The panel switch runs only when boolHome is false,
        /// which the link-label handlers set. intUtag 1 or 2 opens the income-source panel, 3 opens
        /// specified reliefs, and any other value returns to the home panel.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                NoOfLink = 0;
                switch (intUtag)
                {
                    case 1:
                    case 2:
                        linkLabel2_Click(sender, e);
                        break;
                    case 3:
                        linkLabel3_Click(sender, e);
                        break;
                    default:
                        // Home layout: the body is sized to pnl_RR1's right and bottom edges plus
                        // 2 pixels, and the parent's Next and Back buttons are disabled.
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;
                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;
                        objPTaxDetails.btnEnabledFalse();
                        break;
                }
            }

            // Only the current-year checks run here, so a prior-year marker is shown or hidden
            // only as a side effect of them.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();

            // Recalculation runs after every Next, whether or not a panel switch took place.
            calculate();
        }

        /// <summary>
        /// Next button handler for the computation sub-pages, the ones that set NoOfLink to 1. Tag
        /// 1 opens the recalculated-income and tax-liability pages. Any other tag returns to the
        /// computation link list at top 18, with the body sized to its edges plus 2.
        /// </summary>
        public void NextInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                if (intUtag == 1)
                {
                    linkLabel8_Click(sender, e);
                }
                else
                {
                    PanelVisibleFalse();
                    pnl_ComputationLink.Visible = true;
                    pnl_ComputationLink.Top = 18;
                    pnl_Body.Width = pnl_ComputationLink.Width + pnl_ComputationLink.Left + 2;
                    pnl_Body.Height = pnl_ComputationLink.Height + pnl_ComputationLink.Top + 2;
                }
            }
            // Unlike NextInvoke, this method does not call calculate.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }

        public void NextInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Back counterpart of NextInvoke. NoOfLink is cleared even when boolHome is true. Tag 1
        /// returns home, 3 opens the computation link list and 4 opens income source. Any other tag
        /// leaves the panels as they are, apart from the status refresh.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            NoOfLink = 0;
            if (!boolHome)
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

            calculate();
        }

        /// <summary>
        /// Back handler for computation sub-pages. Tag 2 reopens the three adjusted-income pages,
        /// and any other tag returns to the computation link list.
        /// </summary>
        public void BackInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                if (intUtag == 2)
                {
                    linkLabel12_Click(sender, e);
                }
                else
                {
                    PanelVisibleFalse();
                    pnl_ComputationLink.Visible = true;
                    pnl_ComputationLink.Top = 18;
                    pnl_Body.Width = pnl_ComputationLink.Width + pnl_ComputationLink.Left + 2;
                    pnl_Body.Height = pnl_ComputationLink.Height + pnl_ComputationLink.Top + 2;
                }
            }
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }

        public void BackInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }
        #endregion === End of Common Next Events ===
        #region ===== Class Events ======

        /// <summary>
        /// Hides every panel, pnl_RR1 included, and shows the link list at top 18. The parent's RR1
        /// button is enabled so the user can return.
        /// </summary>
        private void btn_RR1_Click(object sender, System.EventArgs e)
        {
            PanelVisibleFalse();
            pnl_RR1.Visible = false;
            pnl_Link.Top = 18;
            pnl_Link.Visible = true;
            objPTaxDetails.btnRR1EnabledTrue();
        }

        /// <summary>
        /// The link's Tag becomes count, the page position that the parent's Next and Back logic
        /// passes back as intUtag. Setting boolHome to false lets the next NextInvoke or BackInvoke
        /// call switch panels.
        /// </summary>
        private void linkLabel3_Click(object sender, System.EventArgs e)
        {
            NoOfLink = 0;
            count = SetValue(linkLabel3.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_SpecifiedReliefs.Top = 18;
            pnl_SpecifiedReliefs.Visible = true;
            // These sizes are set after PanelVisibleFalse has reset the body to pnl_RR1's size, so
            // they override that reset. The order must stay this way.
            pnl_Body.Width = pnl_SpecifiedReliefs.Width + 4;
            pnl_Body.Height = pnl_SpecifiedReliefs.Top + pnl_SpecifiedReliefs.Height;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledFalse();
        }

        /// <summary>
        /// Opens the income-source panel. Apart from the order in which visibility and size are
        /// set, it works like linkLabel3_Click.
        /// </summary>
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            NoOfLink = 0;
            count = SetValue(linkLabel2.Tag);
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
        /// Opens the computation link list. NoOfLink is not changed here, so it keeps whatever
        /// value it had before.
        /// </summary>
        private void linkLabel6_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel6.Tag);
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
        /// NoOfLink 1 and LinkCount1 route the parent's buttons to the *Link1 handlers. The three
        /// computation panels are stacked with 2-pixel gaps. Example: adjusted income at top 18
        /// with height 200 puts threshold at top 220; if threshold's height is 100, the
        /// deducted-amount panel goes to top 322.
        /// </summary>
        private void linkLabel12_Click(object sender, System.EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel12.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Top = 18;
            pnl_ComputationOfAdjustedIncome.Visible = true;
            pnl_ComputationOfThresholdAmount.Top = pnl_ComputationOfAdjustedIncome.Top + pnl_ComputationOfAdjustedIncome.Height + 2;
            pnl_ComputationOfThresholdAmount.Visible = true;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top = pnl_ComputationOfThresholdAmount.Top + pnl_ComputationOfThresholdAmount.Height + 2;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = true;
            pnl_Body.Width = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Width + 4;
            pnl_Body.Height = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top + pnl_ComputationOfAmountDeductedFromAdjustedIncome.Height;

            // The text box that gets focus depends on sender.ToString() ending with a section
            // heading. For a sender whose string matches none of the headings, no field is
            // focused, but the panels still open.
            if (sender.ToString().EndsWith("Computation of Adjusted Income"))
            {
                ((Control)txt_taxableincomeself_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Computation of Threshold Amount") || sender.ToString().EndsWith("Computation of Income Threshold Amount"))
            {
                ((Control)txt_thresholdamtringfenceself_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Computation of Amount to be Deducted from Adjusted Income") || sender.ToString().EndsWith("Computation of Unrestricted Amount of Specified Reliefs"))
            {
                ((Control)txt_maxreliefallowself_cy).Focus();
            }
            // This handler does not set boolHome to false, unlike the other link handlers.
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Stacks the recalculated-income panel above the tax-liability panel with a 2-pixel gap
        /// and sizes the body to the bottom of the lower one. Focus again depends on the sender's
        /// string ending.
        /// </summary>
        private void linkLabel8_Click(object sender, System.EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel8.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Top = 18;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = true;
            pnl_TotalTaxLiabilityAftertheApplication.Top = pnl_ComputationOfRecalculatedTaxableIncome.Top + pnl_ComputationOfRecalculatedTaxableIncome.Height + 2;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;
            if (sender.ToString().EndsWith("Computation of Recalculated Taxable Income under Section 485E TCA 1997"))
            {
                ((Control)txt_tcomputationself_cy).Focus();
            }
            else if (sender.ToString().EndsWith("Total Tax Liability after the application of Section 485E TCA 1997"))
            {
                ((Control)txt_taxliabsect485self_cy).Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Shows only the tax-liability panel at top 18 and leaves the recalculated-income panel
        /// hidden. Its tag still moves the user into the Link1 navigation.
        /// </summary>
        private void linkLabel7_Click(object sender, System.EventArgs e)
        {
            NoOfLink = 1;
            LinkCount1 = SetValue(linkLabel7.Tag);

            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_TotalTaxLiabilityAftertheApplication.Top = 18;
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        #endregion === End of Class Events ======

        #region === Function to InVisible All Panels ====
        /// <summary>
        /// Common reset used by every navigation path. It hides all ten panels and sizes the body
        /// to pnl_RR1, then reruns the current-year checks. The prior-year checks do not run here.
        /// Callers set their own panel size after calling this method.
        /// </summary>
        public void PanelVisibleFalse()
        {
            pnl_RR1.Visible = false;
            pnl_Link.Visible = false;
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Visible = false;
            pnl_ComputationOfThresholdAmount.Visible = false;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = false;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = false;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = false;
            pnl_IncomeSource.Visible = false;
            pnl_SpecifiedReliefs.Visible = false;
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;

            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
        }
        #endregion === End of function to InVisible all Panels ===
        /// <summary>
        /// Business-layer object for this screen, assigned in both constructors and initialised
        /// with InitDatabaseField before GetData runs.
        /// </summary>
        private PT_BusinessLayer.clsPTaxRestrictionofReliefs objRestrictionofReliefs;
    }
}
