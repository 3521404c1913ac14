/*
 * Tracks edits on the form's child and claimant fields, checks the single-person child credit
 * entries, and fills ten pairs of certificate boxes from stored records. Each child date box
 * handler turns a blank entry into a null value and marks the form changed through boolChange. The
 * text and selection handlers for the relationship, child date of birth and resident option also
 * set boolChildUnsaved. ValidateSinglePersonCredit stops at its first failed check: it shows a
 * message, raises BriteRel.Validate and ValidateAll, shows and stacks the single-person panels,
 * and moves focus to the failing field. GetCertsthreeyearsbefore reads ten numbered rows through
 * objCertsthreeyearsbeforeDBL, using the client, year and connection held in BriteRel.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Microsoft.Office.Interop.Excel;
using DevExpress.XtraReports.UI;

using Excel_App = Microsoft.Office.Interop.Excel.Application;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DesktopLicensing;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        /// <summary>
        /// Runs when the fifth child date changes. A cleared box is given a null value, and
        /// boolChange ends up true on every call: when the box was cleared, when it holds a date,
        /// and when the clearing step threw.
        /// </summary>
        private void dt_childdate5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Text is compared with the empty string exactly, so text made only of spaces is
                // not treated as cleared.
                if (dt_childdate5.Text == "")
                {
                    // Null marks the box as holding no date.
                    dt_childdate5.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or clearing the box is shown as its full text,
                // including the stack trace. The handler then carries on instead of rethrowing.
                RelateMessage.MsgInformation(ex.ToString());

            }

            // Set after the try block, so the change flag is raised whether or not the box was
            // empty and whether or not the clearing step failed.
            boolChange = true;
        }

        /// <summary>
        /// Same steps as the fifth child date handler, applied to the sixth box.
        /// </summary>
        private void dt_childdate6_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate6.Text == "")
                {
                    dt_childdate6.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
        }

        /// <summary>
        /// Same steps as the fifth child date handler, applied to the seventh box.
        /// </summary>
        private void dt_childdate7_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate7.Text == "")
                {
                    dt_childdate7.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
        }

        /// <summary>
        /// Same steps as the fifth child date handler, applied to the eighth box.
        /// </summary>
        private void dt_childdate8_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate8.Text == "")
                {
                    dt_childdate8.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
        }

        /// <summary>
        /// Same steps as the fifth child date handler, applied to the ninth box.
        /// </summary>
        private void dt_childdate9_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate9.Text == "")
                {
                    dt_childdate9.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
        }

        /// <summary>
        /// Same steps as the fifth child date handler, applied to the tenth box.
        /// </summary>
        private void dt_childdate10_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate10.Text == "")
                {
                    dt_childdate10.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());

            }

            boolChange = true;
        }

        /// <summary>
        /// Marks both the form and the current child entry as changed. The child date box handlers
        /// above raise boolChange only, not boolChildUnsaved.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;

        }

        /// <summary>
        /// Every text change in the child date of birth counts as an unsaved child edit, so each
        /// keystroke raises both flags.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// TextChanged and SelectedIndexChanged on the resident option raise the same two flags.
        /// Because they only ever set true, firing both for one choice leaves the same state as
        /// firing one.
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        private void opt_wasresidentwithclaimant_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;


        }

        /// <summary>
        /// Left empty, so mouse capture changes on the resident option affect no flag.
        /// </summary>
        private void opt_wasresidentwithclaimant_MouseCaptureChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Entering the resident option changes nothing; its flags are raised only by its text and
        /// selection handlers.
        /// </summary>
        private void opt_wasresidentwithclaimant_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the resident option changes nothing either.
        /// </summary>
        private void opt_wasresidentwithclaimant_Leave(object sender, EventArgs e)
        {
            
        }

        
        /// <summary>
        /// Checks the single-person child credit entries in a fixed order and stops at the first
        /// failure. The order is the child PPS No., the relinquishing PPS No., the secondary
        /// claimant PPS No., the two claimant options, relinquishing details without a child, and
        /// then the nature of relationship. On a failure, BriteRel.Validate and ValidateAll
        /// are both left true, the single-person panels are laid out and shown, and focus moves to
        /// the failing field. Only a run where every check passes reaches the end, where both flags
        /// are cleared.
        /// </summary>
        public void ValidateSinglePersonCredit()
        {
            
            // Cleared first, so a failure from an earlier run does not linger. Each failing branch
            // below sets it back to true before returning.
            BriteRel.Validate = false;
            

            // Only a trimmed entry longer than one character is checked. An empty box, or a single
            // character such as "X", skips all three child PPS No. tests.
            if (txt_childppsn.Text.Trim().Length > 1)
            {
                // Length is tested before format. A trimmed 7-character entry such as "1234567"
                // fails here and goes to the 8-or-9 message below, never reaching
                // IsValidPPSNFormat.
                if ((txt_childppsn.Text.Trim().Length == 8) || (txt_childppsn.Text.Trim().Length == 9))
                {
                    // The format test runs before IsValidPPSN. An entry with the wrong shape gets
                    // the format message, and IsValidPPSN is not called for it.
                    if (RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()) == false)
                    {
                        // Every failure path repeats the same steps: raise both flags, show one
                        // message, rebuild the single-person panel layout, focus the field that
                        // failed, and return so that no later check runs.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");
                        ValidateAll = true;
                        // The visibility lines after PanelVisibleFalse decide the final state of
                        // the panels they name, whatever that call set.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        // boolSinglePersonTaxCredit is raised on every failure path in this method
                        // and is not cleared when all checks pass.
                        boolSinglePersonTaxCredit = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;

                        // The grid is pinned at 18, and each following panel is stacked under the
                        // one above with a 2-pixel gap. With the grid 100 high, child details
                        // starts at 120; if child details is 50 high, the primary claimant panel
                        // starts at 172.
                        pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;

                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        // The body is sized to reach the right and bottom edges of the claim
                        // panel, the last in the stack. With that panel at Left 10, Width 600, Top
                        // 400 and Height 80, the body becomes 610 wide and 480 high.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        // boolHome is cleared on every failure path, and nothing in this method
                        // sets it back to true.
                        boolHome = false;
                        // Focus is moved last, after the panels are shown and placed.
                        txt_childppsn.Focus();
                        return;

                    }
                    else
                    {
                        // Reached only for an 8- or 9-character entry that passed the format test.
                        // IsValidPPSN gives the final verdict on the child number.
                        if (RelateFunctions.IsValidPPSN(txt_childppsn.Text.Trim()) == false)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Child PPS No. of Primary Claimant");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_Link.Visible = false;
                            boolSinglePersonTaxCredit = true;
                            pnl_SinglePersonGrid.Visible = true;
                            pnl_SinglePersonChildDetails.Visible = true;
                            pnl_PrimaryClaimant.Visible = true;
                            pnl_Relinquishing.Visible = true;
                            pnl_ClaimSinglePerson.Visible = true;
                            pnl_SinglePersonGrid.Top = 18;
                            pnl_OwnerOccupierRelief.Visible = true;
                            pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                            pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                            pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                            pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                            pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                            pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                            boolHome = false;
                            txt_childppsn.Focus();
                            return;  
                        }
                    }
                }
                else
                {
                    // Any trimmed length from 2 to 7, or of 10 or more, lands here.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long of Primary Claimant");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    txt_childppsn.Focus();
                    return;
                }

            }

            // The relinquishee PPS No. goes through the same length, format and IsValidPPSN
            // sequence as the child number. Its messages name the Relinquishing Claim, and a
            // failure focuses txt_relinquisheeppsn.
            if (txt_relinquisheeppsn.Text.Trim().Length > 1)
            {
                if ((txt_relinquisheeppsn.Text.Trim().Length == 8) || (txt_relinquisheeppsn.Text.Trim().Length == 9))
                {
                    if (RelateFunctions.IsValidPPSNFormat(txt_relinquisheeppsn.Text.Trim()) == false)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Relinquishing Claim");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;

                        pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;

                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        txt_relinquisheeppsn.Focus();
                        return;

                    }
                    else
                    {
                        // As with the child number, IsValidPPSN is consulted only after the format
                        // test passes.
                        if (RelateFunctions.IsValidPPSN(txt_relinquisheeppsn.Text.Trim()) == false)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Child PPS No. of Relinquishing Claim");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_Link.Visible = false;
                            boolSinglePersonTaxCredit = true;
                            pnl_SinglePersonGrid.Visible = true;
                            pnl_SinglePersonChildDetails.Visible = true;
                            pnl_PrimaryClaimant.Visible = true;
                            pnl_Relinquishing.Visible = true;
                            pnl_ClaimSinglePerson.Visible = true;
                            pnl_SinglePersonGrid.Top = 18;
                            pnl_OwnerOccupierRelief.Visible = true;
                            pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                            pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                            pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                            pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                            pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                            pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                            boolHome = false;
                            txt_relinquisheeppsn.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // For example, a 10-character entry ends here with the 8-or-9 message.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long of Relinquishing Claim");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    txt_relinquisheeppsn.Focus();
                    return;
                }

            }

            // Third in order, the relinquisher PPS No. follows the same sequence. Its messages
            // name the Secondary Claimant, and a failure focuses txt_relinquisherppsn.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {
                if ((txt_relinquisherppsn.Text.Trim().Length == 8) || (txt_relinquisherppsn.Text.Trim().Length == 9))
                {
                    if (RelateFunctions.IsValidPPSNFormat(txt_relinquisherppsn.Text.Trim()) == false)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Secondary Claimant");
                        ValidateAll = true;
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;

                        pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;

                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        txt_relinquisherppsn.Focus();
                        return;

                    }
                    else
                    {
                        if (RelateFunctions.IsValidPPSN(txt_relinquisherppsn.Text.Trim()) == false)
                        {
                            BriteRel.Validate = true;
                            RelateMessage.MsgInformation("Invalid Child PPS No. of Secondary Claimant");
                            ValidateAll = true;
                            PanelVisibleFalse();
                            pnl_Link.Visible = false;
                            pnl_Link.Visible = false;
                            boolSinglePersonTaxCredit = true;
                            pnl_SinglePersonGrid.Visible = true;
                            pnl_SinglePersonChildDetails.Visible = true;
                            pnl_PrimaryClaimant.Visible = true;
                            pnl_Relinquishing.Visible = true;
                            pnl_ClaimSinglePerson.Visible = true;
                            pnl_SinglePersonGrid.Top = 18;
                            pnl_OwnerOccupierRelief.Visible = true;
                            pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                            pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                            pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                            pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                            pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                            pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                            boolHome = false;
                            txt_relinquisherppsn.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // A trimmed entry of 2 to 7 characters, or of 10 or more, reaches this
                    // message.
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Child PPS No. must be 8 or 9 characters long of Secondary Claimant");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;
                    pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;
                    pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    txt_relinquisherppsn.Focus();
                    return;
                }

            }

            // Index 1 on both resident options is rejected; any other pair of indexes passes this
            // check. It runs only after all three PPS No. entries have passed, so a bad number is
            // reported before a conflicting choice.
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1 && opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Cannot claim as both Primary Claimant and Secondary Claimant.");
                ValidateAll = true;
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_Link.Visible = false;
                boolSinglePersonTaxCredit = true;
                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;

                pnl_SinglePersonGrid.Top = 18;
                pnl_OwnerOccupierRelief.Visible = true;

                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                boolHome = false;
                // When both options are set, focus goes to the secondary option, not the primary
                // one.
                opt_wasresidentwithsecondaryclaimant.Focus();
                return;
                
            }

            //Validating Claimed Single Person Child Credit

            if (txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 ||  SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0)
            {
                // The outer test fires if any of these is filled: the relinquishee name and
                // address, the relinquishee PPS No., the relinquishee date of birth, or the
                // relinquisher name and address. Convert.ToDateTime(null) yields
                // DateTime.MinValue, so the date counts as filled when SetDateTimeValue returns
                // anything else. The failure needs all five child fields empty; one filled child
                // field, such as only a surname, lets it pass.
                if (txt_natureofrelationship.Text.Trim().Length == 0 && txt_childfirstname.Text.Trim().Length == 0 && txt_childsurname.Text.Trim().Length == 0 && SetDateTimeValue(dt_childdob.DateTime) == Convert.ToDateTime(null) && txt_childppsn.Text.Trim().Length == 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Cannot claim without Child Details.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;

                    pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;

                    pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    // Focus goes to the nature of relationship box, although filling any of the
                    // five child fields would satisfy this check.
                    txt_natureofrelationship.Focus();
                    return;
                }
            }

            // Applies whether or not relinquishing details exist: a child first name, surname or
            // PPS No. without a nature of relationship fails. A child date of birth alone does not
            // trigger it, and a filled nature with empty child fields passes.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                if (txt_childfirstname.Text.Trim().Length > 0 || txt_childsurname.Text.Trim().Length > 0 || txt_childppsn.Text.Trim().Length > 0)
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Nature of relationship is required field.");
                    ValidateAll = true;
                    PanelVisibleFalse();
                    pnl_Link.Visible = false;
                    pnl_Link.Visible = false;
                    boolSinglePersonTaxCredit = true;
                    pnl_SinglePersonGrid.Visible = true;
                    pnl_SinglePersonChildDetails.Visible = true;
                    pnl_PrimaryClaimant.Visible = true;
                    pnl_Relinquishing.Visible = true;
                    pnl_ClaimSinglePerson.Visible = true;

                    pnl_SinglePersonGrid.Top = 18;
                    pnl_OwnerOccupierRelief.Visible = true;

                    pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                    pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                    pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                    pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                    pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                    pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                    boolHome = false;
                    txt_natureofrelationship.Focus();
                    return;
                }
            }

            
            BriteRel.Validate = false;

            // ValidateAll is written only on the failure paths above, so this is where a passing
            // run resets it after an earlier failed one.
            ValidateAll = false;
        }

        /// <summary>
        /// Loads rows 1 to 10 of the stored certificate numbers for the current client and tax
        /// year. Each row fills the self and spouse boxes whose suffix matches the row number.
        /// BriteRel.ClientID, PTaxYearID, ConnectionString and TaxYear must already be set,
        /// since every fetch reads them.
        /// </summary>
        public void GetCertsthreeyearsbefore()
        {
            // initialValue is called on the new object before the first fetch. Before each later
            // fetch, it is called on whatever object the previous fetch returned.
            clsPTaxCertsthreeyearsbefore objCertsthreeyearsbefore = new clsPTaxCertsthreeyearsbefore();
            objCertsthreeyearsbefore.initialValue();

            // The variable is reassigned to the object the fetch returns, so that object's fields
            // fill the boxes. If a fetch returned null, reading certnumberself would throw, and
            // the boxes for that row and every later row would keep their earlier text.
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            // Row 1 fills the boxes ending in _1. Each later block keeps this pairing of row
            // number and box suffix, up to 10.
            txt_Certsthreeyears_certnumberself_1.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_1.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_2.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_2.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_3.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_3.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_4.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_4.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_5.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_5.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_6.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_6.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_7.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_7.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_8.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_8.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_9.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_9.Text = objCertsthreeyearsbefore.certnumberspouse;

            objCertsthreeyearsbefore.initialValue();

            // Row 10 is the last. There is no loop, so another row needs its own fetch block and
            // its own pair of boxes.
            objCertsthreeyearsbefore = objCertsthreeyearsbeforeDBL.FetchPTaxCertsthreeyearsbeforeRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                    BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Certsthreeyears_certnumberself_10.Text = objCertsthreeyearsbefore.certnumberself;
            txt_Certsthreeyears_certnumberspouse_10.Text = objCertsthreeyearsbefore.certnumberspouse;
        }


     }

}
