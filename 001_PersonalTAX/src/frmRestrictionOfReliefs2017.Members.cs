// Members of frmRestrictionOfReliefs2017 that its pieces use but none declared: the navigation state read by
// frmPTaxDetails, the owner screen, the designer container, and the page navigation (CallCheckStatus, Next/Back,
// the link handlers, PanelVisibleFalse) that frmPTaxDetails calls. The 2017 pages and status marks are the 2013
// ones, so these are the 2013 form's methods as they stand.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2017
    {
        /// <summary>
        /// Navigation depth: the top-level section handlers and the Next and Back methods set it to
        /// 0, and the computation sub-section handlers (linkLabel12_Click, linkLabel8_Click) set it
        /// to 1.
        /// </summary>
        public int NoOfLink;
        /// <summary>
        /// Holds the number SetValue derives from the Tag of the computation sub-section link last
        /// opened (linkLabel12 or linkLabel8).
        /// </summary>
        public int LinkCount1;
        public int LinkCount2;
        /// <summary>
        /// Holds the number SetValue derives from the Tag of the top-level section link last opened
        /// (linkLabel2, linkLabel3 or linkLabel6).
        /// </summary>
        public int count;
        /// <summary>
        /// When true, the Next and Back methods skip all panel switching and only refresh the
        /// status marks; each link handler sets it back to false.
        /// </summary>
        public bool boolHome;
        public bool boolChange;
        /// <summary>
        /// The owner screen whose navigation buttons are enabled and disabled here; it must be
        /// assigned before any link or Next/Back call, since a call through a null reference throws
        /// NullReferenceException.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        private System.ComponentModel.IContainer components = null;

        // From frmRestrictionOfReliefs2013.cs.
        /// <summary>
        /// This refreshes every marker and returns to the link list. The body is sized to pnl_RR1
        /// plus a margin; for example, a height of 400 gives 408, and a width of 600 gives 604.
        /// </summary>
        public void CallCheckStatus()
        {
        
            // Each numbered check is followed by its doubled-digit partner. The Next, Back and
            // PanelVisibleFalse methods call only the single-digit ones.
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
            // Only pnl_Link is made visible here. The other panels keep whatever visibility they
            // had before the call.
            pnl_Link.Visible = true;
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;
        }

        // From frmRestrictionOfReliefs2013.cs.
        /// <summary>
        /// Because this is declared with new, it is only reached through a reference of this form's
        /// type. A call through a frm_Master reference runs the base version instead.
        /// </summary>
        public new void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            // At home the switch is skipped entirely, but the status refresh and calculate below
            // still run.
            if (boolHome == false)
            {
                // Reset first so that the owner sees top-level navigation even when a case below
                // opens a section page.
                this.NoOfLink = 0;
                switch (intUtag)
                {
                    // Tags 1 and 2 both lead to the income source page and tag 3 to the specified
                    // reliefs page, so two different tags reach the same section.
                    case 1:
                        linkLabel2_Click(sender, e);
                        break;
                    case 2:
                        linkLabel2_Click(sender, e);
                        break;
                    case 3:
                        linkLabel3_Click(sender, e);
                        break;
        
                    // Any tag other than 1 to 3 returns to the link list and sizes the body to the
                    // bottom-right corner of pnl_RR1 plus 2. For example, Top 10 and Height 400
                    // give 412, and Left 5 and Width 600 give 607. This overrides the size
                    // PanelVisibleFalse set just before.
                    default:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;
                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;
                        // Back on the link list, the owner's navigation buttons are switched off.
                        // The section handlers switch them on again.
                        objPTaxDetails.btnEnabledFalse();
                        break;
                }
            }
            // The status marks are refreshed before calculate, so calculate runs after every mark
            // update. On the default path PanelVisibleFalse has already run this same sequence
            // once.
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

        // From frmRestrictionOfReliefs2013.cs.
        /// <summary>
        /// This steps forward inside the computation sub-sections. Tag 1 goes to the recalculated
        /// income and tax liability pages, and any other tag returns to the computation link list.
        /// </summary>
        public new void NextInvokeLink1(int intUtag, object sender, EventArgs e)
        {
            // NoOfLink is not changed here, so after the default branch it keeps the 1 set by the
            // sub-section handler. Unlike NextInvoke, this method does not call calculate.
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
                        // The body is sized to the panel's right and bottom edges plus 2. For
                        // example, Left 5 and Width 600 give 607, and Height 300 at Top 18 gives
                        // 320.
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

        // From frmRestrictionOfReliefs2013.cs.
        public new void NextInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }

        // From frmRestrictionOfReliefs2013.cs.
        /// <summary>
        /// Tag 1 returns to the top-level link list, tag 3 to the computation link list, and tag 4
        /// to the income source section. Any other tag switches no panel but still refreshes the
        /// markers and totals.
        /// </summary>
        public new void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            // This is zeroed before the boolHome check, so it is reset even when no panel switch
            // happens.
            NoOfLink = 0;
            if (boolHome == false)
            {
                switch (intUtag)
                {
                    // Same return-to-home layout as the default branch of NextInvoke, including
                    // disabling the owner's buttons.
                    case 1:
                        PanelVisibleFalse();
                        pnl_RR1.Visible = true;
                        pnl_Link.Visible = true;
                        pnl_Body.Height = pnl_RR1.Top + pnl_RR1.Height + 2;
                        pnl_Body.Width = pnl_RR1.Left + pnl_RR1.Width + 2;
                        objPTaxDetails.btnEnabledFalse();
                        break;
                    // Tag 3 reopens the computation link list. linkLabel6_Click leaves NoOfLink
                    // alone, so the 0 set above stands.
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

        // From frmRestrictionOfReliefs2013.cs.
        /// <summary>
        /// This steps back inside the computation sub-sections. Tag 2 goes to the adjusted income,
        /// threshold and deduction pages, and any other tag returns to the computation link list.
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
                        // Same computation-list layout as the default branch of NextInvokeLink1.
                        // NoOfLink is left at its current value here too.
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

        // From frmRestrictionOfReliefs2013.cs.
        public new void BackInvokeLink2(int intUtag, object sender, EventArgs e)
        {
        }

        // From frmRestrictionOfReliefs2013.cs.
        private void linkLabel3_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            // The section number is stored in count, not LinkCount1, because this is a top-level
            // section.
            this.count = SetValue(this.linkLabel3.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            // Section pages sit at Top 18. The body takes the panel width plus 4 and its bottom
            // edge, so Height 300 gives 318.
            pnl_SpecifiedReliefs.Top = 18;
            pnl_SpecifiedReliefs.Visible = true;
            pnl_Body.Width = pnl_SpecifiedReliefs.Width + 4;
            pnl_Body.Height = pnl_SpecifiedReliefs.Top + pnl_SpecifiedReliefs.Height;
            boolHome = false;
            // The order matters: all of the owner's buttons are enabled first, then btnRR1 alone
            // is disabled, so it stays off.
            objPTaxDetails.btnEnabledTrue();
            objPTaxDetails.btnRR1EnabledFalse();
        
        }

        // From frmRestrictionOfReliefs2013.cs.
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            NoOfLink = 0;
            // Same pattern as linkLabel3_Click, but it opens the income source page.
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

        // From frmRestrictionOfReliefs2013.cs.
        private void linkLabel6_Click(object sender, EventArgs e)
        {
        
            // NoOfLink is not reset here. Reached through BackInvoke with tag 3, it has already
            // been set to 0.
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

        // From frmRestrictionOfReliefs2013.cs.
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            // Level 1 marks that a computation sub-section is open. Its number goes to LinkCount1.
            NoOfLink = 1;
            this.LinkCount1 = SetValue(this.linkLabel12.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            pnl_ComputationOfAdjustedIncome.Top = 18;
            pnl_ComputationOfAdjustedIncome.Visible = true;
            // Three pages are stacked with 2-pixel gaps. For example, the first page at Top 18
            // with Height 200 puts the threshold page at 220. With a threshold Height of 150, the
            // deduction page starts at 372, and the body ends at 372 plus that page's height.
            pnl_ComputationOfThresholdAmount.Top = pnl_ComputationOfAdjustedIncome.Top + pnl_ComputationOfAdjustedIncome.Height + 2;
            pnl_ComputationOfThresholdAmount.Visible = true;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top = pnl_ComputationOfThresholdAmount.Top + pnl_ComputationOfThresholdAmount.Height + 2;
            pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = true;
            pnl_Body.Width = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Width + 4;
            pnl_Body.Height = pnl_ComputationOfAmountDeductedFromAdjustedIncome.Top + pnl_ComputationOfAmountDeductedFromAdjustedIncome.Height;
            // A link label's ToString ends with its Text, so the clicked title picks which input
            // gets focus. Each later branch accepts two title wordings. A sender whose text
            // matches none of them, such as a navigation button passed in from Back, focuses
            // nothing.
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
            // Unlike the other handlers, this one does not touch boolHome or btnRR1.
            objPTaxDetails.btnEnabledTrue();
        }

        // From frmRestrictionOfReliefs2013.cs.
        private void linkLabel8_Click(object sender, EventArgs e)
        {
            NoOfLink = 1;
            this.LinkCount1 = SetValue(this.linkLabel8.Tag);
            PanelVisibleFalse();
            pnl_ComputationLink.Visible = false;
            // Two pages are stacked with a 2-pixel gap, and the body is sized to the lower one.
            pnl_ComputationOfRecalculatedTaxableIncome.Top = 18;
            pnl_ComputationOfRecalculatedTaxableIncome.Visible = true;
            pnl_TotalTaxLiabilityAftertheApplication.Top = pnl_ComputationOfRecalculatedTaxableIncome.Top + pnl_ComputationOfRecalculatedTaxableIncome.Height + 2;
            pnl_TotalTaxLiabilityAftertheApplication.Visible = true;
            pnl_Body.Width = pnl_TotalTaxLiabilityAftertheApplication.Width + 4;
            pnl_Body.Height = pnl_TotalTaxLiabilityAftertheApplication.Top + pnl_TotalTaxLiabilityAftertheApplication.Height;
        
            // Focus is chosen by matching the end of the sender's text, as in linkLabel12_Click. A
            // sender with other text leaves focus where it was.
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

        // From frmRestrictionOfReliefs2013.linkLabel7_Click.cs.
        /// <summary>
        /// Method to Make the Panels Invisible.
        /// </summary>
        public void PanelVisibleFalse()
        {
        
            // All ten panels are hidden, including pnl_Link and pnl_RR1. Every handler and
            // Next/Back branch relies on this before showing its own pages.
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
            // This size is provisional; each caller overwrites it once its target panel is
            // positioned.
            pnl_Body.Height = pnl_RR1.Height + 8;
            pnl_Body.Width = pnl_RR1.Width + 4;
            // Because every page switch passes through here, the status marks are refreshed on
            // each navigation, not only when Next or Back finish.
            CheckStatus1();
            CheckStatus2();
            CheckStatus3();
            CheckStatus4();
            CheckStatus5();
            CheckStatus6();
            CheckStatus7();
            CheckStatus9(); 
        }

    }
}
