/*
 * Pulls balances from the Accounts Production data for the current client, tax year and trade into
 * the self-employed income form, and handles several of the form's other events. ExtractAccounts
 * first resolves an accounts-year id and asks the user to confirm. It then loads a nominal-code
 * balance table and a disallowed-for-tax table and reads one balance per code. Next it flips signs
 * for display, fills the form's boxes and derives the adjusted net profit or loss. The capital
 * allowances and adjusted profit schedule links open modal forms; when the return is submitted,
 * assessed or checked out these are read-only, and otherwise their totals are copied back and
 * SaveData is called. The clear and print handlers save through the same SaveData path, and
 * several text and selection handlers only set the shared boolChange flag.
 */
using System;
using System.Data;
using System.Data.SqlClient; //for sqldataadapter
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : Personal_TAX.frm_Master
    {

        /// <summary>
        /// The steps run in a fixed order: resolve the accounts-year id, confirm with the user,
        /// load both tables, clear the form, read every code, fill the boxes, then recompute the
        /// adjusted figure. The user is asked to confirm before intRAPID is tested. With an id of
        /// zero the user can therefore confirm and still get only the period-mismatch message at
        /// the end.
        /// </summary>
        private void ExtractAccounts()
        {
            // This stays zero unless RAPAccountsYearID returns an id. Zero skips the whole extract
            // and leads to the period-mismatch message in the final else branch.
            int intRAPID = 0;

            // With more than one accounts-production account, the year of Date From chooses which
            // one is used. Otherwise year 0 is passed to RAPAccountsYearID.
            if (intNoofRAPAccounts > 1)
            {
                // Convert.ToDateTime(null) is DateTime.MinValue, so this tests that a date has
                // been entered. Without one the user is told, focus moves to the date box and
                // nothing else runs.
                if (dt_accountsfrom.DateTime != Convert.ToDateTime(null))
                {
                    intRAPID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, dt_accountsfrom.DateTime.Year);
                }
                else
                {
                    RelateMessage.MsgInformation("Enter Date From");
                    dt_accountsfrom.Focus();
                    return;
                }
            }
            else
            {
                intRAPID = RelateFunctions.RAPAccountsYearID(BriteRel.ClientID, 0);
            }

            // When earlier extract data exists for this trade, any stored status text is put into
            // the prompt, so the user sees when the extract last ran before agreeing to overwrite.
            // Every No answer returns before anything is loaded or cleared.
            if (RelateFunctions.IsDataExistonExtractAccountsForImport(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo))
            {
                //get extract status
                clsPTaxSelfEmployedIncome clsLoad = new clsPTaxSelfEmployedIncome();
                clsLoad.InitDatabaseField();

                string strExtractAccountsStatus = objSelfEmployedIncomeDBL.GetExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                if (strExtractAccountsStatus.Trim().Length > 0)
                {
                    if (RelateMessage.MsgConfirmation("Extracts Last Run on " + strExtractAccountsStatus + ".\nDo you wish to overwrite existing information?") == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                if (RelateMessage.MsgConfirmation("Do you wish to retrieve data from Accounts Production?") == DialogResult.No)
                {
                    return;
                }
            }

            if (intRAPID > 0)
            {
                DataTable dtNominalCodeBalance = null;
                DataTable dtDisallowedSubCodeBalance = null;

                DataSet ds = null;
                try
                {
                    // Only table 0 of this result is read below. If GetDisallowedforTax throws,
                    // the empty catch is reached before dtNominalCodeBalance is assigned, so the
                    // null check below stops the extract.
                    ds = RelateFunctions.UpdateNominalCodeBalanceForSubCode(BriteRel.ClientID, intRAPID);
                    dtDisallowedSubCodeBalance = RelateFunctions.GetDisallowedforTax(BriteRel.ClientID, intRAPID);
                    // The result must hold at least two tables. With fewer, a message is shown
                    // and the method returns before ClearAccounts runs.
                    if (ds.Tables.Count > 1) //have two tables for incomes and deductions
                    {
                        dtNominalCodeBalance = ds.Tables[0];
                        DataTable dt2 = ds.Tables[1];
                    }
                    else
                    {
                        RelateMessage.MsgInformation("Unable to retrieve data from Accounts Production.");
                        return;
                    }
                }
                catch
                {
                }

                // Any exception in the loading block above leaves this table null, and the method
                // then shows a message and ends without clearing or filling the form.
                if (dtNominalCodeBalance == null)
                {
                    RelateMessage.MsgInformation("Unable to retrieve data from Accounts Production.");
                    return;
                }
                // The form is cleared only after the user confirms and the data has loaded, so
                // cancelling keeps the existing figures. Clearing first matters because several
                // values below are written to only one box of a positive/negative pair.
                ClearAccounts();
                DataRow[] row;

                row = dtNominalCodeBalance.Select("Code='TurnTaxRoI'");
                if (row.Length >= 1)
                {
                    Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Government grants 
                string strEntityName = "";
                // The entity type id is read from the client record and then described from
                // RAPMaster. Any failure is swallowed and leaves the name empty, which is then
                // handled as not a farmer.
                try
                {
                    int raptypeid = RelateFunctions.GetIntFieldValue("Client", "RAPEntityTypeID", " where id=" + BriteRel.ClientID.ToString());
                    strEntityName = RelateFunctions.GetStringFieldValue("RAPMaster", "Description", " where id=" + raptypeid.ToString());
                }
                catch
                { }
                // ToUpper makes this test case-insensitive. For a farmer, the grants, sales, legal
                // and professional fees and motor lookups use the codes ending in PT; every other
                // entity uses the plain codes.
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='GovGrantsSubs'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='GovGrants'");
                }

                double balancegovgrants = 0;
                if (row.Length >= 1)
                {
                    balancegovgrants = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //sales - Concatanate - PT - PTax
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='SalesPT'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='Sales'");
                }
                double balancesales = 0;
                if (row.Length >= 1)
                {
                    balancesales = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Other  Income
                row = dtNominalCodeBalance.Select("Code='OthIncProf'");

                double balanceOthIncProf = 0;
                if (row.Length >= 1)
                {
                    balanceOthIncProf = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='OthInc'");

                double balanceOthInc = 0;
                if (row.Length >= 1)
                {
                    balanceOthInc = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // GovGrants is read here for every entity, even for a farmer whose grants box
                // above was filled from GovGrantsSubs.
                row = dtNominalCodeBalance.Select("Code='GovGrants'");

                double balanceOthIncGrant = 0;
                if (row.Length >= 1)
                {
                    balanceOthIncGrant = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // Other income combines both other-income codes less GovGrants. For example
                // OthIncProf -1,000, OthInc -200 and GovGrants -300 give -900, which is shown
                // after negation as 900.
                balanceOthIncProf = balanceOthIncProf + balanceOthInc - balanceOthIncGrant;


                row = dtNominalCodeBalance.Select("Code='Purchases'"); //Purchases

                double balancepurchases = 0;
                if (row.Length >= 1)
                {
                    balancepurchases = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Trade profit
                row = dtNominalCodeBalance.Select("Code='GP'");

                double balancetradeprofit = 0;
                if (row.Length >= 1)
                {
                    balancetradeprofit = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //Wages, salaries, taxes and RDIA payments
                row = dtNominalCodeBalance.Select("Code='EmpeeWagesSalsTaxRoIPT'");
                // The staff-cost code ending in PT is preferred, and the plain code is used only
                // when no row carries it. The other-expenses lookup below falls back in the same
                // way.
                if (row.Length == 0)
                {
                    row = dtNominalCodeBalance.Select("Code='EmpeeWagesSalsTaxRoI'");
                }

                double balancestaffcosts = 0;
                if (row.Length >= 1)
                {
                    balancestaffcosts = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //sub-contractors
                row = dtNominalCodeBalance.Select("Code='SubConCost'");

                double balancesubcontractors = 0;
                if (row.Length >= 1)
                {
                    balancesubcontractors = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //rent payable
                row = dtNominalCodeBalance.Select("Code='RentPayPT'");

                double balancerentpayable = 0;
                if (row.Length >= 1)
                {
                    balancerentpayable = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // other - subcontractors
                row = dtNominalCodeBalance.Select("Code='SubConCostOthPT'");

                double balancesubcontractorsother = 0;
                if (row.Length >= 1)
                {
                    balancesubcontractorsother = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //consultancy professional fees
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='LegProfPT'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='LegProf'");
                }

                double balanceconsultancyprofessionalfee = 0;
                if (row.Length >= 1)
                {
                    balanceconsultancyprofessionalfee = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //Motor and travel subsistence
                if (strEntityName.ToUpper() == "FARMER")
                {
                    row = dtNominalCodeBalance.Select("Code='MotorTaxRoIPT'");
                }
                else
                {
                    row = dtNominalCodeBalance.Select("Code='MotorTaxRoI'");
                }

                // This balance reaches txt_motortravelsubsist_cy through motorexpenseless250. The
                // box named txt_motorexpenseless250_cy is filled instead from the disallowed
                // MotExpTax balance.
                double balancemotortravelsubsistence = 0;
                if (row.Length >= 1)
                {
                    balancemotortravelsubsistence = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //repairs and renewals
                row = dtNominalCodeBalance.Select("Code='RepairsTaxRoI'");

                double balancerepairsrenewals = 0;
                if (row.Length >= 1)
                {
                    balancerepairsrenewals = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Depn
                row = dtNominalCodeBalance.Select("Code='DepnTaxRoI'");

                double balancedepreciation = 0;
                if (row.Length >= 1)
                {
                    balancedepreciation = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Bad debts
                row = dtNominalCodeBalance.Select("Code='BadDebts'");

                double balanceprovisionbaddebts = 0;
                if (row.Length >= 1)
                {
                    balanceprovisionbaddebts = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //other expenses
                row = dtNominalCodeBalance.Select("Code='OthExpTaxRoIPT'");
                if (row.Length == 0)
                {
                    row = dtNominalCodeBalance.Select("Code='OthExpTaxRoI'");
                }
                double balanceexpensesother = 0;
                if (row.Length >= 1)
                {
                    balanceexpensesother = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //motorExpendTAx

                double motorexpenseless250 = balancemotortravelsubsistence;

                //Capital introduced
                row = dtNominalCodeBalance.Select("Code='CapAccFndsIntr'");

                double balancecapitalintroduced = 0;
                if (row.Length >= 1)
                {
                    balancecapitalintroduced = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //Drawings
                row = dtNominalCodeBalance.Select("Code='CapAccFndsWdTaxRoI'");

                double balancedrawings = 0;
                if (row.Length >= 1)
                {
                    balancedrawings = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //Closing balance
                double balanceclosingCapital = 0;
                double balancecapitalaccountbfwd = 0;
                double balanceretainedprofitbroughtfwd = 0;

                row = dtNominalCodeBalance.Select("Code='CapAccBFwd'");
                if (row.Length >= 1)
                {
                    balancecapitalaccountbfwd = Convert.ToDouble(row[0]["Balance"].ToString());
                }
                row = dtNominalCodeBalance.Select("Code='RetPrBFwd'");
                if (row.Length >= 1)
                {
                    balanceretainedprofitbroughtfwd = Convert.ToDouble(row[0]["Balance"].ToString());
                }
                row = dtNominalCodeBalance.Select("Code='RetPr'");
                double balancecloseletpandl = 0;
                if (row.Length >= 1)
                {
                    balancecloseletpandl = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // Closing capital uses CapAccFndsWd, a different code from the CapAccFndsWdTaxRoI
                // balance shown in the drawings box.
                row = dtNominalCodeBalance.Select("Code='CapAccFndsWd'");
                double balanceclosingdrawings = 0;
                if (row.Length >= 1)
                {
                    balanceclosingdrawings = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // Closing capital is the sum of brought-forward capital, brought-forward retained
                // profit, this period's retained profit, capital introduced and drawings. For
                // example -10,000 + -2,000 + -3,000 + -1,000 + 4,000 = -12,000, which appears in
                // txt_closingbalance_cy as 12,000.
                balanceclosingCapital = balancecapitalaccountbfwd
                                    + balanceretainedprofitbroughtfwd
                                    + balancecloseletpandl
                                    + balancecapitalintroduced
                                    + balanceclosingdrawings;


                //ASSETS
                //stock
                row = dtNominalCodeBalance.Select("Code='StkFinGdsRawMatWIP'");

                double balancestock = 0;
                if (row.Length >= 1)
                {
                    balancestock = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //debtors  - Debtors and Prepaypments
                row = dtNominalCodeBalance.Select("Code='DrsPrepOthCurrAss'");

                double balancedebtors = 0;
                if (row.Length >= 1)
                {
                    balancedebtors = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //cash and bank balance debit
                row = dtNominalCodeBalance.Select("Code='CashBankTaxRoI'");

                double balancebalancedebit = 0;
                if (row.Length >= 1)
                {
                    balancebalancedebit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='LnsOdBankAccs'");

                double balancebalancecredit = 0;
                if (row.Length >= 1)
                {
                    balancebalancecredit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='ClientBank'");

                double balanceclientaccbalancedebit = 0;
                if (row.Length >= 1)
                {
                    balanceclientaccbalancedebit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='ClientCred'");

                double balanceclientaccbalancecredit = 0;
                if (row.Length >= 1)
                {
                    balanceclientaccbalancecredit = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                row = dtNominalCodeBalance.Select("Code='CreditorsTaxRoI'");

                double balancecreditors = 0;
                if (row.Length >= 1)
                {
                    balancecreditors = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                row = dtNominalCodeBalance.Select("Code='NetAss'");

                double balanceassets = 0;
                if (row.Length >= 1)
                {
                    balanceassets = Convert.ToDouble(row[0]["Balance"].ToString());
                }


                //donation
                double donation = 0;

                //botoregpenace vehicle expense
                double motorexpense = 0;
                // Each disallowed-table lookup sits in its own try block. A null table or an
                // unreadable balance therefore sets only that one figure to 0, and the rest of the
                // extract carries on.
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='MotExpTax'"); //Vehicle expense
                    if (row.Length >= 1)
                    {
                        motorexpense = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    motorexpense = 0;
                }

                double charpol = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='CharPolit'"); //Charitable Donations
                    if (row.Length >= 1)
                    {
                        charpol = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    charpol = 0;
                }

                double entt = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='EntTax'"); //Entertainment
                    if (row.Length >= 1)
                    {
                        entt = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    entt = 0;
                }
                // The charitable/political and entertainment balances form the single donation
                // figure, for example 150 + 350 = 500.
                donation = charpol + entt;


                //lightheatphoneless250
                double lightheatphoneless250 = 0;
                double LightHeatTax = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='LightHeatTax'"); //Light, Heat & Power
                    if (row.Length >= 1)
                    {
                        LightHeatTax = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    LightHeatTax = 0;
                }

                double TeleFaxTax = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='TeleFaxTax'"); //Telephone & Fax
                    if (row.Length >= 1)
                    {
                        TeleFaxTax = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    TeleFaxTax = 0;
                }

                // Light, heat and power plus telephone and fax make one figure, for example 600 +
                // 250 = 850.
                lightheatphoneless250 = LightHeatTax + TeleFaxTax;

                row = dtNominalCodeBalance.Select("Code='PrLsDispAdmin'");

                double balancegainssaleassets = 0;
                if (row.Length >= 1)
                {
                    balancegainssaleassets = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                // The disposal figure shown on the form comes from the disallowed table's
                // PrLsDispAdmin row, not the nominal one read just above. Its sign chooses the
                // gains box or the loss box further down.
                double balancelosssaleassets = 0;
                try
                {
                    row = dtDisallowedSubCodeBalance.Select("Code='PrLsDispAdmin'");
                    if (row.Length >= 1)
                    {
                        balancelosssaleassets = Convert.ToDouble(row[0]["Balance"].ToString());
                    }
                }
                catch
                {
                    balancelosssaleassets = 0;
                }

                row = dtNominalCodeBalance.Select("Code='TaxSocSecCr'");

                double balanceTaxSocSec = 0;
                if (row.Length >= 1)
                {
                    balanceTaxSocSec = Convert.ToDouble(row[0]["Balance"].ToString());
                }

                //set values  
                txt_sales_cy.Text = (-1 * SetDoubleValue(balancesales)).ToString("#,###,###,###").ToString();
                txt_govnreceipts_cy.Text = (-1 * SetDoubleValue(balancegovgrants)).ToString("#,###,###,###").ToString();
                txt_otherincome_cy.Text = (-1 * SetDoubleValue(balanceOthIncProf)).ToString("#,###,###,###").ToString();
                txt_purchases_cy.Text = (1 * SetDoubleValue(balancepurchases)).ToString("#,###,###,###").ToString();
                txt_tradeprofit_cy.Text = (-1 * SetDoubleValue(balancetradeprofit)).ToString("#,###,###,###").ToString();
                txt_staffcosts_cy.Text = (1 * SetDoubleValue(balancestaffcosts)).ToString("#,###,###,###").ToString();
                txt_subcontractors_cy.Text = (1 * SetDoubleValue(balancesubcontractors)).ToString("#,###,###,###").ToString();
                txt_consproffees_cy.Text = (1 * SetDoubleValue(balanceconsultancyprofessionalfee)).ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_cy.Text = (1 * SetDoubleValue(motorexpenseless250)).ToString("#,###,###,###").ToString();
                txt_repairsrenewals_cy.Text = (1 * SetDoubleValue(balancerepairsrenewals)).ToString("#,###,###,###").ToString();
                txt_depreciation_cy.Text = (1 * SetDoubleValue(balancedepreciation)).ToString("#,###,###,###").ToString();
                txt_rentpayable_cy.Text = (1 * SetDoubleValue(balancerentpayable)).ToString("#,###,###,###").ToString();
                txt_othersubcontractors_cy.Text = (1 * SetDoubleValue(balancesubcontractorsother)).ToString("#,###,###,###").ToString();
                // Bad debts fill one of two boxes. A positive balance goes to the plain box, while
                // zero or a negative balance is negated into the neg box, so -500 shows there as
                // 500.
                if (balanceprovisionbaddebts > 0)
                {
                    txt_provisionbaddebts_cy.Text = (1 * SetDoubleValue(balanceprovisionbaddebts)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_provisionbaddebtsneg_cy.Text = (-1 * SetDoubleValue(balanceprovisionbaddebts)).ToString("#,###,###,###").ToString();
                }

                txt_expensesother_cy.Text = (1 * SetDoubleValue(balanceexpensesother)).ToString("#,###,###,###").ToString();

                txt_capitalintroduced_cy.Text = (-1 * SetDoubleValue(balancecapitalintroduced)).ToString("#,###,###,###").ToString();
                txt_drawings_cy.Text = (1 * SetDoubleValue(balancedrawings)).ToString("#,###,###,###").ToString();
               
                // A closing capital below zero is shown negated in the plain closing-balance box.
                // Zero or above goes to the neg box unchanged.
                if (balanceclosingCapital < 0)
                {
                    txt_closingbalance_cy.Text = (-1 * SetDoubleValue(balanceclosingCapital)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_closingbalanceneg_cy.Text = (1 * SetDoubleValue(balanceclosingCapital)).ToString("#,###,###,###").ToString();
                }

                txt_stock_cy.Text = (1 * SetDoubleValue(balancestock)).ToString("#,###,###,###").ToString();
                txt_debtors_cy.Text = (1 * SetDoubleValue(balancedebtors)).ToString("#,###,###,###").ToString();
               
                // A bank debit of zero or less is written as the literal "0", not left blank or
                // shown negative.
                if (SetDoubleValue(balancebalancedebit) > 0)
                {
                    txt_bankdebit_cy.Text = (1 * SetDoubleValue(balancebalancedebit)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_bankdebit_cy.Text = "0";
                }
                txt_bankcredit_cy.Text = (-1 * SetDoubleValue(balancebalancecredit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_cy.Text = (1 * SetDoubleValue(balanceclientaccbalancedebit)).ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_cy.Text = (-1 * SetDoubleValue(balanceclientaccbalancecredit)).ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_cy.Text = (-1 * SetDoubleValue(balancecreditors)).ToString("#,###,###,###").ToString();


                txt_taxcreditors_cy.Text = (-1 * SetDoubleValue(balanceTaxSocSec)).ToString("#,###,###,###").ToString();

                // Positive net assets fill the plain assets box. Zero or negative net assets are
                // negated into the neg box.
                if (balanceassets > 0)
                {
                    txt_assets_cy.Text = (SetDoubleValue(balanceassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_assetsneg_cy.Text = (-1 * SetDoubleValue(balanceassets)).ToString("#,###,###,###").ToString();
                }

                // A retained result below zero counts as profit and is shown negated; zero or
                // above goes to the loss box. These two boxes are read back below to work out the
                // adjusted figure.
                if (balancecloseletpandl < 0)
                {
                    txt_profit_cy.Text = (-1 * SetDoubleValue(balancecloseletpandl)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_loss_cy.Text = (1 * SetDoubleValue(balancecloseletpandl)).ToString("#,###,###,###").ToString();
                }

                txt_motorexpenseless250_cy.Text = (1 * SetDoubleValue(motorexpense)).ToString("#,###,###,###").ToString();
                txt_donation_cy.Text = (1 * SetDoubleValue(donation)).ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_cy.Text = (1 * SetDoubleValue(lightheatphoneless250)).ToString("#,###,###,###").ToString();

                // A negative disposal balance is shown negated as a gain, for example -700 as 700.
                // Zero or above is shown as a loss.
                if (balancelosssaleassets < 0)
                {
                    txt_gainssaleassets_cy.Text = (-1 * SetDoubleValue(balancelosssaleassets)).ToString("#,###,###,###").ToString();
                }
                else
                {
                    txt_losssaleassets_cy.Text = (1 * SetDoubleValue(balancelosssaleassets)).ToString("#,###,###,###").ToString();
                }


                //sett adjusted net profit
                try
                {
                    double fltProfit = 0;
                    // The unadjusted result is rebuilt from the profit and loss boxes just filled.
                    // A positive profit is used as it is; otherwise a nonzero loss is negated;
                    // otherwise the result is 0. lbl_DetailAdjProfitSchedule_LinkClicked uses the
                    // same rule.
                    if (SetDoubleValue(txt_profit_cy.EditValue) > 0)
                    {
                        fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
                    }
                    else if (SetDoubleValue(txt_loss_cy.EditValue) != 0)
                    {
                        fltProfit = SetDoubleValue(txt_loss_cy.EditValue) * -1;
                    }
                    else
                    {
                        fltProfit = 0;
                    }
                    // SaveDataSdjustedTotal receives the signed profit, the three disallowed
                    // adjustments and the trade number. The figure it returns decides which pair
                    // of boxes is set.
                    fltProfit = SaveDataSdjustedTotal(fltProfit, SetDoubleValue(txt_motorexpenseless250_cy.EditValue), SetDoubleValue(txt_donation_cy.EditValue), SetDoubleValue(txt_lightheatphoneless250_cy.EditValue), intTradeNo);

                    // A negative result puts its rounded absolute value in both loss boxes and
                    // zeroes both profit boxes; otherwise the reverse happens. For example
                    // -1,234.6 gives 1,235 in both loss boxes. Math.Round uses banker's rounding,
                    // so 2.5 becomes 2. Any exception in this block is swallowed, and the boxes
                    // keep their previous values.
                    if (SetDoubleValue(fltProfit) < 0)
                    {
                        txt_adjustednetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(fltProfit));
                        txt_adjustednetprofit_cy.EditValue = 0;
                        txt_amtadjustnetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(fltProfit));
                        txt_amtadjustnetprofit_cy.EditValue = 0;
                    }
                    else
                    {
                        txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(fltProfit));
                        txt_adjustednetloss_cy.EditValue = 0;
                        txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(fltProfit));
                        txt_amtadjustnetloss_cy.EditValue = 0;
                    }
                }
                catch
                {

                }
                // This flag is set only on this completed path; every earlier return leaves it as
                // it was.
                boolExtractAccountsChange = true;

                RelateMessage.MsgInformation("Extract Accounts completed.");
            }
            else
            {
                // This is reached whenever RAPAccountsYearID gave no id, which can happen after
                // the user has already confirmed.
                RelateMessage.MsgInformation("Extract Accounts Date From and Date To is not matching with Accounting Period Date to retrieve Accounts Production data.");
            }
        }
        
        /// <summary>
        /// Marking the minus key as handled stops a negative sign from being typed into the box
        /// this handler is attached to.
        /// </summary>
        private void txt_machinery_cy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "-")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Marks the form as changed. The account-year and trade-number handlers below set the same
        /// shared boolChange flag.
        /// </summary>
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
        /// Clearing the selection and moving the caret past the text means entering the memo leaves
        /// nothing selected. Typing then adds to the text instead of replacing it.
        /// </summary>
        private void medit_tradedes_Properties_Enter(object sender, EventArgs e)
        {
            medit_tradedes.DeselectAll();
            medit_tradedes.SelectionStart = medit_tradedes.Text.Length + 1;
        }
        /// <summary>
        /// Places the caret the same way for the additional-note memo.
        /// </summary>
        private void medit_additionalnotetext_Properties_Enter(object sender, EventArgs e)
        {
            medit_additionalnotetext.DeselectAll();
            medit_additionalnotetext.SelectionStart = medit_additionalnotetext.Text.Length + 1;
        }
        /// <summary>
        /// The schedule form is created for the current trade before the status test, so both
        /// branches use the same instance.
        /// </summary>
        private void lnklbl_CapitalAllowancesSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmPtaxCapitalAllowancesSchedule frmsch = new frmPtaxCapitalAllowancesSchedule(intTradeNo);
            // A submitted, assessed or checked-out return opens the schedule read-only, owned by
            // this form, then resets BriteRel.Validate and returns. As a result, neither
            // ValidateAccountsFromAccountsTo nor SaveData runs on this path.
            if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" ||(BriteRel.CheckOutStatus=="Yes") )
            {
                frmsch.MakeReadOnly();
                frmsch.ShowDialog(this);
                frmsch.Close();
                frmsch.Dispose();
                BriteRel.Validate = false;
                return;
            }
            else
            {
                if (frmsch.ShowDialog() == DialogResult.OK)
                {
                    // The four totals are copied back only on OK, each rounded, and any negative
                    // total is written as 0. For example a plant total of 1,250.5 becomes 1,250
                    // under banker's rounding.
                    if (frmsch.dblOtherTotal >= 0)
                    {
                        txt_other_cy.EditValue = Math.Round(frmsch.dblOtherTotal);
                    }
                    else
                    {
                        txt_other_cy.EditValue = 0;
                    }
                    if (frmsch.dblPlantTotal >= 0)
                    {
                        txt_machinery_cy.EditValue = Math.Round(frmsch.dblPlantTotal);
                    }
                    else
                    {
                        txt_machinery_cy.EditValue = 0;
                    }
                    if (frmsch.dblBuildingTotal >= 0)
                    {
                        txt_industrial_cy.EditValue = Math.Round(frmsch.dblBuildingTotal);
                    }
                    else
                    {
                        txt_industrial_cy.EditValue = 0;
                    }
                    if (frmsch.dblBalChgAllowTotal >= 0)
                    {
                        txt_balcharges_cy.EditValue = Math.Round(frmsch.dblBalChgAllowTotal);
                    }
                    else
                    {
                        txt_balcharges_cy.EditValue = 0;
                    }
                }
                frmsch.Dispose(); frmsch = null;
            }
            // On the editable path, validation and saving run whether or not the dialog ended with
            // OK.
            ValidateAccountsFromAccountsTo();

            SaveData();
        }

        /// <summary>
        /// Only a left click opens the schedule; other mouse buttons do nothing.
        /// </summary>
        private void lbl_DetailAdjProfitSchedule_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            double fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
            double fltLoss = SetDoubleValue(txt_loss_cy.EditValue);

            double fltMotorExp = 0;
            double fltDonEnt = 0;
            double fltLightHeatPhone = 0;

            fltMotorExp = SetDoubleValue(txt_motorexpenseless250_cy.EditValue);
            fltDonEnt = SetDoubleValue(txt_donation_cy.EditValue);
            fltLightHeatPhone = SetDoubleValue(txt_lightheatphoneless250_cy.EditValue);

            if (e.Button == MouseButtons.Left)
            {
                double profit = 0;

                // The signed unadjusted result follows the same rule as ExtractAccounts: profit
                // 3,000 gives 3,000, while profit 0 with loss 2,000 gives -2,000.
                if (fltProfit > 0)
                {
                    profit = fltProfit;
                }
                else if (fltLoss != 0)
                {
                    profit = fltLoss * -1;
                }
                else
                {
                    profit = 0;
                }

                frmAdjustedNetProfitSchedule frmlist = new frmAdjustedNetProfitSchedule(profit, fltMotorExp, fltDonEnt, fltLightHeatPhone, intTradeNo);
                // The read-only path only shows the schedule and resets BriteRel.Validate. Nothing
                // is copied back or saved.
                if (BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received" || (BriteRel.CheckOutStatus == "Yes"))
                {
                    frmlist.MakeReadOnly();
                    frmlist.ShowDialog(this);
                    frmlist.Close();
                    frmlist.Dispose();
                    BriteRel.Validate = false;
                }
                else
                {
                    if (frmlist.ShowDialog() == DialogResult.OK)
                    {
                        txt_motorexpenseless250_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblMotorExp));
                        txt_donation_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblDonEnt));
                        txt_lightheatphoneless250_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblLightHeatPhone));

                        // dblAdjustedNetLoss carries a signed result. Below zero it fills the loss
                        // boxes with its rounded absolute value; otherwise it fills the profit
                        // boxes. This is the same layout ExtractAccounts uses.
                        if (SetDoubleValue(frmlist.dblAdjustedNetLoss) < 0)
                        {
                            txt_adjustednetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_adjustednetprofit_cy.EditValue = 0;
                            txt_amtadjustnetloss_cy.EditValue = -1 * Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_amtadjustnetprofit_cy.EditValue = 0;
                        }
                        else
                        {
                            txt_adjustednetprofit_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_adjustednetloss_cy.EditValue = 0;
                            txt_amtadjustnetprofit_cy.EditValue = Math.Round(SetDoubleValue(frmlist.dblAdjustedNetLoss));
                            txt_amtadjustnetloss_cy.EditValue = 0;
                        }

                        // boolChange is set just before SaveData, as in the clear and print
                        // handlers.
                        boolChange = true;
                        SaveData();

                        // Only a positive adjusted result is passed on to the
                        // charges-and-deduction record. An existing record for this client and tax
                        // year is updated; otherwise a new one is inserted. The second argument is
                        // false when chk_incomeforspouse is ticked and true when it is not.
                        if (frmlist.dblAdjustedNetLoss > 0)
                        {
                            if (RelateFunctions.IsDataExist("PTaxChargesDeduction", BriteRel.ClientID, BriteRel.PTaxYearID) > 0)
                            {
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frmlist.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.UpdateChargesandDeduction(frmlist.dblAdjustedNetLoss, true);
                                }
                            }
                            else
                            {
                                //create new here
                                if (chk_incomeforspouse.Checked)
                                {
                                    RelateFunctions.InsertChargesandDeduction(frmlist.dblAdjustedNetLoss, false);
                                }
                                else
                                {
                                    RelateFunctions.InsertChargesandDeduction(frmlist.dblAdjustedNetLoss, true);
                                }
                            }
                        }


                    }
                    frmlist.Dispose(); frmlist = null;
                }
            }
        }

        private void popupClearSchedule_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs MsgDelete confirmation. The popup is hidden whatever the answer.
        /// </summary>
        private void ClearSchedule_Click(object sender, EventArgs e)
        {
            if (RelateMessage.MsgDelete())
            {
                // Deleting the stored schedule for this trade and zeroing the three adjustment
                // boxes resets the adjusted figure to the unadjusted profit or loss.
                RelateFunctions.DeleteAdjustedProfitSchedule(BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo);
                popupClearSchedule.Hide();
                txt_motorexpenseless250_cy.EditValue = SetDoubleValue(0);
                txt_donation_cy.EditValue = SetDoubleValue(0);
                txt_lightheatphoneless250_cy.EditValue = SetDoubleValue(0);

                double fltProfit = SetDoubleValue(txt_profit_cy.EditValue);
                double fltLoss = SetDoubleValue(txt_loss_cy.EditValue);

                // The loss is applied first and the profit second, so if both boxes hold values
                // the profit wins. When both are zero, the adjusted boxes keep their previous
                // values. Only the adjusted pair is reset here, not the txt_amtadjust boxes.
                if (fltLoss != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(fltLoss);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(0);
                }
                if (fltProfit != 0)
                {
                    txt_adjustednetloss_cy.EditValue = SetDoubleValue(0);
                    txt_adjustednetprofit_cy.EditValue = SetDoubleValue(fltProfit);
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
        /// Saving first writes on-screen edits to the stored data before the report builds its
        /// document. The report is given only a title and the trade number.
        /// </summary>
        private void PrintSchedule_Click(object sender, EventArgs e)
        {
            boolChange = true;
            SaveData();

            ReportAdjustmentProfitSchedule frm = new ReportAdjustmentProfitSchedule("Adjusted Profit Schedule", intTradeNo);
            frmReportPreview frml = new frmReportPreview(BriteRel.ThemeSkinName);
            // The preview control shows the report's own printing system. CreateDocument builds
            // the pages before the preview opens maximized.
            frml.printControl1.PrintingSystem = frm.PrintingSystem;
            frm.ShowPreviewMarginLines = false;
            frm.CreateDocument();
            frml.printControl1.ShowPageMargins = false;
            frml.WindowState = FormWindowState.Maximized;
            frml.Refresh();
            // The preview is modal, so both the preview form and the report are disposed only
            // after the user closes it.
            frml.ShowDialog();
            frml.Dispose();
            frm.Dispose();

        }
    }
}
