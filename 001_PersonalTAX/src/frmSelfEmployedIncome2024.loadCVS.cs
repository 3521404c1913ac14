/*
 * Imports self-employed accounts figures from a text or CSV file into the current-year boxes of
 * the 2024 self-employed income form, and handles a set of the form's panel, validation and change
 * events. ExtractAccountsFromMELRILIX_AccountsProduction picks the file, parses it with
 * loadMELRILIX_AccountsProduction into a DisAllowed/Balance/Desc table, and matches each row's
 * normalised description to a text box. It then derives the profit, loss, asset and adjusted
 * totals from what it filled. Change handlers set the shared boolChange flag, and the validators
 * report failure through BriteRel.Validate and ValidateAll. Panel handlers hide the others through
 * PanelVisibleFalse and stack the wanted panels from top 18.
 */
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Parses a comma-separated file into a table with Balance, Group and Desc columns. It
        /// returns null when the file cannot be read, when any non-blank line has fewer than three
        /// fields, or when a line's last field is not a decimal. One bad line therefore rejects the
        /// whole file.
        /// </summary>
        private System.Data.DataTable loadCVS(string strFile)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Column order matters because the parsing loop writes by index: 0 is Balance, 1 is
            // Group and 2 is Desc.
            dt.Columns.Add(new System.Data.DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Group", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;
            try
            {
                string strData = "";
                string[] strList = new string[3];
                System.IO.StreamReader sr = new System.IO.StreamReader(strFile);
                int intNo = 0;
                while (!sr.EndOfStream)
                {
                    strData = sr.ReadLine();
                    // Blank and whitespace-only lines are skipped, so they never count as too
                    // short.
                    if (strData.Trim().Length > 0)
                    {
                        strList = strData.Split(',');
                        // A single short line returns null for the whole file rather than skipping
                        // that line.
                        if (strList.Length < 3)
                        {
                            return null;
                        }
                        if (strList.Length > 0)
                        {
                            intNo = 0;
                            dr = dt.NewRow();
                            // Fields are read from right to left. Example: "Office,
                            // rent,Admin,1200" splits into four fields. Balance gets "1200" and
                            // Group gets "Admin", and the two leftmost fields are prepended in
                            // turn to give Desc "Office rent". Commas inside a description are
                            // therefore lost.
                            for (int i = strList.Length - 1; i >= 0; i--)
                            {
                                // Only the rightmost field is checked, parsed as a decimal under
                                // the current culture. A failure returns null for the whole file.
                                if (intNo == 0)
                                {
                                    try
                                    {
                                        System.Convert.ToDecimal(strList[i]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                // intNo stops rising at 2, so every field left of the group is
                                // glued onto Desc. dr[2] starts as DBNull, whose ToString is
                                // empty, so the first prepend just stores the field.
                                if (intNo <= 1)
                                {
                                    dr[intNo] = strList[i];
                                }
                                else
                                {
                                    dr[intNo] = strList[i] + dr[intNo].ToString();
                                }
                                if (intNo <= 1)
                                {
                                    intNo += 1;
                                }
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                return null;
            }
            return dt;
        }
        /// <summary>
        /// Converts any value to text with Convert.ToString, which gives an empty string for null
        /// and DBNull, and any exception also leaves the result empty. The import compares table
        /// cells through this method, so a missing Desc never matches a label.
        /// </summary>
        private string SetString(object obj)
        {
            string _result = "";
            try
            {
                _result = System.Convert.ToString(obj);
            }
            catch
            {
            }
            return _result;
        }


        /// <summary>
        /// Like the other change handlers here, this only sets boolChange.
        /// </summary>
        private void chk_submitixblviaros_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Follows the same right-to-left layout as loadCVS, but first turns "=" into a comma so
        /// that "desc=balance,disallowed" and "desc,balance,disallowed" read alike. Lines with
        /// fewer than three fields are skipped rather than rejecting the file. Both of the two
        /// rightmost fields must be decimals, and a read failure returns the rows gathered so far
        /// instead of null.
        /// </summary>
        private System.Data.DataTable loadMELRILIX_AccountsProductionxx(string strFile)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;
            try
            {
                string strData = "";
                string[] strList = new string[3];
                System.IO.StreamReader sr = new System.IO.StreamReader(strFile);
                int intNo = 0;
                while (!sr.EndOfStream)
                {
                    strData = sr.ReadLine();
                    if (strData.Trim().Length > 0)
                    {
                        // Example: "Purchases=500,0" becomes "Purchases,500,0", giving DisAllowed
                        // "0", Balance "500" and Desc "Purchases".
                        strData = strData.Replace("=", ",");
                        strList = strData.Split(',');
                        if (strList.Length >= 3)
                        {
                            if (strList.Length > 0)
                            {
                                intNo = 0;
                                dr = dt.NewRow();
                                for (int i = strList.Length - 1; i >= 0; i--)
                                {
                                    // A non-decimal in either numeric position still returns null
                                    // for the whole file.
                                    if (intNo == 0 || intNo == 1)
                                    {
                                        try
                                        {
                                            System.Convert.ToDecimal(strList[i]);
                                        }
                                        catch
                                        {
                                            return null;
                                        }
                                    }
                                    if (intNo <= 1)
                                    {
                                        dr[intNo] = strList[i];
                                    }
                                    else
                                    {
                                        // Fields left of the balance are concatenated without
                                        // their separating commas, as in loadCVS.
                                        dr[intNo] = strList[i] + dr[intNo].ToString();
                                    }
                                    if (intNo <= 1)
                                    {
                                        intNo += 1;
                                    }
                                }
                                dt.Rows.Add(dr);
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
            }
            // Exceptions from opening or reading the file fall into the empty catch above, so the
            // caller gets whatever rows were added before the failure.
            return dt;
        }
        /// <summary>
        /// Reads lines of the form "description=balance,disallowed". Only the first "=" separates
        /// the description, and anything after a second "=" is dropped. The description is
        /// normalised the same way the lookup keys in ExtractAccountsFromMELRILIX_AccountsProduction are
        /// built, so the two must stay in step.
        /// </summary>
        private System.Data.DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            // Index order is 0 DisAllowed, 1 Balance and 2 Desc, which matches the right-to-left
            // fill below.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;
            try
            {
                string strData = "";
                string[] strList = new string[3];
                System.IO.StreamReader sr = new System.IO.StreamReader(strFile);
                int intNo = 0;
                while (!sr.EndOfStream)
                {
                    strData = sr.ReadLine();
                    if (strData.Trim().Length > 0)
                    {
                        // A line without "=" yields one part and is skipped, even if it contains
                        // commas.
                        strList = strData.Split('=');
                        if (strList.Length >= 2)
                        {
                            if (strList.Length != 0)
                            {
                                // Commas in the description become "/" so they survive the comma
                                // split below, and the lookup keys apply the same replacement.
                                // Example: "Sales, Receipts=1200,0" rebuilds as "Sales/
                                // Receipts,1200,0". That gives DisAllowed "0", Balance "1200" and
                                // Desc "sales/receipts".
                                strList[0] = strList[0].Replace(",", "/");
                                strData = strList[0] + "," + strList[1];
                                if (strData.Trim().Length > 0)
                                {
                                    strList = strData.Split(',');
                                    // A line with only one number, such as "Purchases=500",
                                    // rebuilds as "Purchases,500". That is two fields, so the line
                                    // is skipped silently.
                                    if (strList.Length >= 3)
                                    {
                                        if (strList.Length > 0)
                                        {
                                            intNo = 0;
                                            dr = dt.NewRow();
                                            // The loop writes to dr[intNo] for every field with no
                                            // cap. More than three fields after the rebuild would
                                            // index past the last column, and the outer catch then
                                            // rejects the whole file with null.
                                            for (int i = strList.Length - 1; i >= 0; i--)
                                            {
                                                // The two rightmost fields must parse as decimals,
                                                // and the check runs on the raw field before spaces
                                                // are stripped. A thousands separator in the
                                                // balance, as in "Sales=1,200,0", splits into four
                                                // fields and reaches the out-of-range column
                                                // described above.
                                                if (intNo <= 1)
                                                {
                                                    try
                                                    {
                                                        System.Convert.ToDecimal(strList[i]);
                                                    }
                                                    catch
                                                    {
                                                        return null;
                                                    }
                                                }
                                                // Every stored value, numbers included, has all
                                                // spaces removed and is lowercased. This is what
                                                // lets Desc equal the keys built in the import.
                                                dr[intNo] = strList[i].Replace(" ", "").ToLower();
                                                intNo += 1;
                                            }
                                            dt.Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                return null;
            }
            return dt;
        }
        /// <summary>
        /// Lets the user pick one file, loads it with loadMELRILIX_AccountsProduction, and copies
        /// values into the current-year boxes for rows whose Desc equals a normalised label. It
        /// then derives the profit/loss, net asset, sale-of-asset and adjusted totals. Boxes are
        /// cleared first, so a label missing from the file leaves its box as ClearAccounts set it.
        /// </summary>
        private void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strFile = "";
            // The picker opens in the application's startup folder, accepts .txt or .csv, and
            // allows a single file.
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;
            if (opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            strFile = opViz.FileName;
            if (strFile.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            // If the load fails, the method returns before ClearAccounts runs, so a rejected file
            // leaves the form's existing values untouched.
            System.Data.DataTable dtStraight = loadMELRILIX_AccountsProduction(strFile);
            // Null means a malformed numeric field, too many fields or a file that could not be
            // read. An empty table, from a file with no usable lines, still passes and clears every
            // field.
            if (dtStraight == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            ClearAccounts();
            // These eight figures are gathered in the loop and written afterwards. Trade profits,
            // other expenses and bank debit are therefore written as 0 when their label is absent,
            // and the sign logic below still chooses a box for the rest.
            double dblTradeProfits = 0;
            double dblExpensesOther = 0;
            double dblBankDebit = 0;
            double dblNetAssets = 0;
            double dblNetProfit = 0;
            double dblNetLoss = 0;
            double dblAddGainsSaleAsset = 0;
            double dblAddLossSaleAsset = 0;
            // Each row is tested against every label with no else, so a later row with the same
            // label overwrites an earlier one. Keys are built as the loader builds Desc: spaces
            // removed, commas turned to "/" and lowercased. For example, "Salaries / Wages, Staff
            // Costs" becomes "salaries/wages/staffcosts" on both sides.
            foreach (System.Data.DataRow dr in dtStraight.Rows)
            {
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    // Values are shown with grouped thousands and no decimals; for example,
                    // 1234567 shows as "1,234,567", with the separator taken from the current
                    // culture.
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // Two spellings of the label are accepted; they differ only in the full stop after
                // "etc".
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                {
                    dblTradeProfits = SetDoubleValue(dr["Balance"]);
                }
                if (SetString(dr["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // A positive provision fills the main box. A zero or negative one is negated into
                // the separate "neg" box, so -350 shows there as "350".
                if (SetString(dr["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = ((-SetDoubleValue(dr["Balance"]))).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dr["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblExpensesOther = SetDoubleValue(dr["Balance"]);
                }
                if (SetString(dr["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // The closing capital balance follows the same sign split as provisions.
                if (SetString(dr["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = ((-SetDoubleValue(dr["Balance"]))).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblBankDebit = SetDoubleValue(dr["Balance"]);
                }
                if (SetString(dr["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetAssets = SetDoubleValue(dr["Balance"]);
                }
                if (SetString(dr["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetProfit = SetDoubleValue(dr["Balance"]);
                }
                if (SetString(dr["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblNetLoss = SetDoubleValue(dr["Balance"]);
                }
                // From here to the end of the loop the value comes from the DisAllowed column, not
                // Balance.
                if (SetString(dr["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["DisAllowed"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_donation_cy.Text = SetDoubleValue(dr["DisAllowed"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["DisAllowed"]).ToString("#,###,###,##0");
                }
                // The "sale" and "sales" spellings both feed the same figure.
                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAddGainsSaleAsset = SetDoubleValue(dr["DisAllowed"]);
                }
                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(dr["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAddLossSaleAsset = SetDoubleValue(dr["DisAllowed"]);
                }
            }
            // Any exception in this totals section is caught and ignored, and the import message
            // below is still shown.
            try
            {
                txt_tradeprofit_cy.Text = dblTradeProfits.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblExpensesOther.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = dblBankDebit.ToString("#,###,###,##0");
                // Net assets of zero or less go to the negative box as a magnitude, so zero writes
                // "0" there.
                if (dblNetAssets > 0)
                {
                    txt_assets_cy.Text = dblNetAssets.ToString("#,###,###,##0");
                }
                else
                {
                    txt_assetsneg_cy.Text = SetDoubleValue((dblNetAssets * -1)).ToString("#,###,###,##0");
                }
                // A nonzero net profit decides by its own sign; for example, -800 puts "800" in
                // the loss box. Net loss is consulted only when net profit is 0, and then its
                // magnitude goes to the loss box whatever its sign.
                if (dblNetProfit != 0)
                {
                    if (dblNetProfit >= 0)
                    {
                        txt_profit_cy.Text = dblNetProfit.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_loss_cy.Text = SetDoubleValue((dblNetProfit * -1)).ToString("#,###,###,##0");
                    }
                }
                else
                {
                    if (dblNetLoss >= 0)
                        txt_loss_cy.Text = dblNetLoss.ToString("#,###,###,##0");
                    else
                    {
                        txt_loss_cy.Text = SetDoubleValue((dblNetLoss * -1)).ToString("#,###,###,##0");
                    }
                }
                // The sale-of-asset figures follow the same rule: a nonzero gain decides by its
                // sign, and otherwise the loss magnitude fills the loss box.
                if (dblAddGainsSaleAsset != 0)
                {
                    if (dblAddGainsSaleAsset >= 0)
                    {
                        txt_gainssaleassets_cy.Text = dblAddGainsSaleAsset.ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_losssaleassets_cy.Text = SetDoubleValue((dblAddGainsSaleAsset * -1)).ToString("#,###,###,##0");
                    }
                }
                else
                {
                    if (dblAddLossSaleAsset >= 0)
                        txt_losssaleassets_cy.Text = dblAddLossSaleAsset.ToString("#,###,###,##0");
                    else
                    {
                        txt_losssaleassets_cy.Text = SetDoubleValue((dblAddLossSaleAsset * -1)).ToString("#,###,###,##0");
                    }
                }
                // A signed result is read back from the boxes just filled, positive for profit and
                // negative for loss. For example, a profit box of 0 and a loss box of 800 give
                // -800.
                double dReturnPnL = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dReturnPnL = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    dReturnPnL = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                }
                else
                {
                    dReturnPnL = 0;
                }
                // The signed figure, the three disallowed amounts and intTradeNo go to
                // SaveDataSdjustedTotal, and its return value is split by sign below.
                dReturnPnL = SaveDataSdjustedTotal(dReturnPnL, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                if (SetDoubleValue(dReturnPnL) < 0)
                {
                    // Math.Round rounds halves to even, so -1234.5 gives -1234, setting the
                    // adjusted loss to 1234 and the adjusted profit to 0. One of the pair is
                    // always set to 0.
                    txt_adjustednetloss_cy.EditValue = -(System.Math.Round(SetDoubleValue(dReturnPnL)));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = (System.Math.Round(SetDoubleValue(dReturnPnL)));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            {
            }
            // The message appears after any successful load, even if the totals section threw.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
        }
        private void textEdit4_EditValueChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Hides the link panel and the other panels, shows the special-relief panel at top 18, and
        /// disables the buttons through objPTaxDetails.
        /// </summary>
        private void linkLabel19_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;
            objPTaxDetails.btnEnabledFalse();
        }
        /// <summary>
        /// Maps service codes 1 to 8 to their labels. Zero, negative numbers and codes above 8 give
        /// an empty string. GetServiceNo is the exact inverse, so any code from 1 to 8 survives a
        /// round trip through both methods.
        /// </summary>
        private string GetServiceDesc(int intDesc)
        {
            string strSelect = "";
            try
            {
                if (intDesc <= 0)
                {
                    return "";
                }
                else if (intDesc == 1)
                {
                    strSelect = "Retail";
                }
                else if (intDesc == 2)
                {
                    strSelect = "Doctor";
                }
                else if (intDesc == 3)
                {
                    strSelect = "Dentist";
                }
                else if (intDesc == 4)
                {
                    strSelect = "Legal Services";
                }
                else if (intDesc == 5)
                {
                    strSelect = "Accountant";
                }
                else if (intDesc == 6)
                {
                    strSelect = "Hairdressing/Beauty";
                }
                else if (intDesc == 7)
                {
                    strSelect = "Restaurant/Bar/Cafe";
                }
                else if (intDesc == 8)
                {
                    strSelect = "Other";
                }
                else
                {
                    return "";
                }
                return strSelect;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Uses exact, case-sensitive comparison. Null, empty and unrecognised text all return 0,
        /// which matches GetServiceDesc's empty result for 0.
        /// </summary>
        private int GetServiceNo(string strDesc)
        {
            try
            {
                if (strDesc == "")
                {
                    return 0;
                }
                if (strDesc == "Retail")
                {
                    return 1;
                }
                else if (strDesc == "Doctor")
                {
                    return 2;
                }
                else if (strDesc == "Dentist")
                {
                    return 3;
                }
                else if (strDesc == "Legal Services")
                {
                    return 4;
                }
                else if (strDesc == "Accountant")
                {
                    return 5;
                }
                else if (strDesc == "Hairdressing/Beauty")
                {
                    return 6;
                }
                else if (strDesc == "Restaurant/Bar/Cafe")
                {
                    return 7;
                }
                else if (strDesc == "Other")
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
        /// <summary>
        /// Copies the five special-relief entries into their capital-allowance boxes as raw text,
        /// without conversion. It runs when the amount box or the aviation box loses focus.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_childCareOrFitnessBuildCap_cy.Text = txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text;
            txt_CAspecreliefcap_cy.Text = txt_amountSpecReliefCap_cy.Text;
            txt_livingCity_cy.Text = txt_livingCitySpecReliefCap_cy.Text;
            txt_CAotherspecreliefcap_cy.Text = txt_otherSpecReliefCap_Spec_cy.Text;
            txt_aviationservicesfacility_cy.Text = txt_aviationservicefacilitiescapallow_cy.Text;
        }
        private void CalculateLoss()
        {
            // Writes the sum of the current loss and the current relevant loss as plain
            // culture-formatted text without grouping; for example, 100 and 250.5 give "350.5". It
            // runs when the relevant-loss box loses focus.
            txt_currentRelevantLossUsed_cy.Text = SetString(SetDoubleValue(txt_currentloss_cy.Text) + SetDoubleValue(txt_currentRelevantLoss_cy.Text));
        }
        private void txt_aviationservicefacilitiescapallow_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void txt_amountSpecReliefCap_cy_Leave(object sender, System.EventArgs e)
        {
            CalculateSpecRelief();
        }
        /// <summary>
        /// Stacks three panels downward from top 18 with 2-pixel gaps, then sizes pnl_Body to the
        /// unused-losses panel's width plus 4 and its bottom plus 2. For example, heights of 200
        /// and 150 put Losses at 220 and UnUsedLosses at 372.
        /// </summary>
        private void btnSpecRelief_Click(object sender, System.EventArgs e)
        {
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
            // Focus logic
            if (sender.ToString().EndsWith("Losses"))
            {
                // The caller is told apart by how sender.ToString() ends, matched case-sensitively
                // with "Losses" tested first. A sender that matches none of the three leaves focus
                // unchanged.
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
            // Clears boolHome and re-enables the buttons that the link handlers disable.
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        private void txt_currentRelevantLoss_cy_Leave(object sender, System.EventArgs e)
        {
            CalculateLoss();
        }
        private void txt_aviationservicefacilitiescapallow_cy_Leave(object sender, System.EventArgs e)
        {
            CalculateSpecRelief();
        }
        private void txt_amountSpecReliefCap_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void mem_qualPremisesAddress_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void txt_livingCitySpecReliefCap_cy_EditValueChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Resets BriteRel.Validate to false. It sets the flag to true, after a message, when the
        /// incentive box is ticked but IsDataExist finds no PTaxPropertyBasedIncentive data for the
        /// current client and tax year. So true signals a failed check.
        /// </summary>
        public void ValidatePropertyBasedIncenive()
        {
            BriteRel.Validate = false;
            if (chk_propertyincentive.Checked && RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
            {
                RelateMessage.MsgInformation("Property Based Incentive panel must be filled out as indicated by details entered on Self-Employed Income.");
                BriteRel.Validate = true;
                return;
            }
        }
        private void chk_unemployedfortwelvemonths_cy_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void dt_datetradeceased_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void txt_shareofstockrelief667B_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void txt_shareofstockrelief667C_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        /// <summary>
        /// Applies the theme whenever the panel's visibility changes. The sender is cast, so it
        /// must be a PanelControl.
        /// </summary>
        private void panelControl13_VisibleChanged(object sender, System.EventArgs e)
        {
            CheckTheme((DevExpress.XtraEditors.PanelControl)sender);
        }
        /// <summary>
        /// pnl_SuccessionFarm is first placed at 300 and then moved under pnl_Farmer, so its final
        /// Top is 18 plus the farmer panel's height plus 2. The body is then sized to it.
        /// </summary>
        private void linkLabel21_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SuccessionFarm.Visible = true;
            pnl_SuccessionFarm.Top = 300;
            pnl_Farmer.Visible = true;
            pnl_Farmer.Top = 18;
            pnl_SuccessionFarm.Visible = true;
            pnl_SuccessionFarm.Top = pnl_Farmer.Top + pnl_Farmer.Height + 2;
            pnl_Body.Width = pnl_SuccessionFarm.Width + 4;
            pnl_Body.Height = pnl_SuccessionFarm.Top + pnl_SuccessionFarm.Height + 2;
            objPTaxDetails.btnEnabledFalse();
        }
        public bool IsValidSuccessionFarm()
        {
            // Both failure flags are cleared on entry and set to true only when the percentage
            // check fails.
            BriteRel.Validate = false;
            ValidateAll = false;
            bool bolReturn = true;
            // Blank text skips the range check. Non-integer text fails the range check.
            int intPercent;
            if (txt_profitsharepercentage.Text.Trim() != "")
            {
                if (!int.TryParse(txt_profitsharepercentage.Text.Trim(), out intPercent) || intPercent < 0 || intPercent > 100)
                {
                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                    // On failure the box gets focus with the character at index 2 selected, for
                    // example the "0" of "150".
                    txt_profitsharepercentage.Select(2, 1);
                    txt_profitsharepercentage.Focus();
                    bolReturn = false;
                }
            }
            return bolReturn;
        }
        /// <summary>
        /// Runs linkLabel1_Click, then copies the succession details into their duplicate controls,
        /// but only after IsValidSuccessionFarm passes. The checkbox is always mirrored. The two
        /// text values are copied only when non-empty, so an emptied source leaves the copy's old
        /// text.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            if (IsValidSuccessionFarm())
            {
                linkLabel1_Click(sender, e);
                if (chk_incomeAvgS657.Checked)
                {
                    chk_incomeAvgS657_Copy.Checked = true;
                }
                else
                {
                    chk_incomeAvgS657_Copy.Checked = false;
                }
                if (txt_netProfitAssessable.Text.Length > 0)
                {
                    txt_netProfitAssessable_Copy.Text = txt_netProfitAssessable.Text;
                }
                if (txt_successiontaxcredit.Text.Length > 0)
                {
                    txt_successiontaxcredit_Copy.Text = txt_successiontaxcredit.Text;
                }
            }
        }
        private void dt_datepartnershipentered_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }
        private void chc_farmerbox_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            CheckFarmerSuccessor("1");
        }
        private void chk_successorbox_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            CheckFarmerSuccessor("2");
        }
        /// <summary>
        /// Code "1" means the farmer box just changed and "2" means the successor box did. When
        /// both are ticked, the box just changed stays ticked, the other is cleared, and a message
        /// is shown. If clearing re-enters this method through the other box's handler, only one
        /// box is ticked by then, so the nested call changes nothing.
        /// </summary>
        private void CheckFarmerSuccessor(string str)
        {
            if (chk_successorbox.Checked && chc_farmerbox.Checked)
            {
                if (str == "1")
                {
                    chc_farmerbox.Checked = true;
                    chk_successorbox.Checked = false;
                }
                else if (str == "2")
                {
                    chk_successorbox.Checked = true;
                    chc_farmerbox.Checked = false;
                }
                RelateMessage.MsgInformation("You cannot be both a farmer and a successor");
            }
        }
        private void txt_profitsharepercentage_TextChanged(object sender, System.EventArgs e)
        {
        }
        private void dt_datepartnershipentered_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Cleared date text is stored as a null value instead of keeping the last date.
                if (dt_datepartnershipentered.Text == "")
                {
                    dt_datepartnershipentered.EditValue = null;
                }
            }
            catch (System.Exception ex)
            {
                RelateMessage.MsgInformation(ex.ToString());
            }
        }
        private void txt_profitsharepercentage_Leave(object sender, System.EventArgs e)
        {
            // Both bounds go through SetIntegerValue.
            if ((txt_profitsharepercentage.Text.Trim() != "" && SetIntegerValue(txt_profitsharepercentage.Text.Trim()) < 0) || SetIntegerValue(txt_profitsharepercentage.Text) > 100)
            {
                RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                txt_profitsharepercentage.Focus();
                txt_profitsharepercentage.Select(2, 1);
            }
            else
            {
                // A percentage from 1 to 100 sets the succession tax credit to 50 times the
                // percentage; for example, 40 gives "2000". A value of 0 sets "0". This branch is
                // reached only when the range check above passed.
                if (SetIntegerValue(txt_profitsharepercentage.Text) > 0 && SetIntegerValue(txt_profitsharepercentage.Text) <= 100)
                {
                    int intPercentAge = 50 * SetIntegerValue(txt_profitsharepercentage.Text);
                    txt_successiontaxcredit.Text = intPercentAge.ToString();
                }
                else
                {
                    txt_successiontaxcredit.Text = "0";
                }
            }
        }
    }
}
