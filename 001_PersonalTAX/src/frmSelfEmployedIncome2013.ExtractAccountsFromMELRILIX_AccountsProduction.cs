/*
 * Imports self-employed accounts figures from a text or CSV file into the current-year fields of
 * the 2013 form. The user picks one file. The loader turns each "label = balance, disallowed" line
 * into a row of normalised strings. The extractor then matches each row's label against normalised
 * form labels and writes the amounts into text boxes. Signed totals are split between paired
 * positive and negative boxes, and the adjusted net profit or loss is derived through
 * SaveDataSdjustedTotal. Existing figures are cleared only after the file has parsed, so a
 * cancelled or rejected file leaves the form as it was. The partial class's Dispose is also here.
 */
#region using directives

using System.Windows.Forms;

using System;

using DevExpress.XtraReports.UI;
using PT_WinDataLayer;
using System.IO;
using System.Data;

#endregion

namespace Personal_TAX
{
    /// <summary>
    /// Self-employed income form for 2013.
    /// </summary>
	public partial class frmSelfEmployedIncome2013 : frm_Master
	{
        /// <summary>
        /// Runs the whole import: file choice, parse, clear, row matching, post-loop sign handling
        /// and the adjusted profit/loss calculation. Most boxes are filled directly inside the
        /// loop. Totals that need a sign decision or a fallback between two rows are held in locals
        /// and written after the loop.
        /// </summary>
        private void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strFile = "";

