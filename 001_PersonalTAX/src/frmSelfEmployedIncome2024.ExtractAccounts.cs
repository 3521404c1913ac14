/*
 * Pulls year-end nominal code balances from Accounts Production into the 2024 self-employed income
 * form for the current trade. ExtractAccounts first resolves the accounts year, asks the user to
 * confirm, and then loads a balance table and a disallowed-for-tax table. Each figure is read by
 * looking up a single code row and taking its Balance, or zero when the code has no row, and some
 * codes depend on whether the client's entity type is farmer. The figures are written into the
 * form's current-year text boxes, with credit-side amounts negated so they show as positive. The
 * adjusted net profit or loss is then worked out from the profit or loss box and the add-backs
 * through SaveDataSdjustedTotal.
 */
#region Using Directives
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

#endregion
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : frm_Master
    {
        /// <summary>
        /// Runs the whole extract on form state: intNoofRAPAccounts and dt_accountsfrom choose the
        /// accounts year, and intTradeNo chooses the trade. An empty Date From, a No at either
        /// confirmation, a result set with fewer than two tables or a failed load each return
        /// early. Only a run that fills every box reaches the completion message.
        /// </summary>
        private void ExtractAccounts()
        {
            // Stays 0 when no accounts year is found, which leads to the period-mismatch message
            // at the end, but only after the user has answered the confirmation.
            int intRAPAccountsYearId = 0;
            // With more than one accounts year, the year is taken from the Date From value; with
            // one or none, year 0 is passed instead.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) gives DateTime.MinValue, so this test means a date has
                // been entered; only its year is used.
                if (dt_accountsfrom.DateTime != Convert.ToDateTime(null))
                {
                    intRAPAccountsYearId = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    // Focus is moved to the empty date so the user can fill it in before running
                    // the extract again.
                    RelateMessage.MsgInformation("Enter Date From");
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                intRAPAccountsYearId = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }
            // When extract data already exists for this client, tax year and trade, a non-empty
            // status text is shown as the last run and the user is asked to overwrite; with empty
            // status the plain retrieve question is asked. A No in any branch returns before
            // anything is read or changed.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo) == true)
            {
                PT_BusinessLayer.clsPTaxSelfEmployedIncome objSelfEmployedIncome = new PT_BusinessLayer.clsPTaxSelfEmployedIncome();
                objSelfEmployedIncome.InitDatabaseField();
                string statusMessage = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                if (statusMessage.Trim().Length > 0)
                {
                    if ((RelateMessage.MsgConfirmation("Extracts Last Run on " + statusMessage + ".\nDo you wish to overwrite existing information?") == DialogResult.No))
                    {
                        return;
                    }
                }
                else 
                {
                    if ((RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No))
                    {
                        return;
                    }
                }
            }
            else if ((RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No))
            {
                return;
            }

            // This check comes after the confirmation, so a user may confirm and then still get
            // the date mismatch message.
            if (intRAPAccountsYearId > 0)
            {
                DataTable dtNominalCodeBalance = null;
                DataTable dtDisallowed = null;
                DataSet dsAccountRecords = null;
                try
                {
                    // Both tables are fetched before the table count is checked; an exception in
                    // either call leaves dtNominalCodeBalance null, because it is assigned only
                    // after both calls succeed.
                    dsAccountRecords = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, intRAPAccountsYearId);
                    dtDisallowed = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, intRAPAccountsYearId);
                    // Fewer than two tables ends the extract without any message.
                    if (dsAccountRecords.Tables.Count > 1)
                    {
                        dtNominalCodeBalance = dsAccountRecords.Tables[0];
                        DataTable dtNominalCodeBalancePFS = dsAccountRecords.Tables[1];
                    }
                    else
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    RelateMessage.MsgInformation("Extract Accounts could not retrieve Accounts Production data.\n" + ex.Message);
                }
                // Reached with null when the load threw inside the try above, so the extract stops
                // after that message.
                if (dtNominalCodeBalance == null)
                {
                    return;
                }
                // Fields are cleared only once the balances have loaded, so an extract that stops
                // early leaves the form as it was.
                ClearAccounts();
                // rows is reused for every lookup below; each Select takes the first matching
                // row's Balance, parsed from its string form, and the figure stays 0 when the code
                // has no row.
                DataRow[] rows = null;
                rows = dtNominalCodeBalance.Select("Code='TurnTaxRoI'");
                if (rows.Length >= 1)
                {
                    double Sales = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // Starts empty so that if either lookup below throws, the empty catch leaves it
                // empty and the non-farmer codes are used throughout.
                string strEntityType = "";
                try {
                    // Reads the client's entity type ID, then the description stored for that ID;
                    // the comparisons upper-case it, so 'Farmer' and 'FARMER' both match.
                    int intEntityTypeID = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntityType = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intEntityTypeID.ToString());
                }
                catch { }
                // Farmers take the grant figure from GovGrantsSubs; others take it from GovGrants,
                // the same code that is subtracted from other income further down.
                if (strEntityType.ToUpper() == "FARMER")
                {
                    rows = dtNominalCodeBalance.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    rows = dtNominalCodeBalance.Select("Code='GovGrants'");
                }
                double GovtGrants = 0.0;
                if (rows.Length >= 1)
                {
                    GovtGrants = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // The turnover code also varies by entity type: SalesPT for farmers and Sales
                // otherwise.
                if (strEntityType.ToUpper() == "FARMER")
                {
                    rows = dtNominalCodeBalance.Select("Code='SalesPT'");
                }
                else {
                    rows = dtNominalCodeBalance.Select("Code='Sales'");
                }
                double Sales1 = 0.0;
                if (rows.Length >= 1)
                {
                    Sales1 = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='OthIncProf'");
                double OtherIncome = 0.0;
                if (rows.Length >= 1)
                {
                    OtherIncome = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='OthInc'");
                double DOtherIncome = 0.0;
                if (rows.Length >= 1)
                {
                    DOtherIncome = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='GovGrants'");
                double DGovtGrants = 0.0;
                if (rows.Length >= 1)
                {
                    DGovtGrants = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // Both other-income codes are added and GovGrants is taken off. Example:
                // OthIncProf -100, OthInc -50 and GovGrants -30 give -100 + -50 - (-30) = -120,
                // which shows as 120 after negation.
                OtherIncome = OtherIncome + DOtherIncome - DGovtGrants;
                rows = dtNominalCodeBalance.Select("Code='Purchases'");
                double Purchases = 0.0;
                if (rows.Length >= 1)
                {
                    Purchases = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // The GP balance is what the form shows, negated, as trade profit.
                rows = dtNominalCodeBalance.Select("Code='GP'");
                double tradeprofit = 0.0;
                if (rows.Length >= 1)
                {
                    tradeprofit = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // The PT code is tried first and the plain code only when the PT code has no row
                // at all, so a PT row with a zero balance still wins.
                rows = dtNominalCodeBalance.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                if (rows.Length == 0) {
                    rows = dtNominalCodeBalance.Select("Code='EmpeeWagesSalsTaxRoI'");
                }
                double StaffCost = 0.0;
                if (rows.Length >= 1)
                {
                    StaffCost = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='SubConCost'");
                double SubContractors = 0.0;
                if (rows.Length >= 1)
                {
                    SubContractors = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='RentPayPT'");
                double RentPayable = 0.0;
                if (rows.Length >= 1)
                {
                    RentPayable = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='SubConCostOthPT'");
                double OthSubContractors = 0.0;
                if (rows.Length >= 1)
                {
                    OthSubContractors = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // Farmers use the PT variants of the professional fees and motor codes; other
                // entity types use the plain codes.
                if (strEntityType.ToUpper() == "FARMER")
                {
                    rows = dtNominalCodeBalance.Select("Code='LegProfPT'");
                }
                else
                {
                    rows = dtNominalCodeBalance.Select("Code='LegProf'");
                }
                double ConstoProffees = 0.0;
                if (rows.Length >= 1)
                {
                    ConstoProffees = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                if (strEntityType.ToUpper() == "FARMER")
                {
                    rows = dtNominalCodeBalance.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    rows = dtNominalCodeBalance.Select("Code='MotorTaxRoI'");
                }
                double MotorTravelSubsis = 0.0;
                if (rows.Length >= 1)
                {
                    MotorTravelSubsis = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='RepairsTaxRoI'");
                double Repairs = 0.0;
                if (rows.Length >= 1)
                {
                    Repairs = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='DepnTaxRoI'");
                double Depreciation = 0.0;
                if (rows.Length >= 1)
                {
                    Depreciation = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='BadDebts'");
                double BadDebts = 0.0;
                if (rows.Length >= 1)
                {
                    BadDebts = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Same fallback as staff costs: the PT code, then the plain code if no PT row
                // exists.
                rows = dtNominalCodeBalance.Select("Code='OthExpTaxRoIPT'");
                if (rows.Length == 0) {
                    rows = dtNominalCodeBalance.Select("Code='OthExpTaxRoI'");
                }
                double OtherCharges = 0.0;
                if (rows.Length >= 1)
                {
                    OtherCharges = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // The motor, travel and subsistence box is filled from this copy of the balance.
                double MotorExpenses = MotorTravelSubsis;
                rows = dtNominalCodeBalance.Select("Code='CapAccFndsIntr'");
                double fundsintroduced = 0.0;
                if (rows.Length >= 1)
                {
                    fundsintroduced = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // Drawings shown on the form come from CapAccFndsWdTaxRoI, while the closing
                // balance below adds CapAccFndsWd; the two codes are read separately.
                rows = dtNominalCodeBalance.Select("Code='CapAccFndsWdTaxRoI'");
                double Drawings = 0.0;
                if (rows.Length >= 1)
                {
                    Drawings = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='CapAccBFwd'");
                double BFwd = 0.0;
                if (rows.Length >= 1)
                {
                    BFwd = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='RetPrBFwd'");
                double BFwdRetPr = 0.0;
                if (rows.Length >= 1)
                {
                    BFwdRetPr = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='RetPr'");
                double PLAccount = 0.0;
                if (rows.Length >= 1)
                {
                    PLAccount = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='CapAccFndsWd'");
                double DrawingsWDAccounts = 0.0;
                if (rows.Length >= 1)
                {
                    DrawingsWDAccounts = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Sums the capital and reserves balances. Example: CapAccBFwd -1,000, RetPrBFwd
                // -2,000, RetPr -500, funds introduced -300 and CapAccFndsWd 800 give -3,000,
                // which is negative and so shows as 3,000 in txt_closingbalance_cy.
                double ClosingBalance = BFwd + BFwdRetPr + PLAccount + fundsintroduced + DrawingsWDAccounts;
                rows = dtNominalCodeBalance.Select("Code='StkFinGdsRawMatWIP'");
                double Stock = 0.0;
                if (rows.Length >= 1)
                {
                    Stock = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='DrsPrepOthCurrAss'");
                double Debtors = 0.0;
                if (rows.Length >= 1)
                {
                    Debtors = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // The bank position is split across codes: CashBankTaxRoI fills the debit box and
                // LnsOdBankAccs fills the credit box, negated.
                rows = dtNominalCodeBalance.Select("Code='CashBankTaxRoI'");
                double BankDebit = 0.0;
                if (rows.Length >= 1)
                {
                    BankDebit = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='LnsOdBankAccs'");
                double BankCredit = 0.0;
                if (rows.Length >= 1)
                {
                    BankCredit = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='ClientBank'");
                double ClientBank = 0.0;
                if (rows.Length >= 1)
                {
                    ClientBank = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='ClientCred'");
                double ClientCred = 0.0;
                if (rows.Length >= 1)
                {
                    ClientCred = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='CreditorsTaxRoI'");
                double Creditors = 0.0;
                if (rows.Length >= 1)
                {
                    Creditors = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                rows = dtNominalCodeBalance.Select("Code='NetAss'");
                double NetAssets = 0.0;
                if (rows.Length >= 1)
                {
                    NetAssets = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // Add-backs come from the disallowed table. Each lookup sits in its own try, so an
                // exception, including one from a null table, zeroes only that figure and the rest
                // still load.
                double MotorExpenseAdd = 0.0;
                try
                {
                    rows = dtDisallowed.Select("Code='MotExpTax'");
                    if (rows.Length >= 1)
                    {
                        MotorExpenseAdd = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    MotorExpenseAdd = 0.0;
                }
                double DonationsAdd = 0.0;
                double CharitableAdd = 0.0;

                try
                {
                    rows = dtDisallowed.Select("Code='CharPolit'");
                    if (rows.Length >= 1)
                    {
                        CharitableAdd = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    CharitableAdd = 0.0;
                }

                try
                {
                    rows = dtDisallowed.Select("Code='EntTax'");
                    if (rows.Length >= 1)
                    {
                        DonationsAdd = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    DonationsAdd = 0.0;
                }
                // The CharPolit and EntTax amounts are added into one donations figure for the
                // form.
                double DonationsCharitablePolitical = CharitableAdd + DonationsAdd;
                double LightHeatPhoneForAdd = 0.0;
                double LightHeatCost = 0.0;
                try
                {
                    rows = dtDisallowed.Select("Code='LightHeatTax'");
                    if (rows.Length >= 1)
                    {
                        LightHeatCost = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    LightHeatCost = 0.0;
                }
                double TeleFaxCost = 0.0;
                try
                {
                    rows = dtDisallowed.Select("Code='TeleFaxTax'");
                    if (rows.Length >= 1)
                    {
                        TeleFaxCost = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    TeleFaxCost = 0.0;
                }
                // Light and heat plus telephone and fax make a single add-back.
                LightHeatPhoneForAdd = LightHeatCost + TeleFaxCost;

                rows = dtNominalCodeBalance.Select("Code='PrLsDispAdmin'");
                if (rows.Length >= 1)
                {
                    double PLDispAssets = Convert.ToDouble(rows[0]["Balance"].ToString());
                }
                // The gain or loss on disposal shown on the form is the PrLsDispAdmin amount from
                // the disallowed table.
                double PLDispAssetsCost = 0.0;
                try
                {
                    rows = dtDisallowed.Select("Code='PrLsDispAdmin'");
                    if (rows.Length >= 1)
                    {
                        PLDispAssetsCost = Convert.ToDouble(rows[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    PLDispAssetsCost = 0.0;
                }
                rows = dtNominalCodeBalance.Select("Code='TaxSocSecCr'");
                double TaxandSocialSecurityComp = 0.0;
                if (rows.Length >= 1)
                {
                    TaxandSocialSecurityComp = Convert.ToDouble(rows[0]["Balance"].ToString());
                }

                // Each value passes through SetDoubleValue and the '#,###,###,###' format, which
                // drops decimals, adds group separators and writes zero as an empty string.
                // Credit-side balances are negated first, so a Sales balance of -12,500.4 shows as
                // '12,500'.
                txt_sales_cy.Text = (-SetDoubleValue(Sales1)).ToString("#,###,###,###").ToString();
                txt_govnreceipts_cy.Text = (-SetDoubleValue(GovtGrants)).ToString("#,###,###,###").ToString();
                txt_otherincome_cy.Text = (-SetDoubleValue(OtherIncome)).ToString("#,###,###,###").ToString();
                txt_purchases_cy.Text = SetDoubleValue(Purchases).ToString("#,###,###,###").ToString();
                txt_tradeprofit_cy.Text = (-SetDoubleValue(tradeprofit)).ToString("#,###,###,###").ToString();
                txt_staffcosts_cy.Text = SetDoubleValue(StaffCost).ToString("#,###,###,###").ToString();
                txt_subcontractors_cy.Text = SetDoubleValue(SubContractors).ToString("#,###,###,###").ToString();
                txt_consproffees_cy.Text = SetDoubleValue(ConstoProffees).ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_cy.Text = SetDoubleValue(MotorExpenses).ToString("#,###,###,###").ToString();
                txt_repairsrenewals_cy.Text = SetDoubleValue(Repairs).ToString("#,###,###,###").ToString();
                txt_depreciation_cy.Text = SetDoubleValue(Depreciation).ToString("#,###,###,###").ToString();
                txt_rentpayable_cy.Text = SetDoubleValue(RentPayable).ToString("#,###,###,###").ToString();
                txt_othersubcontractors_cy.Text = SetDoubleValue(OthSubContractors).ToString("#,###,###,###").ToString();
                // Positive bad debts go to the provision box; zero or negative bad debts go,
                // negated, to the negative box. Whichever box is not written keeps the value it
                // had after ClearAccounts.
                if (BadDebts > 0)
                    txt_provisionbaddebts_cy.Text = SetDoubleValue(BadDebts).ToString("#,###,###,###").ToString();
                else
                    txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(BadDebts)).ToString("#,###,###,###").ToString();

                txt_expensesother_cy.Text = SetDoubleValue(OtherCharges).ToString("#,###,###,###").ToString();

                txt_capitalintroduced_cy.Text = (-SetDoubleValue(fundsintroduced)).ToString("#,###,###,###").ToString();

                txt_drawings_cy.Text = SetDoubleValue(Drawings).ToString("#,###,###,###").ToString();
                // A negative closing balance shows as a positive figure in the main box; zero or
                // positive goes unchanged to the negative box.
                if (ClosingBalance < 0)
                    txt_closingbalance_cy.Text = (-SetDoubleValue(ClosingBalance)).ToString("#,###,###,###").ToString();
                else
                    txt_closingbalanceneg_cy.Text = SetDoubleValue(ClosingBalance).ToString("#,###,###,###").ToString();

                txt_stock_cy.Text = SetDoubleValue(Stock).ToString("#,###,###,###").ToString();
                txt_debtors_cy.Text = SetDoubleValue(Debtors).ToString("#,###,###,###").ToString();
                // Only a positive bank balance is shown; otherwise the box gets a literal '0'
                // rather than the empty string the format would give.
                if (SetDoubleValue(BankDebit) > 0)
                    txt_bankdebit_cy.Text = SetDoubleValue(BankDebit).ToString("#,###,###,###").ToString();
                else
                    txt_bankdebit_cy.Text = "0";
                txt_bankcredit_cy.Text = (-SetDoubleValue(BankCredit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = SetDoubleValue(ClientBank).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(ClientCred)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(Creditors)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (-SetDoubleValue(TaxandSocialSecurityComp)).ToString("#,###,###,###").ToString();
                // Positive net assets fill the assets box; zero or negative fill the negative box,
                // negated.
                if (NetAssets > 0)
                    txt_assets_cy.Text = SetDoubleValue(NetAssets).ToString("#,###,###,###").ToString();
                else
                    txt_assetsneg_cy.Text = (-SetDoubleValue(NetAssets)).ToString("#,###,###,###").ToString();

                // A negative retained-profit balance is shown as profit; zero or positive is shown
                // as a loss, so a zero balance lands in the loss box as an empty string.
                if (PLAccount < 0)
                {
                    txt_profit_cy.Text = (-SetDoubleValue(PLAccount)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = SetDoubleValue(PLAccount).ToString("#,###,###,###").ToString();
                }
                txt_motorexpenseless250_cy.Text = SetDoubleValue(MotorExpenseAdd).ToString("#,###,###,###").ToString();
                txt_donation_cy.Text = SetDoubleValue(DonationsCharitablePolitical).ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_cy.Text = SetDoubleValue(LightHeatPhoneForAdd).ToString("#,###,###,###").ToString();
                // A negative disposal amount is shown as a gain, and zero or positive as a loss.
                if (PLDispAssetsCost < 0)
                {
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(PLDispAssetsCost)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = SetDoubleValue(PLDispAssetsCost).ToString("#,###,###,###").ToString();
                }

                // Any exception while working out or saving the adjusted figure is swallowed, so
                // the completion message below still appears.
                try
                {
                    // The starting figure is read back through SetDoubleValue from the profit and
                    // loss boxes just filled, not taken from PLAccount. A positive profit is used
                    // as it is; otherwise a non-zero loss is negated; if both are zero it stays 0.
                    double adjLossProfitAmt = 0;
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        adjLossProfitAmt = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        adjLossProfitAmt = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                    }
                    else
                        adjLossProfitAmt = 0;
                    // SaveDataSdjustedTotal receives the starting figure with the motor, donations
                    // and light-heat-phone add-backs and the trade number, and its return value
                    // replaces the starting figure.
                    adjLossProfitAmt = SaveDataSdjustedTotal(adjLossProfitAmt, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                    // The sign of the result picks which pair of boxes gets the rounded amount,
                    // and the other pair is set to 0. Example: -1,234.6 rounds to -1,235 and,
                    // times -1, puts 1,235 in both loss boxes. Math.Round rounds halves to even,
                    // so -1,234.5 gives 1,234.
                    if (SetDoubleValue(adjLossProfitAmt) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = Math.Round(SetDoubleValue(adjLossProfitAmt)) * -1;
                        txt_adjustednetprofit_cy.EditValue = 0;
                        txt_amtadjustnetloss_cy.EditValue = Math.Round(SetDoubleValue(adjLossProfitAmt)) * -1;
                        txt_amtadjustnetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(adjLossProfitAmt));
                        txt_adjustednetloss_cy.EditValue = 0;
                        txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(adjLossProfitAmt));
                        txt_amtadjustnetloss_cy.EditValue = 0;
                    }

                }
                catch
                {
                }

                // Set only on a run that gets this far, after all the boxes have been written.
                boolExtractAccountsChange = true;
                RelateMessage.MsgInformation("Extract Accounts completed.");

            }
            else
            {
                // Reached when no accounts year ID was found for the client; nothing on the form
                // has been changed at this point.
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");
                return;
            }
        }
    }
}
