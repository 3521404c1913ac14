using System;
using System.Data;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    // Members of frmSelfEmployedIncome2009 that callers use but that neither its pieces nor any sibling year form
    // holds, written from their callers and from the sibling handlers of the same kind.
    public partial class frmSelfEmployedIncome2009
    {
        /// <summary>The Xmas 2008 Blue theme, applied to each of the form's panels.</summary>
        public void ChangeThemeXmas2008Blue()
        {
            foreach (DevExpress.XtraEditors.PanelControl pnl in new DevExpress.XtraEditors.PanelControl[] { panelControl1, panelControl10, panelControl11, panelControl12, panelControl13, panelControl14, panelControl15, panelControl16, panelControl2, panelControl3, panelControl4, panelControl5, panelControl6, panelControl7, panelControl8, panelControl9, pnl_Buttons })
            {
                RelateFunctions.ChangeThemeXmas2008Blue(pnl);
            }
        }

        /// <summary>
        /// Fills the trade browse grid with the trades of BriteRel's client and year (by trade
        /// number); Edit and Delete are usable only when a trade exists.
        /// </summary>
        public void LoadTradeDetails()
        {
            DataTable dtTrades = RelateFunctions.FetchGridData();
            gridControl1.DataSource = dtTrades;
            btnEdit.Enabled = dtTrades.Rows.Count > 0;
            btnDelete.Enabled = dtTrades.Rows.Count > 0;
        }

        /// <summary>Any value that does not convert (DBNull, empty or non-numeric text) gives 0.</summary>
        private double SetDoubleValue(object Val)
        {
            double x = 0;
            try
            {
                x = Convert.ToDouble(Val);
            }
            catch
            {
            }
            return x;
        }

        /// <summary>Whole number of a value (thousands separators ignored); 0 when it does not convert.</summary>
        private int SetValue(object Val)
        {
            int IntValue = 0;
            try
            {
                IntValue = Convert.ToInt32(Convert.ToString(Val).Replace(",", ""));
            }
            catch
            {
            }
            return IntValue;
        }

        /// <summary>A client with marital status 0 has no spouse: the spouse inputs are locked.</summary>
        void SpouseDisabled()
        {
            chk_incomeforspouse.Enabled = false;
            moretradnospouse.Enabled = false;
        }

        /// <summary>Unlocks the spouse inputs (the counterpart of SpouseDisabled).</summary>
        void SpouseEnabled()
        {
            chk_incomeforspouse.Enabled = true;
            moretradnospouse.Enabled = true;
        }

        /// <summary>The accounts period must not end before it starts.</summary>
        public void ValidateAccountsFromAccountsTo()
        {
            BriteRel.Validate = false;
            if (dt_accountsfrom.Text.Trim().Length > 0 && dt_accountsto.Text.Trim().Length > 0 && dt_accountsfrom.DateTime.Date > dt_accountsto.DateTime.Date)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("The accounts 'To' date cannot be before the accounts 'From' date");
                dt_accountsto.Focus();
            }
        }

        /// <summary>Where the trade counts are asked for (trades above 6), they must be whole numbers, not negative.</summary>
        public void ValidateMoretradno()
        {
            BriteRel.Validate = false;
            foreach (DevExpress.XtraEditors.TextEdit txt in new DevExpress.XtraEditors.TextEdit[] { moretradnoself, moretradnospouse })
            {
                string str = txt.Text.Trim().Replace(",", "");
                if (txt.Visible && str.Length > 0 && (!int.TryParse(str, out int intTrades) || intTrades < 0))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Enter the number of trades as a whole number");
                    txt.Focus();
                    return;
                }
            }
        }

        /// <summary>Net profit and net loss cannot both be entered for a trade.</summary>
        public void ValidateNetProfitLoss()
        {
            BriteRel.Validate = false;
            if ((SetDoubleValue(txt_profit_cy.Text) > 0.0) && (SetDoubleValue(txt_loss_cy.Text) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Net Profit’ and ‘Net Loss’ cannot be filled up at the same time");
                txt_loss_cy.Focus();
            }
            else if ((SetDoubleValue(txt_adjustednetprofit_cy.Text) > 0.0) && (SetDoubleValue(txt_adjustednetloss_cy.Text) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
                txt_adjustednetloss_cy.Focus();
            }
        }

        /// <summary>The profit assessable for the year and a loss for the year cannot both be entered.</summary>
        public void ValidateProfitYear()
        {
            BriteRel.Validate = false;
            if ((SetDoubleValue(txt_profityear_cy.Text) > 0.0) && (SetDoubleValue(txt_currentloss_cy.Text) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Profit assessable for the year’ and ‘Amount of loss’ cannot be filled up at the same time");
                txt_profityear_cy.Focus();
            }
        }

        /// <summary>A trade whose self or spouse box can be ticked must belong to the client or the spouse.</summary>
        public void ValidateTradeOwner()
        {
            BriteRel.Validate = false;
            if (chk_incomeforself.Visible && (chk_incomeforself.Enabled || chk_incomeforspouse.Enabled) && !chk_incomeforself.Checked && !chk_incomeforspouse.Checked)
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Please indicate whether this trade income is for self or for spouse");
                chk_incomeforself.Focus();
            }
        }

        bool boolExtractAccountsChange;

        /// <summary>Opens an empty trade, numbered after the last trade in the browse grid.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int intMaxTradeNo = 0;
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                intMaxTradeNo = Math.Max(intMaxTradeNo, SetValue(gridView1.GetRowCellValue(i, "tradeno")));
            }
            intTradeNo = intMaxTradeNo + 1;
            this.label3.Text = "        Trade " + intTradeNo.ToString();
            if (intTradeNo > 8)
            {
                DisabledLastyearDetails();
            }
            else
            {
                EnabledLastyearDetails();
            }
            ChangeForTrade(intTradeNo);
            GetData(intTradeNo);
            this.linkLabel1_Click(sender, e);
        }

        /// <summary>
        /// Deletes the trade focused in the browse grid after confirmation; the trades after it
        /// move down one number.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0)
            {
                return;
            }
            int intDelTradeNo = SetValue(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tradeno"));
            if (DialogResult.Yes == MessageBox.Show("Do you want to delete this trade ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                objSelfEmployedIncomeDBL.DeleteSelfEmployedIncomeRecordsTradeNo(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intDelTradeNo, BriteRel.TaxYear);
                objSelfEmployedIncomeDBL.UpdateSelfEmployedIncomeRecordsTradeNo(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intDelTradeNo, BriteRel.TaxYear);
                boolChange = false;
                LoadTradeDetails();
                CallCheckStatus();
            }
        }

        /// <summary>Opens the trade focused in the browse grid, as a double-click does.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            gridView1_DoubleClick(sender, e);
        }

        private System.ComponentModel.IContainer components = null;

        private void dt_accountsfrom_EditValueChanged(object sender, EventArgs e)
        {
            // Changing a date clears the shared validation flag; a cleared box holds no date.
            BriteRel.Validate = false;
            boolChange = true;
            if (dt_accountsfrom.Text == "")
            {
                dt_accountsfrom.EditValue = null;
            }
        }

        private void dt_accountsto_EditValueChanged(object sender, EventArgs e)
        {
            // Changing a date clears the shared validation flag; a cleared box holds no date.
            BriteRel.Validate = false;
            boolChange = true;
            if (dt_accountsto.Text == "")
            {
                dt_accountsto.EditValue = null;
            }
        }

        private void dt_cease_EditValueChanged(object sender, EventArgs e)
        {
            // Changing a date clears the shared validation flag; a cleared box holds no date.
            BriteRel.Validate = false;
            boolChange = true;
            if (dt_cease.Text == "")
            {
                dt_cease.EditValue = null;
            }
        }

        int intNoofRAPAccounts;

        int intOldTradeno;

        /// <summary>The whole amount is selected on entry, so typing replaces it.</summary>
        private void txt_adjustednetprofit_cy_Enter(object sender, EventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).SelectAll();
        }

        /// <summary>Cancelling the spin stops the arrow keys and the mouse wheel from nudging the amount.</summary>
        private void txt_adjustednetprofit_cy_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Net Loss and Net Profit cannot both be above zero: the field just left is reset to "0".
        /// </summary>
        private void txt_loss_cy_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            if ((SetDoubleValue(txt_profit_cy.Text) > 0.0) && (SetDoubleValue(txt_loss_cy.Text) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Net Profit’ and ‘Net Loss’ cannot be filled up at the same time");
                txt_loss_cy.Text = "0";
                txt_loss_cy.Focus();
                BriteRel.Validate = false;
            }
        }

        /// <summary>
        /// Net Profit and Net Loss cannot both be above zero: the field just left is reset to "0".
        /// </summary>
        private void txt_profit_cy_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            if ((SetDoubleValue(txt_loss_cy.Text) > 0.0) && (SetDoubleValue(txt_profit_cy.Text) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Net Profit’ and ‘Net Loss’ cannot be filled up at the same time");
                txt_profit_cy.Text = "0";
                txt_profit_cy.Focus();
                BriteRel.Validate = false;
            }
        }

        /// <summary>The amount is written back in its display format and selected.</summary>
        private void txt_profityear_cy_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit edit = (DevExpress.XtraEditors.TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
        }
    }
}
