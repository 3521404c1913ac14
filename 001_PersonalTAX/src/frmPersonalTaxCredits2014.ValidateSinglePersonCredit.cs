/*
 * Checks the single person credit entries on this tax credits form and, when a check fails, flags
 * it and redisplays the relevant section. Selecting index 1 on both the primary and secondary
 * claimant residence options is rejected. So is entering any relinquishing detail while every
 * child detail is blank. On failure it sets BriteRel.Validate and ValidateAll, shows a message,
 * stacks the single person panels in a column, resizes pnl_Body around them and focuses the
 * offending control. Dispose releases the designer component container.
 */
using System;
using System.Drawing.Drawing2D;
using System.Security.Principal;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using PT_WinDataLayer;
using Word = Microsoft.Office.Interop.Word;
using System.Linq.Expressions;
using JW = Newtonsoft.Json;



namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2014 : frm_Master
    {
        #region FORM_METHODS

        public void ValidateSinglePersonCredit()
        {

            // Cleared first so that only a failing check below leaves it set.
            BriteRel.Validate = false;

            // Index 1 on both claimant residence options at once is treated as a conflict.
            if ((opt_wasresidentwithsecondaryclaimant.SelectedIndex == 1)
               && (opt_wasresidentwithclaimant.SelectedIndex == 1))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Cannot claim as both Primary Claimant and Secondary Claimant.");
                ValidateAll = true;

                // Every panel is hidden first, then only the single person set is shown again, so
                // the user lands on the section holding the error.
                PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_Link.Visible = false;

                boolSinglePersonTaxCredit = true;

                pnl_SinglePersonGrid.Visible = true;
                pnl_SinglePersonChildDetails.Visible = true;
                pnl_PrimaryClaimant.Visible = true;
                
                pnl_Relinquishing.Visible = true;
                pnl_ClaimSinglePerson.Visible = true;

                // Each panel sits 2 pixels below the one above; with a grid height of 100, child
                // details start at 18 + 100 + 2 = 120.
                pnl_SinglePersonGrid.Top = 18;
                pnl_OwnerOccupierRelief.Visible = true;
                pnl_SinglePersonChildDetails.Top = pnl_SinglePersonGrid.Top + pnl_SinglePersonGrid.Height + 2;

                pnl_PrimaryClaimant.Top = pnl_SinglePersonChildDetails.Top + pnl_SinglePersonChildDetails.Height + 2;
                pnl_Relinquishing.Top = pnl_PrimaryClaimant.Top + pnl_PrimaryClaimant.Height + 2;
                pnl_ClaimSinglePerson.Top = pnl_Relinquishing.Top + pnl_Relinquishing.Height + 2;

                // The body is sized to reach the right and bottom edges of the last stacked panel.
                pnl_Body.Width = pnl_ClaimSinglePerson.Width + pnl_ClaimSinglePerson.Left;
                pnl_Body.Height = pnl_ClaimSinglePerson.Top + pnl_ClaimSinglePerson.Height;

                boolHome = false;
                opt_wasresidentwithsecondaryclaimant.Focus();
            }
            else if ((txt_relinquisheenameaddress.Text.Trim().Length > 0)
                    || (txt_relinquisheeppsn.Text.Trim().Length > 0)
                    || (SetDateTimeValue(dt_relinquisheedob.DateTime) != Convert.ToDateTime(null))
                    || (txt_relinquishernameaddress.Text.Trim().Length > 0))
            {

                // Fails only when all five child fields are blank; if any child detail is present,
                // nothing here changes and ValidateAll keeps its earlier value.
                if ((txt_natureofrelationship.Text.Trim().Length == 0)
                    && (txt_childfirstname.Text.Trim().Length == 0)
                    && (txt_childsurname.Text.Trim().Length == 0)
                    && (SetDateTimeValue(dt_childdob.DateTime) == Convert.ToDateTime(null))
                    && (txt_childppsn.Text.Trim().Length == 0))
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
                    // Focus goes to the first child detail field, the one the message asks for.
                    txt_natureofrelationship.Focus();

                }

            }
            else
            {
                // Reached when both claimant options are not at index 1 together and no
                // relinquishing detail was entered, so both flags are cleared.
                BriteRel.Validate = false;
                ValidateAll = false;

            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit dispose, not during
            // finalization, and only if the container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
