/*
 * Imports a year's accounts from a text or CSV export into the self-employed income form, and
 * handles the form's panel switching, edit tracking and relief copying.
 * loadMELRILIX_AccountsProduction turns each "description = amount, amount" line into a row of
 * text cells. ExtractAccountsFromMELRILIX_AccountsProduction matches each row's description to a
 * text box, then derives the profit or loss, the asset and gain figures, and the adjusted net
 * result. Edit handlers only raise boolChange. The button and link handlers stack or swap panels
 * and switch the parent form's buttons through objPTaxDetails.
 */
namespace Personal_TAX
{
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ICSharpCode.SharpZipLib.Zip;

    public partial class frmSelfEmployedIncome2016 : frm_Master
    {
        /// <summary>
        /// Trade number passed to SaveDataSdjustedTotal when the imported profit is adjusted.
        /// </summary>
        private int intTradeNo;
        /// <summary>
        /// Parent details form; the panel handlers call its btnEnabledTrue and btnEnabledFalse
        /// methods.
        /// </summary>
        private frmPTaxDetails objPTaxDetails;

        /// <summary>
        /// Set to false by btnSpecRelief_Click; nothing in this part sets it true.
        /// </summary>
        public bool boolHome = false;
        /// <summary>
        /// Raised to true by the TextChanged and CheckedChanged handlers below; nothing here clears
        /// it.
        /// </summary>
        public bool boolChange = false;

        public Panel pnl_Body;
        private CheckEdit chk_propertyincentive;
        private TextEdit txt_adjustednetloss_cy;
        private TextEdit txt_adjustednetprofit_cy;
        private TextEdit txt_otherincome_cy;
        private TextEdit txt_govnreceipts_cy;
        private TextEdit txt_sales_cy;
        private TextEdit txt_tradeprofit_cy;
        private TextEdit txt_purchases_cy;
        private TextEdit txt_expensesother_cy;
        private TextEdit txt_depreciation_cy;
        private TextEdit txt_consproffees_cy;
        private TextEdit txt_provisionbaddebtsneg_cy;
        private TextEdit txt_repairsrenewals_cy;
        private TextEdit txt_subcontractors_cy;
        private TextEdit txt_provisionbaddebts_cy;
        private TextEdit txt_motortravelsubsist_cy;
        private TextEdit txt_staffcosts_cy;
        private TextEdit txt_lightheatphoneless250_cy;
        private TextEdit txt_loss_cy;
        private TextEdit txt_profit_cy;
        private TextEdit txt_losssaleassets_cy;
        private TextEdit txt_donation_cy;
        private TextEdit txt_gainssaleassets_cy;
        private TextEdit txt_motorexpenseless250_cy;
        private Panel pnl_CapitalAllowances2007;
        public Panel pnl_Link;

        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TextEdit txt_clientaccbalancedebit_cy;

        private TextEdit txt_taxcreditors_cy;

        private TextEdit txt_bankcredit_cy;

        private TextEdit txt_creditorsaccruals_cy;

        private TextEdit txt_assets_cy;

        private TextEdit txt_clientaccbalancecredit_cy;

        private TextEdit txt_assetsneg_cy;

        private TextEdit txt_debtors_cy;

        private TextEdit txt_closingbalance_cy;


        private TextEdit txt_stock_cy;

        private TextEdit txt_drawings_cy;

        private TextEdit txt_bankdebit_cy;

        private TextEdit txt_closingbalanceneg_cy;

        private TextEdit txt_capitalintroduced_cy;
        public PanelControl pnl_TradeBrowse;
        private Panel pnl_Losses;
        private TextEdit txt_currentloss_cy;
        private TextEdit txt_addunused_cy;
        private Panel pnl_UnUsedLosses;
        private TextEdit txt_priorloss_cy;
        private TextEdit txt_CAspecreliefcap_cy;
        private TextEdit txt_CAotherspecreliefcap_cy;
        /// <summary>
        /// File picker for the accounts import; its filter and start folder are set on each import.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog opViz;
        private Panel pnl_SpecReliefCap;
        private TextEdit txt_livingCitySpecReliefCap_cy;
        private TextEdit txt_amountSpecReliefCap_cy;
        private TextEdit txt_otherSpecReliefCap_Spec_cy;
        private TextEdit txt_livingCity_cy;
        private TextEdit txt_currentRelevantLoss_cy;
        private TextEdit txt_currentRelevantLossUsed_cy;
        private TextEdit txt_aviationservicesfacility_cy;
        private TextEdit txt_aviationservicefacilitiescapallow_cy;

