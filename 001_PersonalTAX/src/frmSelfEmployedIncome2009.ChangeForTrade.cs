/*
 * Drives the per-trade part of the self-employed income form. Picking a row in the trade grid sets
 * the shared intTradeNo field, and this selects the layout and loads that trade's data. Figures
 * can be pulled from an accounts year into the current-year boxes, flipping signs so credit
 * balances show as positive amounts. The capital allowances and adjusted net profit schedule
 * dialogs are opened, and their totals are copied back before SaveData runs. Edit handlers set the
 * shared boolChange flag, which marks the form as changed before a save.
 */
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2009 : frm_Master
	{

		/// <summary>
		/// Switches the heading text and controls by trade number. Trades 7 and up hide the
		/// self/spouse tick boxes and show the two "number of trades" boxes, which take tab order 1
		/// and 2. Trades 1 to 6 show the tick boxes instead. For example, trade 7 shows the count
		/// boxes, and trade 3 shows the tick boxes.
		/// </summary>
		private void ChangeForTrade(int intTradeNo)
		{
			if (intTradeNo > 6) {
				label5.Text = "Enter the number of trades for which information is being included, if applicable.";
				moretradnoself.Visible = true;
				moretradnospouse.Visible = true;
				chk_incomeforself.Visible = false;
				chk_incomeforspouse.Visible = false;
				label153.Visible = false;
				moretradnoself.TabIndex = 1;
				moretradnospouse.TabIndex = 2;
				return;
			} else {
				label5.Text = "Tick box to indicate to whom the income in each column refers. In Trades 7 and 8 enter the number of trades for which information is being included, if applicable";
				moretradnoself.Visible = false;
				moretradnospouse.Visible = false;
				chk_incomeforself.Visible = true;
				chk_incomeforspouse.Visible = true;
				label153.Visible = true;
			}
		}

		/// <summary>
		/// Does the same work as gridControl1_Click and then also runs linkLabel1_Click. A double
		/// click therefore loads the trade and then carries on to what that link opens.
		/// </summary>
		private void gridView1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			// An empty grid has no focused row to read a trade number from, so the handler stops
			// here.
			if ((gridView1.RowCount == 0)) {
				return;
			}
			// The trade number comes from the focused row's "tradeno" cell and is kept in
			// intTradeNo. The schedules, the save and the print code below all work on this field.
			intTradeNo = System.Convert.ToInt32((gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tradeno")).ToString());
			label3.Text = "        Trade " + intTradeNo.ToString();

			// Last-year details stay enabled only for trades 1 to 8. For example, trade 9 disables
			// them and trade 8 keeps them enabled.
			if (intTradeNo > 8)
			{
				DisabledLastyearDetails();

			}
			else
			{
				EnabledLastyearDetails();

			}

			// The layout is switched before GetData, so the loaded values land in controls that
			// are already shown or hidden for this trade.
			ChangeForTrade(intTradeNo);
			GetData(intTradeNo);
			linkLabel1_Click(sender, e);
		}

		private void gridControl1_Click(System.Object sender, System.EventArgs e)
		{

			if ((gridView1.RowCount == 0)) {
				return;
			}
			// Same steps as the double-click handler, but without opening the link afterwards.
			intTradeNo = System.Convert.ToInt32((gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "tradeno")).ToString());
			label3.Text = "        Trade " + intTradeNo.ToString();

			if (intTradeNo > 8)
			{
				DisabledLastyearDetails();

			}
			else
			{
				EnabledLastyearDetails();

			}

			ChangeForTrade(intTradeNo);
			GetData(intTradeNo);
		}

		/// <summary>
		/// Disables every current-year panel and label group, as well as the clear-schedule button,
		/// so that year's figures cannot be edited.
		/// </summary>
		private void DisabledCurrentYearDetails()
		{

			// DISABLE CURRENT YEAR DETAILS
			pnl_AdditionalNotes.Enabled = false;
			pnl_CapitalAccountBalanceSheet.Enabled = false;
			pnl_ExpensesDeductions.Enabled = false;
			pnl_ExtractsAdjustedProfitComputation.Enabled = false;
			pnl_ExtractsFromAccounts.Enabled = false;
			pnl_Income.Enabled = false;
			pnl_PrimaryTradeDetails.Enabled = false;
			pnl_ProfitAssessable2007.Enabled = false;
			pnl_PSWT.Enabled = false;
			pnl_ReviewIncomeTax2006.Enabled = false;
			pnl_TradingAccountItems.Enabled = false;
			pnl_Losses.Enabled = false;
			pnl_ElectionSection.Enabled = false;
			pnl_UnUsedLosses.Enabled = false;
			panelControl2.Enabled = false;
			label25.Enabled = false;
			label26.Enabled = false;
			label27.Enabled = false;
			label29.Enabled = false;
			label31.Enabled = false;
			chk_propertyincentive.Enabled = false;
			panel11.Enabled = false;
			panel12.Enabled = false;
			panelControl11.Enabled = false;
			label141.Enabled = false;
			label143.Enabled = false;
			label145.Enabled = false;
			label142.Enabled = false;
			label144.Enabled = false;
			panel1.Enabled = false;
			panel21.Enabled = false;

			// DISABLED CURRENT YEAR BUTTON
			ClearSchedule.Enabled = false;
			// Unsubscribing the handler means clicks no longer reach ClearSchedule_Click until it
			// is subscribed again.
			ClearSchedule.Click -= new System.EventHandler(ClearSchedule_Click);
		}

		/// <summary>
		/// Reads group balances for one accounts year and writes them into the current-year boxes.
		/// When the client has more than one accounts year, the year is taken from the "accounts
		/// from" date. Otherwise the year argument is 0. Nothing is written when no accounts year
		/// id above 0 is found.
		/// </summary>
		private void btn_ExtractFromAccounts_Click(System.Object sender, System.EventArgs e)
		{
			int intRAPAccountsYearID = 0;

			if (intNoofRAPAccounts > 1) {
				// CHECK ACCOUNTS FROM AND TO
				if ((dt_accountsfrom.DateTime != System.Convert.ToDateTime(null))) {
					intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);

				} else {
					RelateMessage.MsgInformation("Enter Data From");
					// With no date entered, the user is sent to the extracts panel with the date
					// box focused, and nothing is read.
					PanelVisibleFalse();
					pnl_ExtractsFromAccounts.Visible = true;
					dt_accountsfrom.Focus();
					return;
				}
			} else {
				intRAPAccountsYearID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
			}
			if (intRAPAccountsYearID > 0) {
				double dblProfitLoss = 0;
				double dblGovGrants = 0;
				double dblSales = 0;
				double dblOtherIncome = 0;
				double dblPurchases = 0;
				double dblTradingProfit = 0;
				double dblSalaryWages = 0;
				double dblProfFees = 0;
				double dblConstrProfFees = 0;
				double dblMotorTravelSynt = 0;
				double dblRepairsRenovations = 0;
				double dblDepreciation = 0;
				double dblBadDebts = 0;
				double dblOtherExpenses = 0;
				double dblMotorExpenses = 0;
				double dblCapIntro = 0;
				double dblDrawings = 0;
				double dblCapAccOpenBal = 0;
				double dblRetPrBFwd = 0;
				double dblRetPr = 0;
				double dblClosingBal = 0;

				double dblStock = 0;
				double dblDebtors = 0;
				double dblBankIn = 0;
				double dblLoansOut = 0;
				double dblClintAcc = 0;
				double dblCredOut = 0;
				double dblNetAssetLiablities = 0;
				double dblMotExTax = 0;
				double dblDonationTax = 0;
				double dblEntTax = 0;
				double dblUtiNTax = 0;
				double dblOtherExpensesAdjustmentTax = 0;

				double dblTaxSocSecCred = 0;

				//PROFIT(LOSS)
				dblProfitLoss = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "TurnTaxRoI", false);
				dblGovGrants = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "GovGrants", false);
				dblSales = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "Sales", false);
				dblOtherIncome = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "OthIncProf", false);
				dblPurchases = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "Purchases", false);
				dblTradingProfit = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "GP", false);
				dblSalaryWages = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "SalWageCosts", false);
				dblProfFees = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LegProf", false);
				dblConstrProfFees = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "SubConCost", false);
				dblMotorTravelSynt = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "MotorTaxRoI", false);
				dblRepairsRenovations = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "Repairs", false);
				dblDepreciation = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "DepnTaxRoI", false);
				dblBadDebts = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "BadDebts", false);
				dblOtherExpenses = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "OthExpTaxRoI", false);
				// Motor expenses reuse the motor, travel and subsistence balance rather than a
				// separate group.
				dblMotorExpenses = dblMotorTravelSynt;

				//BALANCE SHEET ACCOUNTS
				dblCapIntro = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccFndsIntr", false);
				dblDrawings = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccFndsWdTaxRoI", false);
				dblCapAccOpenBal = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CapAccBFwd", false);
				dblRetPrBFwd = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "RetPrBFwd", false);
				dblRetPr = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "RetPr", false);
				// The closing capital balance is the sum of five balances. For example, opening
				// -10,000, retained profit -5,000 and drawings 4,000, with the other two at 0,
				// give -11,000.
				dblClosingBal = dblCapAccOpenBal + dblRetPrBFwd + dblRetPr + dblCapIntro + dblDrawings;
				dblStock = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "StkFinGdsRawMatWIP", false);
				dblDebtors = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "DrsPrepOthCurrAss", false);
				dblBankIn = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CashBankTaxRoI", false);
				dblLoansOut = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LnsOdBankAccs", false);
				dblClintAcc = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "ClientBank", false);
				dblCredOut = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CreditorsTaxRoI", false);
				dblNetAssetLiablities = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "NetAss", false);

				//ADJUSTED PROFIT COMPUTATION
				dblMotExTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "MotExpTax", false, 9);
				dblDonationTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "CharPolit", false, 9);
				dblEntTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "EntTax", false, 9);
				// Entertainment is folded into donations, so one box shows both.
				dblDonationTax = dblDonationTax + dblEntTax;

				dblUtiNTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "LightHeatTax", false, 9);
				// Light/heat and telephone/fax are added together into one utilities figure.
				dblUtiNTax = dblUtiNTax + RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "TeleFaxTax", false, 9);

				dblOtherExpensesAdjustmentTax = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "PrLsDispAdmin", false, 9);
				dblTaxSocSecCred = RelateFunctions.RAPGroupBalance(BriteRel.ClientID, intRAPAccountsYearID, "TaxSocSecCr", false);

				// SET ACCOUNTS ITEMS TO THU EDIT FEATURE
				txt_sales_cy.Text = (-SetDoubleValue(dblSales)).ToString("#,###,###,###").ToString();
				txt_govnreceipts_cy.Text = (-SetDoubleValue(dblGovGrants)).ToString("#,###,###,###").ToString();
				txt_otherincome_cy.Text = (-SetDoubleValue(dblOtherIncome)).ToString("#,###,###,###").ToString();
				txt_purchases_cy.Text = (SetDoubleValue(dblPurchases)).ToString("#,###,###,###").ToString();
				txt_tradeprofit_cy.Text = (-SetDoubleValue(dblTradingProfit)).ToString("#,###,###,###").ToString();
				txt_staffcosts_cy.Text = (SetDoubleValue(dblSalaryWages)).ToString("#,###,###,###").ToString();
				txt_consproffees_cy.Text = (SetDoubleValue(dblProfFees)).ToString("#,###,###,###").ToString();
				txt_subcontractors_cy.Text = (SetDoubleValue(dblConstrProfFees)).ToString("#,###,###,###").ToString();
				txt_motortravelsubsist_cy.Text = (SetDoubleValue(dblMotorExpenses)).ToString("#,###,###,###").ToString();
				txt_repairsrenewals_cy.Text = (SetDoubleValue(dblRepairsRenovations)).ToString("#,###,###,###").ToString();
				// A positive bad-debt balance goes to the provision box. Zero or negative goes
				// negated into the opposite box.
				if (dblBadDebts > 0) {
					txt_provisionbaddebts_cy.Text = (SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				} else {
					txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblBadDebts)).ToString("#,###,###,###").ToString();
				}
				txt_depreciation_cy.Text = (SetDoubleValue(dblDepreciation)).ToString("#,###,###,###").ToString();
				txt_expensesother_cy.Text = (SetDoubleValue(dblOtherExpenses)).ToString("#,###,###,###").ToString();
				txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCapIntro)).ToString("#,###,###,###").ToString();
				txt_drawings_cy.Text = SetDoubleValue(dblDrawings).ToString("#,###,###,###").ToString();


				// A negative closing balance (credit) shows as a positive figure in the main box,
				// and anything else goes to the negative box. In the example above, -11,000 shows
				// as "11,000" in txt_closingbalance_cy.
				if (dblClosingBal < 0) {
					txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
				} else {
					txt_closingbalanceneg_cy.Text = (SetDoubleValue(dblClosingBal)).ToString("#,###,###,###").ToString();
				}

				txt_stock_cy.Text = (SetDoubleValue(dblStock)).ToString("#,###,###,###").ToString();
				txt_debtors_cy.Text = (SetDoubleValue(dblDebtors)).ToString("#,###,###,###").ToString();
				txt_bankdebit_cy.Text = (SetDoubleValue(dblBankIn)).ToString("#,###,###,###").ToString();
				txt_bankcredit_cy.Text = (-SetDoubleValue(dblLoansOut)).ToString("#,###,###,###").ToString();
				// The client account balance is split by sign into its debit and credit boxes,
				// with credits shown as positive.
				if (dblClintAcc > 0) {
					txt_clientaccbalancedebit_cy.Text = (SetDoubleValue(dblClintAcc)).ToString("#,###,###,###").ToString();
				} else {
					txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClintAcc)).ToString("#,###,###,###").ToString();
				}
				txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCredOut)).ToString("#,###,###,###").ToString();
				txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxSocSecCred)).ToString("#,###,###,###").ToString();

				// Net assets go to the assets box when positive and, negated, to the negative box
				// otherwise.
				if (dblNetAssetLiablities > 0) {
					txt_assets_cy.Text = (SetDoubleValue(dblNetAssetLiablities)).ToString("#,###,###,###").ToString();
				} else {
					txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAssetLiablities)).ToString("#,###,###,###").ToString();
				}

				// A negative retained profit (credit) is a profit shown as a positive number.
				// Otherwise it is a loss, and the profit box is set to 0 so that only one of the
				// two holds a value.
				if (dblRetPr < 0) {
					txt_profit_cy.Text = (-SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
				} else {
					txt_loss_cy.Text = (SetDoubleValue(dblRetPr)).ToString("#,###,###,###").ToString();
					txt_profit_cy.EditValue = 0;
				}

				txt_motorexpenseless250_cy.Text = (SetDoubleValue(dblMotExTax)).ToString("#,###,###,###").ToString();
				txt_donation_cy.Text = (SetDoubleValue(dblDonationTax)).ToString("#,###,###,###").ToString();
				txt_lightheatphoneless250_cy.Text = (SetDoubleValue(dblUtiNTax)).ToString("#,###,###,###").ToString();


				// A negative disposal balance is shown as a gain on sale of assets, and anything
				// else as a loss.
				if (dblOtherExpensesAdjustmentTax < 0) {
					txt_gainssaleassets_cy.Text = (-SetDoubleValue(dblOtherExpensesAdjustmentTax)).ToString("#,###,###,###").ToString();
				} else {
					txt_losssaleassets_cy.Text = (SetDoubleValue(dblOtherExpensesAdjustmentTax)).ToString("#,###,###,###").ToString();
				}
			}
		}

		/// <summary>
		/// Swallows a typed minus sign so a negative amount cannot be keyed into this box.
		/// </summary>
		private void txt_machinery_cy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar.ToString() == "-") {
				e.Handled = true;
			}
		}

		/// <summary>
		/// This handler and the other one-line handlers below only set boolChange, which marks the
		/// form as edited.
		/// </summary>
		private void txt_partnershipppsn_TextChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void cmb_accountsyear_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void cmb_accountsyear_SelectedValueChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void moretradnospouse_EditValueChanged(System.Object sender, System.EventArgs e)
		{
		}

		private void moretradnoself_TextChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		private void moretradnospouse_TextChanged(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// On entry, the text is deselected and the caret moves to the end, so typing adds to the
		/// existing description rather than replacing it.
		/// </summary>
		private void medit_tradedes_Properties_Enter(System.Object sender, System.EventArgs e)
		{
			medit_tradedes.DeselectAll();
			medit_tradedes.SelectionStart = (medit_tradedes.Text.Length + 1);
		}

		private void medit_additionalnotetext_Properties_Enter(System.Object sender, System.EventArgs e)
		{
			medit_additionalnotetext.DeselectAll();
			medit_additionalnotetext.SelectionStart = (medit_additionalnotetext.Text.Length + 1);
		}

		/// <summary>
		/// Opens the capital allowances schedule for the current trade. If the return is Submitted,
		/// Assessment Received or checked out, the schedule is shown read-only, BriteRel.Validate
		/// is cleared, and nothing is copied back or saved.
		/// </summary>
		private void lnklbl_CapitalAllowancesSchedule_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

			if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") {
				frmPtaxCapitalAllowancesSchedule.MakeReadOnly();
				frmPtaxCapitalAllowancesSchedule.ShowDialog(this);
				frmPtaxCapitalAllowancesSchedule.Close();
				frmPtaxCapitalAllowancesSchedule.Dispose();
				BriteRel.Validate = false;
				return;
			}

			// On OK, each of the three schedule totals is copied into its box, with negative
			// totals clamped to 0. For example, a plant total of -200 stores 0 in
			// txt_machinery_cy.
			if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK) {
				if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0) {
					txt_other_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblOtherTotal;
				} else {
					txt_other_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0) {
					txt_machinery_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblPlantTotal;
				} else {
					txt_machinery_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0) {
					txt_industrial_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
				} else {
					txt_industrial_cy.EditValue = 0;
				}
			}

			frmPtaxCapitalAllowancesSchedule.Dispose();
			frmPtaxCapitalAllowancesSchedule = null;
			// SaveData runs whether the dialog returned OK or not.
			SaveData();
		}

		/// <summary>
		/// Opens the adjusted net profit schedule on a left click only, seeded with a net figure
		/// built from the profit and loss boxes.
		/// </summary>
		private void lbl_DetailAdjProfitSchedule_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{

			double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);
			double dblNetAdjustment = 0;

			if (e.Button == MouseButtons.Left) {
				// A positive profit is passed as is, and otherwise a nonzero loss is passed
				// negated. For example, profit 0 and loss 2,000 give -2,000. If both are 0, the
				// schedule gets 0.
				if (dblProfit > 0) {
					dblNetAdjustment = dblProfit;
				} else if (dblLoss != 0) {
					dblNetAdjustment = dblLoss * -1;
				} else {
					dblNetAdjustment = 0;
				}

				frmAdjustedNetProfitSchedule frmAdjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(dblNetAdjustment, intTradeNo);

				// A locked return (submitted, assessed or checked out) opens the schedule
				// read-only and returns without copying values or saving.
				if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || BriteRel.CheckOutStatus == "Yes") {
					frmAdjustedNetProfitSchedule.MakeReadOnly();
					frmAdjustedNetProfitSchedule.ShowDialog(this);
					frmAdjustedNetProfitSchedule.Close();
					frmAdjustedNetProfitSchedule.Dispose();
					BriteRel.Validate = false;
					return;
				}

				if (frmAdjustedNetProfitSchedule.ShowDialog() == DialogResult.OK) {
					txt_motorexpenseless250_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblMotorExp);
					txt_donation_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblDonEnt);
					txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblLightHeatPhone);

					// A negative schedule result is shown as a positive adjusted loss with the
					// profit box set to 0, and any other result goes to the profit box with the
					// loss box set to 0.
					if (SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss) < 0) {
						txt_adjustednetloss_cy.EditValue = -SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
						txt_adjustednetprofit_cy.EditValue = 0;
					} else {
						txt_adjustednetprofit_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
						txt_adjustednetloss_cy.EditValue = 0;
					}

					// boolChange is set before SaveData so the copied schedule values are saved.
					boolChange = true;
					SaveData();

					// Only a positive adjusted figure is sent on to charges and deductions. An
					// update is used when a PTaxChargesDeduction record exists for the client and
					// year, and an insert otherwise. The boolean passed is false when the spouse
					// box is ticked and true when it is not.
					if (frmAdjustedNetProfitSchedule.dblAdjustedNetLoss > 0) {
						if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0) {
							if (chk_incomeforspouse.Checked) {
								RelateFunctions.UpdateChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, false);
							} else {
								RelateFunctions.UpdateChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, true);
							}
						} else if (chk_incomeforspouse.Checked) {
							RelateFunctions.InsertChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, false);
						} else {
							RelateFunctions.InsertChargesandDeduction(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss, true);
						}
					}

				}
				frmAdjustedNetProfitSchedule.Dispose();
				frmAdjustedNetProfitSchedule = null;
			}

		}

		private void popupClearSchedule_Click(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// After confirmation, deletes the trade's adjusted profit schedule and zeroes the three
		/// adjustment boxes. The adjusted net profit or loss then falls back to the plain profit
		/// and loss figures.
		/// </summary>
		private void ClearSchedule_Click(System.Object sender, System.EventArgs e)
		{

			if (RelateMessage.MsgDelete()) {
				RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
				popupClearSchedule.Hide();
				txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
				txt_donation_cy.EditValue = SetDoubleValue(0);
				txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

				double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
				double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);

				if (dblLoss != 0) {
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(dblLoss);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
				}

				// The profit check runs after the loss check, so when both boxes are nonzero the
				// profit wins and the adjusted loss ends up 0.
				if (dblProfit != 0) {
					txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(dblProfit);
				}

				boolChange = true;
				SaveData();
			} else {
				popupClearSchedule.Hide();
			}

		}

		/// <summary>
		/// Saves first so the report reads the current trade's latest data. The report document is
		/// built into the preview's print control and shown maximized and modal, and both the
		/// preview and the report are disposed after the preview closes.
		/// </summary>
		private void PrintSchedule_Click(System.Object sender, System.EventArgs e)
		{
			boolChange = true;
			SaveData();
			ReportAdjustmentProfitSchedule rptSchedule = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);

			frmReportPreview Rpt = new frmReportPreview(BriteRel.ThemeSkinName);
			Rpt.printControl1.PrintingSystem = rptSchedule.PrintingSystem;
			rptSchedule.ShowPreviewMarginLines = false;
			rptSchedule.CreateDocument();
			Rpt.printControl1.ShowPageMargins = false;
			Rpt.WindowState = FormWindowState.Maximized;
			Rpt.Refresh();
			Rpt.ShowDialog();
			Rpt.Dispose();
			rptSchedule.Dispose();
		}

		/// <summary>
		/// Recomputes the adjusted result from an existing schedule without showing it. The
		/// schedule form is created with the current net figure, saved, and its result copied into
		/// the adjusted profit and loss boxes. Nothing happens when no schedule exists for this
		/// client, year and trade.
		/// </summary>
		private void CallSchedule()
		{
			boolChange = true;
			double dblProfit = SetDoubleValue(txt_profit_cy.EditValue);
			double dblLoss = SetDoubleValue(txt_loss_cy.EditValue);
			double dblNetAdjustment = 0;

			// Same seeding as the link handler: a positive profit is used as is, and otherwise a
			// nonzero loss is used negated.
			if (dblProfit > 0) {
				dblNetAdjustment = dblProfit;
			} else if (dblLoss != 0) {
				dblNetAdjustment = dblLoss * -1;
			} else {
				dblNetAdjustment = 0;
			}

			if (RelateFunctions.IsAdjustedProfitScheduleExist(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo)) {
				frmAdjustedNetProfitSchedule frmAdjustedNetProfitSchedule = new frmAdjustedNetProfitSchedule(dblNetAdjustment, intTradeNo);
				// Setting the schedule form's boolChange before its SaveData marks it as changed
				// before the save runs.
				frmAdjustedNetProfitSchedule.boolChange = true;
				frmAdjustedNetProfitSchedule.SaveData();

				if (SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss) < 0) {
					txt_adjustednetloss_cy.EditValue = -SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
					txt_adjustednetprofit_cy.EditValue = 0;
				} else {
					txt_adjustednetprofit_cy.EditValue = SetDoubleValue(frmAdjustedNetProfitSchedule.dblAdjustedNetLoss);
					txt_adjustednetloss_cy.EditValue = 0;
				}

				frmAdjustedNetProfitSchedule.Dispose();
				frmAdjustedNetProfitSchedule = null;
			}
		}

		private void txt_profit_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		private void txt_loss_cy_TextChanged(object sender, EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Lays out the capital allowances view and then opens the schedule dialog. The panels are
		/// stacked from top 18 with 2-pixel gaps: allowances, losses, unused losses and elections.
		/// The body is sized to fit them.
		/// </summary>
		private void btnCapitalAllowances_Click(object sender, EventArgs e)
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

			pnl_ElectionSection.Visible = true;
			pnl_ElectionSection.Top = pnl_UnUsedLosses.Top + pnl_UnUsedLosses.Height + 2;

			// The body width follows the allowances panel plus 4, and its height ends 2 pixels
			// below the election section.
			pnl_Body.Width = pnl_CapitalAllowances2007.Width + 4;
			pnl_Body.Height = pnl_ElectionSection.Top + pnl_ElectionSection.Height + 2;
			boolHome = false;
			objPTaxDetails.btnEnabledTrue();

			frmPtaxCapitalAllowancesSchedule frmPtaxCapitalAllowancesSchedule = new frmPtaxCapitalAllowancesSchedule(intTradeNo);

			// Copies the three totals back with the same clamp of negatives to 0 as the link
			// handler. There is no locked-status check on this path.
			if (frmPtaxCapitalAllowancesSchedule.ShowDialog() == DialogResult.OK) {
				if (frmPtaxCapitalAllowancesSchedule.dblOtherTotal >= 0) {
					txt_other_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblOtherTotal;
				} else {
					txt_other_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblPlantTotal >= 0) {
					txt_machinery_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblPlantTotal;
				} else {
					txt_machinery_cy.EditValue = 0;
				}

				if (frmPtaxCapitalAllowancesSchedule.dblBuildingTotal >= 0) {
					txt_industrial_cy.EditValue = frmPtaxCapitalAllowancesSchedule.dblBuildingTotal;
				} else {
					txt_industrial_cy.EditValue = 0;
				}
			}

			frmPtaxCapitalAllowancesSchedule.Dispose();
			frmPtaxCapitalAllowancesSchedule = null;
			// Saves whether or not the dialog returned OK.
			SaveData();
		}

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only on an explicit Dispose, not during finalization, and
			// the base form is disposed in both cases.
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
