/*
 * Fills the prior-year (_ly) column of the self-employed income form from last year's record of
 * one trade, chosen by trade number 1 to 8. Each branch runs the same four steps on its own
 * per-trade field: InitDatabaseField on the object the field holds, a FetchPrevYearRecord lookup
 * that replaces it, a fill of every _ly control, and a second InitDatabaseField on the fetched
 * object. GetData calls this right after storing the current-year record in that field. So the
 * first InitDatabaseField lands on that record, and the field ends up holding last year's object
 * after its own InitDatabaseField. The _ly controls mirror only part of the current-year screen:
 * amounts, three memo fields, the service combo and a single tick box, with no dates.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Data.SqlClient;
using Microsoft.Win32;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        #region Functions

        /// <summary>
        /// Fills the prior-year (_ly) controls for one trade from last year's saved record. Only
        /// trade numbers 1 to 8 have a branch, so any other number returns with every prior-year
        /// control left as it was. All eight branches write to the same controls, so the screen
        /// shows one trade's prior year at a time and the last call wins. The lookup reads the
        /// connection string, client, this year's and last year's tax-year IDs and the tax year
        /// from BriteRel, so these must be set before this runs.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo, string strCurTradeDesc)
        {
            // Trade 1 is the only branch that can look up last year's record without a
            // description. Trades 2 to 8 always pass strCurTradeDesc through unchanged.
            if (intCurrTradeNo == 1)
            {
                // This resets the instance held before the fetch. The assignment below then
                // replaces the field with whatever object the fetch returns, so the reset does not
                // carry over to the new object.
                objSelfEmployedIncome1.InitDatabaseField();

                // strCurTradeDesc must not be null on this path, because Trim is called on it. A
                // description of only spaces counts as blank and takes the second overload. The
                // two overloads take their arguments in different orders: the description lookup
                // has the trade number first, and the other has the connection string first and
                // the trade number fourth.
                if (strCurTradeDesc.Trim().Length > 0)
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(1, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                          BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                else
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID,
                                                                                          1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // FetchPrevYearRecord must return an object, because a null result would throw on
                // this first read before any control changes. This group's pattern has no zero
                // placeholder, so 0 shows as an empty box rather than "0". Fractions round to
                // whole units, so 1234.6 shows as "1,235". The commas in the pattern only switch
                // grouping on; the separator character and group sizes come from the current
                // culture, so 1234567 shows as "1,234,567".
                txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
                // A negative amount keeps its minus sign in front of the grouped digits, so -1234
                // shows as "-1,234". GetData shows the same field in txt_adjustednetloss_cy with a
                // zero placeholder, so an unchanged zero reads "0" in that column but blank here.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();
                // The trailing ToString runs on the string the format call already produced and
                // returns that same text, so it does not change what the control shows.
                txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
                // Each field is formatted exactly as stored, with no sign change. A value stored
                // as negative shows its minus sign here whatever the control is called.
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // A value that rounds to zero, such as 0.4, is blank with this pattern too. So a
                // blank box here does not tell a zero apart from a small fraction.
                txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
                // This is the last field of the first blank-for-zero run. The pswt line next uses
                // its own pattern, and then purchases to totalloss return to this one.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // This field alone keeps up to four decimal places. Its "0" before the point makes
                // zero show as "0" rather than blank. For example, 1234.5 shows as "1,234.5",
                // 0.123456 as "0.1235" and 20 as "20".
                txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
                // GetData formats txt_purchases_cy with a trailing zero placeholder, so a zero
                // purchase figure shows "0" in this year's column and nothing in this one.
                txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
                // Digits beyond those written in the pattern still print in full and are grouped
                // the same way, so 12345678901 shows as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last field written with the no-placeholder pattern. Every amount
                // after it uses a pattern that prints zero.
                txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();
                // From here on, the pattern ends in a zero placeholder, so a zero value shows as
                // "0" rather than an empty box, while 1234.6 still shows as "1,235". Moving a
                // field between the two patterns changes only how zero and fractions below one
                // look.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                // From here on, each amount uses the same pattern as its current-year control in
                // GetData. Both columns therefore show a given value identically, including "0".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome1.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome1.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // This is the last of this numeric run. The next three fills are text or combo
                // controls, where no number format applies.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome1.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // ToString is called on these text values, so a null here throws and stops the
                // fill. The controls already filled keep their new values, and every later
                // control, including the tick box, keeps its old one.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome1.qualPremisesAddress.ToString();
                // The memo text is copied as stored, with no trimming. GetData fills
                // mem_aggQualExpendDetail_cy from the same field without calling ToString on it.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome1.aggQualExpendDetail.ToString();
                // The combo receives the text GetServiceDesc returns for the stored value, not the
                // stored value itself.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome1.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome1.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome1.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc;
                // Comma positions inside a pattern do not set group sizes; the culture does. So
                // this pattern behaves like "#,##0": 1234567 shows as "1,234,567" and zero shows
                // as "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // GetData fills txt_currentRelevantLoss_cy and txt_currentRelevantLossUsed_cy with
                // this same pattern, so the two columns agree on zero and rounding for these
                // fields.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome1.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome1.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome1.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome1.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome1.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // This is the last amount before the tick box. Everything up to here is already on
                // screen if reading the flag fails.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any letter case ticks the box, so "yes" and "Yes" tick it. " YES"
                // with a space does not, because nothing is trimmed. A null value makes ToUpper
                // throw, and the catch below leaves the box unticked, so null reads as no.
                try
                {
                    // ToUpper uses the current culture, and == then compares the result ordinally
                    // with "YES". So "yes" and "Yes" match, while "Y" or "TRUE" do not.
                    if (objSelfEmployedIncome1.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // Setting Checked can run the box's change handlers. If one of them
                        // throws, control jumps to the catch, which sets the box back to unticked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // The explicit false matters because every trade branch writes this one
                        // box. Without it, a tick left by an earlier trade's call would stay on
                        // screen for a trade whose flag is not "YES".
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception in the try ends here with the box unticked, including one
                    // raised by a CheckedChanged handler while ticking. The exception is dropped
                    // and the fill goes on to the fields below.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // These come after the tick box, so they are still filled when the flag value was
                // null or could not be read.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome1.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // This uses the same pattern as GetData's txt_otheraddbacks_cy, so zero shows as
                // "0" in both columns.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome1.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome1.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome1.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome1.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome1.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome1.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome1.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome1.expensesothernegative.ToString("#,###,###,##0").ToString();
                // This is the last control written in this branch. The InitDatabaseField call
                // after it works only on the fetched object, which nothing later in this method
                // reads.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome1.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // This runs after every control has been filled, so nothing InitDatabaseField does
                // to the object changes what is on screen. Code that reads objSelfEmployedIncome1
                // after this call sees the object as InitDatabaseField leaves it, not as fetched.
                // Last year's figures remain only in the _ly controls.
                objSelfEmployedIncome1.InitDatabaseField();
            }
            else if (intCurrTradeNo == 2)
            {
                // Trades 2 to 8 follow the trade 1 steps in the same order; the only difference is
                // the missing blank-description fallback. This reset affects the instance held
                // before the fetch, and the assignment below replaces it.
                objSelfEmployedIncome2.InitDatabaseField();

                // The description goes to FetchPrevYearRecord as given, blank or not, and is never
                // trimmed in this branch. A null description is therefore not rejected here,
                // unlike trade 1. The trade number is the first argument, matching the description
                // overload used for trade 1.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(2, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // A null fetch result would throw on this first read. This group shows 0 as an
                // empty box and rounds fractions to whole units, for example 1234.6 as "1,235".
                txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
                // The field list and order here match trade 1 line for line. An edit to one
                // branch's list or patterns has to be made in the other seven, or the same field
                // would look different depending on which trade is open.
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // As in trade 1, a zero and a value that rounds to zero both give an empty box
                // here.
                txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###").ToString();
                // pswt, next, is the only field in this branch whose pattern can show decimals.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals are kept, and zero shows as "0". For example, 1234.5 shows
                // as "1,234.5".
                txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
                // Back to the blank-for-zero pattern. GetData shows this year's purchases with "0"
                // for zero, so the two columns differ only in that case.
                txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
                // Values longer than the pattern's written digits print in full, so 12345678901
                // shows as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last amount that shows zero as blank in this branch.
                txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();
                // From here, zero shows as "0" rather than blank, because the pattern ends in a
                // zero placeholder.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                // The patterns from here match GetData's current-year controls, so a value looks
                // the same in both columns.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome2.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome2.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome2.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // A null in any of these text values throws from ToString and leaves the tick box
                // and the later fields as they were.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome2.qualPremisesAddress.ToString();
                // Memo text is copied as stored, with no formatting or trimming.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome2.aggQualExpendDetail.ToString();
                // This uses the same GetServiceDesc mapping as GetData's
                // cmb_serviceDescription_cy, so both combos show the same text for the same stored
                // value.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome2.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome2.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome2.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc;
                // Grouping follows the culture, not the comma positions in the pattern, so 1234567
                // shows as "1,234,567" and zero shows as "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // This uses the same pattern as txt_currentRelevantLoss_cy in GetData.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome2.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome2.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome2.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome2.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome2.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // By this point every amount above is on screen, even if reading the flag below
                // fails.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // The box is ticked only for "YES" in any letter case with no surrounding spaces.
                // A null value throws in ToUpper and lands in the catch, leaving the box unticked.
                try
                {
                    // The upper-cased text is compared ordinally with "YES", so only that word in
                    // some letter case ticks the box.
                    if (objSelfEmployedIncome2.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // A handler run by this assignment that throws sends control to the catch,
                        // which unticks the box.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This clears a tick left by an earlier call for another trade, since all
                        // branches write the same box.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception from the try, including one from a handler run by setting
                    // Checked, is dropped here and the box ends unticked.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }

                // These fields are filled even when the flag could not be read, because they come
                // after the try/catch.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome2.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // These adjustment amounts print zero as "0", as their _cy counterparts in GetData
                // do.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome2.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome2.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome2.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome2.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome2.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome2.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome2.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome2.expensesothernegative.ToString("#,###,###,##0").ToString();
                // This is the last control filled for trade 2, so the screen is complete before
                // InitDatabaseField runs.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome2.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // This comes after the controls are filled, so the screen keeps last year's
                // figures. Anything that reads objSelfEmployedIncome2 later sees the object as
                // InitDatabaseField leaves it.
                objSelfEmployedIncome2.InitDatabaseField();
            }
            else if (intCurrTradeNo == 3)
            {
                // This resets the object held before the fetch; the fetched object replaces it on
                // the next statement.
                objSelfEmployedIncome3.InitDatabaseField();

                // Trade 3 has no blank-description fallback: the description goes to the lookup as
                // given, without Trim, and a null is not rejected in this method.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(3, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // The fetch must not return null, or this first read throws. Zero shows as an
                // empty box and 1234.6 as "1,235" in this group.
                txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
                // Trade 3 fills the same controls in the same order as trades 1 and 2. Whatever
                // trade was shown before is overwritten field by field, not cleared first.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
                // The stored sign is kept, so -1234 shows as "-1,234".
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // A fraction that rounds to zero, such as 0.4, is blank like a true zero.
                txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###").ToString();
                // The next field, pswt, is the one exception in this run and can show up to four
                // decimals.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // This is the only four-decimal field. 0.123456 shows as "0.1235", and zero shows
                // as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
                // This pattern prints nothing for zero, while GetData's txt_purchases_cy prints
                // "0".
                txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
                // Long values print all their digits, grouped by the culture, so 12345678901 shows
                // as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
                // From the next field on, zero always prints as "0" in this branch.
                txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();
                // The trailing zero placeholder makes zero show as "0" from this field on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                // This uses the same pattern as the matching _cy control in GetData, so both
                // columns format a value alike.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome3.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome3.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // This is the last numeric field before the memo and combo fills.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome3.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // ToString on a null text value throws here, leaving the tick box and everything
                // after it unchanged.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome3.qualPremisesAddress.ToString();
                // The text goes in unchanged, and only the ToString call can fail, on a null
                // value.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome3.aggQualExpendDetail.ToString();
                // The same service-description mapping feeds both the current-year and prior-year
                // combos.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome3.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome3.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome3.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc;
                // Comma positions in the pattern are ignored for group sizes, which come from the
                // culture. 1234567 shows as "1,234,567".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // This matches GetData's pattern for the current-year control of the same field.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome3.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome3.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome3.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome3.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome3.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // Every amount above is already on screen before the flag is read.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // "YES", "yes" and "Yes" tick the box. Anything else, including " YES" with a
                // space, leaves it unticked. A null value throws in ToUpper and is caught below.
                try
                {
                    // The case-insensitive match comes only from ToUpper; the comparison itself is
                    // ordinal.
                    if (objSelfEmployedIncome3.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // If a change handler throws while ticking, the catch unticks the box.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This unticks any tick left from the last trade shown, because the box is
                        // shared by all eight branches.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // A null flag or any other exception inside the try leaves the box unticked,
                    // and the exception goes no further.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // These fields are filled whether or not the flag could be read.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome3.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // These amounts show zero as "0", as GetData's _cy controls do.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome3.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome3.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome3.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome3.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome3.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome3.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome3.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome3.expensesothernegative.ToString("#,###,###,##0").ToString();
                // The final fill for trade 3, so InitDatabaseField cannot affect what is shown.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome3.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // The screen is already filled at this point, so InitDatabaseField cannot change
                // what is shown. objSelfEmployedIncome3 no longer holds the values as fetched.
                objSelfEmployedIncome3.InitDatabaseField();
            }
            else if (intCurrTradeNo == 4)
            {
                // This resets the object held before the fetch; the next statement replaces the
                // field with the fetched object.
                objSelfEmployedIncome4.InitDatabaseField();

                // The description is passed to the lookup as given, blank or not, with no trimming
                // and no null check in this branch.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(4, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // A null fetch result throws on this read. This group shows 0 as blank and rounds
                // fractions to whole units.
                txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
                // Trade 4 writes the same shared controls as every other branch. Showing trade 4
                // replaces whatever the previous call put there.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
                // Negative values keep their sign, so -1234 shows as "-1,234".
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // Zero, or a fraction that rounds to zero, leaves this box empty.
                txt_loss_ly.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome4.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###").ToString();
                // pswt follows with its own four-decimal pattern.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // This field keeps up to four decimals, so 1234.5 shows as "1,234.5", and zero
                // shows as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
                // Zero shows blank here, whereas GetData's current-year purchases show "0".
                txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
                // Digits beyond the pattern's length are still printed and grouped, so 12345678901
                // shows as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last blank-for-zero amount in this branch.
                txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();
                // Zero shows as "0" rather than blank from here on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                // This uses the same pattern as GetData's matching current-year control.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome4.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome4.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // Numeric fill ends here, ahead of the memos and combo.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome4.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // A null text value throws from ToString and stops the fill before the tick box.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome4.qualPremisesAddress.ToString();
                // The memo receives the stored text unchanged.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome4.aggQualExpendDetail.ToString();
                // GetServiceDesc maps the stored value the same way for both years' combos.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome4.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome4.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome4.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc;
                // The culture's group sizes apply, not the comma layout of the pattern. 1234567
                // shows as "1,234,567".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // Same pattern as txt_currentRelevantLoss_cy, so zero shows as "0" in both
                // columns.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome4.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome4.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome4.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome4.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome4.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // All amounts above are on screen before the tick box is handled.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // Only an exact "YES" ignoring case ticks the box, because surrounding spaces are
                // not trimmed. A null value throws in ToUpper and goes to the catch.
                try
                {
                    // ToUpper then ordinal == make this a case-insensitive test for exactly "YES".
                    if (objSelfEmployedIncome4.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // A throwing change handler here is caught and leaves the box unticked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // Setting false explicitly removes a tick left by another trade's earlier
                        // call.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // The box ends unticked for a null flag or any exception raised while setting
                    // it, and the exception is dropped.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // These are filled after the try/catch, so a bad flag does not stop them.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome4.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // Zero shows as "0", matching GetData's _cy controls.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome4.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome4.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome4.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome4.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome4.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome4.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome4.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome4.expensesothernegative.ToString("#,###,###,##0").ToString();
                // The trade 4 fill ends here, before InitDatabaseField runs.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome4.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // Runs after the controls are filled. Later reads of objSelfEmployedIncome4 see
                // the object as InitDatabaseField leaves it, while last year's figures stay on
                // screen.
                objSelfEmployedIncome4.InitDatabaseField();
            }
            else if (intCurrTradeNo == 5)
            {
                // This resets the object held before the fetch, which the next statement replaces.
                objSelfEmployedIncome5.InitDatabaseField();

                // No blank-description fallback for trade 5: the description goes to the lookup
                // unchanged, and a null is not caught in this branch.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(5, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // The fetch must return an object. Zero shows as an empty box, and 1234.6 shows as
                // "1,235".
                txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
                // Trade 5 repeats trade 1's field list and patterns exactly, so the same stored
                // value looks the same whichever trade is open.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
                // A stored negative keeps its minus sign, so -1234 shows as "-1,234".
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // An empty box here means zero or a value rounding to zero.
                txt_loss_ly.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome5.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###").ToString();
                // The pswt field next is the one that can show decimals.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals are shown, and zero shows as "0". For example, 0.123456
                // shows as "0.1235".
                txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                // Zero is blank here but "0" in GetData's txt_purchases_cy.
                txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
                // All digits are printed, so 12345678901 shows as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last amount using the blank-for-zero pattern.
                txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();
                // Zero shows as "0" from this field on, because the pattern ends in a zero
                // placeholder.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                // This pattern matches the current-year control in GetData.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome5.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome5.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // This is the last numeric field before the text fields.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome5.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // A null in these text values throws from ToString, and the tick box and later
                // fields keep their old contents.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome5.qualPremisesAddress.ToString();
                // Memo text is copied as stored.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome5.aggQualExpendDetail.ToString();
                // Both combos use GetServiceDesc, so equal stored values give equal combo text.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome5.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome5.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome5.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc;
                // Grouping comes from the culture, not from where the commas sit in the pattern,
                // so 1234567 shows as "1,234,567".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // Same pattern as GetData's current-year control for this field.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome5.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome5.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome5.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome5.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome5.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // Every amount above is shown before the flag is read.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // "YES" in any case ticks the box; " YES" with a space does not. A null value
                // throws in ToUpper and is handled by the catch.
                try
                {
                    // ToUpper makes the match case-insensitive, and the comparison itself is
                    // ordinal.
                    if (objSelfEmployedIncome5.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // An exception from a change handler here ends in the catch with the box
                        // unticked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This clears any tick left by the previous trade shown.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // A null flag or any exception in the try ends with the box unticked and the
                    // exception dropped.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // Filled after the try/catch, so these do not depend on the flag being readable.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome5.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // Zero prints as "0" here, as in GetData.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome5.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome5.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome5.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome5.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome5.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome5.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome5.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome5.expensesothernegative.ToString("#,###,###,##0").ToString();
                // This is the last fill for trade 5.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome5.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // The screen keeps last year's figures. objSelfEmployedIncome5 holds the object as
                // InitDatabaseField leaves it.
                objSelfEmployedIncome5.InitDatabaseField();
            }
            else if (intCurrTradeNo == 6)
            {
                // This resets the object held before the fetch, which is replaced on the next
                // statement.
                objSelfEmployedIncome6.InitDatabaseField();

                // The description is passed through as given for trade 6, with no trimming and no
                // null check here.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(6, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // A null fetch result would throw here. Zero shows as blank in this group, and
                // fractions round to whole units.
                txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
                // Trade 6 uses the same list and patterns as the other branches, so formatting
                // rules stated for trade 1 apply unchanged.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
                // The sign is kept as stored, so -1234 shows as "-1,234".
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // Zero and fractions that round to zero both leave this box empty.
                txt_loss_ly.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome6.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###").ToString();
                // pswt comes next with its four-decimal pattern.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Four decimals at most, and zero shows as "0". For example, 1234.5 shows as
                // "1,234.5".
                txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                // This is blank for zero, unlike txt_purchases_cy in GetData.
                txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
                // Long values print in full, so 12345678901 shows as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last blank-for-zero amount in this branch.
                txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();
                // Zero shows as "0" rather than an empty box from here on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                // This uses the same pattern as GetData's matching control.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome6.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome6.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // Numeric fill stops here for the text and combo controls.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome6.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // ToString on a null text value throws, leaving the tick box and all later fields
                // unchanged.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome6.qualPremisesAddress.ToString();
                // The stored text is copied as is.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome6.aggQualExpendDetail.ToString();
                // The combo text comes from the same mapping GetData uses.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome6.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome6.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome6.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc;
                // The comma layout in the pattern does not set group sizes; the culture does.
                // 1234567 shows as "1,234,567".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // This matches GetData's pattern for the current-year control.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome6.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome6.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome6.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome6.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome6.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The amounts above are on screen before the tick box is set.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // The box is ticked only for "YES" ignoring case and without surrounding spaces. A
                // null value throws in ToUpper and is caught.
                try
                {
                    // This is a case-insensitive match through ToUpper, then an ordinal compare.
                    if (objSelfEmployedIncome6.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // A throwing change handler is caught and the box is unticked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This clears a tick left by any earlier trade's call.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception inside the try, including a null flag, leaves the box unticked
                    // and is not passed on.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // These fields come after the try/catch and are filled regardless of the flag.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome6.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // Zero shows as "0", as in GetData's _cy controls.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome6.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome6.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome6.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome6.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome6.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome6.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome6.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome6.expensesothernegative.ToString("#,###,###,##0").ToString();
                // This is the last control filled for trade 6.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome6.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // Runs after the fill, so the screen is unaffected. Later reads of
                // objSelfEmployedIncome6 see the object after InitDatabaseField.
                objSelfEmployedIncome6.InitDatabaseField();
            }
            else if (intCurrTradeNo == 7)
            {
                // This resets the object held before the fetch, which the next statement replaces.
                objSelfEmployedIncome7.InitDatabaseField();

                // Trade 7 sends the description to the lookup unchanged, with no blank fallback,
                // no trimming and no null check here.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(7, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // The fetch must not return null. Zero shows as an empty box, and 1234.6 shows as
                // "1,235".
                txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
                // Trade 7 shares every control with the other branches, so its values replace
                // whichever trade was shown last.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
                // Stored negatives keep their sign, so -1234 shows as "-1,234".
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // Zero and values that round to zero both give an empty box.
                txt_loss_ly.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome7.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###").ToString();
                // The next field, pswt, is the decimal exception.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // This is the only field showing decimals, up to four. Zero shows as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
                // This is blank for zero, while GetData's txt_purchases_cy shows "0".
                txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###").ToString();
                // All digits print with culture grouping, so 12345678901 shows as
                // "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last amount with the blank-for-zero pattern.
                txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###").ToString();
                // From here, zero shows as "0" because the pattern ends in a zero placeholder.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                // Same pattern as the matching current-year control.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome7.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome7.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // This is the last numeric field before the memos and combo.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome7.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // A null text value makes ToString throw and stops the fill before the tick box.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome7.qualPremisesAddress.ToString();
                // The memo text is copied unchanged.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome7.aggQualExpendDetail.ToString();
                // The same GetServiceDesc mapping as the current-year combo.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome7.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome7.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome7.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc;
                // Group sizes come from the culture, so this shows 1234567 as "1,234,567",
                // whatever the comma layout.
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // This matches GetData's pattern for this field.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome7.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome7.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome7.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome7.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome7.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // All amounts above are on screen before the flag is read.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // "YES" in any case ticks the box, and other values leave it unticked. A null
                // value throws in ToUpper and goes to the catch.
                try
                {
                    // Case-insensitivity comes from ToUpper, and the equality test is ordinal.
                    if (objSelfEmployedIncome7.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // If a change handler throws, the catch leaves the box unticked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This clears any tick from the previously shown trade.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // A null flag or any exception while setting the box ends with it unticked,
                    // and the exception is dropped.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // Filled after the try/catch, so a null flag does not stop these.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome7.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // Zero shows as "0" in both columns for these fields.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome7.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome7.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome7.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome7.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome7.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome7.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome7.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome7.expensesothernegative.ToString("#,###,###,##0").ToString();
                // This is the last fill for trade 7.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome7.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // The controls already hold last year's figures. objSelfEmployedIncome7 holds the
                // object as InitDatabaseField leaves it.
                objSelfEmployedIncome7.InitDatabaseField();
            }
            else if (intCurrTradeNo == 8)
            {
                // This resets the object held before the fetch, which is replaced on the next
                // statement.
                objSelfEmployedIncome8.InitDatabaseField();

                // Trade 8 is the last branch with a fetch. The description goes to the lookup
                // unchanged, with no blank fallback or trimming.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(8, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID,
                                                                                      BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // A null fetch result throws on this first read. This group shows 0 as blank and
                // rounds fractions to whole units.
                txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
                // Trade 8 mirrors trade 1's field list and patterns. A change made only here would
                // make trade 8 show values differently from the others.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
                // The stored sign is kept, so -1234 shows as "-1,234".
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
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // An empty box means zero or a value rounding to zero.
                txt_loss_ly.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome8.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###").ToString();
                // pswt follows with the only decimal pattern.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals, and zero shows as "0". For example, 0.123456 shows as
                // "0.1235".
                txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
                // This is blank for zero, where GetData's current-year purchases show "0".
                txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###").ToString();
                // Long values print in full, so 12345678901 shows as "12,345,678,901".
                txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###").ToString();
                // This is the last blank-for-zero amount.
                txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###").ToString();
                // Zero shows as "0" rather than blank from this field on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                // Same pattern as GetData's current-year control for this field.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome8.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome8.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // Numeric fill ends here for the text and combo fields.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome8.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();
                // A null text value throws from ToString, leaving the tick box and later fields as
                // they were.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome8.qualPremisesAddress.ToString();
                // The memo gets the stored text unchanged.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome8.aggQualExpendDetail.ToString();
                // Both years' combos share the GetServiceDesc mapping.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome8.serviceDescription);
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc.ToString();
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome8.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome8.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc;
                // The culture sets group sizes, not the comma positions, so 1234567 shows as
                // "1,234,567" and zero as "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // This matches the pattern of txt_currentRelevantLoss_cy in GetData.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome8.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome8.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome8.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome8.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome8.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // Every amount above is shown before the tick box is handled.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // Only "YES" ignoring case and with no surrounding spaces ticks the box. A null
                // value throws in ToUpper and is caught below.
                try
                {
                    // ToUpper and an ordinal compare make this a case-insensitive test for "YES".
                    if (objSelfEmployedIncome8.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // A throwing change handler lands in the catch with the box unticked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This removes a tick left by the previous trade's call.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception in the try leaves the box unticked and goes no further.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // These are filled after the try/catch, so they do not depend on the flag.
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome8.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // Zero prints as "0", matching GetData.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome8.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome8.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome8.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome8.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome8.additionalCosts.ToString("#,###,###,##0").ToString();
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome8.othersubcontractors.ToString("#,###,###,##0").ToString();
                txt_rentpayable_ly.Text = objSelfEmployedIncome8.rentpayable.ToString("#,###,###,##0").ToString();
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome8.expensesothernegative.ToString("#,###,###,##0").ToString();
                // This is the last control filled in the method, so the prior-year column is
                // complete before the final InitDatabaseField.
                txt_farmsafetyequip_ly.Text = objSelfEmployedIncome8.farmsafetyequip.ToString("#,###,###,##0").ToString();
                // Runs after the fill, so the screen is unaffected. Later reads of
                // objSelfEmployedIncome8 see the object as InitDatabaseField leaves it, not as
                // fetched.
                objSelfEmployedIncome8.InitDatabaseField();
            }
        }

        #endregion Functions
    }
}
