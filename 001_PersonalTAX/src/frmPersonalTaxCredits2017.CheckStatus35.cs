/*
 * Runs the page-by-page walk through the 2017 tax credits screen. Each link handler hides the
 * other panels, stacks its own group of sections from 18 pixels down and resizes pnl_Body to fit.
 * NextInvoke and BackInvoke map a group number to the handler of the neighbouring group. boolHome
 * records whether the link list or a group is showing and gates both of them. Moving past either
 * end runs SaveData, and the link list comes back only if ValidateAll is false afterwards. The
 * validators flag a failure and show the failing section alone, and the theme methods pass one
 * skin callback to every PanelControl under pnl_Body.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of the 2017 tax credits screen that its other pieces use but no piece declared: the
    // form's state, its constructor, the section markers and the link list's navigation, written
    // as the sibling years' screens (2015, 2017, 2024) have them, for this year's sections.
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Every link handler and every return to the link list calls into this form, so it must be
        /// assigned before any navigation runs; a null here throws on the first click.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;
        /// <summary>
        /// Set by each link handler to the Tag of a link label, converted by SetValue.
        /// </summary>
        public int count;
        private int inEditChildRowNo;
        public bool boolChange;
        /// <summary>
        /// True while the link list is showing. NextInvoke and BackInvoke do nothing then, and
        /// every link handler sets it back to false.
        /// </summary>
        public bool boolHome;
        /// <summary>
        /// The validators below set this to true when a check fails and false when it passes. The
        /// end-of-walk branch of NextInvoke and BackInvoke returns to the link list only when it is
        /// false after SaveData.
        /// </summary>
        public bool ValidateAll;
        public bool boolFromGetData;
        public bool boolChildUnsaved;
        public bool boolSinglePersonTaxCredit;
        public bool IsEditChildData;
        public bool IsChildDataSaved;

        /// <summary>
        /// Shows the pic35 marker when either Fisher days-at-sea box holds a positive number and
        /// hides it otherwise. For example, self "0" and spouse " 12 " give 12 &gt; 0 after
        /// trimming, so the marker shows.
        /// </summary>
        private void CheckStatus35()
        {
            if (SetDoubleValue(txt_ftcdaysatseaspouse_cy.Text.Trim()) > 0 || SetDoubleValue(txt_ftcdaysatseaself_cy.Text.Trim()) > 0)
            {
                pic35.Visible = true;
            }
            else
            {
                pic35.Visible = false;
            }
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel18_Click(object sender, EventArgs e)
        {
            // count takes linkLabel1's Tag, whichever of this group's links was clicked.
            count = SetValue(linkLabel1.Tag);
            // Runs before any panel below is made visible, so whatever it hides cannot undo the
            // group shown here.
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_PersonalTaxCredit.Visible = true;
            // The first panel sits 18 pixels down. Each later panel starts 2 pixels below the
            // bottom of the one before it.
            pnl_PersonalTaxCredit.Top = 18;
            pnl_AgeTaxCredit.Visible = true;
            // For example, with the personal panel at Top 18 and Height 100, the age panel gets
            // Top 18 + 100 + 2 = 120.
            pnl_AgeTaxCredit.Top = pnl_PersonalTaxCredit.Top + pnl_PersonalTaxCredit.Height + 2;
            pnl_WidowedTaxCredit.Visible = true;
            pnl_WidowedTaxCredit.Top = pnl_AgeTaxCredit.Top + pnl_AgeTaxCredit.Height + 2;
            pnl_HomeCarers.Visible = true;
            pnl_HomeCarers.Top = pnl_WidowedTaxCredit.Top + pnl_WidowedTaxCredit.Height + 2;
            pnl_PAYETaxCredit.Visible = true;
            pnl_PAYETaxCredit.Top = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
            pnl_BlindGuideDogTaxCredit.Visible = true;
            pnl_BlindGuideDogTaxCredit.Top = pnl_PAYETaxCredit.Top + pnl_PAYETaxCredit.Height + 2;
            // Sizes the body to the right edge and bottom edge of the last panel in the stack, so
            // it must run after every Top above has been set.
            pnl_Body.Width = pnl_BlindGuideDogTaxCredit.Width + pnl_BlindGuideDogTaxCredit.Left;
            pnl_Body.Height = pnl_BlindGuideDogTaxCredit.Top + pnl_BlindGuideDogTaxCredit.Height;
            // Control.ToString ends with the control's text, so the clicked link's title picks the
            // field to focus. When reached from NextInvoke or BackInvoke, sender is whatever they
            // received, and focus moves only if its text happens to end with one of these titles.
            if (sender.ToString().EndsWith("Personal Tax Credit"))
                txt_amount.Focus();
            else if (sender.ToString().EndsWith("Home Carers"))
                txt_claim.Focus();
            else if (sender.ToString().EndsWith("PAYE Tax Credits"))
                chk_payeself.Focus();
            else if (sender.ToString().EndsWith("Blind Persons Tax Credit"))
                chk_blindallowself.Focus();
            else if (sender.ToString().EndsWith("Guide Dog Tax Credit"))
                chk_dogallowself.Focus();
            else if (sender.ToString().EndsWith("Age Tax Credit"))
                txt_amtagetaxcredit.Focus();
            else if (sender.ToString().EndsWith("Widowed Tax Credit"))
                txt_Widowedamount.Focus();
            // Leaving the list: navigation is re-enabled here and the details form's buttons are
            // switched on.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel13_Click(object sender, EventArgs e)
        {
            // count takes linkLabel15's Tag for this two-section group.
            count = SetValue(linkLabel15.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_MedicalInsurance.Visible = true;
            pnl_MedicalInsurance.Top = 18;
            pnl_OwnerOccupierRelief.Visible = true;
            pnl_OwnerOccupierRelief.Top = pnl_MedicalInsurance.Top + pnl_MedicalInsurance.Height + 2;
            pnl_Body.Width = pnl_OwnerOccupierRelief.Width + pnl_OwnerOccupierRelief.Left;
            pnl_Body.Height = pnl_OwnerOccupierRelief.Top + pnl_OwnerOccupierRelief.Height;
            // Only the owner occupier link moves focus. Any other sender leaves focus where it
            // was.
            if (sender.ToString().EndsWith("Owner Occupier Relief"))
                txt_occupierreliefself_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel12_Click(object sender, EventArgs e)
        {
            // count takes linkLabel20's Tag for this four-section group, ending with the Fisher
            // section that CheckStatus35 watches.
            count = SetValue(linkLabel20.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_JobAssistAllowance.Visible = true;
            pnl_JobAssistAllowance.Top = 18;
            pnl_SeafarerAllowance.Visible = true;
            pnl_SeafarerAllowance.Top = pnl_JobAssistAllowance.Top + pnl_JobAssistAllowance.Height + 2;
            pnl_RentTaxCredit.Visible = true;
            pnl_RentTaxCredit.Top = pnl_SeafarerAllowance.Top + pnl_SeafarerAllowance.Height + 2;
            pnl_FisherTaxCredits.Visible = true;
            pnl_FisherTaxCredits.Top = pnl_RentTaxCredit.Top + pnl_RentTaxCredit.Height + 2;
            pnl_Body.Width = pnl_FisherTaxCredits.Width + pnl_FisherTaxCredits.Left;
            pnl_Body.Height = pnl_FisherTaxCredits.Top + pnl_FisherTaxCredits.Height;
            if (sender.ToString().EndsWith("Job Assist Allowance"))
                txt_amtjobclaimself_cy.Focus();
            else if (sender.ToString().EndsWith("Seafarer's Allowance"))
                txt_seanodaysself_cy.Focus();
            else if (sender.ToString().EndsWith("Rent Tax Credit"))
                txt_rentpaid_cy.Focus();
            else if (sender.ToString().EndsWith("Fisher Tax Credit"))
                txt_ftcdaysatseaself_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Opens the group of sections of this link on its own, stacked from the top with a 2 pixel
        /// gap, and sizes the body to the group; count becomes the group's number (Tag).
        /// </summary>
        private void linkLabel26_Click(object sender, EventArgs e)
        {
            // count takes linkLabel22's Tag for the marriage and sports bodies group.
            count = SetValue(linkLabel22.Tag);
            PanelVisibleFalse();
            pnl_Link.Visible = false;
            pnl_YearOfMarriageCredit.Visible = true;
            pnl_YearOfMarriageCredit.Top = 18;
            pnl_ApprovedBodies.Visible = true;
            pnl_ApprovedBodies.Top = pnl_YearOfMarriageCredit.Top + pnl_YearOfMarriageCredit.Height + 2;
            pnl_Body.Width = pnl_ApprovedBodies.Width + pnl_ApprovedBodies.Left;
            pnl_Body.Height = pnl_ApprovedBodies.Top + pnl_ApprovedBodies.Height;
            if (sender.ToString().EndsWith("Year of Marriage/Registration of a Civil Partnership"))
                chk_yomrelief_cy.Focus();
            else if (sender.ToString().EndsWith("Approved Sports Bodies"))
                txt_approvedsportbodies_cy.Focus();
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// intUtag is the number of the group being left; each case opens the group that follows
        /// it. Any other number (the last group) saves the data and returns to the link list.
        /// </summary>
        public void NextInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                // Case 8 is listed between 3 and 4 because the walk visits group 8 between them.
                // Next from 3 opens linkLabel14's group, which Back from 4 also opens, and Back
                // from 8 opens linkLabel7's group, which Next from 2 also opens.
                switch (intUtag)
                {
                    case 1:
                        {
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 2:
                        {
                            linkLabel7_Click(sender, e);
                            break;
                        }
                    case 3:
                        {
                            linkLabel14_Click(sender, e);
                            break;
                        }
                    case 8:
                        {
                            linkLabel13_Click(sender, e);
                            break;
                        }
                    case 4:
                        {
                            linkLabel12_Click(sender, e);
                            break;
                        }
                    case 5:
                        {
                            linkLabel26_Click(sender, e);
                            break;
                        }
                    case 6:
                        {
                            // Group 6 leads to linkLabel9's group. Group 7 has no case here, so
                            // Next from 7 falls to the default branch and ends the walk.
                            linkLabel9_Click(sender, e);
                            break;
                        }
                // Reached from the last group or from any unlisted number. SaveData runs first,
                // and its outcome decides through ValidateAll whether the page changes.
                default:
                    {
                        SaveData();
                        // When ValidateAll is true the panels are left as they stand, so a section
                        // a validator opened stays on screen with its focused field.
                        if (ValidateAll == false)
                        {
                            PanelVisibleFalse();
                            pnl_Link.Visible = true;
                            // The link list goes 18 pixels down and the body is sized to it with a
                            // 2 pixel margin on the width.
                            pnl_Body.Width = pnl_Link.Width + 2;
                            pnl_Link.Top = 18;
                            pnl_Body.Height = pnl_Link.Height + 18;
                            // Back on the list: navigation is gated off and the buttons are
                            // switched off. CallCheckStatus runs last so it sees the saved state.
                            boolHome = true;
                            objPTaxDetails.btnEnabledFalse();
                            CallCheckStatus();
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// intUtag is the number of the group being left; each case opens the group before it.
        /// Going back from the first group saves the data and returns to the link list.
        /// </summary>
        public void BackInvoke(int intUtag, object sender, EventArgs e)
        {
            if (!boolHome)
            {
                // Mirrors NextInvoke: each number opens the group that NextInvoke would have left
                // to reach it. For example, 8 goes back to linkLabel7's group and 4 goes back to
                // linkLabel14's group.
                switch (intUtag)
                {
                    case 2:
                        {
                            // Group 2 leads back to linkLabel18's group, the first one. Group 1
                            // has no case, so Back from it ends the walk.
                            linkLabel18_Click(sender, e);
                            break;
                        }
                    case 3:
                        {
                            linkLabel5_Click(sender, e);
                            break;
                        }
                    case 8:
                        {
                            linkLabel7_Click(sender, e);
                            break;
                        }
                    case 4:
                        {
                            linkLabel14_Click(sender, e);
                            break;
                        }
                    case 5:
                        {
                            linkLabel13_Click(sender, e);
                            break;
                        }
                    case 6:
                        {
                            linkLabel12_Click(sender, e);
                            break;
                        }
                    case 7:
                        {
                            linkLabel26_Click(sender, e);
                            break;
                        }
                // Same end-of-walk steps as in NextInvoke: save, then return to the list only if
                // no validator flagged a failure.
                default:
                    {
                        SaveData();
                        if (ValidateAll == false)
                        {
                            PanelVisibleFalse();
                            pnl_Link.Visible = true;
                            pnl_Body.Width = pnl_Link.Width + 2;
                            pnl_Link.Top = 18;
                            // Here the body height adds 10 to the list height, not 18.
                            pnl_Body.Height = pnl_Link.Height + 10;
                            boolHome = true;
                            objPTaxDetails.btnEnabledFalse();
                            CallCheckStatus();
                        }
                        break;
                    }
                }
            }
        }

        public void ValidateLookBack()
        {
            // Cleared first so a failure from an earlier check does not linger when this one
            // passes.
            BriteRel.Validate = false;
            if (chk_lookback.Checked == true)
            {
                // A ticked look back year needs a positive Home Carer claim. A claim of 0 or less
                // fails even when the box is ticked on purpose.
                if (SetValue(txt_claim.Text.ToString()) <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up ‘Home Carer Tax Credit’ if ‘Look Back Year’ is ticked");
                    ValidateAll = true;

                    // On failure only the Home Carers section is shown, 18 pixels down, and the
                    // body is sized to it with a 2 pixel margin. Focus goes to the claim box so
                    // the user lands on the missing value.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_HomeCarers.Visible = true;
                    pnl_HomeCarers.Top = 18;
                    pnl_Body.Height = pnl_HomeCarers.Top + pnl_HomeCarers.Height + 2;
                    pnl_Body.Width = pnl_HomeCarers.Left + pnl_HomeCarers.Width + 2;
                    txt_claim.Focus();
                    // Returns so the pass branch cannot clear the flags just set.
                    return;
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            else
            {
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// The number of incapacitated children may not exceed the child count stored for this
        /// client and tax year. When it passes and no amount is entered yet, the amount is filled
        /// with 3300 per incapacitated child.
        /// </summary>
        public void ValidateNumInCapChild()
        {
            // Reset before checking so a pass leaves both flags false.
            BriteRel.Validate = false;
            double intNumInCapChild = 0;
            intNumInCapChild = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
            // The stored child count is fetched for each call using the current client and tax
            // year ids on BriteRel.
            if (intNumInCapChild > RelateFunctions.ChildrenCount(BriteRel.ClientID, BriteRel.PTaxYearID))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("‘Number of incapacited children’ cannot exceed ‘Number of children’");
                ValidateAll = true;
                // On failure the incapacitated child section is shown alone and focus goes to the
                // count field, the value that broke the rule.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_IncapacitatedChildTaxCredit.Visible = true;
                pnl_IncapacitatedChildTaxCredit.Top = 18;
                pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                txt_numincapchild_cy.Focus();
                return;
            }
            else
            {
                // The auto-fill checks objPInfo.Nochildren, not the count fetched above. It fills
                // only a zero or empty amount, so an amount the user typed is kept. For example, 2
                // incapacitated children and no amount give 2 * 3300 = 6600.
                if (objPInfo.Nochildren > 0 && intNumInCapChild > 0)
                {
                    if (SetDoubleValue(txt_incapchildallowamt_cy.EditValue) <= 0)
                    {
                        txt_incapchildallowamt_cy.EditValue = (intNumInCapChild * 3300);
                    }
                }
                BriteRel.Validate = false;
                ValidateAll = false;
            }
        }

        /// <summary>
        /// Requires the number of incapacitated children when an allowance amount is entered.
        /// </summary>
        public void ValidateIncapChildAmount()
        {
            // Cleared before the check so it is false on every path, including an exception.
            BriteRel.Validate = false;
            double nummonth = 0;
            try
            {
                // nummonth holds the incapacitated child count read from txt_numincapchild_cy.
                nummonth = SetDoubleValue(txt_numincapchild_cy.Text.ToString());
                // Fails only when an amount is positive and the count is 0 or less. An empty
                // amount, or both values filled, passes.
                if (SetDoubleValue(txt_incapchildallowamt_cy.Text.ToString()) > 0 && nummonth <= 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("You must fill up 'Number of Incapacited Child Tax Credit' If 'Incapacited Child Allow Amount' is filled");
                    ValidateAll = true;
                    // Shows only the incapacitated child section and focuses the count field, as
                    // ValidateNumInCapChild does on its failure.
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_IncapacitatedChildTaxCredit.Visible = true;
                    pnl_IncapacitatedChildTaxCredit.Top = 18;
                    pnl_Body.Height = pnl_IncapacitatedChildTaxCredit.Top + pnl_IncapacitatedChildTaxCredit.Height;
                    pnl_Body.Width = pnl_IncapacitatedChildTaxCredit.Left + pnl_IncapacitatedChildTaxCredit.Width + 2;
                    txt_numincapchild_cy.Focus();
                }
                else
                {
                    BriteRel.Validate = false;
                    ValidateAll = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Theme of the section headers: every header panel of the page takes the skin's colours
        /// (RelateFunctions holds the colours of each skin).
        /// </summary>
        private void ApplyTheme(Action<PanelControl> theme)
        {
            // HeaderPanels yields panels lazily, so the theme is applied to each panel as the walk
            // reaches it.
            foreach (PanelControl pnl in HeaderPanels(pnl_Body))
            {
                theme(pnl);
            }
        }

        /// <summary>
        /// Depth-first walk over parent's controls in Controls order. Each PanelControl is yielded
        /// before any panel nested inside it. It also descends into controls that are not panels,
        /// so a panel inside any container still counts.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<PanelControl> HeaderPanels(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is PanelControl)
                {
                    yield return (PanelControl)c;
                }
                // Recurses into every child control, not just panels, so no nesting level is
                // skipped.
                foreach (PanelControl p in HeaderPanels(c))
                {
                    yield return p;
                }
            }
        }

        /// <summary>
        /// Each skin method passes the matching RelateFunctions callback to ApplyTheme, so a skin's
        /// colours reach every PanelControl under pnl_Body.
        /// </summary>
        private void ChangeThemeAsphaltWorld() { ApplyTheme(RelateFunctions.ChangeThemeAsphaltWorld); }
        private void ChangeThemeBlack() { ApplyTheme(RelateFunctions.ChangeThemeBlack); }
        private void ChangeThemeBlue() { ApplyTheme(RelateFunctions.ChangeThemeBlue); }
        private void ChangeThemeCaramel() { ApplyTheme(RelateFunctions.ChangeThemeCaramel); }
        private void ChangeThemeCoffie() { ApplyTheme(RelateFunctions.ChangeThemeCoffie); }
        private void ChangeThemeFlat() { ApplyTheme(RelateFunctions.ChangeThemeFlat); }
        private void ChangeThemeGlassOceans() { ApplyTheme(RelateFunctions.ChangeThemeGlassOceans); }
        private void ChangeThemeiMaginary() { ApplyTheme(RelateFunctions.ChangeThemeiMaginary); }
        private void ChangeThemeLilian() { ApplyTheme(RelateFunctions.ChangeThemeLilian); }
        private void ChangeThemeLiquidSky() { ApplyTheme(RelateFunctions.ChangeThemeLiquidSky); }
        private void ChangeThemeLondonLiquidSky() { ApplyTheme(RelateFunctions.ChangeThemeLondonLiquidSky); }
        private void ChangeThemeMoneyTwins() { ApplyTheme(RelateFunctions.ChangeThemeMoneyTwins); }
        private void ChangeThemeOffice2003() { ApplyTheme(RelateFunctions.ChangeThemeOffice2003); }
        private void ChangeThemeOffice2007Black() { ApplyTheme(RelateFunctions.ChangeThemeOffice2007Black); }
        private void ChangeThemeOffice2007Blue() { ApplyTheme(RelateFunctions.ChangeThemeOffice2007Blue); }
        private void ChangeThemeOffice2007Silver() { ApplyTheme(RelateFunctions.ChangeThemeOffice2007Silver); }
        private void ChangeThemeStardust() { ApplyTheme(RelateFunctions.ChangeThemeStardust); }
        private void ChangeThemeXmas2008Blue() { ApplyTheme(RelateFunctions.ChangeThemeXmas2008Blue); }
        private void ChangeThemeStyle3D() { ApplyTheme(RelateFunctions.ChangeThemeStyle3D); }
        private void ChangeThemeUltraFlat() { ApplyTheme(RelateFunctions.ChangeThemeUltraFlat); }


    }
}
