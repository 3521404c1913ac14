/*
 * Holds part of the self-employed income form: two validation checks, trade-number mapping, profit
 * arithmetic, the qualifying-certificate grid, and many small editor handlers. The two validators
 * reset BriteRel.Validate at the start. When a check fails, they set BriteRel.Validate and
 * ValidateAll to true, show a message, switch to the panel with the offending field and focus it;
 * when it passes, they set ValidateAll to false. Most other handlers only set boolChange to mark
 * unsaved edits, block typed minus signs or spin buttons, or rearrange panels. The certificate
 * buttons share objQualifingCert and intTradeNo, and the captions of the Edit and Delete buttons
 * carry their current mode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : frm_Master
    {
        // More than 6 Trades
        public void ValidateassessableProfitWithFarmPartnership()
        {

            // Cleared first so that the flag is true afterwards only when this check fails.
            BriteRel.Validate = false;

            // The check runs only when at least one of the two amounts is positive. When both are
            // zero, for example, ValidateAll is cleared without comparing them.
            if (SetDoubleValue(txt_profityear_cy.Text.Trim()) > 0 || SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()) > 0)
            {

                // The comparison is inclusive. A profit of 5000 against an assessable copy of 5000
                // fails, while 6000 against 5000 passes.
                if (SetDoubleValue(txt_profityear_cy.Text.Trim()) <= SetDoubleValue(txt_netProfitAssessable_Copy.Text.Trim()))
                {

                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Under Farm Partnership Details the amount of adjusted net profit which would be assessable for this year\ncannot be less than the assessable profit.");

                    // All panels are hidden, then the farm partnership panel is placed at the top
                    // (18) with the assessable-profit panel directly below it, with no gap.
                    PanelVisibleFalse();

                    pnl_Link.Visible = false;
                    pnl_FarmPartnership.Visible = true;
                    pnl_FarmPartnership.Top = 18;
                    pnl_ProfitAssessable2007.Visible = true;
                    pnl_ProfitAssessable2007.Top = pnl_FarmPartnership.Top + pnl_FarmPartnership.Height;

                    // The body is sized from the lower panel alone: its width plus 2 and its
                    // height plus 5.
                    pnl_Body.Width = pnl_ProfitAssessable2007.Width + 2;
                    pnl_Body.Height = pnl_ProfitAssessable2007.Height + 5;

                    txt_netProfitAssessable_Copy.Focus();

                }

                else
                {
                    ValidateAll = false;
                }

            }

            else
            {
                ValidateAll = false;
            }

        }
        /// <summary>
        /// Maps 1 through 8 to the captions "Trade 1" through "Trade 8", and returns an empty
        /// string for zero, negative numbers or anything above 8. For example, 3 gives "Trade 3"
        /// and 9 gives "". It is the inverse of GetTradeNo for 1 to 8.
        /// </summary>
        private string GetTradeDesc(int intDesc)
        {
            try
            {
                if (intDesc <= 0)
                {
                    return "";
                }
                else if (intDesc == 1)
                {
                    return "Trade 1";
                }
                else if (intDesc == 2)
                {
                    return "Trade 2";
                }
                else if (intDesc == 3)
                {
                    return "Trade 3";
                }
                else if (intDesc == 4)
                {
                    return "Trade 4";
                }
                else if (intDesc == 5)
                {
                    return "Trade 5";
                }
                else if (intDesc == 6)
                {
                    return "Trade 6";
                }
                else if (intDesc == 7)
                {
                    return "Trade 7";
                }
                else if (intDesc == 8)
                {
                    return "Trade 8";
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }

        }
        /// <summary>
        /// Matching is exact and case-sensitive, so callers trim first. "trade 1", "Trade 01", an
        /// empty string and null all give 0, because none of them equals any caption.
        /// </summary>
        private int GetTradeNo(string strDesc)
        {
            try
            {
                if (strDesc == "")
                {
                    return 0;
                }
                else if (strDesc == "Trade 1")
                {
                    return 1;
                }
                else if (strDesc == "Trade 2")
                {
                    return 2;
                }
                else if (strDesc == "Trade 3")
                {
                    return 3;
                }
                else if (strDesc == "Trade 4")
                {
                    return 4;
                }
                else if (strDesc == "Trade 5")
                {
                    return 5;
                }
                else if (strDesc == "Trade 6")
                {
                    return 6;
                }
                else if (strDesc == "Trade 7")
                {
                    return 7;
                }
                else if (strDesc == "Trade 8")
                {
                    return 8;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }

        }
        public void ValidateTradeNo()
        {
            BriteRel.Validate = false;
            // Counts the self-employed income rows already stored for this client and tax year.
            // The query text is built by joining the two IDs into the string.
            int count = RelateFunctions.GetRecordCount("SELECT Count(ID) as Cnt from PTaxSelfEmployedIncome where ClientID = " + BriteRel.ClientID + " AND PTAXYearID = " + BriteRel.PTaxYearID);

            // The selection fails only when it exceeds both intTradeNo and the stored row count.
            // For example, with intTradeNo 2 and 3 rows, "Trade 4" fails, but "Trade 3" passes
            // because it does not exceed the count. An empty or unknown selection maps to 0, which
            // can never exceed a count.
            if (GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > intTradeNo && (GetTradeNo(cmb_spousepartnertradenum.Text.Trim()) > count))
            {
                BriteRel.Validate = true;
                ValidateAll = true;
                RelateMessage.MsgInformation("Invalid Trade \"" + cmb_spousepartnertradenum.Text.Trim() + "\" has been selected as the trade number\nunder which the accounts information is filed in this Form 11.");

                // Only the accounts-extract panel is shown for the correction. The body is 20
                // wider than that panel.
                PanelVisibleFalse();

                pnl_Link.Visible = false;
                pnl_ExtractsFromAccounts.Visible = true;
                pnl_ExtractsFromAccounts.Top = 18;

                pnl_Body.Width = pnl_ExtractsFromAccounts.Width + 20;
                pnl_Body.Height = pnl_ExtractsFromAccounts.Height + 5;

                cmb_spousepartnertradenum.Focus();

            }
            else
            {
                ValidateAll = false;
            }

        }

        //End More than 6 Trades

        private void opt_isTradeRCTRelated_SelectedIndexChanged(object sender, EventArgs e)
        {
            // boolChange marks the form as edited. Many handlers below do nothing else.
            boolChange = true;
        }

        /// <summary>
        /// Fills the accounts-year list with a blank first entry, then every year from 2011 through
        /// TaxYear - 1. For example, TaxYear 2024 gives "", "2011" … "2023". When TaxYear is 2012
        /// or lower, only the blank entry is added.
        /// </summary>
        private void SetControlProperty()
        {
            cmb_accountsyear.Properties.Items.Add("");
            for (int i = 2011; i <= BriteRel.TaxYear - 1; i++)
            {
                cmb_accountsyear.Properties.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Marking the wheel event handled stops scrolling over the option group from changing its
        /// selection. The cast expects the editor to raise the event with DXMouseEventArgs.
        /// </summary>
        private void opt_isTradeRCTRelated_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Hides the two prior-year relief boxes and their labels, renames two labels, and moves
        /// the remaining rows up to fixed coordinates. The check-box rows sit 23 pixels apart, from
        /// 134 to 249. The panel then shrinks to 763 x 323, so adding a control here means
        /// recomputing these points.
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
            pnl_Farmer.Size = new System.Drawing.Size(763, 323);
        }

        /// <summary>
        /// Swallowing the '-' keystroke stops a negative value being typed in this box.
        /// </summary>
        private void txt_qualifyFarmerReliefPriorYears_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handling Spin disables changing the value with the spin buttons or arrow keys.
        /// </summary>
        private void txt_qualifyFarmerReliefPriorYears_Spin(object sender, SpinEventArgs e)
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
            {
                e.Handled = true;
            }
        }

        private void txt_registeredFarmPartnerReliefPriorYears_Spin(object sender, SpinEventArgs e)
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

        /// <summary>
        /// Clears the Validate flag on every change. An editor whose text is empty gets a null
        /// EditValue, so a cleared date holds no value. Any exception is shown to the user as its
        /// full text.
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
            catch (Exception oErr)
            {
                RelateMessage.MsgInformation(oErr.ToString());
            }
        }

        /// <summary>
        /// Same handling as the trade-ceased date: reset the flag, turn empty text into a null
        /// EditValue, and show exceptions as a message.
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
            catch (Exception oErr)
            {
                RelateMessage.MsgInformation(oErr.ToString());
            }
        }

        private void chk_claiminterimreliefsubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amountofsubsequentlossrelief_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Sales minus the sum of eleven expense fields, plus the two negative-entry fields. For
        /// example, sales 10000, staff 3000, rent 1000, bad-debt negative 200 and all else 0 give
        /// 10000 - 4000 + 200 = 6200.
        /// </summary>
        private double CalculateProfit_loss()
        {
            return (SetDoubleValue(txt_sales_cy.Text.Trim())
                - (SetDoubleValue(txt_staffcosts_cy.Text.Trim())
                + SetDoubleValue(txt_additionalCosts_cy.Text.Trim())
                + SetDoubleValue(txt_subcontractors_cy.Text.Trim())
                + SetDoubleValue(txt_othersubcontractors_cy.Text.Trim())
                + SetDoubleValue(txt_consproffees_cy.Text.Trim())
                + SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim())
                + SetDoubleValue(txt_repairsrenewals_cy.Text.Trim())
                + SetDoubleValue(txt_rentpayable_cy.Text.Trim())
                + SetDoubleValue(txt_depreciation_cy.Text.Trim())
                + SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim())
                + SetDoubleValue(txt_expensesother_cy.Text.Trim()))
                + (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim())
                + SetDoubleValue(txt_expensesothernegative_cy.Text.Trim()))
                );

        }
        /// <summary>
        /// Starts from the profit field when it is positive, otherwise from the loss field as
        /// entered. It then adds five add-backs and subtracts five deductions. For example, profit
        /// 6200, donation 300 and gains on sale 500 give 6200 + 300 - 500 = 6000.
        /// </summary>
        private double CalculateadjustnetProfit_loss()
        {
            double Returnvalue = 0;
            if (SetDoubleValue(txt_profit_cy.Text.Trim()) > 0)
            {
                Returnvalue = (SetDoubleValue(txt_profit_cy.Text.Trim())
                 + ((SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim())
                  + SetDoubleValue(txt_donation_cy.Text.Trim())
                  + SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim())
                  + SetDoubleValue(txt_losssaleassets_cy.Text.Trim())
                  + SetDoubleValue(txt_otheraddbacks_cy.Text.Trim())
                 )
                    - (SetDoubleValue(txt_gainssaleassets_cy.Text.Trim())
                    + SetDoubleValue(txt_stockrelief666_cy.Text.Trim())
                    + SetDoubleValue(txt_stockrelief667B_cy.Text.Trim())
                    + SetDoubleValue(txt_deductionforincreasecarbontax_cy.Text.Trim())
                    + SetDoubleValue(txt_otherdeductions_cy.Text.Trim())
                            )
                   ));
            }
            else
            {
                Returnvalue = (SetDoubleValue(txt_loss_cy.Text.Trim())
                 + ((SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim())
                    + SetDoubleValue(txt_donation_cy.Text.Trim())
                    + SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim())
                    + SetDoubleValue(txt_losssaleassets_cy.Text.Trim())
                    + SetDoubleValue(txt_otheraddbacks_cy.Text.Trim())
                  )
                    - (SetDoubleValue(txt_gainssaleassets_cy.Text.Trim())
                      + SetDoubleValue(txt_stockrelief666_cy.Text.Trim())
                      + SetDoubleValue(txt_stockrelief667B_cy.Text.Trim())
                      + SetDoubleValue(txt_deductionforincreasecarbontax_cy.Text.Trim())
                      + SetDoubleValue(txt_otherdeductions_cy.Text.Trim())
                        )
                   ));
            }
            return Returnvalue;
        }


        private void chk_norequiredajusttoprofit_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_motorexpenseless250_cy_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void chk_losssubsequentyrone_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The main form buttons stay disabled while the certificate panel is open.
        /// btnBackFromQualifyingCert_Click re-enables them.
        /// </summary>
        private void linkLabel22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_QualifyingCert.Visible = true;
            pnl_QualifyingCert.Top = 18;
            objPTaxDetails.btnEnabledFalse();
            FillQualifyingCert();
        }

        /// <summary>
        /// Adds a certificate for the current trade. OrderNo is the stored maximum for this client,
        /// year and trade plus one; a maximum of 3 gives 4. After saving, the grid is reloaded and
        /// the inputs and the held object are reset, so the next add or edit starts clean.
        /// </summary>
        private void btnAddQualifyingCert_Click(object sender, EventArgs e)
        {

            objQualifingCert.ClientID = BriteRel.ClientID;
            objQualifingCert.PTaxYearID = BriteRel.PTaxYearID;
            objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text);
            objQualifingCert.certnumber = txt_certnumber.Text;
            objQualifingCert.tradeno = intTradeNo;
            objQualifingCert.OrderNo = objQualiDertDBL.GetMaxOrderNo(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo) + 1;
            objQualiDertDBL.SavePTaxqualifyingCert(objQualifingCert, objQualifingCert.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
            FillQualifyingCert();


            txt_amountclaimed.Text = "0";
            txt_certnumber.Text = "";
            objQualifingCert.initialValue();

        }
        /// <summary>
        /// Reloads the certificates of the current trade. The grid is bound only when rows come
        /// back, so an empty result leaves it with no data source.
        /// </summary>
        private void FillQualifyingCert()
        {
            grd_PTaxqualifyingCert.DataSource = null;
            DataTable tempDT = new DataTable();
            tempDT = objQualiDertDBL.FetchPTaxqualifyingCertAll(BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
            if (tempDT.Rows.Count > 0)
            {
                grd_PTaxqualifyingCert.DataSource = tempDT;
            }
            // Add is disabled at exactly five rows, or when the return is submitted, has an
            // assessment received or is checked out; otherwise it is enabled. For example, four
            // rows on an open return enable Add, and five disable it. Because this runs after
            // every change, it also resets Add after edit mode.
            if (tempDT.Rows.Count == 5)
            {
                btnAddQualifyingCert.Enabled = false;
            }
            else if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                btnAddQualifyingCert.Enabled = false;
            }
            else
            {
                btnAddQualifyingCert.Enabled = true;
            }
        }
        /// <summary>
        /// Copies only the amount and number into the held certificate. Client, year, trade and
        /// order are left as they are.
        /// </summary>
        private void SetQualifyingCert()
        {
            objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text);
            objQualifingCert.certnumber = txt_certnumber.Text;
        }

        /// <summary>
        /// Stacks the capital allowances, losses and unused-losses panels from the top, each 2
        /// pixels below the previous one. The body is sized to the bottom of the last panel.
        /// </summary>
        private void btnBackFromQualifyingCert_Click(object sender, EventArgs e)
        {
            /*Quailfing certificate*/
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            // The field to focus is chosen from the end of sender.ToString(), which for a WinForms
            // control includes its text. A sender whose string ends with none of the three
            // captions leaves focus unchanged.
            if (sender.ToString().EndsWith("Losses"))
            {
                txt_addunused_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Unused losses from a prior year"))
            {
                txt_priorloss_cy.Focus();
            }
            else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
            {
                chk_propertyincentive.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        /// <summary>
        /// Works as two steps keyed on its own caption. "Edit" loads the focused row into the
        /// boxes, switches the captions to Save and Cancel, and disables Add. "Save" writes the
        /// certificate back using the OrderNo loaded during Edit rather than a new number.
        /// </summary>
        private void btnEditQualifyingCert_Click(object sender, EventArgs e)
        {

            if (btnEditQualifyingCert.Text == "Edit")
            {
                objQualifingCert.initialValue();
                // Fill        
                objQualifingCert = objQualiDertDBL.FetchPTaxqualifyingCertDBL(SetIntegerValue(grdViewPTaxqualifyingCert.GetRowCellValue(grdViewPTaxqualifyingCert.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                txt_amountclaimed.Text = objQualifingCert.amountclaimed.ToString();
                txt_certnumber.Text = objQualifingCert.certnumber.ToString();

                btnEditQualifyingCert.Text = "Save";
                btnAddQualifyingCert.Enabled = false;
                btnDelQualifyingCert.Text = "Cancel";
            }
            else if (btnEditQualifyingCert.Text == "Save")
            {
                // At least a positive amount or a non-empty number is needed. For example, 0 with
                // a blank number shows the message and stays in Save mode.
                if (SetDoubleValue(txt_amountclaimed.Text.Trim()) > 0 || (txt_certnumber.Text.ToString() != ""))
                {
                    if (RelateMessage.MsgConfirmation("Do you want to Save the changes?") == DialogResult.Yes)
                    {
                        objQualifingCert.ClientID = BriteRel.ClientID;
                        objQualifingCert.PTaxYearID = BriteRel.PTaxYearID;
                        objQualifingCert.amountclaimed = SetDoubleValue(txt_amountclaimed.Text.Trim());
                        objQualifingCert.certnumber = txt_certnumber.Text.Trim();
                        objQualifingCert.tradeno = intTradeNo;
                        objQualiDertDBL.SavePTaxqualifyingCert(objQualifingCert, objQualifingCert.OrderNo, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                        FillQualifyingCert();
                    }
                    // These resets run even when the user declines the confirmation, so declining
                    // still discards the edit and returns to Edit mode.
                    txt_amountclaimed.Text = "0";
                    txt_certnumber.Text = "";
                    btnEditQualifyingCert.Text = "Edit";
                    btnDelQualifyingCert.Text = "Delete";
                    FillQualifyingCert();
                    objQualifingCert.initialValue();
                }
                else
                {
                    RelateMessage.MsgInformation("Valid values required.");
                }
            }
        }

        /// <summary>
        /// Also works as two steps keyed on its caption. "Delete" removes the focused row's
        /// certificate after confirmation. "Cancel" ends an edit begun with the Edit button.
        /// </summary>
        private void btnDelQualifyingCert_Click(object sender, EventArgs e)
        {
            /*Qualifying Certificate*/
            if (btnDelQualifyingCert.Text == "Delete")
            {
                // Runs before the confirmation, so the held certificate is reset even if the
                // delete is declined.
                objQualifingCert.initialValue();
                if (RelateMessage.MsgConfirmation("Are you sure to Delete this Record?") == DialogResult.Yes)
                {
                    objQualiDertDBL.DeletePTaxqualifyingCert(SetIntegerValue(grdViewPTaxqualifyingCert.GetRowCellValue(grdViewPTaxqualifyingCert.FocusedRowHandle, colOrderNo)), BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear, intTradeNo);
                    FillQualifyingCert();
                    txt_amountclaimed.Text = "0";
                    txt_certnumber.Text = "";
                }
                /*End Qualifying Certificate*/
            }
            else if (btnDelQualifyingCert.Text == "Cancel")
            {
                btnEditQualifyingCert.Text = "Edit";
                btnDelQualifyingCert.Text = "Delete";
                // Add is enabled first, but the FillQualifyingCert call below may disable it again
                // because of the row count or return status.
                btnAddQualifyingCert.Enabled = true;
                txt_amountclaimed.Text = "0";
                txt_certnumber.Text = "";
                FillQualifyingCert();
            }
        }

        private void label361_Click(object sender, EventArgs e)
        {

        }

        private void label360_Click(object sender, EventArgs e)
        {

        }

        private void txt_shareofsuccessiontax667DpriorYears_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_shareofsuccessiontax667DpriorYears_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_pswtPayment_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_pswtDeductions_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_pswtInterimRefunds_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        private void txt_pswtRemainingRefunds_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Assigning Text to itself re-sets the editor's content, then SelectAll highlights it. The
        /// cast requires the handler to be attached only to TextEdit controls.
        /// </summary>
        private void txt_pswtRemainingRefunds_cy_Leave(object sender, EventArgs e)
        {
            /*Change format to general*/
            DevExpress.XtraEditors.TextEdit obj = new DevExpress.XtraEditors.TextEdit();
            obj = (DevExpress.XtraEditors.TextEdit)sender;
            obj.Text = obj.Text;
            obj.SelectAll();
        }

        private void txt_pswtPayment_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void txt_pswtPayment_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_included_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The field count takes linkLabel4's Tag through SetValue. The five panels are then
        /// stacked from the top with 2-pixel gaps, the body takes its width from the PSWT panel and
        /// its height from the bottom of the last panel, and the leases box gets focus only for the
        /// "Individual Lessees" caption.
        /// </summary>
        private void linkLabel23_Click(object sender, EventArgs e)
        {
            count = SetValue(linkLabel4.Tag);
            /*Terminal Loss Relief, PSWT, Individual Lessess, Prsi paid, Extract from accounts*/
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_TerminalLossRelief.Visible = true;
            pnl_TerminalLossRelief.Top = 18;
            pnl_PSWT.Visible = true;
            pnl_PSWT.Top = pnl_TerminalLossRelief.Top + pnl_TerminalLossRelief.Height + 2;

            pnl_IndividualLessees.Visible = true;
            pnl_IndividualLessees.Top = pnl_PSWT.Top + pnl_PSWT.Height + 2;
            pnl_amountofprsipaid.Visible = true;
            pnl_amountofprsipaid.Top = pnl_IndividualLessees.Top + pnl_IndividualLessees.Height + 2;
            pnl_ExtractsFromAccounts.Visible = true;
            pnl_ExtractsFromAccounts.Top = pnl_amountofprsipaid.Top + pnl_amountofprsipaid.Height + 2;
            pnl_Body.Width = pnl_PSWT.Width + 6;            
            pnl_Body.Height = pnl_ExtractsFromAccounts.Top + pnl_ExtractsFromAccounts.Height + 2;
            if (sender.ToString().EndsWith("Individual Lessees"))
            {
                txt_numofleases_cy.Focus();
            }
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }

        private void chk_jointelection_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_numofleases_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_deductibleleasepayments_cy_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same as the remaining-refunds handler: re-set the text and select it all, and the sender
        /// must be a TextEdit.
        /// </summary>
        private void txt_deductibleleasepayments_cy_Leave(object sender, EventArgs e)
        {
            /*Change format to general*/
            DevExpress.XtraEditors.TextEdit obj = new DevExpress.XtraEditors.TextEdit();
            obj = (DevExpress.XtraEditors.TextEdit)sender;
            obj.Text = obj.Text;
            obj.SelectAll();
        }

        private void txt_deductibleleasepayments_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {                
                e.Handled = true;
            }
        }

        /// <summary>
        /// This handler and the SelectedValueChanged handler below both mark the form as changed,
        /// so either event alone is enough.
        /// </summary>
        private void cmb_lessorsassociatedenterprise_cy_SelectedIndexChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void cmb_lessorsassociatedenterprise_cy_SelectedValueChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
