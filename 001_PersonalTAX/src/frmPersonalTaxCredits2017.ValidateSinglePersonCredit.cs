/*
 * Checks the child and claimant entries of a single-person credit section, and loads ten pairs of
 * certificate amounts into numbered text boxes. ValidateSinglePersonCredit runs its checks in a
 * fixed order: three PPS number boxes, a clash between two radio groups, relinquishing details
 * without child details, and a missing relationship. The first failure shows a message, sets
 * BriteRel.Validate and ValidateAll, re-shows and re-stacks the single-person panels, focuses the
 * offending control and returns. Only a full pass clears both flags. GetEii3ACert fetches records
 * 1 to 10 for the current client and tax year and copies each self and spouse amount into its
 * boxes.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.Utils.Menu;
using DevExpress.XtraTab;
using Personal_TAX;

using Newtonsoft.Json;

using System.Security.Cryptography.X509Certificates;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017 : frm_Master
    {
        /// <summary>
        /// Nothing is returned, so callers read BriteRel.Validate or ValidateAll afterwards. True
        /// means a check failed and the form has already been switched to the single-person panels
        /// with focus on the bad field. False means every check passed.
        /// </summary>
        public void ValidateSinglePersonCredit()
        {
            // Cleared first so that a true left by an earlier failed call does not linger while
            // the checks run. Each failure branch sets it back to true before returning.
            BriteRel.Validate = false;

            // A child PPS number is checked only when more than one character remains after
            // trimming. An empty box, or a single character such as "X", skips all three child PPS
            // checks here.
            if (txt_childppsn.Text.Trim().Length > 1)
            {
                // Only trimmed lengths of 8 or 9 reach the format and validity checks. For
                // example, "1234567" (7 characters) or a 10-character entry goes to the else
                // branch below and gets the length message.
                if (txt_childppsn.Text.Trim().Length == 8 || txt_childppsn.Text.Trim().Length == 9)
                {
                    // Format is tested before IsValidPPSN, so an entry that fails both gets only
                    // the format message. The else-if below runs only for entries whose format
                    // passed.
                    if (RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()) == false)
                    {
                        // Marks the validation as failed. Together with ValidateAll, this is how
                        // callers learn that this check stopped the run.
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");
                        // ValidateAll is set along with BriteRel.Validate on every failure, so
                        // callers can test either flag. Both end false only on the success path.
                        ValidateAll = true;
                        // Called before the Visible = true lines, so those lines decide the final
                        // visibility of the single-person panels whatever PanelVisibleFalse
                        // changes. Reversing the order would let PanelVisibleFalse have the last
                        // word.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;
                        pnl_Link.Visible = false;
                        // Set true on every failure path and never cleared in this method, so a
                        // later successful call leaves it as it was.
                        boolSinglePersonTaxCredit = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;

                        // Layout anchor: the grid starts 18 pixels from the top of its container.
                        // Each following panel is placed 2 pixels below the bottom of the previous
                        // one, in the order grid, child details, primary claimant, relinquishing,
                        // claim.
                        pnl_SinglePersonGrid.Top = 18;
                        // The owner-occupier panel is made visible here too, but it is not placed
                        // in the stack, so it keeps whatever position it already has.
                        pnl_OwnerOccupierRelief.Visible = true;
                        // Worked example: with the grid at Top 18 and Height 100, child details
                        // get Top 18 + 100 + 2 = 120. If child details are 150 high, the primary
                        // claimant panel gets Top 120 + 150 + 2 = 272. Heights are read at this
                        // moment, so a later height change needs this sequence run again.
                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        // The body is sized to end exactly at the right edge of the last stacked
                        // panel, with no margin. For example, Left 10 and Width 600 give a body
                        // width of 610.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        // Height likewise stops at the bottom of the claim panel: with Top 600 and
                        // Height 200, the body is 800 high.
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        // Cleared on every failure path. Like boolSinglePersonTaxCredit, it is not
                        // reset by a successful run.
                        boolHome = false;
                        // Focus goes to the box whose value failed, so the user can correct it
                        // right after the message.
                        txt_childppsn.Focus();
                        return;
                    }
                    else if (RelateFunctions.IsValidPPSN(txt_childppsn.Text.Trim()) == false)
                    {
                        // Reached only when the trimmed entry is 8 or 9 characters and
                        // IsValidPPSNFormat accepted it, but IsValidPPSN then rejected the number
                        // itself. Apart from the message, the failure handling is the same as in
                        // the format branch.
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
                    // Any trimmed length from 2 to 7, or 10 and above, lands here. Lengths 0 and 1
                    // never reach this branch because of the outer check.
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

            // Second PPS field, checked only after the child PPS number has passed or been left
            // shorter than two characters. The same length, format and validity sequence is
            // applied, and focus returns to this box on failure.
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
                        // Failure focus for this field is the relinquishee PPS box itself.
                        txt_relinquisheeppsn.Focus();
                        return;
                    }
                    else if (RelateFunctions.IsValidPPSN(txt_relinquisheeppsn.Text.Trim()) == false)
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
                    // Length failure for this box. As with the child field, a one-character entry
                    // never gets here.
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

            // Third PPS field, checked last of the three. An error here is reported only when both
            // earlier PPS boxes passed, because each earlier failure returns immediately.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisherppsn.Text.Trim().Length == 8 || txt_relinquisherppsn.Text.Trim().Length == 9)
                {
                    // Same format-then-validity order as the first two fields. The messages for
                    // this box name the secondary claimant.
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

            // Runs only after all PPS checks pass. Having index 1 selected in both radio groups at
            // once is rejected. Any other combination of the two selections passes.
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1 && opt_wasresidentwithclaimant.SelectedIndex == 1)
            {
                // Same failure handling as the PPS checks, so the single-person panels are
                // re-shown and re-stacked with the conflict message.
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
                // Focus goes to the secondary-claimant radio group, though both groups take part
                // in the conflict.
                opt_wasresidentwithsecondaryclaimant.Focus();
                return;
            }
            // Decides whether any relinquishing detail was entered. The inputs are: relinquishee
            // name/address, relinquishee PPS number, a relinquishee date whose SetDateTimeValue
            // result differs from the DateTime.MinValue that Convert.ToDateTime gives for null,
            // and relinquisher name/address. Unlike the PPS checks above, a single character
            // counts as entered here. The relinquisher PPS box is not part of this test.
            if (txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 || SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0)
            {
                // Fails only when every child field is empty at once: relationship, first name,
                // surname, child PPS number, and a child date equal to the null date. Filling any
                // one of them, even just the date, lets this check pass and leaves the rest to the
                // relationship check below.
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
                    // Focus goes to the relationship box, the first of the empty child fields
                    // named in the condition.
                    txt_natureofrelationship.Focus();
                    return;
                }
            }
            // A missing relationship is an error only if a child first name, surname or PPS number
            // is present. A child date of birth alone does not trigger it. If the relationship is
            // filled, or all three fields are empty, validation succeeds.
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

            // Reached only when no check returned early. Both flags are cleared. BriteRel.Validate
            // was already false from the start of the method, so this line restates it for the
            // success path.
            BriteRel.Validate = false;
            ValidateAll = false;
        }

        /// <summary>
        /// Fills ten numbered pairs of self and spouse text boxes, in order 1 to 10. Each pair
        /// comes from a record fetched with the record number plus BriteRel's client ID, tax-year
        /// ID, connection string and tax year, so BriteRel must hold the current client and year
        /// before this runs. The values are only displayed, not validated or saved here.
        /// </summary>
        public void GetEii3ACert()
        {
            // A fresh instance is created, but each fetch below replaces the reference with
            // whatever FetchPTaxEii3ACertRecord returns.
            PT_BusinessLayer.clsPTaxEII3ACert objEII3ACert = new PT_BusinessLayer.clsPTaxEII3ACert();

            // InitDatabaseField is called on the current object before every fetch. The boxes are
            // filled from the object the fetch returns, not from the initialised one.
            objEII3ACert.InitDatabaseField();
            // Record number 1 fills the boxes ending in 1. The remaining blocks follow the same
            // pattern, with the first argument matching the box suffix.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(1, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // Amounts are assigned straight to Text with no formatting or conversion, so the boxes
            // show them exactly as the business object holds them.
            txt_Eii3ACertamountself1.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse1.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            // Second record. An exception raised by any fetch leaves the method at once, so the
            // boxes for that record and all later ones keep their previous contents.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(2, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself2.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse2.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself3.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse3.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself4.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse4.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself5.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse5.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(6, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself6.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse6.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(7, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself7.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse7.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(8, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself8.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse8.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(9, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            txt_Eii3ACertamountself9.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse9.Text = objEII3ACert.EII3ACertAmountSpouse;

            objEII3ACert.InitDatabaseField();
            // Tenth and last record. No loop is used, so the number of records read is fixed by
            // these ten blocks.
            objEII3ACert = objEII3ACertDBL.FetchPTaxEii3ACertRecord(10, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
            // The final spouse box is filled last. After the method ends, every pair from 1 to 10
            // reflects the fetched records, provided no fetch failed.
            txt_Eii3ACertamountself10.Text = objEII3ACert.EII3ACertAmountSelf;
            txt_Eii3ACertamountspouse10.Text = objEII3ACert.EII3ACertAmountSpouse;
        }
    }
}
