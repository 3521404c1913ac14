/*
 * Validates farm partnership and trade number entries on the self-employed income form, works out
 * profit or loss and adjusted net profit from its text fields, and flags edits to its inputs. Both
 * validators start by clearing BriteRel.Validate. On failure they set BriteRel.Validate and
 * ValidateAll to true, show a message, hide the other panels through PanelVisibleFalse, show and
 * position the relevant panel, resize pnl_Body and focus the control at fault. Otherwise they set
 * ValidateAll to false. Many handlers only set boolChange to mark the form as edited. Numbers are
 * read through SetDoubleValue on trimmed control text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        #region Public Methods
        /// <summary>
        /// The check runs only when one of the two amounts is positive, and it fails when the
        /// year's profit is not greater than the copied net assessable profit. For example, 5000
        /// against 5000 fails, 6000 against 5000 passes, and two zero or empty fields skip the
        /// check entirely.
        /// </summary>
        public void ValidateassessableProfitWithFarmPartnership()
        {
            // Cleared first so a failure from an earlier call is not still flagged when this check
            // passes or is skipped.
            BriteRel.Validate = false;

            if (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 ||
                SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()) > 0)
            {
                if (SetDoubleValue(txt_profityear_cy.Text.Trim()) <=
                   SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()))
                {


                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Under Farm Partnership Details the amount of adjusted net profit which would be assessable for this year" +
                    "\ncannot be less than the assessable profit.");
                    PanelVisibleFalse();
                    this.pnl_Link.Visible = false;
                    pnl_FarmPartnership.Visible = true;
                    // The farm panel is pinned at 18 pixels from the top and the profit panel is
                    // stacked directly beneath it. The body is sized from the profit panel, 2
                    // pixels wider and 5 pixels taller.
                    pnl_FarmPartnership.Top = 18;
                    pnl_ProfitAssessable2007.Visible = true;
                    pnl_ProfitAssessable2007.Top = pnl_FarmPartnership.Top + pnl_FarmPartnership.Height;
                    pnl_Body.Width = pnl_ProfitAssessable2007.Width + 2;
                    pnl_Body.Height = pnl_ProfitAssessable2007.Height + 5;

                    txt_netProfitAssessable_Copy.Focus();
                }
                else
                    ValidateAll = false;

            }
            else
                ValidateAll = false;

        }
        #endregion

        #region Validation
        /// <summary>
        /// Maps 1 to 8 to "Trade 1" through "Trade 8". Zero, negative numbers and anything above 8
        /// give an empty string.
        /// </summary>
        private string GetTradeDesc(int intDesc)
        {
            try
            {
                if (intDesc <= 0) return "";
                if (intDesc == 1) return "Trade 1";
                if (intDesc == 2) return "Trade 2";
                if (intDesc == 3) return "Trade 3";
                if (intDesc == 4) return "Trade 4";
                if (intDesc == 5) return "Trade 5";
                if (intDesc == 6) return "Trade 6";
                if (intDesc == 7) return "Trade 7";
                if (intDesc == 8) return "Trade 8";
                return "";

            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Inverse of GetTradeDesc. The comparison is exact and case-sensitive, so "trade 1",
        /// "Trade 9" or any other text gives 0.
        /// </summary>
        private int GetTradeNo(string strDesc)
        {
            try
            {
                if (strDesc == "") return 0;
                if (strDesc == "Trade 1") return 1;
                if (strDesc == "Trade 2") return 2;
                if (strDesc == "Trade 3") return 3;
                if (strDesc == "Trade 4") return 4;
                if (strDesc == "Trade 5") return 5;
                if (strDesc == "Trade 6") return 6;
                if (strDesc == "Trade 7") return 7;
                if (strDesc == "Trade 8") return 8;
                return 0;

            }
            catch
            {
                return 0;
            }

        }
        public void ValidateTradeNo()
        {
            BriteRel.Validate = false;
            // Counts the self-employed income records saved for the current client and tax year.
            // The query is built by concatenating the two numeric IDs.
            int intCnt = RelateFunctions.GetRecordCount("SELECT Count(ID) as Cnt from PTaxSelfEmployedIncome where ClientID = " +
                      BriteRel.ClientID.ToString() + " AND PTAXYearID = " + BriteRel.PTaxYearID.ToString());


            // A trade is rejected only when its number exceeds both intTradeNo and the record
            // count. For example, with intTradeNo 2 and 3 records, "Trade 4" fails but "Trade 3"
            // passes.
            if ((GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > intTradeNo) &&
                (GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > intCnt))
            {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Invalid Trade \"" + cmb_spousepartnertradenum.Text.Trim()
                + "\" has been selected as the trade number" +
                "\nunder which the accounts information is filed in this Form 11.");
                PanelVisibleFalse();
                this.pnl_Link.Visible = false;
                // The body is padded 20 pixels wider here, compared with 2 pixels in the farm
                // partnership check.
                pnl_ExtractsFromAccounts.Visible = true; pnl_ExtractsFromAccounts.Top = 18;
                pnl_Body.Width = pnl_ExtractsFromAccounts.Width + 20;
                pnl_Body.Height = pnl_ExtractsFromAccounts.Height + 5;
                cmb_spousepartnertradenum.Focus();
            }
            else
                ValidateAll = false;
        }

        #endregion

        #region Basis Period ChangEvent
        /// <summary>
        /// Marks the form as having unsaved changes.
        /// </summary>
        private void opt_isTradeRCTRelated_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Adds a blank entry first, then each year from 2011 to the year before BriteRel.TaxYear.
        /// For example, a tax year of 2020 adds 2011 to 2019, which gives 10 items with the blank.
        /// A tax year of 2011 or earlier adds only the blank. Items are appended, so a second call
        /// repeats them.
        /// </summary>
        private void SetControlProperty()
        {
            cmb_accountsyear.Properties.Items.Add("");
            for (int dtYear = 2011; dtYear <= BriteRel.TaxYear - 1; dtYear++)
            {
                this.cmb_accountsyear.Properties.Items.Add(dtYear.ToString());
            }

        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over the radio group from changing its
        /// selection.
        /// </summary>
        private void opt_isTradeRCTRelated_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
        }
        #endregion

        #region Farm Partnership Methods
        /// <summary>
        /// Hides the two prior-year relief inputs and their labels, then retitles the two stock
        /// relief labels. The remaining rows move up to fixed positions, with labels at x 5 and
        /// inputs near x 654, mostly 23 pixels apart. pnl_Farmer then shrinks to fit.
        /// </summary>
        private void HideFarmPartnershipFields()
        {
            txt_registeredFarmPartnerReliefPriorYears.Visible = false;
            txt_qualifyFarmerReliefPriorYears.Visible = false;
            label316.Visible = false;
            label369.Visible = false;
            label315.Visible = false;
            label370.Visible = false;
            label368.Visible = false;
            label6.Text = "Your share of stock relief claimed under  S 667B";
            label11.Text = "Your share of stock relief claimed under  S 667C";

            label11.Location = new System.Drawing.Point(5, 104);
            label234.Location = new System.Drawing.Point(642, 106);
            txt_shareofstockrelief667C.Location = new System.Drawing.Point(656, 103);

            label306.Location = new System.Drawing.Point(5, 134);
            chk_wholeorpartsharefarm.Location = new System.Drawing.Point(654, 134);

            label309.Location = new System.Drawing.Point(5, 157);
            chk_electToIncomeAvg.Location = new System.Drawing.Point(654, 157);

            label310.Location = new System.Drawing.Point(5, 180);
            chk_assessableProfitForYear.Location = new System.Drawing.Point(654, 180);

            label311.Location = new System.Drawing.Point(5, 203);
            chk_withdrawFromIncomeAvg.Location = new System.Drawing.Point(654, 203);

            label220.Location = new System.Drawing.Point(5, 226);

            label343.Location = new System.Drawing.Point(5, 249);
            chk_incomeAvgS657.Location = new System.Drawing.Point(654, 249);

            label348.Location = new System.Drawing.Point(5, 275);
            label345.Location = new System.Drawing.Point(642, 275);
            txt_netProfitAssessable.Location = new System.Drawing.Point(656, 272);
            // The panel size must match the last moved row, which is txt_netProfitAssessable at y
            // 272. Moving rows without resizing would leave a gap or clip them.
            pnl_Farmer.Size = new System.Drawing.Size(763, 323);
        }
        #endregion

        #region TextBox Validation
        /// <summary>
        /// Swallowing the minus key stops a negative relief amount from being typed.
        /// </summary>
        private void txt_qualifyFarmerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        /// <summary>
        /// Handling the spin event stops the arrow keys and mouse wheel from stepping the value.
        /// </summary>
        private void txt_qualifyFarmerReliefPriorYears_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_qualifyFarmerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        private void txt_registeredFarmPartnerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
                e.Handled = true;
        }
        private void txt_registeredFarmPartnerReliefPriorYears_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        private void txt_registeredFarmPartnerReliefPriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        private void chk_regfarmpartner_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion
        #region DateEdit
        /// <summary>
        /// A blank date is turned into a null EditValue so that an empty entry means no date. Any
        /// exception is shown to the user in full instead of being thrown.
        /// </summary>
        private void dt_datetradeceased_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                BriteRel.Validate = false;
                if (dt_datetradeceased_cy.Text == "")
                {
                    dt_datetradeceased_cy.EditValue = null;

                }
            }
            catch (Exception Err)
            {
                RelateMessage.MsgInformation(Err.ToString());
            }

        }

        /// <summary>
        /// Same blank-to-null handling as the trade-ceased date.
        /// </summary>
        private void dt_newbusinesscommencementdate_cy_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                BriteRel.Validate = false;
                if (dt_newbusinesscommencementdate_cy.Text == "")
                {
                    dt_newbusinesscommencementdate_cy.EditValue = null;

                }
            }
            catch (Exception Err)
            {
                RelateMessage.MsgInformation(Err.ToString());
            }

        }
        #endregion
        #region Relief to be claimed (S.660) in the current year
        private void chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Suppresses spinning, as for the farm relief fields.
        /// </summary>
        private void txt_amountofsubsequentlossrelief_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region Calculate Profit / loss
        /// <summary>
        /// Sales less the sum of eleven cost fields, plus the two negative-entry fields. For
        /// example, sales of 10000, costs of 6000 and negatives of 500 give 4500. The result is
        /// negative when costs outweigh sales.
        /// </summary>
        private double CalculateProfit_loss()
        {
            return (SetDoubleValue(txt_sales_cy.Text.Trim()) -
            (SetDoubleValue(txt_staffcosts_cy.Text.Trim()) +
            SetDoubleValue(txt_additionalCosts_cy.Text.Trim()) +
            SetDoubleValue(txt_subcontractors_cy.Text.Trim()) +
            SetDoubleValue(txt_othersubcontractors_cy.Text.Trim()) +
            SetDoubleValue(txt_consproffees_cy.Text.Trim()) +
            SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim()) +
            SetDoubleValue(txt_repairsrenewals_cy.Text.Trim()) +
            SetDoubleValue(txt_rentpayable_cy.Text.Trim()) +
            SetDoubleValue(txt_depreciation_cy.Text.Trim()) +
            SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim()) +
            SetDoubleValue(txt_expensesother_cy.Text.Trim())) +
            (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim()) +
            SetDoubleValue(txt_expensesothernegative_cy.Text.Trim())));
        }
        #endregion 
        #region Calculate Adjusted net Profit / loss
        /// <summary>
        /// Picks its base from the profit field when that is positive, and from the loss field
        /// otherwise. The same five add-backs and five deductions are then applied with the signs
        /// to match.
        /// </summary>
        private double CalculateadjustnetProfit_loss()
        {
            double douProfitLoss = 0;
            // A zero or empty profit field sends the calculation to the loss branch, even when the
            // loss field is also empty.
            if (SetDoubleValue(txt_profit_cy.Text.Trim()) > 0)
            {

                // Profit plus add-backs less deductions. For example, profit 4000 with add-backs
                // 300 and deductions 800 gives 3500.
                douProfitLoss = SetDoubleValue(txt_profit_cy.Text.Trim()) +
                (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) +
                SetDoubleValue(txt_donation_cy.Text.Trim()) +
                SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) +
                SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) +
                SetDoubleValue(txt_otheraddbacks_cy.Text.Trim()))
                - (SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) +
                SetDoubleValue(txt_stockrelief666_cy.Text.Trim()) +
                SetDoubleValue(txt_stockrelief667B_cy.Text.Trim()) +
                SetDoubleValue(txt_deductionforincreasecarbontax_cy.Text.Trim()) +
                SetDoubleValue(txt_otherdeductions_cy.Text.Trim()));

            }
            else
            {
                // Same adjustments as the profit branch, applied to the loss field as a loss. For
                // example, loss 2000 with add-backs 300 and deductions 800 gives 2500.
                douProfitLoss = SetDoubleValue(txt_loss_cy.Text.Trim()) -
                (SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim()) +
                SetDoubleValue(txt_donation_cy.Text.Trim()) +
                SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim()) +
                SetDoubleValue(txt_losssaleassets_cy.Text.Trim()) +
                SetDoubleValue(txt_otheraddbacks_cy.Text.Trim()))
                + (SetDoubleValue(txt_gainssaleassets_cy.Text.Trim()) +
                SetDoubleValue(txt_stockrelief666_cy.Text.Trim()) +
                SetDoubleValue(txt_stockrelief667B_cy.Text.Trim()) +
                SetDoubleValue(txt_deductionforincreasecarbontax_cy.Text.Trim()) +
                SetDoubleValue(txt_otherdeductions_cy.Text.Trim()));
            }

            // The value is a profit in one branch and a loss amount in the other. Callers have to
            // know which field was used to read its sign correctly.
            return douProfitLoss;
        }
        #endregion
        #region Relief to be claimed (S.660) in the current year
        /// <summary>
        /// Flags an unsaved edit, as the other checkbox handlers do.
        /// </summary>
        private void chk_norequiredajusttoprofit_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_motorexpenseless250_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void pnl_TerminalLossRelief_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Flags an unsaved edit when the subsequent-year loss option changes.
        /// </summary>
        private void chk_losssubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
    }
}
