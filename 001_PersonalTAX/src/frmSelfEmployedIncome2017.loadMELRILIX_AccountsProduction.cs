/*
 * Imports a self-employed trader's accounts from a text or CSV export and also runs several panels
 * of the self-employed income form. ExtractAccountsFromMELRILIX_AccountsProduction asks for a file
 * and passes it to loadMELRILIX_AccountsProduction, which turns each line into a row of strings.
 * It then compares each row's description with fixed labels, normalised the same way, to fill the
 * current-year boxes, and works out an adjusted profit or loss. The other members switch panels,
 * set boolChange on edits, and set the BriteRel.Validate and ValidateAll flags for callers to
 * read. They also map the numbers 1 to 8 to service and trade labels and back, and derive a
 * succession tax credit from a profit share.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using PersonalTAX;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2017 : frm_Master
	{
		/// <summary>
		/// Parses an exported trial balance into rows of DisAllowed, Balance and Desc strings. Each
		/// non-blank line is expected as "description=balance,disallowed"; lines that do not split
		/// into at least three parts are skipped. Returns null as soon as either numeric field is
		/// not a decimal, so one bad figure rejects the whole file; any read error also returns
		/// null.
		/// </summary>
		private DataTable loadMELRILIX_AccountsProduction(string strFile)
		{
			// The loop below fills columns by index, so this column order matters: index 0 is
			// DisAllowed, 1 is Balance and 2 is Desc.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(new DataColumn("DisAllowed", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Balance", Type.GetType("System.String")));
			dataTable.Columns.Add(new DataColumn("Desc", Type.GetType("System.String")));
			DataRow dataRow = null;
			try
			{
				string text = "";
				string[] array = new string[3];
				StreamReader streamReader = new StreamReader(strFile);
				int num = 0;
				while (!streamReader.EndOfStream)
				{
					text = streamReader.ReadLine();
					if (text.Trim().Length > 0)
					{
						// The description comes before '=' and the figures after it. For example,
						// "Purchases=1200,0" splits into "Purchases" and "1200,0".
						array = text.Split(new char[]
						{
							'='
						});
						// A line with no '=' gives a single part and is skipped. If a line has
						// more than one '=', only the text up to the second '=' is kept, because
						// only parts 0 and 1 are used.
						if (array.Length >= 2 && array.Length != 0)
						{
							// Commas inside the description become '/' so that the comma split
							// below gives exactly description, balance and disallowed. For
							// example, "Consultancy, Professional Fees=500,0" becomes
							// "Consultancy/ Professional Fees,500,0". The labels in the import
							// method get the same replacement so that they still match.
							array[0] = array[0].Replace(",", "/");
							text = array[0] + "," + array[1];
							if (text.Trim().Length > 0)
							{
								array = text.Split(new char[]
								{
									','
								});
								// A line with only one figure, such as "Sales=1000", gives two
								// parts and adds no row.
								if (array.Length >= 3 && array.Length != 0)
								{
									num = 0;
									dataRow = dataTable.NewRow();
									// Walks the parts from last to first, so column 0 (DisAllowed)
									// gets the last part, column 1 (Balance) the one before it,
									// and column 2 (Desc) the first. A part beyond the third would
									// index past the three columns, and the outer catch then
									// rejects the whole file with null.
									for (int i = array.Length - 1; i >= 0; i += -1)
									{
										// Only the first two parts visited, the disallowed and
										// balance figures, are checked as decimals. The
										// description is never checked.
										if (num <= 1)
										{
											try
											{
												Convert.ToDecimal(array[i]);
											}
											catch
											{
												return null;
											}
										}
										// Spaces are removed and the text is lower-cased, so a
										// description such as "Net Assets" is stored as
										// "netassets". The import method compares against labels
										// normalised the same way.
										dataRow[num] = array[i].Replace(" ", "").ToLower();
										num++;
									}
									dataTable.Rows.Add(dataRow);
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
				// A file that cannot be opened or read also ends up here, so every failure looks
				// the same to the caller: a null result.
				return null;
			}
			// A file with no usable lines gives an empty table rather than null. The caller then
			// clears the accounts and imports nothing.
			return dataTable;
		}
		/// <summary>
		/// Imports one chosen file into the current-year account boxes. Rows with no matching label
		/// are ignored. When the same description appears twice, the later row wins, because every
		/// label is tested against every row with no else.
		/// </summary>
		private void ExtractAccountsFromMELRILIX_AccountsProduction()
		{
			string text = "";
			this.opViz.InitialDirectory = Application.StartupPath;
			this.opViz.Filter = "Text files|*.txt|CSV Format|*.csv";
			this.opViz.Multiselect = false;
			// Cancelling the dialog returns before anything on the form changes.
			if (this.opViz.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}
			text = this.opViz.FileName;
			if (text.Length <= 0)
			{
				RelateMessage.MsgInformation("Select the CSV/TXT File To Extract the Accounts.");
				return;
			}
			// The file is parsed before ClearAccounts runs, so a file rejected as an invalid
			// format leaves the existing entries untouched.
			DataTable dataTable = this.loadMELRILIX_AccountsProduction(text);
			if (dataTable == null)
			{
				RelateMessage.MsgInformation("Invalid Format");
				return;
			}
			this.ClearAccounts();
			// These eight locals hold, in order: gross trading profit, other expenses total,
			// cash/bank debit, net assets, net profit, net loss, gain on sale and loss on sale.
			// They are written after the loop. Because they start at 0, a missing row still writes
			// "0" to the trade profit, other expenses and bank debit boxes.
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			double num5 = 0.0;
			double num6 = 0.0;
			double num7 = 0.0;
			double num8 = 0.0;
			foreach (DataRow row in dataTable.Rows)
			{
				// Each label is normalised like the parsed descriptions. For example, "Sales /
				// Receipts / Turnover" becomes "sales/receipts/turnover".
				if (this.SetString(row["Desc"]) == "Sales / Receipts / Turnover".Replace(" ", "").Replace(",", "/").ToLower())
				{
					// The format "#,###,###,##0" groups thousands and rounds to whole units. For
					// example, 1234567.6 shows as "1,234,568" with a comma group separator.
					this.txt_sales_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				// Both spellings, with and without the dot after "etc", are accepted. The
				// non-short-circuit | gives the same result as || here.
				if (this.SetString(row["Desc"]) == "Receipts from Government Agencies (GMS, etc.)".Replace(" ", "").Replace(",", "/").ToLower() | this.SetString(row["Desc"]) == "Receipts from Government Agencies (GMS, etc)".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_govnreceipts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Other Income including tax exempt income".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_otherincome_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Purchases".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_purchases_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Gross Trading Profits".Replace(" ", "").Replace(",", "/").Replace(",", "/").ToLower())
				{
					num = this.SetDoubleValue(row["Balance"]);
				}
				if (this.SetString(row["Desc"]) == "Salaries / Wages, Staff Costs".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_staffcosts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Sub-Contractors".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_subcontractors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Consultancy, Professional Fees".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_consproffees_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Motor, Travel and Subsistence".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_motortravelsubsist_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Repairs / Renewals".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_repairsrenewals_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				// The label is accepted both with and without the hyphen in "write-off".
				if ((this.SetString(row["Desc"]) == "Depreciation, Goodwill / Capital write-off".Replace(" ", "").Replace(",", "/").ToLower() | this.SetString(row["Desc"]) == "Depreciation, Goodwill / Capital write off".Replace(" ", "").Replace(",", "/").ToLower()))
				{
					this.txt_depreciation_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				// A positive balance fills the provision box. A zero or negative balance goes to
				// the negative box as its magnitude, so -300 shows "300" there and 0 shows "0"
				// there.
				if (this.SetString(row["Desc"]) == "Provisions including bad debts".Replace(" ", "").Replace(",", "/").ToLower() | this.SetString(row["Desc"]) == "Provisions including bad bebts".Replace(" ", "").Replace(",", "/").ToLower())
				{
					if (this.SetDoubleValue(row["Balance"]) > 0.0)
					{
						this.txt_provisionbaddebts_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						this.txt_provisionbaddebtsneg_cy.Text = (this.SetDoubleValue(row["Balance"]) * -1.0).ToString("#,###,###,##0");
					}
				}
				if (this.SetString(row["Desc"]) == "Other Expenses (Total)".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num2 = this.SetDoubleValue(row["Balance"]);
				}
				if (this.SetString(row["Desc"]) == "Cash/Capital Introduced".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_capitalintroduced_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Drawings (Net of Tax and Pension contributions)".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_drawings_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				// This follows the same sign split as provisions: a positive closing capital goes
				// to txt_closingbalance_cy, and anything else goes to txt_closingbalanceneg_cy as
				// a positive amount.
				if (this.SetString(row["Desc"]) == "Closing Capital Balance".Replace(" ", "").Replace(",", "/").ToLower())
				{
					if (this.SetDoubleValue(row["Balance"]) > 0.0)
					{
						this.txt_closingbalance_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
					}
					else
					{
						this.txt_closingbalanceneg_cy.Text = (this.SetDoubleValue(row["Balance"]) * -1.0).ToString("#,###,###,##0");
					}
				}
				if (this.SetString(row["Desc"]) == "Stock, Work in progress, Finished goods".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_stock_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Debtors and Prepayments".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_debtors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Cash/Bank (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num3 = this.SetDoubleValue(row["Balance"]);
				}
				if ((this.SetString(row["Desc"]) == "Bank/Loans/Overdraft (Credit)".Replace(" ", "").Replace(",", "/").ToLower() | this.SetString(row["Desc"]) == "Bank/Loans/Overdrafts (Credit)".Replace(" ", "").Replace(",", "/").ToLower()))
				{
					this.txt_bankcredit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Client Account Balances (Debit)".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_clientaccbalancedebit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Client Account Balances (Credit)".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_clientaccbalancecredit_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Creditors and Accruals".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_creditorsaccruals_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Tax Creditors".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_taxcreditors_cy.Text = this.SetDoubleValue(row["Balance"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Net Assets".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num4 = this.SetDoubleValue(row["Balance"]);
				}
				if (this.SetString(row["Desc"]) == "Net Profit per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num5 = this.SetDoubleValue(row["Balance"]);
				}
				if (this.SetString(row["Desc"]) == "Net Loss per Accounts".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num6 = this.SetDoubleValue(row["Balance"]);
				}
				// This row and the three asset-related rows below read the DisAllowed column, the
				// last figure on the line, rather than Balance. For example, "Motor
				// Expenses=2000,500" puts "500" in the box.
				if (this.SetString(row["Desc"]) == "Motor Expenses".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_motorexpenseless250_cy.Text = this.SetDoubleValue(row["DisAllowed"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Donations (Political and Charitable)/Entertainment".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_donation_cy.Text = this.SetDoubleValue(row["DisAllowed"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Light, Heat and Phone".Replace(" ", "").Replace(",", "/").ToLower())
				{
					this.txt_lightheatphoneless250_cy.Text = this.SetDoubleValue(row["DisAllowed"]).ToString("#,###,###,##0");
				}
				if (this.SetString(row["Desc"]) == "Net gain on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() | this.SetString(row["Desc"]) == "Net gain on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num7 = this.SetDoubleValue(row["DisAllowed"]);
				}
				if (this.SetString(row["Desc"]) == "Net loss on sale of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower() | this.SetString(row["Desc"]) == "Net loss on sales of fixed / chargeable assets".Replace(" ", "").Replace(",", "/").ToLower())
				{
					num8 = this.SetDoubleValue(row["DisAllowed"]);
				}
			}
			// An exception in this block is swallowed, and the "Accounts Imported" message below
			// still appears.
			try
			{
				this.txt_tradeprofit_cy.Text = num.ToString("#,###,###,##0");
				this.txt_expensesother_cy.Text = num2.ToString("#,###,###,##0");
				this.txt_bankdebit_cy.Text = num3.ToString("#,###,###,##0");
				// Net assets above 0 go to txt_assets_cy. Zero or negative net assets go to
				// txt_assetsneg_cy as a magnitude, so -4000 shows "4,000".
				if (num4 > 0.0)
				{
					this.txt_assets_cy.Text = num4.ToString("#,###,###,##0");
				}
				else
				{
					this.txt_assetsneg_cy.Text = this.SetDoubleValue(num4 * -1.0).ToString("#,###,###,##0");
				}
				// A non-zero net profit wins. A positive profit fills the profit box, and a
				// negative one puts its magnitude in the loss box. Net loss is used only when net
				// profit is 0, and its magnitude goes to the loss box whatever its sign. For
				// example, profit 0 and loss -800 show "800" as the loss.
				if (num5 != 0.0)
				{
					if (num5 >= 0.0)
					{
						this.txt_profit_cy.Text = num5.ToString("#,###,###,##0");
					}
					else
					{
						this.txt_loss_cy.Text = this.SetDoubleValue(num5 * -1.0).ToString("#,###,###,##0");
					}
				}
				else if (num6 >= 0.0)
				{
					this.txt_loss_cy.Text = num6.ToString("#,###,###,##0");
				}
				else
				{
					this.txt_loss_cy.Text = this.SetDoubleValue(num6 * -1.0).ToString("#,###,###,##0");
				}
				// Gain and loss on sale follow the same rule as profit and loss: a non-zero gain
				// decides the box, and otherwise the magnitude of the loss goes to
				// txt_losssaleassets_cy.
				if (num7 != 0.0)
				{
					if (num7 >= 0.0)
					{
						this.txt_gainssaleassets_cy.Text = num7.ToString("#,###,###,##0");
					}
					else
					{
						this.txt_losssaleassets_cy.Text = this.SetDoubleValue(num7 * -1.0).ToString("#,###,###,##0");
					}
				}
				else if (num8 >= 0.0)
				{
					this.txt_losssaleassets_cy.Text = num8.ToString("#,###,###,##0");
				}
				else
				{
					this.txt_losssaleassets_cy.Text = this.SetDoubleValue(num8 * -1.0).ToString("#,###,###,##0");
				}
				// The starting figure is read back from the boxes just filled: the profit if it is
				// positive, otherwise the negated loss. For example, a loss box of 800 gives -800.
				// If both are 0, it stays 0.
				double num9 = 0.0;
				if (this.SetDoubleValue(this.txt_profit_cy.EditValue) > 0.0)
				{
					num9 = this.SetDoubleValue(this.txt_profit_cy.EditValue);
				}
				else if (this.SetDoubleValue(this.txt_loss_cy.EditValue) != 0.0)
				{
					num9 = this.SetDoubleValue(this.txt_loss_cy.EditValue) * -1.0;
				}
				else
				{
					num9 = 0.0;
				}
				// SaveDataSdjustedTotal gets the starting figure, the three disallowed amounts and
				// the current trade number. Its result replaces num9, and the sign of that result
				// decides which adjusted box is filled below.
				num9 = this.SaveDataSdjustedTotal(num9, this.SetDoubleValue(this.txt_motorexpenseless250_cy.EditValue), this.SetDoubleValue(this.txt_donation_cy.EditValue), this.SetDoubleValue(this.txt_lightheatphoneless250_cy.EditValue), this.intTradeNo);
				// A negative result puts its rounded magnitude in the adjusted loss box and 0 in
				// the adjusted profit box, and otherwise the other way round. Math.Round rounds
				// halves to even, so -1234.5 gives a loss of 1234.
				if (this.SetDoubleValue(num9) < 0.0)
				{
					this.txt_adjustednetloss_cy.EditValue = -Math.Round(this.SetDoubleValue(num9));
					this.txt_adjustednetprofit_cy.EditValue = 0;
				}
				else
				{
					this.txt_adjustednetprofit_cy.EditValue = Math.Round(this.SetDoubleValue(num9));
					this.txt_adjustednetloss_cy.EditValue = 0;
				}
			}
			catch
			{
			}
			RelateMessage.MsgInformation("Accounts Imported From : " + text);
		}
		private void textEdit4_EditValueChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Shows only the special relief capital panel at the top of the body and disables the
		/// detail buttons through objPTaxDetails.
		/// </summary>
		private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_SpecReliefCap.Visible = true;
			this.pnl_SpecReliefCap.Top = 18;
			this.objPTaxDetails.btnEnabledFalse();
		}
		/// <summary>
		/// Maps 1 to 8 to the service labels and any other number to an empty string. Any change
		/// here must be mirrored in GetServiceNo so the two stay inverse.
		/// </summary>
		private string GetServiceDesc(int intDesc)
		{
			try
			{
				if (intDesc <= 0)
				{
					return "";
				}
				if (intDesc == 1)
				{
					return "Retail";
				}
				if (intDesc == 2)
				{
					return "Doctor";
				}
				if (intDesc == 3)
				{
					return "Dentist";
				}
				if (intDesc == 4)
				{
					return "Legal Services";
				}
				if (intDesc == 5)
				{
					return "Accountant";
				}
				if (intDesc == 6)
				{
					return "Hairdressing/Beauty";
				}
				if (intDesc == 7)
				{
					return "Restaurant/Bar/Cafe";
				}
				if (intDesc == 8)
				{
					return "Other";
				}
				return "";
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// The match is exact and case-sensitive. An empty, null or unknown label gives 0, the same
		/// value an empty label gives.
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
				if (strDesc == "Doctor")
				{
					return 2;
				}
				if (strDesc == "Dentist")
				{
					return 3;
				}
				if (strDesc == "Legal Services")
				{
					return 4;
				}
				if (strDesc == "Accountant")
				{
					return 5;
				}
				if (strDesc == "Hairdressing/Beauty")
				{
					return 6;
				}
				if (strDesc == "Restaurant/Bar/Cafe")
				{
					return 7;
				}
				if (strDesc == "Other")
				{
					return 8;
				}
				return 0;
			}
			catch
			{
				return 0;
			}
		}
		/// <summary>
		/// Copies the four amounts from the special relief panel into the matching capital
		/// allowance boxes as text, unchanged. It runs when the user leaves either source box.
		/// </summary>
		private void CalculateSpecRelief()
		{
			this.txt_CAspecreliefcap_cy.Text = this.txt_amountSpecReliefCap_cy.Text;
			this.txt_livingCity_cy.Text = this.txt_livingCitySpecReliefCap_cy.Text;
			this.txt_CAotherspecreliefcap_cy.Text = this.txt_otherSpecReliefCap_Spec_cy.Text;
			this.txt_aviationservicesfacility_cy.Text = this.txt_aviationservicefacilitiescapallow_cy.Text;
		}
		/// <summary>
		/// Adds the current loss and the current relevant loss and writes the sum to the used box.
		/// For example, 1000 and 250 give 1250.
		/// </summary>
		private void CalculateLoss()
		{
			this.txt_currentRelevantLossUsed_cy.Text = this.SetString(this.SetDoubleValue(this.txt_currentloss_cy.Text) + this.SetDoubleValue(this.txt_currentRelevantLoss_cy.Text));
		}
		/// <summary>
		/// Setting boolChange marks the form as edited. The other handlers in this file that only
		/// set this flag do the same.
		/// </summary>
		private void txt_aviationservicefacilitiescapallow_cy_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void txt_amountSpecReliefCap_cy_Leave(object sender, EventArgs e)
		{
			this.CalculateSpecRelief();
		}
		/// <summary>
		/// Stacks the capital allowances, losses and unused losses panels from the top with 2-pixel
		/// gaps, then sizes pnl_Body to fit them. For example, a 200-pixel allowances panel at 18
		/// puts the losses panel at 220.
		/// </summary>
		private void btnSpecRelief_Click(object sender, EventArgs e)
		{
			this.pnl_TradeBrowse.Visible = false;
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_CapitalAllowances2007.Visible = true;
			this.pnl_CapitalAllowances2007.Top = 18;
			this.pnl_Losses.Visible = true;
			this.pnl_Losses.Top = this.pnl_CapitalAllowances2007.Top + this.pnl_CapitalAllowances2007.Height + 2;
			this.pnl_UnUsedLosses.Visible = true;
			this.pnl_UnUsedLosses.Top = this.pnl_Losses.Top + this.pnl_Losses.Height + 2;
			this.pnl_Body.Width = this.pnl_UnUsedLosses.Width + 4;
			this.pnl_Body.Height = this.pnl_UnUsedLosses.Top + this.pnl_UnUsedLosses.Height + 2;
			// The end of sender.ToString() chooses which box gets focus. A sender whose text ends
			// in none of these captions leaves focus where it was.
			if (sender.ToString().EndsWith("Losses"))
			{
				this.txt_addunused_cy.Focus();
			}
			else if (sender.ToString().EndsWith("Unused losses from a prior year"))
			{
				this.txt_priorloss_cy.Focus();
			}
			else if (sender.ToString().EndsWith("Capital Allowances for the year 2008"))
			{
				this.chk_propertyincentive.Focus();
			}
			this.boolHome = false;
			this.objPTaxDetails.btnEnabledTrue();
		}
		private void txt_currentRelevantLoss_cy_Leave(object sender, EventArgs e)
		{
			this.CalculateLoss();
		}
		private void txt_aviationservicefacilitiescapallow_cy_Leave(object sender, EventArgs e)
		{
			this.CalculateSpecRelief();
		}
		private void txt_amountSpecReliefCap_cy_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void mem_qualPremisesAddress_cy_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void txt_livingCitySpecReliefCap_cy_EditValueChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Clears BriteRel.Validate first, then sets it only when the property incentive box is
		/// ticked and no PTaxPropertyBasedIncentive data exists for the current client and year.
		/// Callers read the flag afterwards.
		/// </summary>
		public void ValidatePropertyBasedIncenive()
		{
			BriteRel.Validate = false;
			if (this.chk_propertyincentive.Checked && RelateFunctions.IsDataExist("PTaxPropertyBasedIncentive", BriteRel.ClientID, BriteRel.PTaxYearID) <= 0)
			{
				RelateMessage.MsgInformation("Property Based Incentive panel must be filled out as indicated by details entered on Self-Employed Income.");
				BriteRel.Validate = true;
			}
		}
		private void chk_unemployedfortwelvemonths_cy_CheckedChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void dt_datetradeceased_cy_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void txt_shareofstockrelief667B_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void txt_shareofstockrelief667C_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		/// <summary>
		/// Applies CheckTheme to the panel whenever its visibility changes.
		/// </summary>
		private void panelControl13_VisibleChanged(object sender, EventArgs e)
		{
			this.CheckTheme((PanelControl)sender);
		}
		/// <summary>
		/// Shows the farmer panel at the top and the succession panel at a fixed offset of 300,
		/// then sizes pnl_Body to the bottom of the succession panel.
		/// </summary>
		private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.pnl_Link.Visible = false;
			this.PanelVisibleFalse();
			this.pnl_SuccessionFarm.Visible = true;
			this.pnl_SuccessionFarm.Top = 300;
			this.pnl_Farmer.Visible = true;
			this.pnl_Farmer.Top = 18;
			this.pnl_Body.Width = this.pnl_SuccessionFarm.Width + 4;
			this.pnl_Body.Height = this.pnl_SuccessionFarm.Top + this.pnl_SuccessionFarm.Height + 2;
			this.objPTaxDetails.btnEnabledFalse();
		}
		/// <summary>
		/// Accepts a blank share, or a whole number from 0 to 100. Non-numeric text fails
		/// validation.
		/// </summary>
		public bool IsValidSuccessionFarm()
		{
			// Both flags are cleared before the check, so a valid share always leaves them false
			// even if an earlier call had set them.
			BriteRel.Validate = false;
			this.ValidateAll = false;
			bool result = true;
			int intShare;
			if (this.txt_profitsharepercentage.Text.Trim() != "" && (!int.TryParse(this.txt_profitsharepercentage.Text.Trim(), out intShare) || intShare < 0 || intShare > 100))
			{
				BriteRel.Validate = true;
				this.ValidateAll = true;
				RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
				this.txt_profitsharepercentage.Select(2, 1);
				this.txt_profitsharepercentage.Focus();
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Runs only when the profit share is valid. It calls linkLabel1_Click, mirrors the income
		/// averaging tick box, and copies the assessable profit and succession tax credit into
		/// their copy boxes. An empty source box leaves its copy box as it was.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (this.IsValidSuccessionFarm())
			{
				this.linkLabel1_Click(sender, e);
				if (this.chk_incomeAvgS657.Checked)
				{
					this.chk_incomeAvgS657_Copy.Checked = true;
				}
				else
				{
					this.chk_incomeAvgS657_Copy.Checked = false;
				}
				if (this.txt_netProfitAssessable.Text.Length > 0)
				{
					this.txt_netProfitAssessable_Copy.Text = this.txt_netProfitAssessable.Text;
				}
				if (this.txt_successiontaxcredit.Text.Length > 0)
				{
					this.txt_successiontaxcredit_Copy.Text = this.txt_successiontaxcredit.Text;
				}
			}
		}
		private void dt_datepartnershipentered_TextChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
		}
		private void chc_farmerbox_CheckedChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
			this.CheckFarmerSuccessor("1");
		}
		private void chk_successorbox_CheckedChanged(object sender, EventArgs e)
		{
			this.boolChange = true;
			this.CheckFarmerSuccessor("2");
		}
		/// <summary>
		/// When both boxes end up ticked, the box that just changed, "1" for farmer or "2" for
		/// successor, stays ticked and the other is cleared. Clearing it raises that box's handler
		/// again, but by then only one box is ticked, so the check does nothing more and the
		/// message appears once.
		/// </summary>
		private void CheckFarmerSuccessor(string str)
		{
			if (this.chk_successorbox.Checked && this.chc_farmerbox.Checked)
			{
				if (str == "1")
				{
					this.chc_farmerbox.Checked = true;
					this.chk_successorbox.Checked = false;
				}
				else if (str == "2")
				{
					this.chk_successorbox.Checked = true;
					this.chc_farmerbox.Checked = false;
				}
				RelateMessage.MsgInformation("You cannot be both a farmer and a successor");
			}
		}
		private void txt_profitsharepercentage_TextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// A blank date is stored as a null EditValue.
		/// </summary>
		private void dt_datepartnershipentered_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.dt_datepartnershipentered.Text == "")
				{
					this.dt_datepartnershipentered.EditValue = null;
				}
			}
			catch (Exception ex)
			{
				RelateMessage.MsgInformation(ex.ToString());
			}
		}
		/// <summary>
		/// A value outside 0 to 100 keeps focus in the box. A share from 1 to 100 sets the credit
		/// to 50 times the share, so 40 gives 2000. A share of 0 sets the credit to "0".
		/// </summary>
		private void txt_profitsharepercentage_Leave(object sender, EventArgs e)
		{
			if (this.SetIntegerValue(this.txt_profitsharepercentage.Text) < 0 || this.SetIntegerValue(this.txt_profitsharepercentage.Text) > 100)
			{
				RelateMessage.MsgInformation("Cannot have a value less than 0 or greater than 100 ");
				this.txt_profitsharepercentage.Focus();
				this.txt_profitsharepercentage.Select(2, 1);
				return;
			}
			if (this.SetIntegerValue(this.txt_profitsharepercentage.Text) > 0 && this.SetIntegerValue(this.txt_profitsharepercentage.Text) <= 100)
			{
				int num = 50 * this.SetIntegerValue(this.txt_profitsharepercentage.Text);
				this.txt_successiontaxcredit.Text = num.ToString();
			}
			else
			{
				this.txt_successiontaxcredit.Text = "0";
			}
		}
		/// <summary>
		/// When either figure is positive and txt_profityear_cy is not greater than the copied
		/// assessable profit, both flags are set. The message is shown, and the farm partnership
		/// and assessable profit panels open with focus on the copied box. For example, 10000
		/// against 10000 is flagged.
		/// </summary>
		public void ValidateassessableProfitWithFarmPartnership()
		{
			BriteRel.Validate = false;
			if (this.SetDoubleValue(this.txt_profityear_cy.Text.Trim()) > 0.0 || this.SetDoubleValue(this.txt_netProfitAssessable_Copy.Text.Trim()) > 0.0)
			{
				if (this.SetDoubleValue(this.txt_profityear_cy.Text.Trim()) <= this.SetDoubleValue(this.txt_netProfitAssessable_Copy.Text.Trim()))
				{
					BriteRel.Validate = true;
					this.ValidateAll = true;
					RelateMessage.MsgInformation("Under Farm Partnership Details the amount of adjusted net profit which would be assessable for this year\ncannot be less than the assessable profit.");
					this.PanelVisibleFalse();
					this.pnl_Link.Visible = false;
					this.pnl_FarmPartnership.Visible = true;
					this.pnl_FarmPartnership.Top = 18;
					this.pnl_ProfitAssessable2007.Visible = true;
					this.pnl_ProfitAssessable2007.Top = this.pnl_FarmPartnership.Top + this.pnl_FarmPartnership.Height;
					this.pnl_Body.Width = this.pnl_ProfitAssessable2007.Width + 2;
					this.pnl_Body.Height = this.pnl_ProfitAssessable2007.Height + 5;
					this.txt_netProfitAssessable_Copy.Focus();
					return;
				}
				this.ValidateAll = false;
			}
			else
			{
				this.ValidateAll = false;
			}
		}
		/// <summary>
		/// Maps 1 to 8 to "Trade 1" to "Trade 8" and any other number to an empty string. It is the
		/// inverse of GetTradeNo.
		/// </summary>
		private string GetTradeDesc(int intDesc)
		{
			try
			{
				if (intDesc <= 0)
				{
					return "";
				}
				if (intDesc == 1)
				{
					return "Trade 1";
				}
				if (intDesc == 2)
				{
					return "Trade 2";
				}
				if (intDesc == 3)
				{
					return "Trade 3";
				}
				if (intDesc == 4)
				{
					return "Trade 4";
				}
				if (intDesc == 5)
				{
					return "Trade 5";
				}
				if (intDesc == 6)
				{
					return "Trade 6";
				}
				if (intDesc == 7)
				{
					return "Trade 7";
				}
				if (intDesc == 8)
				{
					return "Trade 8";
				}
				return "";
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// The match is exact and case-sensitive. An empty, null or unknown label returns 0.
		/// </summary>
		private int GetTradeNo(string strDesc)
		{
			try
			{
				if (strDesc == "")
				{
					return 0;
				}
				if (strDesc == "Trade 1")
				{
					return 1;
				}
				if (strDesc == "Trade 2")
				{
					return 2;
				}
				if (strDesc == "Trade 3")
				{
					return 3;
				}
				if (strDesc == "Trade 4")
				{
					return 4;
				}
				if (strDesc == "Trade 5")
				{
					return 5;
				}
				if (strDesc == "Trade 6")
				{
					return 6;
				}
				if (strDesc == "Trade 7")
				{
					return 7;
				}
				if (strDesc == "Trade 8")
				{
					return 8;
				}
				return 0;
			}
			catch
			{
				return 0;
			}
		}
	}
}