        /// <summary>
        /// Reads an accounts export into a table of DisAllowed, Balance and Desc text. Returns null
        /// if any kept row has a non-numeric amount or more than two amounts, or the file cannot be
        /// read, so one bad figure rejects the whole file.
        /// </summary>
        System.Data.DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            System.Data.DataTable dtb = new System.Data.DataTable();
            // The columns are filled by position at the dr[part] step below, so this order
            // matters: index 0 receives the right-most amount, index 1 the one before it, and
            // index 2 the description.
            dtb.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dtb.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dtb.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
            System.Data.DataRow dr = null;

            try
            {
                string strFileData = "";
                string[] Split = new string[3];


                StreamReader sr = new StreamReader(strFile);

                int part = 0;

                while (!sr.EndOfStream)
                {
                    strFileData = sr.ReadLine();
                    // Blank or whitespace-only lines are skipped without ending the read.
                    if (strFileData.Trim().Length > 0)
                    {
                        // Lines without an '=' are ignored. Only the text between the first and
                        // second '=' is kept as the amounts.
                        Split = strFileData.Split('=');
                        if (Split.Length >= 2)
                        {
                            if (Split.Length > 0)
                            {
                                // Commas in the description become slashes so that the comma split
                                // below separates only the amounts. For example, "Consultancy,
                                // Professional Fees = 1200, 0" becomes "Consultancy/ Professional
                                // Fees , 1200, 0".
                                Split[0] = Split[0].Replace(",", "/");
                                strFileData = Split[0] + "," + Split[1];

                                if (strFileData.Trim().Length > 0)
                                {
                                    Split = strFileData.Split(',');
                                    // A kept row needs a description plus two amounts. Lines with
                                    // fewer comma parts are dropped silently.
                                    if (Split.Length >= 3)
                                    {
                                        if (Split.Length > 0)
                                        {
                                            part = 0;
                                            dr = dtb.NewRow();
                                            // The parts are walked from the right, so the last
                                            // amount lands in DisAllowed, the one before it in
                                            // Balance, and the description in Desc.
                                            for (int i = Split.Length - 1; i >= 0; i--)
                                            {
                                                // Only the two right-most parts must parse as
                                                // decimals. A fourth part would make dr[3] throw,
                                                // and the outer catch then returns null.
                                                if (part <= 1)
                                                {
                                                    try
                                                    {
                                                        Convert.ToDecimal(Split[i]);
                                                    }
                                                    catch
                                                    {
                                                        return null;
                                                    }
                                                }
                                                // Spaces are removed and the text lowercased, so
                                                // descriptions compare without regard to spacing or
                                                // case. For example, "Sales / Receipts / Turnover"
                                                // is stored as "sales/receipts/turnover".
                                                dr[part] = Split[i].Replace(" ", "").ToLower();
                                                part++;
                                            }
                                            dtb.Rows.Add(dr);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception while opening or reading the file gives the same null result as a
                // bad amount.
                return null;
            }
            return dtb;
        }

        /// <summary>
        /// Lets the user pick an export file, parses it, and writes the recognised figures into the
        /// current-year boxes. Derived figures are written after every row has been seen, and the
        /// success message is shown at the end.
        /// </summary>
        void ExtractAccountsFromMELRILIX_AccountsProduction()
        {
            string strPath = "";

            // The dialog opens in the application folder and allows one .txt or .csv file.
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            // Cancelling leaves every box unchanged.
            if (opViz.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            strPath = opViz.FileName;

            if (strPath.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }

            // A null table means an amount failed to parse or the file could not be read. In that
            // case no field is touched, because nothing is cleared before this check.
            System.Data.DataTable dtb = loadMELRILIX_AccountsProduction(strPath);

            if (dtb == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }

            // Clearing happens only after a successful parse, so a rejected file keeps the values
            // already on screen.
            ClearAccounts();

            // These totals are held until after the loop, because their sign, or whether they are
            // zero, decides which box receives them.
            double dblTradeProfit = 0;
            double dblOtherExpenses = 0;
            double dblBankDebit = 0;
            double dblNetAssets = 0;
            double dblAccPro = 0;
            double dblAccLoss = 0;
            //for DisAllowed cols 
            double dblGainsNet = 0;
            double dblLossNet = 0;

            // Every row is tested against every label, and a matching row overwrites the box. If
            // the same description appears twice, the later row wins. Each label is normalised the
            // same way as the parsed Desc: spaces removed, commas turned into slashes, then
            // lowercased.
            foreach (System.Data.DataRow dr in dtb.Rows)
            {
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    // The format rounds to whole units with group separators. For example, 1234.6
                    // shows as "1,235" and 0 shows as "0".
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                // Both wordings, with and without the full stop after "etc", are accepted for the
                // same box.
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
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
                    dblTradeProfit = SetDoubleValue(dr["Balance"]);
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

                // Both the hyphenated and unhyphenated "write-off" wordings are accepted.
                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower()
                    )
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                // Both listed spellings map to the same pair of boxes.
                if (SetString(dr["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower()
                    )
                {
                    // A positive balance goes to the provision box. Zero or a negative balance
                    // goes to the negative box as a magnitude; for example, -500 shows as "500",
                    // and 0 fills the negative box with "0".
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }

                if (SetString(dr["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblOtherExpenses = SetDoubleValue(dr["Balance"]);
                }

                if (SetString(dr["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }

                // This uses the same sign split as provisions. A balance of -4200 shows as "4,200"
                // in the negative closing balance box.
                if (SetString(dr["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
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
                // Both the singular and plural "Overdraft" wordings fill the bank credit box.
                if (SetString(dr["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower()
                    )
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
                    dblAccPro = SetDoubleValue(dr["Balance"]);
                }

                if (SetString(dr["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblAccLoss = SetDoubleValue(dr["Balance"]);
                }

                //Disallowed cols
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

                // The "sale" and "sales" wordings are both accepted. The value is held for the
                // sign handling after the loop.
                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblGainsNet = SetDoubleValue(dr["DisAllowed"]);
                }

                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower()
                    || SetString(dr["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
                {
                    dblLossNet = SetDoubleValue(dr["DisAllowed"]);
                }

            }


            // If anything in this block throws, the remaining boxes are left as they are and the
            // import message is still shown.
            try
            {
                // These three are written even when no matching row existed, and then show "0".
                txt_tradeprofit_cy.Text = dblTradeProfit.ToString("#,###,###,##0");
                txt_expensesother_cy.Text = dblOtherExpenses.ToString("#,###,###,##0");
                txt_bankdebit_cy.Text = dblBankDebit.ToString("#,###,###,##0");
                // Net assets of zero or less go to the negative box as a magnitude; for example,
                // -2500 shows as "2,500".
                if (dblNetAssets > 0)
                {
                    txt_assets_cy.Text = dblNetAssets.ToString("#,###,###,##0");
                }
                else
                {
                    txt_assetsneg_cy.Text = SetDoubleValue(dblNetAssets * -1).ToString("#,###,###,##0");
                }
                // A non-zero Net Profit row takes priority. A negative value there goes to the
                // loss box as a magnitude; for example, -800 shows as "800" and the profit box is
                // left as cleared.
                if (dblAccPro != 0)
                {
                    if (dblAccPro >= 0)
                        txt_profit_cy.Text = dblAccPro.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblAccPro * -1).ToString("#,###,###,##0");
                }
                else
                {
                    // Reached only when the profit figure is zero or absent. The loss box then
                    // gets the loss figure's magnitude whatever its sign, so 3000 and -3000 both
                    // show as "3,000".
                    if (dblAccLoss >= 0)
                        txt_loss_cy.Text = dblAccLoss.ToString("#,###,###,##0");
                    else
                        txt_loss_cy.Text = SetDoubleValue(dblAccLoss * -1).ToString("#,###,###,##0");
                }

                // This uses the same priority as profit and loss. A non-zero net gain wins;
                // otherwise the net loss magnitude fills the loss-on-sale box.
                if (dblGainsNet != 0)
                {
                    if (dblGainsNet >= 0)
                        txt_gainssaleassets_cy.Text = dblGainsNet.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblGainsNet * -1).ToString("#,###,###,##0");
                }
                else
                {
                    if (dblLossNet >= 0)
                        txt_losssaleassets_cy.Text = dblLossNet.ToString("#,###,###,##0");
                    else
                        txt_losssaleassets_cy.Text = SetDoubleValue(dblLossNet * -1).ToString("#,###,###,##0");
                }

                // A signed profit is rebuilt from the boxes just filled. A positive profit box is
                // used as is, otherwise a non-zero loss box is negated. For example, a loss box of
                // 3000 gives -3000.
                double dblProfit = 0;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    dblProfit = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                }
                else
                {
                    dblProfit = 0;
                }

                // The signed profit, the three disallowed amounts (motor, donations, light and
                // heat) and the trade number go to SaveDataSdjustedTotal. Its signed result is
                // then split by sign below.
                dblProfit = SaveDataSdjustedTotal(dblProfit, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                // A negative result fills the loss box with its rounded magnitude and zeroes the
                // profit box, and the reverse for a positive result, so only one of the pair is
                // non-zero. Math.Round rounds halves to even: -1234.5 rounds to -1234 and shows as
                // 1234.
                if (SetDoubleValue(dblProfit) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblProfit));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblProfit));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch
            {
            }

            // This message appears after any successful parse, even if the try block above stopped
            // part way.
            RelateMessage.MsgInformation("Accounts Imported From : " + strPath);
        }

        private void textEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link panel is hidden and PanelVisibleFalse runs before the relief panel is
            // shown, so showing it is the last visibility change made here.
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_SpecReliefCap.Visible = true;
            pnl_SpecReliefCap.Top = 18;

            objPTaxDetails.btnEnabledFalse();

        }
        /// <summary>
        /// Maps a service code from 1 to 8 to its label. Zero, negative and larger codes give an
        /// empty string. It is the inverse of GetServiceNo, so GetServiceNo(GetServiceDesc(4))
        /// returns 4.
        /// </summary>
        private string GetServiceDesc(int intDesc)
        {
            try
            {
                if (intDesc <= 0)
                {
                    return "";
                }
                else if (intDesc == 1)
                {
                    return "Retail";
                }
                else if (intDesc == 2)
                {
                    return "Doctor";
                }
                else if (intDesc == 3)
                {
                    return "Dentist";
                }
                else if (intDesc == 4)
                {
                    return "Legal Services";
                }
                else if (intDesc == 5)
                {
                    return "Accountant";
                }
                else if (intDesc == 6)
                {
                    return "Hairdressing/Beauty";
                }
                else if (intDesc == 7)
                {
                    return "Restaurant/Bar/Cafe";
                }
                else if (intDesc == 8)
                {
                    return "Other";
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
        /// Maps a label back to its code with an exact, case-sensitive match. Unknown text, for
        /// example "retail", gives 0, as does an empty string. A null argument matches no case and
        /// also returns 0.
        /// </summary>
        private int GetServiceNo(string strDesc)
        {
            try
            {
                if (strDesc == "")
                {
                    return 0;
                }
                else if (strDesc == "Retail")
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
        /// Copies the special relief panel's four entries into the matching capital allowance boxes
        /// as raw text, with no parsing or formatting. It runs when either of the two relief boxes
        /// loses focus.
        /// </summary>
        private void CalculateSpecRelief()
        {

            txt_CAspecreliefcap_cy.Text = txt_amountSpecReliefCap_cy.Text;
            txt_livingCity_cy.Text = txt_livingCitySpecReliefCap_cy.Text;
            txt_CAotherspecreliefcap_cy.Text = txt_otherSpecReliefCap_Spec_cy.Text;
            txt_aviationservicesfacility_cy.Text = txt_aviationservicefacilitiescapallow_cy.Text;
        }

        /// <summary>
        /// Adds the current loss to the current relevant loss and writes the sum into the used box.
        /// For example, 1000 and 500 give 1500, which is passed through SetString before display.
        /// </summary>
        private void CalculateLoss()
        {
            txt_currentRelevantLossUsed_cy.Text = SetString(SetDoubleValue(txt_currentloss_cy.Text) +
                    SetDoubleValue(txt_currentRelevantLoss_cy.Text)
                );
        }
        private void txt_aviationservicefacilitiescapallow_cy_TextChanged(object sender, EventArgs e)
        {

            boolChange = true;
        }
        private void txt_amountSpecReliefCap_cy_Leave(object sender, EventArgs e)
        {
            CalculateSpecRelief();

        }
        /// <summary>
        /// Shows the capital allowances, losses and unused losses panels one under another, each 2
        /// pixels below the last. It then sizes the body panel to enclose the bottom one.
        /// </summary>
        private void btnSpecRelief_Click(object sender, EventArgs e)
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


            // The body size follows the last panel. If a panel is added below pnl_UnUsedLosses,
            // these two lines must follow it instead.
            pnl_Body.Width = pnl_UnUsedLosses.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;


            // Focus is chosen from the end of the sender's ToString text, tested in this order.
            // "Unused losses from a prior year" ends in "year", so it does not match the first
            // case-sensitive "Losses" test and falls to the second.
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
        /// <summary>
        /// Sets BriteRel.Validate to true only when the incentive box is ticked but no
        /// property based incentive data exists for this client and tax year. Otherwise it resets
        /// the flag to false first, so an earlier failure does not linger.
        /// </summary>
        public void ValidatePropertyBasedIncenive()
        {
            BriteRel.Validate = false;
            // A count of zero or less from IsDataExist is treated as no saved incentive data.
            if (chk_propertyincentive.Checked)
            {
                if (RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive",
                    BriteRel.ClientID,
                    BriteRel.PTaxYearID) <= 0)
                {
                    RelateMessage.MsgInformation("Property Based Incentive" +
                        " panel must be filled out as indicated by details entered on Self-Employed Income.");
                    BriteRel.Validate = true;
                    return;
                }
            }

        }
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
           // The sender is cast directly, so wiring this handler to a control that is not a
           // PanelControl would throw InvalidCastException.
           CheckTheme((PanelControl)sender);
        }
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalisation. It is null when the designer added no components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
