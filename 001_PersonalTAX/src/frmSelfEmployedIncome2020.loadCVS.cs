/*
 * Imports an accounts summary from a text or CSV file into the self-employed income form, and also
 * handles service-type lookups, panel layout, special-relief and loss copying, and
 * farmer/successor validation. The MELRILIX import runs in a fixed order.
 * ExtractAccountsFromMELRILIX_AccountsProduction picks a file, loadMELRILIX_AccountsProduction
 * turns each "label = numbers" line into a DisAllowed/Balance/Desc row, and the extractor then
 * matches each normalised label against a fixed set of captions and writes the amounts into text
 * boxes. Edit handlers only raise the shared boolChange flag. The validators report failure
 * through BriteRel.Validate and ValidateAll, so callers read those flags after each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using System.Data.OleDb;
using DevExpress.XtraReports;
using DevExpress.XtraGrid;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        #region Accounts CSV Import
        /// <summary>
        /// Reads a comma-separated file into a table of Balance, Group and Desc strings. Each line
        /// is read from right to left: the last cell is Balance, the one before it is Group, and
        /// every earlier cell is joined into Desc. It returns null if any non-blank line has fewer
        /// than three cells, if a last cell is not a decimal, or if reading fails.
        /// </summary>
        private DataTable loadCVS(string strFile)
        {
            DataTable dt = new DataTable();

            // Column order matters, because the loop below writes by index: 0 is Balance, 1 is
            // Group and 2 is Desc.
            dt.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Group", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

            DataRow myNewRow = null;

            try
            {
                string sLine = "";
                string[] arrText = new string[3];
                StreamReader stmReader = new StreamReader(strFile);
                int intRow = 0;

                while (stmReader.EndOfStream == false)
                {
                    sLine = stmReader.ReadLine();
                    // Blank or whitespace-only lines are skipped and add no row.
                    if (sLine.Trim().Length > 0)
                    {
                        arrText = sLine.Split(',');

                        #region CSV Format Check
                        // One short line rejects the whole file here, whereas the MELRILIX loaders
                        // below skip such lines.
                        if (arrText.Length < 3)
                        {
                            return null;
                        }
                        #endregion

                        if (arrText.Length != 0)
                        {
                            intRow = 0;
                            myNewRow = dt.NewRow();

                            // Trace for "Motor, Travel,Expenses,100": Balance gets "100", Group
                            // gets "Expenses", and Desc gets " Travel" and then "Motor" + "
                            // Travel", which is "Motor Travel". The commas between description
                            // cells are lost.
                            for (int intCol = arrText.Length - 1; intCol >= 0; intCol--)
                            {
                                // Only the rightmost cell is checked as a number, using
                                // Convert.ToDecimal under the current culture. A failure rejects
                                // the whole file.
                                if (intRow == 0)
                                {
                                    try
                                    {
                                        System.Convert.ToDecimal(arrText[intCol]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                // Before the first prepend, Desc holds DBNull, whose ToString is
                                // "". The first description cell therefore lands alone, and each
                                // earlier cell is put in front of it.
                                if (intRow <= 1)
                                    myNewRow[intRow] = arrText[intCol];
                                else
                                    myNewRow[intRow] = arrText[intCol] + myNewRow[intRow].ToString();
                                // intRow stops at 2, so every cell left of Group goes into Desc.
                                if (intRow <= 1)
                                    intRow++;
                            }
                            dt.Rows.Add(myNewRow);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // A missing or unreadable file returns the same null as a bad format, so callers
                // cannot tell them apart.
                return null;
            }

            return dt;
        }
        /// <summary>
        /// Turns a cell or value into a string for label comparison. Null and DBNull both give "",
        /// and any conversion exception also gives "".
        /// </summary>
        private string SetString(object obj)
        {
            string strReturn = "";
            try { strReturn = Convert.ToString(obj); }
            catch { }
            return strReturn;
        }
        #endregion

        private void chk_submitixblviaros_CheckedChanged(object sender, EventArgs e)
        {
            // Edit handlers only set boolChange; nothing in this file clears it.
            boolChange = true;
        }

        #region MELRILIX Accounts Production Import
        /// <summary>
        /// Like loadCVS, but '=' is first turned into ',' and the two rightmost cells become
        /// DisAllowed and Balance, both of which must be decimals. Lines with fewer than three
        /// cells are skipped rather than rejected.
        /// </summary>
        private DataTable loadMELRILIX_AccountsProductionxx(string strFile)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

            DataRow myNewRow = null;

            try
            {
                string sLine = "";
                string[] arrText = new string[3];
                StreamReader stmReader = new StreamReader(strFile);
                int intRow = 0;

                while (stmReader.EndOfStream == false)
                {
                    sLine = stmReader.ReadLine();
                    if (sLine.Trim().Length > 0)
                    {
                        // After this replace, "Rent = 500,0" splits as "Rent ", " 500" and "0", so
                        // the label and its numbers share one split.
                        sLine = sLine.Replace("=", ",");
                        arrText = sLine.Split(',');

                        #region CSV Format Check
                        if (arrText.Length < 3)
                        {
                            continue; // Skip incomplete rows
                        }
                        #endregion

                        if (arrText.Length != 0)
                        {
                            intRow = 0;
                            myNewRow = dt.NewRow();

                            for (int intCol = arrText.Length - 1; intCol >= 0; intCol--)
                            {
                                // Both of the two rightmost cells must parse as decimals. One
                                // non-numeric value returns null for the whole file.
                                if (intRow == 0 || intRow == 1)
                                {
                                    try
                                    {
                                        System.Convert.ToDecimal(arrText[intCol]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                if (intRow <= 1)
                                    myNewRow[intRow] = arrText[intCol];
                                else
                                    myNewRow[intRow] = arrText[intCol] + myNewRow[intRow].ToString();
                                if (intRow <= 1)
                                    intRow++;
                            }
                            dt.Rows.Add(myNewRow);
                        }
                    }
                }
            }
            catch (Exception er)
            {
            }

            // This line is also reached after the empty catch above, so dt may hold only the rows
            // read before an exception.
            return dt;
        }

        /// <summary>
        /// Parses "label = balance, disallowed" lines into DisAllowed, Balance and Desc. Every cell
        /// is stored with its spaces removed and in lower case, so Desc matches the normalised
        /// captions in ExtractAccountsFromMELRILIX_AccountsProduction. Lines without '=' or without
        /// two numbers are skipped. A non-numeric amount, or a line that still has too many cells,
        /// returns null.
        /// </summary>
        private DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            DataTable dt = new DataTable();

            dt.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

            DataRow myNewRow = null;

            try
            {
                string sLine = "";
                string[] arrText = new string[3];
                StreamReader stmReader = new StreamReader(strFile);
                int intRow = 0;

                while (stmReader.EndOfStream == false)
                {
                    sLine = stmReader.ReadLine();
                    if (sLine.Trim().Length > 0)
                    {
                        // The left part is the label and the right part holds the numbers.
                        // Anything after a second '=' is dropped when the line is rebuilt below.
                        arrText = sLine.Split('=');

                        #region CSV Format Check
                        if (arrText.Length < 2)
                            continue;
                        #endregion

                        if (arrText.Length != 0)
                        {
                            // Commas inside the label become '/', so the label stays one cell
                            // after the comma split. The extractor applies the same replacement to
                            // its captions.
                            arrText[0] = arrText[0].Replace(",", "/");

                            // Rebuilding the line adds exactly one comma between the label and the
                            // number list.
                            sLine = arrText[0] + "," + arrText[1];
                            if (sLine.Trim().Length > 0)
                            {
                                arrText = sLine.Split(',');

                                #region CSV Format Check
                                // A label followed by a single number, such as "Net Assets = 500",
                                // gives only two cells and is skipped.
                                if (arrText.Length < 3)
                                {
                                    continue; // Skip incomplete rows
                                }
                                #endregion

                                if (arrText.Length != 0)
                                {
                                    intRow = 0;
                                    myNewRow = dt.NewRow();

                                    for (int intCol = arrText.Length - 1; intCol >= 0; intCol--)
                                    {
                                        // The two rightmost cells are checked before their spaces
                                        // are removed. Convert.ToDecimal accepts surrounding
                                        // whitespace, so " 1200" passes.
                                        if (intRow <= 1)
                                        {
                                            try
                                            {
                                                System.Convert.ToDecimal(arrText[intCol]);
                                            }
                                            catch
                                            {
                                                return null;
                                            }
                                        }
                                        // Trace for "Sales / Receipts / Turnover = 1200, 0":
                                        // DisAllowed gets "0", Balance gets "1200", and Desc gets
                                        // "sales/receipts/turnover".
                                        myNewRow[intRow] = arrText[intCol].Replace(" ","").ToLower();
                                        // Here intRow grows on every cell. A line that still
                                        // yields more than three cells after the '/' step would
                                        // index past Desc and throw; the outer catch would then
                                        // reject the whole file by returning null.
                                        intRow++;
                                    }
                                    dt.Rows.Add(myNewRow);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // A missing file, a non-numeric amount, or an index past Desc all end here. The
                // caller reports each of them as "Invalid Format".
                return null;
            }

            return dt;
        }

        /// <summary>
        /// Lets the user pick a file, parses it with loadMELRILIX_AccountsProduction, clears the
        /// form's account boxes and fills them from matching rows. It then derives the profit/loss
        /// and the adjusted totals from the boxes it has just filled.
        /// </summary>
        private void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strFilename = "";
            opViz.InitialDirectory = Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            // Cancelling the dialog leaves the form untouched.
            if (opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel) return;
            strFilename = opViz.FileName;
            if (strFilename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            DataTable dtTemp = loadMELRILIX_AccountsProduction(strFilename);

            // A null table stops the import before ClearAccounts, so a rejected file leaves the
            // existing figures in place.
            if (dtTemp == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            ClearAccounts();

            // These values are held until after the loop because each needs sign or precedence
            // handling before it is shown.
            double dblTrade = 0, dblExpensesOther = 0, dblBank = 0, dblNetAssets = 0, dblNetProfit = 0, dblNetLoss = 0;
            double dblLossOnAssets = 0, dblGainLossAssets = 0;

            // Each row is tested against every caption. A row that matches none is ignored, and if
            // a label appears twice, the later row wins.
            foreach (DataRow drTemp in dtTemp.Rows)
            {
                // Each caption is normalised the same way as the loader: spaces removed, commas
                // turned into '/', and lower case. The "#,###,###,##0" format rounds to a whole
                // number with group separators.
                if (SetString(drTemp["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_sales_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                // Two spellings of this caption are accepted. The same pattern appears below for
                // depreciation, provisions, bank loans and asset gains and losses.
                if (SetString(drTemp["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_govnreceipts_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_otherincome_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_purchases_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
                    dblTrade = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_staffcosts_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_subcontractors_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_consproffees_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_repairsrenewals_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_depreciation_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                // The sign decides the box. A positive balance goes to the provisions box. Zero or
                // a negative balance goes to the negative box with its sign flipped, so -300 shows
                // as "300".
                if (SetString(drTemp["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(drTemp["Balance"]) > 0)
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(drTemp["Balance"]) * -1).ToString("#,###,###,##0");
                }
                if (SetString(drTemp["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblExpensesOther = SetDoubleValue(drTemp["Balance"]);
                }
                if (SetString(drTemp["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_capitalintroduced_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_drawings_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                // The sign is split the same way as provisions: a positive balance goes to the
                // closing balance box, otherwise the flipped value goes to the negative box.
                if (SetString(drTemp["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(drTemp["Balance"]) > 0)
                        txt_closingbalance_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(drTemp["Balance"]) * -1).ToString("#,###,###,##0");
                }
                if (SetString(drTemp["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_stock_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_debtors_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                    dblBank = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_bankcredit_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_taxcreditors_cy.Text = SetDoubleValue(drTemp["Balance"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
                    dblNetAssets = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                    dblNetProfit = SetDoubleValue(drTemp["Balance"]);
                if (SetString(drTemp["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                    dblNetLoss = SetDoubleValue(drTemp["Balance"]);

                // These captions read the DisAllowed column, not Balance. The three boxes set here
                // are passed to SaveDataSdjustedTotal below.
                if (SetString(drTemp["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(drTemp["DisAllowed"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_donation_cy.Text = SetDoubleValue(drTemp["DisAllowed"]).ToString("#,###,###,##0");
                if (SetString(drTemp["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(drTemp["DisAllowed"]).ToString("#,###,###,##0");
                // Asset gains and losses also come from DisAllowed and are resolved after the
                // loop.
                if (SetString(drTemp["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                    dblGainLossAssets = SetDoubleValue(drTemp["DisAllowed"]);
                if (SetString(drTemp["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() || SetString(drTemp["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblLossOnAssets = SetDoubleValue(drTemp["DisAllowed"]);
                }
            }

            try
            {
                // These three boxes are always written, so a missing row shows "0".
                txt_tradeprofit_cy.Text = dblTrade.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblExpensesOther.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = dblBank.ToString("#,###,###,##0");
                // Zero net assets falls to the negative box and shows "0".
                if (dblNetAssets > 0)
                    txt_assets_cy.Text = dblNetAssets.ToString("#,###,###,##0");
                else
                    txt_assetsneg_cy.Text = SetDoubleValue(dblNetAssets * -1).ToString("#,###,###,##0");

                // A non-zero net profit takes precedence, and any net-loss row is then ignored.
                // When profit is zero, the loss box gets the absolute value of dblNetLoss, so both
                // -500 and 500 show "500".
                if (dblNetProfit != 0)
                {
                    if (dblNetProfit >= 0)
                        txt_profit_cy.Text = dblNetProfit.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblNetProfit * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblNetLoss >= 0)
                        txt_loss_cy.Text = dblNetLoss.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblNetLoss * -1).ToString("#,###,###,##0");
                }

                // Gain and loss on assets follow the same precedence: a non-zero gain decides the
                // box, otherwise the loss box gets the absolute value of the loss.
                if (dblGainLossAssets != 0)
                {
                    if (dblGainLossAssets >= 0)
                        txt_gainssaleassets_cy.Text = dblGainLossAssets.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblGainLossAssets * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblLossOnAssets >= 0)
                        txt_losssaleassets_cy.Text = dblLossOnAssets.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblLossOnAssets * -1).ToString("#,###,###,##0");
                }

                // This reads back the boxes just filled. A positive profit is used as it is, a
                // non-zero loss is made negative, and otherwise 0 is used.
                double dblVal = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue)>0)
                    dblVal = SetDoubleValue(txt_profit_cy.EditValue);
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    dblVal = SetDoubleValue(txt_loss_cy.EditValue) * (-1);
                else
                    dblVal = 0;
                // The signed result of SaveDataSdjustedTotal decides which adjusted box gets a
                // value; the other box is set to 0.
                dblVal = SaveDataSdjustedTotal(dblVal, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue),
                    SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);
                // Math.Round uses round-half-to-even by default, so -1234.5 gives -1234 and the
                // loss box shows 1234.
                if (SetDoubleValue(dblVal) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = (Math.Round(SetDoubleValue(dblVal)) * -1);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblVal));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch { }

            // This message is shown even when the block above stopped early inside its empty
            // catch.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFilename);
        }
        #endregion

        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hides every panel, shows the special-relief capital panel at the top, and disables
            // the buttons on objPTaxDetails while that panel is open.
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;
            objPTaxDetails.btnEnabledFalse();
        }

        /// <summary>
        /// Maps a service number from 1 to 8 to its label. Zero, negative numbers and anything
        /// above 8 give "". GetServiceNo is the inverse mapping, so the two lists must be changed
        /// together.
        /// </summary>
        private string GetServiceDesc(int intDesc)
        {
            try
            {
                #region Select
                if (intDesc <= 0)
                    return "";
                if (intDesc == 1)
                    return "Retail";
                if (intDesc == 2)
                    return "Doctor";
                if (intDesc == 3)
                    return "Dentist";
                if (intDesc == 4)
                    return "Legal Services";
                if (intDesc == 5)
                    return "Accountant";
                if (intDesc == 6)
                    return "Hairdressing/Beauty";
                if (intDesc == 7)
                    return "Restaurant/Bar/Cafe";
                if (intDesc == 8)
                    return "Other";
                #endregion
                return "";
            }
            catch { return ""; }
        }
        /// <summary>
        /// Matching is exact and case-sensitive, so "retail" or " Retail" gives 0, the same as an
        /// empty or unknown label.
        /// </summary>
        private int GetServiceNo(string strDesc)
        {
            try
            {
                #region Select
                if (strDesc == "")
                    return 0;
                if (strDesc == "Retail")
                    return 1;
                if (strDesc == "Doctor")
                    return 2;
                if (strDesc == "Dentist")
                    return 3;
                if (strDesc == "Legal Services")
                    return 4;
                if (strDesc == "Accountant")
                    return 5;
                if (strDesc == "Hairdressing/Beauty")
                    return 6;
                if (strDesc == "Restaurant/Bar/Cafe")
                    return 7;
                if (strDesc == "Other")
                    return 8;
                #endregion
                return 0;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Copies each special-relief capital amount into the matching capital-allowance box. The
        /// amounts are copied as text, without any arithmetic.
        /// </summary>
        private void CalculateSpecRelief()
        {
            txt_childCareOrFitnessBuildCap_cy.Text = SetString(txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
            txt_CAspecreliefcap_cy.Text = SetString(txt_amountSpecReliefCap_cy.Text);
            txt_livingCity_cy.Text = SetString(txt_livingCitySpecReliefCap_cy.Text);
            txt_CAotherspecreliefcap_cy.Text = SetString(txt_otherSpecReliefCap_Spec_cy.Text);
            txt_aviationservicesfacility_cy.Text = SetString(txt_aviationservicefacilitiescapallow_cy.Text);
        }

        #region Loss Panel
        /// <summary>
        /// Writes the sum of the current loss and the current relevant loss. For example, 1000 and
        /// 250.5 give "1250.5", in plain culture format without group separators.
        /// </summary>
        private void CalculateLoss()
        {
            txt_currentRelevantLossUsed_cy.Text = SetString(SetDoubleValue(txt_currentloss_cy.Text) + SetDoubleValue(txt_currentRelevantLoss_cy.Text));
        }
        #endregion

        private void txt_aviationservicefacilitiescapallow_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_amountSpecReliefCap_cy_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        /// <summary>
        /// Stacks the capital allowances, losses and unused-losses panels from the top with 2-pixel
        /// gaps, sizes pnl_Body to fit them, and moves focus to a field chosen by the control that
        /// was clicked.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
        {
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();

            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            // Each panel's Top depends on the one above it, so this order of assignments is
            // needed. With a first panel 200 pixels high, pnl_Losses starts at 18 + 200 + 2 = 220.
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            
            // The body width is taken from the last panel only, so it assumes the three panels
            // have the same width.
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;

            // The focus target is chosen from the end of sender's string form, which lets several
            // captioned controls share this handler. The test is case-sensitive, and "Unused
            // losses from a prior year" does not end with "Losses".
            if (sender.ToString().EndsWith("Losses"))
                txt_addunused_cy.Focus();
            else if (sender.ToString().EndsWith("Unused losses from a prior year"))
                txt_priorloss_cy.Focus();
            else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
                chk_propertyincentive.Focus();

            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
        }
        /// <summary>
        /// Loss and special-relief totals are recalculated when the field is left, not on each
        /// keystroke.
        /// </summary>
        private void txt_currentRelevantLoss_cy_Leave(object sender, EventArgs e)
        {
            CalculateLoss();
        }

        private void txt_aviationservicefacilitiescapallow_cy_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();
        }

        private void txt_amountSpecReliefCap_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void mem_qualPremisesAddress_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_livingCitySpecReliefCap_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        #region Validation

        /// <summary>
        /// Resets BriteRel.Validate first, then sets it when the property-incentive box is ticked
        /// but IsDataExist finds no saved record for this client and tax year. Callers read
        /// BriteRel.Validate as the failure flag.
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
        #endregion

        private void chk_unemployedfortwelvemonths_cy_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void dt_datetradeceased_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_shareofstockrelief667B_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_shareofstockrelief667C_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void panelControl13_VisibleChanged(object sender, EventArgs e)
        {
            CheckTheme(sender as PanelControl);
        }



        private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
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

        /// <summary>
        /// Returns false and raises BriteRel.Validate and ValidateAll when the profit-share text is
        /// not a whole number from 0 to 100. A blank box passes.
        /// </summary>
        public bool IsValidSuccessionFarm()
        {
            BriteRel.Validate = false;
            ValidateAll = false;
            bool boolAssign = true;

            if (txt_profitsharepercentage.Text.Trim() != "")
            {
                // Text that is not a whole number, such as "12.5" or "abc", fails the check.
                int intShare;
                if (!int.TryParse(txt_profitsharepercentage.Text.Trim(), out intShare) || intShare < 0 || intShare > 100)
                {
                    BriteRel.Validate = true;
                    ValidateAll = true;
                    RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                     // Selects one character at index 2 before focusing the box.
                     txt_profitsharepercentage.Select(2,1);
                    txt_profitsharepercentage.Focus();
                    boolAssign = false;
                }
            }

            return boolAssign;
        }

        /// <summary>
        /// Copies the succession-farm values to their copy controls only after validation passes,
        /// and calls linkLabel1_Click before copying.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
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
                // An empty source is not copied, so the copy box keeps its earlier text.
                if(txt_netProfitAssessable.Text.Length > 0)
                {
                    txt_netProfitAssessable_Copy.Text = txt_netProfitAssessable.Text;
                }
                if (txt_successiontaxcredit.Text.Length > 0)
                {
                    txt_successiontaxcredit_Copy.Text = txt_successiontaxcredit.Text;
                }
            }
        }

        private void dt_datepartnershipentered_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// The argument "1" or "2" tells CheckFarmerSuccessor which box changed.
        /// </summary>
        private void chc_farmerbox_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CheckFarmerSuccessor("1");
        }

        private void chk_successorbox_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
            CheckFarmerSuccessor("2");
        }
        /// <summary>
        /// Keeps the farmer and successor boxes mutually exclusive. When both are ticked, the box
        /// the user just changed stays ticked, the other is cleared, and a message is shown.
        /// </summary>
        private void CheckFarmerSuccessor(string str)
        {
            if (chk_successorbox.Checked == true && chc_farmerbox.Checked == true)
            {
                if (str == "1")
                {
                    chc_farmerbox.Checked = true;
                    // Clearing the other box raises its CheckedChanged handler. It calls back into
                    // this method with only one box ticked, so it does nothing and does not loop.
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

        private void txt_profitsharepercentage_TextChanged(object sender, EventArgs e)
        {

        }

        private void dt_datepartnershipentered_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Blank text is turned into a null EditValue, so a cleared date is not kept as an
                // empty string.
                if (dt_datepartnershipentered.Text == "")
                {
                    dt_datepartnershipentered.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user as its full text.
                RelateMessage.MsgInformation(ex.ToString());
            }
        }

        private void txt_profitsharepercentage_Leave(object sender, EventArgs e)
        {
            // && binds tighter than ||, so the check over 100 runs even when the box is blank.
            // Text that is not a whole number fails the check below 0.
            int intShare;
            if(txt_profitsharepercentage.Text.Trim() != "" && (!int.TryParse(txt_profitsharepercentage.Text.Trim(), out intShare) || intShare < 0) || SetIntegerValue(txt_profitsharepercentage.Text) > 100)
            {
                RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
                txt_profitsharepercentage.Focus();
                txt_profitsharepercentage.Select(2, 1);
            }
            else if(SetIntegerValue(txt_profitsharepercentage.Text) > 0 && SetIntegerValue(txt_profitsharepercentage.Text) <= 100)
            {
                // The credit is 50 per percentage point, so 40 gives "2000" and 100 gives "5000".
                int value = 50 * SetIntegerValue(txt_profitsharepercentage.Text);
                txt_successiontaxcredit.Text = value.ToString();
            }
            else
            {
                // A blank box or a share of zero gives a credit of "0".
                txt_successiontaxcredit.Text = "0";
            }
        }
    }
}
