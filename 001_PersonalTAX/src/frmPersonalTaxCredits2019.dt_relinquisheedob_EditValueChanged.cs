/*
 * Validates and tracks edits on the single person tax credit section of the form. The date-editor
 * handlers turn a blanked date into a null value and set boolChange, and the text and selection
 * handlers set both boolChange and boolChildUnsaved. ValidateSinglePersonCredit runs a fixed
 * sequence of checks over the child, relinquishee and relinquisher fields. The first failure shows
 * a message, sets BriteRel.Validate and ValidateAll to true, lays out the single person panels,
 * clears boolHome, focuses the failing control and returns. A run with no failure leaves both
 * flags false.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;
using System;
using System.Windows.Forms;


namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {

        #region Events

        /// <summary>
        /// When the user blanks this date editor's text, EditValue is set to null so the editor
        /// holds no date instead of the last one parsed. An exception during the clear is shown as
        /// a message. The change flag is then set on every call, whether the branch ran or an
        /// exception was caught.
        /// </summary>
        private void dt_relinquisheedob_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                // The comparison is exact, so text made only of spaces is not treated as empty
                // here.
                if (dt_relinquisheedob.Text == "")
                {
                    dt_relinquisheedob.EditValue = null;
                    boolChange = true;
                }

            }
            catch (Exception ex)
            {
                // ToString gives the exception type, message and stack trace, not only the
                // message.
                RelateMessage.MsgInformation(ex.ToString());
            }

            // This runs after the try/catch, so it also covers the paths where the text was not
            // empty or the clear threw.
            boolChange = true;
        }

        /// <summary>
        /// Follows the same blank-to-null then flag steps for the relinquisher date. Like the other
        /// EditValueChanged handlers here, it leaves boolChildUnsaved untouched.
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
        /// Only nulls a blank value and sets boolChange. Marking the child entry unsaved for this
        /// editor is done by dt_childdob_TextChanged further down.
        /// </summary>
        private void dt_childdob_EditValueChanged(object sender, EventArgs e)
        {

            try
            {
                // An emptied child date becomes null rather than keeping its previous value.
                // ValidateSinglePersonCredit compares this editor's DateTime against
                // DateTime.MinValue when deciding whether any child detail was entered.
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
        /// Each dt_childdate handler from here down repeats the same steps for its own editor. A
        /// change marks the form as changed but does not set boolChildUnsaved.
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
        /// Blank-to-null handling and change flag for dt_childdate2.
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
        /// Blank-to-null handling and change flag for dt_childdate3.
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
        /// Blank-to-null handling and change flag for dt_childdate5.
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
        /// Blank-to-null handling and change flag for dt_childdate6.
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
        /// Blank-to-null handling and change flag for dt_childdate7.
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
        /// Blank-to-null handling and change flag for dt_childdate8.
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
        /// Blank-to-null handling and change flag for dt_childdate9.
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
        /// Blank-to-null handling and change flag for dt_childdate10. As in the others, the flag
        /// assignment after the catch runs on every call.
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
        /// A text edit to the relationship field sets boolChange for the form and also
        /// boolChildUnsaved, which marks the child entry itself as edited.
        /// </summary>
        private void txt_natureofrelationship_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// Sets boolChildUnsaved on any text change of the child date editor, which
        /// dt_childdob_EditValueChanged does not do.
        /// </summary>
        private void dt_childdob_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// The radio group sets the same two flags from both its TextChanged and
        /// SelectedIndexChanged handlers. Because the flags are only ever set to true here, a
        /// change that raises both events simply sets them twice.
        /// </summary>
        private void opt_wasresidentwithclaimant_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        /// <summary>
        /// A change of selection in this group counts as a child edit. Its SelectedIndex is also
        /// read by the mutual-exclusion check in ValidateSinglePersonCredit.
        /// </summary>
        private void opt_wasresidentwithclaimant_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
            boolChildUnsaved = true;
        }

        private void opt_wasresidentwithclaimant_MouseCaptureChanged(object sender, EventArgs e)
        {

        }

        private void opt_wasresidentwithclaimant_Enter(object sender, EventArgs e)
        {

        }

        private void opt_wasresidentwithclaimant_Leave(object sender, EventArgs e)
        {

        }

        #endregion

     

        #region Validate Section 

        /// <summary>
        /// The checks run in a fixed order: child PPS No., relinquishee PPS No., relinquisher PPS
        /// No., the two radio groups, child details required, then relationship required. Each
        /// failure returns immediately, so only one message appears per call and later checks do
        /// not run. The method returns void, so its outcome is carried by BriteRel.Validate and
        /// ValidateAll.
        /// </summary>
        public  void ValidateSinglePersonCredit()
        {
            // Cleared first so that a run passing every check ends false. Each failing branch sets
            // it back to true before returning.
            BriteRel.Validate = false;

            // The trimmed text must be longer than one character to be checked at all. An empty or
            // one-character entry skips every PPS check; for example " 7 " trims to "7", length 1,
            // and is skipped.
            if (txt_childppsn.Text.Trim().Length > 1)
            {
                // Only trimmed lengths of 8 or 9 reach the format check; a 7-character entry goes
                // to the else branch with the length message. The single | evaluates both
                // comparisons without short-circuiting, which gives the same result here.
                if (txt_childppsn.Text.Trim().Length == 8 | txt_childppsn.Text.Trim().Length == 9)
                {
                    // Two stages: IsValidPPSNFormat first, and IsValidPPSN only if the format
                    // passes. A value with a bad format therefore never gets the "Invalid"
                    // message.
                    if (RelateFunctions.IsValidPPSNFormat(txt_childppsn.Text.Trim()) == false)
                    {
                        BriteRel.Validate = true;
                        RelateMessage.MsgInformation("Child PPS No. is not in correct format of Primary Claimant");

                        // ValidateAll is raised together with BriteRel.Validate on every failure
                        // path.
                        ValidateAll = true;

                        // The panels below are made visible after this call, so they end visible
                        // whatever this call did to them.
                        PanelVisibleFalse();

                        pnl_Link.Visible = false;

                        pnl_Link.Visible = false;
                        boolSinglePersonTaxCredit = true;
                        pnl_SinglePersonGrid.Visible = true;
                        pnl_SinglePersonChildDetails.Visible = true;
                        pnl_PrimaryClaimant.Visible = true;
                        pnl_Relinquishing.Visible = true;
                        pnl_ClaimSinglePerson.Visible = true;
                        // The grid is pinned at Top 18. Each following panel is placed 2 pixels
                        // below the bottom of the one before it. For example, a grid Height of 100
                        // puts the child details at Top 120, and a child details Height of 80 then
                        // puts the primary claimant at Top 202. The four Top assignments must stay
                        // in this order because each reads the Top just computed.
                        pnl_SinglePersonGrid.Top = 18;
                        // The owner occupier panel is made visible but is not part of the stacking
                        // below, so it keeps its own Top.
                        pnl_OwnerOccupierRelief.Visible = true;

                        pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;
                        pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                        pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                        pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;

                        // The body is sized to reach the right and bottom edges of the claim
                        // panel, the last one stacked. A claim panel at Top 300 with Height 150
                        // gives a body Height of 450. Width is taken from the claim panel alone.
                        pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                        pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;

                        // boolHome is cleared on every failure path. A successful run leaves it as
                        // it was.
                        boolHome = false;

                        // Focus moves to the failing field, and the return leaves both validation
                        // flags true for the caller.
                        txt_childppsn.Focus();

                        return;
                    }
                    else
                    {
                        // The format passed, so IsValidPPSN decides; a failure here gives the
                        // separate "Invalid" message.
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
                            // Focus returns to the child PPS field for a value that has the right
                            // format but fails IsValidPPSN.
                            txt_childppsn.Focus();

                            return;
                        }
                    }


                }
                else
                {
                    // Reached for trimmed lengths from 2 to 7, or 10 and above.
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
            
            // The relinquishee PPS No. goes through the same three stages, but only after the
            // child PPS No. has passed or been skipped. Its messages name the Relinquishing Claim.
            if (txt_relinquisheeppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisheeppsn.Text.Trim().Length == 8 | txt_relinquisheeppsn.Text.Trim().Length == 9)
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

                        // Focus goes to the relinquishee field, the one that failed.
                        txt_relinquisheeppsn.Focus();
                        return;
                    }
                    else
                    {
                        // A correct format, so the second-stage IsValidPPSN test decides.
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
                    // Trimmed lengths from 2 to 7, or above 9, land here.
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

            // The relinquisher PPS No. is the third field checked. Its messages refer to the
            // Secondary Claimant, which helps when tracing a message back to this field.
            if (txt_relinquisherppsn.Text.Trim().Length > 1)
            {
                if (txt_relinquisherppsn.Text.Trim().Length == 8 | txt_relinquisherppsn.Text.Trim().Length == 9)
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

                        // Focus goes to the relinquisher field after a format failure.
                        txt_relinquisherppsn.Focus();
                        return;
                    }
                    else
                    {
                        // A correct format, so IsValidPPSN decides for the relinquisher value.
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
                    // The length failure for the relinquisher value, for trimmed lengths from 2 to
                    // 7 or above 9.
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

            // The pair is rejected only when both radio groups are at index 1. Any other
            // combination passes, including a group with no selection (index -1). Focus then goes
            // to the secondary group.
            if (opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1 &&  opt_wasresidentwithclaimant.SelectedIndex == 1)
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

            // Entered when any relinquishing detail is present: either name/address, the
            // relinquishee PPS No., or a relinquishee date differing from DateTime.MinValue, which
            // is what Convert.ToDateTime returns for null. The relinquisher PPS No. and
            // relinquisher date are not part of this test.
            if (txt_relinquisheenameaddress.Text.Trim().Length > 0 || txt_relinquisheeppsn.Text.Trim().Length > 0 || SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null) || txt_relinquishernameaddress.Text.Trim().Length > 0)
            {
                // Fails only when all five child inputs are empty. Filling any one of them, for
                // example the surname alone, passes this check, though the relationship check
                // below may still fail.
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
                    // Focus goes to the relationship field, the first of the child inputs.
                    txt_natureofrelationship.Focus();

                    return;
                }

                
            }

            // The relationship is required once a child first name, surname or PPS No. is entered.
            // A child date of birth alone does not trigger it, so a form with only dt_childdob
            // filled passes.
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
                    // Focus goes to the empty relationship field, and the flags stay true.
                    txt_natureofrelationship.Focus();

                    return;
                }
            }
     
         
            // Reached only when no check returned early. Both flags end false, which is the
            // success signal, and the panel layout and boolHome are left as they were.
            BriteRel.Validate = false;

            ValidateAll = false;
            return;
        }
        #endregion
    }
}
