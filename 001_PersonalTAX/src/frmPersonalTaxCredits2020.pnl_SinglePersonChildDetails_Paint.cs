/*
 * Handles edits to the single-person child carer section of a personal tax credits form and checks
 * that section before it is used. The date editors for the relinquishee, the relinquisher, the
 * child and a series of numbered child dates turn an emptied text box into a null value. Those
 * handlers and the text handlers set the shared boolChange flag, and the child-related ones also
 * set boolChildUnsaved. ValidateSinglePersonCredit reads the PPS No. boxes, two residence option
 * groups and the child fields in a fixed order, and reports the first failure through
 * BriteRel.Validate and ValidateAll. Several handlers have empty bodies, so those events change
 * nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// Has no body, so painting this panel is left entirely to the control's default drawing.
        /// </summary>
        private void pnl_SinglePersonChildDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs as the editor loses focus and leaves its whole text selected.
        /// </summary>
        private void txt_medmonthsspouse16_cy_Leave(object sender, EventArgs e)
        {
            TextEdit bt_text = new TextEdit();
            // The cast assumes the sender is a TextEdit or a subclass of it. Attaching this
            // handler to any other kind of control would throw InvalidCastException when that
            // control loses focus.
            bt_text = (TextEdit)sender;
            bt_text.Text = bt_text.Text;
            bt_text.SelectAll();
        }

        /// <summary>
        /// Clears the relinquishee date of birth to null once its text has been emptied, and in
        /// every case marks the form as changed. The date handlers below repeat this pattern, and
        /// each one reads its own editor by field name rather than through sender.
        /// </summary>
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty string counts here. Text made of spaces, or a partly typed
                // date, leaves EditValue as it is.
                if (dt_relinquisheedob.Text == "")
                {
                    // Setting EditValue to null leaves the editor holding no date value at all.
                    dt_relinquisheedob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user as its full ToString text, including the
                // stack trace, and is not rethrown, so execution carries on to the line after the
                // catch.
                RelateMessage.MsgInformation(ex.ToString());
            }
            // Placed after the try/catch, so the form is marked changed on every path: when the
            // text was not empty, when it was cleared, and when an exception was caught and shown.
            boolChange = true;
        }
        /// <summary>
        /// Relinquisher date of birth uses the same empty-to-null handling and change flag as the
        /// relinquishee handler above.
        /// </summary>
        private void dt_relinquisherdob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_relinquisherdob.Text == "")
                {
                    dt_relinquisherdob.EditValue = null;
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
        /// This child date of birth editor also has a TextChanged handler further down, which sets
        /// boolChildUnsaved as well. This handler sets only boolChange.
        /// </summary>
        private void dt_childdob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdob.Text == "")
                {
                    dt_childdob.EditValue = null;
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
        /// The numbered child date editors from here on follow the same pattern. Only the control
        /// each handler reads and writes differs.
        /// </summary>
        private void dt_childdate1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate1.Text == "")
                {
                    dt_childdate1.EditValue = null;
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
        /// For the second numbered child date, an emptied box becomes a null EditValue, and
        /// boolChange is set either way.
        /// </summary>
        private void dt_childdate2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate2.Text == "")
                {
                    dt_childdate2.EditValue = null;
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
        /// The third numbered child date uses the same handling, so whitespace-only text is still
        /// kept rather than cleared.
        /// </summary>
        private void dt_childdate3_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate3.Text == "")
                {
                    dt_childdate3.EditValue = null;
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
        /// Each numbered handler names its editor directly. Copying one for a new editor means
        /// changing every reference inside the body, not only the method name, or the copy would
        /// clear the wrong control.
        /// </summary>
        private void dt_childdate5_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dt_childdate5.Text == "")
                {
                    dt_childdate5.EditValue = null;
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
        /// Same pattern for the sixth child date. An exception raised while clearing is shown to
        /// the user, and the change flag is still set afterward.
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
        /// Seventh child date editor, handled in the same way as the ones before it.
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
        /// Ninth child date editor, handled in the same way. The empty check compares Text, not
        /// EditValue.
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
        /// Last of the numbered child date handlers. As with the others, an exception here shows a
        /// message and still leaves boolChange set.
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
        /// Any edit to the relationship text marks both the form and the child record as unsaved.
        /// In this file both flags are only ever set to true and never cleared.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// Fires on each change to the child date text, so boolChildUnsaved is set even while a
        /// date is only partly typed. The EditValueChanged handler above does not set that flag.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// The radio group's TextChanged and SelectedIndexChanged handlers both set the same two
        /// flags. If one selection change raises both events, nothing differs, because setting a
        /// flag to true twice has the same result as once.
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
        /// The MouseCaptureChanged, Enter and Leave handlers for this radio group have empty
        /// bodies, so those events have no effect on the form's state.
        /// </summary>
        private void opt_wasresidentwithclaimant_MouseCaptureChanged(object sender, EventArgs e)
        {
        }

        private void opt_wasresidentwithclaimant_Enter(object sender, EventArgs e)
        {
        }

        private void opt_wasresidentwithclaimant_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Checks the single-parent child carer section in a fixed order and stops at the first
        /// problem: child PPS No., relinquishee PPS No., relinquisher PPS No., the two residence
        /// options, then the required child details. On a failure it sets BriteRel.Validate
        /// and ValidateAll to true, shows the single-person panels stacked, focuses the field that
        /// failed and returns, so each call shows at most one message. The method returns nothing,
        /// so the result can only be read from those two flags.
        /// </summary>
        public void ValidateSinglePersonCredit()
        {
            // Cleared first so that a failure left over from an earlier call does not carry into
            // this run. ValidateAll is not cleared here; every failure branch sets it instead, and
            // only a full pass clears it.
            BriteRel.Validate = false;
            // A PPS No. is checked only when its trimmed text is longer than one character. An
            // empty box, or one holding a single stray character, passes this step without any
            // message.
            if (txt_childppsn.Text.Trim().Length > 1)
            {
                // Trimmed lengths of 8 and 9 go on to the two content checks; any other length
                // above one falls to the else branch and gets the length message. For example, "
                // 1234567T " trims to 8 characters and is checked further, while "12345" gets the
                // length message.
                if (txt_childppsn.Text.Trim().Length == 8 || txt_childppsn.Text.Trim().Length == 9)
                {
                    // The format check runs before IsValidPPSN. A value with the wrong shape gets
                    // the format message and never reaches the second check.
                    if (RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()) == false)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");
                        ValidateAll = true;
                        // PanelVisibleFalse runs before the panel settings that follow. Whatever
                        // it changes, the visibility and positions set afterward are the ones left
                        // on screen.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        // boolSinglePersonTaxCredit and boolHome are given the same values in
                        // every failure branch, so any failed check leaves these two flags in the
                        // same state.
                        boolSinglePersonTaxCredit = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        // The first panel in the stack is pinned 18 pixels from the top, and the
                        // panels below are placed relative to it.
                        pnl_SinglePersonGrid.Top = 18;
                        // This panel is made visible but given no new Top, so it stays wherever it
                        // already sits.
                        pnl_OwnerOccupierRelief.Visible = true;
                        // Each panel is placed 2 pixels below the bottom edge of the one before
                        // it. With the grid at Top 18 and Height 100, the child details panel
                        // lands at 18 + 100 + 2 = 120. A child details Height of 200 then puts the
                        // primary claimant panel at 120 + 200 + 2 = 322.
                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        // The body panel is sized to reach the right and bottom edges of the last
                        // stacked panel. For a claim panel with Left 10, Width 700, Top 600 and
                        // Height 150, the body becomes 710 wide and 750 high.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;
                        txt_childppsn.Focus();
                        // Returning here skips every later check, so the later PPS boxes, the
                        // residence options and the child fields go unchecked until this field
                        // passes.
                        return;
                    }
                    // Reached only when the format is accepted. A value can have the right shape
                    // and still be rejected here, which gives the separate "Invalid" message.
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
                else
                {
                    // Trimmed lengths from 2 to 7, or 10 and above, end up here. A 7-character
                    // entry is one example.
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
            // The relinquishee PPS No. goes through the same length, format and validity sequence,
            // with its own messages and focus target. It is reached only when the child PPS No.
            // passed or was skipped as empty.
            if (txt_relinquisheeppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisheeppsn.Text.Trim().Length == 8 || txt_relinquisheeppsn.Text.Trim().Length == 9)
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
                else
                {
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
                    // If the child PPS No. box was empty, the child block was skipped, so a bad
                    // length here is the first failure, and focus goes straight to the
                    // relinquishee box.
                    txt_relinquisheeppsn.Focus();
                    return;
                }
            }
            // Third PPS No. check, for the relinquisher field, in the same order. Its messages
            // name the Secondary Claimant.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisherppsn.Text.Trim().Length == 8 || txt_relinquisherppsn.Text.Trim().Length == 9)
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
                else
                {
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
            // Fails only when both residence option groups have index 1 selected. Every other
            // combination of selections passes this step.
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
                // Focus goes to the secondary-claimant option group, although changing either
                // group clears this failure.
                opt_wasresidentwithsecondaryclaimant.Focus();
                return;
            }
            // Any sign of a relinquishing claim triggers the child-details check: relinquishee
            // name/address, relinquishee PPS No., relinquisher name/address, or a relinquishee
            // date of birth that differs from DateTime.MinValue, the value
            // Convert.ToDateTime(null) returns. The relinquisher PPS No. and date of birth are not
            // part of this test.
            if (txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 || SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0)
            {
                // Fails only when all five child fields are blank: relationship, first name,
                // surname, PPS No., and a date of birth equal to DateTime.MinValue after
                // SetDateTimeValue. Filling any one of them, even just the surname, lets this step
                // pass.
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
                    // Focus goes to the relationship box, the first of the child fields tested.
                    txt_natureofrelationship.Focus();
                    return;
                }
            }
            // Nature of relationship becomes required once a child first name, surname or PPS No.
            // has text. A child date of birth alone does not trigger it, so a form with only a
            // date passes this step.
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

            // Reached only when no check returned early, and both flags end false. ValidateAll is
            // cleared on this path alone, so a true value from an earlier failed call stays until
            // a full pass reaches here.
            BriteRel.Validate = false;

            ValidateAll = false;

        }
    }
}
