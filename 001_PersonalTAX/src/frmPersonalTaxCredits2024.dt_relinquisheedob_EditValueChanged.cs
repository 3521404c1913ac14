/*
 * Form handlers for the 2024 personal tax credits screen's single-parent-as-carer section: they
 * track edits and check that section before the form moves on. The date editors' EditValueChanged
 * handlers turn a cleared box into a null value and set boolChange. The text and radio handlers
 * also set boolChildUnsaved. ValidateSinglePersonCredit reads the child, relinquishee,
 * relinquisher and claimant controls and stops at the first rule that fails. On failure it shows
 * the message, lays the section out again and focuses the field at fault. On failure
 * BriteRel.Validate and ValidateAll end true; after a pass both end false, so callers read them
 * only after it returns.
 */
using System;
using System.Windows.Forms;


using System.Data.SqlClient;

using DevExpress.XtraReports.UI;
using iTextSharp.text.pdf;
using DevExpress.XtraGrid;
using PT_BusinessLayer;
using DevExpress.XtraGrid.Views.Grid;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using PT_WinDataLayer;
using DevExpress.XtraNavBar;

using DesktopLicensing;
using Newtonsoft.Json;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {

        /// <summary>
        /// Set to true by every failure path in ValidateSinglePersonCredit, just before the
        /// section's panels are shown again; a passing run leaves it as it was.
        /// </summary>
        public bool boolSinglePersonTaxCredit = false;

        /// <summary>
        /// On a validation failure its size is recomputed to just enclose pnl_ClaimSinglePerson,
        /// the lowest panel of the stacked section.
        /// </summary>
        public System.Windows.Forms.Panel pnl_Body;
        private System.Windows.Forms.Panel pnl_OwnerOccupierRelief;
        /// <summary>
        /// Hidden on every validation failure in ValidateSinglePersonCredit.
        /// </summary>
        public System.Windows.Forms.Panel pnl_Link;
        /// <summary>
        /// Set to false on every validation failure; a passing validation does not touch it.
        /// </summary>
        public bool boolHome = false;


        //START SINGLE PARENT AS CARER UPDATE
        private DevExpress.XtraEditors.DateEdit dt_childdate1;
        /// <summary>
        /// Each child date editor has its own EditValueChanged handler below; each follows the same
        /// pattern of clearing to null on empty text and setting boolChange.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_childdate5;
        private DevExpress.XtraEditors.DateEdit dt_childdate3;
        private DevExpress.XtraEditors.DateEdit dt_childdate2;
        private DevExpress.XtraEditors.DateEdit dt_childdate7;
        private DevExpress.XtraEditors.DateEdit dt_childdate6;
        private DevExpress.XtraEditors.DateEdit dt_childdate9;
        private DevExpress.XtraEditors.DateEdit dt_childdate8;
        private DevExpress.XtraEditors.DateEdit dt_childdate10;
        /// <summary>
        /// One of the section's stacked panels; on failure its Top is placed 2 pixels below
        /// pnl_SinglePersonGrid.
        /// </summary>
        private System.Windows.Forms.Panel pnl_SinglePersonChildDetails;
        /// <summary>
        /// Nature of relationship: required once a child first name, surname or PPS No. is entered.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_natureofrelationship;
        private DevExpress.XtraEditors.TextEdit txt_childsurname;
        private DevExpress.XtraEditors.TextEdit txt_childfirstname;
        /// <summary>
        /// Child date of birth: counts as entered for the child details rule only when
        /// SetDateTimeValue on its DateTime differs from DateTime.MinValue.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_childdob;
        /// <summary>
        /// Checked first in validation when its trimmed text has more than one character: it must
        /// be 8 or 9 characters and pass both PPS No. checks.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_childppsn;
        private System.Windows.Forms.Panel pnl_PrimaryClaimant;
        /// <summary>
        /// A SelectedIndex of 1 here, together with index 1 on
        /// opt_wasresidentwithsecondaryclaimant, fails validation as a claim in both roles.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup opt_wasresidentwithclaimant;
        private System.Windows.Forms.Panel pnl_Relinquishing;
        /// <summary>
        /// Paired with opt_wasresidentwithclaimant; focused when both groups have index 1 selected.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup opt_wasresidentwithsecondaryclaimant;
        /// <summary>
        /// Relinquisher name and address: any non-blank text makes the child details rule apply.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_relinquishernameaddress;
        /// <summary>
        /// Checked third in validation with the same length and format rules as the child PPS No.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_relinquisherppsn;
        /// <summary>
        /// Not read by ValidateSinglePersonCredit; its handler only clears it and marks the form
        /// changed.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_relinquisherdob;
        private System.Windows.Forms.Panel pnl_ClaimSinglePerson;
        /// <summary>
        /// Relinquishee name and address: any non-blank text makes the child details rule apply.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_relinquisheenameaddress;
        /// <summary>
        /// Checked second in validation; any non-blank value also makes the child details rule
        /// apply.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_relinquisheeppsn;
        /// <summary>
        /// Relinquishee date of birth: a value other than DateTime.MinValue after SetDateTimeValue
        /// makes the child details rule apply.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dt_relinquisheedob;
        private System.Windows.Forms.Panel pnl_SinglePersonGrid;
        /// <summary>
        /// Set by the TextChanged and SelectedIndexChanged handlers for the child fields; the date
        /// EditValueChanged handlers set only boolChange.
        /// </summary>
        public bool boolChildUnsaved = false;
        

        /// <summary>
        /// When the editor's text becomes empty the value is set to null, so a cleared box keeps no
        /// earlier date; the form is then marked changed.
        /// </summary>
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Compared with the display text, not EditValue, so a box the user emptied by
                // deleting its text is caught.
                if (dt_relinquisheedob.Text == "")
                {
                    dt_relinquisheedob.EditValue = null;
                    boolChange = true;
                }
            }
            catch (System.Exception excep)
            {
                // The exception's full text goes to RelateMessage.MsgInformation and is not
                // rethrown, so the handler goes on to set boolChange.
                RelateMessage.MsgInformation(excep.ToString());
            }

            // Reached after the try/catch, so boolChange is set whether the text was empty,
            // non-empty or the clearing step threw.
            boolChange = true;
        }

        /// <summary>
        /// Same clearing rule for the relinquisher date of birth, which validation does not check.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Child date of birth: clearing it here also matters to validation, where an empty date
        /// counts as not entered in the child details rules.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// The child date handlers from here on repeat one pattern per editor: empty text becomes a
        /// null value, and boolChange is set in every case.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the second child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the third child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the fifth child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }

        /// <summary>
        /// Handles the sixth child date editor; boolChange is set both inside the empty branch and
        /// after the try/catch.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the seventh child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the eighth child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the ninth child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Handles the tenth child date editor with the same empty-to-null rule.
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
            catch (System.Exception excep)
            {
                RelateMessage.MsgInformation(excep.ToString());
            }

            boolChange = true;
        }
        /// <summary>
        /// Any change in the relationship text marks both the form and the current child entry as
        /// changed.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// Unlike dt_childdob_EditValueChanged, this TextChanged handler also sets
        /// boolChildUnsaved.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// Text changes on the radio group mark the form and the child entry as changed.
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// A new selection in the radio group marks the form and the child entry as changed;
        /// validation reads its SelectedIndex.
        /// </summary>
        private void opt_wasresidentwithclaimant_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }
        /// <summary>
        /// Has no body, so this event changes no state.
        /// </summary>
        private void opt_wasresidentwithclaimant_MouseCaptureChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Has no body, so entering the control changes no state.
        /// </summary>
        private void opt_wasresidentwithclaimant_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Has no body, so leaving the control changes no state.
        /// </summary>
        private void opt_wasresidentwithclaimant_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks the single person child carer credit section in a fixed order and stops at the
        /// first failure: child PPS No., relinquishee PPS No., relinquisher PPS No., the primary
        /// and secondary claimant pair, then the required child details. On failure it sets
        /// BriteRel.Validate and ValidateAll to true, shows the message, lays the section
        /// out again and focuses the field at fault. On success both flags end false.
        /// </summary>
        public void ValidateSinglePersonCredit()
        {
            // Cleared first, so a failure left from an earlier run does not carry into this one.
            BriteRel.Validate = false;

            // A trimmed length of 0 or 1 skips every check on the child PPS No.: one stray
            // character passes unchecked, while a 7-character value fails the length rule.
            if (txt_childppsn.Text.Trim().Length > 1)
            {
                // Length is counted after trimming, so surrounding spaces do not count toward the
                // 8 or 9 characters.
                if (txt_childppsn.Text.Trim().Length == 8 || txt_childppsn.Text.Trim().Length == 9)
                {
                    // The format check runs before IsValidPPSN, so a value with the wrong format
                    // gets the format message and never reaches the second check.
                    if (!RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()))
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");

                        ValidateAll = true;
                        // PanelVisibleFalse runs before the section panels are set visible, so the
                        // assignments after it decide how those panels show.
                        PanelVisibleFalse();
                        pnl_Link.Visible = false;

                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;

                        // This visibility and layout block is repeated in every failure branch; a
                        // change to it must be made in each copy.
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;

                        // The panels stack down from 18 with a 2-pixel gap: if the grid is 100
                        // high, child details get Top 120; if those are 150 high, the primary
                        // claimant panel gets Top 272.
                        pnl_SinglePersonGrid.Top = 18;
                        pnl_OwnerOccupierRelief.Visible = true;
                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;
                        // Width comes from the right edge of pnl_ClaimSinglePerson and height from
                        // its bottom edge, so the body just fits the lowest panel.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;
                        boolHome = false;

                        // Focus goes to the field at fault, and return skips every later rule, so
                        // only the first failure is ever reported.
                        txt_childppsn.Focus();
                        return;
                    }

                    // Runs only when the format check passed; a value of the right format can
                    // still be rejected here.
                    if (!RelateFunctions.IsValidPPSN(txt_childppsn.Text.Trim()))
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
                    // Reached when the trimmed child PPS No. has 2 to 7 or 10 or more characters.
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
            // The relinquishee PPS No. runs through the same three checks as the child PPS No.,
            // and is reached only when the child PPS No. passed or was skipped.
            if (txt_relinquisheeppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisheeppsn.Text.Trim().Length == 8 || txt_relinquisheeppsn.Text.Trim().Length == 9)
                {
                    // Format check for the relinquishee PPS No.; on failure focus goes to
                    // txt_relinquisheeppsn.
                    if (!RelateFunctions.IsValidPPSNFormat(txt_relinquisheeppsn.Text.Trim()))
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

                    // Second check for the relinquishee PPS No., after its format passed.
                    if (!RelateFunctions.IsValidPPSN(txt_relinquisheeppsn.Text.Trim()))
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
                    // Length rule failure for the relinquishee PPS No., for trimmed values of 2 to
                    // 7 or 10 or more characters.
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

            // The relinquisher PPS No. runs through the same three checks, reached only after both
            // earlier PPS No. fields passed or were skipped.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisherppsn.Text.Trim().Length == 8 || txt_relinquisherppsn.Text.Trim().Length == 9)
                {
                    // Format check for the relinquisher PPS No.; on failure focus goes to
                    // txt_relinquisherppsn.
                    if (!RelateFunctions.IsValidPPSNFormat(txt_relinquisherppsn.Text.Trim()))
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

                    // Second check for the relinquisher PPS No., after its format passed.
                    if (!RelateFunctions.IsValidPPSN(txt_relinquisherppsn.Text.Trim()))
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
                    // Length rule failure for the relinquisher PPS No., for trimmed values of 2 to
                    // 7 or 10 or more characters.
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
            // Fails only when both groups have index 1 selected; index 0, or no selection
            // (SelectedIndex -1), in either group passes this rule.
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
                opt_wasresidentwithsecondaryclaimant.Focus();
                return;
            }

            // Convert.ToDateTime(null) yields DateTime.MinValue, so a date counts as entered when
            // SetDateTimeValue returns any other value. The relinquisher PPS No. and date of birth
            // are not among the fields that start this rule.
            if ((txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 || SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0))
            {
                // Fails only when all five child fields are empty; any one entered passes here,
                // though a child surname alone then fails the next rule because the relationship
                // is blank.
                if ((txt_natureofrelationship.Text.Trim().Length == 0 && txt_childfirstname.Text.Trim().Length == 0 && txt_childsurname.Text.Trim().Length == 0 && SetDateTimeValue(dt_childdob.DateTime) == Convert.ToDateTime(null) && txt_childppsn.Text.Trim().Length == 0))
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
                    txt_natureofrelationship.Focus();
                    return;
                }
            }
            // Applies whether or not any relinquishee or relinquisher detail is filled in.
            if (txt_natureofrelationship.Text.Trim().Length == 0)
            {
                // Child first name, surname or PPS No. each require a relationship, but a child
                // date of birth alone does not: with only a date of birth entered, this rule
                // passes.
                if ((txt_childfirstname.Text.Trim().Length > 0 || txt_childsurname.Text.Trim().Length > 0 || txt_childppsn.Text.Trim().Length > 0))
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
            // Reached only when no rule failed, so both flags end false after a pass.
            BriteRel.Validate = false;
            ValidateAll = false;
        }
    }
}
