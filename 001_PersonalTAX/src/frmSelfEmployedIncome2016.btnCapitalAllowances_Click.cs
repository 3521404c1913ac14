/*
 * Handles part of the 2016 self-employed income form: the capital allowances button, change
 * tracking on several inputs, and the import of current-year accounts from a comma-separated text
 * file. The capital allowances button rearranges its panels, takes plant, building and other
 * totals from a schedule dialog and then saves. The import reads the file through loadCVS, clears
 * and refills the account boxes, then passes the net profit or loss and three add-backs to
 * SaveDataSdjustedTotal. That method combines them with the add-backs and deductions stored for
 * the trade in PTaxAdjustedProfitsSchedule and writes the result back. The form-wide boolChange
 * flag is set by the text and check handlers, and the database work is keyed on BriteRel.ClientID,
 * BriteRel.PTaxYearID and the form's intTradeNo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2016 : Personal_TAX.frm_Master
	{
        #region CapitalAllowances
        /// <summary>
        /// Switches the form to the capital allowances layout, then opens the capital allowances
        /// schedule dialog for the current trade and copies its three totals into the current-year
        /// plant, building and other boxes. SaveData runs after the dialog closes, whether it
        /// returned OK or not.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            count = SetValue(this.linkLabel3.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;

            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            // The panels are stacked from top 18 with a 2-pixel gap between them; for example, a
            // 200-high allowances panel puts pnl_Losses at 18 + 200 + 2 = 220.
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;

            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;

            // pnl_Body is sized to fit the stack: four pixels wider than the allowances panel and
            // tall enough to end 2 pixels below the unused-losses panel.
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            boolHome = false;

            objPTaxDetails.btnEnabledTrue();

            frmPtaxCapitalAllowancesSchedule CAInfo = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

            // Only an OK result copies the totals; on cancel the three boxes keep the values they
            // already had.
            if (CAInfo.ShowDialog() == DialogResult.OK)
            {
                // A negative total from the schedule is shown as 0, so each box holds zero or
                // more; for example, a total of -150 becomes 0 while 150 is kept as it is.
                if (CAInfo.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = CAInfo.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }


                if (CAInfo.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = CAInfo.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }


                if (CAInfo.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = CAInfo.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }

            }
            // A form shown with ShowDialog isn't disposed when it closes, so it is released here
            // once its totals have been read.
            CAInfo.Dispose();
            CAInfo = null;
            SaveData();
        }
        #endregion

        #region TextChange
        /// <summary>
        /// Marks the form as changed and recomputes the current-year total loss. The current
        /// relevant loss replaces the current loss whenever it is non-zero, and the unused losses
        /// and both special-relief amounts are always added. Example: current loss 1,000, unused
        /// 500, reliefs 0 and relevant loss 0 give 1,500; with a relevant loss of 800 the total
        /// becomes 800 + 500 = 1,300.
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
            double dblLoss = 0;
            double dblAmtUnusedLosses = 0;
            double dblTotalLoss = 0;
            double dblLossSpecialRelief = 0;
            double dblLossesOtherTradesRelief = 0;
            double dblCurrentRelevantLoss = 0;
            dblLoss = SetDoubleValue(txt_currentloss_cy.Text);
            dblAmtUnusedLosses = SetDoubleValue(txt_addunused_cy.Text);
            dblLossSpecialRelief = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
            dblLossesOtherTradesRelief = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
            dblCurrentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text);

            // A relevant loss of exactly zero counts as absent, so the current loss is used in its
            // place.
            if (dblCurrentRelevantLoss == 0)
            {
                dblTotalLoss = dblLoss + dblAmtUnusedLosses + dblLossSpecialRelief + dblLossesOtherTradesRelief;
            }
            else
            {
                dblTotalLoss = dblCurrentRelevantLoss + dblAmtUnusedLosses + dblLossSpecialRelief + dblLossesOtherTradesRelief;
            }

            // The format rounds to a whole number with thousands separators; for example,
            // 1234567.6 shows as 1,234,568 and zero shows as 0.
            txt_totalloss_cy.Text = dblTotalLoss.ToString("#,###,###,##0").ToString();

        }
        /// <summary>
        /// This handler and the two that follow only set the form-wide boolChange flag; they read
        /// nothing from the check box.
        /// </summary>
        private void chk_employeeofanpost_TextChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void chk_employeeofanpost_CheckStateChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        private void chk_employeeofanpost_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Limits the PRSI amount box to whole, non-negative input. Minus and point keys are
        /// swallowed. Once the text already holds more than nine characters, every key press is
        /// swallowed, so typing stops at ten characters.
        /// </summary>
        private void txt_amountofprsipaid_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == ".")
            {
                e.Handled = true;
            }

            if (txt_amountofprsipaid_cy.Text.ToCharArray().Length > 9)
            {
                e.Handled = true;
            }
        }
        #endregion


        /// <summary>
        /// Computes the adjusted profit or loss for one trade of the current client and tax year,
        /// stores it in PTaxAdjustedProfitsSchedule and returns the same figure. It first reads the
        /// existing row, then updates that row or inserts a new one. Both steps use the same
        /// connection and command, which are closed after the read and reopened for the write.
        /// </summary>
        public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone, int intTradeNo)
        {
            string strSQL = "";
            SqlConnection Conn = null;
            SqlCommand cmd = null;
            SqlDataReader drd = null;
            double dblAdjustProfitLoss = 0, dblAddBacks = 0, dblDeduction = 0;
            try
            {
                // Integer flag: it is set to 1 once a matching row has been read and otherwise
                // stays 0. It decides between the update and the insert.
                int boolRecord = 0;
                strSQL = "";
                strSQL = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
                Conn = new SqlConnection(BriteRel.ConnectionString.ToString());
                Conn.Open();
                cmd = new SqlCommand(strSQL, Conn);
                AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(cmd, "@TradeNo", intTradeNo);
                drd = cmd.ExecuteReader();

                // Only the first matching row is used. Its ten add-back columns, the three
                // passed-in add-backs and the depreciation add-back are summed, and the ten
                // deduction columns plus the BDI, RI and PSFA deductions are summed separately.
                if (drd.Read())
                {
                    dblAddBacks += SetDoubleValue(drd["AddBackValue1"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue2"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue3"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue4"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue5"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue6"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue7"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue8"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue9"].ToString());
                    dblAddBacks += SetDoubleValue(drd["AddBackValue10"].ToString());

                    // The stored motor, donation and light-heat-phone add-back columns are not
                    // read here; the caller's values take their place, and the statement built
                    // below writes them back.
                    dblAddBacks += dblAddBackMotorExp;
                    dblAddBacks += dblAddBackDonationEnt;
                    dblAddBacks += dblAddBackLightHeatPhone;

                    dblAddBacks += SetDoubleValue(drd["AddBackDepreciation"].ToString());


                    dblDeduction += SetDoubleValue(drd["DeductionValue1"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue2"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue3"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue4"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue5"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue6"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue7"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue8"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue9"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionValue10"].ToString());

                    dblDeduction += SetDoubleValue(drd["DeductionBDIValue1"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionRIValue1"].ToString());
                    dblDeduction += SetDoubleValue(drd["DeductionPSFAValue1"].ToString());

                    boolRecord = 1;
                }
                // The reader and connection are closed before the write, since the same connection
                // is opened again below for the second command.
                if (drd != null)
                    drd.Close();
                if (Conn != null)
                    Conn.Close();


                if (boolRecord > 0)
                {
                    strSQL = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    strSQL += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    // Example: net profit 10,000, add-back columns summing 1,000, depreciation
                    // 500, passed-in add-backs 200 + 100 + 50 and deductions of 300 give 1,000 +
                    // 350 + 500 - 300 + 10,000 = 11,550.
                    dblAdjustProfitLoss = dblAddBacks - dblDeduction + dblNetProfitLoss;
                }

                else
                {
                    // Without a row there are no stored add-backs or deductions, so the total is
                    // the three passed-in add-backs plus the net figure; for example, 200 + 100 +
                    // 50 + 10,000 = 10,350. Only the listed columns are set on insert.
                    strSQL = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    strSQL += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";

                    dblAddBacks += dblAddBackMotorExp;
                    dblAddBacks += dblAddBackDonationEnt;
                    dblAddBacks += dblAddBackLightHeatPhone;
                    dblAdjustProfitLoss = dblAddBacks - dblDeduction + dblNetProfitLoss;

                }

                // The command from the read is reused: its text is replaced and its parameters
                // cleared, so the read's parameters of the same names don't clash with the new
                // ones.
                Conn.Open();
                cmd.CommandText = strSQL;
                cmd.Parameters.Clear();
                AddIntParameter(cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(cmd, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(cmd, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(cmd, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(cmd, "@AdjustedProfitLossTotal", dblAdjustProfitLoss);
                AddDblParameter(cmd, "@NetProfitLoss", dblNetProfitLoss);
                AddIntParameter(cmd, "@TradeNo", intTradeNo);
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // throw passes the original exception on to the caller unchanged, and the finally
                // block below still disposes the command and closes the connection.
                string strMsg = err.Message;
                throw;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
                if (Conn != null)
                    Conn.Close();
            }

            // The returned figure is the full adjusted total, positive for a profit and negative
            // for a loss, and 0 only if an exception never reached this line.
            return dblAdjustProfitLoss;
        }
        /// <summary>
        /// Converts any value to int and returns 0 when the conversion throws, for example for text
        /// such as "abc" or "2.5"; null also gives 0. A boxed double is rounded to the nearest
        /// integer with halves going to even, so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        private int SetIntegerValue(object Val)
        {
            int result = 0;
            try
            {
                result = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return result;
        }

        #region SQL Parameters
        /// <summary>
        /// Adds a VarChar parameter. A null value is stored as an empty string rather than DBNull,
        /// and the early return keeps that parameter from being added a second time.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = ((strValue.Length > 0) ? (strValue) : (""));
        }

        /// <summary>
        /// Each helper adds a typed parameter and then sets its value by looking the parameter up
        /// by name, so the name must match the placeholder used in the command text.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// SqlDbType.Float is SQL Server's 8-byte float, so the double is passed on without
        /// narrowing.
        /// </summary>
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// A date in year 1, such as default(DateTime) or DateTime.MinValue, is sent as DBNull, so
        /// unset dates are stored as NULL; any other date is sent as it is.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? (object)(dtValue) : System.Convert.DBNull;
        }

        #endregion
        private void txt_amountoflossrelief_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Imports current-year accounts figures from a text or CSV file the user picks. All
        /// account boxes are cleared first. Each parsed row is then matched either by its exact
        /// description or by its group code compared in upper case, and its balance is written into
        /// the matching box; if several rows match one box, the last one wins. Finally, the net
        /// profit or loss and three add-backs go to SaveDataSdjustedTotal, and the result is shown
        /// as adjusted net profit or loss.
        /// </summary>
        private void ExtractAccountsFromViz()
        {
            string strFile = "";
            // The dialog starts in the program's folder and allows only one file to be chosen.
            opViz.InitialDirectory = Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            if (opViz.ShowDialog(this) == DialogResult.Cancel)
                return;

            strFile = opViz.FileName;


            if (strFile.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            // loadCVS returns null for any line it can't parse or on any read error, so a single
            // bad line rejects the whole file before any box is touched.
            DataTable dt = loadCVS(strFile);
            if (dt == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }

            // Clearing happens only after a file has parsed, so a rejected file leaves the boxes
            // as they were; after a successful parse, boxes with no matching row stay blank.
            ClearAccounts();

            // Each row is tested against every box independently; for example,
            // "Purchases,PURCHASES,12000" fills the purchases box with 12,000. For provisions,
            // closing balance and net assets, a positive balance goes in the main box, while zero
            // or a negative balance is negated into the matching neg box, so -500 shows as 500
            // there. The gain on sale of assets keeps only the size of the balance, so -700 and
            // 700 both show 700.
            foreach (DataRow dr in dt.Rows)
            {
                //Sales
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover" || SetString(dr["Group"]).ToUpper() == "SALES")
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //GovnReceipts
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dr["Group"]).ToUpper() == "GOVNRECEIPTS")
                    txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //OtherIncome
                if (SetString(dr["Desc"]) == "Other Income including tax exempt income" || SetString(dr["Group"]).ToUpper() == "OTHERINCOME")
                    txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Purchases
                if (SetString(dr["Desc"]) == "Purchases" || SetString(dr["Group"]).ToUpper() == "PURCHASES")
                    txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //TradeProfit
                if (SetString(dr["Desc"]) == "Gross Trading Profits" || SetString(dr["Group"]).ToUpper() == "TRADEPROFIT")
                    txt_tradeprofit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //StaffCosts
                if (SetString(dr["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dr["Group"]).ToUpper() == "STAFFCOSTS")
                    txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //SubContractor
                if (SetString(dr["Desc"]) == "Sub-Contractors" || SetString(dr["Group"]).ToUpper() == "SUBCONTRACTORS")
                    txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ConsProfFees
                if (SetString(dr["Desc"]) == "Consultancy, Professional fees" || SetString(dr["Group"]).ToUpper() == "CONSPROFFEES")
                    txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //MotorTravelSubsist
                if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence" || SetString(dr["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //RepairsRenewals
                if (SetString(dr["Desc"]) == "Repairs / Renewals" || SetString(dr["Group"]).ToUpper() == "REPAIRSRENEWALS")
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Depreciation
                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dr["Group"]).ToUpper() == "DEPRECIATION")
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ProvisionBadDebts
                if (SetString(dr["Desc"]) == "Provisions including bad debts" || SetString(dr["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");

                //ExpensesOther
                if (SetString(dr["Desc"]) == "Other Expenses (Total)" || SetString(dr["Group"]).ToUpper() == "EXPENSESOTHER")
                    txt_expensesother_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //CapitalIntroduced
                if (SetString(dr["Desc"]) == "Cash / Capital introduced" || SetString(dr["Group"]).ToUpper() == "CAPITALINTRODUCED")
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Drawings
                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dr["Group"]).ToUpper() == "DRAWINGS")
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ClosingBalance
                if (SetString(dr["Desc"]) == "Closing Capital Balance" || SetString(dr["Group"]).ToUpper() == "CLOSINGBALANCE")
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_closingbalanceneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");

                //Stock
                if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dr["Group"]).ToUpper() == "STOCK")
                    txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Debtors
                if (SetString(dr["Desc"]) == "Debtors and Prepayments" || SetString(dr["Group"]).ToUpper() == "DEBTORS")
                    txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //BankDebit
                if (SetString(dr["Desc"]) == "Cash/Bank (Debit)" || SetString(dr["Group"]).ToUpper() == "BANKDEBIT")
                    txt_bankdebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //BankCredit
                if (SetString(dr["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dr["Group"]).ToUpper() == "BANKCREDIT")
                    txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ClientAccBalanceDebit
                if (SetString(dr["Desc"]) == "Client Account Balances (Debit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //ClientAccBalanceCredit
                if (SetString(dr["Desc"]) == "Client Account Balances (Credit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //CreditorsAccruals
                if (SetString(dr["Desc"]) == "Creditors and Accruals" || SetString(dr["Group"]).ToUpper() == "CREDITORSACCRUALS")
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //TaxCreditors
                if (SetString(dr["Desc"]) == "Tax Creditors" || SetString(dr["Group"]).ToUpper() == "TAXCREDITORS")
                    txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Assets
                if (SetString(dr["Desc"]) == "Net Assets" || SetString(dr["Group"]).ToUpper() == "ASSETS")
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_assets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_assetsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");

                //Profit
                if (SetString(dr["Desc"]) == "Net Profit per accounts" || SetString(dr["Group"]).ToUpper() == "PROFIT")
                    txt_profit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Loss
                if (SetString(dr["Desc"]) == "Net loss per Accounts" || SetString(dr["Group"]).ToUpper() == "LOSS")
                    txt_loss_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //MotorExpenseLess250
                if (SetString(dr["Desc"]) == "Motor Expenses" || SetString(dr["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Donation
                if (SetString(dr["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dr["Group"]).ToUpper() == "DONATION")
                    txt_donation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //LightHeatPhoneLess250
                if (SetString(dr["Desc"]) == "Light, Heat and Phone" || SetString(dr["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                //Gains
                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "GAINSSALEASSETS")
                    if (SetDoubleValue(dr["Balance"]) < 0)
                        txt_gainssaleassets_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
                    else
                        txt_gainssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");


                //losssaleassets
                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "LOSSSALEASSETS")
                    txt_losssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
            }
            //Save the Adjusted Total
            try
            {
                // A positive profit box takes priority. Otherwise a non-zero loss box is made
                // negative, so a loss of 4,000 becomes -4,000. With neither, the figure is 0.
                double dblNetProfitLoss;
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    dblNetProfitLoss = SetDoubleValue(txt_profit_cy.EditValue);
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    dblNetProfitLoss = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                else
                    dblNetProfitLoss = 0;

                // The adjusted figure returned replaces the net figure. Example: with no stored
                // row, a loss of 4,000 and a motor add-back of 200 give -3,800, so the adjusted
                // loss box shows 3,800 and the adjusted profit box shows 0.
                dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                // The sign decides which box receives the rounded size; the other box is set to 0,
                // so at most one of the two is non-zero.
                if (SetDoubleValue(dblNetProfitLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblNetProfitLoss));
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblNetProfitLoss));
                    txt_adjustednetloss_cy.EditValue = 0;
                }

            }
            catch { }
            // Any error while saving or showing the adjusted total is caught with nothing done, so
            // this message appears after every import that parsed.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
        }

        /// <summary>
        /// Blanks every box that ExtractAccountsFromViz can fill, including the neg boxes used for
        /// negative balances, so figures from an earlier import or entry don't carry over. The
        /// adjusted net profit and loss boxes are not changed here.
        /// </summary>
        private void ClearAccounts()
        {
            txt_sales_cy.Text = "";

            txt_govnreceipts_cy.Text = "";
            txt_otherincome_cy.Text = "";
            txt_purchases_cy.Text = "";

            txt_tradeprofit_cy.Text = "";
            txt_staffcosts_cy.Text = "";
            txt_subcontractors_cy.Text = "";

            txt_consproffees_cy.Text = "";
            txt_motortravelsubsist_cy.Text = "";
            txt_repairsrenewals_cy.Text = "";

            txt_depreciation_cy.Text = "";
            txt_provisionbaddebts_cy.Text = "";
            txt_provisionbaddebtsneg_cy.Text = "";

            txt_expensesother_cy.Text = "";
            txt_capitalintroduced_cy.Text = "";
            txt_drawings_cy.Text = "";

            txt_closingbalance_cy.Text = "";
            txt_closingbalanceneg_cy.Text = "";
            txt_stock_cy.Text = "";

            txt_debtors_cy.Text = "";
            txt_bankdebit_cy.Text = "";
            txt_bankcredit_cy.Text = "";

            txt_clientaccbalancedebit_cy.Text = "";
            txt_clientaccbalancecredit_cy.Text = "";
            txt_creditorsaccruals_cy.Text = "";

            txt_taxcreditors_cy.Text = "";
            txt_assets_cy.Text = "";
            txt_assetsneg_cy.Text = "";

            txt_profit_cy.Text = "";
            txt_loss_cy.Text = "";
            txt_motorexpenseless250_cy.Text = "";

            txt_donation_cy.Text = "";
            txt_lightheatphoneless250_cy.Text = "";
            txt_gainssaleassets_cy.Text = "";
            txt_losssaleassets_cy.Text = "";
        }

        /// <summary>
        /// Parses a comma-separated file into rows with Balance, Group and Desc columns (positions
        /// 0, 1 and 2), or returns null. Fields are read from the end of each line: the last must
        /// parse as a decimal and becomes Balance, the second-last becomes Group, and every earlier
        /// field is joined onto Desc without its comma. Example: "Cash/Bank (Debit),BANKDEBIT,1200"
        /// gives Balance "1200", Group "BANKDEBIT" and Desc "Cash/Bank (Debit)"; "Consultancy,
        /// Professional fees,CONSPROFFEES,500" gives Desc "Consultancy Professional fees", so that
        /// row matches by its group code.
        /// </summary>
        private DataTable loadCVS(string strFile)
        {
            DataTable dt = new DataTable();


            dt.Columns.Add(new DataColumn("Balance", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Group", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", Type.GetType("System.String")));

            DataRow dr = null;

            try
            {
                string strLine = "";
                string[] strAccounts = new string[3];
                // An exception while reading makes the method return null, so rows already read
                // are not returned.
                StreamReader objReader = new StreamReader(strFile);
                int pos;

                while (!objReader.EndOfStream)
                {
                    strLine = objReader.ReadLine();
                    // Blank and whitespace-only lines are skipped and add no row.
                    if (strLine.Trim().Length > 0)
                    {
                        strAccounts = strLine.Split(',');
                        // A non-blank line with fewer than three fields rejects the whole file.
                        if (strAccounts.Length < 3)
                        {
                            return null;
                        }

                        if (strAccounts.Length > 0)
                        {
                            pos = 0;
                            dr = dt.NewRow();

                            // pos counts fields from the right and stops rising at 2, so once the
                            // first two fields are placed, all remaining fields go to Desc.
                            for (int i = strAccounts.Length - 1; i >= 0; i--)
                            {
                                if (pos == 0)
                                    try
                                    {
                                        // The value is only checked here, not stored as a number;
                                        // Balance keeps the original text, and it is parsed using
                                        // the current culture.
                                        Convert.ToDecimal(strAccounts[i]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                // At pos 2 each earlier field is put in front of what Desc already
                                // holds, so the parts end up in their original order. The first
                                // time, Desc is DBNull, which concatenates as an empty string.
                                if (pos <= 1)
                                    dr[pos] = strAccounts[i];
                                else
                                    dr[pos] = (strAccounts[i] + dr[pos]);
                                if (pos <= 1)
                                    pos++;
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception e) { return null; }
            return dt;
        }

        /// <summary>
        /// Converts a value to a string, with null and DBNull both giving an empty string, so the
        /// group matching can call ToUpper on empty cells; any conversion error also gives an empty
        /// string.
        /// </summary>
        private string SetString(object obj)
        {
            string strVal = "";
            try
            {
                strVal = Convert.ToString(obj);
            }
            catch
            {
            }
            return strVal;
        }


        /// <summary>
        /// Only sets the form-wide boolChange flag.
        /// </summary>
        private void chk_submitixblviaros_CheckedChanged(object sender, System.EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Parses a file into rows with DisAllowed, Balance and Desc columns. Each "=" is first
        /// turned into a comma, so both characters split fields. The last two fields must both
        /// parse as decimals: the last becomes DisAllowed, the second-last becomes Balance, and
        /// earlier fields are joined into Desc. Example: "Motor Expenses=1500,300" gives DisAllowed
        /// "300", Balance "1500" and Desc "Motor Expenses".
        /// </summary>
        private DataTable loadMELRILIX_AccountsProductionxx(string strFile)
        {

            DataTable dt = new DataTable();


            dt.Columns.Add(new DataColumn("DisAllowed", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Balance", Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("Desc", Type.GetType("System.String")));

            DataRow dr = null;

            try
            {
                string strLine = "";
                string[] strAccounts = new string[3];
                StreamReader objReader = new StreamReader(strFile);
                int pos;

                while (!objReader.EndOfStream)
                {
                    strLine = objReader.ReadLine();
                    if (strLine.Trim().Length > 0)
                    {
                        strLine = strLine.Replace("=", ",");
                        strAccounts = strLine.Split(',');
                        // Unlike in loadCVS, a line with fewer than three fields is skipped rather
                        // than rejecting the file.
                        if (strAccounts.Length < 3)
                        {
                            continue;
                        }

                        if (strAccounts.Length > 0)
                        {
                            pos = 0;
                            dr = dt.NewRow();

                            for (int i = strAccounts.Length - 1; i >= 0; i--)
                            {
                                // A non-numeric value in either of the last two fields still makes
                                // the whole result null.
                                if (pos == 0 || pos == 1)
                                    try
                                    {
                                        Convert.ToDecimal(strAccounts[i]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                if (pos <= 1)
                                    dr[pos] = strAccounts[i];
                                else
                                    dr[pos] = (strAccounts[i] + dr[pos]);
                                if (pos <= 1)
                                    pos++;
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception e) { }
            // A read error is caught with nothing done, so the rows parsed before it are still
            // returned.
            return dt;
        }

    }
}
