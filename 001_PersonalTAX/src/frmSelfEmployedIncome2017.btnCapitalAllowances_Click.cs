/*
 * Handles part of a form for self-employed income: a button that opens a capital allowances
 * schedule and copies its totals back, handlers that recalculate the total loss or mark the form
 * as changed, and a key filter. It can also import a set of accounts from a comma-separated text
 * file into the current-year boxes. After the import it reads the stored adjustment schedule for
 * the client, tax year and trade, writes back an adjusted profit or loss, and shows that figure
 * split into a profit box and a loss box. Static helpers build typed SqlCommand parameters for
 * that database work, and small converters turn loose values into ints or strings without
 * throwing. Most handlers set the shared boolChange flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraReports.UI;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraCharts;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Linq;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017 : Personal_TAX.frm_Master
    {
        #region Button
        /// <summary>
        /// Brings up the capital allowances and losses panels, then opens the schedule dialog for
        /// the current trade. The three panels are stacked top to bottom with 2-pixel gaps, and the
        /// body panel is sized to fit them. For example, if the allowances panel is 300 high at Top
        /// 18, the losses panel lands at 320. SaveData runs whether the dialog returns OK or is
        /// cancelled.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, System.EventArgs e)
        {
            count = SetValue(linkLabel3.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            // The schedule form gets intTradeNo, so its totals belong to the trade currently being
            // edited.
            frmPtaxCapitalAllowancesSchedule objForm;
            objForm = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            if (objForm.ShowDialog() == DialogResult.OK)
            {
                // Negative schedule totals are clamped to 0, so each current-year allowance box
                // only ever receives a zero or positive amount. For example, a plant total of -150
                // is entered as 0.
                if (objForm.dblOtherTotal >= 0)
                    txt_other_cy.EditValue = objForm.dblOtherTotal;
                else
                    txt_other_cy.EditValue = 0;
                if (objForm.dblPlantTotal >= 0)
                    txt_machinery_cy.EditValue = objForm.dblPlantTotal;
                else
                    txt_machinery_cy.EditValue = 0;
                if (objForm.dblBuildingTotal >= 0)
                    txt_industrial_cy.EditValue = objForm.dblBuildingTotal;
                else
                    txt_industrial_cy.EditValue = 0;
            }
            // The dialog is disposed only after its totals have been read, because its dbl fields
            // are read from the live instance.
            objForm.Dispose();
            objForm = null;
            SaveData();
        }
        #endregion
        #region  Text Changed

        /// <summary>
        /// Recomputes the total loss whenever the current-year loss changes. The base is the
        /// relevant loss when it is non-zero, and the plain current loss otherwise. The unused
        /// losses and both relief-cap amounts are then added to that base. For example, a current
        /// loss of 5000, relevant loss 0, unused 1000 and caps of 0 and 0 gives 6000, displayed as
        /// "6,000".
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, System.EventArgs e)
        {
            {
                boolChange = true;
                double dblCurrentLessCy = 0;
                double dblAddUnusedCy = 0;
                double dblTotalLossCy = 0;
                double dblLspecreliefcap_cy = 0;
                double dblLotherspecreliefcap_cy = 0;
                double dblCurrentRelevantLossCy = 0;
                dblCurrentLessCy = SetDoubleValue(txt_currentloss_cy.Text);
                dblAddUnusedCy = SetDoubleValue(txt_addunused_cy.Text);
                dblLspecreliefcap_cy = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
                dblLotherspecreliefcap_cy = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
                dblCurrentRelevantLossCy = SetDoubleValue(txt_currentRelevantLoss_cy.Text);
                // A relevant loss of exactly zero counts as "not entered", so it falls back to the
                // current loss. Both values are never summed together.
                if (dblCurrentRelevantLossCy == 0)
                {
                    dblTotalLossCy = dblCurrentLessCy + dblAddUnusedCy + dblLspecreliefcap_cy + dblLotherspecreliefcap_cy;
                }
                else
                {
                    dblTotalLossCy = dblCurrentRelevantLossCy + dblAddUnusedCy + dblLspecreliefcap_cy + dblLotherspecreliefcap_cy;
                }
                // The format groups thousands and shows no decimals, so fractional amounts are
                // rounded for display. A total of zero still shows "0" because of the final 0
                // placeholder.
                txt_totalloss_cy.Text = dblTotalLossCy.ToString("#,###,###,##0").ToString();

            }
        }

        /// <summary>
        /// The three check box events below only mark the form as changed; none of them saves
        /// anything.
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
        /// Blocks the minus and decimal point keys, so the box takes whole non-negative numbers
        /// typed from the keyboard. Once the text is longer than nine characters every key press is
        /// swallowed. A box holding 9 characters still accepts one more, stopping at 10.
        /// </summary>
        private void txt_amountofprsipaid_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar.ToString() == "-" || e.KeyChar.ToString() == "."))
                e.Handled = true;
            if (txt_amountofprsipaid_cy.Text.ToCharArray().Length > 9)
                e.Handled = true;
        }

        /// <summary>
        /// Works out the adjusted profit or loss for one trade and saves it to
        /// PTaxAdjustedProfitsSchedule. The result is the net profit or loss, plus every add-back,
        /// minus every deduction. It first reads the existing schedule row to total the stored
        /// add-back and deduction columns. It then updates that row, or inserts a new one when none
        /// exists, and returns the computed total. For example, a net profit of 10000 with stored
        /// add-backs of 1000, a motor add-back of 500 and deductions of 500 returns 11000.
        /// </summary>
        public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone, int intTradeNo)
        {
            string strSQL = "";
            SqlConnection objConnection = null;
            SqlCommand objCommand = null;
            double dblTotal = 0;
            double dblTotAddBack = 0;
            double dblTotDedut = 0;
            SqlDataReader objReader = null;
            try
            {
                int Exists = 0;
                strSQL = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
                objConnection = new SqlConnection(BriteRel.ConnectionString.ToString());
                objConnection.Open();
                objCommand = new SqlCommand(strSQL, objConnection);
                AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objCommand, "@TradeNo", intTradeNo);
                objReader = objCommand.ExecuteReader();
                // Only the first matching row is read. When there is no row, the stored add-backs
                // and deductions count as zero.
                if (objReader.Read() == true)
                {
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue1"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue2"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue3"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue4"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue5"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue6"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue7"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue8"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue9"].ToString());
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackValue10"].ToString());
                    // The three add-backs passed in by the caller replace the matching stored
                    // columns in the sum. The stored AddBackMotorExp, AddBackDonationEnt and
                    // AddBackLightHeatPhone are never read; the stored depreciation add-back is.
                    dblTotAddBack = dblTotAddBack + dblAddBackMotorExp;
                    dblTotAddBack = dblTotAddBack + dblAddBackDonationEnt;
                    dblTotAddBack = dblTotAddBack + dblAddBackLightHeatPhone;
                    dblTotAddBack = dblTotAddBack + SetDoubleValue(objReader["AddBackDepreciation"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue1"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue2"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue3"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue4"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue5"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue6"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue7"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue8"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue9"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionValue10"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionBDIValue1"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionRIValue1"].ToString());
                    dblTotDedut = dblTotDedut + SetDoubleValue(objReader["DeductionPSFAValue1"].ToString());
                    // Exists records whether a row was found, so that the reader can be closed
                    // before the choice between update and insert.
                    Exists = 1;
                }
                // The reader is closed and the connection shut so that the same command object can
                // be reused on a reopened connection for the write.
                if (objReader != null)
                    objReader.Close();
                if (objConnection != null)
                    objConnection.Close();
                // In the update branch the caller's three add-backs were already added inside the
                // read loop. So the total is taken directly, and the add-backs are not added a
                // second time.
                if (Exists > 0)
                {
                    strSQL = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    strSQL = strSQL + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    dblTotal = dblTotAddBack - dblTotDedut + dblNetProfitLoss;
                }
                else
                {
                    strSQL = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    strSQL = strSQL + " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
                    // With no stored row only the caller's three add-backs count, so the total is
                    // net profit plus those three amounts.
                    dblTotAddBack = dblTotAddBack + dblAddBackMotorExp;
                    dblTotAddBack = dblTotAddBack + dblAddBackDonationEnt;
                    dblTotAddBack = dblTotAddBack + dblAddBackLightHeatPhone;
                    dblTotal = dblTotAddBack - dblTotDedut + dblNetProfitLoss;
                }
                // The command still points at objConnection, so reopening the connection is enough
                // to run the write.
                objConnection.Open();
                objCommand.CommandText = strSQL;
                // The read parameters are cleared because the write adds @ClientID and @TradeNo
                // again, along with the new value parameters.
                objCommand.Parameters.Clear();
                AddIntParameter(objCommand, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCommand, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(objCommand, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(objCommand, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(objCommand, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(objCommand, "@AdjustedProfitLossTotal", dblTotal);
                AddDblParameter(objCommand, "@NetProfitLoss", dblNetProfitLoss);
                AddIntParameter(objCommand, "@TradeNo", intTradeNo);
                objCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string strErrorMessage = ex.Message;
                throw;
            }
            finally
            {
                if (objCommand != null)
                {
                    objCommand.Dispose();
                }
                if (objConnection != null)
                {
                    objConnection.Close();
                }
            }
            return dblTotal;
        }
        #endregion

        #region Added Method
        /// <summary>
        /// Converts any value to an int and returns 0 on failure instead of throwing. A null gives
        /// 0, and text such as "12.5" fails and also gives 0. A double is rounded to the nearest
        /// even integer on a tie, so 12.5 gives 12.
        /// </summary>
        private int SetIntegerValue(Object Val)
        {
            int intValue = 0;
            try
            {
                intValue = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return (intValue);
        }

        /// <summary>
        /// Adds a VarChar parameter. A null string is stored as an empty string rather than
        /// database NULL, so the column never receives NULL through this helper.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
                return;
            }
            strValue.Trim();
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.VarChar));
            objCmd.Parameters[strParameterName].Value = (strValue.Length > 0 ? strValue : "");
        }

        /// <summary>
        /// Each Add helper adds a parameter and then sets its value by name, so the same name must
        /// not already be in the command's collection.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// Maps to SQL Server float, an 8-byte floating value, so money amounts go to the database
        /// as doubles.
        /// </summary>
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// A DateTime in year 1, which is where an unset DateTime falls, is written as database
        /// NULL. Any other date is stored as given.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1 ? dtValue : System.Convert.DBNull);
        }
        #endregion

        #region Modified And Added For Schedules 2012

        /// <summary>
        /// Has no body, so edits to this box do not set boolChange.
        /// </summary>
        private void txt_amountoflossrelief_cy_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Imports current-year account figures from a user-chosen text or CSV file. The file is
        /// parsed first, and the form is cleared only once parsing has succeeded. Each parsed row
        /// is then matched either by its exact description or by its upper-cased group code, and
        /// its balance is written into one box. When two rows match the same box, the later row
        /// wins.
        /// </summary>
        private void ExtractAccountsFromViz()
        {
            string filename = "";
            opViz.InitialDirectory = Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;

            if (opViz.ShowDialog(this) == DialogResult.Cancel)
                return;
            filename = opViz.FileName;

            // Checked in case the dialog returns without a file name; no parsing is attempted for
            // an empty name.
            if (filename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            DataTable dt = loadCVS(filename);
            // A null table means at least one line failed the format check, and the form's current
            // values are left untouched.
            if (dt == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            // The boxes are cleared first so that a figure missing from the new file does not keep
            // a value from an earlier import.
            ClearAccounts();
            foreach (DataRow dr in dt.Rows)
            {
                if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover" || SetString(dr["Group"]).ToUpper() == "SALES")
                    txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dr["Group"]).ToUpper() == "GOVNRECEIPTS")
                    txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Other Income including tax exempt income" || SetString(dr["Group"]).ToUpper() == "OTHERINCOME")
                    txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Purchases" || SetString(dr["Group"]).ToUpper() == "PURCHASES")
                    txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Gross Trading Profits" || SetString(dr["Group"]).ToUpper() == "TRADEPROFIT")
                    txt_tradeprofit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dr["Group"]).ToUpper() == "STAFFCOSTS")
                    txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Sub-Contractors" || SetString(dr["Group"]).ToUpper() == "SUBCONTRACTORS")
                    txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Consultancy, Professional fees" || SetString(dr["Group"]).ToUpper() == "CONSPROFFEES")
                    txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence" || SetString(dr["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Repairs / Renewals" || SetString(dr["Group"]).ToUpper() == "REPAIRSRENEWALS")
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dr["Group"]).ToUpper() == "DEPRECIATION")
                    txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                // Positive provisions fill the normal box. Zero or negative balances go to the
                // separate "neg" box with the sign flipped, so -300 shows as "300" there. The
                // closing balance and net assets use the same split below.
                if (SetString(dr["Desc"]) == "Provisions including bad debts" || SetString(dr["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Other Expenses (Total)" || SetString(dr["Group"]).ToUpper() == "EXPENSESOTHER")
                    txt_expensesother_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Cash / Capital introduced" || SetString(dr["Group"]).ToUpper() == "CAPITALINTRODUCED")
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dr["Group"]).ToUpper() == "DRAWINGS")
                    txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Closing Capital Balance" || SetString(dr["Group"]).ToUpper() == "CLOSINGBALANCE")
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dr["Group"]).ToUpper() == "STOCK")
                    txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Debtors and Prepayments" || SetString(dr["Group"]).ToUpper() == "DEBTORS")
                    txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Cash/Bank (Debit)" || SetString(dr["Group"]).ToUpper() == "BANKDEBIT")
                    txt_bankdebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dr["Group"]).ToUpper() == "BANKCREDIT")
                    txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Client Account Balances (Debit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Client Account Balances (Credit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Creditors and Accruals" || SetString(dr["Group"]).ToUpper() == "CREDITORSACCRUALS")
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Tax Creditors" || SetString(dr["Group"]).ToUpper() == "TAXCREDITORS")
                    txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                if (SetString(dr["Desc"]) == "Net Assets" || SetString(dr["Group"]).ToUpper() == "ASSETS")
                {
                    if (SetDoubleValue(dr["Balance"]) > 0)
                        txt_assets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                    else
                        txt_assetsneg_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                }

                if (SetString(dr["Desc"]) == "Net Profit per accounts" || SetString(dr["Group"]).ToUpper() == "PROFIT")
                    txt_profit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Net loss per Accounts" || SetString(dr["Group"]).ToUpper() == "LOSS")
                    txt_loss_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                if (SetString(dr["Desc"]) == "Motor Expenses" || SetString(dr["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dr["Group"]).ToUpper() == "DONATION")
                    txt_donation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                if (SetString(dr["Desc"]) == "Light, Heat and Phone" || SetString(dr["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");

                // The gain is shown as a positive number whatever its sign in the file, so -750
                // and 750 both show "750".
                if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "GAINSSALEASSETS")
                {
                    if (SetDoubleValue(dr["Balance"]) < 0)
                        txt_gainssaleassets_cy.Text = (SetDoubleValue(dr["Balance"]) * -1).ToString("#,###,###,##0");
                    else
                        txt_gainssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "LOSSSALEASSETS")
                    txt_losssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");



            }
            // Builds a signed net figure for the adjustment calculation. A positive profit box is
            // used as-is. Otherwise a non-zero loss box is made negative, so a loss of 2000
            // becomes -2000. When neither applies the figure is 0.
            try
            {
                double dblNetProfitLoss = 0;

                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dblNetProfitLoss = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                {
                    dblNetProfitLoss = SetDoubleValue(txt_loss_cy.EditValue) * -1; ;
                }
                else
                {
                    dblNetProfitLoss = 0;
                }

                // The three add-backs come from the boxes just filled, so the saved adjustment
                // reflects the imported figures.
                dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                // Only one of the two adjusted boxes shows a value and the other is set to 0. A
                // result of -2000 puts 2000 in the loss box. Math.Round uses round-half-to-even by
                // default, so 1234.5 shows as 1234.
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
            RelateMessage.MsgInformation("Accounts Imported From : " + filename);
        }

        /// <summary>
        /// Blanks every box that the import can write to, including the separate "neg" boxes used
        /// for reversed signs.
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
        /// Parses a comma-separated file into Balance, Group and Desc columns, reading each line
        /// from the right. The last field must be a decimal number and becomes Balance. The field
        /// before it becomes Group, and every earlier field is joined back together, without
        /// commas, into Desc. For example, "Net Assets,ASSETS,-500" gives Balance "-500", Group
        /// "ASSETS" and Desc "Net Assets". Any bad line makes the whole result null.
        /// </summary>
        private DataTable loadCVS(string strFile)
        {
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dtReport.Columns.Add(new DataColumn("Group", System.Type.GetType("System.String")));
            dtReport.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

            DataRow dr = null;
            StreamReader wrValidation = null;

            try
            {
                string strValue = "";
                string[] strVals = new string[3];
                wrValidation = new StreamReader(strFile);
                int i = 0;
                while (!wrValidation.EndOfStream)
                {
                    strValue = wrValidation.ReadLine();
                    // Blank or whitespace-only lines are skipped rather than rejected.
                    if (strValue.Trim().Length > 0)
                    {
                        strVals = strValue.Split(new char[] { ',' });
                        // A line with fewer than three fields rejects the entire file, not just
                        // that line.
                        if (strVals.Length < 3)
                            return null;
                        if (strVals.Length > 0)
                        {
                            i = 0;
                            dr = dtReport.NewRow();
                            for (int j = strVals.Length - 1; j >= 0; j--)
                            {
                                // Only the rightmost field is checked as a number.
                                // Convert.ToDecimal throws on anything that cannot be parsed, and
                                // that rejects the file.
                                if (i == 0)
                                {
                                    try
                                    {
                                        Convert.ToDecimal(strVals[j]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                // While i is 0 or 1 each field fills its own column. After that i
                                // stays at 2, and each earlier field is placed in front of Desc. A
                                // new row's Desc starts as DBNull, which becomes an empty string
                                // when converted to text.
                                if (i <= 1)
                                    dr[i] = strVals[j];
                                else
                                    dr[i] = strVals[j] + dr[i].ToString();

                                if (i <= 1)
                                    i++;
                            }
                            dtReport.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ec)
            {
                return null;
            }
            finally
            {
                // The reader is closed even on the early null returns, because those returns pass
                // through the finally block.
                if (wrValidation != null)
                    wrValidation.Close();
            }
            return dtReport;
        }

        /// <summary>
        /// Turns any value into text without throwing. A null or DBNull gives an empty string, so
        /// later comparisons and ToUpper calls are never made on null.
        /// </summary>
        private string SetString(object obj)
        {
            string strValue = "";
            try
            {
                strValue = Convert.ToString(obj);
            }
            catch
            {
            }
            return strValue;
        }

        private void chk_submitixblviaros_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Parses lines whose '=' signs are first turned into commas. The last field goes to
        /// DisAllowed and the one before it to Balance, and both must be decimal. All earlier
        /// fields are joined without commas into Desc. For example, "Rent=1200,300" gives Desc
        /// "Rent", Balance "1200" and DisAllowed "300".
        /// </summary>
        private DataTable loadMELRILIX_AccountsProductionxx(string strFile)
        {
            DataTable dtReport = new DataTable();
            dtReport.Columns.Add(new DataColumn("DisAllowed", System.Type.GetType("System.String")));
            dtReport.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
            dtReport.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));
            DataRow dr = null;

            try
            {
                string strValue = "";
                string[] strVals = new string[3];
                StreamReader wrValidation = new StreamReader(strFile);
                int i = 0;
                while (!wrValidation.EndOfStream)
                {
                    strValue = wrValidation.ReadLine();
                    if (strValue.Trim().Length > 0)
                    {
                        strValue = strValue.Replace("=", ",");
                        strVals = strValue.Split(new char[] { ',' });
                        // Unlike loadCVS, a short line is skipped here and the rest of the file is
                        // still read.
                        if (strVals.Length < 3)
                            continue;
                        if (strVals.Length > 0)
                        {
                            i = 0;
                            dr = dtReport.NewRow();
                            for (int j = strVals.Length - 1; j >= 0; j--)
                            {
                                // Both rightmost fields must parse as decimals. A single
                                // non-numeric value in either one makes the whole result null.
                                if (i == 0 || i == 1)
                                {
                                    try
                                    {
                                        Convert.ToDecimal(strVals[j]);
                                    }
                                    catch
                                    {
                                        return null;
                                    }
                                }
                                if (i <= 1)
                                    dr[i] = strVals[j];
                                else
                                    dr[i] = strVals[j] + dr[i].ToString();

                                if (i <= 1)
                                    i++;
                            }
                            dtReport.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ec)
            {
            }
            return dtReport;
        }



    }
}
