/*
 * Loads one trade's current-year self-employed accounts record, picked by a trade number from 1 to
 * 8, and shows it in a single shared set of form controls. For the chosen trade, GetData first
 * calls GetPrevYearData with the same number. It then fetches the record through
 * objSelfEmployedIncomeDBL with the client and year keys held in BriteRel, and stores it in that
 * trade's own field. Amounts are written as grouped text, yes/no strings as tick boxes, and dates
 * as short date strings. The eight branches are near copies, so a field that is added or renamed
 * has to be handled in each of them. boolChange is set to false only when every write has
 * succeeded, because an exception leaves the method before that line.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraReports.UI;

using DesktopLicensing;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
  public partial class frmSelfEmployedIncome2012 : frm_Master
  {
        /// <summary>
        /// Fills the screen from the stored accounts record of one trade, numbered 1 to 8, for the
        /// client and tax year held in BriteRel. All eight trades share one set of controls,
        /// so each call overwrites what the last trade put there. Only the record field differs:
        /// objSelfEmployedIncome1 to objSelfEmployedIncome8, chosen by trade number. A number
        /// outside 1 to 8 matches no branch, so nothing is fetched and no control changes, but
        /// boolChange is still cleared at the end.
        /// </summary>
        public void GetData(int intTradeNo)
        {
            // Each branch follows one pattern: prior-year figures first, then the current-year
            // fetch, then the controls. Because every branch writes into the same controls, a
            // control a branch does not write keeps the value from whichever trade filled it last.
            if (intTradeNo == 1)
            {
                // Prior-year figures for this same trade number are loaded before the current-year
                // record is fetched.
                GetPrevYearData(intTradeNo);

                // InitDatabaseField runs on the instance held before the fetch, so
                // objSelfEmployedIncome1 must already refer to an object. A null field throws
                // NullReferenceException here, after GetPrevYearData has run but before the
                // database is reached.
                objSelfEmployedIncome1.InitDatabaseField();
                // The call returns the record keyed by connection string, client, tax-year id,
                // trade number and tax year, and the field is replaced by it. Every read below
                // uses this returned record, not the instance held before the call. The
                // BriteRel keys must already point at the current client and year.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                if (System.Convert.ToDouble(objSelfEmployedIncome1.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();
                            
                // This is the whole-number amount format. The extra commas in "#,###,###,##0" do
                // no more than "#,##0" would: .NET groups every three digits with the current
                // culture's separator. Fractions are rounded off, and the final 0 placeholder
                // makes a zero amount show as "0" rather than empty. In an English culture,
                // 1234567.6 shows as "1,234,568" and -1500 as "-1,500". Every amount below uses
                // this format except pswt.
                txt_addunused_cy.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
                // If any read from here on throws, GetData stops at that point. Boxes above it
                // then hold trade 1 values, boxes below it keep the previous trade's values, and
                // boolChange is not cleared.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
                // The group separator comes from the current culture. 48000 shows as "48,000"
                // under an English culture and as "48.000" under de-DE.
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits, like txt_profitsassessed and txt_rezoninggains, has no _cy
                // ending in its name, yet it is filled from this same current-year record.
                txt_adjustedprofits.Text = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();
                // Amounts wider than the pattern still get every group, so 12345678901 shows as
                // "12,345,678,901". Grouping repeats every three digits and does not stop at the
                // pattern's first comma.
                txt_assets_cy.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
                // assetsneg is shown exactly as the record holds it. A negative stored value shows
                // with its minus sign, and nothing here changes the sign.
                txt_assetsneg_cy.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
                // Rounding happens only in the displayed text. The record keeps the fraction, so
                // 99.7 stays 99.7 in objSelfEmployedIncome1 while the box shows "100".
                txt_balcharges_cy.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit fill separate boxes and are not netted here, so 1200
                // and 300 show as "1,200" and "300".
                txt_bankcredit_cy.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
                // This box is written unconditionally, so a figure left by the previous trade is
                // replaced even when the new value is zero.
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
                // clientaccbalancecredit and clientaccbalancedebit go to two boxes, like the bank
                // pair, with no netting between them.
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // No range check is made. Whatever closingbalance holds is formatted and shown.
                txt_closingbalance_cy.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
                // A value of 0.4 shows as "0" on screen, although the record still holds 0.4.
                txt_consproffees_cy.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss, loss and totalloss are each read straight from the record. This
                // method adds nothing up.
                txt_currentloss_cy.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();
                // Depreciation of 1999.6 shows as "2,000" while the record keeps 1999.6.
                txt_depreciation_cy.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();
                // A change to this format has to be repeated in all eight branches, since each
                // branch carries its own copy of every line.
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
                // A negative amount keeps its sign, so -2500.4 shows as "-2,500".
                txt_other_cy.Text = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains has no _cy ending, but it is filled from the same current-year
                // record as its neighbours.
                txt_rezoninggains.Text = objSelfEmployedIncome1.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is shown as stored and is not added into any other box here.
                txt_otherincome_cy.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
                // This value is shown as stored, with no number format and no grouping. ToString
                // is called on it directly, so the record must not hold null here, or a
                // NullReferenceException stops the load part-way through.
                txt_partnershipppsn.Text = objSelfEmployedIncome1.partnershipppsn.ToString();
                // priorloss is read from the current-year record fetched above. GetPrevYearData is
                // not consulted for it.
                txt_priorloss_cy.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed also lacks the _cy ending but takes its value from this
                // current-year record.
                txt_profitsassessed.Text = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
                // provisionbaddebts and provisionbaddebtsneg fill separate boxes, and each keeps
                // the sign it has in the record.
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt is the only amount shown with decimals. "0.##" keeps up to two decimal
                // places, drops trailing zeros, and drops the decimal point when no decimals
                // remain. Examples: 1234.567 shows as "1,234.57", 1234.5 as "1,234.5", and 1234 as
                // "1,234".
                txt_pswt_cy.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();
                // Amounts beyond a billion still group fully, so 2500000000 shows as
                // "2,500,000,000".
                txt_purchases_cy.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is shown as stored. Nothing here checks it against purchases or stock.
                txt_sales_cy.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit is read from the record as stored. It is not worked out from sales,
                // purchases or expenses here.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is taken directly from the record, not summed from the loss boxes
                // above.
                txt_totalloss_cy.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,##0").ToString();
                // Both note texts are shown as stored. ToString on a null value throws, so the
                // record must hold a string, even an empty one, in each.
                medit_additionalnotetext.Text = objSelfEmployedIncome1.additionalnotetext.ToString();
                // The description replaces the previous trade's text outright, even when the
                // stored text is empty.
                medit_tradedes.Text = objSelfEmployedIncome1.tradedes.ToString();

                // A tick box is checked only when the stored text reads "YES" in any letter case,
                // so "Yes" and "yes" also tick it. Any other text leaves it unchecked, including
                // an empty string, "Y" or "YES " with a trailing space. ToUpper on a null value
                // throws NullReferenceException, so every yes/no field in the record must hold a
                // string.
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                    chk_incomeforself.Checked = true;
                else
                    chk_incomeforself.Checked = false;

                // incomeforspouse is tested on its own. This box and chk_incomeforself can both
                // end up ticked, because nothing here makes them exclusive.
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                    chk_incomeforspouse.Checked = true;
                else
                    chk_incomeforspouse.Checked = false;

                // This tick box and the cease date further down are filled independently. A ticked
                // box with an empty date, or the reverse, is shown as stored.
                if (objSelfEmployedIncome1.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod and rctacctperiodchange further down are separate fields, each
                // with its own box and its own test.
                if (objSelfEmployedIncome1.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // ToUpper follows the current culture, but "yes" contains no letter i, so culture
                // differences in upper-casing do not change the result.
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // Convert.ToDateTime(null) gives DateTime.MinValue, so the record marks an absent
                // date with MinValue and the box is left empty. Any other date is shown without
                // its time of day, in the current culture's short date pattern. For example, 31
                // December 2012 shows as "31/12/2012" under en-IE and "12/31/2012" under en-US.
                if (objSelfEmployedIncome1.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // An accounts end date equal to DateTime.MinValue is shown as empty, on the same
                // rule as the start date above.
                if (objSelfEmployedIncome1.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // A cease date equal to DateTime.MinValue leaves the box empty. Otherwise the date
                // shows in the current culture's short date form, with no time of day.
                if (objSelfEmployedIncome1.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // These two amounts use the whole-number format, so fractions are rounded off and
                // a zero shows as "0".
                txt_stallionfees_cy.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                // greyhoundfees, like stallionfees, is written unconditionally, so a zero replaces
                // any figure another trade left.
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();

                // Same rule as the other tick boxes: only "YES" in any letter case checks it, and
                // a null value throws.
                if (objSelfEmployedIncome1.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Whole-number format. The amount is rounded to units and grouped by the current
                // culture.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap and otherspecreliefcap are separate record fields from the CA and
                // L prefixed fields below, and each one has its own box.
                txt_specreliefcap_cy.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap of 1500.2 shows as "1,500".
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only a stored "YES", in any case, ticks this box; an empty or other value clears
                // it.
                if (objSelfEmployedIncome1.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // These four relief amounts use the whole-number format, so a stored fraction is
                // rounded off on screen.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The CA and L amounts are four independent fields. No total of them is formed
                // here.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // Lspecreliefcap is written even when it is zero, so the box shows "0" rather than
                // keeping a previous value.
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks this box. Like the others, it is set to false
                // explicitly, so a value left by an earlier trade does not carry over.
                if (objSelfEmployedIncome1.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // Unchecked for any stored value other than "YES" in any case.
                if (objSelfEmployedIncome1.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // Unchecked for any stored value other than "YES" in any case.
                if (objSelfEmployedIncome1.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // The three stock relief amounts are shown rounded to whole units with grouping
                // separators.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                // stockrelief666, stockrelief667B and stockrelief667C are three distinct record
                // fields shown in three boxes. The digits are part of the field names.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                // Each stock relief amount is rounded on screen only, so 310.8 shows as "311"
                // while the record keeps 310.8.
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the last current-year control written for trade 1.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();

                GetPrevYearData(intTradeNo);

            }

            else if (intTradeNo == 2)
            {
                // Trade 2 follows the same order: prior-year figures for trade 2 first, then the
                // current-year fetch into objSelfEmployedIncome2.
                GetPrevYearData(intTradeNo);

                // objSelfEmployedIncome2 must not be null before this call, since
                // InitDatabaseField is called on it before the fetch replaces it.
                objSelfEmployedIncome2.InitDatabaseField();
                // The returned record replaces objSelfEmployedIncome2. The fields read below for
                // trade 2 come from it, keyed by the same BriteRel values with trade number
                // 2.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year for trade 2 leaves the combo empty rather than
                // showing "0".
                if (System.Convert.ToDouble(objSelfEmployedIncome2.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();                
                                
                // Whole-number format, as in trade 1. For example, 98765.4 shows as "98,765" in an
                // English culture.
                txt_addunused_cy.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString();
                // From here on objSelfEmployedIncome2 holds the trade 2 record and keeps it after
                // GetData returns. This method replaces it again only when it is called with 2.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString();
                // adjustednetloss stored as -730.2 shows as "-730", and the record keeps the
                // decimal part.
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits has no _cy ending but takes its value from the trade 2
                // current-year record.
                txt_adjustedprofits.Text = objSelfEmployedIncome2.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets of 3000000.49 shows as "3,000,000".
                txt_assets_cy.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString();
                // Each box takes the whole new string, so text typed into it while another trade
                // was shown is replaced.
                txt_balcharges_cy.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit fill separate boxes, with no netting between them.
                txt_bankcredit_cy.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // closingbalance is shown without any range check. It is formatted as it is
                // stored.
                txt_closingbalance_cy.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString();
                // consproffees of 250.75 shows as "251".
                txt_consproffees_cy.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss is read from the record as stored. Nothing here derives it from
                // other amounts.
                txt_currentloss_cy.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();
                // donation is formatted on its own, with no minimum or maximum applied.
                txt_donation_cy.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();
                // The group separator follows the current culture, so the same value can show as
                // "1,250" or "1.250" on different machines.
                txt_expensesother_cy.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss comes straight from the record. It is not compared with profit here.
                txt_loss_cy.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains lacks the _cy ending but is filled from the trade 2 record.
                txt_rezoninggains.Text = objSelfEmployedIncome2.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is shown as stored and is not folded into any other box.
                txt_otherincome_cy.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored, with no number format; a null value throws on ToString.
                txt_partnershipppsn.Text = objSelfEmployedIncome2.partnershipppsn.ToString();
                // priorloss comes from the current-year record fetched above, not from
                // GetPrevYearData.
                txt_priorloss_cy.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed lacks the _cy ending but is filled from the trade 2 record.
                txt_profitsassessed.Text = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();
                // provisionbaddebts and provisionbaddebtsneg go to separate boxes, each with its
                // stored sign.
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals with trailing zeros dropped. For example, 2500.10 shows as
                // "2,500.1" and 2500.00 as "2,500".
                txt_pswt_cy.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();
                // purchases of 15000 shows as "15,000" with an English culture.
                txt_purchases_cy.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is written as stored. Nothing here compares it with purchases.
                txt_sales_cy.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit is read from the record. No arithmetic is done on it here.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is taken from the record as stored, not added up from the loss boxes.
                txt_totalloss_cy.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,##0").ToString();
                // The note text replaces the previous trade's note outright, even when the stored
                // text is empty.
                medit_additionalnotetext.Text = objSelfEmployedIncome2.additionalnotetext.ToString();
                // tradedes and additionalnotetext are shown with ToString, so both must be
                // non-null strings in the trade 2 record.
                medit_tradedes.Text = objSelfEmployedIncome2.tradedes.ToString();

                // Ticked only for "YES" in any letter case; a null value throws
                // NullReferenceException.
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                    chk_incomeforself.Checked = true;
                else
                    chk_incomeforself.Checked = false;

                // incomeforspouse and incomeforself are tested separately, so both boxes, either
                // box or neither can be ticked.
                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                    chk_incomeforspouse.Checked = true;
                else
                    chk_incomeforspouse.Checked = false;

                // This box is filled without looking at the cease date below, so a ticked box can
                // sit beside an empty date.
                if (objSelfEmployedIncome2.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod has its own box, apart from rctacctperiodchange, and each is
                // tested on its own field.
                if (objSelfEmployedIncome2.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // "yes" contains no letter i, so the culture used by ToUpper does not affect this
                // test.
                if (objSelfEmployedIncome2.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // DateTime.MinValue stands for no date and gives an empty box. Any other date
                // shows in the current culture's short date form.
                if (objSelfEmployedIncome2.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // accountsto is not compared with accountsfrom here, so an end date earlier than
                // the start date is shown as stored.
                if (objSelfEmployedIncome2.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // The comparison uses the full value, time of day included. DateTime.MinValue with
                // any time added counts as a real date and shows as a year-1 short date.
                if (objSelfEmployedIncome2.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";
                
                // stallionfees and greyhoundfees are written on every load of this trade, so a
                // zero replaces any figure another trade left.
                txt_stallionfees_cy.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome2.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Rounded to whole units and grouped by the current culture.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                if (objSelfEmployedIncome1.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                txt_specreliefcap_cy.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                if (objSelfEmployedIncome2.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The four relief amounts for trade 2 use the whole-number format.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // Each of the four relief fields goes to its own box. No total is built from them
                // here.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // Lspecreliefcap of 640.6 shows as "641".
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes; every other value clears them.
                if (objSelfEmployedIncome2.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner and wholeorpartsharefarm are tested separately, so both boxes,
                // either box or neither may end up ticked.
                if (objSelfEmployedIncome2.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The comparison is exact after upper-casing, so "YES." with a full stop leaves
                // the box unticked.
                if (objSelfEmployedIncome2.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the three stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                // The three stock relief fields are shown separately and are not summed here.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();

                // balchargesnotrelusc is the last field this branch writes, and boolChange is
                // cleared only after it.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 3)
            {
                // Trade 3: prior-year figures first, then the current-year record into
                // objSelfEmployedIncome3.
                GetPrevYearData(intTradeNo);

                // InitDatabaseField is called on the object held before the fetch, so
                // objSelfEmployedIncome3 must not be null at this point.
                objSelfEmployedIncome3.InitDatabaseField();
                // The fetched record replaces the field. All reads below for trade 3 use the
                // record returned for trade number 3.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year shows as an empty combo.
                if (System.Convert.ToDouble(objSelfEmployedIncome3.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome3.accountsyear.ToString();
                             
                // Whole-number amounts. The fraction is rounded off and a zero shows as "0", never
                // empty.
                txt_addunused_cy.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString();
                // With an English culture 7654321 shows as "7,654,321"; the pattern's commas only
                // switch grouping on.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString();
                // adjustednetprofit can be negative in the record, and -12.7 shows as "-13".
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome3.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets and assetsneg go to separate boxes with no netting between them.
                txt_assets_cy.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString();
                // balcharges of 1234.56 shows as "1,235" while the record keeps 1234.56.
                txt_balcharges_cy.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit are written as two independent boxes.
                txt_bankcredit_cy.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // No range check is made on closingbalance. It is formatted exactly as held.
                txt_closingbalance_cy.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();
                // creditorsaccruals is shown as stored. Nothing here compares it with debtors.
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();
                // depreciation of 88.49 shows as "88".
                txt_depreciation_cy.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();
                // drawings of 36000 shows as "36,000" with an English culture.
                txt_drawings_cy.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();
                // Under a culture that groups with a full stop, such as de-DE, 36000 shows as
                // "36.000", so the text in these boxes depends on the machine's settings.
                txt_govnreceipts_cy.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss is read from the record, not worked out from other fields.
                txt_loss_cy.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains carries no _cy ending but is filled from the trade 3 record.
                txt_rezoninggains.Text = objSelfEmployedIncome3.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is not added into any other box during the load.
                txt_otherincome_cy.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored, with no grouping; it must not be null.
                txt_partnershipppsn.Text = objSelfEmployedIncome3.partnershipppsn.ToString();
                // priorloss comes from this current-year record. GetPrevYearData is not used for
                // it.
                txt_priorloss_cy.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed carries no _cy ending but is filled from the trade 3 record.
                txt_profitsassessed.Text = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();
                // profityear is shown as stored. It is not derived from profit or tradeprofit
                // here.
                txt_profityear_cy.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimal places, with trailing zeros and a bare decimal point dropped.
                txt_pswt_cy.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();
                // Large purchases still group fully, so 1500000000 shows as "1,500,000,000".
                txt_purchases_cy.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is shown as held in the record, with no cross-check.
                txt_sales_cy.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit is taken from the record. No arithmetic is done on it here.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is read directly, not summed from the loss boxes above.
                txt_totalloss_cy.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,##0").ToString();
                // The note replaces the previous trade's note outright, even when the stored text
                // is empty.
                medit_additionalnotetext.Text = objSelfEmployedIncome3.additionalnotetext.ToString();
                // tradedes must hold a string, even an empty one, since ToString on null throws
                // and stops the load here.
                medit_tradedes.Text = objSelfEmployedIncome3.tradedes.ToString();

                // Ticked only for "YES" in any letter case. Empty, "Y" or padded text leaves the
                // box unticked.
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                    chk_incomeforself.Checked = true;
                else
                    chk_incomeforself.Checked = false;

                // incomeforspouse and incomeforself are independent tests, so both boxes can be
                // ticked at once.
                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                    chk_incomeforspouse.Checked = true;
                else
                    chk_incomeforspouse.Checked = false;

                // This box is set without reference to the cease date below.
                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod is a separate field from rctacctperiodchange, with its own
                // box.
                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // The culture used by ToUpper does not change this test, since "yes" has no letter
                // i.
                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // A MinValue date means no date and empties the box. Otherwise it is shown as a
                // culture short date without time.
                if (objSelfEmployedIncome3.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // accountsto is not checked against accountsfrom, so an end before the start is
                // shown as stored.
                if (objSelfEmployedIncome3.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // A cease date is shown whether or not chk_cessationoftrade was ticked above,
                // because the two are not linked here.
                if (objSelfEmployedIncome3.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome3.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // stallionfees is written on every load of this trade, so a zero replaces an
                // earlier figure.
                txt_stallionfees_cy.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                
                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome3.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Whole-number format, rounded and grouped.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap is read from the trade 3 record, like every other field in this
                // branch.
                txt_specreliefcap_cy.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome3.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The relief amounts for trade 3 are shown rounded to whole units.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The four relief fields are shown separately, and no total of them is formed.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes; a null value throws
                // NullReferenceException.
                if (objSelfEmployedIncome3.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner and wholeorpartsharefarm are tested separately, so both boxes,
                // either box or neither may be ticked.
                if (objSelfEmployedIncome3.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The test is exact after upper-casing, so " yes" with a leading space leaves the
                // box unticked.
                if (objSelfEmployedIncome3.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                // stockrelief667B and stockrelief667C are separate fields in separate boxes, with
                // no sum formed.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the last write for trade 3. boolChange is cleared only after it
                // succeeds.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 4)
            {
                // Trade 4: prior-year figures, then the current-year record into
                // objSelfEmployedIncome4.
                GetPrevYearData(intTradeNo);

                // objSelfEmployedIncome4 must refer to an object before this call, because
                // InitDatabaseField runs on it before the fetch.
                objSelfEmployedIncome4.InitDatabaseField();
                // The field is replaced by the returned record for trade number 4, and the reads
                // below use it.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year leaves the combo empty.
                if (System.Convert.ToDouble(objSelfEmployedIncome4.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome4.accountsyear.ToString();
                             
                // Whole-number format. With an English culture, 1000000 shows as "1,000,000".
                txt_addunused_cy.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,##0").ToString();
                // If a read from here on throws, boxes above it show trade 4, boxes below keep the
                // previous trade's text, and boolChange stays as it was.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits lacks the _cy ending but is filled from the trade 4 record.
                txt_adjustedprofits.Text = objSelfEmployedIncome4.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets of 45000.9 shows as "45,001" while the record keeps 45000.9.
                txt_assets_cy.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit fill two boxes with no netting.
                txt_bankcredit_cy.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // closingbalance and closingbalanceneg go to separate boxes, each with its stored
                // sign.
                txt_closingbalance_cy.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,##0").ToString();
                // consproffees of 799.5 or more up to 800.4 shows as "800" in an English culture.
                txt_consproffees_cy.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss is read from the record as stored, not derived.
                txt_currentloss_cy.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();
                // drawings of 123456 shows as "123,456".
                txt_drawings_cy.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();
                // govnreceipts is written even when it is zero, so the box shows "0" rather than
                // keeping an earlier figure.
                txt_govnreceipts_cy.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss is taken from the record and is not compared with profit here.
                txt_loss_cy.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains has no _cy ending but is filled from the trade 4 record.
                txt_rezoninggains.Text = objSelfEmployedIncome4.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is shown as stored and is not added anywhere else.
                txt_otherincome_cy.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored, with no number format; null is not allowed here.
                txt_partnershipppsn.Text = objSelfEmployedIncome4.partnershipppsn.ToString();
                // priorloss comes from the current-year record, not from GetPrevYearData.
                txt_priorloss_cy.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed has no _cy ending but is filled from the trade 4 record.
                txt_profitsassessed.Text = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();
                // profityear is shown as stored, with no calculation.
                txt_profityear_cy.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Two optional decimals. For example, 0.5 shows as "0.5" and 0 as "0".
                txt_pswt_cy.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();
                // purchases of 987654321 shows as "987,654,321".
                txt_purchases_cy.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is shown without any check against other amounts.
                txt_sales_cy.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit comes straight from the record.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is read as stored, not summed here.
                txt_totalloss_cy.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,##0").ToString();
                // The note replaces whatever the previous trade left, even with an empty string.
                medit_additionalnotetext.Text = objSelfEmployedIncome4.additionalnotetext.ToString();
                // tradedes must not be null, or ToString throws and the remaining boxes keep the
                // previous trade's values.
                medit_tradedes.Text = objSelfEmployedIncome4.tradedes.ToString();

                // Ticked only when the stored text is "YES" in any case.
                if (objSelfEmployedIncome4.incomeforself.ToUpper() == "YES")
                    chk_incomeforself.Checked = true;
                else
                    chk_incomeforself.Checked = false;

                // incomeforspouse is tested independently of incomeforself.
                if (objSelfEmployedIncome4.incomeforspouse.ToUpper() == "YES")
                    chk_incomeforspouse.Checked = true;
                else
                    chk_incomeforspouse.Checked = false;

                // This box is set without looking at the cease date below.
                if (objSelfEmployedIncome4.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod and rctacctperiodchange are separate fields with separate
                // boxes.
                if (objSelfEmployedIncome4.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // The culture used by ToUpper does not affect "YES", since the word contains no
                // letter i.
                if (objSelfEmployedIncome4.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // DateTime.MinValue gives an empty box. Any other date shows in the current
                // culture's short date pattern.
                if (objSelfEmployedIncome4.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // An end date earlier than the start date is shown as stored, because no check
                // links the two dates here.
                if (objSelfEmployedIncome4.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome4.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // A value equal to DateTime.MinValue only in its date part, with a time of day
                // added, is not treated as empty and shows as a year-1 short date.
                if (objSelfEmployedIncome4.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome4.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // stallionfees is written on every load of trade 4, so a zero replaces an earlier
                // figure.
                txt_stallionfees_cy.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                
                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome4.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Rounded to whole units, with culture grouping.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap of 2200.7 shows as "2,201".
                txt_specreliefcap_cy.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome4.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The relief amounts for trade 4 use the whole-number format.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The four relief fields fill four boxes, and no total is made from them.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes.
                if (objSelfEmployedIncome4.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner is tested on its own, apart from wholeorpartsharefarm.
                if (objSelfEmployedIncome4.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The test is exact after upper-casing, so "Y" leaves the box unticked.
                if (objSelfEmployedIncome4.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                // The stock relief fields are shown separately and are not summed.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the last write for trade 4, before boolChange is cleared.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 5)
            {
                // Trade 5: prior-year figures, then the current-year record into
                // objSelfEmployedIncome5.
                GetPrevYearData(intTradeNo);

                // InitDatabaseField runs on objSelfEmployedIncome5 as it was before the fetch, so
                // the field must not be null here.
                objSelfEmployedIncome5.InitDatabaseField();
                // The returned record for trade number 5 replaces the field before any control is
                // filled.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year is shown as an empty combo.
                if (System.Convert.ToDouble(objSelfEmployedIncome5.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome5.accountsyear.ToString();
                             
                // Whole-number format. Fractions are rounded away; -0.6 shows as "-1".
                txt_addunused_cy.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,##0").ToString();
                // adjustednetloss of -99.9 shows as "-100".
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits has no _cy ending but is filled from the trade 5 record.
                txt_adjustedprofits.Text = objSelfEmployedIncome5.adjustedprofits.ToString("#,###,###,##0").ToString();
                // Values below 1000 get no separator, so 999 shows as "999" and 1000 as "1,000".
                txt_assets_cy.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit fill separate boxes with no netting.
                txt_bankcredit_cy.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // closingbalance and closingbalanceneg are written separately, each with its
                // stored sign.
                txt_closingbalance_cy.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,##0").ToString();
                // creditorsaccruals is shown as stored, with no comparison with debtors.
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss is read from the record, not derived.
                txt_currentloss_cy.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,##0").ToString();
                // drawings of 500.5 may show as "501"; the record keeps the half.
                txt_drawings_cy.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss comes straight from the record.
                txt_loss_cy.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains has no _cy ending but is filled from the trade 5 record.
                txt_rezoninggains.Text = objSelfEmployedIncome5.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is not added into any other box.
                txt_otherincome_cy.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored; it must be a non-null value for ToString to succeed.
                txt_partnershipppsn.Text = objSelfEmployedIncome5.partnershipppsn.ToString();
                // priorloss is read from the current-year record fetched above.
                txt_priorloss_cy.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed has no _cy ending but is filled from the trade 5 record.
                txt_profitsassessed.Text = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                // profityear is shown as stored, with no calculation here.
                txt_profityear_cy.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, with trailing zeros dropped.
                txt_pswt_cy.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();
                // purchases of 3.2 shows as "3", and the record keeps 3.2.
                txt_purchases_cy.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is written as stored, with no cross-check.
                txt_sales_cy.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit comes directly from the record.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is read as stored, not summed here.
                txt_totalloss_cy.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,##0").ToString();
                // The note text replaces the previous trade's note, even when empty.
                medit_additionalnotetext.Text = objSelfEmployedIncome5.additionalnotetext.ToString();
                // tradedes must be a non-null string, or ToString throws and boolChange is left
                // set.
                medit_tradedes.Text = objSelfEmployedIncome5.tradedes.ToString();

                // Only "YES" in any letter case ticks this box.
                if (objSelfEmployedIncome5.incomeforself.ToUpper() == "YES")
                    chk_incomeforself.Checked = true;
                else
                    chk_incomeforself.Checked = false;

                // incomeforspouse is tested independently, so it may be ticked alongside
                // chk_incomeforself.
                if (objSelfEmployedIncome5.incomeforspouse.ToUpper() == "YES")
                    chk_incomeforspouse.Checked = true;
                else
                    chk_incomeforspouse.Checked = false;

                // This box is filled without reference to the cease date below.
                if (objSelfEmployedIncome5.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod has its own field and box, apart from rctacctperiodchange.
                if (objSelfEmployedIncome5.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // "yes" has no letter i, so the current culture does not change how ToUpper treats
                // it.
                if (objSelfEmployedIncome5.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // MinValue means no date and empties the box; other dates show as culture short
                // dates.
                if (objSelfEmployedIncome5.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // No check links accountsto to accountsfrom, so the dates are shown as stored in
                // any order.
                if (objSelfEmployedIncome5.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // A cease date is shown even if chk_cessationoftrade is unticked, because the two
                // are filled independently.
                if (objSelfEmployedIncome5.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome5.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // stallionfees is written on every load of trade 5, so a zero replaces an earlier
                // figure.
                txt_stallionfees_cy.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                
                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome5.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Whole-number format.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap of 4999.9 shows as "5,000".
                txt_specreliefcap_cy.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome5.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The relief amounts for trade 5 are rounded to whole units.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The four relief fields are shown separately, and no total is built.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes.
                if (objSelfEmployedIncome5.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner and wholeorpartsharefarm are tested separately.
                if (objSelfEmployedIncome5.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The comparison is exact after upper-casing, so "NO", "" or "Y" all leave the box
                // unticked.
                if (objSelfEmployedIncome5.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                // The three stock relief fields are written separately and are not summed.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the final write for trade 5, before boolChange is cleared.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 6)
            {
                // Trade 6: prior-year figures, then the current-year record into
                // objSelfEmployedIncome6.
                GetPrevYearData(intTradeNo);

                // objSelfEmployedIncome6 must not be null when InitDatabaseField is called on it
                // ahead of the fetch.
                objSelfEmployedIncome6.InitDatabaseField();
                // The fetched record for trade number 6 replaces the field; the reads below use
                // it.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year leaves the combo empty.
                if (System.Convert.ToDouble(objSelfEmployedIncome6.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome6.accountsyear.ToString();                

                // Whole-number format with culture grouping, for example "12,345".
                txt_addunused_cy.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,##0").ToString();
                // An exception from any read below stops GetData there, leaving later boxes with
                // the previous trade's values and boolChange uncleared.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits has no _cy ending but is filled from the trade 6 record.
                txt_adjustedprofits.Text = objSelfEmployedIncome6.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets of 67890.4 shows as "67,890".
                txt_assets_cy.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit go to separate boxes without netting.
                txt_bankcredit_cy.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // closingbalance is formatted as held, with no range check.
                txt_closingbalance_cy.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,##0").ToString();
                // consproffees is rounded only on screen, so 45.6 shows as "46" while the record
                // keeps 45.6.
                txt_consproffees_cy.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss is read from the record as stored.
                txt_currentloss_cy.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,##0").ToString();
                // drawings of 24000 shows as "24,000" with an English culture.
                txt_drawings_cy.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,##0").ToString();
                // govnreceipts is written even when zero, so the box shows "0".
                txt_govnreceipts_cy.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss comes directly from the record.
                txt_loss_cy.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains has no _cy ending but is filled from the trade 6 record.
                txt_rezoninggains.Text = objSelfEmployedIncome6.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is shown as stored and added nowhere else.
                txt_otherincome_cy.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored, with no grouping; it must not be null.
                txt_partnershipppsn.Text = objSelfEmployedIncome6.partnershipppsn.ToString();
                // priorloss is read from the current-year record, not from GetPrevYearData.
                txt_priorloss_cy.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed has no _cy ending but is filled from the trade 6 record.
                txt_profitsassessed.Text = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                // profityear is shown as stored.
                txt_profityear_cy.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals; 12.30 shows as "12.3".
                txt_pswt_cy.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();
                // purchases of 4000000000 shows as "4,000,000,000".
                txt_purchases_cy.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is written without any check against other amounts.
                txt_sales_cy.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit is taken as stored.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is read from the record, not summed.
                txt_totalloss_cy.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,##0").ToString();
                // The note replaces the previous trade's note outright.
                medit_additionalnotetext.Text = objSelfEmployedIncome6.additionalnotetext.ToString();
                // tradedes must not be null, since ToString is called on it directly.
                medit_tradedes.Text = objSelfEmployedIncome6.tradedes.ToString();

                // Only "YES" in any letter case ticks this box.
                if (objSelfEmployedIncome6.incomeforself.ToUpper() == "YES")
                    chk_incomeforself.Checked = true;
                else
                    chk_incomeforself.Checked = false;

                // incomeforspouse and incomeforself are independent, so both can be ticked.
                if (objSelfEmployedIncome6.incomeforspouse.ToUpper() == "YES")
                    chk_incomeforspouse.Checked = true;
                else
                    chk_incomeforspouse.Checked = false;

                // This box is set without reference to the cease date.
                if (objSelfEmployedIncome6.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod and rctacctperiodchange are separate fields with separate
                // boxes.
                if (objSelfEmployedIncome6.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // The culture used by ToUpper does not affect "YES".
                if (objSelfEmployedIncome6.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // MinValue gives an empty box; any other date shows as a culture short date.
                if (objSelfEmployedIncome6.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // An end date before the start date is shown as stored, since no check links them.
                if (objSelfEmployedIncome6.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // MinValue with any time of day added is not treated as empty and shows as a
                // year-1 short date.
                if (objSelfEmployedIncome6.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // stallionfees is written on every load of trade 6, so a zero replaces an earlier
                // figure.
                txt_stallionfees_cy.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                
                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome6.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Whole-number format.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap of 312.3 shows as "312".
                txt_specreliefcap_cy.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome6.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The relief amounts for trade 6 are shown rounded.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The four relief fields fill four boxes, and no total is formed.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes.
                if (objSelfEmployedIncome6.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner is tested apart from wholeorpartsharefarm.
                if (objSelfEmployedIncome6.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The test is exact after upper-casing, so padded or abbreviated text leaves the
                // box unticked.
                if (objSelfEmployedIncome6.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                // The stock relief fields are shown separately, with no sum.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the last write for trade 6, before boolChange is cleared.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 7)
            {
                // Trade 7: prior-year figures, then the current-year record into
                // objSelfEmployedIncome7.
                GetPrevYearData(intTradeNo);

                // InitDatabaseField is called on objSelfEmployedIncome7 before it is replaced, so
                // the field must not be null here.
                objSelfEmployedIncome7.InitDatabaseField();
                // The record returned for trade number 7 replaces the field before the controls
                // are filled.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year shows as an empty combo.
                if (System.Convert.ToDouble(objSelfEmployedIncome7.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome7.accountsyear.ToString();

                // Whole-number format, rounded and grouped by the current culture.
                txt_addunused_cy.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,##0").ToString();
                // adjustednetloss of -4321.8 shows as "-4,322".
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits has no _cy ending but is filled from the trade 7 record.
                txt_adjustedprofits.Text = objSelfEmployedIncome7.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets of 1000000 shows as "1,000,000" with an English culture.
                txt_assets_cy.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit fill separate boxes with no netting.
                txt_bankcredit_cy.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // closingbalance and closingbalanceneg are written separately, each with its
                // stored sign.
                txt_closingbalance_cy.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,##0").ToString();
                // creditorsaccruals is shown as stored, with no comparison with debtors.
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss is read from the record, not derived.
                txt_currentloss_cy.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,##0").ToString();
                // drawings of 7.5 may show as "8", while the record keeps 7.5.
                txt_drawings_cy.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss comes straight from the record.
                txt_loss_cy.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains has no _cy ending but is filled from the trade 7 record.
                txt_rezoninggains.Text = objSelfEmployedIncome7.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is not added into any other box.
                txt_otherincome_cy.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored; null throws on ToString.
                txt_partnershipppsn.Text = objSelfEmployedIncome7.partnershipppsn.ToString();
                // priorloss comes from the current-year record fetched above.
                txt_priorloss_cy.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed has no _cy ending but is filled from the trade 7 record.
                txt_profitsassessed.Text = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                // profityear is shown as stored.
                txt_profityear_cy.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, with trailing zeros and a lone decimal point dropped.
                txt_pswt_cy.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();
                // purchases of 250000 shows as "250,000".
                txt_purchases_cy.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is shown without any cross-check.
                txt_sales_cy.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit is taken from the record as stored.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is read from the record, not summed from the loss boxes.
                txt_totalloss_cy.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,##0").ToString();
                // The note replaces the previous trade's note, even with empty text.
                medit_additionalnotetext.Text = objSelfEmployedIncome7.additionalnotetext.ToString();
                // tradedes must hold a non-null string, or ToString throws and the load stops
                // here.
                medit_tradedes.Text = objSelfEmployedIncome7.tradedes.ToString();

                // Only "YES" in any letter case ticks these boxes; a null value throws.
                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod has its own field and box, apart from rctacctperiodchange.
                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;

                // "yes" holds no letter i, so the culture used by ToUpper does not change this
                // test.
                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // MinValue means no date and empties the box; otherwise the date shows as a
                // culture short date.
                if (objSelfEmployedIncome7.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // accountsto is not checked against accountsfrom, so any order is shown as stored.
                if (objSelfEmployedIncome7.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // The cease date is filled independently of chk_cessationoftrade above.
                if (objSelfEmployedIncome7.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome7.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // Whole-number format for these two amounts.
                txt_stallionfees_cy.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                // greyhoundfees is written on every load of trade 7, so a zero replaces an earlier
                // figure.
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                // These two controls are written only by the trade 7 and trade 8 branches. Both
                // values are shown as stored, with no number format, and must not be null.
                moretradnoself.Text = objSelfEmployedIncome7.moretradnoself.ToString();
                // Both values replace the boxes' previous text outright.
                moretradnospouse.Text = objSelfEmployedIncome7.moretradnospouse.ToString();
                
                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome7.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Whole-number format.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap of 6000.4 shows as "6,000".
                txt_specreliefcap_cy.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome7.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The relief amounts for trade 7 are rounded to whole units.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The four relief fields are shown separately, with no total.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes.
                if (objSelfEmployedIncome7.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner is tested on its own, apart from wholeorpartsharefarm.
                if (objSelfEmployedIncome7.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The comparison is exact after upper-casing, so "YES " with a trailing space
                // leaves the box unticked.
                if (objSelfEmployedIncome7.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                // The stock relief fields fill three boxes and are not summed.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the final write for trade 7, before boolChange is cleared.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }

            else if (intTradeNo == 8)
            {
                // Trade 8: prior-year figures, then the current-year record into
                // objSelfEmployedIncome8.
                GetPrevYearData(intTradeNo);

                // objSelfEmployedIncome8 must refer to an object when InitDatabaseField is called
                // on it, before the fetch replaces it.
                objSelfEmployedIncome8.InitDatabaseField();
                // The returned record for trade number 8 replaces the field; the reads below use
                // it.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero or null account year leaves the combo empty.
                if (System.Convert.ToDouble(objSelfEmployedIncome8.accountsyear) == 0)
                    cmb_accountsyear.Text = "";
                else
                    cmb_accountsyear.Text = objSelfEmployedIncome8.accountsyear.ToString();

                // Whole-number format, rounded and grouped by the current culture.
                txt_addunused_cy.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,##0").ToString();
                // If any read from here on throws, later boxes keep the previous trade's values
                // and boolChange is not cleared.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,##0").ToString();
                // txt_adjustedprofits has no _cy ending but is filled from the trade 8 record.
                txt_adjustedprofits.Text = objSelfEmployedIncome8.adjustedprofits.ToString("#,###,###,##0").ToString();
                // assets of 8500.5 may show as "8,501", while the record keeps the half.
                txt_assets_cy.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,##0").ToString();
                // bankcredit and bankdebit go to separate boxes without netting.
                txt_bankcredit_cy.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // closingbalance is formatted as held, with no range check.
                txt_closingbalance_cy.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,##0").ToString();
                // consproffees of 19.2 shows as "19".
                txt_consproffees_cy.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // currentloss is read from the record as stored.
                txt_currentloss_cy.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,##0").ToString();
                // drawings of 60000 shows as "60,000" with an English culture and "60.000" under
                // de-DE.
                txt_drawings_cy.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,##0").ToString();
                // govnreceipts is written even when zero, so the box shows "0".
                txt_govnreceipts_cy.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                // loss comes directly from the record.
                txt_loss_cy.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains has no _cy ending but is filled from the trade 8 record.
                txt_rezoninggains.Text = objSelfEmployedIncome8.rezoninggains.ToString("#,###,###,##0").ToString();
                // otherincome is shown as stored and added nowhere else.
                txt_otherincome_cy.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();
                // Shown as stored; it must not be null.
                txt_partnershipppsn.Text = objSelfEmployedIncome8.partnershipppsn.ToString();
                // priorloss is read from the current-year record, not from GetPrevYearData.
                txt_priorloss_cy.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                // txt_profitsassessed has no _cy ending but is filled from the trade 8 record.
                txt_profitsassessed.Text = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                // profityear is shown as stored.
                txt_profityear_cy.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, with trailing zeros dropped.
                txt_pswt_cy.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();
                // purchases of 20000000 shows as "20,000,000".
                txt_purchases_cy.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();
                // sales is written without any check against other amounts.
                txt_sales_cy.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();
                // tradeprofit is taken as stored.
                txt_tradeprofit_cy.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,##0").ToString();
                // totalloss is read from the record, not summed.
                txt_totalloss_cy.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,##0").ToString();
                // The note replaces the previous trade's note outright.
                medit_additionalnotetext.Text = objSelfEmployedIncome8.additionalnotetext.ToString();
                // tradedes must not be null, since ToString is called on it directly.
                medit_tradedes.Text = objSelfEmployedIncome8.tradedes.ToString();

                // Only "YES" in any letter case ticks these boxes.
                if (objSelfEmployedIncome8.cessationoftrade.ToUpper() == "YES")
                    chk_cessationoftrade.Checked = true;
                else
                    chk_cessationoftrade.Checked = false;

                // havechangedperiod and rctacctperiodchange are separate fields with separate
                // boxes.
                if (objSelfEmployedIncome8.havechangedperiod.ToUpper() == "YES")
                    chk_havechangedperiod.Checked = true;
                else
                    chk_havechangedperiod.Checked = false;
                
                // The culture used by ToUpper does not affect "YES", since the word has no letter
                // i.
                if (objSelfEmployedIncome8.propertyincentive.ToUpper() == "YES")
                    chk_propertyincentive.Checked = true;
                else
                    chk_propertyincentive.Checked = false;

                // MinValue gives an empty box; other dates show in the current culture's short
                // date form.
                if (objSelfEmployedIncome8.accountsfrom != System.Convert.ToDateTime(null) )
                    dt_accountsfrom.Text = objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                else
                    dt_accountsfrom.Text = "";

                // An end date earlier than the start date is shown as stored, because no check
                // links them.
                if (objSelfEmployedIncome8.accountsto != System.Convert.ToDateTime(null) )
                    dt_accountsto.Text = objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                else
                    dt_accountsto.Text = "";

                // MinValue with a time of day added is not treated as empty and shows as a year-1
                // short date.
                if (objSelfEmployedIncome8.cease != System.Convert.ToDateTime(null) )
                    dt_cease.Text = objSelfEmployedIncome8.cease.Date.ToShortDateString();
                else
                    dt_cease.Text = "";

                // Whole-number format for these two amounts.
                txt_stallionfees_cy.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                // greyhoundfees is written on every load of trade 8, so a zero replaces an earlier
                // figure.
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                // As in trade 7, these two values are shown as stored, with no number format, and
                // must not be null.
                moretradnoself.Text = objSelfEmployedIncome8.moretradnoself.ToString();
                // moretradnospouse replaces the box's previous text outright, even when empty.
                moretradnospouse.Text = objSelfEmployedIncome8.moretradnospouse.ToString();
                
                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome8.nonactivepartner.ToUpper() == "YES")
                    chk_nonactivepartner.Checked = true;
                else
                    chk_nonactivepartner.Checked = false;

                // Whole-number format.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // specreliefcap of 875.5 may show as "876", while the record keeps the half.
                txt_specreliefcap_cy.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case ticks this box.
                if (objSelfEmployedIncome8.rctacctperiodchange.ToUpper() == "YES")
                    chk_rctacctperiodchange.Checked = true;
                else
                    chk_rctacctperiodchange.Checked = false;

                // The relief amounts for trade 8 are rounded to whole units.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                // The four relief fields fill four boxes, and no total is formed.
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();

                // Only "YES" in any case checks these boxes.
                if (objSelfEmployedIncome8.submitixblviaros.ToUpper() == "YES")
                    chk_submitixblviaros.Checked = true;
                else
                    chk_submitixblviaros.Checked = false;

                // regfarmpartner is tested apart from wholeorpartsharefarm, so either box may be
                // ticked alone.
                if (objSelfEmployedIncome8.regfarmpartner.ToUpper() == "YES")
                    chk_regfarmpartner.Checked = true;
                else
                    chk_regfarmpartner.Checked = false;

                // The test is exact after upper-casing, so "Y" or "TRUE" leaves the box unticked.
                if (objSelfEmployedIncome8.wholeorpartsharefarm.ToUpper() == "YES")
                    chk_wholeorpartsharefarm.Checked = true;
                else
                    chk_wholeorpartsharefarm.Checked = false;

                // Whole-number format for the stock relief amounts.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                // The stock relief fields are shown separately, with no sum.
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0").ToString();

                // This is the last write for trade 8. Only after it does GetData clear boolChange.
                txt_balchargesnotrelusc_cy.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
            }
            // This is cleared last, after every control has been written, so that a change flag
            // raised while filling the controls does not survive the load. If it moved earlier,
            // any later write that sets the flag through a control's change handler would leave it
            // set.
            boolChange = false;
        }        
    }
}
