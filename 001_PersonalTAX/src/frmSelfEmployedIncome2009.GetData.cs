/*
 * Loads one trade's saved current-year accounts into the controls of the self-employed income
 * form. GetData tests the trade number against one to eight. The matching branch calls
 * GetPrevYearData with that number, then asks objSelfEmployedIncomeDBL for the record keyed by the
 * BriteRel values and keeps the result in that trade's own objSelfEmployedIncome field. It then
 * copies the record's values into the text boxes, check boxes and date fields. Amounts become
 * grouped whole numbers, pswt keeps up to two decimals, YES flags become ticks and default dates
 * become blank text. Every call that returns normally ends by clearing boolChange, even when no
 * branch matched.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;



namespace Personal_TAX 
{
    public partial class frmSelfEmployedIncome2009 : frm_Master
    {        

        /// <summary>
        /// Loads the saved accounts for one trade, numbered 1 to 8, for the client and tax year
        /// held in BriteRel, and writes them into the form's controls. All eight trades
        /// share one set of controls, so the form shows one trade at a time, while each trade's
        /// record is kept in its own objSelfEmployedIncome field. Any other number, including 0 and
        /// negatives, matches no branch: nothing is fetched and the controls keep the previous
        /// values.
        /// </summary>
        public void GetData(Int32 intTradeNo)
        {
            // The branches compare intTradeNo for exact equality, so at most one runs per call.
            // Each repeats the same steps on a different record field and differs only in three
            // places. Trade 1 calls GetPrevYearData a second time at its end. Trades 1 to 6 set
            // the self and spouse income check boxes. Trades 7 and 8 skip those boxes and fill
            // moretradnoself and moretradnospouse instead. A change to how one field is shown has
            // to be made in all eight branches for the trades to display alike.
            if (intTradeNo == 1)
            {
                // Receives the same trade number and runs before the current-year fetch and before
                // any control below is written. If it writes any of the controls set in this
                // branch, the assignments that follow overwrite that text. Trade 1 calls it once
                // more at the end of the branch.
                GetPrevYearData(intTradeNo);
                // Runs on the object the field held before this call. The next statement then
                // reassigns the field to the object the fetch returns, so every control below
                // reads the fetched values and not whatever this call leaves behind.
                objSelfEmployedIncome1.InitDatabaseField();
                // The record is keyed by client, PTaxYearID, trade number and TaxYear, all read
                // from BriteRel. Those values must point at the current client and year
                // before GetData runs, or another client's or year's accounts are shown. Every
                // line below reads from the returned object, so it must not be null.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                // An accountsyear of 0 is treated as no year and leaves the combo box blank
                // instead of showing "0". Any other value, negative included, is written as its
                // number. Because both outcomes assign the text, no year from the previously shown
                // trade stays in the box.
                if (objSelfEmployedIncome1.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    // Written with a plain ToString, so the year has no group separator. Passed
                    // through the amount format used below, a four-digit value such as 1234 would
                    // read "1,234".
                    cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();
                }

                // Every amount box uses this pattern: cast to double, then format with
                // "#,###,###,##0". The result is a whole number, grouped in threes with the
                // current culture's separator and with the fraction rounded off. For example,
                // 12345.6 becomes "12,346", 999.4 becomes "999" and -1500 becomes "-1,500". Zero
                // becomes "0" because the last placeholder is a 0. The number of placeholders does
                // not limit the length, so 12345678901 still shows in full as "12,345,678,901".
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome1.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome1.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome1.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits, like txt_profitsassessed further down, has no _cy suffix.
                // It is still filled from the same fetched current-year record as every other box
                // in this branch, with the same whole-number format.
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome1.adjustedprofits)).ToString("#,###,###,##0").ToString();
                // assets and assetsneg are separate fields of the record, each formatted on its
                // own. Neither box is worked out from the other. A negative value in either field
                // is shown with the culture's minus sign.
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome1.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome1.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome1.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome1.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome1.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome1.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome1.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome1.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                // closingbalance and closingbalanceneg are likewise two stored fields shown side
                // by side. Nothing here derives one from the other, so each box shows the saved
                // value rounded to a whole number.
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome1.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome1.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome1.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome1.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome1.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome1.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome1.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome1.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome1.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome1.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome1.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome1.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome1.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome1.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome1.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome1.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome1.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome1.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome1.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome1.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome1.otherincome)).ToString("#,###,###,##0").ToString();
                // partnershipppsn is copied with a bare ToString and no number format. Its stored
                // text, including any letters or leading zeros, appears exactly as saved, with no
                // grouping or rounding.
                txt_partnershipppsn.Text = objSelfEmployedIncome1.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome1.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome1.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome1.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome1.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome1.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome1.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                // pswt alone uses "#,###,###,###0.##", which keeps up to two decimal places and
                // drops trailing zeros. For example, 1234.567 shows as "1,234.57", 1234.5 as
                // "1,234.5" and 1234 as "1,234" with no decimal point. Every other amount in the
                // branch is rounded to a whole number instead.
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome1.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome1.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome1.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome1.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome1.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome1.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome1.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome1.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome1.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome1.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome1.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome1.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome1.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome1.totalloss)).ToString("#,###,###,##0").ToString();
                // The additional note and the trade description go into the medit_ controls as
                // plain text, with no trimming or formatting. Each assignment replaces the whole
                // text, so the previous trade's note does not stay behind.
                medit_additionalnotetext.Text = objSelfEmployedIncome1.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome1.tradedes.ToString();

                // Each flag is a text field. After ToUpper it is compared with "YES", so "yes" and
                // "Yes" tick the box. "Y", "TRUE", an empty string or " YES" with a leading space
                // leave the box cleared. Both outcomes assign Checked, so a box ticked for the
                // previously shown trade is cleared when this trade's flag is not YES. A null flag
                // string makes ToUpper throw, and the rest of the branch, including the boolChange
                // reset, does not run.
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // incomeforspouse uses the same YES test. Trades 1 to 6 set this box and
                // chk_incomeforself from their own records; trades 7 and 8 do not.
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                if (objSelfEmployedIncome1.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                // cessationoftrade only drives this check box. dt_cease below is filled from its
                // own date field whether or not this flag is YES, so the box and the date show
                // whatever the saved record holds, even if they do not match.
                if (objSelfEmployedIncome1.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome1.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }


                // propertyincentive is the last of the six flags in this branch. Each of these
                // blocks reads one record field and writes one control, so their order has no
                // effect on the result.
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }


                // Convert.ToDateTime(null) yields DateTime.MinValue, the default DateTime value.
                // This test therefore treats a record whose accountsfrom equals that value as
                // having no date and blanks the field instead of showing the minimum date. The
                // comparison includes the time of day, so only the exact default value counts as
                // empty.
                if (objSelfEmployedIncome1.accountsfrom != Convert.ToDateTime(null))
                {
                    // .Date drops the time part, and ToShortDateString uses the current culture's
                    // short date pattern. The same saved date can read day-first or month-first
                    // depending on the machine's regional settings. Convert.ToDateTime applied to
                    // a DateTime returns the value it is given.
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome1.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // accountsto follows the same rule. DateTime.MinValue leaves the field blank; any
                // other value appears as a culture-formatted short date with no time.
                if (objSelfEmployedIncome1.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome1.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // Like the other two dates, dt_cease is assigned on every pass through this
                // branch, either a date string or "". No date from the previously shown trade
                // stays visible.
                if (objSelfEmployedIncome1.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome1.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }              

                // These two fee amounts are set after the dates but use the same whole-number
                // format as the other amounts. Their place in the branch does not change what is
                // shown.
                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome1.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome1.greyhoundfees)).ToString("#,###,###,##0").ToString();

                // Only trade 1 calls GetPrevYearData again here, after all of its current-year
                // controls have been filled. Trades 2 to 8 call it only at the start of their
                // branches.
                GetPrevYearData(intTradeNo);
            }

            else if (intTradeNo == 2)
            {
                // Trade 2 runs the same sequence as trade 1: previous-year load, InitDatabaseField
                // on the old object, fetch, then copy into the controls. It has no second
                // GetPrevYearData call at the end.
                GetPrevYearData(intTradeNo);
                // objSelfEmployedIncome2 has to reference an object when this runs. The field is
                // then replaced by the result of the fetch on the next line.
                objSelfEmployedIncome2.InitDatabaseField();
                // Only the trade number differs from trade 1's fetch. The returned record stays in
                // objSelfEmployedIncome2 after GetData returns, apart from the records held for
                // the other seven trades.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                // Same blank-for-zero rule as trade 1. An accountsyear of 0 empties the combo box
                // so that no year from the trade shown before remains.
                if (objSelfEmployedIncome2.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();
                }


                // From here the boxes receive trade 2's amounts in the same order and format as
                // trade 1. Each assignment replaces the box's whole text, so nothing from the
                // previously shown trade survives in these boxes.
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome2.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome2.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome2.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome2.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome2.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome2.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome2.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome2.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome2.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome2.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome2.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome2.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome2.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome2.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome2.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome2.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome2.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome2.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome2.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome2.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome2.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome2.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome2.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome2.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome2.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome2.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome2.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome2.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome2.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome2.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome2.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome2.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome2.otherincome)).ToString("#,###,###,##0").ToString();
                // As in trade 1, partnershipppsn is shown without number formatting, so any
                // leading zeros or letters in the stored value are kept.
                txt_partnershipppsn.Text = objSelfEmployedIncome2.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome2.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome2.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome2.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome2.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome2.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome2.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                // pswt keeps up to two decimals here too. For example, 0.25 shows as "0.25", 0.5
                // as "0.5" and 7.999 rounds to "8".
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome2.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome2.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome2.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome2.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome2.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome2.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome2.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome2.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome2.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome2.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome2.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome2.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome2.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome2.totalloss)).ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome2.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome2.tradedes.ToString();

                // Trade 2 sets both income check boxes from its own record. Moving from trade 7 or
                // 8, which leave these boxes alone, to trade 2 makes them match the record being
                // shown again.
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                if (objSelfEmployedIncome2.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome2.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome2.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome2.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // Trade 2's dates use the same test. A value equal to DateTime.MinValue is shown
                // as blank text rather than as that minimum date.
                if (objSelfEmployedIncome2.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome2.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome2.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome2.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome2.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome2.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // These are the last two amounts of trade 2. With no second GetPrevYearData call
                // in this branch, control goes straight to the boolChange reset.
                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome2.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome2.greyhoundfees)).ToString("#,###,###,##0").ToString();

            }
            else if (intTradeNo == 3)
            {
                // Trade 3 repeats trade 2's sequence with objSelfEmployedIncome3. GetPrevYearData
                // receives 3 and runs before the fetch.
                GetPrevYearData(intTradeNo);
                // As in the other branches, this call works on the object the field held before
                // the fetch. The fetch below supplies the object that the controls read.
                objSelfEmployedIncome3.InitDatabaseField();
                // Keyed by the same BriteRel values as the other trades, with trade number
                // 3.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                // An accountsyear of 0 again means an empty combo box. Nothing checks a non-zero
                // year against the combo box's list items; the text is set as it is.
                if (objSelfEmployedIncome3.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome3.accountsyear.ToString();
                }


                // The cast to double comes before formatting, so every amount, whatever its stored
                // numeric type, is rounded by the double formatter to a whole number with group
                // separators.
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome3.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome3.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome3.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome3.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome3.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome3.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome3.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome3.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome3.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome3.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome3.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome3.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome3.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome3.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome3.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome3.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome3.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome3.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome3.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome3.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome3.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome3.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome3.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome3.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome3.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome3.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome3.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome3.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome3.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome3.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome3.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome3.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome3.otherincome)).ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome3.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome3.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome3.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome3.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome3.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome3.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome3.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                // pswt's format keeps a fraction that the other boxes drop. A pswt of 1234.6 shows
                // as "1,234.6", while the same value in sales would show as "1,235".
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome3.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome3.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome3.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome3.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome3.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome3.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome3.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome3.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome3.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome3.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome3.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome3.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome3.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome3.totalloss)).ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome3.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome3.tradedes.ToString();

                // For trades 1 to 6 this box follows the record. The stored text has to be exactly
                // YES in any letter case, with no surrounding spaces, for the tick to appear.
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // Each check box is set from one flag of trade 3's record, and no box depends on
                // another. Their order here can change without changing the result.
                if (objSelfEmployedIncome3.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // The date tests compare against Convert.ToDateTime(null), which is
                // DateTime.MinValue. Any other stored value, however early, is shown as a date.
                if (objSelfEmployedIncome3.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome3.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome3.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome3.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome3.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome3.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // Trade 3 ends here. moretradnoself and moretradnospouse are not written in this
                // branch, so those controls keep the text they last held.
                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome3.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome3.greyhoundfees)).ToString("#,###,###,##0").ToString();

            }
            else if (intTradeNo == 4)
            {
                // Trade 4 follows the same steps: GetPrevYearData(4) first, then the record is
                // fetched into objSelfEmployedIncome4 and copied into the controls.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome4.InitDatabaseField();
                // Trade number 4 and BriteRel's connection string, client, PTaxYearID and TaxYear
                // select the record. GetData keeps no cache of its own, so each call with 4 asks
                // the data layer again.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome4.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome4.accountsyear.ToString();
                }


                // As in the other trades, each box is overwritten even when its value is 0. A zero
                // amount appears as "0" rather than as an empty box.
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome4.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome4.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome4.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome4.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome4.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome4.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome4.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome4.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome4.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome4.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome4.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome4.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome4.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome4.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome4.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome4.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome4.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome4.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome4.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome4.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome4.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome4.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome4.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome4.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome4.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome4.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome4.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome4.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome4.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome4.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome4.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome4.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome4.otherincome)).ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome4.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome4.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome4.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome4.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome4.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome4.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome4.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome4.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome4.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome4.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome4.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome4.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome4.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome4.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome4.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome4.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome4.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome4.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome4.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome4.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome4.totalloss)).ToString("#,###,###,##0").ToString();
                // After this line the note box holds trade 4's note. Selecting a different trade
                // reloads the note from that trade's own record.
                medit_additionalnotetext.Text = objSelfEmployedIncome4.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome4.tradedes.ToString();

                // ToUpper turns "yes", "Yes" or "yEs" into "YES", so the test matches this word in
                // any letter case. Any other wording leaves the box unticked.
                if (objSelfEmployedIncome4.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome4.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                if (objSelfEmployedIncome4.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome4.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome4.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome4.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // If accountsfrom equals DateTime.MinValue the field is cleared. Otherwise only
                // the date part is shown, so a stored time of day never appears.
                if (objSelfEmployedIncome4.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome4.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome4.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome4.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome4.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome4.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // These are the last amounts for trade 4. As with trade 3, moretradnoself and
                // moretradnospouse are not touched.
                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome4.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome4.greyhoundfees)).ToString("#,###,###,##0").ToString();

            }
            else if (intTradeNo == 5)
            {
                // Trade 5 runs GetPrevYearData(5) first, then the record is fetched and copied in
                // the order used by trades 2 to 4.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome5.InitDatabaseField();
                // The record is looked up with trade number 5 and the client and year from
                // BriteRel.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome5.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome5.accountsyear.ToString();
                }

                // Rounding for display does not change the record. objSelfEmployedIncome5 keeps
                // the full fetched values, and only the text in the boxes loses its fraction.
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome5.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome5.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome5.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome5.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome5.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome5.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome5.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome5.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome5.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome5.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome5.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome5.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome5.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome5.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome5.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome5.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome5.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome5.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome5.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome5.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome5.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome5.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome5.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome5.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome5.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome5.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome5.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome5.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome5.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome5.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome5.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome5.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome5.otherincome)).ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome5.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome5.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome5.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome5.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome5.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome5.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome5.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                // As in every branch, pswt gets two optional decimal places. Its box text carries
                // at most two decimals, while the other amount boxes carry none.
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome5.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome5.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome5.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome5.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome5.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome5.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome5.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome5.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome5.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome5.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome5.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome5.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome5.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome5.totalloss)).ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome5.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome5.tradedes.ToString();

                // Trade 5 checks the same six flags as trades 1 to 4. If a flag string is null,
                // ToUpper throws, and the remaining controls and the boolChange reset are skipped.
                if (objSelfEmployedIncome5.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome5.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                if (objSelfEmployedIncome5.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome5.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome5.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome5.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                } 

                // The three date fields are handled alike. Each is either given a short date
                // string or set to "", and none is left as it was.
                if (objSelfEmployedIncome5.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome5.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome5.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome5.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome5.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome5.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // Trade 5 ends with the two fee amounts. Nothing in this branch reads another
                // trade's record.
                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome5.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome5.greyhoundfees)).ToString("#,###,###,##0").ToString();

            }
            else if (intTradeNo == 6)
            {
                // Trade 6 matches trade 5 step for step, using objSelfEmployedIncome6 and trade
                // number 6.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome6.InitDatabaseField();
                // This fetch is the only place in the branch that reads stored data. Every later
                // line reads from the object it returns.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome6.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome6.accountsyear.ToString();
                }

                // Values are written in the same order as in the other trades. Each line sets a
                // different control, so changing their order would change nothing shown.
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome6.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome6.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome6.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome6.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome6.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome6.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome6.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome6.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome6.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome6.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome6.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome6.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome6.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome6.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome6.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome6.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome6.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome6.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome6.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome6.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome6.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome6.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome6.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome6.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome6.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome6.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome6.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome6.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome6.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome6.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome6.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome6.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome6.otherincome)).ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome6.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome6.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome6.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome6.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome6.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome6.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome6.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome6.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome6.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome6.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome6.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome6.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome6.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome6.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome6.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome6.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome6.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome6.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome6.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome6.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome6.totalloss)).ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome6.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome6.tradedes.ToString();

                // Trade 6 is the highest trade number that sets chk_incomeforself and
                // chk_incomeforspouse; the branches for 7 and 8 skip both boxes.
                if (objSelfEmployedIncome6.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome6.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                if (objSelfEmployedIncome6.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome6.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome6.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome6.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // A blank date field comes from a record whose date equals DateTime.MinValue,
                // which is also the default value of any DateTime field.
                if (objSelfEmployedIncome6.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome6.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome6.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome6.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome6.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome6.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // Trade 6 does not write moretradnoself or moretradnospouse. Those two controls
                // are written only in the branches for trades 7 and 8.
                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome6.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome6.greyhoundfees)).ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 7)
            {
                // Trade 7's branch differs from trades 1 to 6 only in its flags and extra fields.
                // It skips the self and spouse income boxes and fills moretradnoself and
                // moretradnospouse at the end.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome7.InitDatabaseField();
                // Trade number 7 selects the record. Apart from that, the key is the same as in
                // every other branch.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome7.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome7.accountsyear.ToString();
                }

                // The amounts use the same whole-number format as in all the other trades. A zero
                // amount shows as "0".
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome7.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome7.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome7.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome7.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome7.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome7.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome7.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome7.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome7.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome7.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome7.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome7.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome7.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome7.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome7.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome7.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome7.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome7.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome7.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome7.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome7.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome7.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome7.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome7.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome7.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome7.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome7.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome7.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome7.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome7.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome7.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome7.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome7.otherincome)).ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome7.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome7.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome7.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome7.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome7.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome7.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome7.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome7.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome7.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome7.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome7.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome7.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome7.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome7.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome7.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome7.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome7.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome7.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome7.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome7.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome7.totalloss)).ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome7.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome7.tradedes.ToString();

                // In this branch the flag checks start with section657B. chk_incomeforself and
                // chk_incomeforspouse are not assigned here, so after trade 7 loads they still
                // show what the previously loaded trade set.
                if (objSelfEmployedIncome7.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // Trade 7's dates use the same DateTime.MinValue test. Only the day, month and
                // year appear, in the order set by the culture's short date pattern.
                if (objSelfEmployedIncome7.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome7.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome7.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome7.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome7.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome7.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome7.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome7.greyhoundfees)).ToString("#,###,###,##0").ToString();
                // moretradnoself gets the record's value through a bare ToString; if that value is
                // numeric, it appears without group separators. Only trades 7 and 8 write this
                // control. Trades 1 to 6 leave its text as it was.
                moretradnoself.Text = objSelfEmployedIncome7.moretradnoself.ToString();
                // moretradnospouse is set the same way and, like moretradnoself, only in trades 7
                // and 8.
                moretradnospouse.Text = objSelfEmployedIncome7.moretradnospouse.ToString();
            }
            else if (intTradeNo == 8)
            {
                // Trade 8 is the last number tested. It repeats trade 7's steps with
                // objSelfEmployedIncome8.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome8.InitDatabaseField();
                // Trade number 8 selects the record. The returned object replaces
                // objSelfEmployedIncome8 and is what the remaining lines of the branch read.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, (Int32)intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome8.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {

                    cmb_accountsyear.Text = objSelfEmployedIncome8.accountsyear.ToString();
                }

                // Trade 8's amounts use the same whole-number format. With a comma as group
                // separator, 1234567 shows as "1,234,567".
                txt_addunused_cy.Text = ((double)(objSelfEmployedIncome8.addunused)).ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = ((double)(objSelfEmployedIncome8.adjustednetloss)).ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = ((double)(objSelfEmployedIncome8.adjustednetprofit)).ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = ((double)(objSelfEmployedIncome8.adjustedprofits)).ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = ((double)(objSelfEmployedIncome8.assets)).ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = ((double)(objSelfEmployedIncome8.assetsneg)).ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = ((double)(objSelfEmployedIncome8.balcharges)).ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = ((double)(objSelfEmployedIncome8.bankcredit)).ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = ((double)(objSelfEmployedIncome8.bankdebit)).ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = ((double)(objSelfEmployedIncome8.capitalintroduced)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = ((double)(objSelfEmployedIncome8.clientaccbalancecredit)).ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = ((double)(objSelfEmployedIncome8.clientaccbalancedebit)).ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = ((double)(objSelfEmployedIncome8.closingbalance)).ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = ((double)(objSelfEmployedIncome8.closingbalanceneg)).ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = ((double)(objSelfEmployedIncome8.consproffees)).ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = ((double)(objSelfEmployedIncome8.creditorsaccruals)).ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = ((double)(objSelfEmployedIncome8.currentloss)).ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = ((double)(objSelfEmployedIncome8.debtors)).ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = ((double)(objSelfEmployedIncome8.depreciation)).ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = ((double)(objSelfEmployedIncome8.donation)).ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = ((double)(objSelfEmployedIncome8.drawings)).ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = ((double)(objSelfEmployedIncome8.expensesother)).ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = ((double)(objSelfEmployedIncome8.gainssaleassets)).ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = ((double)(objSelfEmployedIncome8.govnreceipts)).ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = ((double)(objSelfEmployedIncome8.industrial)).ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = ((double)(objSelfEmployedIncome8.lightheatphoneless250)).ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = ((double)(objSelfEmployedIncome8.loss)).ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = ((double)(objSelfEmployedIncome8.losssaleassets)).ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = ((double)(objSelfEmployedIncome8.machinery)).ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = ((double)(objSelfEmployedIncome8.motorexpenseless250)).ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = ((double)(objSelfEmployedIncome8.motortravelsubsist)).ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = ((double)(objSelfEmployedIncome8.other)).ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = ((double)(objSelfEmployedIncome8.otherincome)).ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome8.partnershipppsn.ToString();
                txt_priorloss_cy.Text = ((double)(objSelfEmployedIncome8.priorloss)).ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = ((double)(objSelfEmployedIncome8.profit)).ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = ((double)(objSelfEmployedIncome8.profitsassessed)).ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = ((double)(objSelfEmployedIncome8.profityear)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = ((double)(objSelfEmployedIncome8.provisionbaddebts)).ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = ((double)(objSelfEmployedIncome8.provisionbaddebtsneg)).ToString("#,###,###,##0").ToString();
                // pswt again allows two decimals. For example, 0.25 shows as "0.25" and 7.999
                // rounds to "8".
                txt_pswt_cy.Text = ((double)(objSelfEmployedIncome8.pswt)).ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = ((double)(objSelfEmployedIncome8.purchases)).ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = ((double)(objSelfEmployedIncome8.repairsrenewals)).ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = ((double)(objSelfEmployedIncome8.sales)).ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = ((double)(objSelfEmployedIncome8.staffcosts)).ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = ((double)(objSelfEmployedIncome8.stock)).ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = ((double)(objSelfEmployedIncome8.subcontractors)).ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = ((double)(objSelfEmployedIncome8.taxcreditors)).ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = ((double)(objSelfEmployedIncome8.tradeprofit)).ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = ((double)(objSelfEmployedIncome8.unusedcap)).ToString("#,###,###,##0").ToString();
                txt_doublerentded_cy.Text = ((double)(objSelfEmployedIncome8.doublerentded)).ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = ((double)(objSelfEmployedIncome8.taxcredloss)).ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = ((double)(objSelfEmployedIncome8.taxpayloss)).ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = ((double)(objSelfEmployedIncome8.totalloss)).ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome8.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome8.tradedes.ToString();

                // Like trade 7, trade 8 sets four flag boxes only. The self and spouse income
                // boxes are left as they were.
                if (objSelfEmployedIncome8.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }

                if (objSelfEmployedIncome8.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome8.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome8.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // The dates are handled exactly as in the other branches: DateTime.MinValue gives
                // an empty field, and any other value gives the date part in the culture's short
                // format.
                if (objSelfEmployedIncome8.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = Convert.ToDateTime(objSelfEmployedIncome8.accountsfrom.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome8.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = Convert.ToDateTime(objSelfEmployedIncome8.accountsto.Date).ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                if (objSelfEmployedIncome8.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = Convert.ToDateTime(objSelfEmployedIncome8.cease.Date).ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                txt_stallionfees_cy.Text = ((double)(objSelfEmployedIncome8.stallionfees)).ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = ((double)(objSelfEmployedIncome8.greyhoundfees)).ToString("#,###,###,##0").ToString();
                // Trade 8 fills moretradnoself and moretradnospouse from its own record. This
                // overwrites trade 7's values if trade 7 was the last trade shown.
                moretradnoself.Text = objSelfEmployedIncome8.moretradnoself.ToString();
                moretradnospouse.Text = objSelfEmployedIncome8.moretradnospouse.ToString();
            }
            
            // boolChange is cleared after every call that gets this far, whichever branch ran and
            // even when none did. It has to come after all the assignments above. If anything
            // those assignments trigger sets the flag, resetting it earlier would leave it true,
            // and the freshly loaded values would look like user edits.
            boolChange = false;            
        }        
    }
}
