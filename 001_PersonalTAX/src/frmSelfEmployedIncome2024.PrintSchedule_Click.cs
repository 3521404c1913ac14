/*
 * Supports the 2024 self-employed income form for one trade. It previews the adjusted profit
 * schedule report, refreshes the adjusted net profit and loss boxes from the stored schedule, runs
 * the capital allowances dialog, totals losses, filters keys, and imports account figures from a
 * CSV or TXT file. Every schedule read or write is keyed by BriteRel.ClientID, BriteRel.PTaxYearID
 * and the form's intTradeNo. On import, the account boxes are cleared, filled from matching file
 * rows and reduced to one signed net figure; SaveDataSdjustedTotal combines that figure with the
 * stored schedule row, writes the row back and returns the adjusted figure, which is split into
 * the profit and loss boxes. Edit handlers set boolChange, and the static helpers build the typed
 * SQL parameters used by the schedule query.
 */
namespace Personal_TAX
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraPrinting;
    using ICSharpCode.SharpZipLib.Zip;
    using Microsoft.Identity.Client;
    using Newtonsoft.Json;
    using PT_WinDataLayer;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class frmSelfEmployedIncome2024 : frm_Master
    {
        /// <summary>
        /// Saves the form, then shows a maximized, modal preview of the adjusted profit schedule
        /// for this trade.
        /// </summary>
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            // The report receives only a title and intTradeNo, never the form's boxes, so the form
            // is flagged as changed and saved first; otherwise the preview could show figures
            // older than those on screen.
            boolChange = true;
            SaveData();

            ReportAdjustmentProfitSchedule objAdHoc = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule",intTradeNo);
            frmReportPreview obj1 = new frmReportPreview(BriteRel.ThemeSkinName);
            // The report's printing system is attached to the preview's print control, so the
            // pages that CreateDocument builds are the ones shown.
            obj1.printControl1.PrintingSystem = objAdHoc.PrintingSystem;
            objAdHoc.ShowPreviewMarginLines = false;
            objAdHoc.CreateDocument();
            obj1.printControl1.ShowPageMargins = false;
            obj1.WindowState = FormWindowState.Maximized;
            obj1.Refresh();
            // ShowDialog blocks until the preview closes; only then are the preview form and the
            // report disposed.
            obj1.ShowDialog();
            obj1.Dispose();
            objAdHoc.Dispose();

        }

        /// <summary>
        /// Recomputes the adjusted net profit and loss boxes from the stored adjusted profit
        /// schedule without showing the schedule form. Nothing changes when no schedule exists for
        /// this client, year and trade.
        /// </summary>
        private void CallSchedule()
        {
            boolChange = true;
            // Builds one signed figure from the two boxes: a positive profit wins, otherwise the
            // loss is negated, and with neither it is 0. For example, profit 0 and loss 5,000 give
            // -5,000, while profit 3,000 gives 3,000 whatever the loss box holds.
            double dblProfit = 0;
            double dblLoss = 0;
            double dblNetLoss = 0;
            dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
            dblLoss = SetDoubleValue(txt_loss_cy.EditValue);
            if (dblProfit > 0)
            {
                dblNetLoss = dblProfit;
            }
            else
            {
                if (dblLoss != 0)
                {
                    dblNetLoss = dblLoss * (-1);
                }
                else
                {
                    dblNetLoss = 0;
                }
            }
            if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo) == true)
            {
                // The schedule form is created with the signed figure and saved without being
                // shown; its dblAdjustedNetLoss is then read as the signed adjusted result.
                frmAdjustedNetProfitSchedule Frm = new frmAdjustedNetProfitSchedule(dblNetLoss,intTradeNo);
                Frm.boolChange = true;
                Frm.SaveData();
                // A negative result goes to the loss box as a positive amount, with profit set to
                // 0; anything else goes to the profit box, with loss set to 0. At most one box is
                // therefore non-zero; for example, -1,200 shows a loss of 1,200. Unlike the import
                // path, the value is not rounded here.
                if (SetDoubleValue(Frm.dblAdjustedNetLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(Frm.dblAdjustedNetLoss) * (-1);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(Frm.dblAdjustedNetLoss);
                    txt_adjustednetloss_cy.EditValue = 0;
                }
                Frm.Dispose();
                Frm = null;
            }
        }

        /// <summary>
        /// Only marks the form as changed; the loss box handler below does the same.
        /// </summary>
        private void txt_profit_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void txt_loss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Switches the body to the capital allowances view, then runs the capital allowances
        /// schedule dialog for this trade and copies its totals into the form.
        /// </summary>
        private void btnCapitalAllowances_Click(object sender, EventArgs e)
        {
            // count is taken from linkLabel3's Tag rather than from the clicked button.
            count = SetValue(linkLabel3.Tag);
            pnl_TradeBrowse.Visible = false;
            pnl_Link.Visible = false;
            PanelVisibleFalse();
            pnl_CapitalAllowances2007.Visible = true;
            // The three panels are stacked from top 18 with a 2-pixel gap between each. With a
            // capital allowances panel 300 high, the losses panel starts at 18 + 300 + 2 = 320,
            // and the unused losses panel follows the same way.
            pnl_CapitalAllowances2007.Top = 18;
            pnl_Losses.Visible = true;
            pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height + 2;
            pnl_UnUsedLosses.Visible = true;
            pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
            // The body is sized to the capital allowances panel width plus 4, and down to 2 pixels
            // below the last panel, so its size follows the panels' current heights.
            pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
            pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
            boolHome = false;
            objPTaxDetails.btnEnabledTrue();
            frmPtaxCapitalAllowancesSchedule objCap = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // Totals are copied only when the dialog returns OK, and a negative total is written
            // as 0, so none of the three boxes receives a negative amount. On cancel, the boxes
            // keep their values.
            if (objCap.ShowDialog() == DialogResult.OK)
            {
                if (objCap.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = objCap.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }
                if (objCap.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = objCap.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }
                if (objCap.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = objCap.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }
            }
            // The dialog is disposed and SaveData runs however the dialog closed, so the form is
            // saved even when nothing was copied.
            objCap.Dispose();
            objCap = null;
            SaveData();
        }

        /// <summary>
        /// Recalculates the total losses box each time the current loss text changes, reading every
        /// input from its box's Text.
        /// </summary>
        private void txt_currentloss_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;

            double dblCurrentLoss = 0;
            double dblUnusedLoss = 0;
            double dblReliefCap = 0;
            double dblCarriedForward = 0;
            double dblRelevantLosses = 0;
            double dblTotalLosses = 0;

            dblCurrentLoss = SetDoubleValue(txt_currentloss_cy.Text);
            dblUnusedLoss = SetDoubleValue(txt_addunused_cy.Text);
            dblReliefCap = SetDoubleValue(txt_Lspecreliefcap_cy.Text);
            dblCarriedForward = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text);
            dblRelevantLosses = SetDoubleValue(txt_currentRelevantLoss_cy.Text);

            // A non-zero relevant loss replaces the current loss in the sum rather than being
            // added to it. With current 10,000, unused 2,000, relief cap 500 and carried forward
            // 300, the total is 12,800; entering a relevant loss of 8,000 makes it 8,000 + 2,000 +
            // 500 + 300 = 10,800.
            if (dblRelevantLosses == 0)
            {
                dblTotalLosses = dblCurrentLoss + dblUnusedLoss + dblReliefCap + dblCarriedForward;
            }
            else
            {
                dblTotalLosses = dblRelevantLosses + dblUnusedLoss + dblReliefCap + dblCarriedForward;
            }
            // The format adds group separators and drops decimals by rounding to the nearest whole
            // number, so 12,800.6 is shown as "12,801".
            txt_totalloss_cy.Text = dblTotalLosses.ToString("#,###,###,##0").ToString();
        }

        /// <summary>
        /// The text, check state and checked events of this check box each only mark the form as
        /// changed.
        /// </summary>
        private void chk_employeeofanpost_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_employeeofanpost_CheckStateChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        private void chk_employeeofanpost_CheckedChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// Filters keys typed into the PRSI paid box.
        /// </summary>
        private void txt_amountofprsipaid_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Minus and the decimal point are swallowed, so neither a sign nor a fraction can be
            // typed here.
            if ((e.KeyChar.ToString() == "-") || (e.KeyChar.ToString() == "."))
            {
                e.Handled = true;
            }
            // Once the text holds 12 or more characters, every further key press is swallowed too.
            if (txt_amountofprsipaid_cy.Text.ToCharArray().Length > 11)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reads this trade's adjusted profits schedule row and returns the adjusted net figure:
        /// add-backs minus deductions plus dblNetProfitLoss. The row's three add-back columns for
        /// motor, donation and light/heat/phone are replaced by the values passed in. If any step
        /// throws, the exception is passed on to the caller once the connection is closed.
        /// </summary>
        public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone,int intTradeNo)
        {
            string strSql = "";
            SqlConnection objCon = null;
            SqlCommand objCmd = null;
            SqlDataReader objDR = null;
            double dblAdjustedNetLoss = 0;
            double dblValueTotal = 0;
            double dblDeductionTotal = 0;
            try
            {
                // intAvailable becomes 1 only when the select finds a row, and it decides between
                // updating that row and inserting a new one.
                int intAvailable = 0;
                strSql = "";
                // Only the first row the reader returns for this client, tax year and trade is
                // used.
                strSql = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
                strSql = strSql + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
                objCon = new SqlConnection(BriteRel.ConnectionString.ToString());
                objCon.Open();
                objCmd = new SqlCommand(strSql, objCon);
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddIntParameter(objCmd, "@TradeNo", intTradeNo);
                objDR = objCmd.ExecuteReader();
                // Add-backs collect AddBackValue1 to 10, the three passed-in amounts and
                // AddBackDepreciation. Deductions collect DeductionValue1 to 10 and the three
                // single deduction columns. Each value passes through its string form into
                // SetDoubleValue.
                if (objDR.Read())
                {
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue1"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue2"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue3"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue4"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue5"].ToString());

                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue6"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue7"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue8"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue9"].ToString());
                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackValue10"].ToString());

                    dblValueTotal = dblValueTotal + dblAddBackMotorExp;
                    dblValueTotal = dblValueTotal + dblAddBackDonationEnt;
                    dblValueTotal = dblValueTotal + dblAddBackLightHeatPhone;

                    dblValueTotal = dblValueTotal + SetDoubleValue(objDR["AddBackDepreciation"].ToString());

                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue1"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue2"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue3"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue4"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue5"].ToString());

                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue6"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue7"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue8"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue9"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionValue10"].ToString());

                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionBDIValue1"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionRIValue1"].ToString());
                    dblDeductionTotal = dblDeductionTotal + SetDoubleValue(objDR["DeductionPSFAValue1"].ToString());
                    intAvailable = 1;
                }
                // The reader and connection are closed before the write, and the connection is
                // reopened later for the same command object.
                if (objDR != null)
                {
                    objDR.Close();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
                // Update example: stored add-backs 1,000, depreciation 500, deductions 300,
                // passed-in amounts 200, 100 and 50, and a dblNetProfitLoss of -2,000 give (1,000
                // + 200 + 100 + 50 + 500 - 300) - 2,000 = -450. That value is stored and returned.
                if (intAvailable > 0)
                {
                    strSql = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
                    strSql += " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
                    dblAdjustedNetLoss = (dblValueTotal - dblDeductionTotal) + dblNetProfitLoss;
                }
                else
                {
                    // With no row read, both totals are still 0 here, so the three passed-in
                    // amounts are the only add-backs; with 200, 100 and 50 and a net figure of
                    // 1,000, the result is 1,350. The new row holds only the keys, the three
                    // add-back columns and the two totals.
                    strSql = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
                    strSql += " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
                    dblValueTotal += dblAddBackMotorExp;
                    dblValueTotal += dblAddBackDonationEnt;
                    dblValueTotal += dblAddBackLightHeatPhone;
                    dblAdjustedNetLoss = (dblValueTotal - dblDeductionTotal) + dblNetProfitLoss;
                }

                objCon.Open();
                objCmd.CommandText = strSql;
                // The select's parameters are cleared so the write command carries just the eight
                // parameters its text names.
                objCmd.Parameters.Clear();
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                AddDblParameter(objCmd, "@AddBackMotorExp", dblAddBackMotorExp);
                AddDblParameter(objCmd, "@AddBackDonationEnt", dblAddBackDonationEnt);
                AddDblParameter(objCmd, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
                AddDblParameter(objCmd, "@AdjustedProfitLossTotal", dblAdjustedNetLoss);
                AddDblParameter(objCmd, "@NetProfitLoss", dblNetProfitLoss);
                AddIntParameter(objCmd, "@TradeNo", intTradeNo);
                // Both write statements use the same parameter names, so one set of eight
                // parameter calls serves either path.
                objCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The message is held only in a local; throw without an operand rethrows the
                // original exception with its stack trace.
                String str = ex.Message;
                throw;
            }
            finally
            {
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objCon != null)
                {
                    objCon.Close();
                }
            }
            return dblAdjustedNetLoss;
        }

        /// <summary>
        /// Returns 0 when Convert.ToInt32 throws, and Convert.ToInt32 of null is also 0. A double
        /// 12.7 becomes 13, while the string "12.7" fails to parse and gives 0.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int intVal = 0;
            try
            {
                intVal = Convert.ToInt32(Val);
            }
            catch
            {
            }
            return intVal;
        }

        /// <summary>
        /// Adds a VarChar parameter. A null or empty value is sent as an empty string, never as
        /// DBNull, so the column receives '' rather than NULL.
        /// </summary>
        public static void AddCharParameter(SqlCommand objCmd, string strParameterName, string strValue)
        {
            if (strValue == null)
            {
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                objCmd.Parameters[strParameterName].Value = "";
            }
            else
            {
                strValue.Trim();
                objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.VarChar));
                if (strValue.Length > 0)
                {
                    objCmd.Parameters[strParameterName].Value = strValue;
                }
                else
                {
                    objCmd.Parameters[strParameterName].Value = "";
                }
            }
        }

        /// <summary>
        /// Each helper adds the parameter, then sets its value through the name indexer, which
        /// finds the parameter just added while that name is unique in the command.
        /// </summary>
        public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
            objCmd.Parameters[strParameterName].Value = intValue;
        }

        /// <summary>
        /// SqlDbType.Float is the SQL type for an 8-byte double, so values pass without narrowing.
        /// </summary>
        public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// A date whose year is 1, such as DateTime.MinValue or an unassigned DateTime, is sent as
        /// DBNull so the column gets NULL; any later date is sent as is.
        /// </summary>
        public static void AddDateParameter(SqlCommand objCmd, string strParameterName, DateTime dtValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.DateTime));
            objCmd.Parameters[strParameterName].Value = (dtValue.Year > 1) ? dtValue : Convert.DBNull;
        }

        private void txt_amountoflossrelief_cy_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Imports account figures from a chosen CSV or TXT file into the form, then recomputes and
        /// saves the adjusted net profit or loss.
        /// </summary>
        private void ExtractAccountsFromViz()
        {
            string strFilename = "";
            // The dialog opens in the application's startup folder and accepts one file.
            opViz.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
            opViz.Multiselect = false;
            if (opViz.ShowDialog(this) == DialogResult.Cancel)
                return;
            strFilename = opViz.FileName;
            // Cancel has already returned, so this check covers an OK with an empty name.
            if (strFilename.Length <= 0)
            {
                RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
                return;
            }
            // When loadCVS returns null, the method stops before anything on the form is touched.
            DataTable dtbl = loadCVS(strFilename);
            if (dtbl == null)
            {
                RelateMessage.MsgInformation("Invalid Format");
                return;
            }
            // All account boxes are blanked before filling, so a figure absent from the file ends
            // up empty instead of keeping its old value.
            ClearAccounts();
            // Each row needs Desc, Group and Balance columns; reading a missing column throws, and
            // this loop sits outside the try below. A row matches when Desc equals the label
            // exactly, case included, or when Group in upper case equals the code, so "sales"
            // matches SALES. The checks are independent, so one row can fill more than one box,
            // and a later matching row overwrites an earlier one.
            foreach (DataRow dRow in dtbl.Rows)
            {
                if (SetString(dRow["Desc"]) == "Sales / Receipts / Turnover" || SetString(dRow["Group"]).ToUpper() == "SALES")
                {
                    // Amounts are written as whole numbers with group separators; for example,
                    // 1234.5 becomes "1,235".
                    txt_sales_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dRow["Group"]).ToUpper() == "GOVNRECEIPTS")
                {
                    txt_govnreceipts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Other Income including tax exempt income" || SetString(dRow["Group"]).ToUpper() == "OTHERINCOME")
                {
                    txt_otherincome_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Purchases" || SetString(dRow["Group"]).ToUpper() == "PURCHASES")
                {
                    txt_purchases_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Gross Trading Profits" || SetString(dRow["Group"]).ToUpper() == "TRADEPROFIT")
                {
                    txt_tradeprofit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dRow["Group"]).ToUpper() == "STAFFCOSTS")
                {
                    txt_staffcosts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Sub-Contractors" || SetString(dRow["Group"]).ToUpper() == "SUBCONTRACTORS")
                {
                    txt_subcontractors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Consultancy, Professional fees" || SetString(dRow["Group"]).ToUpper() == "CONSPROFFEES")
                {
                    txt_consproffees_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Motor, Travel and Subsistence" || SetString(dRow["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
                {
                    txt_motortravelsubsist_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Repairs / Renewals" || SetString(dRow["Group"]).ToUpper() == "REPAIRSRENEWALS")
                {
                    txt_repairsrenewals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dRow["Group"]).ToUpper() == "DEPRECIATION")
                {
                    txt_depreciation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Provisions including bad debts" || SetString(dRow["Group"]).ToUpper() == "PROVISIONBADDEBTS")
                {
                    // For split-sign items, a positive balance fills the main box, and any other
                    // balance is negated into the paired box; for example, -750 shows 750 in the
                    // negative box. Closing balance and net assets follow the same rule.
                    if (SetDoubleValue(dRow["Balance"]) > 0)
                    {
                        txt_provisionbaddebts_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_provisionbaddebtsneg_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dRow["Desc"]) == "Other Expenses (Total)" || SetString(dRow["Group"]).ToUpper() == "EXPENSESOTHER")
                {
                    txt_expensesother_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Cash / Capital introduced" || SetString(dRow["Group"]).ToUpper() == "CAPITALINTRODUCED")
                {
                    txt_capitalintroduced_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dRow["Group"]).ToUpper() == "DRAWINGS")
                {
                    txt_drawings_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Closing Capital Balance" || SetString(dRow["Group"]).ToUpper() == "CLOSINGBALANCE")
                {
                    if (SetDoubleValue(dRow["Balance"]) > 0)
                    {
                        txt_closingbalance_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_closingbalanceneg_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dRow["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dRow["Group"]).ToUpper() == "STOCK")
                {
                    txt_stock_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Debtors and Prepayments" || SetString(dRow["Group"]).ToUpper() == "DEBTORS")
                {
                    txt_debtors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Cash/Bank (Debit)" || SetString(dRow["Group"]).ToUpper() == "BANKDEBIT")
                {
                    txt_bankdebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dRow["Group"]).ToUpper() == "BANKCREDIT")
                {
                    txt_bankcredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Client Account Balances (Debit)" || SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
                {
                    txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Client Account Balances (Credit)" || SetString(dRow["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
                {
                    txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Creditors and Accruals" || SetString(dRow["Group"]).ToUpper() == "CREDITORSACCRUALS")
                {
                    txt_creditorsaccruals_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Tax Creditors" || SetString(dRow["Group"]).ToUpper() == "TAXCREDITORS")
                {
                    txt_taxcreditors_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Net Assets" || SetString(dRow["Group"]).ToUpper() == "ASSETS")
                {
                    if (SetDoubleValue(dRow["Balance"]) > 0)
                    {
                        txt_assets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_assetsneg_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dRow["Desc"]) == "Net Profit per accounts" || SetString(dRow["Group"]).ToUpper() == "PROFIT")
                {
                    txt_profit_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Net loss per Accounts" || SetString(dRow["Group"]).ToUpper() == "LOSS")
                {
                    txt_loss_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Motor Expenses" || SetString(dRow["Group"]).ToUpper() == "MOTOREXPENSELESS250")
                {
                    txt_motorexpenseless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dRow["Group"]).ToUpper() == "DONATION")
                {
                    txt_donation_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Light, Heat and Phone" || SetString(dRow["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
                {
                    txt_lightheatphoneless250_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
                if (SetString(dRow["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dRow["Group"]).ToUpper() == "GAINSSALEASSETS")
                {
                    // A gain is always shown as a positive amount, so -3,000 and 3,000 both give
                    // "3,000". The loss-on-sale row below is copied with its sign.
                    if (SetDoubleValue(dRow["Balance"]) < 0)
                    {
                        txt_gainssaleassets_cy.Text = (SetDoubleValue(dRow["Balance"]) * -1).ToString("#,###,###,##0");
                    }
                    else
                    {
                        txt_gainssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                    }
                }
                if (SetString(dRow["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dRow["Group"]).ToUpper() == "LOSSSALEASSETS")
                {
                    txt_losssaleassets_cy.Text = SetDoubleValue(dRow["Balance"]).ToString("#,###,###,##0");
                }
            }
            // The net figure and adjusted total are computed from the boxes just filled; any
            // failure in this part is shown as a message rather than thrown.
            try
            {
                double dblNetProfitLoss = 0;
                // Uses the same signed rule as CallSchedule: a positive profit, otherwise the
                // negated loss, otherwise 0.
                if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                {
                    dblNetProfitLoss = SetDoubleValue(txt_profit_cy.EditValue);
                }
                else
                {
                    if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        dblNetProfitLoss = SetDoubleValue(txt_loss_cy.EditValue) * (-1);
                    }
                    else
                    {
                        dblNetProfitLoss = 0;
                    }
                }
                // The three add-back boxes filled by the import are passed with the net figure, so
                // the stored schedule row is updated or created with them and the adjusted result
                // comes back.
                dblNetProfitLoss = SaveDataSdjustedTotal(dblNetProfitLoss, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue),intTradeNo);
                // Math.Round rounds halves to the nearest even number, so -450.5 becomes -450 and
                // is shown as a loss of 450, with the profit box set to 0.
                if (SetDoubleValue(dblNetProfitLoss) < 0)
                {
                    txt_adjustednetloss_cy.EditValue = Math.Round(SetDoubleValue(dblNetProfitLoss)) * (-1);
                    txt_adjustednetprofit_cy.EditValue = 0;
                }
                else
                {
                    txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblNetProfitLoss));
                    txt_adjustednetloss_cy.EditValue = 0;
                }
            }
            catch (Exception ex)
            {
                RelateMessage.MsgInformation(ex.Message);
            }
            // This message is shown whether or not the save above succeeded.
            RelateMessage.MsgInformation("Accounts Imported From : " + strFilename);
        }

        /// <summary>
        /// Blanks the account figures ahead of an import. Some boxes, such as other
        /// sub-contractors, rent payable and other add-backs, are cleared here even though the
        /// import never fills them, and the adjusted net profit and loss boxes are not cleared.
        /// </summary>
        private void ClearAccounts()
        {
            txt_sales_cy.Text = "";
            // The included check box is reset only when the tax year is 2023 or later.
            if (BriteRel.TaxYear >= 2023)
            {
                chk_included_cy.Checked = false;
            }
            txt_govnreceipts_cy.Text = "";
            txt_otherincome_cy.Text = "";
            txt_purchases_cy.Text = "";
            txt_tradeprofit_cy.Text = "";
            txt_staffcosts_cy.Text = "";
            txt_othersubcontractors_cy.Text = "";
            txt_rentpayable_cy.Text = "";
            txt_subcontractors_cy.Text = "";
            txt_expensesothernegative_cy.Text = "";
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
            // The no-adjustment check box is always unticked, so after an import it is never left
            // ticked.
            chk_norequiredajusttoprofit_cy.Checked = false;
            txt_deductionforincreasecarbontax_cy.Text = "";
            txt_otheraddbacks_cy.Text = "";
            txt_otherdeductions_cy.Text = "";
            txt_amtadjustnetprofit_cy.Text = "";
            txt_amtadjustnetloss_cy.Text = "";
            txt_othersubcontractors_cy.Text = "";
            txt_rentpayable_cy.Text = "";
            txt_expensesothernegative_cy.Text = "";
            txt_additionalCosts_cy.Text = "";
            txt_stockrelief666_cy.Text = "";
            txt_stockrelief667B_cy.Text = "";
        }
    }
}
