/*
 * Checks the single-parent child carer entries and loads EII3A certificate amounts for ten
 * numbered slots. ValidateSinglePersonCredit runs its checks in a fixed order: three PPS number
 * boxes, then the pair of residence option groups, then the rule that relinquishing entries need
 * child details, and last the rule that a named child needs a relationship. The first failure sets
 * BriteRel.Validate and ValidateAll, shows one message, rebuilds the single-parent panel stack,
 * moves focus and returns, so a full pass is the only run that clears both flags. GetEii3ACert
 * reads the client, tax year and connection values from BriteRel and makes one fetch per slot. It
 * writes each result into that slot's self and spouse boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2015 : frm_Master
    {
        #region "Validate"

        /// <summary>
        /// Checks the single-parent child carer entries in a fixed order and stops at the first
        /// failure. On failure it sets BriteRel.Validate and ValidateAll to true, shows a
        /// message, rebuilds the single-parent panel layout, focuses the faulty control and
        /// returns. Both flags are cleared only when every check passes.
        /// </summary>
        public void ValidateSinglePersonCredit()
        {

            // Validate starts false on every call. ValidateAll keeps its previous value until a
            // failure sets it or the end of the method clears it.
            BriteRel.Validate = false;
            // An empty entry, or one of a single character after trimming, skips every PPS check
            // for this field. Length 0 and 1 are never reported.
            if (txt_childppsn.Text.Trim().Length > 1)
            {

                // Only 8 or 9 trimmed characters go on to the content checks. Any other length of
                // 2 or more falls to the length message below.
                if (txt_childppsn.Text.Trim().Length == 8 || txt_childppsn.Text.Trim().Length == 9)
                {
                    // The format check runs first, so a badly formed number gets the format
                    // message. IsValidPPSN is reached only when the format passes.
                    if (RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()) == false)
                    {
                        // Each of the twelve failure blocks in this method repeats these steps in
                        // the same order: set both flags to true, show one message, rebuild the
                        // panels, set the two state fields, move focus and return. The blocks
                        // share no helper, so a change to the failure behaviour has to be repeated
                        // in every block.
                        BriteRel.Validate = true;
                        // For example, a child entry of "  12345678 " trims to 8 characters,
                        // passes the length test and reaches IsValidPPSNFormat, and a false result
                        // lands here. Trim removes only outer whitespace, so an inner space still
                        // counts toward the 8 or 9 characters.
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");
                        // ValidateAll is a member of this form, while Validate is read through
                        // BriteRel. Both end true on every failure path, and the caller can read
                        // either one to learn that the method returned early.
                        ValidateAll = true;
                        // The Visible assignments after this call decide the final state of these
                        // panels, whatever this call set.
                        PanelVisibleFalse();
                        // pnl_Link is hidden right after PanelVisibleFalse on every failure path,
                        // so it is never part of the rebuilt single-parent layout.
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        // This method sets boolSinglePersonTaxCredit only to true and never to
                        // false. A run that passes every check leaves the field at whatever value
                        // it held before.
                        boolSinglePersonTaxCredit = true;
                        // The five panels made visible here are the same five whose Top values are
                        // set below, from pnl_SinglePersonGrid down to pnl_ClaimSinglePerson.
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        // The panels are stacked from Top 18 with a 2-pixel gap, and each Top is
                        // read from the panel above it. The assignments must stay in this order.
                        // For example, a grid Height of 100 puts the child details at 120, and a
                        // child details Height of 80 then puts the primary claimant panel at 202.
                        pnl_SinglePersonGrid.Top = 18;
                        // This panel is made visible but is not part of the stack, so its Top is
                        // not recalculated here.
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        // To continue the stacking example, a primary claimant Height of 60 with
                        // its Top at 202 puts pnl_Relinquishing at 264 (202 + 60 + 2).
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        // A relinquishing Height of 50 then puts pnl_ClaimSinglePerson at 316 (264
                        // + 50 + 2). This panel is the last in the stack, and pnl_Body is sized
                        // from it.
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        // pnl_Body is sized to the right and bottom edges of the last stacked
                        // panel. With Left 10 and Width 600 the body is 610 wide, so every panel
                        // in the stack lies inside it.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        // The body height reaches the bottom edge of the claim panel with no
                        // margin. For example, a Top of 316 and a Height of 40 give a body 356
                        // high.
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        // This method sets boolHome only to false. A passing run leaves it
                        // unchanged, as it does boolSinglePersonTaxCredit.
                        boolHome = false;
                        // Focus is set after the layout is rebuilt, so it lands on a control in
                        // the panels just shown.
                        txt_childppsn.Focus();
                        // Returning here stops all later checks, so only the first failure is
                        // reported. If the child and relinquishee PPS entries are both wrong, the
                        // user sees only the child message and must save again to reach the next
                        // one.
                        return;
                    }
                    else if (RelateFunctions.IsValidPPSN(txt_childppsn.Text.Trim()) == false)
                    {
                        // This branch runs only when IsValidPPSNFormat returned true. The message
                        // therefore means that the number passed the format check but IsValidPPSN
                        // rejected it.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Invalid Child PPS No. of Primary Claimant");
                        ValidateAll = true;
                        // The layout rebuild is the same as in the format-failure block, so equal
                        // panel Heights give the same panel positions whichever check failed.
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
                    // This branch runs for a trimmed length of 2 to 7, or of 10 or more. For
                    // example, "1234567" (7 characters) and "1234567890" (10) both land here, and
                    // neither reaches the format or content check.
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
                    // Focus goes back to the child PPS box for all three of its failures: format,
                    // content and length.
                    txt_childppsn.Focus();
                    return;
                }
            }

            // This block uses the same length and format rules as the block above. The messages
            // name the Relinquishing Claim section, and focus goes to txt_relinquisheeppsn.
            if (txt_relinquisheeppsn.Text.Trim().Length > 1)
            {

                // This block is reached only when the child PPS block did not return. That happens
                // when the child box was empty, was one character after trimming, or passed both
                // checks.
                if (txt_relinquisheeppsn.Text.Trim().Length == 8 || txt_relinquisheeppsn.Text.Trim().Length == 9)
                {
                    if (RelateFunctions.IsValidPPSNFormat(txt_relinquisheeppsn.Text.Trim()) == false)
                    {
                        // The messages in this block also begin with "Child PPS No.". Only the
                        // section name at the end of each message tells the user which of the
                        // three boxes failed.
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
                        // Focus moves to the relinquishee box, not the child box, so the cursor
                        // lands on the entry that this block tested.
                        txt_relinquisheeppsn.Focus();
                        return;
                    }
                    else if (RelateFunctions.IsValidPPSN(txt_relinquisheeppsn.Text.Trim()) == false)
                    {
                        BriteRel.Validate = true;
                        // As in the child block, this content message appears only after the
                        // format check has passed for the relinquishee entry.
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
                    // A relinquishee entry of "AB" trims to 2 characters and lands here. An entry
                    // of "A" trims to 1 and skips this block, yet it still counts as an entry in
                    // the child-details rule further down, because that rule tests Length > 0.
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

            // This block uses the same length and format rules. The messages name the Secondary
            // Claimant section, and focus goes to txt_relinquisherppsn.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {

                // This box is checked only after the child and relinquishee boxes have both passed
                // or been skipped. A failure here therefore means those two entries were accepted.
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
                        // Focus goes to txt_relinquisherppsn, the third PPS box, for its format
                        // failure, and the two blocks below do the same.
                        txt_relinquisherppsn.Focus();
                        return;
                    }
                    else if (RelateFunctions.IsValidPPSN(txt_relinquisherppsn.Text.Trim()) == false)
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
                    // The same length rule applies here: a trimmed length of 2 to 7, or above 9,
                    // shows this message for the Secondary Claimant section.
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

            // The claim is rejected only when both option groups have index 1 selected. Any other
            // pair passes, including a group with nothing selected (-1).
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1 && opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                // This conflict check runs only after all three PPS boxes have passed or been
                // skipped, so a bad PPS entry is always reported before a claimant conflict.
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
                // Focus goes to the secondary-claimant group, not to opt_wasresidentwithclaimant,
                // even though both groups are part of the conflict.
                opt_wasresidentwithsecondaryclaimant.Focus();
                return;
            }

            // Any entry in the relinquishing fields makes child details required.
            // Convert.ToDateTime(null) yields DateTime.MinValue, so the date counts as entered
            // whenever SetDateTimeValue returns anything else.
            if (txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 || SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0)
            {
                // This fails only when all five child fields are empty. One filled field, even the
                // date of birth alone, satisfies this check.
                if (txt_natureofrelationship.Text.Trim().Length == 0 && txt_childfirstname.Text.Trim().Length == 0 && txt_childsurname.Text.Trim().Length == 0 && SetDateTimeValue(dt_childdob.DateTime) == Convert.ToDateTime(null) && txt_childppsn.Text.Trim().Length == 0)
                {
                    // The trigger list holds the two name-and-address boxes, the relinquishee PPS
                    // number and the relinquishee date of birth. A value only in
                    // txt_relinquisherppsn does not make child details required here. A
                    // one-character relinquishee PPS, which the PPS block skipped, does count
                    // here.
                    BriteRel.Validate = true;
                    // For example, suppose a relinquishee name and address is filled, the four
                    // child text boxes are empty and SetDateTimeValue for dt_childdob returns
                    // DateTime.MinValue. Every part of the inner test then holds, and this message
                    // is shown.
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
                    // Focus goes to the relationship box, the first of the five child fields,
                    // whichever of the five the user meant to fill.
                    txt_natureofrelationship.Focus();
                    return;
                }
            }
            // The relationship becomes required once a child name or PPS number is entered. A
            // child date of birth on its own does not make it required.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // A one-character child PPS entry skips the PPS checks above, but its Length is
                // greater than 0, so it still makes the relationship required here. A child date
                // of birth is not part of this test.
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
                    // This check runs last, so the relationship message appears only once the PPS,
                    // conflict and child-details checks have all passed.
                    txt_natureofrelationship.Focus();
                    return;
                }
            }
            // This is reached only when no check above returned, so it is the one path that clears
            // both flags.
            BriteRel.Validate = false;
            // A passing run changes only these two flags. boolSinglePersonTaxCredit, boolHome, the
            // panel layout and the focus stay as they were before the call.
            ValidateAll = false;
        }


        #endregion

        #region "EII3A Cert"

        /// <summary>
        /// Loads EII3A certificate slots 1 to 10 for the current client and tax year into the
        /// numbered self and spouse boxes. Each slot is a separate fetch, made in slot order.
        /// </summary>
        public void GetEii3ACert()
        {
            // The object is created and initialised before the first fetch, and from then on the
            // variable holds each fetch result in turn.
            clsPTaxEII3ACert objEII3ACert = new clsPTaxEII3ACert();
            // objEII3ACertDBL is a member of this form. Each of the ten calls passes the slot
            // number together with BriteRel.ClientID, PTaxYearID, ConnectionString and TaxYear,
            // and only the slot number changes from one call to the next.
            objEII3ACert.InitDatabaseField();
            // The first argument is the slot number, and it must match the numeric suffix of the
            // text boxes filled from the result.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The returned amounts are written into the boxes unchanged, so whatever the fetch
            // returns for a slot is what the user sees.
            txt_Eii3ACertamountself1.Text = objEII3ACert.EII3ACertAmountSelf;
            // The self and spouse boxes of a slot are filled from the same fetch result, so the
            // two always come from one record.
            txt_Eii3ACertamountspouse1.Text = objEII3ACert.EII3ACertAmountSpouse;
            
            objEII3ACert.InitDatabaseField();
            // From here on, objEII3ACert is replaced by each fetch result, so every pair of boxes
            // reads only its own slot's record.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Each load overwrites both boxes of every slot, so any text typed into a box before
            // the call is replaced by the fetched value.
            txt_Eii3ACertamountself2.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse2.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Slot 3 follows the same steps as slot 2: initialise, fetch with 3, then fill the two
            // boxes whose names end in 3.
            txt_Eii3ACertamountself3.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse3.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            // This method has no exception handling. If a fetch throws, the slots before it
            // already show new values, and the slots after it keep their earlier text.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself4.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse4.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            // The slot number appears in both the fetch argument and the box names. A new slot
            // needs a fetch with the next number and a matching pair of self and spouse boxes.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself5.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse5.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            // The fetches run one after another in slot order, so slot 6 is requested only after
            // slots 1 to 5 have been written.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself6.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse6.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself7.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse7.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            // Like the other slots, slot 8 reads the BriteRel values at the time of its own call.
            // Those values are not captured once at the start of the method.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself8.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse8.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            // In slot 9, as in every slot, the self amount goes to the box ending in 9 and the
            // spouse amount to its partner box.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself9.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse9.Text = objEII3ACert.EII3ACertAmountSpouse;

            
            objEII3ACert.InitDatabaseField();
            // The last fetch uses slot 10, and afterwards objEII3ACert holds only that slot's
            // record. Nothing in this method keeps the results of slots 1 to 9 apart from the text
            // boxes.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself10.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse10.Text = objEII3ACert.EII3ACertAmountSpouse;
        }
        
        #endregion

    }
}