            // opViz is used as an open-file dialog that starts in the application folder, shows
            // only .txt or .csv files and returns a single name.
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            // Cancelling returns before anything on the form is touched.
            if (opViz.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            strFile = opViz.FileName;
            // Guards against an empty name even though the dialog was confirmed.
            if (strFile.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            // Null means a numeric field failed to parse, a line had too many values or the file
            // could not be read.
            DataTable dtbClassRecieved = loadMELRILIX_AccountsProduction(strFile);

            // A null table means the parse was abandoned, so the method stops here and
            // ClearAccounts has not yet run.
            if (dtbClassRecieved == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }

            // Runs only after a successful parse, so the old values survive a bad file.
            ClearAccounts();

            // Each of these starts at 0, so a row that is absent from the file still writes "0" to
            // its box after the loop.
            double dblProfit = 0;
            double dblExpCosts = 0;

            double dblBankDebit = 0;
            double dblAssets = 0;
            double dblNetProfitAccounts = 0;
            double dblNetLoss = 0;
            double dblLossSaleAssets = 0;
            double dblGainSaleAssets = 0;

            // Every row is tested against every label with no early exit. If the same label
            // appears twice, the later row overwrites the earlier one.
            foreach (DataRow dtvRow in dtbClassRecieved.Rows)
            {
                // Each label is normalised the same way the loader normalises descriptions: spaces
                // removed, commas turned into "/", lower case. For example, "Consultancy,
                // Professional Fees" becomes "consultancy/professionalfees", matching a file line
                // starting "Consultancy, Professional Fees =".
                if (SetString(dtvRow["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    // The "#,###,###,##0" format groups thousands and drops decimals, so a balance
                    // of 1234.56 shows as "1,235" and -50 shows as "-50".
                    txt_sales_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                // Both spellings of the label are accepted, with and without the final full stop.
                if (SetString(dtvRow["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower() ||
                    SetString(dtvRow["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_govnreceipts_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_otherincome_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_purchases_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                {
                    dblProfit = SetDoubleValue(dtvRow["Balance"]);
                }
                if (SetString(dtvRow["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_staffcosts_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_subcontractors_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_consproffees_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                // Two hyphenation variants of the write-off label map to the same box.
                if (SetString(dtvRow["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower() ||
                    SetString(dtvRow["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                // A positive balance goes to the provisions box. Zero or a negative balance goes
                // to the negative box with its sign flipped, so -500 shows "500" there and 0 shows
                // "0".
                if (SetString(dtvRow["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower() ||
                    SetString(dtvRow["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dtvRow["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = (-1 * SetDoubleValue(dtvRow["Balance"])).ToString("#,###,###,##0");
                    }
                }

                // Held until after the loop so the box gets "0" when the row is missing.
                if (SetString(dtvRow["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblExpCosts = SetDoubleValue(dtvRow["Balance"]);
                }
                if (SetString(dtvRow["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_drawings_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                // Same split as provisions: a positive balance goes to the normal box, otherwise
                // the negated value goes to the negative box.
                if (SetString(dtvRow["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dtvRow["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = (-1 * SetDoubleValue(dtvRow["Balance"])).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dtvRow["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_stock_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_debtors_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblBankDebit = SetDoubleValue(dtvRow["Balance"]);
                }
                // Singular and plural "Overdraft" both map to the bank credit box.
                if (SetString(dtvRow["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() ||
                    SetString(dtvRow["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_bankcredit_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_taxcreditors_cy.Text = SetDoubleValue(dtvRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAssets = SetDoubleValue(dtvRow["Balance"]);
                }
                if (SetString(dtvRow["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetProfitAccounts = SetDoubleValue(dtvRow["Balance"]);
                }
                if (SetString(dtvRow["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetLoss = SetDoubleValue(dtvRow["Balance"]);
                }

                // These rows read the DisAllowed column, which holds the last value on the line.
                // "Motor Expenses = 120.50, 3400" gives 3400, not 120.50.
                if (SetString(dtvRow["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dtvRow["DisAllowed"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_donation_cy.Text = SetDoubleValue(dtvRow["DisAllowed"]).ToString("#,###,###,##0");
                }
                if (SetString(dtvRow["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dtvRow["DisAllowed"]).ToString("#,###,###,##0");
                }
                // Gain and loss on sale also come from the DisAllowed column and are resolved
                // after the loop.
                if (SetString(dtvRow["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dtvRow["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblGainSaleAssets = SetDoubleValue(dtvRow["DisAllowed"]);
                }
                if (SetString(dtvRow["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dtvRow["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblLossSaleAssets = SetDoubleValue(dtvRow["DisAllowed"]);
                }                
            }

            // Any exception in this block is discarded. Boxes set before the failure keep their
            // new values, and the import message below is still shown.
            try
            {
                // Written unconditionally, so these boxes show "0" when their rows were absent.
                txt_tradeprofit_cy.Text = dblProfit.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblExpCosts.ToString("#,###,###,##0");

                txt_bankdebit_cy.Text = dblBankDebit.ToString("#,###,###,##0");
                // Net Assets of 0 or less goes to the negative box as a positive figure, for
                // example -2000 becomes "2,000".
                if (dblAssets > 0)
                {
                    txt_assets_cy.Text = dblAssets.ToString("#,###,###,##0");
                }
                else
                {
                    txt_assetsneg_cy.Text = SetDoubleValue(dblAssets * (-1)).ToString("#,###,###,##0");
                }
                // A nonzero Net Profit row takes precedence over the Net Loss row. A profit of
                // 1500 fills the profit box. A profit of -800 puts "800" in the loss box. With a
                // profit of 0, a Net Loss of 600 or -600 both put "600" in the loss box.
                if (dblNetProfitAccounts != 0)
                {
                    if (dblNetProfitAccounts >= 0)
                    {
                        txt_profit_cy.Text = dblNetProfitAccounts.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_loss_cy.Text = SetDoubleValue(dblNetProfitAccounts * -1).ToString("#,###,###,##0");
                    }
                }
                else
                {
                    if (dblNetLoss >= 0)
                    {
                        txt_loss_cy.Text = dblNetLoss.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_loss_cy.Text = SetDoubleValue(dblNetLoss * -1).ToString("#,###,###,##0");
                    }
                }
                // Same precedence for asset sales: a nonzero gain decides between the gain box and
                // the loss box. Otherwise the loss row's absolute value goes to the loss box.
                if (dblGainSaleAssets != 0)
                {
                    if (dblGainSaleAssets >= 0)
                    {
                        txt_gainssaleassets_cy.Text = dblGainSaleAssets.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblGainSaleAssets * -1).ToString("#,###,###,##0");
                    }
                }
                else
                {
                    if (dblLossSaleAssets >= 0)
                    {
                        txt_losssaleassets_cy.Text = dblLossSaleAssets.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblLossSaleAssets * -1).ToString("#,###,###,##0");
                    }
                }
                // Reads back the boxes just filled to get one signed result: the profit if it is
                // above zero, otherwise the loss negated, otherwise 0.
                double dblCalc = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dblCalc = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    dblCalc = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                }
                else
                {
                    dblCalc = 0;
                }
                // The signed result is combined with the three disallowed amounts and intTradeNo.
                // The sign of the returned value decides which adjusted box gets the figure.
                dblCalc = SaveDataSdjustedTotal(dblCalc, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                // Only one of the two adjusted boxes is nonzero. Math.Round uses banker's
                // rounding, so -1234.5 rounds to -1234 and the loss box gets 1234.
                if (SetDoubleValue(dblCalc) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = Math.Round(SetDoubleValue(dblCalc)) * -1;
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblCalc));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            { 
            }
            // Shown after any successful parse, including when the block above stopped early on an
            // exception.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
        }
        /// <summary>
        /// Reads lines shaped "description = value,value". Example: "Motor Expenses = 120.50, 3400"
        /// gives Desc "motorexpenses", Balance " 120.50" and DisAllowed " 3400". If reading fails
        /// partway, or a line has more than two values, null is returned.
        /// </summary>
        private DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            // Columns are added as DisAllowed, Balance, Desc because rows are filled by index from
            // the rightmost piece of the line backwards.
            DataTable dtbDataReturned = new DataTable();

            dtbDataReturned.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dtbDataReturned.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dtbDataReturned.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
            
            DataRow dtrRow = null;
            try
            {
                string strLine = "";
                // This initial array is replaced by the first Split and has no effect on the
                // result.
                string[] strSplit=new string [3];
                using (StreamReader sr = new StreamReader(strFile))
                {
                    int intIndexColl = 0;
                    while (!sr.EndOfStream)
                    {
                        strLine = sr.ReadLine();
                        // Blank or whitespace-only lines are skipped.
                        if (strLine.Trim().Length > 0)
                        {
                            // A line without '=' is skipped. Text after a second '=' is dropped,
                            // because only the first two pieces are recombined.
                            strSplit = strLine.Split('=');
                            if (strSplit.Length >= 2)
                            {
                                // Commas inside the description become "/" so they cannot be read
                                // as value separators. The description and the value text are then
                                // rejoined with a single comma.
                                strSplit[0]= strSplit[0].Replace(",", "/");
                                strLine = strSplit[0] + "," + strSplit[1];
                                if (strLine.Trim().Length > 0)
                                {
                                    strSplit = strLine.Split(',');
                                    // A line with only one value yields two pieces and is skipped
                                    // silently rather than rejected.
                                    if (strSplit.Length >= 3)
                                    {
                                        intIndexColl = 0;
                                        dtrRow = dtbDataReturned.NewRow();
                                        // Walking right to left maps the last value to DisAllowed,
                                        // the one before it to Balance and the description to
                                        // Desc. "A = 10, 20" gives DisAllowed "20", Balance "10",
                                        // Desc "a".
                                        for (int intIndex = strSplit.Length - 1; intIndex >= 0; intIndex--)
                                        {
                                            // Only the two rightmost pieces must parse as decimals
                                            // under the current culture. The first failure returns
                                            // null, which discards all rows read so far.
                                            if (intIndexColl <= 1)
                                            {
                                                try
                                                {
                                                    Convert.ToDecimal(strSplit[intIndex]);
                                                }
                                                catch
                                                {
                                                    return null;
                                                }
                                            }
                                            // Spaces are stripped and text lowercased, so " 3400"
                                            // is stored as "3400" and "Motor Expenses " as
                                            // "motorexpenses". A third value would target column
                                            // index 3, which does not exist. The resulting
                                            // exception reaches the outer catch and produces null.
                                            dtrRow[intIndexColl] = strSplit[intIndex].Replace(" ", "").ToLower();
                                            intIndexColl++;
                                        }
                                        dtbDataReturned.Rows.Add(dtrRow);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Read errors and the column overflow above both end here. The using block has
                // already closed the reader.
                return null;
            }
            return dtbDataReturned;
        }
        /// <summary>
        /// Disposes the designer components container when called from Dispose(), then lets the
        /// base form release its own resources.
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

    }
}
