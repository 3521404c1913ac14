/*
 * Fetches last year's figures for one of eight self-employed trades and shows them in the form's
 * _ly controls. GetPrevYearData picks a block by trade number and calls
 * objSelfEmployedIncomeDBL.FetchPrevYearRecord with client and year values read from BriteRel. It
 * stores the returned record in that trade's own field, objSelfEmployedIncome1 to
 * objSelfEmployedIncome8, and formats fifty of the record's values into text boxes. The record's
 * section657B text sets chk_section657B_ly. Every trade writes to the same controls, so the screen
 * shows whichever trade was loaded last.
 */
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2009 : frm_Master
    {
        /// <summary>
        /// Expects intCurrTradeNo from 1 to 8, and each value selects one block below. A value
        /// outside that range, such as 0 or 9, matches no block, so nothing is fetched and every
        /// _ly control keeps its current text. Calling it twice with the same number fetches again
        /// and writes the same controls again, at the cost of a second call to FetchPrevYearRecord.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo)
        {
            // The eight blocks differ only in the trade number passed to FetchPrevYearRecord and
            // in which objSelfEmployedIncomeN field they use. A change to one block, such as a new
            // field or control, has to be made in all eight, or the screen will behave differently
            // depending on which trade the user picks.
            if (intCurrTradeNo == 1) // trade 1
            {
                // Runs InitDatabaseField on the object the field holds now, before the next line
                // replaces that reference with the fetched record. Whatever it does acts on the
                // old object, not on the one about to be shown. The field must already hold an
                // object, because a null reference here throws before the fetch is reached.
                objSelfEmployedIncome1.InitDatabaseField();
                // Passes the connection string, client ID, current PTaxYearID, trade number 1,
                // LastYrPTaxYearID and TaxYear, all read from BriteRel at call time, so these must
                // be set before the form calls this method. The result replaces
                // objSelfEmployedIncome1, and from then on other code in the form that reads
                // objSelfEmployedIncome1 sees this previous-year record.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                            
                // The pattern has only # placeholders, so a zero value gives an empty string
                // rather than "0" and the box appears blank. Commas between placeholders turn on
                // grouping with the current culture's separator and group sizes, so 1234567 shows
                // as "1,234,567" under an English culture. No decimal places are kept, so a
                // fractional value, where the field type allows one, is rounded for display. The
                // trailing ToString on the string returns the same text.
                txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt uses a different pattern from every other box. The 0 before the point
                // forces at least one integer digit, and .#### allows up to four decimals with
                // trailing zeros dropped. So 0 shows "0" rather than a blank box, 12.5 shows
                // "12.5", 3 shows "3" with no point, and 1234.56789 shows "1,234.5679" after
                // rounding.
                txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();

                // ToUpper makes the test case-insensitive, so "Yes", "yes" and "YES" all tick the
                // box. "No", "Y", an empty string or "YES " with a trailing space leave it
                // unticked. section657B must not be null here, because ToUpper on null throws a
                // NullReferenceException and the InitDatabaseField call below would then not run.
                if (objSelfEmployedIncome1.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    // The box is set in both cases because the same checkbox serves every trade.
                    // Without this line, a tick left by an earlier trade or an earlier call would
                    // stay on screen for a record that does not say YES.
                    chk_section657B_ly.Checked = false;
                }

                // Called after every control has been filled. The text boxes hold formatted
                // strings, not links to the object, so whatever InitDatabaseField changes on
                // objSelfEmployedIncome1 leaves the screen as it is. The field keeps this same
                // object, in the state InitDatabaseField leaves it, for any later code that reads
                // it.
                objSelfEmployedIncome1.InitDatabaseField();
            }
            else if (intCurrTradeNo == 2) // trade 2
            {
                // Same order as trade 1: InitDatabaseField runs first on the object currently held
                // in objSelfEmployedIncome2, and then the reference is replaced. If these two
                // lines were swapped, InitDatabaseField would be applied to the fetched record
                // before its values are copied to the controls.
                objSelfEmployedIncome2.InitDatabaseField();
                // The literal 2 must match this block and the objSelfEmployedIncome2 field it
                // fills. If they disagreed, trade 2's screen would show another trade's
                // previous-year figures. The other arguments are the same BriteRel values used in
                // every block.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // These are the same _ly text boxes that trade 1 fills. Loading trade 2 overwrites
                // each one, so after the call they show only trade 2's figures, and no per-trade
                // copy of the text is kept in the controls.
                txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // A negative value keeps its sign, so -2500 formats as "-2,500" under an English
                // culture. The pattern has a single section, so negatives use the culture's
                // negative sign placed before the grouped digits.
                txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt is again the only value shown with decimals. A record holding 0.125
                // displays "0.125". One holding 7.00001 displays "7", because the fifth decimal is
                // rounded away and the trailing zeros that remain are dropped.
                txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is the last numeric box filled for trade 2. Nothing after it touches
                // the text boxes, and the checkbox is handled next.
                txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();

                // The string == operator compares ordinally and is case-sensitive, which is why
                // the value is upper-cased first. Only the letters Y, E, S in that order, in any
                // case, count. Text such as "YES." or " yes" unticks the box.
                if (objSelfEmployedIncome2.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    chk_section657B_ly.Checked = false;
                }

                // Runs on the fetched trade 2 record after its figures are on screen. The
                // displayed text stays as formatted above, whatever this call changes in the
                // object.
                objSelfEmployedIncome2.InitDatabaseField();
            }
            else if (intCurrTradeNo == 3) // trade 3
            {
                // objSelfEmployedIncome3 must hold an object before the user can load trade 3. A
                // null here stops the method before any control is touched, and the previous
                // trade's figures stay on screen.
                objSelfEmployedIncome3.InitDatabaseField();
                // Both the current PTaxYearID and LastYrPTaxYearID are passed, together with
                // TaxYear. This method does not use any of them itself and only forwards them, so
                // how they choose the previous year is settled inside FetchPrevYearRecord.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // Group sizes come from the culture, not from where the commas sit in the pattern.
                // A value of 12345678901234 still prints every digit as "12,345,678,901,234",
                // because digits beyond the placeholders are written to the left of the first one.
                txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Under a culture whose decimal separator is a comma, the point in this pattern
                // prints that separator, so 12.5 appears as "12,5". The group separator in this
                // and every other box follows the culture in the same way.
                txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
                // With this line all fifty text boxes hold trade 3's values. Any box whose value
                // was 0 is empty rather than left with the previous trade's text.
                txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();

                // The tick reflects only the section657B text of the record just fetched for trade
                // 3. None of the numeric figures above affect it.
                if (objSelfEmployedIncome3.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    chk_section657B_ly.Checked = false;
                }

                // Last step for trade 3. The fetched object stays in objSelfEmployedIncome3 after
                // InitDatabaseField has run on it, and the controls keep the strings already
                // written.
                objSelfEmployedIncome3.InitDatabaseField();
            }
            else if (intCurrTradeNo == 4) // trade 4
            {
                // For trade 4 the same two-step swap applies. InitDatabaseField acts on the object
                // objSelfEmployedIncome4 held before this call, and the field stops referring to
                // that object once the next line assigns the fetched record.
                objSelfEmployedIncome4.InitDatabaseField();
                // Trade number 4 is the only argument that differs from the other blocks. Client
                // and year values all come from BriteRel, so if BriteRel.ClientID changes between
                // calls, this block shows that other client's figures for trade 4.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 4, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // Each assignment from here to the checkbox copies one member of the fetched
                // record into the _ly box with the matching name. A member added to the record
                // appears on screen only if a line for it is added here and in the other seven
                // blocks.
                txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome4.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt alone uses a 0 placeholder, so it is the only box in this block that a zero
                // value never leaves blank. A blank in any other box means the stored value
                // formatted to nothing, as 0 does.
                txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();

                // The record's section657B text is the only input that sets chk_section657B_ly.
                // For each trade from 1 to 8 the checkbox is written on every call and never left
                // as it was.
                if (objSelfEmployedIncome4.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    // Unticking matters because the checkbox is shared across trades. Switching
                    // from a trade whose record says YES to trade 4 would otherwise keep the
                    // earlier tick.
                    chk_section657B_ly.Checked = false;
                }

                // After this call the method returns, with the controls showing trade 4's previous
                // year and objSelfEmployedIncome4 still holding the fetched object.
                objSelfEmployedIncome4.InitDatabaseField();
            }
            else if (intCurrTradeNo == 5) // trade 5
            {
                // objSelfEmployedIncome5 is dereferenced here, so trade 5's field has to hold an
                // object by the time the user can ask for its previous year.
                objSelfEmployedIncome5.InitDatabaseField();
                // The returned record becomes the object held for trade 5 in this form. Anything
                // that later reads objSelfEmployedIncome5 works with this record until something
                // else assigns the field.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 5, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // Worked values for this pattern under an English culture: 0 gives "", 7 gives
                // "7", 1000 gives "1,000" and -45000 gives "-45,000". Every box in this block
                // except pswt follows the same rules.
                txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome5.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Four # after the point mean at most four decimals are shown and none are padded,
                // so 2.1 shows "2.1", not "2.1000". A whole number such as 40 shows as "40" with
                // no decimal point.
                txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
                // After this line every numeric box reflects trade 5. The checkbox is the one
                // remaining control to set.
                txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();

                // Only the three-letter word matches. A value such as "Y", "1" or "true" is not
                // equal to "YES" after upper-casing and leaves the box unticked.
                if (objSelfEmployedIncome5.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    chk_section657B_ly.Checked = false;
                }

                // Runs on the record fetched for trade 5 once its values are copied. The text on
                // screen does not change afterwards, whatever this call does to the object.
                objSelfEmployedIncome5.InitDatabaseField();
            }
            else if (intCurrTradeNo == 6) // trade 6
            {
                // The object in objSelfEmployedIncome6 before this line is the one
                // InitDatabaseField runs on, not the record fetched next.
                objSelfEmployedIncome6.InitDatabaseField();
                // If FetchPrevYearRecord throws, the exception leaves the method at this line. The
                // assignment does not happen, so objSelfEmployedIncome6 keeps its earlier object
                // and the _ly boxes keep their earlier text.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 6, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // Each box receives a fresh string and nothing is appended. Text left from an
                // earlier trade is fully replaced, including by an empty string when the value is
                // 0.
                txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome6.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // This pattern differs from the common one only in its 0 and .####. A change to
                // the shared pattern does not reach this line, so pswt's formatting has to be
                // edited on its own in each block.
                txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
                // This completes the fifty text boxes for trade 6, all written from one fetched
                // record, so none of them mix values from different calls.
                txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();

                // Whether the box is ticked depends on this string alone. A record whose numbers
                // are all zero can still tick it, and one with figures can leave it unticked.
                if (objSelfEmployedIncome6.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    chk_section657B_ly.Checked = false;
                }

                // The final call for trade 6. It comes after the copy to the controls, so it
                // cannot alter what was just displayed.
                objSelfEmployedIncome6.InitDatabaseField();
            }
            else if (intCurrTradeNo == 7) // trade 7
            {
                // Trade 7 repeats the same order: the object currently in objSelfEmployedIncome7
                // gets InitDatabaseField, and then that field is pointed at the fetched record.
                objSelfEmployedIncome7.InitDatabaseField();
                // Each call fetches again rather than reusing objSelfEmployedIncome7 from an
                // earlier call. When the user returns to trade 7, the screen reflects whatever
                // FetchPrevYearRecord returns at that moment.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 7, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // The boxes hold display text only. Code that reads them back as numbers has to
                // allow for the culture's group separators and for an empty box meaning a value
                // that formatted to nothing, such as 0.
                txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome7.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Rounding, not truncation, limits pswt to four decimals. 12345.67891 formats as
                // "12,345.6789" and 0.12346 as "0.1235".
                txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###").ToString();
                // Last numeric box for trade 7. From here only the checkbox and the closing
                // InitDatabaseField remain.
                txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###").ToString();

                // The upper-cased value is compared with "YES" by ordinal equality, so the box is
                // ticked only when the record's text matches the word exactly apart from letter
                // case.
                if (objSelfEmployedIncome7.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    chk_section657B_ly.Checked = false;
                }

                // Leaves objSelfEmployedIncome7 holding the fetched object after InitDatabaseField
                // has run on it. The strings already in the controls are unaffected.
                objSelfEmployedIncome7.InitDatabaseField();
            }
            else if (intCurrTradeNo == 8) // trade 8
            {
                // Trade 8 is the highest number handled. Any larger value falls past this block,
                // and the method ends without touching the form.
                objSelfEmployedIncome8.InitDatabaseField();
                // The literal 8 ties this fetch to the eighth trade, and the result is kept in
                // objSelfEmployedIncome8. All other arguments are the same BriteRel values used
                // for trades 1 to 7.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString,BriteRel.ClientID, BriteRel.PTaxYearID, 8, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // From here the block matches trades 1 to 7 except that it reads
                // objSelfEmployedIncome8. Zero values again leave boxes blank, and negatives keep
                // their sign.
                txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome8.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // As in every other block, pswt keeps up to four decimals and shows "0" for zero,
                // while its neighbours show whole numbers only.
                txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###").ToString();
                // With this line the fifty text boxes show trade 8's previous year and nothing
                // from a trade loaded earlier.
                txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###").ToString();

                // ToUpper is called on section657B directly, so trade 8's record must carry a
                // non-null string here, as in every other block.
                if (objSelfEmployedIncome8.section657B.ToUpper() == "YES")
                {
                    chk_section657B_ly.Checked = true;
                }
                else
                {
                    // Clears any tick left from another trade or an earlier call whenever trade
                    // 8's record does not say YES.
                    chk_section657B_ly.Checked = false;
                }

                // Last statement for trade 8. The method returns nothing, and its effect is the
                // filled controls plus the reassigned objSelfEmployedIncome8 field.
                objSelfEmployedIncome8.InitDatabaseField();
            }
        }
    }
}
