/*
 * Loads one trade's self-employed income record from the data layer and writes its values into the
 * form's text boxes, memo editors, date editors, checkboxes and combo boxes. The form keeps eight
 * record fields, objSelfEmployedIncome1 to objSelfEmployedIncome8, one per trade number, and each
 * is replaced by a fresh fetch whenever its trade is loaded. All trades share one set of controls,
 * so loading a trade overwrites whatever the previous trade left on screen. Most amounts are shown
 * as grouped whole numbers, flags stored as the text YES become ticks, and dates equal to
 * DateTime.MinValue show as blank. Each load runs in the same order: fetch the record, write the
 * controls, load the prior year for that trade, then clear the form's boolChange flag.
 */
#region Using directives

using System;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Identity.Client;

using PT_WinDataLayer;
using PT_BusinessLayer;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2016 : frm_Master
    {
        #region Refresh Form

        /// <summary>
        /// Populate textfields and comboboxes from database depending from database.
        /// </summary>
        /// // intTradeNo: number of the selected trade.
        public void GetData(int intTradeNo)
        {
            // GetData fills one shared set of controls from the per-trade record that matches
            // intTradeNo. Branches 1 to 8 each fetch their own record, write it into the form,
            // then load the prior year for that trade. A number outside 1 to 8 matches no branch,
            // so nothing is fetched, no control changes and GetPrevYearData does not run; only
            // boolChange is cleared at the end. BriteRel must already hold the connection
            // string, client id, tax-year id and tax year before this is called, because every
            // fetch reads them.
            if (intTradeNo == 1)
            {
                // InitDatabaseField is called on the object the field already holds. So
                // objSelfEmployedIncome1 must reference an instance before trade 1 is first
                // loaded. The next statement replaces that reference with the record returned by
                // FetchSelfEmployedIncomeRecord, and every read below uses the fetched record.
                objSelfEmployedIncome1.InitDatabaseField();

                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // An accounts year of 0 means no year was entered. The combo is blanked instead of
                // showing a bare 0 that would look like a chosen year.
                if (objSelfEmployedIncome1.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    // A non-zero year is written with plain ToString(), which adds no group
                    // separator. A four-digit year therefore appears as digits only; the money
                    // pattern used below would split it with a comma.
                    cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();
                }

                // Money amounts from here on use the custom pattern #,###,###,##0. A comma between
                // digit placeholders turns on grouping with the current culture's separator and
                // group sizes, and the final 0 keeps at least one digit. Under an English culture,
                // 0 shows as 0, 1234567 as 1,234,567 and -2500 as -2,500.
                txt_addunused_cy.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
                // If a field holds a fraction, this pattern rounds it to a whole number for
                // display only. For example, 1234.6 shows as 1,235 while the record object still
                // holds 1234.6, because formatting does not change the field.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // Grouping follows the culture the form runs under. Where the group separator is a
                // full stop, an adjustedprofits value of 1234567 shows as 1.234.567, and text read
                // back from the box carries that separator.
                txt_adjustedprofits.Text = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets and assetsneg are separate fields written to separate boxes. The pattern
                // keeps a leading minus, so a stored -300 shows as -300 and is not turned
                // positive.
                txt_assets_cy.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
                // Amounts are only displayed here. Nothing in this method adds, nets or checks
                // them, so each box mirrors its own field exactly.
                txt_balcharges_cy.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss and the other loss fields in this block are each copied on their
                // own. None is derived from another in this method, so a total shown in one box
                // need not match the parts shown in the others.
                txt_currentloss_cy.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();
                // other and otherincome go to different boxes, txt_other_cy and
                // txt_otherincome_cy. Field and control names must stay paired line by line,
                // because a crossed pair would still compile and show believable numbers.
                txt_other_cy.Text = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome1.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is written with plain ToString() and no number pattern. Its text
                // reaches the box as stored, with no separators or rounding.
                txt_partnershipppsn.Text = objSelfEmployedIncome1.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt uses #,###,###,###0.##, which groups like the other amounts but keeps up to
                // two decimal places and drops trailing zeros. So 1234.5 shows as 1,234.5,
                // 1234.567 as 1,234.57, and 12 as 12 with no decimal point.
                txt_pswt_cy.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();
                // The commas in #,###,##,#0 sit in different places, but a custom pattern groups
                // by the culture's group sizes, not by where the commas are. So 1234567 still
                // shows as 1,234,567, and the closing 0 makes zero show as 0.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales and the trading figures around it use the standard whole-number pattern
                // again; a value of 250000 shows as 250,000.
                txt_sales_cy.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,##0").ToString();
                // additionalnotetext and tradedes must not be null at this point. ToString() on a
                // null reference throws, which would end the load with only the controls above
                // updated.
                medit_additionalnotetext.Text = objSelfEmployedIncome1.additionalnotetext.ToString();
                // The trade description shown here is the same value passed to GetPrevYearData at
                // the end of this branch.
                medit_tradedes.Text = objSelfEmployedIncome1.tradedes.ToString();

                // A text flag ticks its checkbox only when it upper-cases to exactly YES. So yes
                // and Yes tick it, while Y, No, TRUE and an empty string leave it clear. A null
                // flag throws on ToUpper.
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // The explicit false is needed because the eight trades share these
                    // checkboxes. Without it, a tick shown for the trade loaded before would carry
                    // over to this one.
                    chk_incomeforself.Checked = false;
                }

                // incomeforspouse uses the same YES test. It is independent of incomeforself, so
                // both, either or neither box can end up ticked.
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // cessationoftrade only drives its checkbox. The cease and datetradeceased dates
                // are loaded separately further down and are not checked against this flag.
                if (objSelfEmployedIncome1.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // havechangedperiod follows the exact-YES rule, and the else clears a tick left by
                // the previous trade.
                if (objSelfEmployedIncome1.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // propertyincentive is tested the same way; any stored text other than YES in some
                // letter case leaves the box clear.
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // Convert.ToDateTime(null) returns DateTime.MinValue, the value an unset date
                // holds in these records. Comparing against it separates a real accountsfrom date
                // from an empty one.
                if (objSelfEmployedIncome1.accountsfrom != Convert.ToDateTime(null))
                {
                    // .Date drops any time of day, and ToShortDateString uses the current
                    // culture's short date pattern. The same record therefore shows day-first or
                    // month-first depending on the machine's regional settings.
                    dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Writing an empty string, instead of leaving the editor alone, clears a date
                    // left by the previously loaded trade.
                    dt_accountsfrom.Text = "";
                }

                // accountsto gets the same MinValue test. It is not compared with accountsfrom, so
                // an end date earlier than the start date is displayed as stored.
                if (objSelfEmployedIncome1.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease follows the same blank-on-MinValue rule as the account dates.
                if (objSelfEmployedIncome1.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // stallionfees and greyhoundfees use the whole-number pattern, so 7500 shows as
                // 7,500.
                txt_stallionfees_cy.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();

                // nonactivepartner uses the exact-YES test, and the else branch clears any earlier
                // tick.
                if (objSelfEmployedIncome1.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // unusedcapnotded and the two relief amounts after it each go to their own box in
                // the grouped whole-number pattern.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange ticks only on YES; any other stored text, including an empty
                // string, clears it.
                if (objSelfEmployedIncome1.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                // employeeofanpost is read the same way as the other text flags.
                if (objSelfEmployedIncome1.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts are four more independent values. As with every amount
                // here, 0 displays as 0, not as a blank box.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros ticks on YES only.
                if (objSelfEmployedIncome1.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                // regfarmpartner and wholeorpartsharefarm are read separately, and ticking one
                // does not affect the other in this method.
                if (objSelfEmployedIncome1.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome1.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief amounts, balchargesnotrelusc and the unused loss and capital
                // amounts all use the whole-number pattern; 15000 becomes 15,000.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome1.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome1.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome1.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // datetradeceased and newbusinesscommencementdate follow the account-date rule.
                // DateTime.MinValue shows as a blank editor, and any other value shows as its
                // short date without time.
                if (objSelfEmployedIncome1.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome1.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                if (objSelfEmployedIncome1.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome1.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths ticks on YES only.
                if (objSelfEmployedIncome1.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                // electToIncomeAvg and withdrawFromIncomeAvg are separate stored flags. This code
                // shows each as stored and does not stop both from being ticked at once.
                if (objSelfEmployedIncome1.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                // assessableProfitForYear uses the same YES test as the flags above.
                if (objSelfEmployedIncome1.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome1.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the two relief amounts after it use the grouped whole-number
                // pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome1.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome1.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome1.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo editors take qualPremisesAddress and aggQualExpendDetail directly, with
                // no ToString() call. These lines do not dereference the fields, so a null value
                // is passed to the control as it is.
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome1.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome1.aggQualExpendDetail;

                // serviceDescription is not shown raw. The stored value goes through
                // GetServiceDesc, and the combo text is whatever that method returns.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome1.serviceDescription);

                // marketValuePrior and the amounts that follow use the grouped whole-number
                // pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome1.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome1.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                // currentRelevantLoss and currentRelevantLossUsed are shown side by side but never
                // compared. A used amount larger than the loss is displayed unchanged.
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome1.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome1.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome1.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome1.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                // The aviation and aggregate capital amounts use the same pattern; 1000000 shows
                // as 1,000,000.
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome1.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc is assigned without ToString(), like the other memo fields
                // above.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome1.addressbuildingstruc;

                // Only incomeAvgS657 is read inside a try. If reading or upper-casing the field
                // throws, for instance because it is null, the catch leaves the box unticked and
                // the load continues to the remaining fields.
                try
                {
                    if (objSelfEmployedIncome1.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    // A failed read is treated like a non-YES value. The box is cleared instead of
                    // keeping the tick from the trade shown before.
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is the last current-year value written before the prior-year
                // load.
                txt_netProfitAssessable.Text = objSelfEmployedIncome1.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // GetPrevYearData gets the same trade number and the description from the record
                // just fetched. It runs only after every current-year control is written, so
                // anything it puts on the form comes after these values.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome1.tradedes);
            }
            else if (intTradeNo == 2)
            {
                // Trade 2 repeats the trade-1 sequence through objSelfEmployedIncome2.
                // InitDatabaseField runs on the held instance, the record is fetched with
                // intTradeNo 2, and the shared controls are overwritten with its values.
                objSelfEmployedIncome2.InitDatabaseField();

                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);


                // An accounts year of 0 again blanks the combo, so a year from the trade shown
                // before does not remain.
                if (objSelfEmployedIncome2.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();
                }
                // For example, an addunused of 12345 shows as 12,345, and a value of 0 shows as 0,
                // never as an empty box.
                txt_addunused_cy.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome2.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome2.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is copied with plain ToString(), so no separators or rounding
                // are applied.
                txt_partnershipppsn.Text = objSelfEmployedIncome2.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt keeps at most two decimals. 99.999 rounds to 100 and shows without a
                // decimal point, while 0.5 shows as 0.5 because the 0 before the point forces a
                // leading digit.
                txt_pswt_cy.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid still groups by the culture's sizes despite the irregular comma
                // positions, so 4500 shows as 4,500.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,##0").ToString();
                // additionalnotetext and tradedes must hold strings here, since ToString() on null
                // would throw before the rest of trade 2 is loaded.
                medit_additionalnotetext.Text = objSelfEmployedIncome2.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome2.tradedes.ToString();

                // incomeforself ticks only for YES in any letter case. The else stops a tick from
                // the previously shown trade from surviving.
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // incomeforspouse is read independently with the same test.
                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // cessationoftrade is read with the same YES test as the flags above.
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

                // A MinValue accountsfrom, the same value Convert.ToDateTime(null) returns, shows
                // as blank. Any real date shows in the local short date format without its time.
                if (objSelfEmployedIncome2.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }

                // accountsto uses the same rule.
                if (objSelfEmployedIncome2.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease uses the same rule, with an empty editor for an unset date.
                if (objSelfEmployedIncome2.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // A fee such as 600 shows as 600 with no separator, because grouping only starts
                // past three digits.
                txt_stallionfees_cy.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();

                // nonactivepartner is read with the exact-YES test.
                if (objSelfEmployedIncome2.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // unusedcapnotded uses the grouped whole-number pattern.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                if (objSelfEmployedIncome1.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                if (objSelfEmployedIncome2.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                txt_specreliefcap_cy.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                if (objSelfEmployedIncome2.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                // The four CA and L amounts come from the trade-2 record and use the grouped
                // whole-number pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros ticks on YES only.
                if (objSelfEmployedIncome2.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                // regfarmpartner is read on its own.
                if (objSelfEmployedIncome2.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                // wholeorpartsharefarm is read on its own.
                if (objSelfEmployedIncome2.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts keep a minus sign: -750 shows as -750, and
                // -7500 as -7,500.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome2.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome2.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome2.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // datetradeceased blanks on DateTime.MinValue and otherwise shows its short date.
                if (objSelfEmployedIncome2.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome2.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                // newbusinesscommencementdate uses the same rule.
                if (objSelfEmployedIncome2.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome2.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths ticks on YES only.
                if (objSelfEmployedIncome2.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                // electToIncomeAvg, assessableProfitForYear and withdrawFromIncomeAvg are each
                // tested on their own, so the three boxes can show any combination.
                if (objSelfEmployedIncome2.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome2.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome2.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the relief amounts after it use the whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome2.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome2.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome2.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo fields are assigned without ToString(), so these lines do not throw on
                // a null field.
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome2.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome2.aggQualExpendDetail;

                // The service description combo shows GetServiceDesc's result for the stored
                // value, not the value itself.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome2.serviceDescription);

                // marketValuePrior and the following amounts use the grouped whole-number pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome2.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome2.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome2.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome2.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome2.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome2.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome2.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome2.addressbuildingstruc;

                // The try confines any failure on incomeAvgS657 to this checkbox. The catch clears
                // it and the load continues.
                try
                {
                    if (objSelfEmployedIncome2.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is written just before the prior-year load, like in trade 1.
                txt_netProfitAssessable.Text = objSelfEmployedIncome2.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year load for trade 2 runs only after all its current-year values are
                // on the form.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome2.tradedes);
            }
            else if (intTradeNo == 3)
            {
                // Trade 3 follows the same steps with objSelfEmployedIncome3. Because the controls
                // are shared, each write below replaces what an earlier trade left, if one was
                // shown before.
                objSelfEmployedIncome3.InitDatabaseField();

                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year leaves the combo empty, and a non-zero year is shown as
                // plain digits.
                if (objSelfEmployedIncome3.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome3.accountsyear.ToString();
                }
                // Under a culture that groups with a space, 1234567 here would show with spaces
                // between the groups. The pattern takes both the separator and the group size from
                // the culture.
                txt_addunused_cy.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome3.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome3.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is shown without a number pattern.
                txt_partnershipppsn.Text = objSelfEmployedIncome3.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt drops trailing zeros, so 1234.40 shows as 1,234.4 and 1234.00 as 1,234.
                txt_pswt_cy.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid shows as a grouped whole number; a fractional part is rounded
                // away on screen.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,##0").ToString();
                // The memo text and trade description must be non-null strings for ToString() to
                // succeed.
                medit_additionalnotetext.Text = objSelfEmployedIncome3.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome3.tradedes.ToString();

                // incomeforself: YES in any case ticks the box, and anything else clears it.
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // incomeforspouse: same rule, independent of incomeforself.
                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // cessationoftrade uses the same test as the flags above.
                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // havechangedperiod uses the same test.
                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // propertyincentive uses the same test.
                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // accountsfrom shows blank when it equals DateTime.MinValue and otherwise shows
                // its date part in the culture's short format.
                if (objSelfEmployedIncome3.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }

                // accountsto uses the same rule.
                if (objSelfEmployedIncome3.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease uses the same rule.
                if (objSelfEmployedIncome3.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome3.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // The two fee amounts use the whole-number pattern; 999 shows as 999 and 1000 as
                // 1,000.
                txt_stallionfees_cy.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();

                // nonactivepartner uses the exact-YES test.
                if (objSelfEmployedIncome3.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // unusedcapnotded, specreliefcap and otherspecreliefcap all come from the trade-3
                // record.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange is read from the trade-3 record with the YES test.
                if (objSelfEmployedIncome3.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                // employeeofanpost is read with the YES test.
                if (objSelfEmployedIncome3.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts use the grouped whole-number pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros ticks on YES only.
                if (objSelfEmployedIncome3.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                // regfarmpartner and wholeorpartsharefarm are each tested on their own.
                if (objSelfEmployedIncome3.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome3.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts for trade 3 are shown as grouped whole
                // numbers.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome3.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome3.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome3.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // datetradeceased blanks on DateTime.MinValue.
                if (objSelfEmployedIncome3.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome3.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                // newbusinesscommencementdate blanks on DateTime.MinValue.
                if (objSelfEmployedIncome3.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome3.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths ticks on YES only.
                if (objSelfEmployedIncome3.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                // The income averaging flags are read separately; none of them depends on another
                // here.
                if (objSelfEmployedIncome3.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome3.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome3.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the related relief amounts use the whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome3.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome3.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome3.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo editors are set directly from the record, with no ToString().
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome3.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome3.aggQualExpendDetail;

                // The combo text is GetServiceDesc's result for the stored serviceDescription.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome3.serviceDescription);

                // marketValuePrior through aggamountspeccapital use the grouped whole-number
                // pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome3.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome3.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome3.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome3.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome3.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome3.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome3.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome3.addressbuildingstruc;

                // A throw while reading incomeAvgS657 is caught here, so the remaining lines still
                // run.
                try
                {
                    if (objSelfEmployedIncome3.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    // The checkbox ends unticked after a failed read.
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is the last current-year value for trade 3.
                txt_netProfitAssessable.Text = objSelfEmployedIncome3.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year data for trade 3 is loaded with the description just shown.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome3.tradedes);
            }
            else if (intTradeNo == 4)
            {
                // Trade 4 uses objSelfEmployedIncome4 and the same order: InitDatabaseField on the
                // held instance, the fetch with intTradeNo 4, the control writes, then the
                // prior-year load.
                objSelfEmployedIncome4.InitDatabaseField();

                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year blanks the combo; otherwise the year is shown ungrouped.
                if (objSelfEmployedIncome4.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome4.accountsyear.ToString();
                }

                // Amounts use the grouped whole-number pattern; 50 shows as 50 and 50000 as
                // 50,000.
                txt_addunused_cy.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome4.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome4.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is shown as stored, with no number pattern.
                txt_partnershipppsn.Text = objSelfEmployedIncome4.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt shows up to two decimals, so 0.25 displays as 0.25 and 10.1 as 10.1.
                txt_pswt_cy.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid is grouped by culture, so 123456 shows as 123,456.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,##0").ToString();
                // Both memo texts go through ToString(), so both fields must be non-null strings.
                medit_additionalnotetext.Text = objSelfEmployedIncome4.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome4.tradedes.ToString();

                // incomeforself and incomeforspouse below are ticked only by YES in any case.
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

                // cessationoftrade, havechangedperiod and propertyincentive follow the same rule
                // one after another.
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

                // accountsfrom shows blank for DateTime.MinValue and as a short date otherwise.
                if (objSelfEmployedIncome4.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }

                // accountsto uses the same rule.
                if (objSelfEmployedIncome4.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome4.accountsto.Date.ToShortDateString();

                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease uses the same rule.
                if (objSelfEmployedIncome4.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome4.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // The fee amounts use the whole-number pattern.
                txt_stallionfees_cy.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();

                // nonactivepartner uses the exact-YES test.
                if (objSelfEmployedIncome4.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // The three capital and relief amounts come from the trade-4 record.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange is read from the trade-4 record.
                if (objSelfEmployedIncome4.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                // employeeofanpost is read with the YES test.
                if (objSelfEmployedIncome4.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts use the grouped whole-number pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros, regfarmpartner and wholeorpartsharefarm each tick only on YES.
                if (objSelfEmployedIncome4.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                if (objSelfEmployedIncome4.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome4.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts use the whole-number pattern.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome4.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome4.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome4.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // datetradeceased blanks on DateTime.MinValue.
                if (objSelfEmployedIncome4.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome4.datetradeceased.Date.ToShortDateString();

                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                // newbusinesscommencementdate blanks on DateTime.MinValue.
                if (objSelfEmployedIncome4.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome4.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths and the income averaging flags below are each set from
                // their own field.
                if (objSelfEmployedIncome4.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                if (objSelfEmployedIncome4.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome4.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome4.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the relief amounts use the grouped whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome4.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome4.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome4.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo fields are assigned without ToString().
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome4.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome4.aggQualExpendDetail;

                // The combo shows GetServiceDesc's mapping of the stored value.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome4.serviceDescription);

                // The remaining amounts use the grouped whole-number pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome4.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome4.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome4.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome4.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome4.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome4.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome4.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome4.addressbuildingstruc;

                // A failure on incomeAvgS657 is contained here, and its checkbox is left clear.
                try
                {
                    if (objSelfEmployedIncome4.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is written before the prior-year step.
                txt_netProfitAssessable.Text = objSelfEmployedIncome4.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year load runs for trade 4 with its description.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome4.tradedes);
            }
            else if (intTradeNo == 5)
            {
                // Trade 5 uses objSelfEmployedIncome5 with the same InitDatabaseField, fetch,
                // write and prior-year order as the trades above.
                objSelfEmployedIncome5.InitDatabaseField();
                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year blanks the shared combo.
                if (objSelfEmployedIncome5.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome5.accountsyear.ToString();
                }
                // Amounts use the grouped pattern; for example, 3141592 shows as 3,141,592 under
                // an English culture.
                txt_addunused_cy.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome5.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome5.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn keeps its stored text, with no pattern.
                txt_partnershipppsn.Text = objSelfEmployedIncome5.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt uses the two-decimal pattern; 7.125 is rounded to two places for display.
                txt_pswt_cy.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid is a grouped whole number.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,##0").ToString();
                // Both memo texts are read through ToString() and must be non-null.
                medit_additionalnotetext.Text = objSelfEmployedIncome5.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome5.tradedes.ToString();

                // incomeforself ticks only on YES.
                if (objSelfEmployedIncome5.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // incomeforspouse ticks only on YES.
                if (objSelfEmployedIncome5.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                // cessationoftrade and the next two flags use the same test.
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

                // accountsfrom is blank for DateTime.MinValue.
                if (objSelfEmployedIncome5.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // accountsto is blank for DateTime.MinValue.
                if (objSelfEmployedIncome5.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease is blank for DateTime.MinValue.
                if (objSelfEmployedIncome5.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome5.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // The fee amounts use the whole-number pattern.
                txt_stallionfees_cy.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();

                // nonactivepartner uses the exact-YES test.
                if (objSelfEmployedIncome5.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // The capital and relief amounts come from the trade-5 record.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange is read with the YES test.
                if (objSelfEmployedIncome5.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                // employeeofanpost is read with the YES test.
                if (objSelfEmployedIncome5.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts use the grouped pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros, regfarmpartner and wholeorpartsharefarm follow the same rule.
                if (objSelfEmployedIncome5.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                if (objSelfEmployedIncome5.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome5.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts use the whole-number pattern.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome5.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome5.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome5.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // datetradeceased blanks on DateTime.MinValue.
                if (objSelfEmployedIncome5.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome5.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                // newbusinesscommencementdate blanks on DateTime.MinValue.
                if (objSelfEmployedIncome5.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome5.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths and the three income averaging flags are set from
                // their own fields.
                if (objSelfEmployedIncome5.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                if (objSelfEmployedIncome5.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome5.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome5.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the relief amounts use the whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome5.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome5.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome5.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo fields are set directly, without ToString().
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome5.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome5.aggQualExpendDetail;

                // The combo text comes from GetServiceDesc.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome5.serviceDescription);

                // The remaining amounts use the grouped pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome5.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome5.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome5.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome5.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome5.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome5.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome5.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome5.addressbuildingstruc;

                // Any throw on incomeAvgS657 is caught, and its box is cleared.
                try
                {
                    if (objSelfEmployedIncome5.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is the last current-year value.
                txt_netProfitAssessable.Text = objSelfEmployedIncome5.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year load runs for trade 5.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome5.tradedes);
            }
            else if (intTradeNo == 6)
            {
                // Trade 6 uses objSelfEmployedIncome6 and the same order of steps.
                objSelfEmployedIncome6.InitDatabaseField();

                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year blanks the combo.
                if (objSelfEmployedIncome6.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome6.accountsyear.ToString();
                }
                // Amounts use the grouped whole-number pattern; 1001 shows as 1,001.
                txt_addunused_cy.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome6.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome6.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is shown as stored.
                txt_partnershipppsn.Text = objSelfEmployedIncome6.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt keeps up to two decimals.
                txt_pswt_cy.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid is a grouped whole number.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,##0").ToString();
                // Both memo texts must be non-null for ToString().
                medit_additionalnotetext.Text = objSelfEmployedIncome6.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome6.tradedes.ToString();

                // incomeforself and incomeforspouse each tick only on YES.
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

                // cessationoftrade, havechangedperiod and propertyincentive follow the same rule.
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

                // accountsfrom is blank for DateTime.MinValue.
                if (objSelfEmployedIncome6.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }

                // accountsto uses the same rule.
                if (objSelfEmployedIncome6.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease uses the same rule.
                if (objSelfEmployedIncome6.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // The fee amounts use the whole-number pattern.
                txt_stallionfees_cy.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();

                // nonactivepartner uses the exact-YES test.
                if (objSelfEmployedIncome6.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // The capital and relief amounts come from the trade-6 record.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange and employeeofanpost below use the YES test.
                if (objSelfEmployedIncome6.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                if (objSelfEmployedIncome6.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts use the grouped pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros, regfarmpartner and wholeorpartsharefarm follow the same rule.
                if (objSelfEmployedIncome6.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                if (objSelfEmployedIncome6.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome6.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts use the whole-number pattern.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome6.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome6.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome6.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // The two trade dates blank on DateTime.MinValue.
                if (objSelfEmployedIncome6.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome6.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                if (objSelfEmployedIncome6.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome6.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths and the income averaging flags are each read on their
                // own.
                if (objSelfEmployedIncome6.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                if (objSelfEmployedIncome6.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome6.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome6.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the relief amounts use the whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome6.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome6.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome6.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo fields are set without ToString().
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome6.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome6.aggQualExpendDetail;

                // The combo shows GetServiceDesc's text.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome6.serviceDescription);

                // The remaining amounts use the grouped pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome6.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome6.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome6.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome6.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome6.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome6.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome6.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome6.addressbuildingstruc;

                // A throw on incomeAvgS657 leaves its box clear, and the load continues.
                try
                {
                    if (objSelfEmployedIncome6.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is written before the prior-year step.
                txt_netProfitAssessable.Text = objSelfEmployedIncome6.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year load runs for trade 6.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome6.tradedes);
            }
            else if (intTradeNo == 7)
            {
                // Trade 7 uses objSelfEmployedIncome7 with the same fetch and write order. Its
                // field list differs from trades 1 to 6, as noted below.
                objSelfEmployedIncome7.InitDatabaseField();

                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year blanks the combo.
                if (objSelfEmployedIncome7.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome7.accountsyear.ToString();
                }

                // Amounts use the grouped whole-number pattern, as in the other branches.
                txt_addunused_cy.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome7.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome7.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is shown as stored.
                txt_partnershipppsn.Text = objSelfEmployedIncome7.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt keeps up to two decimals.
                txt_pswt_cy.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid is a grouped whole number.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,##0").ToString();
                // Both memo texts must be non-null for ToString().
                medit_additionalnotetext.Text = objSelfEmployedIncome7.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome7.tradedes.ToString();

                // Trades 7 and 8 have no incomeforself or incomeforspouse step; their flag section
                // begins with cessationoftrade.
                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                // havechangedperiod ticks only on YES.
                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                // propertyincentive ticks only on YES.
                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }

                // accountsfrom is blank for DateTime.MinValue.
                if (objSelfEmployedIncome7.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // accountsto is blank for DateTime.MinValue.
                if (objSelfEmployedIncome7.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease is blank for DateTime.MinValue.
                if (objSelfEmployedIncome7.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome7.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                // The fee amounts use the whole-number pattern.
                txt_stallionfees_cy.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                // Only the trade 7 and 8 branches write moretradnoself and moretradnospouse. Both
                // take plain ToString() with no number pattern, and branches 1 to 6 never write
                // these boxes, so text set here stays after switching to a lower trade.
                moretradnoself.Text = objSelfEmployedIncome7.moretradnoself.ToString();
                moretradnospouse.Text = objSelfEmployedIncome7.moretradnospouse.ToString();

                // nonactivepartner uses the exact-YES test.
                if (objSelfEmployedIncome7.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // The capital and relief amounts come from the trade-7 record.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange and employeeofanpost below use the YES test.
                if (objSelfEmployedIncome7.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                if (objSelfEmployedIncome7.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts use the grouped pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros, regfarmpartner and wholeorpartsharefarm follow the same rule.
                if (objSelfEmployedIncome7.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                if (objSelfEmployedIncome7.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome7.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts use the whole-number pattern.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome7.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome7.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome7.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // The two trade dates blank on DateTime.MinValue.
                if (objSelfEmployedIncome7.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome7.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                if (objSelfEmployedIncome7.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome7.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths and the income averaging flags are each read on their
                // own.
                if (objSelfEmployedIncome7.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                if (objSelfEmployedIncome7.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome7.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome7.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the relief amounts use the whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome7.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome7.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome7.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo fields are set without ToString().
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome7.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome7.aggQualExpendDetail;

                // The combo shows GetServiceDesc's text.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome7.serviceDescription);

                // The remaining amounts use the grouped pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome7.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome7.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome7.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome7.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome7.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome7.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome7.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome7.addressbuildingstruc;

                // A throw on incomeAvgS657 leaves its box clear.
                try
                {
                    if (objSelfEmployedIncome7.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is written before the prior-year step.
                txt_netProfitAssessable.Text = objSelfEmployedIncome7.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year load runs for trade 7.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome7.tradedes);
            }
            else if (intTradeNo == 8)
            {
                // Trade 8, the highest number handled, uses objSelfEmployedIncome8 with the same
                // layout as trade 7.
                objSelfEmployedIncome8.InitDatabaseField();


                //Call manager layer and get all details about the particular form.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year blanks the combo.
                if (objSelfEmployedIncome8.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome8.accountsyear.ToString();
                }
                // Amounts use the grouped whole-number pattern.
                txt_addunused_cy.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome8.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome8.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();
                // partnershipppsn is shown as stored.
                txt_partnershipppsn.Text = objSelfEmployedIncome8.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt keeps up to two decimals.
                txt_pswt_cy.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();
                // amountofprsipaid is a grouped whole number.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,##0").ToString();
                // Both memo texts must be non-null for ToString().
                medit_additionalnotetext.Text = objSelfEmployedIncome8.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome8.tradedes.ToString();

                // As with trade 7, the flag section starts at cessationoftrade.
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

                // accountsfrom is blank for DateTime.MinValue.
                if (objSelfEmployedIncome8.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // accountsto is blank for DateTime.MinValue.
                if (objSelfEmployedIncome8.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }

                // cease is blank for DateTime.MinValue.
                if (objSelfEmployedIncome8.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome8.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

                txt_stallionfees_cy.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                // moretradnoself and moretradnospouse are filled from the trade-8 record, as in
                // trade 7.
                moretradnoself.Text = objSelfEmployedIncome8.moretradnoself.ToString();
                moretradnospouse.Text = objSelfEmployedIncome8.moretradnospouse.ToString();

                // nonactivepartner uses the exact-YES test.
                if (objSelfEmployedIncome8.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }

                // The capital and relief amounts come from the trade-8 record.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // rctacctperiodchange and employeeofanpost below use the YES test.
                if (objSelfEmployedIncome8.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                if (objSelfEmployedIncome8.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }

                // The CA and L amounts use the grouped pattern.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // submitixblviaros, regfarmpartner and wholeorpartsharefarm follow the same rule.
                if (objSelfEmployedIncome8.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }

                if (objSelfEmployedIncome8.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }

                if (objSelfEmployedIncome8.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }

                // The stock relief and unused amounts use the whole-number pattern.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text = objSelfEmployedIncome8.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text = objSelfEmployedIncome8.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text = objSelfEmployedIncome8.amountoflossrelief.ToString("#,###,###,##0").ToString();

                // The two trade dates blank on DateTime.MinValue.
                if (objSelfEmployedIncome8.datetradeceased != Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome8.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }

                if (objSelfEmployedIncome8.newbusinesscommencementdate != Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome8.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }

                // unemployedfortwelvemonths and the income averaging flags are each read on their
                // own.
                if (objSelfEmployedIncome8.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }

                if (objSelfEmployedIncome8.electToIncomeAvg.ToUpper() == "YES")
                {
                    chk_electToIncomeAvg.Checked = true;
                }
                else
                {
                    chk_electToIncomeAvg.Checked = false;
                }

                if (objSelfEmployedIncome8.assessableProfitForYear.ToUpper() == "YES")
                {
                    chk_assessableProfitForYear.Checked = true;
                }
                else
                {
                    chk_assessableProfitForYear.Checked = false;
                }

                if (objSelfEmployedIncome8.withdrawFromIncomeAvg.ToUpper() == "YES")
                {
                    chk_withdrawFromIncomeAvg.Checked = true;
                }
                else
                {
                    chk_withdrawFromIncomeAvg.Checked = false;
                }

                // livingCity and the relief amounts use the whole-number pattern.
                txt_livingCity_cy.Text = objSelfEmployedIncome8.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_cy.Text = objSelfEmployedIncome8.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_cy.Text = objSelfEmployedIncome8.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The memo fields are set without ToString().
                mem_qualPremisesAddress_cy.Text = objSelfEmployedIncome8.qualPremisesAddress;
                mem_aggQualExpendDetail_cy.Text = objSelfEmployedIncome8.aggQualExpendDetail;

                // The combo shows GetServiceDesc's text.
                cmb_serviceDescription_cy.Text = GetServiceDesc(objSelfEmployedIncome8.serviceDescription);

                // The remaining amounts use the grouped pattern.
                txt_marketValuePrior_cy.Text = objSelfEmployedIncome8.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_otherSpecReliefCap_Spec_cy.Text = objSelfEmployedIncome8.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLoss_cy.Text = objSelfEmployedIncome8.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_cy.Text = objSelfEmployedIncome8.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667B.Text = objSelfEmployedIncome8.shareofstockrelief667B.ToString("#,###,###,##0").ToString();
                txt_shareofstockrelief667C.Text = objSelfEmployedIncome8.shareofstockrelief667C.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_cy.Text = objSelfEmployedIncome8.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_cy.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_cy.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();

                // addressbuildingstruc goes straight into its memo editor.
                mem_addressbuildingstruc_cy.Text = objSelfEmployedIncome8.addressbuildingstruc;

                // A throw on incomeAvgS657 leaves its box clear.
                try
                {
                    if (objSelfEmployedIncome8.incomeAvgS657.ToUpper() == "YES")
                    {
                        chk_incomeAvgS657.Checked = true;
                    }
                    else
                    {
                        chk_incomeAvgS657.Checked = false;
                    }
                }
                catch
                {
                    chk_incomeAvgS657.Checked = false;
                }

                // netProfitAssessable is written before the prior-year step.
                txt_netProfitAssessable.Text = objSelfEmployedIncome8.netProfitAssessable.ToString("#,###,###,##0").ToString();

                // The prior-year load runs for trade 8.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome8.tradedes);
            }

            // The flag is cleared last, after every control write and after GetPrevYearData. The
            // form therefore starts unflagged for the trade just loaded, whichever branch ran.
            boolChange = false;
        }
        #endregion
    }
}
