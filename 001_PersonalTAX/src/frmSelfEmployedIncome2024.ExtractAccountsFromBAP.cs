/*
 * Fills the self-employed income form for one trade from an accounts extract, and handles the
 * form's smaller edit events and schedule links. ExtractAccountsFromBAP checks whether an extract
 * already ran, gets an access token through a login dialog if needed, and lets frmBAP_Export pick
 * a business and period. It then looks up balances by account code in the second returned table
 * and writes them, sign-adjusted and formatted, into the current-year boxes. The two link handlers
 * open the capital-allowance and adjusted-profit schedules, copy their totals back and call
 * SaveData. Most other handlers only set boolChange to mark the form as edited.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2024 : frm_Master
	{
		/// <summary>
		/// Runs the whole extract on the UI thread as a chain of modal dialogs. It returns early
		/// with the form untouched if the user declines to overwrite, if login leaves no access
		/// token, or if the export dialog is cancelled.
		/// </summary>
		private async void ExtractAccountsFromBAP()
		{
			string strLastExtractDate;
			string strAuthMessage = "";
			// A non-blank result means an extract already exists for this client, tax year and
			// trade; the text is shown as the last-run date in the overwrite prompt.
			strLastExtractDate = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.TaxYear);
			if (strLastExtractDate.Trim().Length > 0)
			{
				if (RelateMessage.MsgConfirmation("Extracts Last Run on " + strLastExtractDate + ".\nDo you wish to overwrite existing information?") == DialogResult.No)
				{
					return;
				}
			}
			// Login runs only when there is no valid session. After the login dialog closes, an
			// empty AccessToken is the only check for failure.
			if (!BAP_Helper.Authenticated(ref strAuthMessage))
			{
				RelateMessage.MsgInformation("You will be redirected to Bright Accounts Production Login for Authentication");
				Cursor.Current = Cursors.WaitCursor;
				// The progress popup is created on demand and shown for one second, with
				// Thread.Sleep blocking the UI thread so the redirect text stays visible. It is
				// then closed, disposed and set to null, so the next call builds a fresh one.
				if (this.pMsgfrm is null)
				{
					this.pMsgfrm = new frm_ProgressMsg();
				}
				this.pMsgfrm.lbl_Progress.Size = new Size(400, 16);
				this.pMsgfrm.ClientSize = new Size(400, 35);
				this.pMsgfrm.lbl_Progress.Text = "Redirected to Bright Accounts Production Login...., Please wait....";
				this.pMsgfrm.Show();
				this.pMsgfrm.Refresh();
				System.Threading.Thread.Sleep(1000);
				this.pMsgfrm.Hide();
				if (this.pMsgfrm is object)
				{
					this.pMsgfrm.Close();
					this.pMsgfrm.Dispose();
					this.pMsgfrm = null;
				}
				var frm = new frmPrineLin_login();
				frm.B2CLogin();
				frm.ShowDialog();
				if (BAP_Helper.AccessToken == "")
				{
					RelateMessage.MsgInformation("Failed to Authenticate.Try again.");
					return;
				}
			}

			// The export dialog supplies the chosen period, the business name and IDs, and the
			// DataSet. The name and IDs are read again at the end for the completion message and
			// the extract log.
			var frmBAP = new frmBAP_Export();
			if (frmBAP.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			// Two tables are needed because balances come from the second one. With fewer tables
			// only the no-accounts message appears, and the form's values stay as they were.
			if (frmBAP.dsAccounts.Tables.Count > 1)
			{
				// ClearAccounts runs before any box is written. Several outputs below fill only
				// one box of a positive/negative pair and leave its partner untouched.
				ClearAccounts();
				dt_accountsfrom.Text = frmBAP._StartDate.ToShortDateString();
				dt_accountsto.Text = frmBAP._EndDate.ToShortDateString();
				DataTable dtAcct = null;
				DataSet dsIris = null;
				try
				{
					dsIris = frmBAP.dsAccounts;
					if (dsIris.Tables.Count > 1)
					{
						DataTable dt = dsIris.Tables[0];
						dtAcct = dsIris.Tables[1];
					}
				}
				catch
				{
				}
				// A null table means reading the DataSet failed inside the empty catch. By the
				// time this return happens, the date boxes above have already been overwritten.
				if (dtAcct is null)
				{
					return;
				}
				DataRow[] row;
				string strAccountType = "";
				// Each lookup uses only the first row whose Code matches and parses its Balance
				// through its text form. A code with no row leaves the value at 0, so Balance must
				// hold numeric text whenever the row exists.
				row = dtAcct.Select("Code='TurnTaxRoI'");
				if (row.Length >= 1)
				{
					Convert.ToDouble(row[0]["Balance"].ToString());
				}
				try
				{
					// The entity-type description decides which code set is used. Any lookup
					// failure leaves strAccountType empty, so the non-farmer codes apply. ToUpper
					// makes the test match "Farmer" as well as "FARMER".
					int AccountType = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
					strAccountType = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + AccountType.ToString());
				}
				catch
				{
				}
				if (strAccountType.ToUpper() == "FARMER")
				{
					row = dtAcct.Select("Code='GovGrantsSubs'");
				}
				else
				{
					row = dtAcct.Select("Code='GovGrants'");
				}

				double dblGovNetIncome;
				dblGovNetIncome = 0;
				if (row.Length >= 1)
				{
					dblGovNetIncome = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				if (strAccountType.ToUpper() == "FARMER")
				{
					row = dtAcct.Select("Code='SalesPT'");
				}
				else
				{
					row = dtAcct.Select("Code='Sales'");
				}

				double dblSalesBalance;
				dblSalesBalance = 0;
				if (row.Length >= 1)
				{
					dblSalesBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				// Other income is OthIncProf plus OthInc minus GovGrants. For example, -1,000 +
				// -500 - (-200) = -1,300, which is shown after negation as 1,300.
				row = dtAcct.Select("Code='OthIncProf'");
				double dblOtherIncomeBalance1;
				dblOtherIncomeBalance1 = 0;
				if (row.Length >= 1)
				{
					dblOtherIncomeBalance1 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='OthInc'");
				double dblOtherIncomeBalance2;
				dblOtherIncomeBalance2 = 0;
				if (row.Length >= 1)
				{
					dblOtherIncomeBalance2 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				// GovGrants is read here for every entity type, even for farmers, whose grants box
				// above used GovGrantsSubs instead.
				row = dtAcct.Select("Code='GovGrants'");
				double dblOtherIncomeBalance3;
				dblOtherIncomeBalance3 = 0;
				if (row.Length >= 1)
				{
					dblOtherIncomeBalance3 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				double dblOtherIncomeBalance;
				dblOtherIncomeBalance = dblOtherIncomeBalance1 + dblOtherIncomeBalance2 - dblOtherIncomeBalance3;

				row = dtAcct.Select("Code='Purchases'");
				double dblPurchasesBalance;
				dblPurchasesBalance = 0;
				if (row.Length >= 1)
				{
					dblPurchasesBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='GP'");
				double dblTradeProfitBalance;
				dblTradeProfitBalance = 0;
				if (row.Length >= 1)
				{
					dblTradeProfitBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				// The PT code is tried first, and the plain code only when no PT row exists. Other
				// expenses use the same fallback further down.
				row = dtAcct.Select("Code='EmpeeWagesSalsTaxRoIPT'");
				if (row.Length == 0)
				{
					row = dtAcct.Select("Code='EmpeeWagesSalsTaxRoI'");
				}

				double dblStaffCostsBalance;
				dblStaffCostsBalance = 0;
				if (row.Length >= 1)
				{
					dblStaffCostsBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='SubConCost'");
				double dblSubcontractorsBalance;
				dblSubcontractorsBalance = 0;
				if (row.Length >= 1)
				{
					dblSubcontractorsBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				// RentPayPT and SubConCostOthPT are held in subcontractor-named variables, but
				// they feed the rent payable and other-subcontractors boxes.
				row = dtAcct.Select("Code='RentPayPT'");
				double dblSubcontractorsBalance4;
				dblSubcontractorsBalance4 = 0;
				if (row.Length >= 1)
				{
					dblSubcontractorsBalance4 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='SubConCostOthPT'");
				double dblSubcontractorsBalance1;
				dblSubcontractorsBalance1 = 0;
				if (row.Length >= 1)
				{
					dblSubcontractorsBalance1 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				if (strAccountType.ToUpper() == "FARMER")
				{
					row = dtAcct.Select("Code='LegProfPT'");
				}
				else
				{
					row = dtAcct.Select("Code='LegProf'");
				}

				double dblConsultancyBalance;
				dblConsultancyBalance = 0;
				if (row.Length >= 1)
				{
					dblConsultancyBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				if (strAccountType.ToUpper() == "FARMER")
				{
					row = dtAcct.Select("Code='MotorTaxRoIPT'");
				}
				else
				{
					row = dtAcct.Select("Code='MotorTaxRoI'");
				}

				double dblMotorTravelBalance;
				dblMotorTravelBalance = 0;
				if (row.Length >= 1)
				{
					dblMotorTravelBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='RepairsTaxRoI'");
				double dblRepairsBalance;
				dblRepairsBalance = 0;
				if (row.Length >= 1)
				{
					dblRepairsBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='DepnTaxRoI'");
				double dblDepreciationBalance;
				dblDepreciationBalance = 0;
				if (row.Length >= 1)
				{
					dblDepreciationBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='BadDebts'");
				double dblBadDebts;
				dblBadDebts = 0;
				if (row.Length >= 1)
				{
					dblBadDebts = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='OthExpTaxRoIPT'");
				if (row.Length == 0)
				{
					row = dtAcct.Select("Code='OthExpTaxRoI'");
				}

				double dblOtherExpAccrued;
				dblOtherExpAccrued = 0;
				if (row.Length >= 1)
				{
					dblOtherExpAccrued = Convert.ToDouble(row[0]["Balance"].ToString());
				}



				double dblTotalMotorExp;
				dblTotalMotorExp = dblMotorTravelBalance;

				row = dtAcct.Select("Code='CapAccFndsIntr'");
				double dblCapitalContributed1;
				dblCapitalContributed1 = 0;
				if (row.Length >= 1)
				{
					dblCapitalContributed1 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='CapAccFndsWdTaxRoI'");
				double dblCapitalContributed2;
				dblCapitalContributed2 = 0;
				if (row.Length >= 1)
				{
					dblCapitalContributed2 = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='CapAccBFwd'");
				double dblClosingBalanceLeft;
				dblClosingBalanceLeft = 0;
				if (row.Length >= 1)
				{
					dblClosingBalanceLeft = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='RetPrBFwd'");
				double dblClosingBalanceRight;
				dblClosingBalanceRight = 0;
				if (row.Length >= 1)
				{
					dblClosingBalanceRight = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='RetPr'");
				double dblClosingBalanceNetProfit;
				dblClosingBalanceNetProfit = 0;
				if (row.Length >= 1)
				{
					dblClosingBalanceNetProfit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='CapAccFndsWd'");
				double dblClosingBalanceDrawings;
				dblClosingBalanceDrawings = 0;
				if (row.Length >= 1)
				{
					dblClosingBalanceDrawings = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				double dblClosingBalance;
				// Closing balance is the sum of the capital and retained-profit codes. For
				// example, -10,000 + -5,000 + -20,000 + 0 + 8,000 = -27,000, which shows as 27,000
				// in the closing balance box.
				dblClosingBalance = dblClosingBalanceLeft + dblClosingBalanceRight + dblClosingBalanceNetProfit + dblCapitalContributed1 + dblClosingBalanceDrawings;

				row = dtAcct.Select("Code='StkFinGdsRawMatWIP'");
				double dblStock;
				dblStock = 0;
				if (row.Length >= 1)
				{
					dblStock = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='DrsPrepOthCurrAss'");
				double dblDebtors;
				dblDebtors = 0;
				if (row.Length >= 1)
				{
					dblDebtors = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='CashBankTaxRoI'");
				double dblBankDebit;
				dblBankDebit = 0;
				if (row.Length >= 1)
				{
					dblBankDebit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='LnsOdBankAccs'");
				double dblBankCredit;
				dblBankCredit = 0;
				if (row.Length >= 1)
				{
					dblBankCredit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='ClientBank'");
				double dblClientAccDebit;
				dblClientAccDebit = 0;
				if (row.Length >= 1)
				{
					dblClientAccDebit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='ClientCred'");
				double dblClientAccCredit;
				dblClientAccCredit = 0;
				if (row.Length >= 1)
				{
					dblClientAccCredit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='CreditorsTaxRoI'");
				double dblCreditorsDebit;
				dblCreditorsDebit = 0;
				if (row.Length >= 1)
				{
					dblCreditorsDebit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				row = dtAcct.Select("Code='NetAss'");
				double dblAssetsBalance;
				dblAssetsBalance = 0;
				if (row.Length >= 1)
				{
					dblAssetsBalance = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				// These disallowed amounts come from the DisallowedTaxBalance column. Each read
				// sits in its own try, so a missing column or bad value zeroes only that item. The
				// MotExpTax amount ends up in the motor-expense adjustment box.
				double dblCharitablePayments;
				dblCharitablePayments = 0;
				try
				{
					row = dtAcct.Select("Code='MotExpTax'");
					if (row.Length >= 1)
					{
						dblCharitablePayments = Convert.ToDouble(row[0]["DisallowedTaxBalance"].ToString());
					}
				}
				catch
				{
					dblCharitablePayments = 0;
				}

				double dblPoliticalPayments;
				dblPoliticalPayments = 0;
				try
				{
					row = dtAcct.Select("Code='CharPolit'");
					if (row.Length >= 1)
					{
						dblPoliticalPayments = Convert.ToDouble(row[0]["DisallowedTaxBalance"].ToString());
					}
				}
				catch
				{
					dblPoliticalPayments = 0;
				}

				double dblDonation;
				dblDonation = 0;
				try
				{
					row = dtAcct.Select("Code='EntTax'");
					if (row.Length >= 1)
					{
						dblDonation = Convert.ToDouble(row[0]["DisallowedTaxBalance"].ToString());
					}
				}
				catch
				{
					dblDonation = 0;
				}

				double dblSubscriptions;
				// The disallowed CharPolit and EntTax amounts are summed for the donation box,
				// e.g. 300 + 450 = 750.
				dblSubscriptions = dblPoliticalPayments + dblDonation;

				double dblLightHeating;
				dblLightHeating = 0;
				try
				{
					row = dtAcct.Select("Code='LightHeatTax'");
					if (row.Length >= 1)
					{
						dblLightHeating = Convert.ToDouble(row[0]["DisallowedTaxBalance"].ToString());
					}
				}
				catch
				{
					dblLightHeating = 0;
				}

				double dblTelephone;
				dblTelephone = 0;
				try
				{
					row = dtAcct.Select("Code='TeleFaxTax'");
					if (row.Length >= 1)
					{
						dblTelephone = Convert.ToDouble(row[0]["DisallowedTaxBalance"].ToString());
					}
				}
				catch
				{
					dblTelephone = 0;
				}

				double dblLightHeatingPhone;
				// Light/heat and telephone disallowed amounts are shown as one combined figure.
				dblLightHeatingPhone = dblLightHeating + dblTelephone;

				row = dtAcct.Select("Code='PrLsDispAdmin'");
				if (row.Length >= 1)
				{
					Convert.ToDouble(row[0]["Balance"].ToString());
				}
				// Only the disallowed part of PrLsDispAdmin is used. A negative value goes,
				// negated, to the gains box; zero or a positive value goes to the losses box.
				double dblGainLossonsaleofbusinessassets;
				dblGainLossonsaleofbusinessassets = 0;
				try
				{
					row = dtAcct.Select("Code='PrLsDispAdmin'");
					if (row.Length >= 1)
					{
						dblGainLossonsaleofbusinessassets = Convert.ToDouble(row[0]["DisallowedTaxBalance"].ToString());
					}
				}
				catch
				{
					dblGainLossonsaleofbusinessassets = 0;
				}

				row = dtAcct.Select("Code='TaxSocSecCr'");
				double dblTaxCredit;
				dblTaxCredit = 0;
				if (row.Length >= 1)
				{
					dblTaxCredit = Convert.ToDouble(row[0]["Balance"].ToString());
				}

				// Balances carry credits as negatives, so income, capital-introduced and liability
				// figures are negated for display, while expense and asset figures are not.
				// Negating a SetDoubleValue result of -52,340.6 displays 52,341. The "#,###"
				// format prints nothing for zero, so a zero amount leaves its box blank.
				txt_sales_cy.Text = (-SetDoubleValue(dblSalesBalance)).ToString("#,###,###,###").ToString();
				txt_govnreceipts_cy.Text = (-SetDoubleValue(dblGovNetIncome)).ToString("#,###,###,###").ToString();
				txt_otherincome_cy.Text = (-SetDoubleValue(dblOtherIncomeBalance)).ToString("#,###,###,###").ToString();
				txt_purchases_cy.Text = (SetDoubleValue(dblPurchasesBalance)).ToString("#,###,###,###").ToString();
				txt_tradeprofit_cy.Text = (-SetDoubleValue(dblTradeProfitBalance)).ToString("#,###,###,###").ToString();


				txt_staffcosts_cy.Text = (SetDoubleValue(dblStaffCostsBalance)).ToString("#,###,###,###").ToString();
				txt_subcontractors_cy.Text = (SetDoubleValue(dblSubcontractorsBalance)).ToString("#,###,###,###").ToString();
				txt_consproffees_cy.Text = (SetDoubleValue(dblConsultancyBalance)).ToString("#,###,###,###").ToString();

				txt_motortravelsubsist_cy.Text = (SetDoubleValue(dblTotalMotorExp)).ToString("#,###,###,###").ToString();

				txt_repairsrenewals_cy.Text = (SetDoubleValue(dblRepairsBalance)).ToString("#,###,###,###").ToString();
				txt_depreciation_cy.Text = (SetDoubleValue(dblDepreciationBalance)).ToString("#,###,###,###").ToString();
				txt_rentpayable_cy.Text = (SetDoubleValue(dblSubcontractorsBalance4)).ToString("#,###,###,###").ToString();
				txt_othersubcontractors_cy.Text = (SetDoubleValue(dblSubcontractorsBalance1)).ToString("#,###,###,###").ToString();
				// A positive bad-debt balance fills the provision box. Zero or a negative balance
				// is negated into the negative box, so a zero there shows blank.
				if (dblBadDebts > 0)
				{
					txt_provisionbaddebts_cy.Text = (SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				}
				// Unlike bad debts, zero other expenses go to the positive box; only a negative
				// balance uses the negative box.
				if (dblOtherExpAccrued >= 0)
				{
					txt_expensesother_cy.Text = (SetDoubleValue(dblOtherExpAccrued)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_expensesothernegative_cy.Text = (-SetDoubleValue(dblOtherExpAccrued)).ToString("#,###,###,###").ToString();
				}


				txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCapitalContributed1)).ToString("#,###,###,###").ToString();
				txt_drawings_cy.Text = (SetDoubleValue(dblCapitalContributed2)).ToString("#,###,###,###").ToString();
				// A negative closing balance is negated into the closing balance box. Zero or a
				// positive balance goes, with its sign unchanged, to the negative-balance box.
				if (dblClosingBalance < 0)
				{
					txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBalance)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_closingbalanceneg_cy.Text = SetDoubleValue(dblClosingBalance).ToString("#,###,###,###").ToString();
				}
				txt_stock_cy.Text = (SetDoubleValue(dblStock)).ToString("#,###,###,###").ToString();
				txt_debtors_cy.Text = (SetDoubleValue(dblDebtors)).ToString("#,###,###,###").ToString();
				// An overdrawn or zero bank debit writes a literal "0" here instead of the blank
				// that the format would give.
				if (SetDoubleValue(dblBankDebit) > 0)
				{
					txt_bankdebit_cy.Text = (SetDoubleValue(dblBankDebit)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_bankdebit_cy.Text = (0).ToString();
				}
				txt_bankcredit_cy.Text = (-SetDoubleValue(dblBankCredit)).ToString("#,###,###,###").ToString();
				txt_clientaccbalancedebit_cy.Text = (SetDoubleValue(dblClientAccDebit)).ToString("#,###,###,###").ToString();
				txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClientAccCredit)).ToString("#,###,###,###").ToString();
				txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCreditorsDebit)).ToString("#,###,###,###").ToString();
				txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxCredit)).ToString("#,###,###,###").ToString();
				// Only a positive net-asset balance fills the assets box; zero or a negative
				// balance goes, negated, to the negative box.
				if (dblAssetsBalance > 0)
				{
					txt_assets_cy.Text = (SetDoubleValue(dblAssetsBalance)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_assetsneg_cy.Text = (-SetDoubleValue(dblAssetsBalance)).ToString("#,###,###,###").ToString();
				}
				// A negative RetPr balance is a profit, so -30,000 shows as 30,000 in the profit
				// box. Zero or a positive balance fills the loss box.
				if (dblClosingBalanceNetProfit < 0)
				{
					txt_profit_cy.Text = (-SetDoubleValue(dblClosingBalanceNetProfit)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_loss_cy.Text = (SetDoubleValue(dblClosingBalanceNetProfit)).ToString("#,###,###,###").ToString();
				}
				txt_motorexpenseless250_cy.Text = (SetDoubleValue(dblCharitablePayments)).ToString("#,###,###,###").ToString();
				txt_donation_cy.Text = (SetDoubleValue(dblSubscriptions)).ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_cy.Text = (SetDoubleValue(dblLightHeatingPhone)).ToString("#,###,###,###").ToString();
				if (dblGainLossonsaleofbusinessassets < 0)
				{
					txt_gainssaleassets_cy.Text = (-SetDoubleValue(dblGainLossonsaleofbusinessassets)).ToString("#,###,###,###").ToString();
				}
				else
				{
					txt_losssaleassets_cy.Text = SetDoubleValue(dblGainLossonsaleofbusinessassets).ToString("#,###,###,###").ToString();
				}

				// This reads the profit and loss boxes just written, so it must stay after them. A
				// positive profit is used as is; otherwise a nonzero loss is negated, so a loss of
				// 4,000 becomes -4,000. That value goes to SaveDataSdjustedTotal with the three
				// adjustment boxes and the trade number.
				try
				{
					double adjustednetprofit;
					adjustednetprofit = 0;
					if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
					{
						adjustednetprofit = SetDoubleValue(txt_profit_cy.EditValue);
					}
					else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
					{
						adjustednetprofit = SetDoubleValue(txt_loss_cy.EditValue) * -1;
					}
					else
					{
						adjustednetprofit = 0;
					}

					adjustednetprofit = SaveDataSdjustedTotal(adjustednetprofit, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

					// The sign of the result chooses which box pair gets the rounded amount; the
					// partner boxes are set to 0. Any exception in this block leaves these boxes
					// as they were.
					if (SetDoubleValue(adjustednetprofit) < 0)
					{
						// setting the standard fixed values to screen
						txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(adjustednetprofit));
						txt_adjustednetprofit_cy.EditValue = 0;

						// Setting the extracted values
						txt_amtadjustnetloss_cy.EditValue = -Math.Round(SetDoubleValue(adjustednetprofit));
						txt_amtadjustnetprofit_cy.EditValue = 0;

					}
					else
					{
						// setting the standard fixed values to screen
						txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(adjustednetprofit));
						txt_adjustednetloss_cy.EditValue = 0;

						// Setting the extracted values
						txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(adjustednetprofit));
						txt_amtadjustnetloss_cy.EditValue = 0;
					}

				}
				catch
				{
				}

				// Both change flags are set before the message and the log entry. The log records
				// the organisation, business ID and business name picked in the export dialog.
				boolExtractAccountsChange = true;
				boolChange = true;
				RelateMessage.MsgInformation("Extract Accounts completed.\nAccounts have been extracted from Business : " + frmBAP._ExtractAccountBusinessName);
				RelateFunctions.UpdateExtractAccountsLog(BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, frmBAP._ExtractAccountOrganisationID, frmBAP._ExtractAccountBusinessID, frmBAP._ExtractAccountBusinessName);
				frmBAP.Dispose();
			}
			else
			{
				RelateMessage.MsgInformation("No Accounts found for the Period Start Date " + frmBAP._StartDate.ToShortDateString() + " and End Date " + frmBAP._EndDate.ToShortDateString());
			}


		}


		/// <summary>
		/// Swallows a typed minus sign so that no negative value can be keyed into the machinery
		/// box.
		/// </summary>
		private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-")
			{
				e.Handled = true;
			}
		}


		private void txt_partnershipppsn_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}


		private void cmb_accountsyear_SelectedIndexChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		private void cmb_accountsyear_SelectedValueChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}




		private void moretradnospouse_EditValueChanged(object sender, EventArgs e)
		{

		}


		private void moretradnoself_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}



		private void moretradnospouse_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// On entering the memo, the selection is dropped and the caret is placed past the end of
		/// the text.
		/// </summary>
		private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
		{
			medit_tradedes.DeselectAll();
			medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
		}

		private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
		{
			medit_additionalnotetext.DeselectAll();
			medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
		}

		private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var frm = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
			// A submitted, assessed or checked-out return shows the schedule read-only and sets
			// BriteRel.Validate to false. It then returns without copying totals or saving. The |
			// operator evaluates all three status tests.
			if (BriteRel.Status == "Submitted" | BriteRel.Status == "Assessment Received" | BriteRel.CheckOutStatus == "Yes")
			{
				frm.MakeReadOnly();
				frm.ShowDialog(this);
				frm.Close();
				frm.Dispose();
				BriteRel.Validate = false;
				return;
			}
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// Each total is rounded, and a negative total is stored as 0. Math.Round rounds
				// halves to even, so 1,499.5 becomes 1,500 and 2,500.5 becomes 2,500.
				if (frm.dblOtherTotal >= 0)
				{
					txt_other_cy.EditValue = Math.Round(frm.dblOtherTotal);
				}
				else
				{
					txt_other_cy.EditValue = 0;
				}
				if (frm.dblPlantTotal >= 0)
				{
					txt_machinery_cy.EditValue = Math.Round(frm.dblPlantTotal);
				}
				else
				{
					txt_machinery_cy.EditValue = 0;
				}
				if (frm.dblBuildingTotal >= 0)
				{
					txt_industrial_cy.EditValue = Math.Round(frm.dblBuildingTotal);
				}
				else
				{
					txt_industrial_cy.EditValue = 0;
				}
				if (frm.dblBalChgAllowTotal >= 0)
				{
					txt_balcharges_cy.EditValue = Math.Round(frm.dblBalChgAllowTotal);
				}
				else
				{
					txt_balcharges_cy.EditValue = 0;
				}
			}
			// Validation and SaveData run after both OK and Cancel; only the copying of totals
			// depends on OK.
			frm.Dispose();
			frm = null;
			ValidateAccountsFromAccountsTo();
			SaveData();
		}


		private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			double dblAdjustedNetProfit;
			double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue);
			double dblMotorExp;
			double dblDonEnt;
			double dblLightHeatPhone;
			dblAdjustedNetProfit = 0;
			dblMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
			dblDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
			dblLightHeatPhone = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);
			// Only a left click opens the schedule; any other button does nothing.
			if (e.Button == MouseButtons.Left)
			{
				// The starting figure is picked as in the extract: a positive profit is used,
				// otherwise a nonzero loss is made negative, otherwise 0.
				if (dblNetProfit > 0)
				{
					dblAdjustedNetProfit = dblNetProfit;
				}
				else if (dblNetLoss != 0)
				{
					dblAdjustedNetProfit = dblNetLoss * -1;
				}
				else
				{
					dblAdjustedNetProfit = 0;
				}
				var frm = new frmAdjustedNetProfitSchedule(dblAdjustedNetProfit, dblMotorExp, dblDonEnt, dblLightHeatPhone, intTradeNo);
				if (BriteRel.Status == "Submitted" | BriteRel.Status == "Assessment Received" | BriteRel.CheckOutStatus == "Yes")
				{
					frm.MakeReadOnly();
					frm.ShowDialog(this);
					frm.Close();
					frm.Dispose();
					BriteRel.Validate = false;
					return;
				}
				if (frm.ShowDialog() == DialogResult.OK)
				{
					txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblMotorExp));
					txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frm.dblDonEnt));
					txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frm.dblLightHeatPhone));
					// Despite its name, dblAdjustedNetLoss is negative for a loss and positive for
					// a profit. A value of -2,000 fills both loss boxes with 2,000 and zeroes the
					// profit boxes.
					if (SetDoubleValue(frm.dblAdjustedNetLoss) < 0)
					{
						txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_adjustednetprofit_cy.EditValue = 0;
						txt_amtadjustnetloss_cy.EditValue = -Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_amtadjustnetprofit_cy.EditValue = 0;
					}
					else
					{
						txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_adjustednetloss_cy.EditValue = 0;
						txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(frm.dblAdjustedNetLoss));
						txt_amtadjustnetloss_cy.EditValue = 0;
					}
					boolChange = true;
					SaveData();
					// Only a positive adjusted result is written to charges and deductions. An
					// existing row is updated, otherwise one is inserted, and the flag passed is
					// false when income-for-spouse is checked.
					if (frm.dblAdjustedNetLoss > 0)
					{
						if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
						{
							if (chk_incomeforspouse.Checked)
							{
								RelateFunctions.UpdateChargesandDeduction(frm.dblAdjustedNetLoss, false);
							}
							else
							{
								RelateFunctions.UpdateChargesandDeduction(frm.dblAdjustedNetLoss, true);
							}
						}
						else if (chk_incomeforspouse.Checked)
						{
							RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, false);
						}
						else
						{
							RelateFunctions.InsertChargesandDeduction(frm.dblAdjustedNetLoss, true);
						}
					}
				}
				frm.Dispose();
				frm = null;
			}
		}

		private void popupClearSchedule_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// After the user confirms, the stored schedule is deleted and the three adjustment boxes
		/// are zeroed. The adjusted boxes are then reset straight from the profit and loss boxes.
		/// When both are nonzero, the profit check runs second and wins.
		/// </summary>
		private void ClearSchedule_Click(object sender, EventArgs e)
		{
			if (RelateMessage.MsgDelete())
			{
				RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
				popupClearSchedule.Hide();
				txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
				txt_donation_cy.EditValue = SetDoubleValue(0);
				txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);
				double dblNetProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblNetLoss = SetDoubleValue(txt_loss_cy.EditValue);
				if (dblNetLoss != 0)
				{
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblNetLoss);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
				}
				if (dblNetProfit != 0)
				{
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblNetProfit);
				}
				boolChange = true;
				SaveData();
			}
			else
			{
				popupClearSchedule.Hide();
			}
		}


	    /// <summary>
	    /// Progress popup used only during the login redirect; it is null whenever that message is
	    /// not on screen.
	    /// </summary>
	    private frm_ProgressMsg pMsgfrm;
	}
}
