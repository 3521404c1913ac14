/*
 * Reads one trade's stored self-employed income record through objSelfEmployedIncomeDBL, using
 * BriteRel's connection string, client, tax-year ID and tax year, and copies every field onto the
 * form's controls. The fetched object is also kept in one of eight per-trade fields, so the same
 * record lives on after the call. Each kind of field is shown in a fixed way: money amounts as
 * grouped whole numbers, "YES"/other strings as checkbox or option states, `DateTime.MinValue`
 * dates as blank text, and two coded fields through the description lookups `GetServiceDesc` and
 * `GetTradeDesc`. Only after the current-year values are in place are the prior-year figures
 * loaded and `boolChange` cleared.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020
    {
        /// <summary>
        /// Loads the record of trade intTradeNo of BriteRel's client and year into the form (and
        /// keeps it as that trade's record), then the trade's prior-year figures; the form then
        /// counts as unchanged. Each control is filled from the record field that SetDataSelf
        /// writes it to.
        /// </summary>
        public void GetData(int intTradeNo)
        {
            // The trade number is part of the fetch key, so trades 1 to 8 each load their own
            // record for the same client and year.
            clsPTaxSelfEmployedIncome objTrade = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
            // Stores the record in the slot for this trade so the object bound to the form can be
            // found again by trade number. A trade number outside 1 to 8 matches no case: no slot
            // is updated, but the controls below are still filled from the fetched record.
            switch (intTradeNo)
            {
                case 1: objSelfEmployedIncome1 = objTrade; break;
                case 2: objSelfEmployedIncome2 = objTrade; break;
                case 3: objSelfEmployedIncome3 = objTrade; break;
                case 4: objSelfEmployedIncome4 = objTrade; break;
                case 5: objSelfEmployedIncome5 = objTrade; break;
                case 6: objSelfEmployedIncome6 = objTrade; break;
                case 7: objSelfEmployedIncome7 = objTrade; break;
                case 8: objSelfEmployedIncome8 = objTrade; break;
            }
            // An accounts year of 0 means no year is set, so the combo is left blank rather than
            // showing "0".
            if (objTrade.accountsyear == 0) { cmb_accountsyear.Text = ""; } else { cmb_accountsyear.Text = objTrade.accountsyear.ToString(); }
            // The "#,###,###,##0" pattern gives comma-grouped whole numbers, with the final 0
            // forcing at least one digit. For example, 1234567 shows as "1,234,567", zero shows as
            // "0" rather than an empty box, and a negative value keeps its minus sign. Any
            // fraction is rounded to a whole unit, so 1234.6 shows as "1,235".
            txt_addunused_cy.Text = objTrade.addunused.ToString("#,###,###,##0");
            txt_adjustednetloss_cy.Text = objTrade.adjustednetloss.ToString("#,###,###,##0");
            txt_adjustednetprofit_cy.Text = objTrade.adjustednetprofit.ToString("#,###,###,##0");
            txt_adjustedprofits.Text = objTrade.adjustedprofits.ToString("#,###,###,##0");
            txt_assets_cy.Text = objTrade.assets.ToString("#,###,###,##0");
            txt_assetsneg_cy.Text = objTrade.assetsneg.ToString("#,###,###,##0");
            txt_balcharges_cy.Text = objTrade.balcharges.ToString("#,###,###,##0");
            txt_bankcredit_cy.Text = objTrade.bankcredit.ToString("#,###,###,##0");
            txt_bankdebit_cy.Text = objTrade.bankdebit.ToString("#,###,###,##0");
            txt_capitalintroduced_cy.Text = objTrade.capitalintroduced.ToString("#,###,###,##0");
            txt_clientaccbalancecredit_cy.Text = objTrade.clientaccbalancecredit.ToString("#,###,###,##0");
            txt_clientaccbalancedebit_cy.Text = objTrade.clientaccbalancedebit.ToString("#,###,###,##0");
            txt_closingbalance_cy.Text = objTrade.closingbalance.ToString("#,###,###,##0");
            txt_closingbalanceneg_cy.Text = objTrade.closingbalanceneg.ToString("#,###,###,##0");
            txt_consproffees_cy.Text = objTrade.consproffees.ToString("#,###,###,##0");
            txt_creditorsaccruals_cy.Text = objTrade.creditorsaccruals.ToString("#,###,###,##0");
            txt_currentloss_cy.Text = objTrade.currentloss.ToString("#,###,###,##0");
            txt_debtors_cy.Text = objTrade.debtors.ToString("#,###,###,##0");
            txt_depreciation_cy.Text = objTrade.depreciation.ToString("#,###,###,##0");
            txt_donation_cy.Text = objTrade.donation.ToString("#,###,###,##0");
            txt_drawings_cy.Text = objTrade.drawings.ToString("#,###,###,##0");
            txt_expensesother_cy.Text = objTrade.expensesother.ToString("#,###,###,##0");
            txt_gainssaleassets_cy.Text = objTrade.gainssaleassets.ToString("#,###,###,##0");
            txt_govnreceipts_cy.Text = objTrade.govnreceipts.ToString("#,###,###,##0");
            txt_lightheatphoneless250_cy.Text = objTrade.lightheatphoneless250.ToString("#,###,###,##0");
            txt_loss_cy.Text = objTrade.loss.ToString("#,###,###,##0");
            txt_losssaleassets_cy.Text = objTrade.losssaleassets.ToString("#,###,###,##0");
            txt_machinery_cy.Text = objTrade.machinery.ToString("#,###,###,##0");
            txt_industrial_cy.Text = objTrade.industrial.ToString("#,###,###,##0");
            txt_motorexpenseless250_cy.Text = objTrade.motorexpenseless250.ToString("#,###,###,##0");
            txt_motortravelsubsist_cy.Text = objTrade.motortravelsubsist.ToString("#,###,###,##0");
            txt_other_cy.Text = objTrade.other.ToString("#,###,###,##0");
            txt_farmnitrates_cy.Text = objTrade.farmnitrates.ToString("#,###,###,##0");
            txt_rezoninggains.Text = objTrade.rezoninggains.ToString("#,###,###,##0");
            txt_otherincome_cy.Text = objTrade.otherincome.ToString("#,###,###,##0");
            // Text fields such as the partnership PPSN are copied as they are, with no formatting.
            txt_partnershipppsn.Text = objTrade.partnershipppsn;
            txt_priorloss_cy.Text = objTrade.priorloss.ToString("#,###,###,##0");
            txt_profit_cy.Text = objTrade.profit.ToString("#,###,###,##0");
            txt_profitsassessed.Text = objTrade.profitsassessed.ToString("#,###,###,##0");
            txt_profityear_cy.Text = objTrade.profityear.ToString("#,###,###,##0");
            txt_provisionbaddebts_cy.Text = objTrade.provisionbaddebts.ToString("#,###,###,##0");
            txt_provisionbaddebtsneg_cy.Text = objTrade.provisionbaddebtsneg.ToString("#,###,###,##0");
            txt_pswt_cy.Text = objTrade.pswt.ToString("#,###,###,##0");
            txt_amountofprsipaid_cy.Text = objTrade.amountofprsipaid.ToString("#,###,###,##0");
            txt_purchases_cy.Text = objTrade.purchases.ToString("#,###,###,##0");
            txt_repairsrenewals_cy.Text = objTrade.repairsrenewals.ToString("#,###,###,##0");
            txt_sales_cy.Text = objTrade.sales.ToString("#,###,###,##0");
            txt_staffcosts_cy.Text = objTrade.staffcosts.ToString("#,###,###,##0");
            txt_stock_cy.Text = objTrade.stock.ToString("#,###,###,##0");
            txt_subcontractors_cy.Text = objTrade.subcontractors.ToString("#,###,###,##0");
            txt_taxcreditors_cy.Text = objTrade.taxcreditors.ToString("#,###,###,##0");
            txt_tradeprofit_cy.Text = objTrade.tradeprofit.ToString("#,###,###,##0");
            txt_unusedcap_cy.Text = objTrade.unusedcap.ToString("#,###,###,##0");
            // Free-text memo fields are copied unchanged, including any line breaks they hold.
            medit_additionalnotetext.Text = objTrade.additionalnotetext;
            medit_tradedes.Text = objTrade.tradedes;
            // A flag counts as set only when its text upper-cases to "YES". So "yes" or "Yes"
            // ticks the box, while "Y", "NO" or an empty string leaves it clear. The same rule
            // applies to every checkbox below.
            chk_incomeforself.Checked = objTrade.incomeforself.ToUpper() == "YES";
            chk_incomeforspouse.Checked = objTrade.incomeforspouse.ToUpper() == "YES";
            chk_cessationoftrade.Checked = objTrade.cessationoftrade.ToUpper() == "YES";
            chk_havechangedperiod.Checked = objTrade.havechangedperiod.ToUpper() == "YES";
            chk_propertyincentive.Checked = objTrade.propertyincentive.ToUpper() == "YES";
            // `Convert.ToDateTime(null)` returns `DateTime.MinValue`, so that value marks a date
            // as not entered and shows as an empty field. Any other date has its time part dropped
            // by `.Date` and is shown in the current culture's short date format.
            if (objTrade.accountsfrom != Convert.ToDateTime(null)) { dt_accountsfrom.Text = objTrade.accountsfrom.Date.ToShortDateString(); } else { dt_accountsfrom.Text = ""; }
            if (objTrade.accountsto != Convert.ToDateTime(null)) { dt_accountsto.Text = objTrade.accountsto.Date.ToShortDateString(); } else { dt_accountsto.Text = ""; }
            if (objTrade.cease != Convert.ToDateTime(null)) { dt_cease.Text = objTrade.cease.Date.ToShortDateString(); } else { dt_cease.Text = ""; }
            // Amounts loaded from here down use the same whole-number grouping as those above, so
            // the form's later figures look the same as its earlier ones.
            txt_stallionfees_cy.Text = objTrade.stallionfees.ToString("#,###,###,##0");
            txt_greyhoundfees_cy.Text = objTrade.greyhoundfees.ToString("#,###,###,##0");
            txt_taxcredloss_cy.Text = objTrade.taxcredloss.ToString("#,###,###,##0");
            txt_taxpayloss_cy.Text = objTrade.taxpayloss.ToString("#,###,###,##0");
            txt_totalloss_cy.Text = objTrade.totalloss.ToString("#,###,###,##0");
            // This is the same "YES" test as the earlier flags, applied here to the non-active
            // partner box.
            chk_nonactivepartner.Checked = objTrade.nonactivepartner.ToUpper() == "YES";
            txt_unusedcapnotded_cy.Text = objTrade.unusedcapnotded.ToString("#,###,###,##0");
            txt_specreliefcap_cy.Text = objTrade.specreliefcap.ToString("#,###,###,##0");
            txt_otherspecreliefcap_cy.Text = objTrade.otherspecreliefcap.ToString("#,###,###,##0");
            chk_rctacctperiodchange.Checked = objTrade.rctacctperiodchange.ToUpper() == "YES";
            chk_employeeofanpost.Checked = objTrade.employeeofanpost.ToUpper() == "YES";
            // The capital-allowance and loss variants of the special relief caps each have their
            // own record field and text box, and none of them is derived from another here.
            txt_CAspecreliefcap_cy.Text = objTrade.CAspecreliefcap.ToString("#,###,###,##0");
            txt_CAotherspecreliefcap_cy.Text = objTrade.CAotherspecreliefcap.ToString("#,###,###,##0");
            txt_Lspecreliefcap_cy.Text = objTrade.Lspecreliefcap.ToString("#,###,###,##0");
            txt_Lotherspecreliefcap_cy.Text = objTrade.Lotherspecreliefcap.ToString("#,###,###,##0");
            chk_submitixblviaros.Checked = objTrade.submitixblviaros.ToUpper() == "YES";
            chk_regfarmpartner.Checked = objTrade.regfarmpartner.ToUpper() == "YES";
            chk_wholeorpartsharefarm.Checked = objTrade.wholeorpartsharefarm.ToUpper() == "YES";
            // The two stock relief amounts are shown as stored, with no check that they fit
            // together.
            txt_stockrelief666_cy.Text = objTrade.stockrelief666.ToString("#,###,###,##0");
            txt_stockrelief667B_cy.Text = objTrade.stockrelief667B.ToString("#,###,###,##0");
            txt_balchargesnotrelusc_cy.Text = objTrade.balchargesnotrelusc.ToString("#,###,###,##0");
            txt_amountofunusedloss_cy.Text = objTrade.amountofunusedloss.ToString("#,###,###,##0");
            txt_amountofunusedcapallw_cy.Text = objTrade.amountofunusedcapallw.ToString("#,###,###,##0");
            txt_amountoflossrelief_cy.Text = objTrade.amountoflossrelief.ToString("#,###,###,##0");
            // Two more dates use the `MinValue`-as-blank rule: the date the trade ceased and the
            // date a new business commenced.
            if (objTrade.datetradeceased != Convert.ToDateTime(null)) { dt_datetradeceased_cy.Text = objTrade.datetradeceased.Date.ToShortDateString(); } else { dt_datetradeceased_cy.Text = ""; }
            if (objTrade.newbusinesscommencementdate != Convert.ToDateTime(null)) { dt_newbusinesscommencementdate_cy.Text = objTrade.newbusinesscommencementdate.Date.ToShortDateString(); } else { dt_newbusinesscommencementdate_cy.Text = ""; }
            // This flag and the three income-averaging flags that follow use the same "YES" test.
            chk_unemployedfortwelvemonths_cy.Checked = objTrade.unemployedfortwelvemonths.ToUpper() == "YES";
            chk_electToIncomeAvg.Checked = objTrade.electToIncomeAvg.ToUpper() == "YES";
            chk_assessableProfitForYear.Checked = objTrade.assessableProfitForYear.ToUpper() == "YES";
            chk_withdrawFromIncomeAvg.Checked = objTrade.withdrawFromIncomeAvg.ToUpper() == "YES";
            // The living-city amount and its special relief cap are formatted as whole numbers
            // like the other amounts.
            txt_livingCity_cy.Text = objTrade.livingCity.ToString("#,###,###,##0");
            txt_amountSpecReliefCap_cy.Text = objTrade.amountSpecReliefCap.ToString("#,###,###,##0");
            txt_livingCitySpecReliefCap_cy.Text = objTrade.livingCitySpecReliefCap.ToString("#,###,###,##0");
            // The qualifying premises address and the expenditure detail are copied into memo
            // controls without any change.
            mem_qualPremisesAddress_cy.Text = objTrade.qualPremisesAddress;
            mem_aggQualExpendDetail_cy.Text = objTrade.aggQualExpendDetail;
            // The stored service description is passed through `GetServiceDesc` first, and the
            // combo shows whatever text that returns instead of the raw stored value.
            cmb_serviceDescription_cy.Text = GetServiceDesc(objTrade.serviceDescription);
            txt_otherSpecReliefCap_Spec_cy.Text = objTrade.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
            txt_currentRelevantLoss_cy.Text = objTrade.currentRelevantLoss.ToString("#,###,###,##0");
            txt_currentRelevantLossUsed_cy.Text = objTrade.currentRelevantLossUsed.ToString("#,###,###,##0");
            txt_shareofstockrelief667B.Text = objTrade.shareofstockrelief667B.ToString("#,###,###,##0");
            txt_shareofstockrelief667C.Text = objTrade.shareofstockrelief667C.ToString("#,###,###,##0");
            txt_aviationservicesfacility_cy.Text = objTrade.aviationservicesfacility.ToString("#,###,###,##0");
            txt_aviationservicefacilitiescapallow_cy.Text = objTrade.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
            txt_aggamountspeccapital_cy.Text = objTrade.aggamountspeccapital.ToString("#,###,###,##0");
            mem_addressbuildingstruc_cy.Text = objTrade.addressbuildingstruc;
            chk_incomeAvgS657.Checked = objTrade.incomeAvgS657.ToUpper() == "YES";
            // The assessable net profit is shown as stored and is not worked out from the profit
            // or loss fields above.
            txt_netProfitAssessable.Text = objTrade.netProfitAssessable.ToString("#,###,###,##0");
            txt_energyefficientequipment_cy.Text = objTrade.energyefficientequipment.ToString("#,###,###,##0");
            txt_successortaxreference.Text = objTrade.successortaxreference;
            // The partnership entry date follows the same `MinValue`-as-blank rule as the other
            // dates.
            if (objTrade.datepartnershipentered != Convert.ToDateTime(null)) { dt_datepartnershipentered.Text = objTrade.datepartnershipentered.Date.ToShortDateString(); } else { dt_datepartnershipentered.Text = ""; }
            chc_farmerbox.Checked = objTrade.farmerbox.ToUpper() == "YES";
            chk_successorbox.Checked = objTrade.successorbox.ToUpper() == "YES";
            chk_confirmsuccessorage.Checked = objTrade.confirmsuccessorage.ToUpper() == "YES";
            // The profit share percentage uses plain `ToString()`. Unlike the money amounts, it is
            // not grouped or rounded to a whole number, so any fractional part the stored value
            // has still shows.
            txt_profitsharepercentage.Text = objTrade.profitsharepercentage.ToString();
            txt_successiontaxcredit.Text = objTrade.successiontaxcredit.ToString("#,###,###,##0");
            // The spouse or partner trade number is shown through `GetTradeDesc` as descriptive
            // text, not as the bare number.
            cmb_spousepartnertradenum.Text = GetTradeDesc(objTrade.spousepartnertradenum);
            txt_qualifyFarmerReliefPriorYears.Text = objTrade.qualifyFarmerReliefPriorYears.ToString("#,###,###,##0");
            txt_registeredFarmPartnerReliefPriorYears.Text = objTrade.registeredFarmPartnerReliefPriorYears.ToString("#,###,###,##0");
            // This is a two-choice option group: index 1 means "YES" and index 0 covers every
            // other value, including an empty string. So a record with no answer shows the first
            // option selected rather than none.
            opt_isTradeRCTRelated.SelectedIndex = objTrade.isTradeRCTRelated.ToUpper() == "YES" ? 1 : 0;
            txt_machinerychildfitnesscentreequip_cy.Text = objTrade.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
            txt_machinerygasrefuelcentreequip_cy.Text = objTrade.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
            txt_childCareOrFitnessBuildCap_cy.Text = objTrade.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text = objTrade.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
            chk_losssubsequentyrone_cy.Checked = objTrade.losssubsequentyrone.ToUpper() == "YES";
            txt_lossescarriedbacksubsequentyrone_cy.Text = objTrade.lossescarriedbacksubsequentyrone.ToString("#,###,###,##0");
            txt_cacarriedbacksubsequentyrone_cy.Text = objTrade.cacarriedbacksubsequentyrone.ToString("#,###,###,##0");
            chk_claiminterimreliefsubsequentyrone_cy.Checked = objTrade.claiminterimreliefsubsequentyrone.ToUpper() == "YES";
            chk_taxsec395bsubsequentyrone_cy.Checked = objTrade.taxsec395bsubsequentyrone.ToUpper() == "YES";
            chk_losssubsequentyrtwo_cy.Checked = objTrade.losssubsequentyrtwo.ToUpper() == "YES";
            txt_lossescarriedbacksubsequentyrtwo_cy.Text = objTrade.lossescarriedbacksubsequentyrtwo.ToString("#,###,###,##0");
            txt_cacarriedbacksubsequentyrtwo_cy.Text = objTrade.cacarriedbacksubsequentyrtwo.ToString("#,###,###,##0");
            chk_taxsec395bsubsequentyrtwo_cy.Checked = objTrade.taxsec395bsubsequentyrtwo.ToUpper() == "YES";
            chk_claiminterimreliefsubsequentyrtwo_cy.Checked = objTrade.claiminterimreliefsubsequentyrtwo.ToUpper() == "YES";
            // The amounts from here to the end, such as add-backs, deductions and rent, are shown
            // as stored and are not recalculated here.
            txt_amountofsubsequentlossrelief_cy.Text = objTrade.amountofsubsequentlossrelief.ToString("#,###,###,##0");
            chk_norequiredajusttoprofit_cy.Checked = objTrade.norequiredajusttoprofit.ToUpper() == "YES";
            txt_deductionforincreasecarbontax_cy.Text = objTrade.deductionforincreasecarbontax.ToString("#,###,###,##0");
            txt_otheraddbacks_cy.Text = objTrade.otheraddbacks.ToString("#,###,###,##0");
            txt_otherdeductions_cy.Text = objTrade.otherdeductions.ToString("#,###,###,##0");
            txt_amtadjustnetprofit_cy.Text = objTrade.amtadjustnetprofit.ToString("#,###,###,##0");
            txt_amtadjustnetloss_cy.Text = objTrade.amtadjustnetloss.ToString("#,###,###,##0");
            txt_additionalCosts_cy.Text = objTrade.additionalCosts.ToString("#,###,###,##0");
            txt_othersubcontractors_cy.Text = objTrade.othersubcontractors.ToString("#,###,###,##0");
            txt_rentpayable_cy.Text = objTrade.rentpayable.ToString("#,###,###,##0");
            txt_expensesothernegative_cy.Text = objTrade.expensesothernegative.ToString("#,###,###,##0");
            // The one-year and two-year prior relief amounts are kept separately from the combined
            // prior-years figure shown earlier.
            txt_registeredFarmPartnerReliefPriorOneYear.Text = objTrade.registeredFarmPartnerReliefPriorOneYear.ToString("#,###,###,##0");
            txt_registeredFarmPartnerReliefPriorTwoYears.Text = objTrade.registeredFarmPartnerReliefPriorTwoYears.ToString("#,###,###,##0");
            // The current-year controls are filled first, and this call then receives the trade
            // description from the record just fetched. It must stay after the fetch, because that
            // record supplies the description.
            GetPrevYearData(intTradeNo, objTrade.tradedes);
            // This is cleared only after every control, including those filled by
            // `GetPrevYearData`, has been set. If filling a control raises `boolChange`, clearing
            // it any earlier would leave the freshly loaded form marked as changed.
            boolChange = false;
        }
    }
}
