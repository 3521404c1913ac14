/*
 * Event handlers for one trade's self-employed income form: they keep the capital allowance and
 * adjusted profit/loss boxes in step with two modal schedule dialogs and with stored data. Each
 * schedule handler builds a dialog for the current intTradeNo. Once the return is submitted,
 * assessed or checked out (BriteRel), the dialog is shown read-only and nothing is copied back.
 * Otherwise, after OK, the dialog's totals are copied into the form's boxes and SaveData is
 * called. Many handlers set boolChange, and several set it just before SaveData.
 */
using System;


using RelateOnlineRegistrationV4;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        #region Self Employed Income - Income from trade/business/profession/partnership share of profits

        private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets boolChange for a text edit.
        /// </summary>
        private void moretradnoself_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void moretradnospouse_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// On entering the description memo, clears any selection and puts the caret after the
        /// text, so typing appends rather than replaces.
        /// </summary>
        private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
        {
            medit_tradedes.DeselectAll();
            //Set cursor position to last character
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
            medit_additionalnotetext.DeselectAll();
            //Set cursor position to last character
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }
        #endregion

        #region Capital Allowances  - Capital Allowance and Balancing Charges
        /// <summary>
        /// Opens the capital allowances schedule for this trade and copies its three totals back
        /// into the current-year boxes.
        /// </summary>
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            frmPtaxCapitalAllowancesSchedule objPTaxDetails = new frmPtaxCapitalAllowancesSchedule(this.intTradeNo);

            // When the return is submitted, assessed or checked out, the schedule opens read-only.
            // It is closed and disposed, BriteRel.Validate is cleared, and the method returns
            // before any box is changed or SaveData runs.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                objPTaxDetails.MakeReadOnly();
                objPTaxDetails.ShowDialog(this);
                objPTaxDetails.Close();
                objPTaxDetails.Dispose();
                BriteRel.Validate = false;
                return;
            }

            // Each total is copied only when it is zero or more; a negative total becomes 0. For
            // example, a plant total of -150 puts 0 in txt_machinery_cy, while 2,400 is copied as
            // is.
            if (objPTaxDetails.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (objPTaxDetails.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = objPTaxDetails.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }
                if (objPTaxDetails.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = objPTaxDetails.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }
                if (objPTaxDetails.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = objPTaxDetails.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }
            }

            // Runs whatever the dialog returned, so a cancelled schedule still triggers the
            // accounts-period validation and a save.
            objPTaxDetails.Dispose();
            objPTaxDetails = null;
            ValidateAccountsFromAccountsTo();
            SaveData();

        }
        #endregion

        /// <summary>
        /// Opens the adjusted net profit schedule when the link is left-clicked, seeds it from the
        /// current profit and loss boxes, and writes its result back into the adjusted profit/loss
        /// boxes.
        /// </summary>
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            // dblLoss_cy holds the txt_profit_cy value and dblProfit_cy holds the txt_loss_cy
            // value. The value passed to the schedule follows these variables as named.
            double dblLoss_cy  = SetDoubleValue(txt_profit_cy.EditValue);
            double dblProfit_cy  = SetDoubleValue(txt_loss_cy.EditValue);


            double dblValue = 0;

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The seed is the txt_profit_cy amount if positive, else the txt_loss_cy amount
                // negated, else 0. For example, profit box 0 and loss box 1,200 gives -1,200;
                // profit box 5,000 gives 5,000 whatever the loss box holds.
                if (dblLoss_cy > 0)
                {
                    dblValue = dblLoss_cy;
                }
                else if (dblProfit_cy != 0)
                {
                    dblValue = dblProfit_cy * (-1);
                }
                else
                {
                    dblValue = 0;
                }


                frmAdjustedNetProfitSchedule objAdjustedNetLoss = new frmAdjustedNetProfitSchedule(dblValue, this.intTradeNo);

                // Read-only path matching the capital allowances link: the dialog is shown,
                // disposed, BriteRel.Validate is cleared, and the method returns.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    objAdjustedNetLoss.MakeReadOnly();
                    objAdjustedNetLoss.ShowDialog(this);
                    objAdjustedNetLoss.Close();
                    objAdjustedNetLoss.Dispose();
                    BriteRel.Validate = false;
                    return;
                }

                if (objAdjustedNetLoss.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The three add-back amounts from the schedule replace the current values of
                    // the motor, donation and light/heat/phone boxes.
                    txt_motorexpenseless250_cy.EditValue = SetDoubleValue(objAdjustedNetLoss.dblMotorExp); 
                    txt_donation_cy.EditValue = SetDoubleValue(objAdjustedNetLoss.dblDonEnt);
                    txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(objAdjustedNetLoss.dblLightHeatPhone);

                    // The signed result is split across two boxes. A negative result is stored as
                    // a positive loss and the profit is zeroed. For example, -800 gives loss 800
                    // and profit 0, while 3,000 gives profit 3,000 and loss 0.
                    if (SetDoubleValue(objAdjustedNetLoss.dblAdjustedNetLoss) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -(SetDoubleValue(objAdjustedNetLoss.dblAdjustedNetLoss));
                        txt_adjustednetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = SetDoubleValue(objAdjustedNetLoss.dblAdjustedNetLoss);
                        txt_adjustednetloss_cy.EditValue = 0;
                    }

                    boolChange = true;
                    SaveData();
                    // Only a positive adjusted result is pushed to charges and deductions. The raw
                    // dblAdjustedNetLoss is tested here, not the SetDoubleValue form used above.
                    if (objAdjustedNetLoss.dblAdjustedNetLoss > 0) { 


                    
                        // Updates the existing PTaxChargesDeduction data for this client and tax
                        // year if any exists, otherwise inserts it.
                        if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                        {


                            // The flag passed is false when the income is marked as the spouse's
                            // and true otherwise.
                            if (chk_incomeforspouse.Checked)
                            {
                                RelateFunctions.UpdateChargesandDeduction(objAdjustedNetLoss.dblAdjustedNetLoss, false);
                            }
                            else
                            {
                                RelateFunctions.UpdateChargesandDeduction(objAdjustedNetLoss.dblAdjustedNetLoss, true);
                            }
                        }
                        else
                        {

                            if (chk_incomeforspouse.Checked)
                            {
                                RelateFunctions.InsertChargesandDeduction(objAdjustedNetLoss.dblAdjustedNetLoss, false);
                            }
                            else
                            {
                                RelateFunctions.InsertChargesandDeduction(objAdjustedNetLoss.dblAdjustedNetLoss, true);
                            }
                        }
                    }

                }

                objAdjustedNetLoss.Dispose();
                objAdjustedNetLoss = null;
            }
        }

        #region Adjusted Net Loss/Profit - Adjusted Net Loss/Profit

        private void popupClearSchedule_Click(object sender, EventArgs e) 
        {
           
        }

        /// <summary>
        /// After the delete is confirmed, removes the stored adjusted profit schedule for this
        /// trade, zeroes the add-backs, and rebuilds the adjusted boxes from the unadjusted ones.
        /// Declining just hides the popup.
        /// </summary>
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            if (RelateMessage.MsgDelete())
            {
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo);
                popupClearSchedule.Hide();
                
         

                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

                // Same crossed reading as in the link handler: dblLoss_cy comes from txt_profit_cy
                // and dblProfit_cy from txt_loss_cy.
                double dblLoss_cy = SetDoubleValue(txt_profit_cy.EditValue);
                double dblProfit_cy = SetDoubleValue(txt_loss_cy.EditValue);

                // A non-zero txt_loss_cy becomes the adjusted loss.
                if (dblProfit_cy != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblProfit_cy);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);

                }

                // A non-zero txt_profit_cy becomes the adjusted profit. Because this check runs
                // second, it wins when both boxes are non-zero. When both are zero, the adjusted
                // boxes keep their earlier values.
                if (dblLoss_cy != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblLoss_cy);
                }

                boolChange = true;
                SaveData();

            }
            else
            {
                popupClearSchedule.Hide();
            }
        }

        /// <summary>
        /// Saves first, then renders the adjusted profit schedule report for this trade into a
        /// maximized modal preview. Both objects are disposed after the preview closes.
        /// </summary>
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            boolChange = true;
            SaveData();
            ReportAdjustmentProfitSchedule rep = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", this.intTradeNo);



            frmReportPreview preview = new frmReportPreview(BriteRel.ThemeSkinName);
            // The preview control is given the report's printing system before CreateDocument
            // builds the pages it will show.
            preview.printControl1.PrintingSystem = rep.PrintingSystem;
            rep.ShowPreviewMarginLines = false;
            rep.CreateDocument();
            preview.printControl1.ShowPageMargins = false;
            
            preview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            preview.Refresh();
            preview.ShowDialog();
            preview.Dispose();
            
            rep.Dispose();
        }

        /// <summary>
        /// Recalculates the adjusted profit/loss without showing any dialog, but only when a stored
        /// schedule exists for this client, year and trade. Otherwise it just sets boolChange.
        /// </summary>
        private void CallSchedule()
        {
            boolChange = true;

            double dblLoss_cy = SetDoubleValue(txt_profit_cy.EditValue);
            double dblProfit_cy = SetDoubleValue(txt_loss_cy.EditValue);


            double dblValue = 0;


            // Same seed rule as the link handler: a positive txt_profit_cy value, else the negated
            // txt_loss_cy value, else 0.
            if (dblLoss_cy > 0)
            {
                dblValue = dblLoss_cy;
            }
            else if (dblProfit_cy != 0)
            {
                dblValue = dblProfit_cy * (-1);
            }
            else
            {
                dblValue = 0;
            }

            if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo))
            {
                // The schedule form is built but never shown. Setting its boolChange and calling
                // its SaveData makes it persist with the new seed, and its dblAdjustedNetLoss is
                // then read back.
                frmAdjustedNetProfitSchedule objAdjustedNetLoss = new frmAdjustedNetProfitSchedule(dblValue, this.intTradeNo);
                objAdjustedNetLoss.boolChange = true;
                objAdjustedNetLoss.SaveData();
                // Same sign split as the link handler: a negative result goes to the loss box as a
                // positive amount, otherwise it goes to the profit box, and the other box is
                // zeroed.
                if (SetDoubleValue(objAdjustedNetLoss.dblAdjustedNetLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -(SetDoubleValue(objAdjustedNetLoss.dblAdjustedNetLoss));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(objAdjustedNetLoss.dblAdjustedNetLoss);
                    txt_adjustednetloss_cy.EditValue = 0;
                }
                objAdjustedNetLoss.Dispose();
                objAdjustedNetLoss = null;
            }


        }

        private void txt_profit_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_loss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #endregion

        /// <summary>
        /// Switches the body to the capital allowances view and then opens the capital allowances
        /// schedule directly.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            // count is taken from linkLabel3.Tag before the panels change.
            count = SetValue(linkLabel3.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            // Stacks four panels top-down from y = 18 with a 2-pixel gap. Each Top is the previous
            // panel's Top plus its Height plus 2, so the order of these assignments matters.
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;

            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

            pnl_ElectionSection.Visible = true;
            pnl_ElectionSection.Top = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            // The body is sized to the capital allowances panel's width plus 4 and to the bottom
            // of the last stacked panel plus 2.
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;
            boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();


            // Unlike the link handler, there is no read-only check here and no
            // ValidateAccountsFromAccountsTo call. Negative totals are still clamped to 0, and
            // SaveData runs whatever the dialog returned.
            frmPtaxCapitalAllowancesSchedule objPTaxDetails = new frmPtaxCapitalAllowancesSchedule(this.intTradeNo);

            if (objPTaxDetails.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (objPTaxDetails.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = objPTaxDetails.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }
                if (objPTaxDetails.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = objPTaxDetails.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }
                if (objPTaxDetails.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = objPTaxDetails.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }
            }

            objPTaxDetails.Dispose();
            objPTaxDetails = null;
            SaveData();
        }

        /// <summary>
        /// Recomputes the total loss as the current loss plus the unused losses brought in, each
        /// parsed through SetDoubleValue.
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
            double dblCurrentLoss = 0;
            double dblAddunrelief = 0;
            double dblTotalLoss = 0;

            dblCurrentLoss = SetDoubleValue(txt_currentloss_cy.Text);
            dblAddunrelief = SetDoubleValue(txt_addunused_cy.Text);
            dblTotalLoss = dblCurrentLoss + dblAddunrelief;

            // The format rounds to whole units with thousands separators, and the final 0 makes
            // zero show as "0" rather than blank. For example, 1,234.6 plus 0 displays "1,235".
            txt_totalloss_cy.Text = dblTotalLoss.ToString("#,###,###,##0").ToString();
        }

        private void chk_nonactivepartner_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the components container on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
