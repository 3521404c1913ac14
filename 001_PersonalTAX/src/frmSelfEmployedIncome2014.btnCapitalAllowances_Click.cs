/*
 * Handles part of a self-employed income form: opening the capital allowances schedule, keeping a
 * running total loss, filtering keys, working out and storing an adjusted profit or loss total,
 * and importing account balances from a text or CSV file. An import runs ExtractAccountsFromViz,
 * which calls loadCVS to parse the file and ClearAccounts to blank the target boxes. It then fills
 * each box whose description or group matches a row, derives a net profit or loss and passes it to
 * SaveDataSdjustedTotal. That method writes a row in PTaxAdjustedProfitsSchedule and returns the
 * total that is shown back on the form. The change handlers only set the shared boolChange flag.
 * The database methods key every row on BriteRel.ClientID, BriteRel.PTaxYearID and the current
 * trade number, and build their SQL parameters through the static Add*Parameter helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        /// <summary>
        /// Lays out the capital allowances, losses and unused losses panels in a stack, then opens
        /// the schedule dialog for the current trade modally. On OK it copies the dialog's three
        /// totals into the current-year boxes. The dialog is disposed and SaveData runs whatever
        /// the dialog result was, so a cancelled dialog still triggers a save.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            this.count = this.SetValue(this.linkLabel3.Tag);
            this.pnl_TradeBrowse.Visible = false;
            this.pnl_Link.Visible = false;
            // Called before the three panels are made visible, so whatever it hides cannot undo
            // the visibility set below.
            this.PanelVisibleFalse();
            this.pnl_CapitalAllowances2007.Visible = true;
            this.pnl_CapitalAllowances2007.Top = 18;
            this.pnl_Losses.Visible = true;
            // Each panel sits 2 pixels below the one above it. For example, with the first panel
            // at Top 18 and Height 200, the losses panel goes to Top 220.
            this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
            this.pnl_UnUsedLosses.Visible = true;
            this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height + 2;
            // The body is sized to fit the stack: 4 pixels wider than the capital allowances
            // panel, and 2 pixels taller than the bottom of the unused losses panel.
            this.pnl_Body.Width = this.pnl_CapitalAllowances2007.Width + 4;
            this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
            this.boolHome = false;
            this.objPTaxDetails.btnEnabledTrue();
            // The trade number is passed in so the schedule opened belongs to the trade this form
            // is showing.
            frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(this.intTradeNo);
            if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK)
            {
                // A negative total is replaced by 0, so a schedule returning -150 leaves the box
                // at 0. The same rule applies to the plant and building totals below.
                if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0.0)
                    this.txt_other_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblOtherTotal;
                else
                    this.txt_other_cy.EditValue = 0;
                if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0.0)
                    this.txt_machinery_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblPlantTotal;
                else
                    this.txt_machinery_cy.EditValue = 0;
                if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0.0)
                    this.txt_industrial_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
                else
                    this.txt_industrial_cy.EditValue = 0;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once its totals have been read.
            frmPtaxCapitalAllowancesSchedule.Dispose();
            frmPtaxCapitalAllowancesSchedule = (frmPtaxCapitalAllowancesSchedule)null;
            this.SaveData();
        }

        /// <summary>
        /// Marks the form changed and rebuilds the total loss as the sum of four boxes. The result
        /// is formatted with thousands separators and rounded to whole units. For example, 1200 +
        /// 300 + 0 + 50.6 gives "1,551".
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
            double num5 = this.SetDoubleValue(this.txt_currentloss_cy.Text);
            double num6 = this.SetDoubleValue(this.txt_addunused_cy.Text);
            double num7 = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text);
            double num8 = this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text);
            double num9 = num5 + num6 + num7 + num8;
            this.txt_totalloss_cy.Text = num9.ToString("#,###,###,##0").ToString();
        }

        /// <summary>
        /// Each of these three handlers only sets boolChange, recording that the form holds edits.
        /// </summary>
        private void chk_employeeofanpost_TextChanged(object sender, EventArgs e) => this.boolChange = true;

        private void chk_employeeofanpost_CheckStateChanged(object sender, EventArgs e) => this.boolChange = true;

        private void chk_employeeofanpost_CheckedChanged(object sender, EventArgs e) => this.boolChange = true;

        /// <summary>
        /// Swallows '-' and '.', so only whole non-negative amounts can be typed. Once the box
        /// holds 10 or more characters, every key is swallowed. With 9 characters a tenth is still
        /// accepted.
        /// </summary>
        private void txt_amountofprsipaid_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == ".")
                e.Handled = true;
            if (this.txt_amountofprsipaid_cy.Text.ToCharArray().Length <= 9)
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Returns the adjusted total: stored add-backs plus the three passed add-backs plus stored
        /// depreciation, minus stored deductions, plus the net profit or loss. Example: stored
        /// add-backs 500, motor 100, donation 50, light 25 and depreciation 200 give 875; with
        /// deductions of 300 and net profit 10000 the result is 10575. The schedule row is then
        /// updated, or inserted if none exists. On an error the message is shown and whatever total
        /// was reached is returned.
        /// </summary>
        public double SaveDataSdjustedTotal(
          double dblNetProfitLoss,
          double dblAddBackMotorExp,
          double dblAddBackDonationEnt,
          double dblAddBackLightHeatPhone,
          int intTradeNo)
        {
            string commandText = "";
            SqlConnection sqlConnection1 = (SqlConnection)null;
            SqlCommand sqlCommand1 = (SqlCommand)null;
            SqlDataReader sqlDataReader = (SqlDataReader)null;
            double num1 = 0.0;
            double num2 = 0.0;
            double num3 = 0.0;
            try
            {
                // Set to 1 when a schedule row exists for this client, year and trade, which makes
                // the write below an update rather than an insert.
                int num4 = 0;
                string str1 = (((("" + "Select * From PTaxAdjustedProfitsSchedule") + " Where ClientID = @ClientID") + " And PTaxYearID = @PTaxYearID") + " and TradeNo = @TradeNo");
                sqlConnection1 = new SqlConnection(BriteRel.ConnectionString.ToString());
                sqlConnection1.Open();
                sqlCommand1 = new SqlCommand(str1, sqlConnection1);
                AddIntParameter(sqlCommand1, "@ClientID", BriteRel.ClientID);
                AddIntParameter(sqlCommand1, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(sqlCommand1, "@TradeNo", intTradeNo);
                sqlDataReader = sqlCommand1.ExecuteReader();
                // Only the first matching row is read.
                if (sqlDataReader.Read())
                {
                    // num2 builds up the add-backs, starting with the ten stored AddBackValue
                    // columns.
                    num2 = ((num2 + this.SetDoubleValue(sqlDataReader["AddBackValue1"].ToString())) + this.SetDoubleValue(sqlDataReader["AddBackValue2"].ToString())) + this.SetDoubleValue(sqlDataReader["AddBackValue3"].ToString());
                    double num5 = num2 + this.SetDoubleValue(sqlDataReader["AddBackValue4"].ToString());
                    double num6 = (num5 + this.SetDoubleValue(sqlDataReader["AddBackValue5"].ToString())) + this.SetDoubleValue(sqlDataReader["AddBackValue6"].ToString());
                    double num7 = num6 + this.SetDoubleValue(sqlDataReader["AddBackValue7"].ToString());
                    double num8 = num7 + this.SetDoubleValue(sqlDataReader["AddBackValue8"].ToString());
                    double num9 = num8 + this.SetDoubleValue(sqlDataReader["AddBackValue9"].ToString());
                    num2 = num9 + this.SetDoubleValue(sqlDataReader["AddBackValue10"].ToString());
                    // The passed motor, donation and light/heat/phone amounts are used here, not
                    // the stored AddBack columns. New values therefore replace whatever the row
                    // held, both in the total and in the update.
                    double num10 = num2 + dblAddBackMotorExp;
                    double num11 = num10 + dblAddBackDonationEnt;
                    double num12 = num11 + dblAddBackLightHeatPhone;
                    num2 = num12 + this.SetDoubleValue(sqlDataReader["AddBackDepreciation"].ToString());
                    // num3 builds up the deductions: the ten stored DeductionValue columns, then
                    // the BDI, RI and PSFA values on the next line.
                    num3 = ((num3 + this.SetDoubleValue(sqlDataReader["DeductionValue1"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionValue2"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionValue3"].ToString());
                    double num13 = num3 + this.SetDoubleValue(sqlDataReader["DeductionValue4"].ToString());
                    double num14 = (num13 + this.SetDoubleValue(sqlDataReader["DeductionValue5"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionValue6"].ToString());
                    double num15 = num14 + this.SetDoubleValue(sqlDataReader["DeductionValue7"].ToString());
                    double num16 = num15 + this.SetDoubleValue(sqlDataReader["DeductionValue8"].ToString());
                    double num17 = num16 + this.SetDoubleValue(sqlDataReader["DeductionValue9"].ToString());
                    num3 = num17 + this.SetDoubleValue(sqlDataReader["DeductionValue10"].ToString());
                    num3 = ((num3 + this.SetDoubleValue(sqlDataReader["DeductionBDIValue1"].ToString())) + this.SetDoubleValue(sqlDataReader["DeductionRIValue1"].ToString()) + this.SetDoubleValue(sqlDataReader["DeductionPSFAValue1"].ToString()));
                    num4 = 1;
                }
                // The reader and connection are closed before the write because the same
                // connection is reopened at the Open call below. An open reader would keep that
                // connection busy.
                if (sqlDataReader != null)
                    sqlDataReader.Close();
                if (sqlConnection1 != null)
                    sqlConnection1.Close();
                if (num4 > 0)
                {
                    commandText = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    commandText += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    // num2 already includes the three passed add-backs, so they are not added
                    // again in this branch.
                    num1 = num2 - num3 + dblNetProfitLoss;
                }
                else
                {
                    commandText = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    commandText += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
                    // With no stored row, num2 and num3 are still 0, so the total is just the
                    // three add-backs plus the net figure. For example, 100 + 50 + 25 + 10000
                    // gives 10175.
                    double num5 = num2 + dblAddBackMotorExp;
                    double num6 = num5 + dblAddBackDonationEnt;
                    double num7 = num6 + dblAddBackLightHeatPhone;
                    num1 = num7 - num3 + dblNetProfitLoss;
                }
                // The select command is reused. Its parameters are cleared so the three from the
                // read do not sit alongside the new set.
                sqlConnection1.Open();
                sqlCommand1.CommandText = commandText;
                sqlCommand1.Parameters.Clear();
                AddIntParameter(sqlCommand1, "@ClientID", BriteRel.ClientID);
                AddIntParameter(sqlCommand1, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(sqlCommand1, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(sqlCommand1, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(sqlCommand1, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(sqlCommand1, "@AdjustedProfitLossTotal", num1);
                AddDblParameter(sqlCommand1, "@NetProfitLoss", dblNetProfitLoss);
                AddIntParameter(sqlCommand1, "@TradeNo", intTradeNo);
                sqlCommand1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The error is shown to the user. The caller still gets num1 as it stood, which is
                // 0 if the failure came before a total was computed.
                string str2 = ex.Message;
                RelateMessage.MsgInformation(str2);
            }
            finally
            {
                // Runs on success and on error alike. On the error path the reader may still be
                // open when the connection is closed here.
                if (sqlCommand1 != null)
                    sqlCommand1.Dispose();
                if (sqlConnection1 != null)
                    sqlConnection1.Close();
            }
            return num1;
        }

        /// <summary>
        /// Converts with Convert.ToInt32 and falls back to 0 on any exception. A string such as
        /// "abc" or "12.6" gives 0, and null also gives 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int integerValue = 0;
            try
            {
                integerValue = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return integerValue;
        }

        /// <summary>
        /// Adds a VarChar parameter. Both null and empty strings are stored as "", never as DBNull.
        /// </summary>
        public static void AddCharParameter(
          SqlCommand objCmd,
          string strParameterName,
          string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (object)"";
            }
            else
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = (object)(strValue.Length > 0 ? strValue : "");
            }
        }

        /// <summary>
        /// Adds an Int parameter holding the given value.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = (object)intValue;
        }

        /// <summary>
        /// Adds a Float parameter. SQL float matches a .NET double, so the value is passed without
        /// narrowing.
        /// </summary>
        public static void AddDblParameter(
          SqlCommand objCmd,
          string strParameterName,
          double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = (object)dblValue;
        }

        /// <summary>
        /// Adds a DateTime parameter. The default DateTime value, whose year is 1, is sent as
        /// DBNull so an unset date becomes NULL in the database.
        /// </summary>
        public static void AddDateParameter(
          SqlCommand objCmd,
          string strParameterName,
          DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = dtValue.Year > 1 ? (object)dtValue : Convert.DBNull;
        }

        private void txt_amountoflossrelief_cy_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick a .txt or .csv file starting in the application folder. The file is
        /// parsed with loadCVS, every import box is blanked, and each box is filled from the
        /// matching rows. The net profit or loss is then derived, the adjusted total is saved
        /// through SaveDataSdjustedTotal, and the result is shown in the adjusted profit or loss
        /// box.
        /// </summary>
        private void ExtractAccountsFromViz()
        {
            string filename = "";
            this.opViz.InitialDirectory = Application.StartupPath;
            this.opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            this.opViz.Multiselect = false;
            // Cancelling the dialog leaves every box as it was.
            if (this.opViz.ShowDialog((IWin32Window)this) == DialogResult.Cancel)
                return;
            filename = this.opViz.FileName;
            if (filename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
            }
            else
            {
                DataTable dataTable = this.loadCVS(filename);
                // A parse failure is reported before ClearAccounts runs, so the form keeps its
                // earlier values.
                if (dataTable == null)
                {
                    RelateMessage.MsgInformation("Invalid Format");
                }
                else
                {
                    // Blanks every target first, so a line missing from the file leaves its box
                    // empty instead of keeping an old figure.
                    this.ClearAccounts();
                    // Every row is tested against every mapping, and a later row that matches a
                    // box overwrites an earlier one. Desc must match exactly, including case.
                    // Group is upper-cased before comparing, so "sales" also matches. Balances are
                    // formatted to whole units with separators: "1234.6" becomes "1,235".
                    foreach (DataRow row in (InternalDataCollectionBase)dataTable.Rows)
                    {
                        if (this.SetString(row["Desc"]) == "Sales / Receipts / Turnover" || this.SetString(row["Group"]).ToUpper() == "SALES")
                            this.txt_sales_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || this.SetString(row["Group"]).ToUpper() == "GOVNRECEIPTS")
                            this.txt_govnreceipts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Other Income including tax exempt income" || this.SetString(row["Group"]).ToUpper() == "OTHERINCOME")
                            this.txt_otherincome_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Purchases" || this.SetString(row["Group"]).ToUpper() == "PURCHASES")
                            this.txt_purchases_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Gross Trading Profits" || this.SetString(row["Group"]).ToUpper() == "TRADEPROFIT")
                            this.txt_tradeprofit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Salaries / Wages, Staff costs" || this.SetString(row["Group"]).ToUpper() == "STAFFCOSTS")
                            this.txt_staffcosts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Sub-Contractors" || this.SetString(row["Group"]).ToUpper() == "SUBCONTRACTORS")
                            this.txt_subcontractors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Consultancy, Professional fees" || this.SetString(row["Group"]).ToUpper() == "CONSPROFFEES")
                            this.txt_consproffees_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Motor, Travel and Subsistence" || this.SetString(row["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                            this.txt_motortravelsubsist_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Repairs / Renewals" || this.SetString(row["Group"]).ToUpper() == "REPAIRSRENEWALS")
                            this.txt_repairsrenewals_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Depreciation, Goodwill / Capital write off" || this.SetString(row["Group"]).ToUpper() == "DEPRECIATION")
                            this.txt_depreciation_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Provisions including bad debts" || this.SetString(row["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                        {
                            // A positive balance goes into the main box. A zero or negative
                            // balance goes into the matching neg box as its magnitude, so -300
                            // gives "300" in txt_provisionbaddebtsneg_cy. The closing balance and
                            // net assets follow the same rule below.
                            if (this.SetDoubleValue(row["Balance"]) > 0.0)
                                this.txt_provisionbaddebts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                            else
                                this.txt_provisionbaddebtsneg_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Other Expenses (Total)" || this.SetString(row["Group"]).ToUpper() == "EXPENSESOTHER")
                            this.txt_expensesother_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Cash / Capital introduced" || this.SetString(row["Group"]).ToUpper() == "CAPITALINTRODUCED")
                            this.txt_capitalintroduced_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || this.SetString(row["Group"]).ToUpper() == "DRAWINGS")
                            this.txt_drawings_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Closing Capital Balance" || this.SetString(row["Group"]).ToUpper() == "CLOSINGBALANCE")
                        {
                            if (this.SetDoubleValue(row["Balance"]) > 0.0)
                                this.txt_closingbalance_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                            else
                                this.txt_closingbalanceneg_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Stock, Work in progress, Finished goods" || this.SetString(row["Group"]).ToUpper() == "STOCK")
                            this.txt_stock_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Debtors and Prepayments" || this.SetString(row["Group"]).ToUpper() == "DEBTORS")
                            this.txt_debtors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Cash/Bank (Debit)" || this.SetString(row["Group"]).ToUpper() == "BANKDEBIT")
                            this.txt_bankdebit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Bank / Loans / Overdraft (Credit)" || this.SetString(row["Group"]).ToUpper() == "BANKCREDIT")
                            this.txt_bankcredit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Client Account Balances (Debit)" || this.SetString(row["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                            this.txt_clientaccbalancedebit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Client Account Balances (Credit)" || this.SetString(row["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                            this.txt_clientaccbalancecredit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Creditors and Accruals" || this.SetString(row["Group"]).ToUpper() == "CREDITORSACCRUALS")
                            this.txt_creditorsaccruals_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Tax Creditors" || this.SetString(row["Group"]).ToUpper() == "TAXCREDITORS")
                            this.txt_taxcreditors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Net Assets" || this.SetString(row["Group"]).ToUpper() == "ASSETS")
                        {
                            if (this.SetDoubleValue(row["Balance"]) > 0.0)
                                this.txt_assets_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                            else
                                this.txt_assetsneg_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Net Profit per accounts" || this.SetString(row["Group"]).ToUpper() == "PROFIT")
                            this.txt_profit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Net loss per Accounts" || this.SetString(row["Group"]).ToUpper() == "LOSS")
                            this.txt_loss_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Motor Expenses" || this.SetString(row["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                            this.txt_motorexpenseless250_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Donations (Political and charitable)/Entertainment" || this.SetString(row["Group"]).ToUpper() == "DONATION")
                            this.txt_donation_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Light, Heat and Phone" || this.SetString(row["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                            this.txt_lightheatphoneless250_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        if (this.SetString(row["Desc"]) == "Net gain on sale of fixed / chargeable assets" || this.SetString(row["Group"]).ToUpper() == "GAINSSALEASSETS")
                        {
                            // The gain box always receives the magnitude: both -500 and 500 show
                            // as "500".
                            if (this.SetDoubleValue(row["Balance"]) < 0.0)
                                this.txt_gainssaleassets_cy.Text = (-this.SetDoubleValue(row["Balance"])).ToString("#,###,###,##0");
                            else
                                this.txt_gainssaleassets_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                        }
                        if (this.SetString(row["Desc"]) == "Net loss on sale of fixed / chargeable assets" || this.SetString(row["Group"]).ToUpper() == "LOSSSALEASSETS")
                            this.txt_losssaleassets_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
                    }
                    try
                    {
                        double num1 = 0.0;
                        // The net figure is the profit box if it is positive, otherwise the loss
                        // box negated, otherwise 0. For example, an empty profit box and a loss of
                        // 800 give -800.
                        if (this.SetDoubleValue(this.txt_profit_cy.EditValue) > 0.0)
                        {
                            num1 = this.SetDoubleValue(this.txt_profit_cy.EditValue);
                        }
                        else
                        {
                            if (this.SetDoubleValue(this.txt_loss_cy.EditValue) != 0.0)
                            {
                                num1 = this.SetDoubleValue(this.txt_loss_cy.EditValue) * -1.0;
                            }
                            else
                            {
                                num1 = 0.0;
                            }
                        }
                        // The motor, donation and light/heat/phone boxes just filled from the file
                        // become the add-backs passed to the save.
                        double num4 = this.SaveDataSdjustedTotal(num1, this.SetDoubleValue(this.txt_motorexpenseless250_cy.EditValue), this.SetDoubleValue(this.txt_donation_cy.EditValue), this.SetDoubleValue(this.txt_lightheatphoneless250_cy.EditValue), this.intTradeNo);
                        // A negative total goes to the loss box as a rounded magnitude and the
                        // profit box is zeroed, and the reverse for zero or positive. Math.Round
                        // rounds halves to even, so -1234.5 shows as 1234.
                        if (this.SetDoubleValue(num4) < 0.0)
                        {
                            this.txt_adjustednetloss_cy.EditValue = (object)-Math.Round(this.SetDoubleValue(num4));
                            this.txt_adjustednetprofit_cy.EditValue = (object)0;
                        }
                        else
                        {
                            this.txt_adjustednetprofit_cy.EditValue = (object)Math.Round(this.SetDoubleValue(num4));
                            this.txt_adjustednetloss_cy.EditValue = (object)0;
                        }
                    }
                    catch
                    {
                    }
                    // Shown even when the total step above failed, because that catch discards the
                    // error.
                    RelateMessage.MsgInformation("Accounts Imported From : " + filename);
                }
            }
        }

        /// <summary>
        /// Blanks the 35 boxes that an import can fill. This is the same set ExtractAccountsFromViz
        /// writes to.
        /// </summary>
        private void ClearAccounts()
        {
            this.txt_sales_cy.Text = "";
            this.txt_govnreceipts_cy.Text = "";
            this.txt_otherincome_cy.Text = "";
            this.txt_purchases_cy.Text = "";
            this.txt_tradeprofit_cy.Text = "";
            this.txt_staffcosts_cy.Text = "";
            this.txt_subcontractors_cy.Text = "";
            this.txt_consproffees_cy.Text = "";
            this.txt_motortravelsubsist_cy.Text = "";
            this.txt_repairsrenewals_cy.Text = "";
            this.txt_depreciation_cy.Text = "";
            this.txt_provisionbaddebts_cy.Text = "";
            this.txt_provisionbaddebtsneg_cy.Text = "";
            this.txt_expensesother_cy.Text = "";
            this.txt_capitalintroduced_cy.Text = "";
            this.txt_drawings_cy.Text = "";
            this.txt_closingbalance_cy.Text = "";
            this.txt_closingbalanceneg_cy.Text = "";
            this.txt_stock_cy.Text = "";
            this.txt_debtors_cy.Text = "";
            this.txt_bankdebit_cy.Text = "";
            this.txt_bankcredit_cy.Text = "";
            this.txt_clientaccbalancedebit_cy.Text = "";
            this.txt_clientaccbalancecredit_cy.Text = "";
            this.txt_creditorsaccruals_cy.Text = "";
            this.txt_taxcreditors_cy.Text = "";
            this.txt_assets_cy.Text = "";
            this.txt_assetsneg_cy.Text = "";
            this.txt_profit_cy.Text = "";
            this.txt_loss_cy.Text = "";
            this.txt_motorexpenseless250_cy.Text = "";
            this.txt_donation_cy.Text = "";
            this.txt_lightheatphoneless250_cy.Text = "";
            this.txt_gainssaleassets_cy.Text = "";
            this.txt_losssaleassets_cy.Text = "";
        }

        /// <summary>
        /// Reads "desc,group,balance" lines into a table of strings, skipping blank lines. A
        /// malformed line returns null. An error opening or reading the file also returns null.
        /// </summary>
        private DataTable loadCVS(string strFile)
        {
            // The columns are added in the order Balance, Group, Desc so that indexes 0, 1 and 2
            // line up with fields read from the right of each line.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Balance", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Group", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Desc", typeof(string)));
            DataRow row = (DataRow)null;
            try
            {
                string str = "";
                string[] strArray = new string[3];
                StreamReader sr = new StreamReader(strFile);
                int num = 0;
                while (!sr.EndOfStream)
                {
                    str = sr.ReadLine();
                    if (str.Trim().Length > 0)
                    {
                        strArray = str.Split(',');
                        // A single non-blank line with fewer than three fields rejects the whole
                        // file, not just that line.
                        if (strArray.Length < 3)
                            return (DataTable)null;
                        if (strArray.Length != 0)
                        {
                            num = 0;
                            row = dataTable.NewRow();
                            // Fields are read from the right. The last becomes Balance and the one
                            // before it Group, and every earlier field is prepended onto Desc
                            // with its comma. So "Salaries / Wages, Staff
                            // costs,STAFFCOSTS,1200" gives Desc "Salaries / Wages, Staff costs".
                            for (int index = strArray.Length - 1; index >= 0; --index)
                            {
                                // Only the rightmost field must parse as a decimal under the
                                // current culture. A line ending in "abc" makes the whole file
                                // load fail.
                                if (num == 0)
                                {
                                    try
                                    {
                                        Convert.ToDecimal(strArray[index]);
                                    }
                                    catch
                                    {
                                        return (DataTable)null;
                                    }
                                }
                                // num stops at 2, so every field left of Group lands in column 2.
                                // row[2] starts as DBNull, so the first prepend puts no comma back.
                                if (num <= 1)
                                    row[num] = (object)strArray[index];
                                else
                                    row[num] = (object)(strArray[index] + (row[num] == DBNull.Value ? "" : "," + row[num].ToString()));
                                if (num <= 1)
                                    ++num;
                            }
                            // Each accepted line becomes one row, in file order.
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return (DataTable)null;
            }
            return dataTable;
        }

        /// <summary>
        /// Uses Convert.ToString and returns "" if it throws. Null and DBNull both come back as "",
        /// so a missing field compares as an empty string.
        /// </summary>
        private string SetString(object obj)
        {
            string str = "";
            try
            {
                str = Convert.ToString(obj);
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// Only sets boolChange to record that the form holds edits.
        /// </summary>
        private void chk_submitixblviaros_CheckedChanged(object sender, EventArgs e) => this.boolChange = true;

        /// <summary>
        /// Parses "description=value,value" lines into DisAllowed, Balance and Desc columns,
        /// reading from the right as loadCVS does. For example, "Motor, travel=1200,300" gives
        /// DisAllowed "300", Balance "1200" and Desc "motor/travel". Every value has its spaces
        /// removed and is lower-cased. Lines without an '=' or with fewer than two values after it
        /// are skipped silently, but a non-numeric value makes the whole load return null.
        /// </summary>
        private DataTable loadMELRILIX_AccountsProduction(string strFile)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("DisAllowed", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Balance", typeof(string)));
            dataTable.Columns.Add(new DataColumn("Desc", typeof(string)));
            DataRow row = (DataRow)null;
            try
            {
                string str1 = "";
                string[] strArray1 = new string[3];
                StreamReader sr = new StreamReader(strFile);
                int num1 = 0;
                while (!sr.EndOfStream)
                {
                    str1 = sr.ReadLine();
                    if (str1.Trim().Length > 0)
                    {
                        // Only the text before the first '=' and the text between the first and
                        // second '=' are used. Anything after a second '=' is ignored.
                        string[] strArray2 = str1.Split('=');
                        if (strArray2.Length >= 2 && strArray2.Length != 0)
                        {
                            // Commas in the description become '/', so a description never splits
                            // into extra fields and the value count decides the line's shape.
                            strArray2[0] = strArray2[0].Replace(",", "/");
                            string str2 = strArray2[0] + "," + strArray2[1];
                            if (str2.Trim().Length > 0)
                            {
                                strArray1 = str2.Split(',');
                                // Short lines are skipped here rather than rejecting the file as
                                // loadCVS does.
                                if (strArray1.Length >= 3 && strArray1.Length != 0)
                                {
                                    num1 = 0;
                                    row = dataTable.NewRow();
                                    for (int index = strArray1.Length - 1; index >= 0; --index)
                                    {
                                        // Both values to the right of the description must parse
                                        // as decimals. The description itself is not checked.
                                        if (num1 <= 1)
                                        {
                                            try
                                            {
                                                Convert.ToDecimal(strArray1[index]);
                                            }
                                            catch
                                            {
                                                return (DataTable)null;
                                            }
                                        }
                                        row[num1] = (object)strArray1[index].Replace(" ", "").ToLower();
                                        // Only three columns exist, so a line is taken only with
                                        // exactly two comma-separated values after '='. With more,
                                        // row[3] throws, and the outer catch returns null.
                                        ++num1;
                                    }
                                    dataTable.Rows.Add(row);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return (DataTable)null;
            }
            return dataTable;
        }
    }
}
