/*
 * Moves one self-employed trade between a database record and the controls of the 2024
 * self-employment form, in both directions. GetData fetches the record for a trade number through
 * objSelfEmployedIncomeDBL and keeps it in one of eight per-trade fields. It then fills every
 * control from that record, loads the prior-year figures and clears boolChange. SetData goes the
 * other way: it takes the stored record for the form's current intTradeNo field and overwrites its
 * fields from the controls, so that trade's slot must already be filled. Amounts are shown as
 * whole numbers with group separators, "Yes"/"No" text becomes tick boxes, and DateTime.MinValue
 * stands for a blank date; SetData reverses each of these conversions.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024
    {
        /// <summary>
        /// Loads the record of trade intTradeNo of BriteRel's client and year into the form (and
        /// keeps it as that trade's record), then the trade's prior-year figures; the form then
        /// counts as unchanged. Each control is filled from the record field that SetData writes
        /// it to.
        /// </summary>
        public void GetData(int intTradeNo)
        {
            // The record is looked up by BriteRel's connection string, client, tax-year id and the
            // given trade number, with the tax year passed as well. Every control below is filled
            // from this one object, so the screen always shows a single trade and never mixes
            // fields from two records.
            clsPTaxSelfEmployedIncome objTrade = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
            // Only trade numbers 1 to 8 keep the fetched record in a field. Any other number still
            // fills the controls below but leaves every slot as it was, and SetData, which picks
            // its record from the same eight slots, then has nothing to write to for that number.
            switch (intTradeNo)
            {
                // Keeping the reference here is what lets SetData find this trade's record again
                // by its number. Each case writes to one slot only, so loading one trade never
                // disturbs the records already held for the others.
                case 1: objSelfEmployedIncome1 = objTrade; break;
                case 2: objSelfEmployedIncome2 = objTrade; break;
                case 3: objSelfEmployedIncome3 = objTrade; break;
                case 4: objSelfEmployedIncome4 = objTrade; break;
                case 5: objSelfEmployedIncome5 = objTrade; break;
                case 6: objSelfEmployedIncome6 = objTrade; break;
                case 7: objSelfEmployedIncome7 = objTrade; break;
                case 8: objSelfEmployedIncome8 = objTrade; break;
            }
            // A zero year shows as a blank combo rather than "0". The year uses plain ToString
            // instead of the amount pattern, because that pattern would insert a group separator:
            // 2024 would appear as "2,024".
            if (objTrade.accountsyear == 0) { cmb_accountsyear.Text = ""; } else { cmb_accountsyear.Text = objTrade.accountsyear.ToString(); }
            // Amounts use the pattern #,###,###,##0, which gives whole numbers with the current
            // culture's group separator and at least one digit. So 0 shows as "0", 1234567 as
            // "1,234,567", -500 as "-500", and 1234.6 is rounded to "1,235". The rounding affects
            // only the text in the box, not the value held in the record.
            txt_addunused_cy.Text = objTrade.addunused.ToString("#,###,###,##0");
            txt_adjustednetloss_cy.Text = objTrade.adjustednetloss.ToString("#,###,###,##0");
            txt_adjustednetprofit_cy.Text = objTrade.adjustednetprofit.ToString("#,###,###,##0");
            txt_adjustedprofits.Text = objTrade.adjustedprofits.ToString("#,###,###,##0");
            txt_assets_cy.Text = objTrade.assets.ToString("#,###,###,##0");
            // The negative side of assets has a field and box of its own beside the positive one;
            // the closing balance and bad-debt provision are split the same way. Each box is
            // filled independently, and nothing here nets one side against the other.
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
            txt_farmbuildingsamt_cy.Text = objTrade.farmbuildingsamt.ToString("#,###,###,##0");
            txt_slurrystorageamta_cy.Text = objTrade.slurrystorageamta.ToString("#,###,###,##0");
            txt_slurrystorageamtb_cy.Text = objTrade.slurrystorageamtb.ToString("#,###,###,##0");
            txt_motorexpenseless250_cy.Text = objTrade.motorexpenseless250.ToString("#,###,###,##0");
            txt_motortravelsubsist_cy.Text = objTrade.motortravelsubsist.ToString("#,###,###,##0");
            txt_other_cy.Text = objTrade.other.ToString("#,###,###,##0");
            txt_farmnitrates_cy.Text = objTrade.farmnitrates.ToString("#,###,###,##0");
            txt_rezoninggains.Text = objTrade.rezoninggains.ToString("#,###,###,##0");
            txt_otherincome_cy.Text = objTrade.otherincome.ToString("#,###,###,##0");
            // The partnership number is text and is copied unchanged; SetData stores it back
            // trimmed, without passing it through SetString.
            txt_partnershipppsn.Text = objTrade.partnershipppsn;
            txt_priorloss_cy.Text = objTrade.priorloss.ToString("#,###,###,##0");
            txt_profit_cy.Text = objTrade.profit.ToString("#,###,###,##0");
            txt_profitsassessed.Text = objTrade.profitsassessed.ToString("#,###,###,##0");
            txt_profityear_cy.Text = objTrade.profityear.ToString("#,###,###,##0");
            txt_provisionbaddebts_cy.Text = objTrade.provisionbaddebts.ToString("#,###,###,##0");
            txt_provisionbaddebtsneg_cy.Text = objTrade.provisionbaddebtsneg.ToString("#,###,###,##0");
            // The pswt figures each fill their own box. Nothing here adds them up or checks one
            // against another, so any total shown elsewhere has to come from the stored values.
            txt_pswt_cy.Text = objTrade.pswt.ToString("#,###,###,##0");
            txt_pswtPayment_cy.Text = objTrade.pswtPayment.ToString("#,###,###,##0");
            txt_pswtDeductions_cy.Text = objTrade.pswtDeductions.ToString("#,###,###,##0");
            txt_pswtInterimRefunds_cy.Text = objTrade.pswtInterimRefunds.ToString("#,###,###,##0");
            txt_pswtRemainingRefunds_cy.Text = objTrade.pswtRemainingRefunds.ToString("#,###,###,##0");
            txt_amountofprsipaid_cy.Text = objTrade.amountofprsipaid.ToString("#,###,###,##0");
            // Tick boxes are set by comparing the stored text with "YES" in upper case, so "Yes",
            // "yes" and "YES" all tick the box, while "No", an empty string or any other text
            // leaves it clear. SetData writes back only "Yes" or "No". The field must not be null,
            // because ToUpper on a null string throws before the remaining controls are filled.
            chk_jointelection_cy.Checked = objTrade.jointelection.ToUpper() == "YES";
            // The number of leases is a count but goes through the same amount pattern, so 1500
            // would show as "1,500".
            txt_numofleases_cy.Text = objTrade.numofleases.ToString("#,###,###,##0");
            // The stored code is shown as text: 1 becomes "Yes", 2 becomes "No", and 0 or any
            // other number leaves the combo blank. SetData maps a blank combo back to 0, "Yes" to
            // 1 and any other text to 2, so a code other than 0, 1 or 2 turns into 0 after a load
            // and save.
            if (objTrade.lessorsassociatedenterprise == 1) { cmb_lessorsassociatedenterprise_cy.Text = "Yes"; } else if (objTrade.lessorsassociatedenterprise == 2) { cmb_lessorsassociatedenterprise_cy.Text = "No"; } else { cmb_lessorsassociatedenterprise_cy.Text = ""; }
            txt_deductibleleasepayments_cy.Text = objTrade.deductibleleasepayments.ToString("#,###,###,##0");
            txt_actualleasepayments_cy.Text = objTrade.actualleasepayments.ToString("#,###,###,##0");
            txt_deemedcapitalexpenditure_cy.Text = objTrade.deemedcapitalexpenditure.ToString("#,###,###,##0");
            txt_capitalallowancesperiod_cy.Text = objTrade.capitalallowancesperiod.ToString("#,###,###,##0");
            txt_purchases_cy.Text = objTrade.purchases.ToString("#,###,###,##0");
            txt_repairsrenewals_cy.Text = objTrade.repairsrenewals.ToString("#,###,###,##0");
            txt_sales_cy.Text = objTrade.sales.ToString("#,###,###,##0");
            // The box is filled for every tax year, but SetData stores it back only from 2023 on,
            // so for earlier years a change here is shown on screen and then dropped.
            chk_included_cy.Checked = objTrade.included.ToUpper() == "YES";
            txt_staffcosts_cy.Text = objTrade.staffcosts.ToString("#,###,###,##0");
            txt_stock_cy.Text = objTrade.stock.ToString("#,###,###,##0");
            txt_subcontractors_cy.Text = objTrade.subcontractors.ToString("#,###,###,##0");
            txt_taxcreditors_cy.Text = objTrade.taxcreditors.ToString("#,###,###,##0");
            txt_tradeprofit_cy.Text = objTrade.tradeprofit.ToString("#,###,###,##0");
            txt_unusedcap_cy.Text = objTrade.unusedcap.ToString("#,###,###,##0");
            // The note and the trade description are plain text copied as stored; the trade
            // description is also passed to GetPrevYearData at the end.
            medit_additionalnotetext.Text = objTrade.additionalnotetext;
            medit_tradedes.Text = objTrade.tradedes;
            // The self and spouse flags are separate fields, so both boxes can be ticked at once;
            // nothing here makes one exclude the other.
            chk_incomeforself.Checked = objTrade.incomeforself.ToUpper() == "YES";
            chk_incomeforspouse.Checked = objTrade.incomeforspouse.ToUpper() == "YES";
            chk_cessationoftrade.Checked = objTrade.cessationoftrade.ToUpper() == "YES";
            chk_havechangedperiod.Checked = objTrade.havechangedperiod.ToUpper() == "YES";
            chk_propertyincentive.Checked = objTrade.propertyincentive.ToUpper() == "YES";
            // Convert.ToDateTime(null) gives DateTime.MinValue, which stands for "no date", so
            // such a date leaves the box blank. Any other date is shown as its date part in the
            // current culture's short date format, with the time of day dropped.
            if (objTrade.accountsfrom != Convert.ToDateTime(null)) { dt_accountsfrom.Text = objTrade.accountsfrom.Date.ToShortDateString(); } else { dt_accountsfrom.Text = ""; }
            if (objTrade.accountsto != Convert.ToDateTime(null)) { dt_accountsto.Text = objTrade.accountsto.Date.ToShortDateString(); } else { dt_accountsto.Text = ""; }
            if (objTrade.cease != Convert.ToDateTime(null)) { dt_cease.Text = objTrade.cease.Date.ToShortDateString(); } else { dt_cease.Text = ""; }
            txt_stallionfees_cy.Text = objTrade.stallionfees.ToString("#,###,###,##0");
            txt_greyhoundfees_cy.Text = objTrade.greyhoundfees.ToString("#,###,###,##0");
            txt_taxcredloss_cy.Text = objTrade.taxcredloss.ToString("#,###,###,##0");
            txt_taxpayloss_cy.Text = objTrade.taxpayloss.ToString("#,###,###,##0");
            txt_totalloss_cy.Text = objTrade.totalloss.ToString("#,###,###,##0");
            chk_nonactivepartner.Checked = objTrade.nonactivepartner.ToUpper() == "YES";
            txt_unusedcapnotded_cy.Text = objTrade.unusedcapnotded.ToString("#,###,###,##0");
            txt_specreliefcap_cy.Text = objTrade.specreliefcap.ToString("#,###,###,##0");
            txt_otherspecreliefcap_cy.Text = objTrade.otherspecreliefcap.ToString("#,###,###,##0");
            chk_rctacctperiodchange.Checked = objTrade.rctacctperiodchange.ToUpper() == "YES";
            chk_employeeofanpost.Checked = objTrade.employeeofanpost.ToUpper() == "YES";
            txt_CAspecreliefcap_cy.Text = objTrade.CAspecreliefcap.ToString("#,###,###,##0");
            txt_CAotherspecreliefcap_cy.Text = objTrade.CAotherspecreliefcap.ToString("#,###,###,##0");
            txt_Lspecreliefcap_cy.Text = objTrade.Lspecreliefcap.ToString("#,###,###,##0");
            txt_Lotherspecreliefcap_cy.Text = objTrade.Lotherspecreliefcap.ToString("#,###,###,##0");
            chk_submitixblviaros.Checked = objTrade.submitixblviaros.ToUpper() == "YES";
            chk_regfarmpartner.Checked = objTrade.regfarmpartner.ToUpper() == "YES";
            chk_wholeorpartsharefarm.Checked = objTrade.wholeorpartsharefarm.ToUpper() == "YES";
            txt_stockrelief666_cy.Text = objTrade.stockrelief666.ToString("#,###,###,##0");
            txt_stockrelief667B_cy.Text = objTrade.stockrelief667B.ToString("#,###,###,##0");
            txt_balchargesnotrelusc_cy.Text = objTrade.balchargesnotrelusc.ToString("#,###,###,##0");
            txt_amountofunusedloss_cy.Text = objTrade.amountofunusedloss.ToString("#,###,###,##0");
            txt_amountofunusedcapallw_cy.Text = objTrade.amountofunusedcapallw.ToString("#,###,###,##0");
            txt_amountoflossrelief_cy.Text = objTrade.amountoflossrelief.ToString("#,###,###,##0");
            // Same MinValue test as above. SetData writes MinValue back when this box is blank, so
            // a cleared cessation date shows as blank the next time it is loaded rather than as
            // the earliest possible date.
            if (objTrade.datetradeceased != Convert.ToDateTime(null)) { dt_datetradeceased_cy.Text = objTrade.datetradeceased.Date.ToShortDateString(); } else { dt_datetradeceased_cy.Text = ""; }
            if (objTrade.newbusinesscommencementdate != Convert.ToDateTime(null)) { dt_newbusinesscommencementdate_cy.Text = objTrade.newbusinesscommencementdate.Date.ToShortDateString(); } else { dt_newbusinesscommencementdate_cy.Text = ""; }
            chk_unemployedfortwelvemonths_cy.Checked = objTrade.unemployedfortwelvemonths.ToUpper() == "YES";
            chk_electToIncomeAvg.Checked = objTrade.electToIncomeAvg.ToUpper() == "YES";
            chk_assessableProfitForYear.Checked = objTrade.assessableProfitForYear.ToUpper() == "YES";
            chk_withdrawFromIncomeAvg.Checked = objTrade.withdrawFromIncomeAvg.ToUpper() == "YES";
            txt_livingCity_cy.Text = objTrade.livingCity.ToString("#,###,###,##0");
            txt_amountSpecReliefCap_cy.Text = objTrade.amountSpecReliefCap.ToString("#,###,###,##0");
            txt_livingCitySpecReliefCap_cy.Text = objTrade.livingCitySpecReliefCap.ToString("#,###,###,##0");
            // Address and detail memos receive the stored text unchanged; on the way back SetData
            // trims them and passes them through SetString.
            mem_qualPremisesAddress_cy.Text = objTrade.qualPremisesAddress;
            mem_aggQualExpendDetail_cy.Text = objTrade.aggQualExpendDetail;
            // GetServiceDesc turns the stored service number into the combo's display text, and
            // SetData turns that text back into a number with GetServiceNo. The two helpers must
            // agree on the same list, or a saved service would change on the next load.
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
            txt_netProfitAssessable.Text = objTrade.netProfitAssessable.ToString("#,###,###,##0");
            txt_energyefficientequipment_cy.Text = objTrade.energyefficientequipment.ToString("#,###,###,##0");
            txt_successortaxreference.Text = objTrade.successortaxreference;
            if (objTrade.datepartnershipentered != Convert.ToDateTime(null)) { dt_datepartnershipentered.Text = objTrade.datepartnershipentered.Date.ToShortDateString(); } else { dt_datepartnershipentered.Text = ""; }
            chc_farmerbox.Checked = objTrade.farmerbox.ToUpper() == "YES";
            chk_successorbox.Checked = objTrade.successorbox.ToUpper() == "YES";
            chk_confirmsuccessorage.Checked = objTrade.confirmsuccessorage.ToUpper() == "YES";
            // The share percentage is shown with plain ToString, without group separators, and
            // SetData reads it back as an integer through SetIntegerValue.
            txt_profitsharepercentage.Text = objTrade.profitsharepercentage.ToString();
            txt_successiontaxcredit.Text = objTrade.successiontaxcredit.ToString("#,###,###,##0");
            // GetTradeDesc turns the stored trade number into the combo's display text; SetData
            // stores GetTradeNo of whatever text the combo then shows, so the pair must round-trip
            // for each trade.
            cmb_spousepartnertradenum.Text = GetTradeDesc(objTrade.spousepartnertradenum);
            // These two prior-year relief boxes are filled for every year, though SetData writes
            // them back only from the 2018 tax year on.
            txt_qualifyFarmerReliefPriorYears.Text = objTrade.qualifyFarmerReliefPriorYears.ToString("#,###,###,##0");
            txt_registeredFarmPartnerReliefPriorYears.Text = objTrade.registeredFarmPartnerReliefPriorYears.ToString("#,###,###,##0");
            // A "Yes" answer, compared case-insensitively, selects index 1 and anything else
            // selects index 0, so a missing answer shows as the first option. SetData treats only
            // index 1 as "Yes", so the value survives a load and save.
            opt_isTradeRCTRelated.SelectedIndex = objTrade.isTradeRCTRelated.ToUpper() == "YES" ? 1 : 0;
            txt_machinerychildfitnesscentreequip_cy.Text = objTrade.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
            txt_machinerygasrefuelcentreequip_cy.Text = objTrade.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
            txt_childCareOrFitnessBuildCap_cy.Text = objTrade.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
            txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text = objTrade.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
            // Each later-year block pairs a tick box with the losses and capital allowances
            // carried back. The boxes and amounts are filled independently, so an amount can show
            // while its tick box is clear.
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
            txt_registeredFarmPartnerReliefPriorOneYear.Text = objTrade.registeredFarmPartnerReliefPriorOneYear.ToString("#,###,###,##0");
            txt_registeredFarmPartnerReliefPriorTwoYears.Text = objTrade.registeredFarmPartnerReliefPriorTwoYears.ToString("#,###,###,##0");
            txt_successiontaxcreditprioryears.Text = objTrade.successiontaxcreditprioryears.ToString("#,###,###,##0");
            txt_shareofsuccessiontax667DpriorYears.Text = objTrade.shareofsuccessiontax667DpriorYears.ToString("#,###,###,##0");
            txt_farmsafetyequip_cy.Text = objTrade.farmsafetyequip.ToString("#,###,###,##0");
            // The prior-year figures load only after every current-year control is filled, using
            // the same trade number and the trade description just read from the record.
            GetPrevYearData(intTradeNo, objTrade.tradedes);
            // Cleared last, after every control and the prior-year figures have been set, so that
            // whatever the filling above did to boolChange, a freshly loaded trade starts out as
            // unchanged.
            boolChange = false;
        }

            /// <summary>
            /// Copies every control on the screen into the record of the current trade (intTradeNo
            /// 1 to 8; any other number writes nothing). The mapping is SetDataSelf's, except that
            /// the income is recorded as the spouse's when that box is ticked, plus the figures of
            /// the later years' pages (RCT answer, subsequent-year losses, adjustments, amounts of
            /// adjusted net profit or loss) as the 2022 form maps them.
            /// </summary>
            public void SetData()
            {
                // The record comes from the slot for the form's intTradeNo field, not from a
                // parameter. That slot must already hold a record, as GetData leaves it, or the
                // first assignment below fails on a null reference.
                clsPTaxSelfEmployedIncome objTrade;
                switch (intTradeNo)
                {
                    // The cases mirror GetData's switch, so trade n always reads and writes the
                    // same field.
                    case 1: objTrade = objSelfEmployedIncome1; break;
                    case 2: objTrade = objSelfEmployedIncome2; break;
                    case 3: objTrade = objSelfEmployedIncome3; break;
                    case 4: objTrade = objSelfEmployedIncome4; break;
                    case 5: objTrade = objSelfEmployedIncome5; break;
                    case 6: objTrade = objSelfEmployedIncome6; break;
                    case 7: objTrade = objSelfEmployedIncome7; break;
                    case 8: objTrade = objSelfEmployedIncome8; break;
                    default: return;
                }

                //Tax year 2024

                objTrade.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Each amount box is trimmed and handed to SetDoubleValue, and its result replaces
                // the field outright, so a blank box does not keep the old value. Boxes that still
                // hold GetData's text, such as "1,234,567", reach SetDoubleValue with their group
                // separators as shown.
                objTrade.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objTrade.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objTrade.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objTrade.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objTrade.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objTrade.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objTrade.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objTrade.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objTrade.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objTrade.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objTrade.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objTrade.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objTrade.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objTrade.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objTrade.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objTrade.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objTrade.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objTrade.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objTrade.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objTrade.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objTrade.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objTrade.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objTrade.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objTrade.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objTrade.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objTrade.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objTrade.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objTrade.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objTrade.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objTrade.farmbuildingsamt = SetDoubleValue(txt_farmbuildingsamt_cy.Text.Trim());
                objTrade.slurrystorageamta = SetDoubleValue(txt_slurrystorageamta_cy.Text.Trim());
                objTrade.slurrystorageamtb = SetDoubleValue(txt_slurrystorageamtb_cy.Text.Trim());
                objTrade.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objTrade.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objTrade.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objTrade.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objTrade.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objTrade.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // This text is stored trimmed but, unlike the memo fields further down, is not
                // passed through SetString.
                objTrade.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objTrade.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objTrade.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objTrade.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objTrade.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objTrade.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());               
                objTrade.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objTrade.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objTrade.pswtPayment = SetDoubleValue(txt_pswtPayment_cy.Text.Trim());
                objTrade.pswtDeductions = SetDoubleValue(txt_pswtDeductions_cy.Text.Trim());
                objTrade.pswtInterimRefunds = SetDoubleValue(txt_pswtInterimRefunds_cy.Text.Trim());
                objTrade.pswtRemainingRefunds = SetDoubleValue(txt_pswtRemainingRefunds_cy.Text.Trim());

                // The tick box below is always stored as "Yes" or "No", so an unticked box
                // overwrites any earlier "Yes".
                objTrade.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                if (chk_jointelection_cy.Checked)
                {
                    objTrade.jointelection = "Yes";
                }
                else
                {
                    objTrade.jointelection = "No";
                }
                // This box, and most boxes from the farmer relief figures to the end, is read
                // without Trim, so any surrounding spaces reach SetDoubleValue as they are.
                objTrade.numofleases = SetDoubleValue(txt_numofleases_cy.Text);
                // Three-way mapping: blank text gives 0, exactly "Yes" gives 1, and any other text
                // (including "No") gives 2. The comparison is case-sensitive and the text is not
                // trimmed.
                if (cmb_lessorsassociatedenterprise_cy.Text == "")
                {
                    objTrade.lessorsassociatedenterprise = 0;
                }
                else if (cmb_lessorsassociatedenterprise_cy.Text == "Yes")
                {
                    objTrade.lessorsassociatedenterprise = 1;
                }
                else
                {
                    objTrade.lessorsassociatedenterprise = 2;
                }
                objTrade.deductibleleasepayments = SetDoubleValue(txt_deductibleleasepayments_cy.Text.Trim());
                objTrade.actualleasepayments = SetDoubleValue(txt_actualleasepayments_cy.Text.Trim());
                objTrade.deemedcapitalexpenditure = SetDoubleValue(txt_deemedcapitalexpenditure_cy.Text.Trim());
                objTrade.capitalallowancesperiod = SetDoubleValue(txt_capitalallowancesperiod_cy.Text.Trim());
                objTrade.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objTrade.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objTrade.sales = SetDoubleValue(txt_sales_cy.Text.Trim());

                // "included" is only written from the 2023 tax year on. For earlier years it keeps
                // whatever value the object already held.
                if (BriteRel.TaxYear >= 2023)
                {
                    // GetData fills this box for every year, so before 2023 a change to it is
                    // shown on screen but never reaches the record.
                    if (chk_included_cy.Checked)
                    {
                        objTrade.included = "Yes";
                    }
                    else
                    {
                        objTrade.included = "No";
                    }
                }
                objTrade.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objTrade.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objTrade.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objTrade.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objTrade.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objTrade.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                // The note and the trade description are stored straight from Trim, without
                // SetString, so leading and trailing blank lines in the memo are dropped.
                objTrade.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objTrade.tradedes = medit_tradedes.Text.Trim();

                // Every tick box on this screen becomes exactly "Yes" or "No" in the record,
                // replacing the previous value. GetData's case-insensitive test reads both back
                // correctly.
                if (chk_incomeforself.Checked)
                {
                    objTrade.incomeforself = "Yes";
                }
                else
                {
                    objTrade.incomeforself = "No";
                }
                // This screen always records the income as not the spouse's, whatever was stored
                // before.
                if (chk_incomeforspouse.Checked)
                {
                    objTrade.incomeforspouse = "Yes";
                }
                else
                {
                    objTrade.incomeforspouse = "No";
                }

                if (chk_cessationoftrade.Checked)
                {
                    objTrade.cessationoftrade = "Yes";
                }
                else
                {
                    objTrade.cessationoftrade = "No";
                }

                if (chk_havechangedperiod.Checked)
                {
                    objTrade.havechangedperiod = "Yes";
                }
                else
                {
                    objTrade.havechangedperiod = "No";
                }

                if (chk_propertyincentive.Checked)
                {
                    objTrade.propertyincentive = "Yes";
                }
                else
                {
                    objTrade.propertyincentive = "No";
                }


                // A blank date box leaves accountsfrom, accountsto and cease unchanged rather than
                // clearing them. A value from an earlier load can therefore survive an emptied
                // box.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Only the date part of the editor's value is kept, so any time of day is
                    // dropped.
                    objTrade.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objTrade.accountsto = dt_accountsto.DateTime.Date;
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objTrade.cease = dt_cease.DateTime.Date;
                }

                objTrade.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objTrade.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                objTrade.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objTrade.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objTrade.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());

                if (chk_nonactivepartner.Checked)
                {
                    objTrade.nonactivepartner = "Yes";
                }
                else
                {
                    objTrade.nonactivepartner = "No";
                }

                objTrade.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objTrade.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objTrade.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                if (chk_rctacctperiodchange.Checked)
                {
                    objTrade.rctacctperiodchange = "Yes";
                }
                else
                {
                    objTrade.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objTrade.employeeofanpost = "Yes";
                }
                else
                {
                    objTrade.employeeofanpost = "No";
                }

                objTrade.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objTrade.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objTrade.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objTrade.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                if (chk_submitixblviaros.Checked)
                {
                    objTrade.submitixblviaros = "Yes";
                }
                else
                {
                    objTrade.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objTrade.regfarmpartner = "Yes";
                }
                else
                {
                    objTrade.regfarmpartner = "No";
                }

                if (chk_wholeorpartsharefarm.Checked)
                {
                    objTrade.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objTrade.wholeorpartsharefarm = "No";
                }

                objTrade.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objTrade.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objTrade.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
                objTrade.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
                objTrade.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
                objTrade.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

                // Unlike the dates above, a blank box here clears the field.
                // Convert.ToDateTime(null) yields DateTime.MinValue, so later code must treat
                // MinValue as "no date".
                if (dt_datetradeceased_cy.Text.Trim().Length > 0)
                {
                    objTrade.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
                }
                else
                {
                    // MinValue is also the value GetData tests for, so a date cleared here
                    // reappears as a blank box rather than as the earliest possible date.
                    objTrade.datetradeceased = Convert.ToDateTime(null);
                }

                // A blank box clears the field to DateTime.MinValue, the same as the cessation
                // date.
                if (dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
                {
                    objTrade.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
                }
                else
                {
                    objTrade.newbusinesscommencementdate = Convert.ToDateTime(null);
                };

                if (chk_unemployedfortwelvemonths_cy.Checked)
                {
                    objTrade.unemployedfortwelvemonths = "Yes";
                }
                else
                {
                    objTrade.unemployedfortwelvemonths = "No";
                }

                // The three income-averaging answers are stored separately, so the election and
                // the withdrawal can both be "Yes"; nothing here checks one against the other.
                if (chk_electToIncomeAvg.Checked)
                {
                    objTrade.electToIncomeAvg = "Yes";
                }
                else
                {
                    objTrade.electToIncomeAvg = "No";
                }
                if (chk_assessableProfitForYear.Checked)
                {
                    objTrade.assessableProfitForYear = "Yes";
                }
                else
                {
                    objTrade.assessableProfitForYear = "No";
                }
                if (chk_withdrawFromIncomeAvg.Checked)
                {
                    objTrade.withdrawFromIncomeAvg = "Yes";
                }
                else
                {
                    objTrade.withdrawFromIncomeAvg = "No";
                }

                objTrade.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
                objTrade.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
                objTrade.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
                // Memo texts go through SetString after trimming, unlike the trade description and
                // the note above, which are stored from Trim alone.
                objTrade.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
                objTrade.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
                // The combo's display text is turned into a service number by GetServiceNo before
                // it is stored as an integer.
                objTrade.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
                objTrade.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
                objTrade.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
                objTrade.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
                objTrade.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
                objTrade.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
                objTrade.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
                objTrade.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
                objTrade.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
                objTrade.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());

                if (chk_incomeAvgS657.Checked)
                {
                    objTrade.incomeAvgS657 = "Yes";
                }
                else
                {
                    objTrade.incomeAvgS657 = "No";
                }

                objTrade.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
                objTrade.energyefficientequipment = SetDoubleValue(txt_energyefficientequipment_cy.Text.Trim());
                // The successor reference is stored trimmed without SetString, in the same way as
                // the partnership number.
                objTrade.successortaxreference = txt_successortaxreference.Text.Trim();

                // A blank partnership entry date is stored as DateTime.MinValue, not left
                // unchanged.
                if (dt_datepartnershipentered.Text.Trim().Length > 0)
                {
                    objTrade.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
                }
                else
                {
                    objTrade.datepartnershipentered = Convert.ToDateTime(null);
                }

                if (chc_farmerbox.Checked)
                {
                    objTrade.farmerbox = "Yes";
                }
                else
                {
                    objTrade.farmerbox = "No";
                }

                if (chk_successorbox.Checked)
                {
                    objTrade.successorbox = "Yes";
                }
                else
                {
                    objTrade.successorbox = "No";
                }

                if (chk_confirmsuccessorage.Checked)
                {
                    objTrade.confirmsuccessorage = "Yes";
                }
                else
                {
                    objTrade.confirmsuccessorage = "No";
                }

                // The percentage is read as an integer from untrimmed text. Surrounding spaces
                // reach SetIntegerValue as they are.
                objTrade.profitsharepercentage = SetIntegerValue(txt_profitsharepercentage.Text);
                // Read without Trim, like the boxes that follow.
                objTrade.successiontaxcredit = SetDoubleValue(txt_successiontaxcredit.Text);

                // The partner trade is stored as the number GetTradeNo gives for the combo text,
                // not as the text itself.
                objTrade.spousepartnertradenum = GetTradeNo(cmb_spousepartnertradenum.Text.Trim());

                // The two prior-year relief figures are only written from the 2018 tax year on.
                // For earlier years they keep their previous values.
                if (BriteRel.TaxYear >= 2018)
                {
                    // GetData fills these boxes for every tax year, so before 2018 the values
                    // shown here are not kept.
                    objTrade.qualifyFarmerReliefPriorYears = SetDoubleValue(txt_qualifyFarmerReliefPriorYears.Text);
                    objTrade.registeredFarmPartnerReliefPriorYears = SetDoubleValue(txt_registeredFarmPartnerReliefPriorYears.Text);
                    // The answer is "Yes" only at index 1 (the second option).
                    if (opt_isTradeRCTRelated.SelectedIndex == 1) { objTrade.isTradeRCTRelated = "Yes"; } else { objTrade.isTradeRCTRelated = "No"; }
                }
                // From here to the end every field is written for every tax year, with no year
                // test, and each tick box becomes "Yes" or "No" as above.
                objTrade.machinerychildfitnesscentreequip = SetDoubleValue(txt_machinerychildfitnesscentreequip_cy.Text);
                objTrade.machinerygasrefuelcentreequip = SetDoubleValue(txt_machinerygasrefuelcentreequip_cy.Text);
                objTrade.childCareOrFitnessBuildCap = SetDoubleValue(txt_childCareOrFitnessBuildCap_cy.Text);
                objTrade.SpecReliefCap_childCareOrFitnessBuildCap = SetDoubleValue(txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Text);
                // The first and second later years are stored in matching sets: a loss tick box,
                // losses carried back, capital allowances carried back, and the section 395B and
                // interim relief answers.
                if (chk_losssubsequentyrone_cy.Checked) { objTrade.losssubsequentyrone = "Yes"; } else { objTrade.losssubsequentyrone = "No"; }
                objTrade.lossescarriedbacksubsequentyrone = SetDoubleValue(txt_lossescarriedbacksubsequentyrone_cy.Text);
                objTrade.cacarriedbacksubsequentyrone = SetDoubleValue(txt_cacarriedbacksubsequentyrone_cy.Text);
                if (chk_claiminterimreliefsubsequentyrone_cy.Checked) { objTrade.claiminterimreliefsubsequentyrone = "Yes"; } else { objTrade.claiminterimreliefsubsequentyrone = "No"; }
                if (chk_taxsec395bsubsequentyrone_cy.Checked) { objTrade.taxsec395bsubsequentyrone = "Yes"; } else { objTrade.taxsec395bsubsequentyrone = "No"; }
                if (chk_losssubsequentyrtwo_cy.Checked) { objTrade.losssubsequentyrtwo = "Yes"; } else { objTrade.losssubsequentyrtwo = "No"; }
                objTrade.lossescarriedbacksubsequentyrtwo = SetDoubleValue(txt_lossescarriedbacksubsequentyrtwo_cy.Text);
                objTrade.cacarriedbacksubsequentyrtwo = SetDoubleValue(txt_cacarriedbacksubsequentyrtwo_cy.Text);
                if (chk_taxsec395bsubsequentyrtwo_cy.Checked) { objTrade.taxsec395bsubsequentyrtwo = "Yes"; } else { objTrade.taxsec395bsubsequentyrtwo = "No"; }
                if (chk_claiminterimreliefsubsequentyrtwo_cy.Checked) { objTrade.claiminterimreliefsubsequentyrtwo = "Yes"; } else { objTrade.claiminterimreliefsubsequentyrtwo = "No"; }
                objTrade.amountofsubsequentlossrelief = SetDoubleValue(txt_amountofsubsequentlossrelief_cy.Text);
                if (chk_norequiredajusttoprofit_cy.Checked) { objTrade.norequiredajusttoprofit = "Yes"; } else { objTrade.norequiredajusttoprofit = "No"; }
                objTrade.deductionforincreasecarbontax = SetDoubleValue(txt_deductionforincreasecarbontax_cy.Text);
                objTrade.otheraddbacks = SetDoubleValue(txt_otheraddbacks_cy.Text);
                objTrade.otherdeductions = SetDoubleValue(txt_otherdeductions_cy.Text);
                // These two amounts are stored as typed, and nothing here derives them from the
                // profit or loss figures above; GetData shows them back through the amount
                // pattern.
                objTrade.amtadjustnetprofit = SetDoubleValue(txt_amtadjustnetprofit_cy.Text);
                objTrade.amtadjustnetloss = SetDoubleValue(txt_amtadjustnetloss_cy.Text);
                objTrade.additionalCosts = SetDoubleValue(txt_additionalCosts_cy.Text);
                objTrade.othersubcontractors = SetDoubleValue(txt_othersubcontractors_cy.Text);
                objTrade.rentpayable = SetDoubleValue(txt_rentpayable_cy.Text);
                objTrade.expensesothernegative = SetDoubleValue(txt_expensesothernegative_cy.Text);
                // The prior-one-year and prior-two-years farm partner figures are written for
                // every year, unlike the combined prior-years figure above, which needs tax year
                // 2018 or later.
                objTrade.registeredFarmPartnerReliefPriorOneYear = SetDoubleValue(txt_registeredFarmPartnerReliefPriorOneYear.Text);
                objTrade.registeredFarmPartnerReliefPriorTwoYears = SetDoubleValue(txt_registeredFarmPartnerReliefPriorTwoYears.Text);
                objTrade.successiontaxcreditprioryears = SetDoubleValue(txt_successiontaxcreditprioryears.Text);
                objTrade.shareofsuccessiontax667DpriorYears = SetDoubleValue(txt_shareofsuccessiontax667DpriorYears.Text);
                // SetData makes no database call itself; it only updates the record held in this
                // trade's slot.
                objTrade.farmsafetyequip = SetDoubleValue(txt_farmsafetyequip_cy.Text);
            }
    }
}
