/*
 * Handles three jobs on the self-employed income form: filling capital allowance totals from a
 * schedule dialog, keeping the total loss in step with the current loss, and importing
 * current-year account figures from a CSV or TXT export. On import, ExtractAccountsFromViz asks
 * for a file and loadCVS parses it into Balance, Group and Desc rows. ClearAccounts then blanks
 * the target boxes, and each row is matched to a box by its description or group code. The profit
 * or loss is then passed with three add-backs to SaveDataSdjustedTotal. That method reads and
 * writes the PTaxAdjustedProfitsSchedule row for BriteRel.ClientID, BriteRel.PTaxYearID and
 * intTradeNo, and its total is split into the adjusted profit and adjusted loss boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using DevExpress.XtraEditors;
using System.Data;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2012 : frm_Master
	{
		/// <summary>
		/// Stacks the capital allowances, losses and unused losses panels from the top with 2-pixel
		/// gaps and sizes pnl_Body to fit them. It then opens the allowances schedule for the
		/// current trade as a modal dialog. Only on OK are its three totals copied into the
		/// current-year boxes. SaveData runs whether the dialog was confirmed or cancelled.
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
			// Each panel's Top is the previous panel's Top plus its Height plus 2, so a 200-pixel
			// allowances panel at 18 puts the losses panel at 220.
			pnl_Losses.Top = pnl_CapitalAllowances2007.Top + pnl_CapitalAllowances2007.Height+ 2;
			pnl_UnUsedLosses.Visible = true;
			pnl_UnUsedLosses.Top = pnl_Losses.Top + pnl_Losses.Height + 2;
			// The body is 4 pixels wider than the allowances panel and ends 2 pixels below the
			// last panel, so all three panels fit inside it.
			pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
			pnl_Body.Height = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;
			boolHome = false;
            objPTaxDetails.btnEnabledTrue();

            frmPtaxCapitalAllowancesSchedule objFrmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
			
            if (objFrmPtaxCapitalAllowancesSchedule.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A negative total from the schedule is written as 0, so -150 shows as 0, while 0
                // and positive totals are copied as they are.
                if (objFrmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0)
                {
                    txt_other_cy.EditValue = objFrmPtaxCapitalAllowancesSchedule.dblOtherTotal;
                }
                else
                {
                    txt_other_cy.EditValue = 0;
                }

                if (objFrmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0)
                {
                    txt_machinery_cy.EditValue = objFrmPtaxCapitalAllowancesSchedule.dblPlantTotal;
                }
                else
                {
                    txt_machinery_cy.EditValue = 0;
                }

                if (objFrmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0)
                {
                    txt_industrial_cy.EditValue = objFrmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
                }
                else
                {
                    txt_industrial_cy.EditValue = 0;
                }
            }
			
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its totals have been read.
            objFrmPtaxCapitalAllowancesSchedule.Dispose();
			objFrmPtaxCapitalAllowancesSchedule = null;

			SaveData();
		}

		/// <summary>
		/// Marks the form as changed and recomputes total loss as current loss plus unused losses.
		/// The format uses thousand separators and no decimals, so 1500 and 250.4 give "1,750".
		/// This handler reads both boxes but is attached here only to the current loss box's
		/// change.
		/// </summary>
		private void txt_currentloss_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
			double dblTotalLoss = 0;
			double dblUnUsedLoss = 0;
			double dblCurrentLoss = 0;

			dblCurrentLoss = SetDoubleValue(txt_currentloss_cy.Text);
			dblUnUsedLoss = SetDoubleValue(txt_addunused_cy.Text);

			dblTotalLoss = dblCurrentLoss + dblUnUsedLoss;

            txt_totalloss_cy.Text = dblTotalLoss.ToString("#,###,###,##0").ToString();
		}

		/// <summary>
		/// Imports balances into the current-year account boxes. If the file dialog is cancelled,
		/// the name is empty or the file is not usable, it returns before anything is cleared, so
		/// the existing figures stay as they were.
		/// </summary>
		private void ExtractAccountsFromViz()
		{
			string strFile = "";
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


			// loadCVS returns null for any line it cannot use, so one bad line rejects the whole
			// file.
			DataTable objDataTable = loadCVS(strFile);

			if (objDataTable == null)
			{
				RelateMessage.MsgInformation("Invalid Format");
				return;
			}

			// Clearing comes only after a successful parse, so boxes with no matching row end up
			// empty rather than keeping values from an earlier import.
			ClearAccounts();
            
			// Every row is tested against every mapping below. Desc must match exactly, including
			// case, while Group is compared after ToUpper, so "sales" also matches. If two rows
			// map to the same box, the later row wins. Rows that match nothing are ignored.
			foreach (DataRow dr in objDataTable.Rows)
			{

				if (SetString(dr["Desc"]) == "Sales / Receipts / Turnover" || SetString(dr["Group"]).ToUpper() == "SALES")
				{
					txt_sales_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Receipts from Government Agencies (GMS, etc.)" || SetString(dr["Group"]).ToUpper() == "GOVNRECEIPTS")
				{
					txt_govnreceipts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Other Income including tax exempt income" || SetString(dr["Group"]).ToUpper() == "OTHERINCOME")
				{
					txt_otherincome_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Purchases" || SetString(dr["Group"]).ToUpper() == "PURCHASES")
				{
					txt_purchases_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Gross Trading Profits" || SetString(dr["Group"]).ToUpper() == "TRADEPROFIT")
				{
					txt_tradeprofit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Salaries / Wages, Staff costs" || SetString(dr["Group"]).ToUpper() == "STAFFCOSTS")
				{
					txt_staffcosts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Sub-Contractors" || SetString(dr["Group"]).ToUpper() == "SUBCONTRACTORS")
				{
					txt_subcontractors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Consultancy, Professional fees" || SetString(dr["Group"]).ToUpper() == "CONSPROFFEES")
				{
					txt_consproffees_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Motor, Travel and Subsistence" || SetString(dr["Group"]).ToUpper() == "MOTORTRAVELSUBSIST")
				{
					txt_motortravelsubsist_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Repairs / Renewals" || SetString(dr["Group"]).ToUpper() == "REPAIRSRENEWALS")
				{
					txt_repairsrenewals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Depreciation, Goodwill / Capital write off" || SetString(dr["Group"]).ToUpper() == "DEPRECIATION")
				{
					txt_depreciation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				// A positive balance goes to the provisions box and anything else goes to the
				// negative box with its sign flipped, so -300 shows as "300" there and 0 shows as
				// "0".
				if (SetString(dr["Desc"]) == "Provisions including bad debts" || SetString(dr["Group"]).ToUpper() == "PROVISIONBADDEBTS")
				{
					if (SetDoubleValue(dr["Balance"]) > 0)
					{
						txt_provisionbaddebts_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
				}

				if (SetString(dr["Desc"]) == "Other Expenses (Total)" || SetString(dr["Group"]).ToUpper() == "EXPENSESOTHER")
				{
					txt_expensesother_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Cash / Capital introduced" || SetString(dr["Group"]).ToUpper() == "CAPITALINTRODUCED")
				{
					txt_capitalintroduced_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Drawings (Net of Tax and Pension contributions)" || SetString(dr["Group"]).ToUpper() == "DRAWINGS")
				{
					txt_drawings_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				// Uses the same split as provisions: positive to the closing balance box, zero or
				// negative to its negative counterpart as a positive number.
				if (SetString(dr["Desc"]) == "Closing Capital Balance" || SetString(dr["Group"]).ToUpper() == "CLOSINGBALANCE")
				{
					if (SetDoubleValue(dr["Balance"]) > 0)
					{
						txt_closingbalance_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						txt_closingbalanceneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
				}


				if (SetString(dr["Desc"]) == "Stock, Work in progress, Finished goods" || SetString(dr["Group"]).ToUpper() == "STOCK")
				{
					txt_stock_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Debtors and Prepayments" || SetString(dr["Group"]).ToUpper() == "DEBTORS")
				{
					txt_debtors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Cash/Bank (Debit)" || SetString(dr["Group"]).ToUpper() == "BANKDEBIT")
				{
					txt_bankdebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Bank / Loans / Overdraft (Credit)" || SetString(dr["Group"]).ToUpper() == "BANKCREDIT")
				{
					txt_bankcredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Client Account Balances (Debit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCEDEBIT")
				{
					txt_clientaccbalancedebit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Client Account Balances (Credit)" || SetString(dr["Group"]).ToUpper() == "CLIENTACCBALANCECREDIT")
				{
					txt_clientaccbalancecredit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Creditors and Accruals" || SetString(dr["Group"]).ToUpper() == "CREDITORSACCRUALS")
				{
					txt_creditorsaccruals_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Tax Creditors" || SetString(dr["Group"]).ToUpper() == "TAXCREDITORS")
				{
					txt_taxcreditors_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}


				// Positive net assets fill the assets box and zero or negative ones fill the
				// negative box with the sign removed, so -4200 becomes "4,200".
				if (SetString(dr["Desc"]) == "Net Assets" || SetString(dr["Group"]).ToUpper() == "ASSETS")
				{
					if (SetDoubleValue(dr["Balance"]) > 0)
					{
						txt_assets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						txt_assetsneg_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
				}

				if (SetString(dr["Desc"]) == "Net Profit per accounts" || SetString(dr["Group"]).ToUpper() == "PROFIT")
				{
					txt_profit_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Net loss per Accounts" || SetString(dr["Group"]).ToUpper() == "LOSS")
				{
					txt_loss_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Motor Expenses" || SetString(dr["Group"]).ToUpper() == "MOTOREXPENSELESS250")
				{
					txt_motorexpenseless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Donations (Political and charitable)/Entertainment" || SetString(dr["Group"]).ToUpper() == "DONATION")
				{
					txt_donation_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}

				if (SetString(dr["Desc"]) == "Light, Heat and Phone" || SetString(dr["Group"]).ToUpper() == "LIGHTHEATPHONELESS250")
				{
					txt_lightheatphoneless250_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}
				// Either branch writes the absolute value to the same box, so a gain of -500 and a
				// gain of 500 both show as "500".
				if (SetString(dr["Desc"]) == "Net gain on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "GAINSSALEASSETS")
				{
					if (SetDoubleValue(dr["Balance"]) < 0)
					{
						txt_gainssaleassets_cy.Text = (-SetDoubleValue(dr["Balance"])).ToString("#,###,###,##0");
					}
					else
					{
						txt_gainssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
					}
				}

				if (SetString(dr["Desc"]) == "Net loss on sale of fixed / chargeable assets" || SetString(dr["Group"]).ToUpper() == "LOSSSALEASSETS")
				{
					txt_losssaleassets_cy.Text = SetDoubleValue(dr["Balance"]).ToString("#,###,###,##0");
				}
			}


			// The starting figure is the profit if it is above 0, otherwise the loss with its sign
			// flipped, so a loss of 800 becomes -800. The add-backs are then applied and the row
			// is saved through SaveDataSdjustedTotal.
			try
			{
				double dblAdjustedNetCalculation = 0;

				if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
				{
					dblAdjustedNetCalculation = SetDoubleValue(txt_profit_cy.EditValue);
				}
				else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
				{
					dblAdjustedNetCalculation = (SetDoubleValue(txt_loss_cy.EditValue) * -1);
				}
				else
				{
					dblAdjustedNetCalculation = 0;
				}

				dblAdjustedNetCalculation = SaveDataSdjustedTotal(dblAdjustedNetCalculation, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

				// A negative result fills only the adjusted loss box as a positive whole number
				// and zeroes the profit box, so -1234.6 gives a loss of 1235. A zero or positive
				// result does the opposite. Math.Round with no mode rounds halves to even.
				if (SetDoubleValue(dblAdjustedNetCalculation) < 0)
				{
					txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblAdjustedNetCalculation));
					txt_adjustednetprofit_cy.EditValue = 0;
				}
				else
				{
					txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblAdjustedNetCalculation));
					txt_adjustednetloss_cy.EditValue = 0;
				}
			}
			catch
			{
			}
			
			// This message is shown even when the adjusted calculation above threw and was
			// silently skipped.
			RelateMessage.MsgInformation("Accounts Imported From : " + strFile);
		}
	
		/// <summary>
		/// Blanks every box the import writes, including the negative counterparts. Without this, a
		/// balance whose sign changed since the last import would leave its old value in the other
		/// box.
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
		/// Builds a three-column string table in the order Balance, Group, Desc, which the index
		/// writes dr[0], dr[1] and dr[2] rely on. Blank or whitespace-only lines are skipped. It
		/// returns null if any other line has fewer than three comma-separated fields or a last
		/// field that does not convert to decimal, so a header line also rejects the file.
		/// </summary>
		private DataTable loadCVS(string strFile)
		{

			DataTable objDataTable = new DataTable();

			objDataTable.Columns.Add(new DataColumn("Balance", System.Type.GetType("System.String")));
			objDataTable.Columns.Add(new DataColumn("Group", System.Type.GetType("System.String")));
			objDataTable.Columns.Add(new DataColumn("Desc", System.Type.GetType("System.String")));

			DataRow dr = null;

			try
			{
				string strTxt = "";
				string[] objValues = new string[3];

				// create a streamreader to read the file
				using (System.IO.StreamReader objStreamReader = new System.IO.StreamReader(strFile))
				{
					int count = 0;
					// loop through the file til the end
					while (!objStreamReader.EndOfStream)
					{
						// read the line
						strTxt = objStreamReader.ReadLine(); 

						if (strTxt.Trim().Length > 0)
						{

							objValues = strTxt.Split(',');


							// A line with only two fields cannot yield all three columns, so the
							// whole file is rejected instead of that line being skipped.
							if (objValues.Length < 3)
							{
								return null;
							}

							if (objValues.Length != 0)
							{
								// Resetting the counter for each line makes the first field read,
								// which is the last on the line, land in Balance.
								count = 0;
								dr = objDataTable.NewRow();

								// Fields are read from the right. The last field is Balance and
								// the one before it is Group. All earlier fields are joined back
								// into Desc with their commas, so "Consultancy, Professional
								// fees,CONSPROFFEES,1200" gives Balance "1200", Group
								// "CONSPROFFEES" and Desc "Consultancy, Professional fees".
								for (int i = (objValues.Length - 1); i >= 0; i--)
								{

									// Only the Balance field is checked as a number.
									// Convert.ToDecimal uses the current culture, and the field is
									// still stored as text.
									if (count == 0)
									{
										try
										{
											Convert.ToDecimal(objValues[i]);
										}
										catch
										{
											return null;
										}


									}

									if (count <= 1)
									{
										dr[count] = objValues[i];
									}
									else
									{
										// Prepending while walking backwards keeps the words in
										// their original order. On the first pass dr[2] is DBNull,
										// so no comma is put back before it.
										dr[count] = objValues[i] + (dr[count] == DBNull.Value ? "" : "," + dr[count]);
									}

									// The counter stops at 2, so the Group field and every field
									// to its left go into Desc rather than past the table's last
									// column.
									if (count <= 1)
									{
										count++;
									}

								}

								objDataTable.Rows.Add(dr);
							}

						}
					}
				}
			}
			catch (Exception)
			{
				return null;
			}


			// A read error is treated like an unusable line, so nothing is imported from part
			// of a file.
			return objDataTable;


		}

		/// <summary>
		/// Convert.ToString gives an empty string for null and DBNull, so missing cells compare as
		/// "" in the import matching.
		/// </summary>
		private string SetString(Object obj)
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

		/// <summary>
		/// Returns the adjusted profit or loss for a trade and saves it. When a row exists, the
		/// total is the sum of stored add-backs 1 to 10, stored depreciation and the three passed
		/// add-backs, less the stored deductions, plus the net figure. For example, 500 stored
		/// add-backs, 1000 depreciation, passed amounts of 200, 0 and 100, 300 deductions and a net
		/// of 10000 give 11500. Only the three add-backs, the total and the net figure are written
		/// back.
		/// </summary>
		public double SaveDataSdjustedTotal(double dblNetProfitLoss, double dblAddBackMotorExp, double dblAddBackDonationEnt, double dblAddBackLightHeatPhone, int intTradeNo)
		{
			string strSQLCommand = "";

			SqlConnection objConnection = null;
			SqlCommand objSQLCommand = null;
			SqlDataReader objDataReader = null;

			double dblAdjustedProfitLossTotal = 0;
			double dblAddBackTotal = 0;
			double dblDeductionTotal = 0;

			try
			{
				int intReturnValue = 0;

				#region Check If ID Exists

				strSQLCommand = "";
				strSQLCommand = "Select * From PTaxAdjustedProfitsSchedule Where ClientID = @ClientID";
				strSQLCommand = strSQLCommand + " And PTaxYearID = @PTaxYearID and TradeNo = @TradeNo";
				
				objConnection = new SqlConnection(BriteRel.ConnectionString.ToString());
				objConnection.Open();

				objSQLCommand = new SqlCommand(strSQLCommand, objConnection);
				AddIntParameter(objSQLCommand, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objSQLCommand, "@PTaxYearID", BriteRel.PTaxYearID);
				AddIntParameter(objSQLCommand, "@TradeNo", intTradeNo);
				objDataReader = objSQLCommand.ExecuteReader();

				// Only the first matching row is read, and intReturnValue records whether one
				// exists, which chooses between update and insert.
				if (objDataReader.Read())
				{
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue1"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue2"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue3"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue4"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue5"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue6"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue7"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue8"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue9"].ToString());
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackValue10"].ToString());
					dblAddBackTotal += dblAddBackMotorExp;
					dblAddBackTotal += dblAddBackDonationEnt;
					dblAddBackTotal += dblAddBackLightHeatPhone;
					dblAddBackTotal += SetDoubleValue(objDataReader["AddBackDepreciation"].ToString());

					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue1"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue2"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue3"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue4"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue5"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue6"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue7"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue8"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue9"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionValue10"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionBDIValue1"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionRIValue1"].ToString());
					dblDeductionTotal += SetDoubleValue(objDataReader["DeductionPSFAValue1"].ToString());
					intReturnValue = 1;
				}

				// The connection is closed here because the same connection is opened again below
				// for the write, and Open on an already open connection throws.
				if (objDataReader != null)
				{
					objDataReader.Close();
				}
				if (objConnection != null)
				{
					objConnection.Close();
				}


				#endregion

				if (intReturnValue > 0)
				{
					strSQLCommand = " Update PTaxAdjustedProfitsSchedule Set AddBackMotorExp=@AddBackMotorExp,AddBackDonationEnt=@AddBackDonationEnt,AddBackLightHeatPhone=@AddBackLightHeatPhone ,AdjustedProfitLossTotal=@AdjustedProfitLossTotal,NetProfitLoss=@NetProfitLoss ";
					strSQLCommand = strSQLCommand + " Where ClientID=@ClientID and PTaxYearID=@PTaxYearID and TradeNo=@TradeNo";
					dblAdjustedProfitLossTotal = dblAddBackTotal - dblDeductionTotal + dblNetProfitLoss;
				}
				else
				{
					strSQLCommand = " Insert into PTaxAdjustedProfitsSchedule (ClientID,PTaxYearID,AddBackMotorExp,AddBackDonationEnt,AddBackLightHeatPhone ,AdjustedProfitLossTotal,NetProfitLoss,TradeNo) ";
					strSQLCommand = strSQLCommand + " values(@ClientID,@PTaxYearID,@AddBackMotorExp,@AddBackDonationEnt,@AddBackLightHeatPhone ,@AdjustedProfitLossTotal,@NetProfitLoss,@TradeNo) ";
					// With no stored row there are no stored add-backs or deductions, so the total
					// is just the three passed add-backs plus the net figure.
					dblAddBackTotal += dblAddBackMotorExp;
					dblAddBackTotal += dblAddBackDonationEnt;
					dblAddBackTotal += dblAddBackLightHeatPhone;
					dblAdjustedProfitLossTotal = dblAddBackTotal - dblDeductionTotal + dblNetProfitLoss;
				}

				objConnection.Open();
				objSQLCommand.CommandText = strSQLCommand;
				// The select's parameters are still attached to the reused command, so they are
				// cleared before the write parameters are added again under the same names.
				objSQLCommand.Parameters.Clear();
				AddIntParameter(objSQLCommand, "@ClientID", BriteRel.ClientID);
				AddIntParameter(objSQLCommand, "@PTaxYearID", BriteRel.PTaxYearID);
				AddDblParameter(objSQLCommand, "@AddBackMotorExp", dblAddBackMotorExp);
				AddDblParameter(objSQLCommand, "@AddBackDonationEnt", dblAddBackDonationEnt);
				AddDblParameter(objSQLCommand, "@AddBackLightHeatPhone", dblAddBackLightHeatPhone);
				AddDblParameter(objSQLCommand, "@AdjustedProfitLossTotal", dblAdjustedProfitLossTotal);
				AddDblParameter(objSQLCommand, "@NetProfitLoss", dblNetProfitLoss);
				AddIntParameter(objSQLCommand, "@TradeNo", intTradeNo);
				objSQLCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				// The error is shown. A failed read returns 0. A failed write still returns the
				// total already worked out, although nothing was saved.
				string strError = ex.Message;
				RelateMessage.MsgInformation(strError);
			}

			finally
			{
				if (objSQLCommand != null)
				{
					objSQLCommand.Dispose();
				}

				if (objConnection != null)
				{
					objConnection.Close();
				}
			}

			return dblAdjustedProfitLossTotal;
		}

		/// <summary>
		/// Adds an Int parameter and then sets its value by looking it up by name, so a name should
		/// be added only once per command.
		/// </summary>
		public static void AddIntParameter(SqlCommand objCmd, string strParameterName, int intValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Int));
			objCmd.Parameters[strParameterName].Value = intValue;
		}

		/// <summary>
		/// SqlDbType.Float is the SQL Server type that holds a .NET double.
		/// </summary>
		public static void AddDblParameter(SqlCommand objCmd, string strParameterName, double dblValue)
		{
			objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
			objCmd.Parameters[strParameterName].Value = dblValue;
		}

		/// <summary>
		/// Only marks the form as changed. The checkbox value itself is read elsewhere.
		/// </summary>
		private void chk_submitixblviaros_CheckedChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}	
	}
}
