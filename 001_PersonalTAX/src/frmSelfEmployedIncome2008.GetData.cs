/*
 * Fills the self-employed income form with one trade's current-year record, read from the
 * database. GetData takes a trade number from 1 to 8 and calls InitDatabaseField on that trade's
 * own record field. It then replaces that field with the record returned by
 * objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord, keyed by the client, tax-year id and tax
 * year held in BriteRel. Each branch copies the record into one shared set of controls, so the
 * form shows one trade at a time: amounts as rounded grouped text, YES strings as ticked
 * checkboxes, and dates as short date text or blank. Trades 1 to 3 also call GetPrevYearData, and
 * every call ends by clearing boolChange.
 */
#region NameSpaces...
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2008 : frm_Master
    {
        /// <summary>
        /// This Method FetchSelfEmployedIncomeRecord(strConnectionString, ClientID, PTaxYearID, TradeNo, PTaxYear);
        /// fetch the Self Employed Income records from the database for the seleted TradeNo
        /// then these values binds with the user interface for show or modify .. 
        /// </summary>
        public void GetData(int intTradeNo)
        {
            /// if intTradeNo = 1 then show Trade 1 records...

            if (intTradeNo == 1)
            {
                /// Get Prev Year Data..
                GetPrevYearData(intTradeNo);

                // Trade 1 branch. InitDatabaseField is called on the instance already held in
                // objSelfEmployedIncome1, so that field must be non-null before GetData(1) runs;
                // otherwise this line throws before anything is fetched. GetPrevYearData(1) has
                // just run above and runs again at the end of this branch. That second call comes
                // after every current-year control below has been filled.
                objSelfEmployedIncome1.InitDatabaseField();
                // The field now points at the object the data layer returned, and the instance it
                // held before is no longer referenced by it. The key is the client id, the
                // tax-year id, trade number 1 and the tax year, all read from BriteRel at call
                // time. Amounts below use "#,###,###,##0": whole units, rounded, with the current
                // culture's group separator. So 1234567.4 becomes 1,234,567, 0 becomes 0 and -1500
                // becomes -1,500. The trailing ToString() on that string returns the same text.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome1.accountsyear == 0)
                   cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome1.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome1.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome1.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome1.tradedes.ToString();

                // CY incomeforself
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    // Reached only when incomeforself, upper-cased under the current culture,
                    // equals YES exactly. So yes, Yes and YES all tick the box, while Y, TRUE, No,
                    // an empty string or YES with a trailing space do not. A null incomeforself
                    // throws in ToUpper before either branch runs.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // Any other value unticks the box explicitly. The same checkbox serves every
                    // trade, so without this assignment a tick left by the previously shown trade
                    // would stay on screen for this one.
                    chk_incomeforself.Checked = false;
                }

                // CY incomeforspouse
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    // Uses the same YES test as the self flag, but on its own field. The self and
                    // spouse boxes are therefore independent: both, one or neither can be ticked
                    // for trade 1.
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    // Cleared explicitly for the same reason as the self box. The control is
                    // shared, and only the branches for trades 1 to 6 set it.
                    chk_incomeforspouse.Checked = false;
                }

                // CY section644a
                if (objSelfEmployedIncome1.section644a.ToUpper() == "YES")
                {
                    // section644a feeds the control with the _cy suffix, unlike the self and
                    // spouse boxes, which have none. This field-to-control mapping is written out
                    // in all eight branches, so renaming the control means changing each of them.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    // Unticked for every value that is not YES, including values that differ from
                    // YES only in spacing.
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome1.section657B.ToUpper() == "YES")
                {
                    // section657B is read with a capital B on the record and ticks
                    // chk_section657B_cy on a case-insensitive YES. All eight branches set this
                    // box, so loading any trade from 1 to 8 overwrites its previous state.
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    // The explicit false keeps the box in step with the loaded record, even when
                    // the stored flag is blank.
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome1.cessationoftrade.ToUpper() == "YES")
                {
                    // The cessation box is set from cessationoftrade alone, while dt_cease is
                    // filled further down from its own date field. A ticked box with a blank date,
                    // or a date with an unticked box, therefore appears exactly as stored.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    // A non-YES cessation flag unticks the box but does not change how the cease
                    // date below is handled.
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome1.havechangedperiod.ToUpper() == "YES")
                {
                    // havechangedperiod is tested the same way. The account dates below are shown
                    // from their own fields whether or not this box ends up ticked.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    // Unticked for any value other than a case-insensitive YES, such as No or an
                    // empty string.
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    // propertyincentive is the last flag in this branch. All seven flags are read
                    // before any date, so a null flag stops the branch before the dates, the fee
                    // amounts and the second GetPrevYearData call are reached.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    // Cleared for non-YES values, matching the other six flags of this branch.
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome1.accountsfrom != Convert.ToDateTime(null))
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue, so MinValue acts as the
                    // no-date marker and any other stored date is shown. .Date strips the time of
                    // day, and ToShortDateString uses the current culture's short pattern. For
                    // example, 31 December 2008 appears as 31/12/2008 under en-GB or 12/31/2008
                    // under en-US.
                    dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // A MinValue date gives an empty box instead of the culture's rendering of 1
                    // January of year 1. A record that genuinely stores that date is shown blank
                    // too, because it equals the marker.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome1.accountsto != Convert.ToDateTime(null))
                {
                    // The end date is checked against the same MinValue marker and shown
                    // independently of accountsfrom. The two dates are not compared here, so the
                    // form shows them in whatever order the record holds.
                    dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                }
                else
                {
                    // The empty string is written, not skipped, so that an end date from the
                    // previously shown trade does not remain in this shared control.
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome1.cease != Convert.ToDateTime(null))
                {
                    // A stored time on the cease date does not reach the screen: 30 June 2008 at
                    // 15:30 is cut back by .Date and shown as the short date only. stallionfees
                    // and greyhoundfees are filled after the dates, with the same whole-unit
                    // pattern as the other amounts.
                    dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blanked for the MinValue marker. After the two fee amounts this branch calls
                    // GetPrevYearData(1) a second time, so trade 1 is the only trade that calls it
                    // both before the fetch and after all its controls are filled.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();

                /// Get Prev Year Data..
                GetPrevYearData(intTradeNo);
            }

                /// if intTradeNo = 2 then show Trade 2 records...

            else if (intTradeNo == 2)
            {
                /// Get Prev Year Data..
                GetPrevYearData(intTradeNo);

                // Trade 2 branch. GetPrevYearData(2) has already run once and, unlike for trade 1,
                // is not called again at the end. objSelfEmployedIncome2 must be non-null here
                // because InitDatabaseField is called on it before the fetch. Each trade keeps its
                // record in its own field, objSelfEmployedIncome1 to objSelfEmployedIncome8, while
                // all of them write into the same controls.
                objSelfEmployedIncome2.InitDatabaseField();
                // An accountsyear of 0 counts as unset and blanks cmb_accountsyear; any other
                // value is shown as plain digits, so 2008 appears as 2008 with no group separator.
                // pswt is the one amount shown with decimals. Its pattern "#,###,###,###0.##"
                // keeps up to two, drops trailing zeros and still groups by the culture's group
                // size, so 1234.567 becomes 1,234.57 and 250.00 becomes 250. partnershipppsn,
                // tradedes and additionalnotetext are copied as text with no pattern.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                
                // CY Account Year
                if (objSelfEmployedIncome2.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome2.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome2.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome2.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome2.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome2.tradedes.ToString();

                // CY incomeforself
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    // Ticked for trade 2 only when trade 2's own incomeforself reads YES in any
                    // letter case; the value held on trade 1's record has no effect here.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // The untick is needed because trade 1 may have left this box ticked.
                    // Switching from trade 1 to trade 2 would otherwise show trade 1's state
                    // against trade 2's figures.
                    chk_incomeforself.Checked = false;
                }

                // CY incomeforspouse
                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    // Spouse box for trade 2, using the same case-insensitive YES test on
                    // incomeforspouse.
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    // Values such as No, N or an empty string leave the spouse box unticked for
                    // trade 2.
                    chk_incomeforspouse.Checked = false;
                }

                // CY section644a
                if (objSelfEmployedIncome2.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    // The explicit false stops the section644a state of the previously shown trade
                    // from carrying over to trade 2.
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome2.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    // Unticked for trade 2 whenever section657B holds anything other than a
                    // case-insensitive YES.
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome2.cessationoftrade.ToUpper() == "YES")
                {
                    // Cessation flag for trade 2. It is set without reference to the cease date,
                    // which is written a few steps later from its own field.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome2.havechangedperiod.ToUpper() == "YES")
                {
                    // Changed-period box for trade 2; the account dates below are displayed the
                    // same way whatever its state.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }


                // CY propertyincentive
                if (objSelfEmployedIncome2.propertyincentive.ToUpper() == "YES")
                {
                    // propertyincentive for trade 2, the seventh flag read before the three dates.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome2.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 2 start date: every value except exactly DateTime.MinValue is
                    // formatted with the current culture's short date pattern after .Date removes
                    // any time of day.
                    dt_accountsfrom.Text = objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the MinValue marker, which also clears a start date left by trade
                    // 1 or any other trade shown before.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome2.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 2 end date, tested against the same marker and shown without being
                    // compared to the start date.
                    dt_accountsto.Text = objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome2.cease != Convert.ToDateTime(null))
                {
                    // Trade 2 cease date, shown whenever it differs from MinValue, whatever the
                    // cessation box above says.
                    dt_cease.Text = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker. The two fee amounts follow, and the branch ends with
                    // no second previous-year call.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
                /// if intTradeNo = 3 then show Trade 3 records...

            else if (intTradeNo == 3)
            {
                /// Get Prev Year Data..
                GetPrevYearData(intTradeNo);

                // Trade 3 branch, the last one that calls GetPrevYearData; it does so once, before
                // this reset and fetch. From trade 4 on, GetData makes no previous-year call at
                // all. objSelfEmployedIncome3 must already reference an object, because
                // InitDatabaseField is called on it.
                objSelfEmployedIncome3.InitDatabaseField();
                // The assignment happens only after the fetch returns. If the data-layer call
                // throws, objSelfEmployedIncome3 keeps the instance just reset by
                // InitDatabaseField and no trade 3 control below is changed. If it returns null,
                // the first read below, accountsyear, throws instead, again before any control is
                // written.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome3.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome3.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome3.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome3.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome3.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome3.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome3.tradedes.ToString();

                // CY incomeforself
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                {
                    // Trade 3 self-income box, ticked for YES in any letter case.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // Unticked otherwise, overwriting whatever trade 1 or 2 left in this shared
                    // box.
                    chk_incomeforself.Checked = false;
                }

                // CY incomeforspouse
                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                {
                    // The spouse flag for trade 3 is evaluated on its own; a YES on the self flag
                    // does not affect it.
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // CY section644a
                if (objSelfEmployedIncome3.section644a.ToUpper() == "YES")
                {
                    // section644a for trade 3 follows the rule used in every branch: only text
                    // that upper-cases to YES ticks it.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome3.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    // A blank or missing-looking section657B string, such as an empty string, ends
                    // here and unticks the box.
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                {
                    // Trade 3 cessation box. dt_cease below is filled from the separate cease
                    // date, so the two controls can disagree exactly as the record does.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                {
                    // Trade 3 changed-period flag; its state has no bearing on how the account
                    // dates below are displayed.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                {
                    // propertyincentive is the seventh and last flag read for trade 3 before the
                    // three dates.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome3.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 3 start date: any value other than DateTime.MinValue is shown. .Date
                    // discards a time such as 09:00 before formatting, and the short pattern comes
                    // from the current culture.
                    dt_accountsfrom.Text = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the MinValue marker, clearing a start date left by the previously
                    // shown trade.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome3.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 3 end date, handled like the start date and not compared with it.
                    dt_accountsto.Text = objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome3.cease != Convert.ToDateTime(null))
                {
                    // Trade 3 cease date, shown whenever it differs from MinValue, regardless of
                    // the cessation box above.
                    dt_cease.Text = objSelfEmployedIncome3.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker. The two fee amounts follow, and the branch ends
                    // without a second GetPrevYearData call.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
                /// if intTradeNo = 4 then show Trade 4 records...

            else if (intTradeNo == 4)
            {
                // Trade 4 branch. Unlike trades 1 to 3, this branch makes no GetPrevYearData call,
                // so for trades 4 to 8 this method fetches and shows current-year data only.
                // objSelfEmployedIncome4 must be non-null, since InitDatabaseField is called on it
                // before the reference is replaced.
                objSelfEmployedIncome4.InitDatabaseField();
                // Same key as the other branches, with trade number 4. The amounts below are only
                // formatted from this object: a value with a fraction, such as 999.6, shows as
                // 1,000 under the whole-unit pattern, while the record itself keeps 999.6.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome4.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome4.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome4.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome4.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome4.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome4.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome4.tradedes.ToString();

                // CY incomeforself
                if (objSelfEmployedIncome4.incomeforself.ToUpper() == "YES")
                {
                    // Trade 4 self box, ticked on a case-insensitive YES.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // Any other value unticks it. Trades 1 to 6 all set this box, so moving among
                    // them always overwrites it.
                    chk_incomeforself.Checked = false;
                }

                // CY incomeforspouse
                if (objSelfEmployedIncome4.incomeforspouse.ToUpper() == "YES")
                {
                    // Trade 4 spouse box, set independently of the self box.
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // CY section644a
                if (objSelfEmployedIncome4.section644a.ToUpper() == "YES")
                {
                    // Strings such as True or 1 do not count; only the text YES, in any letter
                    // case, ticks this box.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome4.section657B.ToUpper() == "YES")
                {
                    // section657B for trade 4, under the same text-only YES rule, so a
                    // boolean-looking string such as true leaves it unticked.
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome4.cessationoftrade.ToUpper() == "YES")
                {
                    // Trade 4 cessation box, set from cessationoftrade only.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome4.havechangedperiod.ToUpper() == "YES")
                {
                    // Trade 4 changed-period box, ticked on YES and otherwise cleared in the else
                    // below.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome4.propertyincentive.ToUpper() == "YES")
                {
                    // propertyincentive for trade 4; a null here throws and leaves the three dates
                    // and both fees showing the previous trade's values.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome4.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 4 start date. The test compares the full DateTime, so only exactly
                    // MinValue is blank; a value such as 1 January of year 1 at 10:00 differs from
                    // the marker and is shown as that date.
                    dt_accountsfrom.Text = objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Cleared for the marker so that no start date from an earlier trade stays
                    // visible.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome4.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 4 end date, shown as stored when it is not the marker.
                    dt_accountsto.Text = objSelfEmployedIncome4.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome4.cease != Convert.ToDateTime(null))
                {
                    // Trade 4 cease date, displayed as a date only, with any time of day dropped
                    // by .Date.
                    dt_cease.Text = objSelfEmployedIncome4.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker. The branch then fills the two fee amounts and ends; no
                    // previous-year call is made for trade 4.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
                /// if intTradeNo = 5 then show Trade 5 records...

            else if (intTradeNo == 5)
            {
                // Trade 5 branch, with the same reset, fetch and fill order as trade 4 and no
                // previous-year call. objSelfEmployedIncome5 must hold an object before this line,
                // or the call throws.
                objSelfEmployedIncome5.InitDatabaseField();
                // Zero amounts appear as 0 because the pattern ends in ##0, whereas a zero
                // accountsyear blanks its combo. The two kinds of empty value therefore look
                // different on screen.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome5.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome5.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome5.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome5.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome5.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome5.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome5.tradedes.ToString();

                // CY incomeforself
                if (objSelfEmployedIncome5.incomeforself.ToUpper() == "YES")
                {
                    // Trade 5 self box, ticked when incomeforself upper-cases to YES.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // Unticked for every other trade 5 value, replacing the previous trade's
                    // state.
                    chk_incomeforself.Checked = false;
                }

                // CY incomeforspouse
                if (objSelfEmployedIncome5.incomeforspouse.ToUpper() == "YES")
                {
                    // Trade 5 spouse box, tested on incomeforspouse alone.
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // CY section644a
                if (objSelfEmployedIncome5.section644a.ToUpper() == "YES")
                {
                    // Trade 5 section644a, ticked on a case-insensitive YES.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome5.section657B.ToUpper() == "YES")
                {
                    // Trade 5 section657B, ticked on a case-insensitive YES.
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome5.cessationoftrade.ToUpper() == "YES")
                {
                    // Trade 5 cessation box; the cease date further down is shown from its own
                    // field, whatever this box holds.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome5.havechangedperiod.ToUpper() == "YES")
                {
                    // Trade 5 changed-period flag, ticked only for YES text.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome5.propertyincentive.ToUpper() == "YES")
                {
                    // Trade 5 propertyincentive, the last of the seven flags read for trades 1 to
                    // 6.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome5.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 5 start date, shown in the current culture's short pattern when it is
                    // not DateTime.MinValue.
                    dt_accountsfrom.Text = objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker, so an empty start date replaces any date from the
                    // previously loaded trade.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome5.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 5 end date, tested and shown on its own, with no check against the
                    // start date.
                    dt_accountsto.Text = objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome5.cease != Convert.ToDateTime(null))
                {
                    // Trade 5 cease date; a time part such as 23:59 is dropped before display.
                    dt_cease.Text = objSelfEmployedIncome5.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker. The two fee amounts are filled next, and the branch
                    // ends.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
            }


                /// if intTradeNo = 6 then show Trade 6 records...
            else if (intTradeNo == 6)
            {
                // Trade 6 branch, the last one that also sets the self and spouse income boxes;
                // trades 7 and 8 skip both. There is no previous-year call, and
                // objSelfEmployedIncome6 must be non-null for InitDatabaseField.
                objSelfEmployedIncome6.InitDatabaseField();
                // Fetch for trade 6. pswt below is the only value shown with the two-decimal
                // pattern, so 0.5 appears as 0.5 while 0.004 rounds to 0. Every other amount is
                // rounded to whole units.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome6.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome6.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome6.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome6.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome6.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome6.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome6.tradedes.ToString();

                // CY incomeforself
                if (objSelfEmployedIncome6.incomeforself.ToUpper() == "YES")
                {
                    // Trade 6 self box, ticked on YES. After this, only another load of trades 1
                    // to 6 changes this box again.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // Unticked for any other trade 6 value. If trade 7 or 8 is loaded next, this
                    // state stays as it is, because those branches do not set the box.
                    chk_incomeforself.Checked = false;
                }

                // CY incomeforspouse
                if (objSelfEmployedIncome6.incomeforspouse.ToUpper() == "YES")
                {
                    // Trade 6 spouse box. Like the self box, its state persists through a
                    // following load of trade 7 or 8.
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    // Unticked for any non-YES spouse value on trade 6.
                    chk_incomeforspouse.Checked = false;
                }

                // CY section644a
                if (objSelfEmployedIncome6.section644a.ToUpper() == "YES")
                {
                    // Trade 6 section644a, ticked on a case-insensitive YES.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome6.section657B.ToUpper() == "YES")
                {
                    // Trade 6 section657B, ticked on a case-insensitive YES.
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome6.cessationoftrade.ToUpper() == "YES")
                {
                    // Trade 6 cessation box, independent of the cease date below.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome6.havechangedperiod.ToUpper() == "YES")
                {
                    // Trade 6 changed-period box.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome6.propertyincentive.ToUpper() == "YES")
                {
                    // Trade 6 propertyincentive box.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome6.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 6 start date, shown when it is not MinValue, using .Date and the
                    // culture's short date pattern.
                    dt_accountsfrom.Text = objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the MinValue marker.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome6.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 6 end date, tested and shown separately from the start date.
                    dt_accountsto.Text = objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome6.cease != Convert.ToDateTime(null))
                {
                    // Trade 6 cease date, displayed whenever it is set, whatever the cessation
                    // flag says.
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker. The two fees follow, and the branch ends.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
            }

                /// if intTradeNo = 7 then show Trade 7 records...
            else if(intTradeNo == 7)
            {
                // Trade 7 branch. It reads neither incomeforself nor incomeforspouse and never
                // writes chk_incomeforself or chk_incomeforspouse, so those two boxes keep the
                // state from the last trade 1 to 6 loaded. It also writes moretradnoself and
                // moretradnospouse, which trades 1 to 6 do not set. objSelfEmployedIncome7 must be
                // non-null here.
                objSelfEmployedIncome7.InitDatabaseField();
                // Key uses trade number 7; no GetPrevYearData call is made for this trade. If the
                // call throws or returns null, no control changes, as in the other branches.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome7.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome7.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome7.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome7.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome7.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome7.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome7.tradedes.ToString();


                // CY section644a
                if (objSelfEmployedIncome7.section644a.ToUpper() == "YES")
                {
                    // section644a is the first flag this branch handles, since the self and spouse
                    // flags are skipped. Trade 7 therefore sets five checkboxes instead of seven.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    // Unticked for any value other than a case-insensitive YES, replacing the
                    // previous trade's state.
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome7.section657B.ToUpper() == "YES")
                {
                    // Trade 7 section657B, ticked on YES in any letter case.
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                {
                    // Trade 7 cessation box, set from its flag alone.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                {
                    // Trade 7 changed-period box, ticked only for YES text.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                {
                    // Trade 7 propertyincentive, the last flag read before the dates.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome7.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 7 start date, shown unless it equals DateTime.MinValue, the marker
                    // produced by Convert.ToDateTime(null).
                    dt_accountsfrom.Text = objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome7.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 7 end date, shown as stored, in the culture's short pattern.
                    dt_accountsto.Text = objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome7.cease != Convert.ToDateTime(null))
                {
                    // Trade 7 cease date. After it come the two fee amounts and then
                    // moretradnoself and moretradnospouse, copied with a bare ToString() and no
                    // number pattern.
                    dt_cease.Text = objSelfEmployedIncome7.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker; the fee amounts and the two moretradno values still
                    // follow.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();

                // CY moretradnoself
                moretradnoself.Text = objSelfEmployedIncome7.moretradnoself.ToString();

                // CY moretradnospouse
                moretradnospouse.Text = objSelfEmployedIncome7.moretradnospouse.ToString();
            }
                /// if intTradeNo = 8 then show Trade 8 records...
            else if (intTradeNo == 8)
            {
                // Trade 8 branch, with the same shape as trade 7: no self or spouse boxes, no
                // previous-year call, and the two moretradno values filled at the end. Trades 7
                // and 8 write the same moretradnoself and moretradnospouse controls, so loading
                // either one overwrites what the other showed. objSelfEmployedIncome8 must be
                // non-null.
                objSelfEmployedIncome8.InitDatabaseField();
                // Fetch for trade 8 into objSelfEmployedIncome8. As elsewhere, the field is
                // replaced only when the call returns, and a null result throws at the first field
                // read, before any control is written.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // CY Account Year
                if (objSelfEmployedIncome8.accountsyear == 0)
                    cmb_accountsyear.Text = "";

                else
                    cmb_accountsyear.Text = objSelfEmployedIncome8.accountsyear.ToString();

                // CY addunused
                txt_addunused_cy.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,##0").ToString();

                // CY adjustednetloss
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,##0").ToString();

                // CY adjustednetprofit
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,##0").ToString();

                // CY adjustedprofits
                txt_adjustedprofits.Text = objSelfEmployedIncome8.adjustedprofits.ToString("#,###,###,##0").ToString();

                // CY assets
                txt_assets_cy.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,##0").ToString();

                // CY assetsneg
                txt_assetsneg_cy.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,##0").ToString();

                // CY balcharges
                txt_balcharges_cy.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,##0").ToString();

                // CY bankcredit
                txt_bankcredit_cy.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,##0").ToString();

                // CY bankdebit
                txt_bankdebit_cy.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,##0").ToString();

                // CY capitalintroduced
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancecredit
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,##0").ToString();

                // CY clientaccbalancedebit
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,##0").ToString();

                // CY closingbalance
                txt_closingbalance_cy.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,##0").ToString();

                // CY closingbalanceneg
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,##0").ToString();

                // CY consproffees
                txt_consproffees_cy.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,##0").ToString();

                // CY creditorsaccruals
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,##0").ToString();

                // CY currentloss
                txt_currentloss_cy.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,##0").ToString();

                // CY debtors
                txt_debtors_cy.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,##0").ToString();

                // CY depreciation
                txt_depreciation_cy.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,##0").ToString();

                // CY donation
                txt_donation_cy.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,##0").ToString();

                // CY drawings
                txt_drawings_cy.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,##0").ToString();

                // CY expensesother
                txt_expensesother_cy.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,##0").ToString();

                // CY gainssaleassets
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,##0").ToString();

                // CY govnreceipts
                txt_govnreceipts_cy.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,##0").ToString();

                // CY industrial
                txt_industrial_cy.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();

                // CY lightheatphoneless250
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();

                // CY loss
                txt_loss_cy.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();

                // CY losssaleassets
                txt_losssaleassets_cy.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();

                // CY machinery
                txt_machinery_cy.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();

                // CY motorexpenseless250
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();

                // CY motortravelsubsist
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();

                // CY other
                txt_other_cy.Text = objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();

                // CY otherincome
                txt_otherincome_cy.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();

                // CY partnershipppsn
                txt_partnershipppsn.Text = objSelfEmployedIncome8.partnershipppsn.ToString();

                // CY priorloss
                txt_priorloss_cy.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();

                // CY profit
                txt_profit_cy.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();

                // CY profitdevelop
                txt_profitdevelop_cy.Text = objSelfEmployedIncome8.profitdevelop.ToString("#,###,###,##0").ToString();

                // CY profitsassessed
                txt_profitsassessed.Text = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();

                // CY profityear
                txt_profityear_cy.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebts
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();

                // CY provisionbaddebtsneg
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();

                // CY pswt
                txt_pswt_cy.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();

                // CY purchases
                txt_purchases_cy.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();

                // CY repairsrenewals
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();

                // CY sales
                txt_sales_cy.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();

                // CY staffcosts
                txt_staffcosts_cy.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();

                // CY stock
                txt_stock_cy.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();

                // CY subcontractors
                txt_subcontractors_cy.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();

                // CY taxcreditors
                txt_taxcreditors_cy.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();

                // CY tradeprofit
                txt_tradeprofit_cy.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();

                // CY unusedcap
                txt_unusedcap_cy.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();

                // CY additionalnotetext
                medit_additionalnotetext.Text = objSelfEmployedIncome8.additionalnotetext.ToString();

                // CY tradedes
                medit_tradedes.Text = objSelfEmployedIncome8.tradedes.ToString();
                
                // CY section644a
                if (objSelfEmployedIncome8.section644a.ToUpper() == "YES")
                {
                    // Trade 8 section644a, ticked on a case-insensitive YES. Like trade 7, this
                    // branch sets five checkboxes.
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    // Unticked for every non-YES value.
                    chk_section644a_cy.Checked = false;
                }

                // CY section657B
                if (objSelfEmployedIncome8.section657B.ToUpper() == "YES")
                {
                    // Trade 8 section657B, ticked on YES in any letter case.
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                // CY cessationoftrade
                if (objSelfEmployedIncome8.cessationoftrade.ToUpper() == "YES")
                {
                    // Trade 8 cessation box; the cease date below is shown from its own field.
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // CY havechangedperiod
                if (objSelfEmployedIncome8.havechangedperiod.ToUpper() == "YES")
                {
                    // Trade 8 changed-period box.
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // CY propertyincentive
                if (objSelfEmployedIncome8.propertyincentive.ToUpper() == "YES")
                {
                    // Trade 8 propertyincentive box.
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // CY accountsfrom
                if (objSelfEmployedIncome8.accountsfrom != Convert.ToDateTime(null))
                {
                    // Trade 8 start date, shown unless it equals the MinValue marker, with any
                    // time of day removed.
                    dt_accountsfrom.Text = objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker.
                    dt_accountsfrom.Text = "";
                }

                // CY accountsto
                if (objSelfEmployedIncome8.accountsto != Convert.ToDateTime(null))
                {
                    // Trade 8 end date, tested and shown on its own.
                    dt_accountsto.Text = objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // CY cease 
                if (objSelfEmployedIncome8.cease != Convert.ToDateTime(null))
                {
                    // Trade 8 cease date. After it, the two fee amounts and the two moretradno
                    // values finish the branch.
                    dt_cease.Text = objSelfEmployedIncome8.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blank for the marker; the remaining fee and moretradno assignments still
                    // run.
                    dt_cease.Text = "";
                }

                // CY stallionfees
                txt_stallionfees_cy.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();

                // CY greyhoundfees
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();

                // CY moretradnoself
                moretradnoself.Text = objSelfEmployedIncome8.moretradnoself.ToString();

                // CY moretradnospouse
                moretradnospouse.Text = objSelfEmployedIncome8.moretradnospouse.ToString();
            }


             // Cleared last, after all the control assignments above, and also when intTradeNo is
             // outside 1 to 8 and no branch ran. Any value given to boolChange while the controls
             // were being filled does not outlast this call. If a branch throws, this line is not
             // reached and the flag keeps its earlier value.
             boolChange = false;
        }
    }
}
