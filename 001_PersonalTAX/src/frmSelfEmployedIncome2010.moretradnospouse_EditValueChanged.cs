/*
 * Event handlers for the self-employed income form that track edits, open the capital allowances
 * and adjusted net profit schedule dialogs, and write their results back into the current-year
 * fields. The handlers share intTradeNo to pick the trade and BriteRel's status fields to choose
 * read-only or editable mode. Each dialog is shown modally, its public totals are read afterwards,
 * and it is then disposed. Several paths set boolChange and then call SaveData. CallSchedule and
 * ClearSchedule_Click recompute the adjusted profit and loss fields without showing the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        private void moretradnospouse_EditValueChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Raises boolChange, the same flag that the save paths in this form set before calling
        /// SaveData.
        /// </summary>
        private void moretradnoself_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void moretradnospouse_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void medit_tradedes_Properties_Enter(object sender, System.EventArgs e)
        {
            // Clears the selection the editor makes on entry, so typing does not overwrite the
            // existing trade description.
            medit_tradedes.DeselectAll();
            // Puts the caret at the end of the current text.
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }

        private void medit_additionalnotetext_Properties_Enter(object sender, System.EventArgs e)
        {
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }

        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            frmPtaxCapitalAllowancesSchedule frmCapitalAllowances = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // Opens the schedule read-only once the return is submitted, an assessment has been
            // received, or the record is checked out.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
            {
                frmCapitalAllowances.MakeReadOnly();
                frmCapitalAllowances.ShowDialog(this);
                frmCapitalAllowances.Close();
                frmCapitalAllowances.Dispose();
                // After a read-only viewing, BriteRel.Validate is cleared, and nothing is copied
                // back or saved.
                BriteRel.Validate = false;
            }
            else
            {
                // Editable path: the schedule totals are copied into the current-year fields only
                // when the dialog returns OK.
                if (frmCapitalAllowances.ShowDialog() == DialogResult.OK)
                {

                    // Negative totals are clamped to zero. For example, -120 becomes 0 and 350.5
                    // is kept as 350.5. The same rule applies to the plant and building totals
                    // below.
                    if (frmCapitalAllowances.dblOtherTotal >= 0)
                    {
                        txt_other_cy.EditValue = frmCapitalAllowances.dblOtherTotal;
                    }
                    else
                    {
                        txt_other_cy.EditValue = 0;
                    }

                    if (frmCapitalAllowances.dblPlantTotal >= 0)
                    {
                        txt_machinery_cy.EditValue = frmCapitalAllowances.dblPlantTotal;
                    }
                    else
                    {
                        txt_machinery_cy.EditValue = 0;
                    }

                    if (frmCapitalAllowances.dblBuildingTotal >= 0)
                    {
                        txt_industrial_cy.EditValue = frmCapitalAllowances.dblBuildingTotal;
                    }
                    else
                    {
                        txt_industrial_cy.EditValue = 0;
                    }

                }
                // The dialog is disposed and the form validated and saved whether the user pressed
                // OK or cancelled.
                frmCapitalAllowances.Dispose();
                frmCapitalAllowances = null;
                ValidateAccountsFromAccountsTo();
                SaveData();
            }
        }

        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double dblTempProfit = SetDoubleValue(txt_profit_cy.EditValue);
            double dblTempLoss = SetDoubleValue(txt_loss_cy.EditValue);
            double dblAmt = 0;
            // Only a left click opens the schedule.
            if (e.Button == MouseButtons.Left)
            {
                // Builds one signed starting amount from the two fields, with profit taking
                // priority. For example, profit 1000 and loss 200 gives 1000, while profit 0 and
                // loss 500 gives -500.
                if (dblTempProfit > 0)
                {
                    dblAmt = dblTempProfit;
                }
                else if (dblTempLoss != 0)
                {
                    dblAmt = dblTempLoss * -1;
                }
                else
                {
                    dblAmt = 0;
                }

                // Created before the status check, so the read-only and editable paths both
                // receive the same starting amount.
                frmAdjustedNetProfitSchedule adjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(dblAmt, intTradeNo);

                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes")
                {
                    adjustedNetProfitSchedule.MakeReadOnly();
                    adjustedNetProfitSchedule.ShowDialog(this);
                    adjustedNetProfitSchedule.Close();
                    adjustedNetProfitSchedule.Dispose();
                    BriteRel.Validate = false;
                }
                else
                {
                    if (adjustedNetProfitSchedule.ShowDialog() == DialogResult.OK)
                    {
                        txt_motorexpenseless250_cy.EditValue = SetDoubleValue(adjustedNetProfitSchedule.dblMotorExp);
                        txt_donation_cy.EditValue = SetDoubleValue(adjustedNetProfitSchedule.dblDonEnt);
                        txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(adjustedNetProfitSchedule.dblLightHeatPhone);
                        // dblAdjustedNetLoss is signed, and its sign decides which field is
                        // filled. For example, -750 puts 750 in the loss field and 0 in profit. A
                        // value of 0 or 400 goes to the profit field, with the loss field set to
                        // 0.
                        if (SetDoubleValue(adjustedNetProfitSchedule.dblAdjustedNetLoss) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = -SetDoubleValue(adjustedNetProfitSchedule.dblAdjustedNetLoss);
                            txt_adjustednetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = SetDoubleValue(adjustedNetProfitSchedule.dblAdjustedNetLoss);
                            txt_adjustednetloss_cy.EditValue = 0;
                        }
                        // The form is marked changed and saved before the charges and deductions
                        // table is touched.
                        boolChange = true;
                        SaveData();
                        // Only a positive adjusted result is pushed to charges and deductions. In
                        // that case an existing row is updated and otherwise a new row is
                        // inserted.
                        if (adjustedNetProfitSchedule.dblAdjustedNetLoss > 0)
                        {
                            // Update Charges and Deductions Page
                            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID,
                                BriteRel.PTaxYearID) > 0)
                            {
                                // The second argument is false when chk_incomeforspouse is checked
                                // and true otherwise. The insert branch below follows the same
                                // rule.
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.UpdateChargesandDeduction(adjustedNetProfitSchedule.dblAdjustedNetLoss,
                                        false);
                                }
                                else
                                {
                                    RelateFunctions.UpdateChargesandDeduction(adjustedNetProfitSchedule.dblAdjustedNetLoss
                                        , true);
                                }
                            }
                            else
                            {
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.InsertChargesandDeduction(adjustedNetProfitSchedule.dblAdjustedNetLoss,
                                        false);
                                }
                                else
                                {
                                    RelateFunctions.InsertChargesandDeduction(adjustedNetProfitSchedule.dblAdjustedNetLoss
                                        , true);
                                }
                            }
                        }
                    }

                    // Disposed on the editable path whether or not the dialog returned OK.
                    adjustedNetProfitSchedule.Dispose();
                    adjustedNetProfitSchedule = null;
                }
            }
        }

        private void popupClearSchedule_Click(object sender, EventArgs e)
        {

        }

        private void ClearSchedule_Click(object sender, System.EventArgs e)
        {
            // The stored schedule is deleted only after the user confirms in the prompt.
            if (RelateMessage.MsgDelete())
            {
                // Removes the adjusted profit schedule stored for this client, tax year and trade.
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();
                // Zeroes the three adjustment fields that the schedule dialog fills.
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

                double dblTempProfit = SetDoubleValue(txt_profit_cy.EditValue);
                double dblTempLoss = SetDoubleValue(txt_loss_cy.EditValue);
                // Resets the adjusted figures from the raw loss and profit fields. For example,
                // loss 300 with profit 0 gives an adjusted loss of 300 and an adjusted profit of
                // 0.
                if (dblTempLoss != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblTempLoss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
                }

                // The profit check runs second, so it wins when both fields are nonzero. When both
                // are zero, the adjusted fields keep their previous values.
                if (dblTempProfit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblTempProfit);
                }

                boolChange = true;
                SaveData();
            }
            else
            {
                // Cancelling only hides the popup and leaves the data unchanged.
                popupClearSchedule.Hide();
            }
        }

        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // Saves pending values before the report is generated for intTradeNo.
            boolChange = true;
            SaveData();
            ReportAdjustmentProfitSchedule reportAdjustmentProfitSchedule = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            // The object initializer binds the preview control to the report's PrintingSystem, so
            // the preview shows this report.
            frmReportPreview frmPreview = new frmReportPreview(BriteRel.ThemeSkinName)
            {
                printControl1 = { PrintingSystem = reportAdjustmentProfitSchedule.PrintingSystem }
            };
            reportAdjustmentProfitSchedule.ShowPreviewMarginLines = false;
            // Builds the report pages before the preview dialog is displayed.
            reportAdjustmentProfitSchedule.CreateDocument();
            frmPreview.printControl1.ShowPageMargins = false;
            frmPreview.WindowState = FormWindowState.Maximized;
            frmPreview.Refresh();
            frmPreview.ShowDialog();
            // The preview form and the report are both disposed once the modal preview closes.
            frmPreview.Dispose();
            reportAdjustmentProfitSchedule.Dispose();
        }

        /// <summary>
        /// Recomputes the adjusted profit and loss fields from a stored schedule without showing
        /// the dialog to the user.
        /// </summary>
        private void CallSchedule()
        {
            boolChange = true;
            double dblTempProfit = SetDoubleValue(txt_profit_cy.EditValue);
            double dblTempLoss = SetDoubleValue(txt_loss_cy.EditValue);
            double dblAmt = 0;
            // Uses the same signed starting amount as the link handler: profit first, otherwise
            // the loss negated, otherwise 0.
            if (dblTempProfit > 0)
            {
                dblAmt = dblTempProfit;
            }
            else if (dblTempLoss != 0)
            {
                dblAmt = dblTempLoss * -1;
            }
            else
            {
                dblAmt = 0;
            }

            // When no schedule is stored for this client, year and trade, the adjusted fields are
            // left unchanged.
            if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                frmAdjustedNetProfitSchedule adjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(dblAmt, intTradeNo);
                // The dialog's own flag is set and its SaveData called without ShowDialog.
                // dblAdjustedNetLoss is then read from it.
                adjustedNetProfitSchedule.boolChange = true;
                adjustedNetProfitSchedule.SaveData();
                // Splits the result by sign in the same way as the link handler. For example, -200
                // gives an adjusted loss of 200 and an adjusted profit of 0.
                if (SetDoubleValue(adjustedNetProfitSchedule.dblAdjustedNetLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -SetDoubleValue(adjustedNetProfitSchedule.dblAdjustedNetLoss);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(adjustedNetProfitSchedule.dblAdjustedNetLoss);
                    txt_adjustednetloss_cy.EditValue = 0;
                }

                adjustedNetProfitSchedule.Dispose();
                adjustedNetProfitSchedule = null;
            }
        }

        private void txt_profit_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void txt_loss_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            // count is taken from linkLabel3.Tag.
            count = SetValue(linkLabel3.Tag);

            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;

            // Hides the other panels before the capital allowances layout is arranged.
            PanelVisibleFalse();

            // Stacks four panels from top 18 with 2-pixel gaps. For example, heights of 200, 100,
            // 80 and 60 give tops of 18, 220, 322 and 404, and a body height of 466.
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            pnl_ElectionSection.Visible = true;
            pnl_ElectionSection.Top = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            // The body is sized to fit the stacked panels: 4 pixels wider than the capital
            // allowances panel and 2 pixels below the last panel.
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;
            boolHome = false;

            // Enables the buttons on objPTaxDetails.
            objPTaxDetails.btnEnabledTrue();
            frmPtaxCapitalAllowancesSchedule frmCapitalAllowances = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // This path has no status check, so the dialog always opens editable. Totals are
            // copied back only on OK.
            if (frmCapitalAllowances.ShowDialog() == DialogResult.OK)
            {

                // Applies the same clamp as the link handler, so a negative total is stored as 0.
                if (frmCapitalAllowances.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = frmCapitalAllowances.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }

                if (frmCapitalAllowances.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = frmCapitalAllowances.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }

                if (frmCapitalAllowances.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = frmCapitalAllowances.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }
            }
            frmCapitalAllowances.Dispose();
            frmCapitalAllowances = null;
            // Saves after either dialog outcome. Unlike the link handler, this path does not call
            // ValidateAccountsFromAccountsTo first.
            SaveData();
        }


        #region"DISPOSE"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during explicit disposal, and only when it
            // exists. The base class then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
