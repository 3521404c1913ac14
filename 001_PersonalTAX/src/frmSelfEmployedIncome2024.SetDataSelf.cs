/*
 * Copies the self-employed income screen into trade business objects and saves them through
 * objSelfEmployedIncomeDBL. SetDataSelf reads every control into objSelfEmployedIncome1, turning
 * number boxes into values through SetDoubleValue or SetIntegerValue, tick boxes into "Yes" or
 * "No", and date boxes into date-only values. SaveDataSelf fills that object, runs ValidateTradeNo
 * and writes the record only while ValidateAll stays false. SaveData is the change-driven path for
 * eight trade objects. It acts only when boolChange is set, runs three checks in order, stamps
 * client and tax-year IDs from BriteRel, saves the object picked by intTradeNo and then clears
 * boolChange.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : frm_Master
    {

            /// <summary>
            /// Copies every control on the screen into objSelfEmployedIncome1, whichever trade is
            /// selected. Tick boxes are stored as the strings "Yes" or "No", not as booleans.
            /// </summary>
            public void SetDataSelf()
            {

                //Tax year 2024

                objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Nearly every figure follows this pattern: the box text is trimmed, then
                // SetDoubleValue turns it into the stored value. What a blank or non-numeric entry
                // becomes depends entirely on SetDoubleValue, so changing that helper changes
                // every such field here at once. The accounts year above comes from a combo box
                // but goes through the same numeric conversion.
                objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // adjustednetloss and adjustednetprofit come from two separate boxes. Nothing here
                // zeroes one when the other is filled, so both can hold values in the stored
                // object at once.
                objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                // The loss figures here and further down (currentloss, loss, priorloss, totalloss)
                // are each copied from their own box. This method adds none of them together, so a
                // stored total is only what its own box shows when this runs.
                objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome1.farmbuildingsamt = SetDoubleValue(txt_farmbuildingsamt_cy.Text.Trim());
                objSelfEmployedIncome1.slurrystorageamta = SetDoubleValue(txt_slurrystorageamta_cy.Text.Trim());
                objSelfEmployedIncome1.slurrystorageamtb = SetDoubleValue(txt_slurrystorageamtb_cy.Text.Trim());
                objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome1.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome1.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // The partnership reference is stored as trimmed text instead of going through
                // SetDoubleValue, so its characters are kept as typed apart from outer spaces.
                objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());               
                objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                // The five pswt figures are copied one by one from their own boxes. No total,
                // balance or cross-check between payment, deductions and refunds is made in this
                // method.
                objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome1.pswtPayment = SetDoubleValue(txt_pswtPayment_cy.Text.Trim());
                objSelfEmployedIncome1.pswtDeductions = SetDoubleValue(txt_pswtDeductions_cy.Text.Trim());
                objSelfEmployedIncome1.pswtInterimRefunds = SetDoubleValue(txt_pswtInterimRefunds_cy.Text.Trim());
                objSelfEmployedIncome1.pswtRemainingRefunds = SetDoubleValue(txt_pswtRemainingRefunds_cy.Text.Trim());

                // The tick box below is always stored as "Yes" or "No", so an unticked box
                // overwrites any earlier "Yes".
                objSelfEmployedIncome1.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                // Every tick box in this method uses the same two-way rule: Checked gives "Yes"
                // and anything else gives "No". After a call none of these string fields is left
                // empty, apart from included in years before 2023.
                if (chk_jointelection_cy.Checked)
                {
                    objSelfEmployedIncome1.jointelection = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.jointelection = "No";
                }
                // The lease count is passed to SetDoubleValue without Trim, unlike the boxes
                // around it, so spaces typed before or after the number reach the helper
                // unchanged.
                objSelfEmployedIncome1.numofleases = SetDoubleValue(txt_numofleases_cy.Text);
                // Three-way mapping: blank text gives 0, exactly "Yes" gives 1, and any other text
                // (including "No") gives 2. The comparison is case-sensitive and the text is not
                // trimmed.
                if (cmb_lessorsassociatedenterprise_cy.Text == "")
                {
                    // 0 keeps "no answer picked" apart from both real answers, so code reading the
                    // field can tell an untouched combo from a choice of "No", which gives 2.
                    objSelfEmployedIncome1.lessorsassociatedenterprise = 0;
                }
                else if (cmb_lessorsassociatedenterprise_cy.Text == "Yes")
                {
                    objSelfEmployedIncome1.lessorsassociatedenterprise = 1;
                }
                else
                {
                    // Worked cases: "No" gives 2, but so do "yes" in lower case and " Yes" with a
                    // leading space, because the text is compared exactly.
                    objSelfEmployedIncome1.lessorsassociatedenterprise = 2;
                }
                // Deductible and actual lease payments are stored as two separate entries. This
                // method neither compares them nor derives one from the other, so each is stored
                // exactly as its box reads.
                objSelfEmployedIncome1.deductibleleasepayments = SetDoubleValue(txt_deductibleleasepayments_cy.Text.Trim());
                objSelfEmployedIncome1.actualleasepayments = SetDoubleValue(txt_actualleasepayments_cy.Text.Trim());
                objSelfEmployedIncome1.deemedcapitalexpenditure = SetDoubleValue(txt_deemedcapitalexpenditure_cy.Text.Trim());
                objSelfEmployedIncome1.capitalallowancesperiod = SetDoubleValue(txt_capitalallowancesperiod_cy.Text.Trim());
                // Sales, purchases and the later tradeprofit figure are all taken from their own
                // boxes. Nothing here computes a profit from sales less purchases, so the stored
                // profit is only what its box shows when this runs.
                objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());

                // "included" is only written from the 2023 tax year on. For earlier years it keeps
                // whatever value the object already held.
                if (BriteRel.TaxYear >= 2023)
                {
                    // Worked case: with TaxYear 2022 this whole block is skipped, so a "Yes"
                    // loaded earlier stays in the object even if the box is now unticked. With
                    // 2023 or 2024 the box decides.
                    if (chk_included_cy.Checked)
                    {
                        objSelfEmployedIncome1.included = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.included = "No";
                    }
                }
                objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                // The note and the trade description are stored straight from Trim, without
                // SetString, so they reach the object as plain trimmed text. The address and
                // detail memos further down go through SetString instead.
                objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // A description made only of spaces becomes an empty string here. SaveData uses
                // the same box's trimmed length to decide whether to save at all, so such a trade
                // is skipped there, while SaveDataSelf has no such test of its own.
                objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();

                // incomeforself follows the tick box, while incomeforspouse just below is fixed at
                // "No", so unticking this box leaves both fields "No".
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome1.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforself = "No";
                }
                // This screen always records the income as not the spouse's, whatever was stored
                // before.
                objSelfEmployedIncome1.incomeforspouse = "No";

                // The cessation tick box and the cease dates further down are copied
                // independently. Ticking this box does not fill a date, and entering a date does
                // not tick it, so each is stored as the screen shows it.
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome1.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.cessationoftrade = "No";
                }

                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome1.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.havechangedperiod = "No";
                }

                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome1.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.propertyincentive = "No";
                }


                // A blank date box leaves accountsfrom, accountsto and cease unchanged rather than
                // clearing them. A value from an earlier load can therefore survive an emptied
                // box.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // DateTime.Date drops the time of day, so an entry holding 15/03/2024 14:30 is
                    // stored as 15/03/2024 00:00. Every date in this method is stored date-only in
                    // the same way.
                    objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                // No ordering check is made between accountsfrom and accountsto here. Each is
                // copied on its own, so an end date before the start date is stored as it is.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                }

                objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());

                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome1.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.nonactivepartner = "No";
                }

                objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome1.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome1.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome1.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.employeeofanpost = "No";
                }

                // These four figures and the specreliefcap figures above are all read from
                // separate boxes. None is derived from another here, so each is stored only from
                // its own box.
                objSelfEmployedIncome1.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                if (chk_submitixblviaros.Checked)
                {
                    objSelfEmployedIncome1.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.submitixblviaros = "No";
                }

                // The farm-partnership answers are only copied here. SaveData runs
                // ValidateassessableProfitWithFarmPartnership after SetData, but SaveDataSelf runs
                // no such check, so through that path these answers are written without it.
                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome1.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.regfarmpartner = "No";
                }

                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.wholeorpartsharefarm = "No";
                }

                // Both stock relief figures are stored as entered. shareofstockrelief667B and
                // shareofstockrelief667C further down are separate fields and are not filled from
                // these.
                objSelfEmployedIncome1.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome1.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome1.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
                objSelfEmployedIncome1.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
                objSelfEmployedIncome1.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
                objSelfEmployedIncome1.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());

                // Unlike the dates above, a blank box here clears the field.
                // Convert.ToDateTime(null) yields DateTime.MinValue, so later code must treat
                // MinValue as "no date".
                if (dt_datetradeceased_cy.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime(null);
                }

                // A blank box clears the field to DateTime.MinValue, the same as the cessation
                // date.
                if (dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime(null);
                };

                if (chk_unemployedfortwelvemonths_cy.Checked)
                {
                    objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.unemployedfortwelvemonths = "No";
                }

                // electToIncomeAvg, assessableProfitForYear and withdrawFromIncomeAvg are three
                // independent tick boxes. Nothing here stops elect and withdraw from both being
                // "Yes", so no rule between them is kept by this method.
                if (chk_electToIncomeAvg.Checked)
                {
                    objSelfEmployedIncome1.electToIncomeAvg = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.electToIncomeAvg = "No";
                }
                if (chk_assessableProfitForYear.Checked)
                {
                    objSelfEmployedIncome1.assessableProfitForYear = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.assessableProfitForYear = "No";
                }
                if (chk_withdrawFromIncomeAvg.Checked)
                {
                    objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";
                }

                objSelfEmployedIncome1.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
                objSelfEmployedIncome1.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
                objSelfEmployedIncome1.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
                // The trimmed memo text goes through SetString before storage. Any further change
                // to it is made by that helper, not here.
                objSelfEmployedIncome1.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
                objSelfEmployedIncome1.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
                // The combo's display text is turned into a service number by GetServiceNo before
                // it is stored as an integer.
                objSelfEmployedIncome1.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
                objSelfEmployedIncome1.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
                objSelfEmployedIncome1.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
                objSelfEmployedIncome1.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
                objSelfEmployedIncome1.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
                objSelfEmployedIncome1.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
                objSelfEmployedIncome1.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
                objSelfEmployedIncome1.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
                objSelfEmployedIncome1.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
                objSelfEmployedIncome1.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());

                if (chk_incomeAvgS657.Checked)
                {
                    objSelfEmployedIncome1.incomeAvgS657 = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeAvgS657 = "No";
                }

                // netProfitAssessable is read from its own box like the other profit figures. This
                // method does not derive it from profit, tradeprofit or adjustedprofits.
                objSelfEmployedIncome1.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());
                objSelfEmployedIncome1.energyefficientequipment = SetDoubleValue(txt_energyefficientequipment_cy.Text.Trim());
                // Like partnershipppsn, the successor reference is kept as trimmed text rather
                // than converted by SetDoubleValue, so its characters are stored as typed.
                objSelfEmployedIncome1.successortaxreference = txt_successortaxreference.Text.Trim();

                // A blank partnership entry date is stored as DateTime.MinValue, not left
                // unchanged.
                if (dt_datepartnershipentered.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome1.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome1.datepartnershipentered = Convert.ToDateTime(null);
                }

                if (chc_farmerbox.Checked)
                {
                    objSelfEmployedIncome1.farmerbox = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.farmerbox = "No";
                }

                // The successor answers are only stored here. SaveData calls IsValidSuccessionFarm
                // after the farm-partnership check, while SaveDataSelf does not call it, so the
                // two save paths do not run the same checks.
                if (chk_successorbox.Checked)
                {
                    objSelfEmployedIncome1.successorbox = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.successorbox = "No";
                }

                if (chk_confirmsuccessorage.Checked)
                {
                    objSelfEmployedIncome1.confirmsuccessorage = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.confirmsuccessorage = "No";
                }

                // The percentage is read as an integer from untrimmed text. Surrounding spaces
                // reach SetIntegerValue as they are.
                objSelfEmployedIncome1.profitsharepercentage = SetIntegerValue(txt_profitsharepercentage.Text);
                // The succession tax credit is also passed without Trim, so any surrounding spaces
                // are handed to SetDoubleValue as typed rather than removed first.
                objSelfEmployedIncome1.successiontaxcredit = SetDoubleValue(txt_successiontaxcredit.Text);

                // The partner trade is stored as the number GetTradeNo gives for the combo text,
                // not as the text itself.
                objSelfEmployedIncome1.spousepartnertradenum = GetTradeNo(cmb_spousepartnertradenum.Text.Trim());

                // The two prior-year relief figures are only written from the 2018 tax year on.
                // For earlier years they keep their previous values.
                if (BriteRel.TaxYear >= 2018)
                {
                    // Worked case: with TaxYear 2017 both assignments are skipped and the object
                    // keeps the values it was loaded with. From 2018 on, both boxes are read,
                    // without Trim.
                    objSelfEmployedIncome1.qualifyFarmerReliefPriorYears = SetDoubleValue(txt_qualifyFarmerReliefPriorYears.Text);
                    objSelfEmployedIncome1.registeredFarmPartnerReliefPriorYears = SetDoubleValue(txt_registeredFarmPartnerReliefPriorYears.Text);
                }
            }
            
            /// <summary>
            /// Saves objSelfEmployedIncome1 under the current intTradeNo. ValidateTradeNo runs
            /// before the record is written, so a failed check stops this save.
            /// </summary>
            public void SaveDataSelf()
            {
                // Must run first so the object holds the screen's current values before it is
                // written.
                SetDataSelf();

                // This runs after SetDataSelf, so whatever ValidateTradeNo examines on this form
                // sees the screen's current entries. ValidateAll is read straight after it
                // returns, and the record is written only while that flag is false.
                ValidateTradeNo();

                if (ValidateAll == true)
                {
                    // Returning here leaves objSelfEmployedIncome1 filled with the screen values
                    // but not written. A later call refills it from the screen before trying
                    // again.
                    return;
                }

                // The client and tax year are set just before the save so the record goes under
                // the currently open return.
                objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
                objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
                // Unlike SaveData, this path does not look at boolChange, does not clear it and
                // never calls UpdateExtractAccountsStatus. It therefore writes the record even
                // when nothing has been edited, and it leaves boolExtractAccountsChange as it was.
                objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
            }

        /// <summary>
        /// Remembers the trade being left, so the caller can still refer to it after intTradeNo
        /// moves on.
        /// </summary>
        public void ChangeTradeNo()
        {
            // Call this while intTradeNo still holds the trade being left. If intTradeNo has
            // already been changed, this copies the new number and both fields end up naming the
            // same trade.
            intOldTradeno = intTradeNo;
        }

        /// <summary>
        /// Saves the selected trade only when something has changed. Each check below stops the
        /// save as soon as ValidateAll is set, and boolChange is then left true so a later attempt
        /// tries again.
        /// </summary>
        public void SaveData()
        {

            // With boolChange false the method does nothing at all. SetData is not called, no
            // check runs and no object is written, so edits that did not set the flag are not
            // saved by this path.
            if (boolChange == true)
            {
                // Loads the screen values into the trade objects before validation, because the
                // checks below work on those values.
                SetData();

                // Farm-partnership checks come first and succession-farm checks second. Either one
                // failing means nothing is written.
                ValidateassessableProfitWithFarmPartnership();
                // Worked case: if this check sets ValidateAll, the method returns before
                // IsValidSuccessionFarm runs. Only the first failing check runs, and boolChange
                // stays true.
                if (ValidateAll == true)
                {
                    return;
                }
                IsValidSuccessionFarm();
                if (ValidateAll == true)
                {
                    return;
                }

                // A trade with no description is never saved. In that case boolChange also stays
                // true.
                if (medit_tradedes.Text.Trim().Length > 0)
                {
                    // The trade-number check is the third and last gate. It is reached only when
                    // both earlier checks left ValidateAll false and the description is not blank.
                    ValidateTradeNo();

                    if (ValidateAll == true)
                    {
                        return;
                    }

                    // All eight trade objects get the current client and tax year, but only the
                    // one matching intTradeNo is written below.
                    objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome4.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome5.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome6.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome7.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;

                    objSelfEmployedIncome8.ClientID = BriteRel.ClientID;
                    objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;

                    // Each branch saves only the object for the selected trade. If intTradeNo is
                    // outside 1 to 8, no branch runs, nothing is saved, and boolChange is still
                    // cleared below.
                    if (intTradeNo == 1)
                    {
                        // Each branch pairs objSelfEmployedIncomeN with trade N and passes
                        // intTradeNo as the trade number, so object and number always agree.
                        // Worked case: intTradeNo = 3 writes objSelfEmployedIncome3 as trade 3 and
                        // leaves the other seven objects unwritten, though all eight had their IDs
                        // set above.
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        // The extract-accounts status is only updated when that flag is set. The
                        // flag is cleared straight away so the update is not repeated on the next
                        // save.
                        if (boolExtractAccountsChange == true)
                        {
                            // This runs only after SaveSelfEmployedIncomeRecords has returned. It
                            // receives the staff ID as well as the client, tax year and trade
                            // number.
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 2)
                    {
                        // Branches 2 to 8 repeat trade 1's save and status update, each with its
                        // own object. A change to one branch has to be made in all eight to keep
                        // the trades behaving alike.
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 3)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 4)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 5)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 6)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 7)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 8)
                    {
                        // With intTradeNo outside 1 to 8, no branch clears
                        // boolExtractAccountsChange. It stays true, and the status update runs on
                        // a later save that does match a trade.
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }

                    // Cleared only after a save attempt, so the next call does nothing until a
                    // control marks the screen as changed again.
                    boolChange = false;
                }
            }
        }

        /// <summary>
        /// Any edit to this figure marks the screen as changed. Without this, SaveData would skip
        /// the save.
        /// </summary>
        private void txt_adjustednetprofit_cy_TextChanged(object sender, EventArgs e)
        {
            // Setting the flag is all this handler does. Nothing is saved until SaveData runs, and
            // SaveData reads this flag first.
            boolChange = true;
        }


    }
}
