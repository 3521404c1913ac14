/*
 * Imports a year's accounts for a self-employed trade from a chosen text or CSV file into the
 * current-year fields of this form, as part of the partial form class.
 * ExtractAccountsFromMELRILIX_AccountsProduction asks for a file and hands it to
 * loadMELRILIX_AccountsProduction, which returns a table of rows with "Desc", "Balance" and
 * "DisAllowed" columns. It then matches each row's description to a form field and writes the
 * formatted amount, splitting signed totals into paired positive and negative fields. Finally it
 * derives the adjusted net profit or loss through SaveDataSdjustedTotal using the current
 * intTradeNo. The file also holds a change-flag handler and the form's Dispose override.
 */
using DevExpress.XtraBars;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using PT_WinDataLayer;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        #region MELRILIX Account Production
        /// <summary>
        /// Works in three stages: pick and load the file, map each row onto fields or locals, then
        /// write the signed totals and the adjusted net figure. The form is changed only once a
        /// table has loaded.
        /// </summary>
        void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strFilePath = "";

            // The dialog opens in the application folder and accepts one .txt or .csv file.
            opViz.InitialDirectory = Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            if (opViz.ShowDialog(this) == DialogResult.Cancel)
            { return; }
            strFilePath = opViz.FileName;

            // Guards against the dialog returning OK with no file name, so the loader is never
            // called with an empty path.
            if (strFilePath.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }

            // A null table is the loader's signal that the file could not be read in the expected
            // layout. Returning here leaves the form untouched.
            DataTable leaservalues = loadMELRILIX_AccountsProduction(strFilePath);
            if (leaservalues == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            
            // Runs only after a good load, so an invalid file never clears what the user already
            // has.
            ClearAccounts();

            // These totals are held until after the loop because their fields depend on sign or on
            // each other. A total with no matching row stays 0.
            Double tradeProfit = 0;
            Double expensesOther = 0;
            Double bankDebit = 0;
            Double assets = 0;
            Double profit = 0;
            Double loss = 0;
            Double gainSale = 0;
            Double lossSale = 0;

            // Rows are tested against every label, and a later row with the same label overwrites
            // an earlier one. Each label is normalised by removing spaces, turning commas into "/"
            // and lowercasing. For example "Consultancy, Professional Fees" becomes
            // "consultancy/professionalfees", so a match needs SetString(row["Desc"]) in that same
            // form. The format "#,###,###,##0" rounds to whole units with thousands separators, so
            // 1234567.8 is shown as "1,234,568".
            foreach (DataRow row in leaservalues.Rows)
            {
                if (SetString(row["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_sales_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                // Two forms of the label are accepted, with and without the final full stop.
                if (SetString(row["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower()
                  || SetString(row["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_govnreceipts_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_otherincome_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_purchases_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                { tradeProfit = SetDoubleValue(row["Balance"]); }

                if (SetString(row["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_staffcosts_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_subcontractors_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_consproffees_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_motortravelsubsist_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_repairsrenewals_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(row["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_depreciation_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                // A positive balance fills the provisions field. Zero or a negative balance is
                // negated into the paired negative field, so -250 is shown there as "250".
                if (SetString(row["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(row["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(row["Balance"]) > 0)
                    { txt_provisionbaddebts_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }
                    else
                    { txt_provisionbaddebtsneg_cy.Text = ((SetDoubleValue(row["Balance"]) * -1)).ToString("#,###,###,##0"); }
                }
                if (SetString(row["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                { expensesOther = SetDoubleValue(row["Balance"]); }

                if (SetString(row["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_capitalintroduced_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_drawings_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                // The closing capital uses the same sign split, so only one of its two fields is
                // written by this row.
                if (SetString(row["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(row["Balance"]) > 0)
                    { txt_closingbalance_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }
                    else
                    { txt_closingbalanceneg_cy.Text = ((SetDoubleValue(row["Balance"]) * -1)).ToString("#,###,###,##0"); }
                }
                if (SetString(row["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_stock_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_debtors_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                { bankDebit = SetDoubleValue(row["Balance"]); }

                if (SetString(row["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() ||
                   SetString(row["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_bankcredit_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_clientaccbalancedebit_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_clientaccbalancecredit_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_creditorsaccruals_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_taxcreditors_cy.Text = SetDoubleValue(row["Balance"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                { assets = SetDoubleValue(row["Balance"]); }

                if (SetString(row["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                { profit = SetDoubleValue(row["Balance"]); }

                if (SetString(row["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                { loss = SetDoubleValue(row["Balance"]); }

                // This row and the expense rows after it take the "DisAllowed" column rather than
                // "Balance". Those values are the add-backs passed to the adjustment below.
                if (SetString(row["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_motorexpenseless250_cy.Text = SetDoubleValue(row["DisAllowed"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_donation_cy.Text = SetDoubleValue(row["DisAllowed"]).ToString("#,###,###,##0"); }

                if (SetString(row["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
                { txt_lightheatphoneless250_cy.Text = SetDoubleValue(row["DisAllowed"]).ToString("#,###,###,##0"); }

                // Both the "sale" and "sales" wording are accepted for the gain and loss labels.
                if (SetString(row["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(row["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                { gainSale = SetDoubleValue(row["DisAllowed"]); }

                if (SetString(row["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(row["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                { lossSale = SetDoubleValue(row["DisAllowed"]); }
            }
            // Any exception in this block is caught and discarded, and the import message is still
            // shown afterwards.
            try
            {
                txt_tradeprofit_cy.Text = tradeProfit.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = expensesOther.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = bankDebit.ToString("#,###,###,##0");

                // Net assets of zero take the else branch and are written to the negative field.
                if (assets > 0)
                { txt_assets_cy.Text = assets.ToString("#,###,###,##0"); }
                else
                { txt_assetsneg_cy.Text = SetDoubleValue(assets * -1).ToString("#,###,###,##0"); }

                // A non-zero profit row decides the field by its sign, so a profit of -1500 puts
                // "1,500" in the loss field. Only when profit is zero is the separate loss row
                // used, and its absolute value always goes to the loss field.
                if (profit != 0)
                {
                    if (profit >= 0)
                    { txt_profit_cy.Text = profit.ToString("#,###,###,##0"); }
                    else
                    { txt_loss_cy.Text = SetDoubleValue(profit * -1).ToString("#,###,###,##0"); }
                }
                else
                {
                    if (loss >= 0)
                    { txt_loss_cy.Text = loss.ToString("#,###,###,##0"); }
                    else
                    { txt_loss_cy.Text = SetDoubleValue(loss * -1).ToString("#,###,###,##0"); }
                }

                // Same rule as profit and loss: a non-zero gain row wins, otherwise the
                // loss-on-sale row fills the loss field as a positive amount.
                if (gainSale != 0)
                {
                    if (gainSale >= 0)
                    { txt_gainssaleassets_cy.Text = gainSale.ToString("#,###,###,##0"); }
                    else
                    { txt_losssaleassets_cy.Text = SetDoubleValue(gainSale * -1).ToString("#,###,###,##0"); }
                }
                else
                {
                    if (lossSale >= 0)
                    { txt_losssaleassets_cy.Text = lossSale.ToString("#,###,###,##0"); }
                    else
                    { txt_losssaleassets_cy.Text = SetDoubleValue(lossSale * -1).ToString("#,###,###,##0"); }
                }


                // The net figure is read back from the fields just written rather than from the
                // locals. A loss is made negative, so a loss field of 1,500 gives -1500.
                Double netTotal = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    netTotal = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    netTotal = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                }
                else
                {
                    netTotal = 0;
                }

                // Combines the signed net figure with the three disallowed add-backs for the trade
                // identified by intTradeNo, and returns the adjusted total used below.
                netTotal = SaveDataSdjustedTotal(
                    netTotal,
                    SetDoubleValue(txt_motorexpenseless250_cy.EditValue),
                    SetDoubleValue(txt_donation_cy.EditValue),
                    SetDoubleValue(txt_lightheatphoneless250_cy.EditValue),
                    intTradeNo
                );
                // A negative adjusted total is rounded and shown as a positive loss, with profit
                // set to 0. For example, -2300.4 becomes a loss of 2300. Otherwise the rounded
                // value goes to profit and loss is set to 0, so only one of the pair is ever
                // non-zero.
                if (SetDoubleValue(netTotal) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = (-Math.Round(SetDoubleValue(netTotal)));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(netTotal));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            {
            }
            // Shown after every import that got past the format check, including one where the
            // block above threw.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFilePath);
        }
        #endregion

        /// <summary>
        /// Any text change in the trade-ceased date marks the form as changed through boolChange.
        /// </summary>
        private void dt_datetradeceased_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Standard dispose pattern: designer components are released only on an explicit dispose,
        /// not during finalisation, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
