/*
 * Loads one stored self-employed trade record, picked by a trade number, into the shared controls
 * of the self-employed income form. GetData first calls GetPrevYearData for the same trade number.
 * It then calls InitDatabaseField on the record object held for that trade, replaces that object
 * with the one returned by objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord, and copies its
 * fields onto the screen. Amounts pass through grouped number formats, YES/NO strings become check
 * box states, and a zero accounts year or a date equal to DateTime.MinValue becomes blank text.
 * Eight record fields, objSelfEmployedIncome1 to objSelfEmployedIncome8, hold the loaded records,
 * while one set of text boxes, check boxes, date edits and memo edits shows whichever trade was
 * loaded last. After any branch, or none, boolChange is set to false.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;

using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        // Get Self Employed income for the selected income type
        public void GetData(int intTradeNo)
        {
            // Each trade number from 1 to 8 has its own record field and its own branch, but all
            // branches write into the same controls. The form therefore shows one trade at a time,
            // and loading another trade overwrites whatever the previous one set. Any other
            // number, such as 0, 9 or a negative value, matches no branch: nothing is fetched, the
            // controls keep their current contents, and only the change flag is reset at the end.
            // The fetch reads the connection string, client, tax-year id and tax year from
            // BriteRel, so these must already point at the wanted client and year before
            // this is called.
            if (intTradeNo == 1)
            {
                // Prior-year data for this trade number is requested before the current-year
                // record is fetched. The trade 1 branch repeats this call as its final step, so
                // for trade 1 GetPrevYearData runs both before and after the current-year controls
                // are filled. Trades 2 to 8 call it only at the start of their branch.
                this.GetPrevYearData(intTradeNo);
                // InitDatabaseField is called on the object objSelfEmployedIncome1 holds at this
                // moment. The fetch on the next statement then replaces that reference with the
                // object returned by the data layer. The field must already refer to an object
                // when trade 1 is loaded, because calling a method through a null reference throws
                // NullReferenceException.
                objSelfEmployedIncome1.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome1 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome1.accountsyear == 0)
                {
                    // A zero accounts year is shown as an empty combo text rather than the digit
                    // 0, so a record with no year set leaves the combo blank instead of showing a
                    // misleading value.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    // A nonzero year is written with a plain ToString and no format string, so it
                    // appears as bare digits with no group separator. This keeps a four-digit year
                    // from being shown with a comma, unlike the amounts that follow.
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome1.accountsyear.ToString();
                }
                // The "#,###,###,##0" pattern turns on digit grouping and forces at least one
                // digit. The commas in the pattern only switch grouping on; the group size and
                // separator come from the current culture. Under a culture that groups by three
                // with a comma, 0 gives "0", 999 gives "999", 1234567 gives "1,234,567" and -2500
                // gives "-2,500". The pattern has no decimal places, so a fractional value such as
                // 1234.6 is rounded for display to "1,235".
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
                // Unlike the accounts year and the dates, a zero amount is not blanked. It is
                // written as "0" because the final 0 placeholder in the pattern always emits a
                // digit.
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // This control and several others filled here (txt_rezoninggains,
                // txt_partnershipppsn, txt_profitsassessed) have no _cy suffix. They are still
                // written from the current-year record, and every one of the eight branches
                // assigns them.
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();
                this.txt_assets_cy.Text = this.objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
                // A negative amount keeps its minus sign under this pattern, so -300 is shown as
                // "-300" and -12000 as "-12,000". The sign is not moved or turned into brackets.
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // The text assigned here is the grouped display string, not the raw number. Any
                // code that later reads these boxes back gets text such as "1,234,567" and must
                // parse it with grouping allowed under the same culture.
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome1.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
                // This value is converted with no format string, unlike the amounts around it. It
                // appears exactly as its own ToString produces it, with no digit grouping and no
                // rounding.
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome1.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // This field uses a different pattern, "#,###,###,###0.##", which adds up to two
                // optional decimal places. Trailing zero decimals are dropped, and so is the
                // decimal point when nothing follows it. So 1234 gives "1,234", 1234.5 gives
                // "1,234.5", 0 gives "0", and 12.346 is rounded to "12.35". The extra # before the
                // 0 does not change the grouping, which still follows the culture's group size.
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome1.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome1.totalloss.ToString("#,###,###,##0").ToString();
                // ToString is called directly on the note value, so the record must hold a
                // non-null note here, or a NullReferenceException stops the load before the check
                // boxes and dates are set.
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome1.additionalnotetext.ToString();
                // The trade description goes into a memo edit with no formatting, so line breaks
                // stored in the record appear as they were saved.
                this.medit_tradedes.Text = this.objSelfEmployedIncome1.tradedes.ToString();

                // Income for self
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    // The test is case-insensitive through ToUpper. "yes", "Yes" and "YES" all
                    // tick the box, while "Y", "No", "TRUE", an empty string or "YES " with a
                    // trailing space leave it unticked. The flag string must be non-null, since
                    // ToUpper is called on it directly.
                    this.chk_incomeforself.Checked = true;
                }
                else
                {
                    // The explicit false matters because the check box is shared by all trades.
                    // Without it, loading a trade whose flag is "NO" right after one whose flag
                    // was "YES" would leave the box ticked from the earlier trade.
                    this.chk_incomeforself.Checked = false;
                }

                // Income for spouse
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    // Same YES test as above, applied to the spouse flag. Only exact "YES" after
                    // upper-casing ticks the box, so a stored "Y" displays as unticked.
                    this.chk_incomeforspouse.Checked = true;
                }
                else
                {
                    this.chk_incomeforspouse.Checked = false;
                }

                // For partnership
                if (objSelfEmployedIncome1.section657B.ToUpper() == "YES")
                {
                    // Trades 1 to 8 all set this check box, so its state always reflects the trade
                    // just loaded, whatever trade was shown before.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome1.cessationoftrade.ToUpper() == "YES")
                {
                    // The check box is driven only by the stored string, so any value other than a
                    // case-insensitive "YES", including an empty string, shows the trade as not
                    // ceased here.
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome1.havechangedperiod.ToUpper() == "YES")
                {
                    // Each flag in this run is tested and assigned on its own. One flag's value
                    // has no effect on another's box, so, for example, a ticked change-of-period
                    // box can sit beside an unticked cessation box.
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    // As with the other flags, both outcomes write the box, so after this block
                    // all six flag boxes reflect the trade 1 record.
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome1.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // Convert.ToDateTime with a null argument returns DateTime.MinValue, so this
                    // test treats MinValue as "no date". Any other date is cut to its day through
                    // .Date and written with the current culture's short date pattern, so a stored
                    // time of day never reaches the screen.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // A MinValue date is shown as an empty string rather than as the earliest
                    // representable date. A record whose start date was never set therefore
                    // displays a blank field.
                    this.dt_accountsfrom.Text = "";
                }

                // The end date is tested on its own, so a record can show a blank start date
                // beside a filled end date, or the reverse.
                if (this.objSelfEmployedIncome1.accountsto != System.Convert.ToDateTime(null))
                {
                    // ToShortDateString follows the current culture, so the same stored date may
                    // appear in day-first or month-first order on different machines.
                    this.dt_accountsto.Text = this.objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                // The cease date follows the same MinValue rule. A trade with no cease date set
                // shows an empty field rather than a placeholder date.
                if (this.objSelfEmployedIncome1.cease != System.Convert.ToDateTime(null))
                {
                    this.dt_cease.Text = this.objSelfEmployedIncome1.cease.Date.ToShortDateString();
                }
                else
                {
                    // Blanking the field here matters because the date edit is shared. Without it,
                    // a trade with no cease date would keep the cease date of the trade loaded
                    // before it.
                    this.dt_cease.Text = "";
                }

                // These two amounts are written after the date block rather than with the other
                // amounts, but they use the same grouped whole-number pattern, so 45000 appears as
                // "45,000" under a comma-grouping culture.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();

                // This second call runs after every current-year control for trade 1 has been
                // filled, so anything GetPrevYearData writes is applied last for this trade. The
                // other branches have no matching call at their end.
                this.GetPrevYearData(intTradeNo);
            }
            else if (intTradeNo == 2)
            {
                // The trade 2 branch follows the same order as trade 1: prior-year data first,
                // then InitDatabaseField, then the fetch that replaces objSelfEmployedIncome2.
                this.GetPrevYearData(intTradeNo);
                // As with trade 1, this call acts on the object stored before the fetch.
                // objSelfEmployedIncome2 must therefore be non-null at this point.
                objSelfEmployedIncome2.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome2 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome2.accountsyear == 0)
                {
                    // Blank text for a zero year means that switching from a trade with a year to
                    // trade 2 with none clears the combo, rather than leaving the previous trade's
                    // year visible.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome2.accountsyear.ToString();
                }
                // The grouped pattern is applied per field, so a record with addunused 1500 and
                // adjustednetloss 0 shows "1,500" and "0" side by side.
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome2.adjustedprofits.ToString("#,###,###,##0").ToString();
                this.txt_assets_cy.Text = this.objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // The closing balance and its negative counterpart are separate record fields
                // feeding separate boxes. Neither value is derived from the other here; each is
                // formatted exactly as stored.
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome2.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();
                // The partnership value is copied with a plain ToString, as in trade 1, so it is
                // not grouped or rounded like the amounts.
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome2.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The two-decimal pattern for this field is the same in every branch: 0.5 shows as
                // "0.5", 250.75 as "250.75", and 1000000 as "1,000,000" with no decimal point.
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome2.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome2.totalloss.ToString("#,###,###,##0").ToString();
                // The note and trade description must be non-null for trade 2 as well, since
                // ToString is called on them directly.
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome2.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome2.tradedes.ToString();

                // Income for self
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    // Trades 1 to 6 each set both the self and spouse check boxes. This assignment
                    // is the only place in the trade 2 branch that decides the self box.
                    this.chk_incomeforself.Checked = true;
                }
                else
                {
                    this.chk_incomeforself.Checked = false;
                }

                // Income for spouse
                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    this.chk_incomeforspouse.Checked = true;
                }
                else
                {
                    this.chk_incomeforspouse.Checked = false;
                }

                // For partnership
                if (objSelfEmployedIncome2.section657B.ToUpper() == "YES")
                {
                    // The partnership flag is read from the trade 2 record only. The other seven
                    // records play no part in what this box shows.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome2.cessationoftrade.ToUpper() == "YES")
                {
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome2.havechangedperiod.ToUpper() == "YES")
                {
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                 // Property income incentive scheme
                if (objSelfEmployedIncome2.propertyincentive.ToUpper() == "YES")
                {
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome2.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // A trade 2 record with a real start date shows it in short-date form. One
                    // left at MinValue falls to the else branch and shows blank.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome2.accountsto != System.Convert.ToDateTime(null))
                {
                    this.dt_accountsto.Text = this.objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome2.cease != System.Convert.ToDateTime(null))
                {
                    // The cease date is written without its time part. A stored value carrying a
                    // time of day still shows only the calendar day.
                    this.dt_cease.Text = this.objSelfEmployedIncome2.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // The trade 2 branch ends after these two amounts. Unlike trade 1 it makes no
                // second GetPrevYearData call, and it does not write the moretradnoself or
                // moretradnospouse controls.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
            else if (intTradeNo == 3)
            {
                // For trade 3 the prior-year call again comes first, so the previous-year figures
                // for trade 3 are requested before the current-year record replaces
                // objSelfEmployedIncome3.
                this.GetPrevYearData(intTradeNo);
                // objSelfEmployedIncome3 must refer to an object before this runs. The object it
                // refers to afterwards is the one returned by the fetch, not the one reset here.
                objSelfEmployedIncome3.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome3 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome3.accountsyear == 0)
                {
                    // A trade 3 record with accounts year 0 leaves the combo text empty. Any other
                    // value, including a negative one, is written as plain digits.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome3.accountsyear.ToString();
                }
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome3.adjustedprofits.ToString("#,###,###,##0").ToString();
                // Under the grouped pattern an assets figure of 250000 is shown as "250,000", and
                // one of 7 as "7". Fewer digits never produce leading separators.
                this.txt_assets_cy.Text = this.objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();
                // A fractional depreciation amount such as 833.33 is shown rounded to "833",
                // because the pattern has no decimal places. The record value itself is not
                // changed by this display.
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome3.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome3.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // For this field only, two decimals survive display: 833.33 would appear as
                // "833.33", and 833.3 as "833.3" because trailing zeros are dropped.
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome3.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome3.totalloss.ToString("#,###,###,##0").ToString();
                // The memo edits take the trade 3 strings as they are, so an empty note clears
                // whatever note the previously loaded trade had left in the box.
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome3.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome3.tradedes.ToString();

                // Income for self
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                {
                    // A case-insensitive "YES" in the trade 3 self flag ticks the box. Anything
                    // else unticks it, and both paths overwrite the earlier trade's state.
                    this.chk_incomeforself.Checked = true;
                }
                else
                {
                    this.chk_incomeforself.Checked = false;
                }

                // Income for spouse
                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                {
                    this.chk_incomeforspouse.Checked = true;
                }
                else
                {
                    this.chk_incomeforspouse.Checked = false;
                }

                // For partnership
                if (objSelfEmployedIncome3.section657B.ToUpper() == "YES")
                {
                    // After upper-casing, the comparison is exact, so "YES." or " YES" with
                    // surrounding characters do not count and leave the box unticked.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                {
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                {
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                {
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome3.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // The trade 3 start date is shown only if it differs from DateTime.MinValue.
                    // The comparison uses the full value, so a MinValue date with a time part
                    // would not match and would be shown.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome3.accountsto != System.Convert.ToDateTime(null))
                {
                    this.dt_accountsto.Text = this.objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome3.cease != System.Convert.ToDateTime(null))
                {
                    // The cease date for trade 3 uses the same test, and a match with MinValue
                    // blanks the field.
                    this.dt_cease.Text = this.objSelfEmployedIncome3.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // As in the other branches, these two fees are the last current-year values
                // written for trade 3 before boolChange is reset at the end of GetData.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
            else if (intTradeNo == 4)
            {
                // Trade 4 starts with the prior-year call for trade number 4. The current-year
                // fetch below uses the same intTradeNo together with the BriteRel client and year
                // values.
                this.GetPrevYearData(intTradeNo);
                // This call reaches objSelfEmployedIncome4 before the fetch reassigns it, so the
                // field must already hold an object the first time trade 4 is loaded.
                objSelfEmployedIncome4.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome4 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome4.accountsyear == 0)
                {
                    // The zero test applies to trade 4 as to every other trade. Only the exact
                    // value 0 is treated as "no year".
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome4.accountsyear.ToString();
                }
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome4.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome4.adjustedprofits.ToString("#,###,###,##0").ToString();
                // These boxes show the trade 4 values only until another trade is loaded, because
                // every branch writes the same text boxes.
                this.txt_assets_cy.Text = this.objSelfEmployedIncome4.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome4.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome4.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome4.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome4.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome4.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome4.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome4.partnershipppsn.ToString();
                // A prior loss of 12500.4 is shown as "12,500", with the fraction dropped by
                // rounding to whole units under the grouped pattern.
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // With the two-decimal pattern, 99.999 rounds to "100" and 99.994 to "99.99". The
                // trailing decimal point and zeros vanish when rounding leaves a whole number.
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome4.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome4.totalloss.ToString("#,###,###,##0").ToString();
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome4.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome4.tradedes.ToString();

                // Income for self
                if (objSelfEmployedIncome4.incomeforself.ToUpper() == "YES")
                {
                    // A "Yes" stored for trade 4 ticks this box, because ToUpper turns it into
                    // "YES" before the comparison.
                    this.chk_incomeforself.Checked = true;
                }
                else
                {
                    this.chk_incomeforself.Checked = false;
                }

                // Income for spouse
                if (objSelfEmployedIncome4.incomeforspouse.ToUpper() == "YES")
                {
                    this.chk_incomeforspouse.Checked = true;
                }
                else
                {
                    this.chk_incomeforspouse.Checked = false;
                }

                // For partnership
                if (objSelfEmployedIncome4.section657B.ToUpper() == "YES")
                {
                    // The trade 4 partnership flag is tested on its own and sets the box to true
                    // or false, so no earlier trade's tick can remain.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome4.cessationoftrade.ToUpper() == "YES")
                {
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome4.havechangedperiod.ToUpper() == "YES")
                {
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome4.propertyincentive.ToUpper() == "YES")
                {
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome4.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // The start date for trade 4 is cut to its calendar day before formatting, so
                    // two stored values on the same day but at different times display
                    // identically.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome4.accountsto != System.Convert.ToDateTime(null))
                {
                    this.dt_accountsto.Text = this.objSelfEmployedIncome4.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome4.cease != System.Convert.ToDateTime(null))
                {
                    // For trade 4 an unset cease date blanks the field rather than leaving the
                    // previous trade's cease date in place.
                    this.dt_cease.Text = this.objSelfEmployedIncome4.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // These amounts for trade 4 use the whole-number grouped pattern, so 0 shows as
                // "0" rather than as an empty box.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
            else if (intTradeNo == 5)
            {
                // Trade 5 repeats the same sequence: prior-year data, InitDatabaseField on the
                // held object, fetch, then display.
                this.GetPrevYearData(intTradeNo);
                // The object reset here is the one held in objSelfEmployedIncome5 before the
                // fetch. It needs to be non-null for the call to succeed.
                objSelfEmployedIncome5.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome5 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome5.accountsyear == 0)
                {
                    // An accounts year of 0 on trade 5 empties the combo. Because the combo is
                    // shared, this also clears a year shown for an earlier trade.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome5.accountsyear.ToString();
                }
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome5.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome5.adjustedprofits.ToString("#,###,###,##0").ToString();
                this.txt_assets_cy.Text = this.objSelfEmployedIncome5.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome5.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome5.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome5.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome5.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // Each amount for trade 5 is formatted independently. A negative closing balance
                // such as -4321 appears as "-4,321" with the sign kept.
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome5.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome5.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome5.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome5.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome5.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome5.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome5.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome5.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome5.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                // The partnership value for trade 5 is written with no format, so it is not
                // grouped or padded.
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome5.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The two-decimal display applies to trade 5 as elsewhere: 1500.10 shows as
                // "1,500.1" because the trailing zero is dropped.
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome5.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome5.totalloss.ToString("#,###,###,##0").ToString();
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome5.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome5.tradedes.ToString();

                // Income for self
                if (objSelfEmployedIncome5.incomeforself.ToUpper() == "YES")
                {
                    // For trade 5 the self box follows the same case-insensitive YES rule, and
                    // both outcomes write the box.
                    this.chk_incomeforself.Checked = true;
                }
                else
                {
                    this.chk_incomeforself.Checked = false;
                }

                // Income for spouse
                if (objSelfEmployedIncome5.incomeforspouse.ToUpper() == "YES")
                {
                    // The spouse flag for trade 5 is tested independently of the self flag, so
                    // both, either or neither box can end up ticked.
                    this.chk_incomeforspouse.Checked = true;
                }
                else
                {
                    this.chk_incomeforspouse.Checked = false;
                }

                // For partnership
                if (objSelfEmployedIncome5.section657B.ToUpper() == "YES")
                {
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome5.cessationoftrade.ToUpper() == "YES")
                {
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome5.havechangedperiod.ToUpper() == "YES")
                {
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome5.propertyincentive.ToUpper() == "YES")
                {
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome5.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // Trade 5's start date is written in the culture's short date form unless it
                    // equals DateTime.MinValue, in which case the field is cleared.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome5.accountsto != System.Convert.ToDateTime(null))
                {
                    this.dt_accountsto.Text = this.objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome5.cease != System.Convert.ToDateTime(null))
                {
                    // Clearing or filling the cease date here is per trade, so trade 5 never shows
                    // another trade's cease date after this block.
                    this.dt_cease.Text = this.objSelfEmployedIncome5.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // These are the last two current-year values for trade 5. Nothing else is written
                // for this trade before the change flag is reset.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
            else if (intTradeNo == 6)
            {
                // Trade 6 requests its prior-year data first, matching the order of trades 2 to 5,
                // with no second call at the end of the branch.
                this.GetPrevYearData(intTradeNo);
                // objSelfEmployedIncome6 must be non-null here. After the fetch it holds the
                // record the data layer returned for trade 6.
                objSelfEmployedIncome6.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome6 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome6.accountsyear == 0)
                {
                    // A zero year on trade 6 produces empty combo text. Any other year is shown
                    // without a group separator.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome6.accountsyear.ToString();
                }
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome6.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome6.adjustedprofits.ToString("#,###,###,##0").ToString();
                // Under a comma-grouping culture, assets of 1000 show as "1,000". An amount below
                // 1000 shows with no separator.
                this.txt_assets_cy.Text = this.objSelfEmployedIncome6.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome6.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome6.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome6.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome6.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome6.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome6.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome6.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome6.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome6.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome6.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome6.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome6.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome6.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome6.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();
                // The profit figure for trade 6 is rounded to whole units for display, so 2499.5
                // shows as a whole number with no decimals.
                this.txt_profit_cy.Text = this.objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Only this field keeps up to two decimals, so the trade 6 value 3.1 appears as
                // "3.1" rather than "3".
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome6.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome6.totalloss.ToString("#,###,###,##0").ToString();
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome6.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome6.tradedes.ToString();

                // Income for self
                if (objSelfEmployedIncome6.incomeforself.ToUpper() == "YES")
                {
                    // Trade 6 is the last trade whose branch writes the self and spouse income
                    // check boxes. Trades 7 and 8 do not touch them.
                    this.chk_incomeforself.Checked = true;
                }
                else
                {
                    this.chk_incomeforself.Checked = false;
                }

                // Income for spouse
                if (objSelfEmployedIncome6.incomeforspouse.ToUpper() == "YES")
                {
                    this.chk_incomeforspouse.Checked = true;
                }
                else
                {
                    this.chk_incomeforspouse.Checked = false;
                }

                // For partnership
                if (objSelfEmployedIncome6.section657B.ToUpper() == "YES")
                {
                    // The partnership flag for trade 6 is written in both outcomes, so the box
                    // always matches the trade 6 record after this block.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome6.cessationoftrade.ToUpper() == "YES")
                {
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome6.havechangedperiod.ToUpper() == "YES")
                {
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome6.propertyincentive.ToUpper() == "YES")
                {
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome6.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // A MinValue start date on trade 6 leaves the field blank. Any other value is
                    // shown as a short date in the current culture.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome6.accountsto != System.Convert.ToDateTime(null))
                {
                    this.dt_accountsto.Text = this.objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome6.cease != System.Convert.ToDateTime(null))
                {
                    // The trade 6 cease date follows the same rule and clears the field when it is
                    // unset.
                    this.dt_cease.Text = this.objSelfEmployedIncome6.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // Trade 6 ends with these two amounts and, like trades 2 to 5, makes no second
                // prior-year call and does not write the moretradnoself or moretradnospouse
                // controls.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
            }
            else if (intTradeNo == 7)
            {
                // Trade 7 begins in the same way as the others, with prior-year data requested
                // before the current-year fetch.
                this.GetPrevYearData(intTradeNo);
                // objSelfEmployedIncome7 must already hold an object, since InitDatabaseField is
                // called on it before the fetch replaces it.
                objSelfEmployedIncome7.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome7 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome7.accountsyear == 0)
                {
                    // A zero year on trade 7 gives empty combo text, matching the other trades.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome7.accountsyear.ToString();
                }
                // The amount fields for trade 7 are the same set, written to the same controls
                // with the same grouped pattern as trades 1 to 6.
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome7.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome7.adjustedprofits.ToString("#,###,###,##0").ToString();
                this.txt_assets_cy.Text = this.objSelfEmployedIncome7.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome7.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome7.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome7.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome7.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome7.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome7.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome7.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome7.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome7.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome7.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome7.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome7.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome7.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome7.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The two-decimal pattern applies to trade 7 as elsewhere, so 0.25 shows as "0.25"
                // and 10 as "10".
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome7.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome7.totalloss.ToString("#,###,###,##0").ToString();
                // The note and description for trade 7 are copied as they are, so both must be
                // non-null.
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome7.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome7.tradedes.ToString();
                
                // For partnership
                if (objSelfEmployedIncome7.section657B.ToUpper() == "YES")
                {
                    // The trade 7 branch writes no value to the self or spouse income check boxes.
                    // After switching to trade 7 those two boxes keep whatever state the
                    // previously loaded trade gave them. The partnership flag below is still set
                    // from the trade 7 record.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                {
                    // The cessation flag for trade 7 follows the same case-insensitive YES rule as
                    // the earlier trades.
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                {
                    // Both outcomes assign the box, so the change-of-period state shown is always
                    // trade 7's own after this block.
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                {
                    // As for the other flags, a stored "yes" in any letter case ticks the box for
                    // trade 7, and any other value unticks it.
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome7.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // The trade 7 start date is blanked only when it equals DateTime.MinValue.
                    // Otherwise it appears as a culture-formatted short date.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome7.accountsto != System.Convert.ToDateTime(null))
                {
                    this.dt_accountsto.Text = this.objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome7.cease != System.Convert.ToDateTime(null))
                {
                    // A trade 7 cease date that is set shows as its calendar day. One left at
                    // MinValue clears the field.
                    this.dt_cease.Text = this.objSelfEmployedIncome7.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // These two fee amounts for trade 7 use the same whole-number grouped pattern as
                // the earlier branches.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                // Only the trade 7 and trade 8 branches write this control and the one after it.
                // Each takes a plain ToString of its record field, with no number format. When
                // trades 1 to 6 are loaded these two controls keep their previous text.
                this.moretradnoself.Text = this.objSelfEmployedIncome7.moretradnoself.ToString();
                // The spouse counterpart is copied the same way, so its text is the record value
                // with no grouping or rounding applied.
                this.moretradnospouse.Text = this.objSelfEmployedIncome7.moretradnospouse.ToString();
            }
            else if (intTradeNo == 8)
            {
                // Trade 8, the highest number with a branch, follows the same opening order:
                // prior-year data, InitDatabaseField, then the fetch.
                this.GetPrevYearData(intTradeNo);
                // objSelfEmployedIncome8 must be non-null before this call. The fetch that follows
                // replaces it with the trade 8 record.
                objSelfEmployedIncome8.InitDatabaseField();
                // Fetch income
                this.objSelfEmployedIncome8 = this.objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Display values in textbox (current year)
                if (this.objSelfEmployedIncome8.accountsyear == 0)
                {
                    // A zero accounts year for trade 8 empties the combo, as in every other
                    // branch.
                    this.cmb_accountsyear.Text = "";
                }
                else
                {
                    this.cmb_accountsyear.Text = this.objSelfEmployedIncome8.accountsyear.ToString();
                }
                // The trade 8 amounts fill the same shared boxes, replacing the values of
                // whichever trade was shown before.
                this.txt_addunused_cy.Text = this.objSelfEmployedIncome8.addunused.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetloss_cy.Text = this.objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,##0").ToString();
                this.txt_adjustednetprofit_cy.Text = this.objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,##0").ToString();
                this.txt_adjustedprofits.Text = this.objSelfEmployedIncome8.adjustedprofits.ToString("#,###,###,##0").ToString();
                this.txt_assets_cy.Text = this.objSelfEmployedIncome8.assets.ToString("#,###,###,##0").ToString();
                this.txt_assetsneg_cy.Text = this.objSelfEmployedIncome8.assetsneg.ToString("#,###,###,##0").ToString();
                this.txt_balcharges_cy.Text = this.objSelfEmployedIncome8.balcharges.ToString("#,###,###,##0").ToString();
                this.txt_bankcredit_cy.Text = this.objSelfEmployedIncome8.bankcredit.ToString("#,###,###,##0").ToString();
                this.txt_bankdebit_cy.Text = this.objSelfEmployedIncome8.bankdebit.ToString("#,###,###,##0").ToString();
                this.txt_capitalintroduced_cy.Text = this.objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancecredit_cy.Text = this.objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                this.txt_clientaccbalancedebit_cy.Text = this.objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                this.txt_closingbalance_cy.Text = this.objSelfEmployedIncome8.closingbalance.ToString("#,###,###,##0").ToString();
                this.txt_closingbalanceneg_cy.Text = this.objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,##0").ToString();
                this.txt_consproffees_cy.Text = this.objSelfEmployedIncome8.consproffees.ToString("#,###,###,##0").ToString();
                this.txt_creditorsaccruals_cy.Text = this.objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,##0").ToString();
                this.txt_currentloss_cy.Text = this.objSelfEmployedIncome8.currentloss.ToString("#,###,###,##0").ToString();
                this.txt_debtors_cy.Text = this.objSelfEmployedIncome8.debtors.ToString("#,###,###,##0").ToString();
                this.txt_depreciation_cy.Text = this.objSelfEmployedIncome8.depreciation.ToString("#,###,###,##0").ToString();
                this.txt_donation_cy.Text = this.objSelfEmployedIncome8.donation.ToString("#,###,###,##0").ToString();
                this.txt_drawings_cy.Text = this.objSelfEmployedIncome8.drawings.ToString("#,###,###,##0").ToString();
                this.txt_expensesother_cy.Text = this.objSelfEmployedIncome8.expensesother.ToString("#,###,###,##0").ToString();
                this.txt_gainssaleassets_cy.Text = this.objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_govnreceipts_cy.Text = this.objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,##0").ToString();
                this.txt_machinery_cy.Text = this.objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();
                this.txt_lightheatphoneless250_cy.Text = this.objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                this.txt_loss_cy.Text = this.objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();
                this.txt_losssaleassets_cy.Text = this.objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();
                this.txt_industrial_cy.Text = this.objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();
                this.txt_motorexpenseless250_cy.Text = this.objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();
                this.txt_motortravelsubsist_cy.Text = this.objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();
                this.txt_other_cy.Text = this.objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();
                this.txt_farmnitrates_cy.Text = this.objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                this.txt_rezoninggains.Text = this.objSelfEmployedIncome8.rezoninggains.ToString("#,###,###,##0").ToString();
                this.txt_otherincome_cy.Text = this.objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();
                this.txt_partnershipppsn.Text = this.objSelfEmployedIncome8.partnershipppsn.ToString();
                this.txt_priorloss_cy.Text = this.objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();
                this.txt_profit_cy.Text = this.objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                this.txt_profitsassessed.Text = this.objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                this.txt_profityear_cy.Text = this.objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebts_cy.Text = this.objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                this.txt_provisionbaddebtsneg_cy.Text = this.objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The two-decimal display holds for trade 8 too: 7.5 shows as "7.5", 7.50 also as
                // "7.5", and 7 as "7".
                this.txt_pswt_cy.Text = this.objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();
                this.txt_purchases_cy.Text = this.objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();
                this.txt_repairsrenewals_cy.Text = this.objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();
                this.txt_sales_cy.Text = this.objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();
                this.txt_staffcosts_cy.Text = this.objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();
                this.txt_stock_cy.Text = this.objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();
                this.txt_subcontractors_cy.Text = this.objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();
                this.txt_taxcreditors_cy.Text = this.objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();
                this.txt_tradeprofit_cy.Text = this.objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();
                this.txt_unusedcap_cy.Text = this.objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();
                this.txt_doublerentded_cy.Text = this.objSelfEmployedIncome8.doublerentded.ToString("#,###,###,##0").ToString();
                this.txt_taxcredloss_cy.Text = this.objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,##0").ToString();
                this.txt_taxpayloss_cy.Text = this.objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,##0").ToString();
                this.txt_totalloss_cy.Text = this.objSelfEmployedIncome8.totalloss.ToString("#,###,###,##0").ToString();
                // As in every branch, the memo text for trade 8 replaces what was there, so an
                // empty string clears the note box.
                this.medit_additionalnotetext.Text = this.objSelfEmployedIncome8.additionalnotetext.ToString();
                this.medit_tradedes.Text = this.objSelfEmployedIncome8.tradedes.ToString();

                // For partnership
                if (objSelfEmployedIncome8.section657B.ToUpper() == "YES")
                {
                    // Like trade 7, trade 8 skips the self and spouse income check boxes and
                    // starts its flags with the partnership box, which it sets from its own
                    // record.
                    this.chk_section657B_cy.Checked = true;
                }
                else
                {
                    this.chk_section657B_cy.Checked = false;
                }

                // Cessation of trade for Capital Allowance
                if (objSelfEmployedIncome8.cessationoftrade.ToUpper() == "YES")
                {
                    // The cessation flag for trade 8 is written in both outcomes, so no earlier
                    // trade's tick remains.
                    this.chk_cessationoftrade.Checked = true;
                }
                else
                {
                    this.chk_cessationoftrade.Checked = false;
                }

                // Change of period for Capital Allowance
                if (objSelfEmployedIncome8.havechangedperiod.ToUpper() == "YES")
                {
                    // A trade 8 change-of-period string other than a case-insensitive "YES" leaves
                    // the box unticked.
                    this.chk_havechangedperiod.Checked = true;
                }
                else
                {
                    this.chk_havechangedperiod.Checked = false;
                }

                // Property income incentive scheme
                if (objSelfEmployedIncome8.propertyincentive.ToUpper() == "YES")
                {
                    // The property incentive flag for trade 8 is the last check box set in GetData
                    // for this trade.
                    this.chk_propertyincentive.Checked = true;
                }
                else
                {
                    this.chk_propertyincentive.Checked = false;
                }

                // Show Accounting Year
                if (this.objSelfEmployedIncome8.accountsfrom != System.Convert.ToDateTime(null))
                {
                    // The trade 8 start date is shown as its calendar day in the current culture's
                    // short form, or blank if it equals DateTime.MinValue.
                    this.dt_accountsfrom.Text = this.objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsfrom.Text = "";
                }

                if (this.objSelfEmployedIncome8.accountsto != System.Convert.ToDateTime(null))
                {
                    // The end date for trade 8 is tested on its own, so it can show while the
                    // start date is blank.
                    this.dt_accountsto.Text = this.objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                }
                else
                {
                    this.dt_accountsto.Text = "";
                }

                if (this.objSelfEmployedIncome8.cease != System.Convert.ToDateTime(null))
                {
                    // An unset trade 8 cease date clears the field, so a cease date from an
                    // earlier trade is not carried over.
                    this.dt_cease.Text = this.objSelfEmployedIncome8.cease.Date.ToShortDateString();
                }
                else
                {
                    this.dt_cease.Text = "";
                }

                // These two fees are formatted as whole grouped numbers, so 1999.6 appears as
                // "2,000" under a comma-grouping culture.
                this.txt_stallionfees_cy.Text = this.objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                this.txt_greyhoundfees_cy.Text = this.objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                // As with trade 7, these two controls get plain ToString text from the trade 8
                // record, with no number formatting.
                this.moretradnoself.Text = this.objSelfEmployedIncome8.moretradnoself.ToString();
                this.moretradnospouse.Text = this.objSelfEmployedIncome8.moretradnospouse.ToString();
            }
            // The flag is cleared after every assignment above, so control updates made while
            // loading are not left counted as user edits. Moving this line before the branches
            // would let any change flag raised during loading remain set.
            this.boolChange = false;
        }
    }
}
