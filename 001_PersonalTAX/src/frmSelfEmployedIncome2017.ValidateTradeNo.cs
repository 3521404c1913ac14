/*
 * Validates the trade number picked in the spouse/partner trade combo against the self-employed
 * income records saved for the current client and tax year. When the check fails, it shows a
 * message, switches the form to the accounts-extracts panel and returns focus to the combo. The
 * shared flags BriteRel.Validate and ValidateAll carry the result back to callers. The file also
 * fills the accounts-year list, sets boolChange on edits, blocks minus keys, spins and mouse-wheel
 * changes on some editors, tightens the farmer panel's layout, and disposes designer components.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PT_WinDataLayer;
using Personal_TAX;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using System.Drawing;
using Newtonsoft.Json;
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017 : frm_Master
    {       
        #region - Validations -

        /// <summary>
        /// Both BriteRel.Validate and ValidateAll end up true only when the trade number is
        /// rejected, so callers should read them after this returns.
        /// </summary>
        public void ValidateTradeNo()
        {
            BriteRel.Validate = false;
            // Counts the rows saved for this client and tax year by concatenating the two IDs into
            // the SQL text.
            int intChildRec = RelateFunctions.GetRecordCount("SELECT Count(ID) as Cnt from PTaxSelfEmployedIncome where ClientID = " + BriteRel.ClientID.ToString() + " AND PTAXYearID = " + BriteRel.PTaxYearID.ToString());
            // Rejects only when the chosen number exceeds both intTradeNo and the saved-record
            // count. For example, with intTradeNo 2 and three saved records, trade 4 fails but
            // trade 3 passes.
            if ((this.GetTradeNo(this.cmb_spousepartnertradenum.Text.Trim()) > intTradeNo) && (this.GetTradeNo(this.cmb_spousepartnertradenum.Text.Trim()) > intChildRec))
            {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Invalid Trade \"" + cmb_spousepartnertradenum.Text.Trim() + "\" has been selected as the trade number\nunder which the accounts information is filed in this Form 11.");

                // Hides every panel, then shows only the extracts panel at the top so the
                // offending combo is on screen.
                this.PanelVisibleFalse();
                pnl_Link.Visible = false;
                pnl_ExtractsFromAccounts.Visible = true;
                pnl_ExtractsFromAccounts.Top = 18;

                // Resizes the body to the extracts panel plus a 20-pixel width and 5-pixel height
                // margin.
                pnl_Body.Width = pnl_ExtractsFromAccounts.Width + 20;
                pnl_Body.Height = pnl_ExtractsFromAccounts.Height + 5;

                this.cmb_spousepartnertradenum.Focus();
            }
            else
            {
                // Only ValidateAll needs resetting here, because BriteRel.Validate was already
                // cleared at the start.
                ValidateAll = false;
            }
        }

        #endregion - Validations -

        #region - DropDown Combo Events -
        private void opt_isTradeRCTRelated_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of this option marks the form as holding unsaved edits.
            boolChange = true;
        }

        #endregion - DropDown Combo Events -
        
        #region - Set Control Propirity -

        private void SetControlProperty()
        {
            // Offers 2017 as the only choice in the accounts-year combo.
            cmb_accountsyear.Properties.Items.AddRange(new Object[] {
            "2017"});
        }

        #endregion

        #region - Preventing mouse events -

        /// <summary>
        /// Marking the wheel event handled stops scrolling from changing the selected option.
        /// </summary>
        private void opt_isTradeRCTRelated_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)(e)).Handled = true;
        }

        #endregion

        #region - HideFarmPartnershipFields -

        /// <summary>
        /// Hides the two prior-year relief editors and five labels, and renames the S 667B/667C
        /// labels. It moves the remaining rows up from y 104 in steps of about 23 pixels, then
        /// shrinks pnl_Farmer to 763 by 323 to close the gap.
        /// </summary>
        private void HideFarmPartnershipFields()
        {
            this.txt_registeredFarmPartnerReliefPriorYears.Visible = false;
            this.txt_qualifyFarmerReliefPriorYears.Visible = false;
            label316.Visible = false;
            label369.Visible = false;
            label315.Visible = false;
            label370.Visible = false;
            label368.Visible = false;

            label6.Text = "Your share of stock relief claimed under  S 667B";
            label11.Text = "Your share of stock relief claimed under  S 667C";

            label11.Location = new System.Drawing.Point(5, 104);
            label234.Location = new System.Drawing.Point(642, 106);
            this.txt_shareofstockrelief667C.Location = new System.Drawing.Point(656, 103);

            label306.Location = new System.Drawing.Point(5, 134);
            this.chk_wholeorpartsharefarm.Location = new System.Drawing.Point(654, 134);

            label309.Location = new System.Drawing.Point(5, 157);
            this.chk_electToIncomeAvg.Location = new System.Drawing.Point(654, 157);

            label310.Location = new System.Drawing.Point(5, 180);
            this.chk_assessableProfitForYear.Location = new System.Drawing.Point(654, 180);

            label311.Location = new System.Drawing.Point(5, 203);
            this.chk_withdrawFromIncomeAvg.Location = new System.Drawing.Point(654, 203);

            label220.Location = new System.Drawing.Point(5, 226);
            label343.Location = new System.Drawing.Point(5, 249);
            this.chk_incomeAvgS657.Location = new System.Drawing.Point(654, 249);

            label348.Location = new System.Drawing.Point(5, 275);
            label345.Location = new System.Drawing.Point(642, 275);
            this.txt_netProfitAssessable.Location = new System.Drawing.Point(656, 272);

            this.pnl_Farmer.Size = new System.Drawing.Size(763, 323);
        }

        #endregion
        #region - Other Functions -

        private void txt_qualifyFarmerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Discards the minus key so it is never typed into this editor.
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_qualifyFarmerReliefPriorYears_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            // Handling the spin event stops the spin buttons and arrow keys from stepping the
            // value.
            e.Handled = true;
        }

        private void txt_qualifyFarmerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_registeredFarmPartnerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_registeredFarmPartnerReliefPriorYears_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_registeredFarmPartnerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        #endregion

        /// <summary>
        /// Releases designer components only when disposing is true, then lets the base form finish
        /// its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
