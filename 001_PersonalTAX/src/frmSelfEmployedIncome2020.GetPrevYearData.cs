/*
 * Loads last year's self-employed income figures for one trade into the form's previous-year
 * controls. GetPrevYearData takes a trade number and a description and asks
 * objSelfEmployedIncomeDBL.FetchPrevYearRecord for the matching record, using the connection,
 * client and tax-year values held on BriteRel. It then copies each field of the returned object
 * into a txt_, mem_, cmb_ or chk_ control whose name ends in "_ly". Numbers become text through
 * custom .NET format strings, the service description goes through GetServiceDesc, and the
 * profit-adjustment flag becomes a checkbox state. The copy runs top to bottom with no try around
 * it. An exception part way through leaves the earlier controls updated and the later ones
 * untouched, and passes to the caller.
 */
using System;
using System.Windows.Forms;
using Excel=Microsoft.Office.Interop.Excel;
using Word=Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Excel ;
using Microsoft.Office.Interop.Word;

using DevExpress.XtraEditors;

using PT_BusinessLayer;
using PT_WinDataLayer;
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        /// <summary>
        /// Copies the previous-year record of one trade into the "_ly" controls. intCurrTradeNo
        /// selects the trade and must be 1 to 8. Any other number matches no branch, so nothing is
        /// fetched and every control keeps the text it already had. All eight branches write the
        /// same set of controls, so the screen only ever shows the trade loaded last. A control
        /// that one branch left out would keep another trade's figure. Each branch also replaces
        /// the form's objSelfEmployedIncomeN field for its trade with the fetched object, and calls
        /// InitDatabaseField on it once the controls are filled. A field added to this screen has
        /// to be added to all eight branches, with the same format string, or the trades will show
        /// it differently.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo, String strCurTradeDesc)
        {

            //First Trade
            if (intCurrTradeNo == 1)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome1.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one 
                if (strCurTradeDesc.Trim().Length > 0)
                {
                    // Only trade 1 checks the description before choosing an overload. A null
                    // strCurTradeDesc throws NullReferenceException at Trim before either fetch
                    // runs. A description made only of spaces counts as blank and takes the else
                    // path. The description is passed untrimmed, so any surrounding spaces reach
                    // FetchPrevYearRecord as given.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(1, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                }
                else
                {
                    // This overload takes no description. The trade number sits fourth, after
                    // PTaxYearID, instead of first. Keep the arguments in the overload's order
                    // when editing, because positional arguments of the same type can be swapped
                    // without a compile error.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                }
                // "#,###,###,###" has only optional digit places, so a zero amount shows as an
                // empty box rather than "0". Amounts are rounded to whole units and grouped with
                // the current culture's separator. For example, 1234567.4 shows "1,234,567",
                // 1234.6 shows "1,235" and -2500 shows "-2,500". Every line down to totalloss uses
                // this format.
                txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
                // Every amount line reads a property of the object that FetchPrevYearRecord
                // returned. If that call had returned null, the addunused line above would already
                // have thrown NullReferenceException, before any control changed.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
                // adjustednetprofit and adjustednetloss go to two separate boxes. This code does
                // not choose between them, so both show a figure when the record holds non-zero
                // values in both.
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();
                // The trailing ToString() on the formatted string gives back that same text. Text
                // therefore receives exactly what the format string produced.
                txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
                // assetsneg is shown as stored, with no sign change. A stored 400 shows "400" and
                // a stored -400 shows "-400".
                txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###").ToString();
                // Integer digits beyond the pattern's placeholders are still printed, because the
                // leftmost "#" absorbs them. So 12345678901234 shows "12,345,678,901,234".
                txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit and bankdebit are written to separate boxes, and no net figure is
                // worked out from them here.
                txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###").ToString();
                // A fraction rounds to the nearest whole unit under this format. So 1999.4 shows
                // "1,999" and 1999.6 shows "2,000".
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###").ToString();
                // The credit and debit client-account balances are read and shown independently.
                // Neither is subtracted from the other.
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // closingbalance and closingbalanceneg are separate properties with separate
                // boxes. The code shows each as stored.
                txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###").ToString();
                // A loss figure keeps whatever sign it has in the record. A stored -1200 shows
                // "-1,200" and a stored 1200 shows "1,200".
                txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###").ToString();
                // The amount is shown as stored. This code applies no limit or threshold to it.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // loss, currentloss, priorloss and totalloss each come straight from their own
                // property. None of them is derived here from the others.
                txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
                // As with the light, heat and phone line, the motor expense amount is displayed
                // without any cap or check.
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
                // profityear goes through the same grouped whole-unit format as the money fields.
                // A stored 12345 shows "12,345", and zero shows blank.
                txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
                // provisionbaddebts and provisionbaddebtsneg fill a pair of boxes. Each is shown
                // with its stored sign.
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt is the one field in this run that keeps a decimal part. The "0" before the
                // point forces at least one digit, and ".####" keeps up to four decimals while
                // dropping trailing zeros. So 0 shows "0", 1234.5 shows "1,234.5" and 12.34567
                // shows "12.3457".
                txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
                // Values under one half round down to zero and show as an empty box. So 0.4 shows
                // nothing, while 0.6 shows "1".
                txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales is a whole-unit figure here. 88000.49 shows "88,000".
                txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();
                // tradeprofit comes straight from the record. It is not recomputed from sales or
                // the expense lines above.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap shares the blank-at-zero format with the fields above it.
                txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is displayed as stored. This code does not add up the loss fields
                // above to check it.
                txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();
                // From here the format ends in "0", so a zero amount shows "0" instead of a blank
                // box; 9876.2 shows "9,876". Moving a field from one format group to the other
                // changes what the user sees for zero.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap gets its own box. It is not summed with specreliefcap here.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The CA and L prefixed relief fields each map to their own control with the same
                // name stem. None is derived from another in this method.
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // stockrelief666 and stockrelief667B are read and displayed independently of each
                // other.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // stallionfees and greyhoundfees both use the format that shows "0" for zero. A
                // stored 0 therefore shows a visible "0", not an empty box.
                txt_stallionfees_ly.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                // unusedcap above uses the blank-at-zero format while this field shows "0", so the
                // two read differently when both are zero.
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();

                // farmnitrates is shown in whole units. 3200.7 shows "3,201".
                txt_farmnitrates_ly.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity and livingCitySpecReliefCap come from two properties and fill two
                // boxes, with no link between them in this code.
                txt_livingCity_ly.Text = objSelfEmployedIncome1.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome1.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome1.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();


                // Calling ToString on the record's string throws NullReferenceException if the
                // value is null. The exception leaves the method at this point. The controls below
                // then still hold the previous load's text, and the final InitDatabaseField call
                // is skipped.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome1.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws only after mem_qualPremisesAddress_ly has
                // already taken this trade's text. The two memo controls would then show different
                // trades.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome1.aggQualExpendDetail.ToString();
                // The combo gets the text that GetServiceDesc returns for the stored
                // serviceDescription, not the stored value itself.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome1.serviceDescription);

                // aviationservicefacilitiescapallow and aggamountspeccapital are written here and
                // again a few lines down, from the same properties with the same format. A format
                // change has to be made in both places, because the later write is what stays on
                // screen.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                // The later write of aggamountspeccapital reads the same property, so the text
                // left in the box matches this line's text.
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // This ToString throws on a null addressbuildingstruc. The plain assignment of the
                // same field further down is therefore reached only when the value is not null.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc.ToString();
                    
                // otherSpecReliefCap_Spec has its own box. Zero shows "0" under this format.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome1.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                // aviationservicesfacility and aviationservicefacilitiescapallow are separate
                // properties that fill separate controls.
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome1.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This reads the same property with the same format as the earlier write to this
                // control, so the box ends up with identical text.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // This line has no ToString, so it cannot throw on null itself. The earlier
                // ToString of the same property has already ruled null out by the time it runs.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc;
                // Commas between digit places only switch grouping on. Their positions do not set
                // the group size, which comes from the current culture. So "#,###,##,#0" still
                // groups by threes in a culture with three-digit groups: 1234567 shows "1,234,567"
                // and 45000 shows "45,000". Zero shows "0" because of the final "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss and currentRelevantLossUsed are shown side by side as
                // stored. No remainder is computed from them here.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome1.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome1.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment shows whole units with "0" for zero. 15000.2 shows
                // "15,000".
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome1.energyefficientequipment.ToString("#,###,###,##0").ToString();
                // The two machinery equipment amounts on this line and the next each fill their
                // own box, with the same format.
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome1.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome1.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // SpecReliefCap_childCareOrFitnessBuildCap is read alongside
                // childCareOrFitnessBuildCap, and each is displayed as stored.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The try covers only the checkbox. A null norequiredajusttoprofit makes ToUpper
                // throw, and the catch turns that into an unchecked box instead of stopping the
                // load.
                try
                {
                    // The match ignores letter case but is otherwise exact. "YES", "Yes" and "yes"
                    // check the box. "Y", "True", " YES" with a leading space, or an empty string
                    // leave it clear.
                    if (objSelfEmployedIncome1.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // This is the only path in the branch that leaves the box checked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // False is written explicitly because every trade shares this checkbox.
                        // Without it, a tick left by the trade loaded before would stay.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // The catch takes any exception type, not only the null case, and always
                    // leaves the box clear.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }
                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome1.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // The amounts from here down use the format that shows "0" for zero. So 0 shows
                // "0", and 1234.56 shows "1,235".
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome1.otheraddbacks.ToString("#,###,###,##0").ToString();
                // otheraddbacks and otherdeductions are shown separately. This code does not net
                // one against the other.
                txt_otherdeductions_ly.Text = objSelfEmployedIncome1.otherdeductions.ToString("#,###,###,##0").ToString();
                // amtadjustnetprofit and amtadjustnetloss each come from their own property. Both
                // are filled whatever the other holds.
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome1.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome1.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                // additionalCosts is whole-unit text. 499.5 rounds up, so "500" is shown.
                txt_additionalCosts_ly.Text = objSelfEmployedIncome1.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors is separate from the subcontractors box above, and the two
                // use different zero formats. Zero shows "0" here and blank there.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome1.othersubcontractors.ToString("#,###,###,##0").ToString();
                // Right after expensesothernegative the branch calls InitDatabaseField on
                // objSelfEmployedIncome1. Every read of the fetched record has to come before that
                // call. A line moved below it would show whatever InitDatabaseField leaves instead
                // of last year's figure. Code running after this method should read last year's
                // amounts from the "_ly" controls, not from objSelfEmployedIncome1.
                txt_rentpayable_ly.Text = objSelfEmployedIncome1.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome1.expensesothernegative.ToString("#,###,###,##0").ToString();

                //Init For next retrieval.
                objSelfEmployedIncome1.InitDatabaseField();
            }

            //Second Trade
            else if (intCurrTradeNo == 2)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome2.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(2, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Trades 2 to 8 always call the description overload, even when strCurTradeDesc is
                // blank or null; only trade 1 switches to the overload without a description.
                // Every control below overwrites what trade 1 or any other trade put there. As for
                // trade 1, this format shows zero as an empty box and rounds to whole units: 15000
                // shows "15,000".
                txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
                // Every read from here to the reset uses objSelfEmployedIncome2, the object just
                // returned for trade 2. Trade 1's object is not touched in this branch.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,###").ToString();
                // The group separator comes from the culture in effect when this line runs. Under
                // a culture that groups with a full stop, 1234567 shows "1.234.567".
                txt_assets_ly.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,###").ToString();
                // balcharges shows whole units. 7800.3 shows "7,800".
                txt_balcharges_ly.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit is displayed with its stored sign, and no netting against bankcredit
                // takes place.
                txt_bankdebit_ly.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // closingbalance and closingbalanceneg are read separately, and neither value is
                // negated before display.
                txt_closingbalance_ly.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,###").ToString();
                // A negative currentloss keeps its minus. -560 shows "-560".
                txt_currentloss_ly.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,###").ToString();
                // expensesother is shown as a single stored total. The individual expense boxes
                // are not summed into it here.
                txt_expensesother_ly.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###").ToString();
                // loss shows blank for zero, like the other fields in this block.
                txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,###").ToString();
                // No limit is applied to the motor expense amount, whatever its name suggests.
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,###").ToString();
                // profit and tradeprofit fill separate boxes. This code does not compute one from
                // the other.
                txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt keeps up to four decimals and shows "0" at zero, while the fields around it
                // drop decimals. For example, 250.75 shows "250.75".
                txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases rounds to whole units. 0.4 leaves the box empty and 12.6 shows "13".
                txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales keeps every integer digit however large the value is. 1000000000000 shows
                // "1,000,000,000,000".
                txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap uses the blank-zero format here, even though unusedcapnotded further
                // down does not.
                txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is copied from the record without any cross-check against the other
                // loss boxes.
                txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();
                // The "##0" ending makes zero show "0" from here on, unlike the blank zero of the
                // fields above.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                // A negative relief amount keeps its sign. -75 shows "-75".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The two stock relief amounts on this line and the next are independent reads of
                // the record.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // stallionfees shows "0" rather than blank when the stored value is zero.
                txt_stallionfees_ly.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();

                // farmnitrates rounds to whole units. 0.3 shows "0" under this format.
                txt_farmnitrates_ly.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome2.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome2.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome2.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // ToString on a null string throws NullReferenceException here. That ends the
                // method before the checkbox, the later amounts and the final reset, so the lower
                // controls keep the previous trade's text.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome2.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws only after the premises address memo has
                // already changed. That memo then shows trade 2 while later controls still show
                // the previous trade.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome2.aggQualExpendDetail.ToString();
                // GetServiceDesc supplies the combo text from the stored serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome2.serviceDescription);

                // This control and aggamountspeccapital are written again a few lines below. A new
                // format has to go in both places to take effect.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // This is the first write of the building address, and it throws if the value is
                // null. The second, plain write below therefore only runs for a non-null value.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome2.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome2.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This repeats the earlier write from the same property and format, so the box
                // text is unchanged by it.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // There is no ToString on this line. A null value could not reach it anyway,
                // because the earlier ToString would have thrown first.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc;
                // Grouping ignores where the commas sit in "#,###,##,#0" and uses the culture's
                // group sizes. So 9876543 shows "9,876,543", and zero shows "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // With the "##0" ending, a small positive value rounds to "0". So 0.3 shows "0",
                // not blank.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome2.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome2.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome2.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome2.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome2.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount is displayed as stored, and it
                // is not tied to the building capital line above in this code.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // A null norequiredajusttoprofit throws inside the try and ends up as an unchecked
                // box.
                try
                {
                    // Only "YES" in any letter case checks the box. Any other text clears it,
                    // including "YES" with spaces around it.
                    if (objSelfEmployedIncome2.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // Only a "YES" match reaches this line and leaves the shared box checked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // The box is explicitly cleared so that a tick from the trade loaded
                        // previously does not carry over.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception from the test lands here, not only the one from a null value.
                    chk_norequiredajusttoprofit_ly.Checked = false;

                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome2.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks is a separate figure from otherdeductions. Each shows "0" when
                // zero.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome2.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome2.otherdeductions.ToString("#,###,###,##0").ToString();
                // amtadjustnetprofit and amtadjustnetloss are both filled, and neither is chosen
                // over the other here.
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome2.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome2.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome2.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors and subcontractors use different formats. A zero shows "0"
                // here but blank in the subcontractors box.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome2.othersubcontractors.ToString("#,###,###,##0").ToString();
                // Read every value needed from objSelfEmployedIncome2 above this point, because
                // the branch resets it with InitDatabaseField right after expensesothernegative.
                txt_rentpayable_ly.Text = objSelfEmployedIncome2.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome2.expensesothernegative.ToString("#,###,###,##0").ToString();
                //Init For next retrieval.
                objSelfEmployedIncome2.InitDatabaseField();
            }

            //Third Trade
            else if (intCurrTradeNo == 3)
            {
                // Trade 3 passes strCurTradeDesc to the description overload as given, with no
                // blank check. After the fetch, objSelfEmployedIncome3 refers to the object that
                // FetchPrevYearRecord returned.
                objSelfEmployedIncome3.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(3, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

                // The shared "_ly" controls now take trade 3's figures. Zero shows blank under
                // "#,###,###,###", and 2000000 shows "2,000,000".
                txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
                // From here on, every read in this branch is of objSelfEmployedIncome3. Trades 1,
                // 2 and 4 to 8 keep their own objects as they were.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();
                // Grouping follows the current culture. In a culture grouping by threes, 45678.9
                // shows "45,679".
                txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit is not combined with bankdebit. Each box shows its own stored figure.
                txt_bankcredit_ly.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,###").ToString();
                // The client account credit figure is shown as stored. A zero leaves the box
                // empty.
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,###").ToString();
                // consproffees rounds half-units and above upward. 250.6 shows "251".
                txt_consproffees_ly.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss displays the stored sign, so a negative value shows with a leading
                // minus.
                txt_currentloss_ly.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,###").ToString();
                // drawings shows blank at zero and whole units otherwise. 12000.25 shows "12,000".
                txt_drawings_ly.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,###").ToString();
                // The code places no cap on this amount. The stored value is shown in full.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###").ToString();
                // machinery and industrial come from separate properties and fill separate boxes.
                txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,###").ToString();
                // priorloss is shown as stored, and it is not carried into any other box by this
                // method.
                txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###").ToString();
                // The provision pair is shown without sign adjustment. A stored -90 shows "-90".
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt keeps at least one integer digit and up to four decimals. So 0.5 shows
                // "0.5", and 3 shows "3" with no decimal point.
                txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases loses any fraction. 5432.1 shows "5,432".
                txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales is written straight from the record. No check against purchases or profit
                // happens here.
                txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap leaves the box empty at zero under this format.
                txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is the stored figure. The method does not recompute it.
                txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();
                // With the "##0" ending a zero amount is shown as "0", not as an empty box.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap shows "0" at zero and whole units otherwise. 6000.4 shows
                // "6,000".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The L prefixed relief fields fill their own boxes and are independent of the CA
                // prefixed ones above.
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                // greyhoundfees shows "0" when zero, while the similar fee fields in the first
                // block would show blank.
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();

                txt_farmnitrates_ly.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity is read on its own. The related special-relief amount two lines down
                // is a separate property.
                txt_livingCity_ly.Text = objSelfEmployedIncome3.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome3.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome3.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // A null qualPremisesAddress throws at ToString. Everything below is then left
                // unset for trade 3, and the reset at the end does not run.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome3.qualPremisesAddress.ToString();
                // If aggQualExpendDetail is null, the throw comes after qualPremisesAddress has
                // been written, so the two memos disagree about the trade.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome3.aggQualExpendDetail.ToString();
                // The combo text comes from GetServiceDesc, not straight from serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome3.serviceDescription);

                // Two controls here are written again lower in the branch from the same property.
                // Keep the two format strings the same when editing.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // A null addressbuildingstruc throws here, before the plain assignment of the same
                // property further down.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome3.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome3.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This is a second write of the same value with the same format, so the box keeps
                // identical text.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // No ToString is called here. The earlier ToString on the same property guarantees
                // a non-null value has reached this point.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc;
                // The odd comma spacing does not change the grouping; 1500 shows "1,500", and zero
                // shows "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss is displayed with "0" for zero. -1500 shows "-1,500".
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome3.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome3.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment is a whole-unit amount. 0.6 shows "1".
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome3.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome3.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome3.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount fills its own box and shows "0"
                // at zero.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // If norequiredajusttoprofit is null, ToUpper throws, and the catch below leaves
                // the box unchecked.
                try
                {
                    // The comparison is on the upper-cased text with no trimming, so only "yes" in
                    // some letter case checks the box.
                    if (objSelfEmployedIncome3.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // Only a case-insensitive "YES" reaches this assignment.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // The box is cleared explicitly, because the previous trade may have left
                        // it checked.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception in the test, whatever its type, leaves the box unchecked and
                    // lets the load carry on.
                    chk_norequiredajusttoprofit_ly.Checked = false;
                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome3.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks shows whole units with "0" for zero.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome3.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome3.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome3.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                // amtadjustnetloss is filled independently of amtadjustnetprofit above.
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome3.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome3.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors uses the "0" at zero format, unlike the subcontractors box
                // in the first block.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome3.othersubcontractors.ToString("#,###,###,##0").ToString();
                // objSelfEmployedIncome3 is reset with InitDatabaseField after
                // expensesothernegative, so any new field read from it belongs above that call.
                txt_rentpayable_ly.Text = objSelfEmployedIncome3.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome3.expensesothernegative.ToString("#,###,###,##0").ToString();
                //Init For next retrieval.
                objSelfEmployedIncome3.InitDatabaseField();


            }

            //Fourth Trade
            else if (intCurrTradeNo == 4)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome4.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(4, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Trade 4 passes strCurTradeDesc even when it is blank, and then overwrites the
                // shared controls. A whole-unit format with no "0" place shows nothing for zero,
                // and 75000.9 shows "75,001".
                txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
                // The reads below use objSelfEmployedIncome4, which now refers to the object
                // FetchPrevYearRecord returned for trade 4.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();
                // assets and assetsneg fill two boxes and keep their stored signs.
                txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit is shown alone. Neither bank figure is derived from the other here.
                txt_bankcredit_ly.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // closingbalance shows blank at zero. 15250.8 shows "15,251".
                txt_closingbalance_ly.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,###").ToString();
                // A stored -40 in currentloss shows "-40", because the minus sign is kept.
                txt_currentloss_ly.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,###").ToString();
                // drawings rounds to whole units. 9999.6 shows "10,000".
                txt_drawings_ly.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,###").ToString();
                // This amount is shown without any limit being applied by this code.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###").ToString();
                // machinery has its own box, separate from the industrial one below.
                txt_machinery_ly.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###").ToString();
                // other and otherincome are separate properties written to separate boxes.
                txt_other_ly.Text = objSelfEmployedIncome4.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,###").ToString();
                // profityear uses the grouped whole-unit format. A stored 1500 shows "1,500".
                txt_profityear_ly.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // The one decimal field in this run: 1000.125 shows "1,000.125", and zero shows
                // "0".
                txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases is shown in whole units. 0.2 leaves the box empty.
                txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
                // Under a culture that groups with a full stop, a sales figure of 250000 shows
                // "250.000".
                txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap shows blank at zero here, but unusedcapnotded further down shows "0".
                txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss comes straight from the record, with no check against the loss boxes
                // above.
                txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();
                // Fields from here show "0" for a zero amount; 42 shows "42".
                txt_specreliefcap_ly.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap shows "0" for zero. 12.7 shows "13".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // Each L prefixed relief amount is copied as stored into its own box.
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                // stockrelief667B is read independently of stockrelief666 on the line above.
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                // unusedcapnotded shows "0" at zero, while the unusedcap box above stays blank for
                // the same value.
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();

                txt_farmnitrates_ly.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity fills its own box. The special-relief amount linked by name is set
                // two lines below.
                txt_livingCity_ly.Text = objSelfEmployedIncome4.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome4.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome4.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // A null string makes ToString throw here. The remaining trade 4 controls then
                // keep earlier text, and the final reset is skipped.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome4.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws here, after the premises address memo has
                // already been updated for trade 4.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome4.aggQualExpendDetail.ToString();
                // GetServiceDesc decides the combo text for the stored serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome4.serviceDescription);

                // This control and aggamountspeccapital are each written twice in this branch. The
                // later write sets what stays on screen.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // The first building-address write throws on null. The plain assignment below is
                // reached only with a non-null value.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome4.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome4.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This writes the same text again from the same property and format.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // This line cannot throw on null because it has no ToString. The earlier ToString
                // already ensured the value is not null.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc;
                // Group size follows the culture, not the comma positions in "#,###,##,#0"; 123456
                // shows "123,456".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss shows "0" when zero, and negatives keep their sign.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome4.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome4.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment rounds to whole units. 4999.5 shows "5,000".
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome4.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome4.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome4.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC --136 - CARRY FORWARD -childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount shows "0" at zero and is read
                // separately from the building capital figure.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // The try turns a null norequiredajusttoprofit into an unchecked box instead of an
                // exception.
                try
                {
                    // "YES" compared after upper-casing; "No", "Y" or padded text all clear the
                    // box.
                    if (objSelfEmployedIncome4.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // The box ends checked only when this line runs.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // Writing false clears any tick left by another trade, because all trades
                        // share this checkbox.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Every exception type is swallowed here, and the box is always cleared.
                    chk_norequiredajusttoprofit_ly.Checked = false;

                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome4.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks is whole-unit text with "0" for zero.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome4.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome4.otherdeductions.ToString("#,###,###,##0").ToString();
                // amtadjustnetprofit is filled whether or not amtadjustnetloss holds a value.
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome4.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome4.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome4.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors shows "0" at zero, unlike the subcontractors box in the
                // first block.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome4.othersubcontractors.ToString("#,###,###,##0").ToString();
                // The branch resets objSelfEmployedIncome4 with InitDatabaseField after
                // expensesothernegative, so reads of the record must stay above that point.
                txt_rentpayable_ly.Text = objSelfEmployedIncome4.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome4.expensesothernegative.ToString("#,###,###,##0").ToString();

                //Init For next retrieval.
                objSelfEmployedIncome4.InitDatabaseField();

            }

            //Fifth Trade
            else if (intCurrTradeNo == 5)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome5.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(5, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Trade 5 always goes through the description overload. The shared controls are
                // overwritten, zero shows blank, and 999.2 shows "999".
                txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
                // Trade 5's object, objSelfEmployedIncome5, is the source of every read from here
                // to the reset.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();
                // Grouping follows the current culture. In a culture grouping by threes, 3000000
                // shows "3,000,000".
                txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit and bankdebit remain separate figures in separate boxes.
                txt_bankcredit_ly.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,###").ToString();
                // A zero client account credit figure leaves the box empty under this format.
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,###").ToString();
                // closingbalanceneg is shown with whatever sign it was stored with.
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss keeps a stored minus sign. -8000 shows "-8,000".
                txt_currentloss_ly.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,###").ToString();
                // drawings rounds to whole units. 450.4 shows "450".
                txt_drawings_ly.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,###").ToString();
                // The amount is shown in full, with no ceiling applied by this code.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,###").ToString();
                // industrial fills its own box, separate from machinery above.
                txt_industrial_ly.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome5.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,###").ToString();
                // priorloss is displayed as stored and feeds no other box here.
                txt_priorloss_ly.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###").ToString();
                // provisionbaddebtsneg is not negated. A stored 120 shows "120".
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals survive, so 0.0001 shows "0.0001"; whole amounts show with
                // no decimal point.
                txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases shows blank for zero and whole units otherwise. 77.7 shows "78".
                txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales comes straight from the record, with no check against any other field.
                txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap shows blank at zero under this format.
                txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is copied as stored, not recomputed.
                txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();
                // A zero amount now shows "0"; negatives keep the sign, so -350 shows "-350".
                txt_specreliefcap_ly.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap shows "0" for zero. 800.5 shows "801".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The L prefixed relief amounts are copied independently of the CA prefixed ones
                // above.
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                // balchargesnotrelusc uses the "0" at zero format, while balcharges in the first
                // block shows blank at zero.
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();

                txt_farmnitrates_ly.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity and its special-relief amount are separate reads into separate boxes.
                txt_livingCity_ly.Text = objSelfEmployedIncome5.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome5.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome5.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // A null qualPremisesAddress throws NullReferenceException at ToString. The rest
                // of trade 5's controls and the final reset are then skipped.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome5.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws after qualPremisesAddress has been written, so
                // the two memos would then show different trades.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome5.aggQualExpendDetail.ToString();
                // The combo shows GetServiceDesc's text for the stored value.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome5.serviceDescription);

                // This control is written again below from the same property. Both writes must
                // share one format for the text to stay the same.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // The first address write throws on null, so the plain assignment below only runs
                // with a non-null value.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome5.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome5.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This is a repeat write with the same property and format, so the box text stays
                // as it was.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // There is no ToString here, and the earlier ToString of this property has already
                // excluded null.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc;
                // Grouping comes from the culture whatever the comma layout, so 1000000 shows
                // "1,000,000".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss shows "0" at zero. 2500.4 shows "2,500".
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome5.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome5.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment is rounded to whole units before display.
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome5.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome5.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome5.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount is shown as stored, with "0" for
                // zero.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // A null flag makes ToUpper throw inside the try and ends as an unchecked box.
                try
                {
                    // Only the text "yes" in any letter case, with nothing around it, checks the
                    // box.
                    if (objSelfEmployedIncome5.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // Only a case-insensitive "YES" leads here and leaves the box checked.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // This clears the shared box, so a tick from an earlier trade does not
                        // remain.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // The catch is not limited to null, so any failure in the test clears the box.
                    chk_norequiredajusttoprofit_ly.Checked = false;

                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome5.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks is shown independently of otherdeductions.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome5.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome5.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome5.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                // amtadjustnetloss is filled even when amtadjustnetprofit holds a value.
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome5.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome5.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors shows "0" for zero.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome5.othersubcontractors.ToString("#,###,###,##0").ToString();
                // Keep reads of objSelfEmployedIncome5 above the reset that follows
                // expensesothernegative.
                txt_rentpayable_ly.Text = objSelfEmployedIncome5.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome5.expensesothernegative.ToString("#,###,###,##0").ToString();
                //Init For next retrieval.
                objSelfEmployedIncome5.InitDatabaseField();

            }
            //Sixth Trade
            else if (intCurrTradeNo == 6)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome6.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(6, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Trade 6 overwrites the shared controls with its own figures. Under this format
                // zero shows blank and 10 shows "10".
                txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
                // From here, objSelfEmployedIncome6 supplies every value, and it refers to the
                // object fetched for trade 6.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();
                // Under a culture using a full stop for grouping, assets of 65000 shows "65.000".
                txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit is written alone, with no reference to bankdebit.
                txt_bankcredit_ly.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // closingbalance shows blank at zero and whole units otherwise. 310.9 shows "311".
                txt_closingbalance_ly.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,###").ToString();
                // A negative currentloss keeps its minus. -2 shows "-2".
                txt_currentloss_ly.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,###").ToString();;
                // drawings is displayed as stored, rounded to whole units.
                txt_drawings_ly.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,###").ToString();
                // No limit is applied here. The stored amount is shown in full.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,###").ToString();
                // industrial has its own box, separate from machinery on the line above.
                txt_industrial_ly.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome6.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,###").ToString();
                // profit is shown as stored and is not recomputed from sales or costs.
                txt_profit_ly.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###").ToString();
                // The provision pair keeps its stored signs. A stored -15 shows "-15".
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt shows whole amounts without a point and keeps up to four decimals
                // otherwise: 5 shows "5", 5.25 shows "5.25".
                txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases shows an empty box for zero.
                txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales keeps every integer digit. 123456789012 shows "123,456,789,012".
                txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap shows blank at zero, while unusedcapnotded below shows "0".
                txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is taken as stored, and no sum of the loss fields is made.
                txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();
                // The "##0" ending shows "0" for zero here and in the lines that follow.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap shows "0" when zero and whole units otherwise.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The L prefixed relief fields fill their own boxes and are independent of the CA
                // pair above.
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // stallionfees is rounded to whole units. 60.5 shows "61".
                txt_stallionfees_ly.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();

                txt_farmnitrates_ly.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity is read separately from the linked special-relief amount two lines
                // down.
                txt_livingCity_ly.Text = objSelfEmployedIncome6.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome6.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome6.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // ToString on a null string throws here. The lower controls then keep the previous
                // trade's text, and the reset at the end does not run.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome6.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws after the premises address memo has changed
                // for trade 6.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome6.aggQualExpendDetail.ToString();
                // GetServiceDesc maps the stored serviceDescription to the text put in the combo.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome6.serviceDescription);

                // This control and aggamountspeccapital are each set twice in this branch from the
                // same properties.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // The first address write throws on null, which keeps null away from the plain
                // assignment further down.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome6.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome6.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This is a repeat write with the same source and format, leaving the same text.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // This plain assignment cannot itself throw on null, and the earlier ToString has
                // already excluded null.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc;
                // Group separators follow the culture's group size: 999 shows "999" and 1000 shows
                // "1,000".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss uses the "0" at zero format, and negatives keep their sign.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome6.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome6.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment rounds to whole units. 0.6 shows "1".
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome6.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome6.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome6.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount shows "0" at zero.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // The try makes a null norequiredajusttoprofit leave the box unchecked instead of
                // stopping the load.
                try
                {
                    // The stored text must upper-case to exactly "YES" for the box to be checked.
                    if (objSelfEmployedIncome6.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // This is the only line in the branch that checks the box.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // The explicit false clears a tick that the previous trade may have left.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Whatever the test throws, the box is cleared here and the load continues.
                    chk_norequiredajusttoprofit_ly.Checked = false;

                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome6.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks shows "0" at zero and whole units otherwise.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome6.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome6.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome6.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                // amtadjustnetloss is filled independently of amtadjustnetprofit.
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome6.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome6.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors is rounded to whole units, with "0" for zero.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome6.othersubcontractors.ToString("#,###,###,##0").ToString();
                // objSelfEmployedIncome6 is reset after expensesothernegative, so every read of
                // last year's values belongs above that call.
                txt_rentpayable_ly.Text = objSelfEmployedIncome6.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome6.expensesothernegative.ToString("#,###,###,##0").ToString();
                //Init For next retrieval.
                objSelfEmployedIncome6.InitDatabaseField();


            }
            //Seven Trade
            else if (intCurrTradeNo == 7)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome7.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(7, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Trade 7 takes over the shared "_ly" controls. Zero shows blank, and 333333.3
                // shows "333,333".
                txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
                // All reads below use objSelfEmployedIncome7, which is the object just fetched for
                // trade 7.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();
                // In a culture grouping by threes with a comma, 98765.4 shows "98,765".
                txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit is shown as stored, with no netting against bankdebit.
                txt_bankcredit_ly.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // closingbalance shows an empty box when zero.
                txt_closingbalance_ly.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss keeps its stored sign. -999 shows "-999".
                txt_currentloss_ly.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,###").ToString();
                // drawings drops fractions after rounding. 100.49 shows "100".
                txt_drawings_ly.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,###").ToString();
                // This code applies no cap to the amount, and the full stored value appears.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,###").ToString();
                // industrial and machinery fill separate boxes from separate properties.
                txt_industrial_ly.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome7.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,###").ToString();
                // priorloss is shown as stored and is used nowhere else in this method.
                txt_priorloss_ly.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###").ToString();
                // provisionbaddebtsneg keeps its stored sign and is not flipped.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals are kept, so 12345.6789 shows "12,345.6789".
                txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases below one half shows nothing. 0.49 leaves the box empty.
                txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales is shown as read, with no validation here.
                txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap is blank at zero, unlike unusedcapnotded further down.
                txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss comes straight from the record.
                txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###").ToString();
                // Zero amounts show "0" from this line onward.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap shows "0" at zero. 45.5 shows "46".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The L prefixed relief amounts are displayed independently of the CA ones.
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // stallionfees shows "0" for zero, so an empty fee reads as "0".
                txt_stallionfees_ly.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();

                txt_farmnitrates_ly.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity fills its own box, separate from livingCitySpecReliefCap.
                txt_livingCity_ly.Text = objSelfEmployedIncome7.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome7.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome7.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // If qualPremisesAddress is null, ToString throws. Trade 7's remaining controls
                // then stay as they were and the reset is skipped.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome7.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws after the premises address memo was updated,
                // leaving the memos showing different trades.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome7.aggQualExpendDetail.ToString();
                // The combo receives GetServiceDesc's text for serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome7.serviceDescription);

                // This control is set again further down from the same property. Keep both format
                // strings matched.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // The first address write throws on null, so the later plain assignment only ever
                // sees a non-null value.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome7.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome7.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This repeats the earlier write with the same property and format.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // This line has no ToString, and the earlier ToString of the property has already
                // excluded null.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc;
                // The culture's group size applies whatever the comma layout, so 20000 shows
                // "20,000".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss shows "0" at zero, and a stored -300 shows "-300".
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome7.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome7.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment is whole-unit text with "0" for zero.
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome7.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome7.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome7.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount is copied as stored.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // A null flag is caught below and leaves the box unchecked.
                try
                {
                    // Matching ignores letter case but not spaces or other spellings.
                    if (objSelfEmployedIncome7.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // The shared box is checked only on this path.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // Clearing the box here stops a tick from a previously loaded trade
                        // staying visible.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // All exception types end here, leaving the box unchecked.
                    chk_norequiredajusttoprofit_ly.Checked = false;

                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome7.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks shows "0" for zero.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome7.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome7.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome7.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                // amtadjustnetloss is written regardless of amtadjustnetprofit's value.
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome7.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome7.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors rounds to whole units. 250.4 shows "250".
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome7.othersubcontractors.ToString("#,###,###,##0").ToString();
                // The reset of objSelfEmployedIncome7 comes after expensesothernegative; reads of
                // the record must stay above it.
                txt_rentpayable_ly.Text = objSelfEmployedIncome7.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome7.expensesothernegative.ToString("#,###,###,##0").ToString();
                //Init For next retrieval.
                objSelfEmployedIncome7.InitDatabaseField();

            }

            //Eight Trade
            else if (intCurrTradeNo == 8)
            {

                // Get Last Year Self Employed Income data
                objSelfEmployedIncome8.InitDatabaseField();
                //4/6/2012 4.25 use curr PT Tax Year to get the last one
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(8, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Trade 8 is the last branch, and a trade number above 8 or below 1 reaches no
                // branch at all. The shared controls take trade 8's figures, with zero shown
                // blank.
                txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
                // Every read below uses objSelfEmployedIncome8, the object just fetched for trade
                // 8.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();
                // Grouping follows the current culture. With a full-stop separator, 4500000 shows
                // "4.500.000".
                txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit is shown separately from bankdebit, with no net figure.
                txt_bankcredit_ly.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // closingbalance shows blank at zero. 70.6 shows "71".
                txt_closingbalance_ly.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss keeps its stored sign, so negative values show a leading minus.
                txt_currentloss_ly.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,###").ToString();
                // drawings is rounded to whole units before display.
                txt_drawings_ly.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,###").ToString();
                // The stored amount is shown in full, with no limit applied by this code.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,###").ToString();
                // industrial fills its own box, separate from machinery.
                txt_industrial_ly.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome8.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,###").ToString();
                // profit is displayed as stored and is not recalculated from other fields.
                txt_profit_ly.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###").ToString();
                // The provision pair shows each value with its own stored sign.
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Rounding to four decimals can reach zero: 0.00004 shows "0", because the "0"
                // place keeps one digit.
                txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases shows blank for zero and whole units otherwise. 19.5 shows "20".
                txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###").ToString();
                // sales keeps all integer digits, however many there are.
                txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap is blank at zero, while unusedcapnotded below shows "0".
                txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss is taken directly from the record.
                txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###").ToString();
                // The "##0" ending shows "0" for zero amounts from here on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap shows "0" when zero.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The L prefixed relief amounts are independent of the CA prefixed ones above.
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // stallionfees shows "0" rather than blank at zero.
                txt_stallionfees_ly.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();

                txt_farmnitrates_ly.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity and livingCitySpecReliefCap are read and shown separately.
                txt_livingCity_ly.Text = objSelfEmployedIncome8.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome8.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome8.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // A null value throws at ToString. The rest of trade 8's controls then keep
                // earlier text, and the final reset is skipped.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome8.qualPremisesAddress.ToString();
                // A null aggQualExpendDetail throws after qualPremisesAddress has been written for
                // trade 8.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome8.aggQualExpendDetail.ToString();
                // The combo text is GetServiceDesc's result for the stored serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome8.serviceDescription);

                // This control and aggamountspeccapital are each written again lower in the
                // branch. The later writes decide the final text.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // The first address write throws on null, so the plain assignment below never
                // receives null.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc.ToString();

                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome8.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome8.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                // This repeats the same property and format as the earlier write to this box.
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                // No ToString here, and the earlier ToString has already excluded null for this
                // property.
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc;
                // Comma positions do not change the grouping; 7 shows "7", and zero shows "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss shows "0" at zero. 1234.4 shows "1,234".
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome8.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome8.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // energyefficientequipment rounds to whole units.
                txt_energyefficientequipment_ly.Text = objSelfEmployedIncome8.energyefficientequipment.ToString("#,###,###,##0").ToString();
                txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome8.machinerychildfitnesscentreequip.ToString("#,###,###,##0").ToString();
                txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome8.machinerygasrefuelcentreequip.ToString("#,###,###,##0").ToString();
                //IFQC 136 - CARRY FORWARD - childCareOrFitnessBuildCap		
                txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();
                // The special-relief child care or fitness amount is shown as stored, with "0" for
                // zero.
                txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0").ToString();

                // A null norequiredajusttoprofit throws in ToUpper, and the catch leaves the box
                // unchecked.
                try
                {
                    // The box is checked only when the text upper-cases to exactly "YES".
                    if (objSelfEmployedIncome8.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        // Only this assignment leaves the box checked for trade 8.
                        chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        // The explicit false clears a tick from whichever trade was loaded before.
                        chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Any exception, not only the null case, clears the box here.
                    chk_norequiredajusttoprofit_ly.Checked = false;

                }

                //v3.12
                txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome8.deductionforincreasecarbontax.ToString("#,###,###,##0").ToString();
                // otheraddbacks is whole-unit text, with "0" for zero.
                txt_otheraddbacks_ly.Text = objSelfEmployedIncome8.otheraddbacks.ToString("#,###,###,##0").ToString();
                txt_otherdeductions_ly.Text = objSelfEmployedIncome8.otherdeductions.ToString("#,###,###,##0").ToString();
                txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome8.amtadjustnetprofit.ToString("#,###,###,##0").ToString();
                // amtadjustnetloss is filled whatever amtadjustnetprofit holds.
                txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome8.amtadjustnetloss.ToString("#,###,###,##0").ToString();
                txt_additionalCosts_ly.Text = objSelfEmployedIncome8.additionalCosts.ToString("#,###,###,##0").ToString();
                // othersubcontractors shows "0" at zero, unlike the subcontractors box in the
                // first block.
                txt_othersubcontractors_ly.Text = objSelfEmployedIncome8.othersubcontractors.ToString("#,###,###,##0").ToString();
                // objSelfEmployedIncome8 is reset right after expensesothernegative, so all reads
                // of the fetched record must come before that call.
                txt_rentpayable_ly.Text = objSelfEmployedIncome8.rentpayable.ToString("#,###,###,##0").ToString();
                //end v3.12
                txt_expensesothernegative_ly.Text = objSelfEmployedIncome8.expensesothernegative.ToString("#,###,###,##0").ToString();
                //Init For next retrieval.
                objSelfEmployedIncome8.InitDatabaseField();

            }
        }
    }
}
