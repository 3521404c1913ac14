/*
 * Fills the form's last-year controls, whose names end in _ly, with one trade's figures, for
 * trades numbered 1 to 8. GetPrevYearData picks the objSelfEmployedIncomeN field for the requested
 * trade and calls objSelfEmployedIncomeDBL.FetchPrevYearRecord with the client and tax-year values
 * held on BriteRel. It stores the returned record in that field, then copies each value into a
 * text box, memo, combo or check box, formatting numbers with .NET custom format strings. All
 * eight trades share one set of _ly controls, so each call overwrites what the last call showed.
 * InitDatabaseField is called on the trade's field both before the fetch and after the copying.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2022 : frm_Master
    {
        /// <summary>
        /// Shows last year's figures for trade intCurrTradeNo and returns nothing; its results are
        /// the record field it assigns and the controls it fills. The eight branches differ only in
        /// which objSelfEmployedIncomeN field they use and in the trade number passed to the fetch.
        /// A number outside 1 to 8 matches no branch, so nothing is fetched and every _ly control
        /// keeps its current contents. strCurTradeDesc is passed to the data layer with the trade
        /// number. Only trade 1 inspects it before the fetch.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo, string strCurTradeDesc)
        {
            // Trade 1 is the only branch that tests the description and can choose between two
            // FetchPrevYearRecord overloads. Trades 2 to 8 always send the description, whatever
            // it holds.
            if (intCurrTradeNo == 1)
            {
                // InitDatabaseField runs on the object the trade-1 field holds before the fetch.
                // The next assignment replaces the field with whatever FetchPrevYearRecord
                // returns, so this call acts on the old object and not on the one about to be
                // shown.
                objSelfEmployedIncome1.InitDatabaseField();
                // Trim makes a description of only spaces count as empty, so "   " takes the else
                // branch just as "" does. Trim is called directly on the argument, so a null
                // description throws here before any fetch. Callers must pass at least an empty
                // string for trade 1.
                if (strCurTradeDesc.Trim().Length > 0)
                {
                    // The overload that takes the trade number first. It passes the description,
                    // the connection string, the client ID, this year's and last year's tax-year
                    // IDs and the tax year, so the data layer can match the trade by its
                    // description as well as its number.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(1, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                }
                else
                {
                    // The overload with no description. Its argument order differs from the call
                    // above: connection string, client ID, this year's ID, trade number 1, last
                    // year's ID, then tax year. Only the trade number and the BriteRel values
                    // reach the data layer, because the description was blank.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                }
                // "#,###,###,###" uses only optional "#" digit placeholders, so a stored zero
                // shows as an empty box rather than "0". The commas only switch on digit grouping,
                // and the current culture sets the group size and separator. Under a culture that
                // groups by three with commas, 1234567 shows as "1,234,567" and 1234.6 is rounded
                // to "1,235".
                this.txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###");
                // Every numeric box in this first run uses the blank-for-zero pattern. On screen,
                // a box left empty because the record held zero looks the same as a box with no
                // value at all.
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###");
                // assets and assetsneg are separate fields copied to separate boxes. Nothing here
                // nets one against the other or checks signs. A negative stored value shows with
                // the culture's minus sign in front, so -2500 appears as "-2,500".
                this.txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,###");
                // bankcredit and bankdebit, like the client account pair that follows, are shown
                // independently. The method keeps no running balance and does not check that the
                // two sides agree.
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###");
                // closingbalance and closingbalanceneg share one format. For example,
                // closingbalance 0 with closingbalanceneg 1800 leaves the first box empty and
                // shows "1,800" in the second.
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###");
                // The loss figures (currentloss here; loss, priorloss and totalloss further on;
                // the tax loss pair near the end of this run) are each copied on their own. None
                // is derived from another in this method. The boxes show the stored values
                // exactly, even if they do not add up.
                this.txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,###");
                // drawings and the expense lines around it have no upper limit on size. The format
                // has more "#" places than most amounts need, and any extra leading digits are
                // still printed and grouped, so 12345678901234 shows all fourteen digits.
                this.txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###");
                // lightheatphoneless250 and motorexpenseless250, further down, are shown exactly
                // as stored. No threshold or deduction is applied to them here.
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###");
                // profit and profityear are two separate stored values. Each is rounded to a whole
                // number on display, so 12345.6 shows as "12,346", and neither is checked against
                // the other.
                this.txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###");
                // "#,###,###,###0.####" ends its whole part in a required "0", so zero shows as
                // "0" rather than a blank. It allows up to four decimals and drops trailing zeros.
                // For example, 1234.5 shows as "1,234.5" and 0.12346 as "0.1235". The five pswt
                // boxes are the only ones in each branch whose format allows a decimal part.
                this.txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####");
                // When every decimal digit of a value is zero, the decimal point is left out too.
                // So a pswtPayment of 500 shows as "500", while 12.3 shows as "12.3".
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome1.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome1.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome1.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome1.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                // The whole-number, blank-for-zero pattern resumes here. A purchases value of 0
                // leaves the box empty, and 47250.4 shows as "47,250".
                this.txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###");
                // The included flag reaches the screen only when BriteRel.TaxYear is 2023 or
                // later. For earlier years chk_included_ly is not touched, so it keeps whatever
                // state it had before this call, possibly from another trade.
                if (BriteRel.TaxYear >= 2023)
                {
                    // included is compared as text after ToUpper, so "yes", "Yes" and "YES" all
                    // tick the box, while an empty string or any other text clears it. The value
                    // is not trimmed, so "YES " with a trailing space clears the box. This test is
                    // not inside a try block, unlike the check box further down.
                    if (objSelfEmployedIncome1.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                // staffcosts through totalloss continue the blank-for-zero pattern. The included
                // block above sits among them but does not change how they are filled.
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###");
                // tradeprofit is copied, not recalculated from sales, purchases or expenses. The
                // box shows whatever last year's record holds for it.
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###");


                // This pattern ends in a required "0", so from here on a zero shows as "0" rather
                // than a blank box. For example, 0 gives "0", 45000 gives "45,000" and 999.5
                // rounds to "1,000".
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0");
                // The CA- and L-prefixed relief fields are copied independently of specreliefcap
                // and otherspecreliefcap, with the same pattern. A stored 3000 in Lspecreliefcap
                // shows as "3,000" whatever the unprefixed fields hold.
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0");
                // stockrelief666 and stockrelief667B are separate amounts. Nothing here stops both
                // boxes showing values at once.
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0");
                // stallionfees and greyhoundfees show "0" for a trade with no such figure, not a
                // blank, because of the required final digit.
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0");
                // farmnitrates, like farmsafetyequip at the end of this branch, is a plain amount
                // copied with the zero-as-"0" pattern.
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome1.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome1.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome1.livingCitySpecReliefCap.ToString("#,###,###,##0");
                // qualPremisesAddress and aggQualExpendDetail are text copied into memo editors
                // unchanged, with no number formatting.
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome1.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome1.aggQualExpendDetail.ToString();
                // The combo's Text is set straight from the value GetServiceDesc returns for the
                // stored serviceDescription. No list index is selected here.
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome1.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec and aviationservicesfacility use the same zero-as-"0"
                // pattern as the other relief amounts. For example, 7250 shows as "7,250".
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome1.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome1.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc;
                // "#,###,##,#0" keeps a required last digit, so zero shows as "0". The uneven
                // comma placement does not give uneven groups: any comma between digit
                // placeholders just turns on the culture's standard grouping. So 1234567 still
                // shows as "1,234,567" under a culture that groups by three.
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0");
                // currentRelevantLoss and currentRelevantLossUsed are both shown. The method does
                // not work out any difference between them.
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome1.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome1.currentRelevantLossUsed.ToString("#,###,###,##0");
                // The equipment and building amounts from here to the check box below round to
                // whole numbers with zero shown as "0". For example, 15000.75 in
                // energyefficientequipment shows as "15,001".
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome1.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome1.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome1.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome1.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // Unlike the included check, this test is wrapped in try/catch. Any exception from
                // reading or upper-casing norequiredajusttoprofit, such as ToUpper on a null
                // string, leaves the box unchecked. The method then goes on to fill the remaining
                // boxes instead of stopping.
                try
                {
                    // This flag has no tax-year condition, so it is set for every year. As with
                    // included, only "YES" in any letter case ticks it, and text with surrounding
                    // spaces does not.
                    if (objSelfEmployedIncome1.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // The fallback gives the same unchecked state as a stored value other than
                    // "YES". On screen, a failed read cannot be told apart from a plain "no".
                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }
                // The carbon tax deduction, otheraddbacks, otherdeductions and the two adjustment
                // amounts that follow are copied as stored. Their totals are not recomputed here.
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome1.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome1.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome1.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome1.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome1.amtadjustnetloss.ToString("#,###,###,##0");
                // additionalCosts through farmsafetyequip finish the trade-1 block with the
                // zero-as-"0" pattern. For example, rentpayable 12000 shows as "12,000".
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome1.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome1.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome1.rentpayable.ToString("#,###,###,##0");
                // expensesothernegative has its own box, separate from expensesother above.
                // Formatting does not change the sign, so a stored positive value shows without a
                // minus sign.
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome1.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome1.farmsafetyequip.ToString("#,###,###,##0");
                // InitDatabaseField is called on the record just fetched and shown, after every
                // control has been filled. It runs last, so the displayed values come from the
                // record as it was before this call.
                objSelfEmployedIncome1.InitDatabaseField();
                
            }
            else if (intCurrTradeNo == 2)
            {
                // For trade 2 the field gets the same call before the fetch replaces it. No Trim
                // is called in this branch, so a null strCurTradeDesc is passed through to the
                // data layer and does not throw here.
                objSelfEmployedIncome2.InitDatabaseField();
                // Trades 2 to 8 skip the empty-description test. They always call the overload
                // that takes the trade number and the description, so a blank description is still
                // sent as given.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(2, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // These are the same _ly controls that trade 1 fills. Showing trade 2 replaces
                // everything trade 1 put there, except chk_included_ly for years before 2023.
                this.txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,###");
                // The closing balance pair follows the trade-1 rule. For example, closingbalance
                // 5400 with closingbalanceneg 0 shows "5,400" in the first box and leaves the
                // second empty.
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###");
                // A trade-2 pswt of 1234.56789 shows as "1,234.5679", rounded at the fourth
                // decimal, while 0 shows as "0" because of the required units digit.
                this.txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome2.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome2.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome2.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome2.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###");
                // With a 2022 tax year this block is skipped. chk_included_ly then still shows
                // whatever the previous call or the user left, even though the text boxes now hold
                // trade 2's figures.
                if (BriteRel.TaxYear >= 2023)
                {
                    if (objSelfEmployedIncome2.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###");

                // Zero shows differently depending on the pattern. If trade 2's sales were 0, the
                // sales box above is empty, yet a zero specreliefcap here shows "0"; the
                // difference comes only from the "##0" ending.
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome2.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome2.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome2.livingCitySpecReliefCap.ToString("#,###,###,##0");
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome2.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome2.aggQualExpendDetail.ToString();
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome2.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome2.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome2.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc;
                // Under three-digit grouping, a PRSI amount of 987 shows as "987", 0 as "0" and
                // 12345678 as "12,345,678".
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome2.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome2.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome2.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome2.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome2.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome2.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // If trade 2's flag cannot be read, only this check box falls back to unchecked.
                // The add-back, deduction and cost boxes after it are still filled from the same
                // record.
                try
                {
                    if (objSelfEmployedIncome2.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome2.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome2.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome2.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome2.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome2.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome2.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome2.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome2.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome2.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome2.farmsafetyequip.ToString("#,###,###,##0");
                // Trade 2's field gets the same closing InitDatabaseField call as trade 1, after
                // all its controls are filled.
                objSelfEmployedIncome2.InitDatabaseField();
            }
            else if (intCurrTradeNo == 3)
            {

                // Trade 3 repeats the trade-2 sequence. The number passed to FetchPrevYearRecord
                // has to match the objSelfEmployedIncomeN field it is assigned to; with a
                // mismatch, this field would hold another trade's row.
                objSelfEmployedIncome3.InitDatabaseField();
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(3, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                this.txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,###");
                // For trade 3, a negative closingbalance of -750 would show as "-750" in the first
                // box, since neither format changes the sign.
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###");
                // The leading "0" in the pswt pattern forces a units digit, so a pswtPayment of
                // 0.5 shows as "0.5" rather than ".5".
                this.txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome3.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome3.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome3.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome3.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###");
                // With TaxYear 2023 or later, the box follows trade 3's stored flag. With an
                // earlier year, the block is skipped and the box keeps its earlier state.
                if (BriteRel.TaxYear >= 2023)
                {
                    if (objSelfEmployedIncome3.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###");

                // From here the zero-as-"0" pattern applies to trade 3's relief amounts. For
                // example, specreliefcap 0 shows "0" and 250000 shows "250,000".
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome3.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome3.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome3.livingCitySpecReliefCap.ToString("#,###,###,##0");
                // Trade 3's memo fields take their text unchanged. Line breaks stored in the text
                // are passed to the memo as they are.
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome3.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome3.aggQualExpendDetail.ToString();
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome3.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome3.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome3.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc;
                // The PRSI amount uses the same uneven-comma pattern for every trade. For trade 3,
                // 4500.4 shows as "4,500".
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome3.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome3.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome3.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome3.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome3.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome3.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // The guarded flag read works as in the earlier trades. A stored "no", "" or any
                // text other than "YES" in some letter case leaves the box unchecked.
                try
                {
                    if (objSelfEmployedIncome3.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome3.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome3.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome3.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome3.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome3.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome3.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome3.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome3.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome3.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome3.farmsafetyequip.ToString("#,###,###,##0");
                // InitDatabaseField runs on trade 3's record only after all its values have
                // reached the controls.
                objSelfEmployedIncome3.InitDatabaseField();
            }
            else if (intCurrTradeNo == 4)
            {
                // Trade 4 starts the same way. The field is replaced by a separate fetch for trade
                // number 4, so records for trades 1 to 3 are not refetched or touched here.
                objSelfEmployedIncome4.InitDatabaseField();
                // Every branch passes the same BriteRel client ID, tax-year IDs and tax year. Only
                // the trade number and the description change the row returned for trade 4.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(4, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                this.txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,###");
                // Figures are always rounded to whole numbers in this run. A clientaccbalancedebit
                // of 99.4 shows as "99", and 0.4 rounds to zero and displays as an empty box.
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,###");
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome4.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###");
                // Five decimals stored in pswt are rounded to four on display. For example,
                // 10.00005 becomes "10.0001" and 10.00004 becomes "10", with the point dropped.
                this.txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome4.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome4.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome4.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome4.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###");
                // For trade 4 the year test is the same. Changing the 2023 threshold in one branch
                // and not the others would make the check box behave differently per trade.
                if (BriteRel.TaxYear >= 2023)
                {
                    if (objSelfEmployedIncome4.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###");

                // The switch from blank-for-zero to zero-as-"0" happens here for every trade. A
                // maintainer copying a new field into a branch should pick the pattern that
                // matches its neighbours.
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome4.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome4.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome4.livingCitySpecReliefCap.ToString("#,###,###,##0");
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome4.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome4.aggQualExpendDetail.ToString();
                // serviceDescription goes through GetServiceDesc for every trade. The combo shows
                // that method's result, not the raw stored value.
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome4.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome4.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome4.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc;
                // For trade 4, a PRSI figure of 1000000 shows as "1,000,000" under three-digit
                // grouping.
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome4.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome4.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome4.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome4.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome4.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome4.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // Trade 4's flag read is guarded the same way. A null or unreadable value leaves
                // the box unchecked and the method continues with the add-back fields.
                try
                {
                    if (objSelfEmployedIncome4.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome4.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome4.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome4.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome4.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome4.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome4.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome4.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome4.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome4.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome4.farmsafetyequip.ToString("#,###,###,##0");
                // Trade 4's record gets its closing InitDatabaseField call after its last control,
                // farmsafetyequip, is filled.
                objSelfEmployedIncome4.InitDatabaseField();
            }
            else if (intCurrTradeNo == 5)
            {
                // Trade 5 repeats the pattern with objSelfEmployedIncome5 and trade number 5 in
                // the fetch below.
                objSelfEmployedIncome5.InitDatabaseField();
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(5, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                this.txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,###");
                // Under a culture that groups with "." and uses "," as the decimal mark, a
                // closingbalance of 1234567 shows as "1.234.567". Formatting follows the current
                // culture, not a fixed symbol.
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome5.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###");
                // The pswt culture rule also covers the decimal point. Under a comma-decimal
                // culture, 1234.5 shows as "1.234,5".
                this.txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome5.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome5.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome5.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome5.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###");
                // The included check box is the only control in each branch whose update depends
                // on the tax year. Every other control is written for all years.
                if (BriteRel.TaxYear >= 2023)
                {
                    // The comparison is against upper-case "YES" after ToUpper. A stored "Y" or
                    // "TRUE" clears the box for trade 5 like any other non-matching text.
                    if (objSelfEmployedIncome5.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###");

                // Trade 5's relief amounts, like the other trades', show "0" when empty. A box
                // showing "0" here means the stored amount rounds to zero.
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome5.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome5.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome5.livingCitySpecReliefCap.ToString("#,###,###,##0");
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome5.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome5.aggQualExpendDetail.ToString();
                // Trade 5's service description is resolved through GetServiceDesc before display,
                // as for the other trades.
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome5.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome5.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome5.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc;
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome5.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome5.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome5.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome5.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome5.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome5.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // Each branch has its own try block, so a failure while reading trade 5's flag
                // does not affect how any other trade is shown.
                try
                {
                    if (objSelfEmployedIncome5.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {

                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome5.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome5.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome5.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome5.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome5.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome5.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome5.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome5.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome5.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome5.farmsafetyequip.ToString("#,###,###,##0");
                // Trade 5's record gets the same final InitDatabaseField call after its controls
                // are filled.
                objSelfEmployedIncome5.InitDatabaseField();
            }
            else if (intCurrTradeNo == 6)
            {
                // Trade 6 uses objSelfEmployedIncome6 and trade number 6. The branch is reached
                // only when intCurrTradeNo is exactly 6.
                objSelfEmployedIncome6.InitDatabaseField();
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(6, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                this.txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###");
                // For trade 6, a closingbalance of 0.49 rounds to zero and displays as an empty
                // box, while 0.5 or more shows as "1".
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome6.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###");
                // Trade 6's pswt boxes use the only format here that can show a fractional amount.
                // For example, 75.125 shows as "75.125".
                this.txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome6.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome6.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome6.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome6.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###");
                // The included flag is read only inside the year test. For years before 2023 a
                // trade 6 value in the record never reaches the screen.
                if (BriteRel.TaxYear >= 2023)
                {
                    if (objSelfEmployedIncome6.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###");

                // Trade 6's relief amounts begin here, with the required final digit, so 1 shows
                // as "1" and 0 as "0".
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome6.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome6.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome6.livingCitySpecReliefCap.ToString("#,###,###,##0");
                // The address and detail memos for trade 6 are filled without number formatting,
                // as for the earlier trades.
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome6.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome6.aggQualExpendDetail.ToString();
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome6.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome6.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome6.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc;
                // Trade 6's PRSI amount is formatted like the other trades'. For example, 3210.9
                // shows as "3,211".
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome6.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome6.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome6.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome6.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome6.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome6.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // For trade 6, an exception in the flag read sends control to the catch. Control
                // then continues with the carbon tax deduction box.
                try
                {
                    if (objSelfEmployedIncome6.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome6.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome6.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome6.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome6.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome6.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome6.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome6.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome6.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome6.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome6.farmsafetyequip.ToString("#,###,###,##0");
                // Trade 6's closing InitDatabaseField call follows its farmsafetyequip box.
                objSelfEmployedIncome6.InitDatabaseField();
            }
            else if (intCurrTradeNo == 7)
            {
                // Trade 7 follows the same steps with objSelfEmployedIncome7 and trade number 7.
                objSelfEmployedIncome7.InitDatabaseField();
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(7, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                this.txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,###");
                // Trade 7's closing balance pair is formatted like the others. For example, 250
                // shows as "250", with no separator below a thousand.
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome7.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###");
                // Trade 7's pswt of 0.00004 rounds below the fourth decimal and shows as "0".
                this.txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome7.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome7.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome7.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome7.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###");
                // Trade 7 uses the same year-gated check box. The included flag is the only value
                // a branch may leave unshown.
                if (BriteRel.TaxYear >= 2023)
                {
                    if (objSelfEmployedIncome7.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###");

                // Trade 7's relief block starts the zero-as-"0" section. This ordering is shared
                // by all eight branches.
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome7.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome7.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome7.livingCitySpecReliefCap.ToString("#,###,###,##0");
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome7.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome7.aggQualExpendDetail.ToString();
                // Trade 7's combo text again comes from GetServiceDesc.
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome7.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome7.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome7.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc;
                // For trade 7, a PRSI amount of 50 shows as "50".
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome7.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome7.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome7.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome7.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome7.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome7.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // For trade 7, the flag is read inside try/catch as in the other branches.
                try
                {
                    if (objSelfEmployedIncome7.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    // Trade 7's fallback leaves the box unchecked and then carries on to the
                    // remaining amounts.
                    this.chk_norequiredajusttoprofit_ly.Checked = false;

                }
                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome7.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome7.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome7.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome7.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome7.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome7.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome7.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome7.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome7.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome7.farmsafetyequip.ToString("#,###,###,##0");
                // Trade 7's record gets InitDatabaseField once its controls are filled.
                objSelfEmployedIncome7.InitDatabaseField();
            }
            else if (intCurrTradeNo == 8)
            {
                // Trade 8 is the last branch. Any intCurrTradeNo above 8, or below 1, falls past
                // it and the method does nothing.
                objSelfEmployedIncome8.InitDatabaseField();
                // The trade number 8 passed here is the highest any branch sends to
                // FetchPrevYearRecord.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(8, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                this.txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###");
                this.txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###");
                this.txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###");
                this.txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###");
                this.txt_assetsneg_ly.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,###");
                this.txt_balcharges_ly.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,###");
                this.txt_bankcredit_ly.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,###");
                this.txt_bankdebit_ly.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,###");
                this.txt_capitalintroduced_ly.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,###");
                this.txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,###");
                this.txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,###");
                // Trade 8's closing balance pair is formatted like the others. For example, 100000
                // shows as "100,000".
                this.txt_closingbalance_ly.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,###");
                this.txt_closingbalanceneg_ly.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,###");
                this.txt_consproffees_ly.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,###");
                this.txt_creditorsaccruals_ly.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,###");
                this.txt_currentloss_ly.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,###");
                this.txt_debtors_ly.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,###");
                this.txt_depreciation_ly.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,###");
                this.txt_donation_ly.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,###");
                this.txt_drawings_ly.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,###");
                this.txt_expensesother_ly.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,###");
                this.txt_gainssaleassets_ly.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,###");
                this.txt_govnreceipts_ly.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = objSelfEmployedIncome8.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###");
                // Trade 8's pswt boxes, like every trade's, show up to four decimals. For example,
                // 3.14159 shows as "3.1416".
                this.txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####");
                this.txt_pswtPayment_ly.Text = objSelfEmployedIncome8.pswtPayment.ToString("#,###,###,###0.####");
                this.txt_pswtDeductions_ly.Text = objSelfEmployedIncome8.pswtDeductions.ToString("#,###,###,###0.####");
                this.txt_pswtInterimRefunds_ly.Text = objSelfEmployedIncome8.pswtInterimRefunds.ToString("#,###,###,###0.####");
                this.txt_pswtRemainingRefunds_ly.Text = objSelfEmployedIncome8.pswtRemainingRefunds.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###");
                // The year gate for trade 8 is the last of the eight identical included checks.
                if (BriteRel.TaxYear >= 2023)
                {
                    if (objSelfEmployedIncome8.included.ToUpper() == "YES")
                    {
                        this.chk_included_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_included_ly.Checked = false;
                    }
                }
                this.txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###");
                this.txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###");

                // Trade 8's relief block uses the same required-final-digit format as the others.
                this.txt_specreliefcap_ly.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0");
                this.txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0");
                this.txt_stallionfees_ly.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0");
                this.txt_greyhoundfees_ly.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0");
                this.txt_unusedcapnotded_ly.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_farmnitrates_ly.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0");
                this.txt_livingCity_ly.Text = objSelfEmployedIncome8.livingCity.ToString("#,###,###,##0");
                this.txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome8.amountSpecReliefCap.ToString("#,###,###,##0");
                this.txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome8.livingCitySpecReliefCap.ToString("#,###,###,##0");
                this.mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome8.qualPremisesAddress.ToString();
                this.mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome8.aggQualExpendDetail.ToString();
                // Trade 8's service description is resolved through GetServiceDesc.
                this.cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome8.serviceDescription);
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc.ToString();
                this.txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome8.otherSpecReliefCap_Spec.ToString("#,###,###,##0");
                this.txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome8.aviationservicesfacility.ToString("#,###,###,##0");
                this.txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0");
                this.txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0");
                this.mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc;
                // For trade 8, a PRSI amount of 7777 shows as "7,777" under three-digit grouping.
                this.txt_amountofprsipaid_ly.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0");
                this.txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome8.currentRelevantLoss.ToString("#,###,###,##0");
                this.txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome8.currentRelevantLossUsed.ToString("#,###,###,##0");
                this.txt_energyefficientequipment_ly.Text = objSelfEmployedIncome8.energyefficientequipment.ToString("#,###,###,##0");
                this.txt_machinerychildfitnesscentreequip_ly.Text = objSelfEmployedIncome8.machinerychildfitnesscentreequip.ToString("#,###,###,##0");
                this.txt_machinerygasrefuelcentreequip_ly.Text = objSelfEmployedIncome8.machinerygasrefuelcentreequip.ToString("#,###,###,##0");
                this.txt_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                this.txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Text = objSelfEmployedIncome8.SpecReliefCap_childCareOrFitnessBuildCap.ToString("#,###,###,##0");
                // Trade 8's flag read is guarded like the rest.
                try
                {
                    if (objSelfEmployedIncome8.norequiredajusttoprofit.ToUpper() == "YES")
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = true;
                    }
                    else
                    {
                        this.chk_norequiredajusttoprofit_ly.Checked = false;
                    }
                }
                catch
                {
                    this.chk_norequiredajusttoprofit_ly.Checked = false;
                }

                this.txt_deductionforincreasecarbontax_ly.Text = objSelfEmployedIncome8.deductionforincreasecarbontax.ToString("#,###,###,##0");
                this.txt_otheraddbacks_ly.Text = objSelfEmployedIncome8.otheraddbacks.ToString("#,###,###,##0");
                this.txt_otherdeductions_ly.Text = objSelfEmployedIncome8.otherdeductions.ToString("#,###,###,##0");
                this.txt_amtadjustnetprofit_ly.Text = objSelfEmployedIncome8.amtadjustnetprofit.ToString("#,###,###,##0");
                this.txt_amtadjustnetloss_ly.Text = objSelfEmployedIncome8.amtadjustnetloss.ToString("#,###,###,##0");
                this.txt_additionalCosts_ly.Text = objSelfEmployedIncome8.additionalCosts.ToString("#,###,###,##0");
                this.txt_othersubcontractors_ly.Text = objSelfEmployedIncome8.othersubcontractors.ToString("#,###,###,##0");
                this.txt_rentpayable_ly.Text = objSelfEmployedIncome8.rentpayable.ToString("#,###,###,##0");
                this.txt_expensesothernegative_ly.Text = objSelfEmployedIncome8.expensesothernegative.ToString("#,###,###,##0");
                this.txt_farmsafetyequip_ly.Text = objSelfEmployedIncome8.farmsafetyequip.ToString("#,###,###,##0");
                // This is the last statement the method can run. Trade 8's record gets its
                // InitDatabaseField call after all its figures are on screen.
                objSelfEmployedIncome8.InitDatabaseField();
            }
        }
    }
}
