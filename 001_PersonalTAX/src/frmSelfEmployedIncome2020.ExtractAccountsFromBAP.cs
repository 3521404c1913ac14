/*
 * Fills the current-year boxes of the self-employed income form from a financial statement fetched
 * from an external accounts service. The extract first asks before overwriting an earlier extract.
 * It then makes sure there is an access token, showing a login dialog if needed, and opens an
 * export dialog that returns the accounts as a DataSet. Balances are looked up by their Code in
 * the DataSet's second table and written into text boxes, with signs flipped for income and
 * liabilities. The displayed profit or loss and disallowed amounts then feed SaveDataSdjustedTotal
 * to fill the adjusted net profit or loss. The progress-message field is shared with the login
 * step and is null whenever that step is not running.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2020 : frm_Master
	{
        #region Extract From BA (Brights Accounts Production)
        /// <summary>
        /// Runs the whole extract on the UI thread, from confirmation through login, export, value
        /// mapping and logging. Any early return leaves the form untouched except where noted. Each
        /// amount is read the same way: Select on Code, take the first matching row's Balance, and
        /// fall back to 0 when no row matches. If a code appears twice, only the first row counts.
        /// </summary>
        private async void ExtractAccountsFromBAP()
        {
            // A non-blank result is read as the date of an earlier extract for this client, tax
            // year and trade number. A blank result means nothing has been extracted yet, so the
            // run goes ahead without asking.
            string LastExtractedOn = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
            if (LastExtractedOn.Trim().Length > 0)
            {
                // Only an explicit No cancels. Any other answer goes on to overwrite the boxes
                // filled by the earlier extract.
                if (RelateMessage.MsgConfirmation("Extracts Last Run on " + LastExtractedOn + ".\nDo you wish to overwrite existing information?") == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            string strMessage = "";
            // The token check runs before the export dialog opens, so that dialog can assume
            // BAP_Helper already holds a usable session.
            if (!BAP_Helper.Authenticated(ref strMessage))
            {
                RelateMessage.MsgInformation("You will be redirected to Bright Accounts Production Login for Authentication");
                Cursor.Current = Cursors.WaitCursor;

                #region Progress Display
                // The progress form is created only if the field is empty. The block below always
                // closes, disposes and nulls it, so the next login attempt builds a fresh one.
                if (pMsgfrm == null)
                {
                    pMsgfrm = new frm_ProgressMsg();
                }
                pMsgfrm.lbl_Progress.Size = new System.Drawing.Size(400, 16);
                pMsgfrm.ClientSize = new System.Drawing.Size(400, 35);
                pMsgfrm.lbl_Progress.Text = "Redirected to Bright Accounts Production Login...., Please wait....";
                pMsgfrm.Show();
                // Refresh paints the label at once, because the Sleep that follows blocks the UI
                // thread for one second and no normal paint message would be processed in that
                // time.
                pMsgfrm.Refresh();
                System.Threading.Thread.Sleep(1000);
                pMsgfrm.Hide();
                if (pMsgfrm != null)
                {
                    pMsgfrm.Close();
                    pMsgfrm.Dispose();
                    pMsgfrm = null;
                }
                #endregion

                var loginForm = new frmPrineLin_login();
                loginForm.B2CLogin();
                // The dialog result is not checked. Success is judged only by whether
                // BAP_Helper.AccessToken is non-empty once the dialog closes.
                var result = loginForm.ShowDialog();

                if (BAP_Helper.AccessToken == "")
                {
                    RelateMessage.MsgInformation("Failed to Authenticate.Try again.");
                    return;
                }

            }

            frmBAP_Export frmBAP = new frmBAP_Export();
            // Cancel stops the extract before anything on the form changes. Any other result
            // carries on with whatever dsAccounts the dialog holds.
            if (frmBAP.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            // At least two tables are needed because the balances are read from index 1. With
            // fewer tables the user sees the chosen period dates, and the form stays as it was.
            if (frmBAP.dsAccounts.Tables.Count > 1)
            {
                // The boxes are cleared first because several amounts below are written into only
                // one box of a pair (profit or loss, positive or negative). The other box of each
                // pair keeps whatever value it has after this call.
                ClearAccounts();
                dt_accountsfrom.Text = frmBAP._StartDate.ToShortDateString();
                dt_accountsto.Text = frmBAP._EndDate.ToShortDateString();

                DataTable dtBalanceSheet = null;

                DataSet dsFinancialStatement = null;

                try
                {
                    // This re-checks the table count and catches any error. Either failure returns
                    // silently, without a message and without writing to the log.
                    dsFinancialStatement = frmBAP.dsAccounts;
                    if (dsFinancialStatement.Tables.Count > 1)
                    {
                        DataTable dtTradingAndPL = dsFinancialStatement.Tables[0];
                        dtBalanceSheet = dsFinancialStatement.Tables[1];
                    }
                    else
                    {
                        return;
                    }

                }
                catch
                {
                    return;
                }

                if (dtBalanceSheet == null)
                {
                    return;
                }
                DataRow[] fr;

                Double dblTurnoverTaxRoI = 0;
                fr = dtBalanceSheet.Select("Code='TurnTaxRoI'");
                if (fr.Length >= 1)
                {
                    dblTurnoverTaxRoI = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                String strEntitytype = "";

                try
                {
                    // The entity type comes from two lookups: the client's RAPEntityTypeID, then
                    // that ID's Description in RAPMaster. Any failure leaves the type blank, so
                    // every choice below falls back to the non-farmer codes.
                    int intRAPID = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntitytype = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + intRAPID.ToString());
                }
                catch
                {
                }

                // Farmers use their own set of codes for grants, sales, professional fees and
                // motor costs. The upper-case compare means "Farmer" or "farmer" also match.
                if (strEntitytype.ToUpper() == "FARMER")
                {
                    fr = dtBalanceSheet.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    fr = dtBalanceSheet.Select("Code='GovGrants'");
                }

                Double dblGovGrants = 0;
                if (fr.Length >= 1)
                {
                    dblGovGrants = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                if (strEntitytype.ToUpper() == "FARMER")
                {
                    fr = dtBalanceSheet.Select("Code='SalesPT'");
                }
                else
                {
                    fr = dtBalanceSheet.Select("Code='Sales'");
                }

                Double dblSales = 0;
                if (fr.Length >= 1)
                {
                    dblSales = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='OthIncProf'");
                Double dblOthIncome = 0;
                if (fr.Length >= 1)
                {
                    dblOthIncome = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='OthInc'");
                Double dblOthIncomeCurrency = 0;
                if (fr.Length >= 1)
                {
                    dblOthIncomeCurrency = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='GovGrants'");
                Double dblGovGrantAdjustment = 0;
                if (fr.Length >= 1)
                {
                    dblGovGrantAdjustment = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                // Other income adds the two other-income balances and takes away the GovGrants
                // balance. This always reads GovGrants, whichever grant code filled the grants
                // box. Example: OthIncProf -1000, OthInc -200, GovGrants -300 gives -900, which
                // shows as 900 once negated.
                dblOthIncome = dblOthIncome + dblOthIncomeCurrency - dblGovGrantAdjustment;

                fr = dtBalanceSheet.Select("Code='Purchases'");
                Double dblPurchases = 0;
                if (fr.Length >= 1)
                {
                    dblPurchases = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='GP'");
                Double dblTradeProfit = 0;
                if (fr.Length >= 1)
                {
                    dblTradeProfit = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                // The PT-suffixed staff cost code is preferred. The plain code is tried only when
                // the PT code has no row at all, so a PT row with zero balance still wins.
                fr = dtBalanceSheet.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                if (fr.Length == 0)
                {
                    fr = dtBalanceSheet.Select("Code='EmpeeWagesSalsTaxRoI'");
                }

                Double dblStaffCosts = 0;
                if (fr.Length >= 1)
                {
                    dblStaffCosts = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='SubConCost'");
                Double dblSubContractors = 0;
                if (fr.Length >= 1)
                {
                    dblSubContractors = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='RentPayPT'");
                Double dblRentPayable = 0;
                if (fr.Length >= 1)
                {
                    dblRentPayable = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='SubConCostOthPT'");
                Double dblOtherSubContractors = 0;
                if (fr.Length >= 1)
                {
                    dblOtherSubContractors = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                if (strEntitytype.ToUpper() == "FARMER")
                {
                    fr = dtBalanceSheet.Select("Code='LegProfPT'");
                }
                else
                {
                    fr = dtBalanceSheet.Select("Code='LegProf'");
                }

                Double dblConsProfFees = 0;
                if (fr.Length >= 1)
                {
                    dblConsProfFees = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                if (strEntitytype.ToUpper() == "FARMER")
                {
                    fr = dtBalanceSheet.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    fr = dtBalanceSheet.Select("Code='MotorTaxRoI'");
                }

                Double dblMotorTravelSubsist = 0;
                if (fr.Length >= 1)
                {
                    dblMotorTravelSubsist = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='RepairsTaxRoI'");
                Double dblRepairsRenewals = 0;
                if (fr.Length >= 1)
                {
                    dblRepairsRenewals = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='DepnTaxRoI'");
                Double dblDepreciation = 0;
                if (fr.Length >= 1)
                {
                    dblDepreciation = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='BadDebts'");
                Double dblProvisionForBadDebts = 0;
                if (fr.Length >= 1)
                {
                    dblProvisionForBadDebts = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                // Same fallback as staff costs: OthExpTaxRoI is read only when no OthExpTaxRoIPT
                // row exists.
                fr = dtBalanceSheet.Select("Code='OthExpTaxRoIPT'");
                if (fr.Length == 0)
                {
                    fr = dtBalanceSheet.Select("Code='OthExpTaxRoI'");
                }

                Double dblExpensesOther = 0;
                if (fr.Length >= 1)
                {
                    dblExpensesOther = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                // The motor box is filled from this copy, so its value comes from the farmer or
                // non-farmer motor code chosen above.
                Double dblMotorExpenses = dblMotorTravelSubsist;

                fr = dtBalanceSheet.Select("Code='CapAccFndsIntr'");

                Double dblCaptialRetainedIntroduced = 0;
                if (fr.Length >= 1)
                {
                    dblCaptialRetainedIntroduced = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='CapAccFndsWdTaxRoI'");
                Double dblProprietorDrawings = 0;
                if (fr.Length >= 1)
                {
                    dblProprietorDrawings = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='CapAccBFwd'");
                Double dblCapitalAccountBFwd = 0;
                if (fr.Length >= 1)
                {
                    dblCapitalAccountBFwd = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                fr = dtBalanceSheet.Select("Code='RetPrBFwd'");
                Double dblRetainedProfit = 0;
                if (fr.Length >= 1)
                {
                    dblRetainedProfit = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='RetPr'");
                Double dblClosingBalance = 0;
                if (fr.Length >= 1)
                {
                    dblClosingBalance = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                fr = dtBalanceSheet.Select("Code='CapAccFndsWd'");
                Double dblProprietorDrawings1 = 0;
                if (fr.Length >= 1)
                {
                    dblProprietorDrawings1 = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                // The closing capital figure sums brought-forward capital, brought-forward
                // retained profit, this period's retained profit, funds introduced and
                // CapAccFndsWd drawings. The drawings box itself uses CapAccFndsWdTaxRoI instead.
                // Example: 10000 + 2000 - 5000 - 1000 + 3000 = 9000, which is not below zero, so
                // it goes to the negative closing-balance box as 9,000.
                Double dblClosingBalanceCheck = dblCapitalAccountBFwd + dblRetainedProfit + dblClosingBalance + dblCaptialRetainedIntroduced + dblProprietorDrawings1;

                #region RoI

                fr = dtBalanceSheet.Select("Code='StkFinGdsRawMatWIP'");
                Double dblStock = 0;
                if (fr.Length >= 1)
                {
                    dblStock = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='DrsPrepOthCurrAss'");
                Double dblDebtors = 0;
                if (fr.Length >= 1)
                {
                    dblDebtors = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='CashBankTaxRoI'");
                Double dblBalanceAtBankDebit = 0;
                if (fr.Length >= 1)
                {
                    dblBalanceAtBankDebit = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                fr = dtBalanceSheet.Select("Code='LnsOdBankAccs'");
                Double dblBalanceAtBankCredit = 0;
                if (fr.Length >= 1)
                {
                    dblBalanceAtBankCredit = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                fr = dtBalanceSheet.Select("Code='ClientBank'");
                Double dblClientAccountBalanceDebit = 0;
                if (fr.Length >= 1)
                {
                    dblClientAccountBalanceDebit = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                fr = dtBalanceSheet.Select("Code='ClientCred'");
                Double dblClientAccountBalanceCredit = 0;
                if (fr.Length >= 1)
                {
                    dblClientAccountBalanceCredit = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                fr = dtBalanceSheet.Select("Code='CreditorsTaxRoI'");
                Double dblCreditorsandAccruals = 0;
                if (fr.Length >= 1)
                {
                    dblCreditorsandAccruals = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                fr = dtBalanceSheet.Select("Code='NetAss'");
                Double dblNetAssets = 0;
                if (fr.Length >= 1)
                {
                    dblNetAssets = Convert.ToDouble(fr[0]["Balance"].ToString());
                }
                Double dblMotorExpensesDisallowed = 0;
                try
                {
                    // The disallowed amounts sit in each row's DisallowedTaxBalance column, not in
                    // Balance. The try makes a missing column or a value that won't parse count as
                    // 0 rather than stopping the extract.
                    fr = dtBalanceSheet.Select("Code='MotExpTax'");
                    if (fr.Length >= 1)
                    {
                        dblMotorExpensesDisallowed = +Convert.ToDouble(fr[0]["DisallowedTaxBalance"].ToString());
                    }
                }
                catch
                {
                    dblMotorExpensesDisallowed = 0;
                }

                Double dblPoliticalDonationDisallowed = 0;
                try
                {
                    fr = dtBalanceSheet.Select("Code='CharPolit'");
                    if (fr.Length >= 1)
                    {
                        dblPoliticalDonationDisallowed = +Convert.ToDouble(fr[0]["DisallowedTaxBalance"].ToString());
                    }
                }
                catch
                {
                    dblPoliticalDonationDisallowed = 0;
                }

                Double dblEntrainmentDisallowed = 0;
                try
                {
                    fr = dtBalanceSheet.Select("Code='EntTax'");
                    if (fr.Length >= 1)
                    {
                        dblEntrainmentDisallowed = +Convert.ToDouble(fr[0]["DisallowedTaxBalance"].ToString());
                    }
                }
                catch
                {
                    dblEntrainmentDisallowed = 0;
                }

                // The donations box gets the sum of the charitable/political and entertainment
                // disallowed amounts. For example, 150 and 80 give 230.
                Double dblDonationsAllowed = dblPoliticalDonationDisallowed + dblEntrainmentDisallowed;

                Double dblLightHeatPhoneExpDisallowed = 0;
                try
                {
                    fr = dtBalanceSheet.Select("Code='LightHeatTax'");
                    if (fr.Length >= 1)
                    {
                        dblLightHeatPhoneExpDisallowed = +Convert.ToDouble(fr[0]["DisallowedTaxBalance"].ToString());
                    }
                }
                catch
                {
                    dblLightHeatPhoneExpDisallowed = 0;
                }

                Double dblPhoneExpDisallowed = 0;
                try
                {
                    fr = dtBalanceSheet.Select("Code='TeleFaxTax'");
                    if (fr.Length >= 1)
                    {
                        dblPhoneExpDisallowed = +Convert.ToDouble(fr[0]["DisallowedTaxBalance"].ToString());
                    }
                }
                catch
                {
                    dblPhoneExpDisallowed = 0;
                }
                // The light, heat and phone box combines the two disallowed amounts, light/heat
                // and telephone/fax, into one figure.
                Double dblLightHeatPhoneAllowed = dblLightHeatPhoneExpDisallowed + dblPhoneExpDisallowed;

                fr = dtBalanceSheet.Select("Code='PrLsDispAdmin'");
                if (fr.Length >= 1)
                {
                    Double dblPrLsDispAdm = Convert.ToDouble(fr[0]["Balance"].ToString());
                }

                Double dblDisposalGains = 0;
                try
                {
                    // The gain or loss on disposals is taken from the DisallowedTaxBalance of the
                    // PrLsDispAdmin row, under the same try-and-default-to-0 rule as the other
                    // disallowed amounts.
                    fr = dtBalanceSheet.Select("Code='PrLsDispAdmin'");
                    if (fr.Length >= 1)
                    {
                        dblDisposalGains = +Convert.ToDouble(fr[0]["DisallowedTaxBalance"].ToString());
                    }
                }
                catch
                {
                    dblDisposalGains = 0;
                }

                fr = dtBalanceSheet.Select("Code='TaxSocSecCr'");
                Double dblTaxCreditors = 0;
                if (fr.Length >= 1)
                {
                    dblTaxCreditors = Convert.ToDouble(fr[0]["Balance"].ToString());
                }


                #endregion

                #region Set Controls

                // Income, capital introduced and liability balances are shown negated, expense and
                // asset balances as they are. The "#,###,###,###" format drops decimals with
                // rounding and shows zero as an empty string. So a Sales balance of -25400.6
                // displays as 25,401, and 0 leaves the box blank.
                txt_sales_cy.Text = (-SetDoubleValue(dblSales)).ToString("#,###,###,###").ToString();
                txt_govnreceipts_cy.Text = (-SetDoubleValue(dblGovGrants)).ToString("#,###,###,###").ToString();
                txt_otherincome_cy.Text = (-SetDoubleValue(dblOthIncome)).ToString("#,###,###,###").ToString();
                txt_purchases_cy.Text = (SetDoubleValue(dblPurchases)).ToString("#,###,###,###").ToString();
                txt_tradeprofit_cy.Text = (-SetDoubleValue(dblTradeProfit)).ToString("#,###,###,###").ToString();
                txt_staffcosts_cy.Text = (SetDoubleValue(dblStaffCosts)).ToString("#,###,###,###").ToString();
                txt_subcontractors_cy.Text = (SetDoubleValue(dblSubContractors)).ToString("#,###,###,###").ToString();
                txt_consproffees_cy.Text = (SetDoubleValue(dblConsProfFees)).ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_cy.Text = (SetDoubleValue(dblMotorExpenses)).ToString("#,###,###,###").ToString();
                txt_repairsrenewals_cy.Text = (SetDoubleValue(dblRepairsRenewals)).ToString("#,###,###,###").ToString();
                txt_depreciation_cy.Text = (SetDoubleValue(dblDepreciation)).ToString("#,###,###,###").ToString();
                txt_rentpayable_cy.Text = (SetDoubleValue(dblRentPayable)).ToString("#,###,###,###").ToString();
                txt_othersubcontractors_cy.Text = (SetDoubleValue(dblOtherSubContractors)).ToString("#,###,###,###").ToString();

                // Only a positive provision goes in the provision box. Zero or a negative balance
                // goes, negated, into the negative provision box, where zero shows blank.
                if (dblProvisionForBadDebts > 0)
                {
                    txt_provisionbaddebts_cy.Text = (SetDoubleValue(dblProvisionForBadDebts)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_provisionbaddebtsneg_cy.Text = (-SetDoubleValue(dblProvisionForBadDebts)).ToString("#,###,###,###").ToString();

                }

                // Unlike bad debts, zero counts as the positive case here, so a zero
                // other-expenses balance lands in the normal box, which shows blank.
                if (dblExpensesOther >= 0)
                {
                    txt_expensesother_cy.Text = (SetDoubleValue(dblExpensesOther)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_expensesothernegative_cy.Text = (-SetDoubleValue(dblExpensesOther)).ToString("#,###,###,###").ToString();
                }
                txt_capitalintroduced_cy.Text = (-SetDoubleValue(dblCaptialRetainedIntroduced)).ToString("#,###,###,###").ToString();

                txt_drawings_cy.Text = (SetDoubleValue(dblProprietorDrawings)).ToString("#,###,###,###").ToString();

                // A negative capital total is shown as a positive amount in the closing balance
                // box. Zero or above goes, unchanged, to the negative closing balance box.
                if (dblClosingBalanceCheck < 0)
                {
                    txt_closingbalance_cy.Text = (-SetDoubleValue(dblClosingBalanceCheck)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = (SetDoubleValue(dblClosingBalanceCheck)).ToString("#,###,###,###").ToString();
                }

                txt_stock_cy.Text = (SetDoubleValue(dblStock)).ToString("#,###,###,###").ToString();
                txt_debtors_cy.Text = (SetDoubleValue(dblDebtors)).ToString("#,###,###,###").ToString();

                // A zero or overdrawn bank debit writes the literal "0" rather than the blank the
                // format would give. The overdraft amount is shown separately through the
                // LnsOdBankAccs credit box.
                if (SetDoubleValue(dblBalanceAtBankDebit) > 0)
                {
                    txt_bankdebit_cy.Text = (SetDoubleValue(dblBalanceAtBankDebit)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_bankdebit_cy.Text = "0";
                }

                txt_bankcredit_cy.Text = (-SetDoubleValue(dblBalanceAtBankCredit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = (SetDoubleValue(dblClientAccountBalanceDebit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-SetDoubleValue(dblClientAccountBalanceCredit)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-SetDoubleValue(dblCreditorsandAccruals)).ToString("#,###,###,###").ToString();
                txt_taxcreditors_cy.Text = (-SetDoubleValue(dblTaxCreditors)).ToString("#,###,###,###").ToString();

                // Net assets above zero go in the assets box. Zero or below go, negated, in the
                // negative assets box.
                if (dblNetAssets > 0)
                {
                    txt_assets_cy.Text = (SetDoubleValue(dblNetAssets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (-SetDoubleValue(dblNetAssets)).ToString("#,###,###,###").ToString();
                }

                // A negative retained profit for the period counts as a profit and is shown as a
                // positive figure. For example, -12000 shows as 12,000 in the profit box. Zero or
                // above goes into the loss box.
                if (dblClosingBalance < 0)
                {
                    txt_profit_cy.Text = (-SetDoubleValue(dblClosingBalance)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = (SetDoubleValue(dblClosingBalance)).ToString("#,###,###,###").ToString();
                }

                // The three disallowed totals are shown unsigned as read. They are read back from
                // these boxes a few lines below as inputs to the adjusted total.
                txt_motorexpenseless250_cy.Text = (SetDoubleValue(dblMotorExpensesDisallowed)).ToString("#,###,###,###").ToString();
                txt_donation_cy.Text = (SetDoubleValue(dblDonationsAllowed)).ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_cy.Text = (SetDoubleValue(dblLightHeatPhoneAllowed)).ToString("#,###,###,###").ToString();

                // A negative disposal amount is a gain and is shown positive in the gains box.
                // Zero or above goes in the loss box.
                if (dblDisposalGains < 0)
                {
                    txt_gainssaleassets_cy.Text = (-SetDoubleValue(dblDisposalGains)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = (SetDoubleValue(dblDisposalGains)).ToString("#,###,###,###").ToString();
                }

                // The starting figure is read back from the profit and loss boxes just filled, not
                // from dblClosingBalance. So it depends on what those boxes now hold, including
                // anything left in the box that was not written this run.
                try
                {
                    double dblAdjustedValue = 0;
                    // Profit wins if positive. Otherwise a non-zero loss is made negative, so a
                    // loss of 4,000 becomes -4000. With both empty or zero the start is 0.
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        dblAdjustedValue = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        dblAdjustedValue = (SetDoubleValue(txt_loss_cy.EditValue)) * -1;
                    }
                    else
                    {
                        dblAdjustedValue = 0;
                    }

                    // SaveDataSdjustedTotal takes the signed profit, the three disallowed amounts
                    // from their boxes and the trade number, and returns the adjusted figure. Its
                    // sign decides which pair of boxes gets the amount below.
                    dblAdjustedValue = SaveDataSdjustedTotal(dblAdjustedValue, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                    // A negative adjusted figure fills both loss boxes with its rounded absolute
                    // value and zeroes both profit boxes. For example, -2500.4 gives 2500 and 0.
                    // Zero or above fills the profit boxes and zeroes the loss boxes.
                    if (SetDoubleValue(dblAdjustedValue) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblAdjustedValue));
                        txt_adjustednetprofit_cy.EditValue = 0;

                        txt_amtadjustnetloss_cy.EditValue = -Math.Round(SetDoubleValue(dblAdjustedValue));
                        txt_amtadjustnetprofit_cy.EditValue = 0;

                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblAdjustedValue));
                        txt_adjustednetloss_cy.EditValue = 0;

                        txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(dblAdjustedValue));
                        txt_amtadjustnetloss_cy.EditValue = 0;
                    }
                }
                catch
                {
                }
                #endregion

                // Both change flags are set only after the boxes are filled. Every early return
                // above leaves them as they were, so an abandoned extract does not mark the form
                // as edited.
                boolExtractAccountsChange = true;
                boolChange = true;

                RelateMessage.MsgInformation("Extract Accounts completed.\nAccounts have been extracted from Business : " + frmBAP._ExtractAccountBusinessName);
                // The log records which organisation and business the figures came from, against
                // this client, tax year and trade. That record is what the check at the top of the
                // method reads on the next run.
                RelateFunctions.UpdateExtractAccountsLog(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, frmBAP._ExtractAccountOrganisationID, frmBAP._ExtractAccountBusinessID, frmBAP._ExtractAccountBusinessName);

                // The export dialog is disposed only on this successful path. The cancel and
                // no-accounts paths leave it to be collected.
                frmBAP.Dispose();
            }
            else
            {
                RelateMessage.MsgInformation("No Accounts found for the Period Start Date " + frmBAP._StartDate.ToShortDateString() + " and End Date " + frmBAP._EndDate.ToShortDateString());
            }

        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing check keeps managed cleanup out of a finalizer call, where those
            // objects may already be gone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Holds the brief "redirecting to login" progress window. It stays null between logins
        /// because the progress block closes and clears it every time.
        /// </summary>
        private frm_ProgressMsg pMsgfrm;
    }
}
