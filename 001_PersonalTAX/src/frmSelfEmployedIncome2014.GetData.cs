/*
 * Copies one saved self-employed trade record from the database layer into the form's shared
 * data-entry controls, and converts each stored value into display text along the way. The trade
 * number selects one of eight parallel branches. Each branch resets and then replaces its own
 * record field, writes that record into the same text, memo, checkbox and date controls, and
 * finishes by calling GetPrevYearData for the matching prior-year figures. Money amounts become
 * grouped whole-number text, and the withholding figure keeps up to two decimals. "YES" flags tick
 * checkboxes, while DateTime.MinValue dates and a zero accounts year become blank text. The record
 * field filled here stays on the form after the call, and boolChange ends the call false.
 */
using DevExpress.XtraEditors;
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {
        /// <summary>
        /// Fills the form from the saved record of one trade, numbered 1 to 8, for the client and
        /// tax year held in BriteRel. It then loads that trade's prior-year figures and
        /// clears boolChange. Each trade has its own record field, objSelfEmployedIncome1 to
        /// objSelfEmployedIncome8, but all eight branches write into the same controls. So a
        /// control that a branch does not assign keeps whatever the previously shown trade left in
        /// it. A trade number outside 1 to 8 matches no branch: nothing is fetched, no control is
        /// touched, and only boolChange is cleared.
        /// </summary>
        public void GetData(int intTradeNo)
        {
            // The trade number is tested by a chain of equality checks, so only one branch runs
            // per call. That branch alone decides which record field is refreshed; the other seven
            // record fields keep whatever they held before. Branches one to six write the same set
            // of controls. Branches seven and eight skip the two income-for checkboxes and fill
            // the two moretradno boxes instead, so those controls can still show values from an
            // earlier trade.
            if (intTradeNo == 1)
            {
                // InitDatabaseField runs on the object the field already holds, before the fetch
                // replaces it. So objSelfEmployedIncome1 must be non-null on the first call for
                // trade 1, or this line throws before anything is fetched or shown. The object it
                // resets stops being held by this field once the next line assigns the fetched
                // record.
                objSelfEmployedIncome1.InitDatabaseField();
                // The record is keyed on connection string, client, tax-year id, trade number and
                // tax year, all read from BriteRel at call time. Changing the client or
                // year there before calling this method changes which record loads. The returned
                // object is dereferenced on every line below, so a null return would throw at the
                // accountsyear test.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A stored accounts year of zero is shown as empty combo text rather than "0". An
                // unset year therefore reads as blank, while an unset money amount further down
                // still reads as "0", because the amount pattern always prints at least one digit.
                if (objSelfEmployedIncome1.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    // The year is written with plain ToString and no format string, so no group
                    // separator is added. A stored 1234 shows as "1234", not "1,234" as it would
                    // in the amount boxes below.
                    cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();
                }
                // The custom pattern "#,###,###,##0" groups the integer digits with the current
                // culture's group separator. It ends in a 0 placeholder, so zero prints as "0"
                // rather than leaving the box empty. For example, 1234567 becomes "1,234,567"
                // under an English culture and "1.234.567" under a culture whose separator is a
                // period. The pattern has no decimal places, so a field with a fractional part is
                // rounded for display: 1234.6 shows as "1,235".
                txt_addunused_cy.Text                   = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text             = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text           = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text                = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();
                // The pattern has a single section, so a negative amount keeps its minus sign in
                // front of the grouped digits: -1234 displays as "-1,234". The assets and
                // assetsneg boxes each show their own stored field; neither is worked out from the
                // other here.
                txt_assets_cy.Text                      = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text                   = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text                  = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text                  = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text                   = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text           = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text      = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text       = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                // The count of # placeholders does not cap the length of the output. Any extra
                // integer digits are still printed and grouped, so 12345678901 shows as
                // "12,345,678,901", and a large balance is never cut short.
                txt_closingbalance_cy.Text              = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text           = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text                = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text           = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // Each box receives display text, not a number. The group separators it now holds
                // mean that reading a box back as a number needs a parse that accepts them, since
                // "1,234" is not a plain integer string.
                txt_currentloss_cy.Text                 = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                     = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text                = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                    = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                    = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text               = objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text             = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text                = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text                   = objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text       = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                        = objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text              = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text                  = objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text         = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text          = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                       = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text                = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                // txt_rezoninggains, like txt_adjustedprofits and txt_profitsassessed above, has
                // no _cy suffix in its name. It is still filled from the same fetched record and
                // with the same whole-number pattern as the _cy boxes around it.
                txt_rezoninggains.Text                  = objSelfEmployedIncome1.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text                 = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
                // The partnership value gets a bare ToString and no number pattern, so it appears
                // exactly as its type renders it, with no grouping. If the field is a string and
                // null, this line throws, and the exception skips the rest of the branch,
                // GetPrevYearData and the boolChange reset.
                txt_partnershipppsn.Text                = objSelfEmployedIncome1.partnershipppsn.ToString();
                txt_priorloss_cy.Text                   = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                      = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text                = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text                  = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text           = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text        = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The withholding figure uses "#,###,###,###0.##", which keeps up to two decimal
                // places and drops trailing zeros. So 1234.567 shows as "1,234.57", 1234.5 as
                // "1,234.5" and 1234 as "1,234"; the decimal point itself is left out when no
                // decimals remain. It is the only amount in this branch formatted with decimal
                // places.
                txt_pswt_cy.Text                        = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();
                // The commas in "#,###,##,#0" sit at irregular positions, but in .NET custom
                // formats they only switch grouping on. The group sizes come from the current
                // culture, so 1234567 still shows as "1,234,567", the same as every other amount.
                // The final 0 placeholder makes zero print as "0".
                txt_amountofprsipaid_cy.Text            = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text                   = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text             = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                       = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text                  = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                       = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text              = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text                = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text                 = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text                   = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text                 = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text                  = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text                   = objSelfEmployedIncome1.totalloss.ToString("#,###,###,##0").ToString();
                // The two memo boxes take the stored text as it is. Calling ToString on a string
                // returns that same string, so a null note or description would throw here rather
                // than give an empty box.
                medit_additionalnotetext.Text           = objSelfEmployedIncome1.additionalnotetext.ToString();
                medit_tradedes.Text                     = objSelfEmployedIncome1.tradedes.ToString();
                // The flag test upper-cases the stored text with the current culture before
                // comparing it. So "yes", "Yes" and "YES" all tick the box, while "Y", "No", an
                // empty string or any other value clears it. A null flag string throws at ToUpper.
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // Both arms assign Checked, so the checkbox never keeps the tick left by the
                    // previously shown trade; it always reflects this record's flag after the
                    // block.
                    chk_incomeforself.Checked = false;
                }
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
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
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this test treats the
                // minimum DateTime as "no date stored" and shows an empty box for it. Any other
                // value is displayed, however early it is.
                if (objSelfEmployedIncome1.accountsfrom !=  System.Convert.ToDateTime(null))
                {
                    // Date drops the time of day, and ToShortDateString formats with the current
                    // culture's short date pattern. The same stored date can therefore show its
                    // day and month in a different order on machines with different regional
                    // settings.
                    dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // accountsto gets the same MinValue test as accountsfrom. The two dates are shown
                // independently; nothing here checks that the start date comes before the end
                // date.
                if (objSelfEmployedIncome1.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                // dt_cease and the later dt_datetradeceased_cy are filled from two separate record
                // fields, cease and datetradeceased. Each has its own MinValue test, so one box
                // can be blank while the other shows a date.
                if (objSelfEmployedIncome1.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                // The two fee amounts use the standard whole-number pattern, so an unset fee shows
                // "0" rather than an empty box, and 2500 shows as "2,500".
                txt_stallionfees_cy.Text                                = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text                               = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                // nonactivepartner follows the same case-insensitive "YES" rule as the earlier
                // flags. Both arms write the box, so the partner tick of the previous trade never
                // carries over.
                if (objSelfEmployedIncome1.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // unusedcapnotded and the two spec relief amounts after it are grouped whole
                // numbers like the earlier amounts. Their place after the partner checkbox is only
                // the order of the code; no value written in this method is computed from another.
                txt_unusedcapnotded_cy.Text                             = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text                               = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text                          = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The rctacctperiodchange flag is read from objSelfEmployedIncome1, the record
                // just fetched for trade 1, and is set true or false on every pass through this
                // branch.
                if (objSelfEmployedIncome1.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }
                if (objSelfEmployedIncome1.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }
                // The CA and L prefixed spec relief boxes read their own four record fields,
                // separate from specreliefcap and otherspecreliefcap above, and use the same
                // grouped whole-number pattern.
                txt_CAspecreliefcap_cy.Text                             = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text                        = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text                              = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text                         = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The next three flags are tested back to back with the same upper-cased "YES"
                // comparison. Each assigns Checked in both arms, so after this block all three
                // reflect trade 1's record only.
                if (objSelfEmployedIncome1.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }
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

                // The three stock relief amounts, like the balancing-charge and unused-loss
                // amounts after them, are the last whole-number boxes in the branch. An unset
                // value shows "0" and 15000 shows "15,000".
                txt_stockrelief666_cy.Text                              = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text                             = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text                             = objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text                         = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // After these three amounts the branch only sets two dates and one checkbox before
                // it loads prior-year data. So every amount box on the form has been overwritten
                // with trade 1's figures by this point.
                txt_amountofunusedloss_cy.Text                          = objSelfEmployedIncome1.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text                       = objSelfEmployedIncome1.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text                          = objSelfEmployedIncome1.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // datetradeceased is blanked on DateTime.MinValue like the other dates. Otherwise
                // only its date part is shown, in the current culture's short pattern.
                if (objSelfEmployedIncome1.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome1.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }
                // The commencement date follows the same rule: DateTime.MinValue clears the box,
                // which also removes any date the previous trade left there.
                if (objSelfEmployedIncome1.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome1.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }
                // This is the last checkbox set for trade 1. Like the others it is ticked only
                // when the upper-cased flag equals "YES".
                if (objSelfEmployedIncome1.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // GetPrevYearData runs only after every current-year control is filled. It
                // receives the trade description from the fetched record rather than from
                // medit_tradedes, though both hold the same text at this point. If any earlier
                // line throws, this call and the boolChange reset below are both skipped, and the
                // controls stay partly filled.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome1.tradedes);
            }
            else if (intTradeNo == 2)
            {
                // The trade 2 branch starts by resetting objSelfEmployedIncome2. As with trade 1,
                // a null field here throws before the fetch, and no control is changed.
                objSelfEmployedIncome2.InitDatabaseField();
                // Fetches trade 2's record for the client and tax year in BriteRel and
                // replaces the field with the result. A null result would throw on the next line.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A trade 2 record saved with a zero year clears the combo. The accounts year left
                // from the trade shown before therefore does not linger on screen.
                if (objSelfEmployedIncome2.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();
                }
                // Every amount box is overwritten with trade 2's value. Switching from trade 1 to
                // trade 2 replaces each figure even when trade 2's figure is zero, which shows as
                // "0".
                txt_addunused_cy.Text                   = objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text             = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text           = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text                = objSelfEmployedIncome2.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                      = objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text                   = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text                  = objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text                  = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text                   = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text           = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text      = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text       = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text              = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text           = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text                = objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text           = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text                 = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                     = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text                = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                    = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                    = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text               = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text             = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text                = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text                   = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text       = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                        = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text              = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text                  = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text         = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text          = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                       = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text                = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text                  = objSelfEmployedIncome2.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text                 = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text                = objSelfEmployedIncome2.partnershipppsn.ToString();
                txt_priorloss_cy.Text                   = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                      = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text                = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text                  = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text           = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text        = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // A zero withholding amount shows as "0", because the last integer placeholder is
                // 0 and the empty decimal places are dropped. A value of 0.5 shows as "0.5".
                txt_pswt_cy.Text                        = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();
                // Grouping starts only above three integer digits, so a paid amount of 999 shows
                // "999" and 1000 shows "1,000". Any fraction is rounded away, as with the other
                // whole-number amounts.
                txt_amountofprsipaid_cy.Text            = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text                   = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text             = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                       = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text                  = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                       = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text              = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text                = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text                 = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text                   = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text                 = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text                  = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text                   = objSelfEmployedIncome2.totalloss.ToString("#,###,###,##0").ToString();
                // An empty note string empties the memo box, so a note shown for the previous
                // trade is replaced rather than carried over.
                medit_additionalnotetext.Text           = objSelfEmployedIncome2.additionalnotetext.ToString();
                medit_tradedes.Text                     = objSelfEmployedIncome2.tradedes.ToString();
                // The trade 2 flags follow the same case-insensitive "YES" rule. Each reads
                // objSelfEmployedIncome2 and assigns Checked in both arms.
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked           = true;
                }
                else
                {
                    chk_incomeforself.Checked           = false;
                }
                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked         = true;
                }
                else
                {
                    chk_incomeforspouse.Checked         = false;
                }
                if (objSelfEmployedIncome2.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked        = true;
                }
                else
                {
                    chk_cessationoftrade.Checked        = false;
                }
                if (objSelfEmployedIncome2.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked       = true;
                }
                else
                {
                    chk_havechangedperiod.Checked       = false;
                }
                if (objSelfEmployedIncome2.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked       = true;
                }
                else
                {
                    chk_propertyincentive.Checked       = false;
                }
                // For trade 2, a DateTime.MinValue date blanks the box. This also wipes any date
                // the previously shown trade put there.
                if (objSelfEmployedIncome2.accountsfrom != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text                = objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome2.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text                  = objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text                  = "";
                }
                if (objSelfEmployedIncome2.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text                       = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text                       = "";
                }
                // The fee amounts for trade 2 use the standard grouped whole-number pattern, so
                // 12000 shows as "12,000".
                txt_stallionfees_cy.Text                = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text               = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                // The partner flag for trade 2 is ticked only for an upper-cased "YES" stored on
                // objSelfEmployedIncome2.
                if (objSelfEmployedIncome2.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // The unused-capital amount not deducted for trade 2 is written with the same
                // whole-number pattern. A negative value keeps its leading minus sign.
                txt_unusedcapnotded_cy.Text             = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text               = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text          = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome1.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }
                // employeeofanpost is read from trade 2's record and set in both arms, so it never
                // inherits the tick of another trade.
                if (objSelfEmployedIncome2.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }
                txt_specreliefcap_cy.Text               = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text          = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome2.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked     = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked     = false;
                }
                // The four CA and L spec relief boxes for trade 2 read their own fields on
                // objSelfEmployedIncome2 and show grouped whole numbers.
                txt_CAspecreliefcap_cy.Text             = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text        = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text              = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text         = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The submission and farm flags for trade 2 use the same comparison. Any stored
                // value other than a case variant of "YES" leaves the box unticked.
                if (objSelfEmployedIncome2.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked        = true;
                }
                else
                {
                    chk_submitixblviaros.Checked        = false;
                }
                if (objSelfEmployedIncome2.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked          = true;
                }
                else
                {
                    chk_regfarmpartner.Checked          = false;
                }
                if (objSelfEmployedIncome2.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked    = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked    = false;
                }
                // The stock relief, balancing-charge and unused-loss amounts for trade 2 are
                // written last among the numbers. Each is rounded to a whole figure for display.
                txt_stockrelief666_cy.Text              = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text             = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text             = objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text         = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text          = objSelfEmployedIncome2.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text       = objSelfEmployedIncome2.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text          = objSelfEmployedIncome2.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // The two trade 2 dates at the end of the branch are blank for DateTime.MinValue.
                // Otherwise they show the date part only.
                if (objSelfEmployedIncome2.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text              = objSelfEmployedIncome2.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text              = "";
                }
                if (objSelfEmployedIncome2.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text  = objSelfEmployedIncome2.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text  = "";
                }
                // This is the final checkbox of the trade 2 branch, set from its upper-cased flag.
                if (objSelfEmployedIncome2.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // Prior-year figures for trade 2 load only after all current-year controls hold
                // trade 2's values, and GetPrevYearData receives the description stored on
                // objSelfEmployedIncome2.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome2.tradedes);
            }
            else if (intTradeNo == 3)
            {
                // The trade 3 branch resets and then replaces objSelfEmployedIncome3 only. The
                // record fields for trades 1, 2 and 4 to 8 are not touched by this call.
                objSelfEmployedIncome3.InitDatabaseField();
                // The fetch for trade 3 uses the same BriteRel keys as the other branches, with
                // intTradeNo equal to 3. The whole branch dereferences the result without a null
                // check.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // For trade 3, a stored year of zero also shows as a blank combo, so a blank year
                // and a saved zero look the same on screen.
                if (objSelfEmployedIncome3.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text                   = objSelfEmployedIncome3.accountsyear.ToString();
                }
                // The trade 3 amounts go into the same boxes the other trades use. For example, a
                // stored 50000 shows as "50,000", and a stored 0 shows as "0", not blank.
                txt_addunused_cy.Text                       = objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text                 = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text               = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text                    = objSelfEmployedIncome3.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                          = objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text                       = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text                      = objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text                      = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text                       = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text               = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text          = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text           = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text                  = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text               = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text                    = objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text               = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text                     = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                         = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text                    = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                        = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                        = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text                   = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text                 = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text                    = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text                       = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text           = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                            = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text                  = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text                      = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text             = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text              = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                           = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text                    = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text                      = objSelfEmployedIncome3.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text                     = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text                    = objSelfEmployedIncome3.partnershipppsn.ToString();
                txt_priorloss_cy.Text                       = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                          = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text                    = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text                      = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text               = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text            = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The withholding figure rounds to two decimals before trailing zeros are dropped,
                // so 2.499 shows as "2.5" and 2.5 shows as "2.5".
                txt_pswt_cy.Text                            = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();
                // The PRSI amount for trade 3 uses the same culture-driven grouping as the other
                // amounts. The odd comma positions in the pattern have no effect on where
                // separators appear.
                txt_amountofprsipaid_cy.Text                = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text                       = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text                 = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                           = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text                      = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                           = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text                  = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text                    = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text                     = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text                       = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text                     = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text                      = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text                       = objSelfEmployedIncome3.totalloss.ToString("#,###,###,##0").ToString();
                // The trade 3 note and description replace whatever text the memo boxes held. A
                // null value in either throws before the checkboxes below are set.
                medit_additionalnotetext.Text               = objSelfEmployedIncome3.additionalnotetext.ToString();
                medit_tradedes.Text                         = objSelfEmployedIncome3.tradedes.ToString();
                // The trade 3 checkboxes are ticked only for "YES" in any letter case. A value
                // with surrounding spaces, such as " YES", does not match and leaves the box
                // clear.
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked               = true;
                }
                else
                {
                    chk_incomeforself.Checked               = false;
                }
                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked             = true;
                }
                else
                {
                    chk_incomeforspouse.Checked             = false;
                }
                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked            = true;
                }
                else
                {
                    chk_cessationoftrade.Checked            = false;
                }
                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked           = true;
                }
                else
                {
                    chk_havechangedperiod.Checked           = false;
                }
                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked           = true;
                }
                else
                {
                    chk_propertyincentive.Checked           = false;
                }
                // Trade 3 dates equal to DateTime.MinValue give empty date text. Any other stored
                // date, even one far in the past, is shown.
                if (objSelfEmployedIncome3.accountsfrom     != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text                    = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text                    = "";
                }
                if (objSelfEmployedIncome3.accountsto       != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text                      = objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text                      = "";
                }
                if (objSelfEmployedIncome3.cease            != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text                           = objSelfEmployedIncome3.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text                           = "";
                }
                // The fee amounts for trade 3 follow the same grouped whole-number rule, so an
                // unset fee shows "0".
                txt_stallionfees_cy.Text                    = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text                   = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                // The partner flag for trade 3 assigns Checked on both paths, so the box always
                // reflects this record.
                if (objSelfEmployedIncome3.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked            = true;
                }
                else
                {
                    chk_nonactivepartner.Checked            = false;
                }
                // The unused-capital and spec relief amounts for trade 3 are formatted alike. A
                // fractional stored value shows rounded, such as 99.5 as "100".
                txt_unusedcapnotded_cy.Text                 = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text                   = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text              = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                // rctacctperiodchange for trade 3 is read from objSelfEmployedIncome3 and set in
                // both arms.
                if (objSelfEmployedIncome3.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked         = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked         = false;
                }
                // employeeofanpost for trade 3 is ticked only for an upper-cased "YES".
                if (objSelfEmployedIncome3.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked            = true;
                }
                else
                {
                    chk_employeeofanpost.Checked            = false;
                }
                // The CA and L spec relief amounts for trade 3 share the whole-number pattern, so
                // each shows at least one digit.
                txt_CAspecreliefcap_cy.Text                 = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text            = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text                  = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text             = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The three submission and farm flags for trade 3 each reset their box on every
                // pass, ticked for "YES" and cleared otherwise.
                if (objSelfEmployedIncome3.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked            = true;
                }
                else
                {
                    chk_submitixblviaros.Checked            = false;
                }
                if (objSelfEmployedIncome3.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked              = true;
                }
                else
                {
                    chk_regfarmpartner.Checked              = false;
                }
                if (objSelfEmployedIncome3.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked        = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked        = false;
                }
                // The stock relief and unused-loss amounts for trade 3 complete the number boxes.
                // After this line no amount box still holds a value from an earlier trade.
                txt_stockrelief666_cy.Text                  = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text                 = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text                 = objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text             = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text              = objSelfEmployedIncome3.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text           = objSelfEmployedIncome3.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text              = objSelfEmployedIncome3.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // The trade-ceased and commencement dates for trade 3 are blank for
                // DateTime.MinValue, and otherwise use the culture's short date pattern.
                if (objSelfEmployedIncome3.datetradeceased  != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text              = objSelfEmployedIncome3.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text              = "";
                }
                if (objSelfEmployedIncome3.newbusinesscommencementdate  != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text  = objSelfEmployedIncome3.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text  = "";
                }
                // The trade 3 unemployment flag is the last control written in this branch.
                if (objSelfEmployedIncome3.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // GetPrevYearData for trade 3 is given the description held by
                // objSelfEmployedIncome3. It runs after the current-year controls are filled and
                // before boolChange is cleared.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome3.tradedes);
            }
            else if (intTradeNo == 4)
            {
                // The trade 4 branch repeats the reset-then-fetch pattern on
                // objSelfEmployedIncome4. The reset needs a non-null field, or the call throws
                // here.
                objSelfEmployedIncome4.InitDatabaseField();
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero accounts year for trade 4 clears the combo. A non-zero year is written as
                // plain digits with no separator.
                if (objSelfEmployedIncome4.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text           = objSelfEmployedIncome4.accountsyear.ToString();
                }
                // The trade 4 amounts overwrite the shared boxes with grouped whole numbers. A
                // negative stored amount shows with a leading minus, such as "-2,500".
                txt_addunused_cy.Text               = objSelfEmployedIncome4.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text         = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text       = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text            = objSelfEmployedIncome4.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                  = objSelfEmployedIncome4.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text               = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text              = objSelfEmployedIncome4.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text              = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text               = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text       = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text   = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text          = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text       = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text            = objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text       = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text             = objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                 = objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text            = objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                = objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                = objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text           = objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text         = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text            = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text               = objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text   = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                    = objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text          = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text              = objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text     = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text      = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                   = objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text            = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text              = objSelfEmployedIncome4.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text             = objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text            = objSelfEmployedIncome4.partnershipppsn.ToString();
                txt_priorloss_cy.Text               = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                  = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text            = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text              = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text       = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text    = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // For trade 4 the withholding figure keeps up to two decimals, so 100.10 shows as
                // "100.1" and 100.00 as "100".
                txt_pswt_cy.Text                    = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();
                // The trade 4 PRSI amount is grouped by culture like the rest, so 15000 shows as
                // "15,000".
                txt_amountofprsipaid_cy.Text        = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text               = objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text         = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                   = objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text              = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                   = objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text          = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text            = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text             = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text               = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text             = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text              = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text               = objSelfEmployedIncome4.totalloss.ToString("#,###,###,##0").ToString();
                // The trade 4 note and description overwrite the memo boxes as stored, with no
                // trimming or formatting.
                medit_additionalnotetext.Text       = objSelfEmployedIncome4.additionalnotetext.ToString();
                medit_tradedes.Text                 = objSelfEmployedIncome4.tradedes.ToString();
                // The trade 4 income-for and other flags tick their box only for an upper-cased
                // "YES". Both arms write, so nothing carries over from the previous trade.
                if (objSelfEmployedIncome4.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked       = true;
                }
                else
                {
                    chk_incomeforself.Checked       = false;
                }
                if (objSelfEmployedIncome4.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked     = true;
                }
                else
                {
                    chk_incomeforspouse.Checked     = false;
                }
                if (objSelfEmployedIncome4.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked    = true;
                }
                else
                {
                    chk_cessationoftrade.Checked    = false;
                }
                if (objSelfEmployedIncome4.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked   = true;
                }
                else
                {
                    chk_havechangedperiod.Checked   = false;
                }
                if (objSelfEmployedIncome4.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked   = true;
                }
                else
                {
                    chk_propertyincentive.Checked   = false;
                }
                // The trade 4 date boxes are blank for DateTime.MinValue, so a record with no
                // saved dates clears any dates shown before.
                if (objSelfEmployedIncome4.accountsfrom != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text            = objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text            = "";
                }
                if (objSelfEmployedIncome4.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text              = objSelfEmployedIncome4.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text              = "";
                }
                if (objSelfEmployedIncome4.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text                   = objSelfEmployedIncome4.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text                   = "";
                }
                // The trade 4 fee amounts are written with the standard pattern, so an unset fee
                // reads "0".
                txt_stallionfees_cy.Text            = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text           = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome4.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked    = true;
                }
                else
                {
                    chk_nonactivepartner.Checked    = false;
                }
                // The unused-capital and spec relief amounts for trade 4 come from
                // objSelfEmployedIncome4 and are formatted as grouped whole numbers.
                txt_unusedcapnotded_cy.Text         = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text           = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text      = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome4.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }
                if (objSelfEmployedIncome4.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked    = true;
                }
                else
                {
                    chk_employeeofanpost.Checked    = false;
                }
                // The trade 4 CA and L spec relief amounts follow the same rule; a fraction is
                // rounded to the nearest whole figure for display.
                txt_CAspecreliefcap_cy.Text         = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text    = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text          = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text     = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome4.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked    = true;
                }
                else
                {
                    chk_submitixblviaros.Checked    = false;
                }
                if (objSelfEmployedIncome4.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked      = true;
                }
                else
                {
                    chk_regfarmpartner.Checked      = false;
                }
                if (objSelfEmployedIncome4.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }
                // The trade 4 stock relief and loss amounts are the last numbers in the branch,
                // each printed with at least one digit.
                txt_stockrelief666_cy.Text          = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text         = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text         = objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text     = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text      = objSelfEmployedIncome4.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text   = objSelfEmployedIncome4.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text      = objSelfEmployedIncome4.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // Trade 4's ceased and commencement dates are blank when equal to
                // DateTime.MinValue; otherwise only the date part is shown.
                if (objSelfEmployedIncome4.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome4.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }
                if (objSelfEmployedIncome4.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome4.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }
                if (objSelfEmployedIncome4.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // Prior-year data for trade 4 loads last, using the description stored on
                // objSelfEmployedIncome4. An earlier exception would prevent this call.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome4.tradedes);
            }
            else if (intTradeNo == 5)
            {
                // The trade 5 branch resets and refetches only objSelfEmployedIncome5, keyed on
                // the BriteRel values as read at this moment.
                objSelfEmployedIncome5.InitDatabaseField();
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A trade 5 record with a zero year shows an empty combo. The check is an exact
                // comparison with zero, so a negative year would be displayed as digits.
                if (objSelfEmployedIncome5.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text           = objSelfEmployedIncome5.accountsyear.ToString();
                }
                // The trade 5 amounts replace the shared boxes, and zero shows "0". A box that was
                // blank before this call therefore ends with "0" when the stored value is zero.
                txt_addunused_cy.Text               = objSelfEmployedIncome5.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text         = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text       = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text            = objSelfEmployedIncome5.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                  = objSelfEmployedIncome5.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text               = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text              = objSelfEmployedIncome5.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text              = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text               = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text       = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text   = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text          = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text       = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text            = objSelfEmployedIncome5.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text       = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text             = objSelfEmployedIncome5.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                 = objSelfEmployedIncome5.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text            = objSelfEmployedIncome5.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                = objSelfEmployedIncome5.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                = objSelfEmployedIncome5.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text           = objSelfEmployedIncome5.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text         = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text            = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text               = objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text   = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                    = objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text          = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text              = objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text     = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text      = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                   = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text            = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text              = objSelfEmployedIncome5.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text             = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text            = objSelfEmployedIncome5.partnershipppsn.ToString();
                txt_priorloss_cy.Text               = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                  = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text            = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text              = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text       = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text    = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The trade 5 withholding figure prints at most two decimals, so 3.14159 shows as
                // "3.14".
                txt_pswt_cy.Text                    = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();
                // The trade 5 PRSI amount uses culture grouping regardless of where the commas sit
                // in the pattern.
                txt_amountofprsipaid_cy.Text        = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text               = objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text         = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                   = objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text              = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                   = objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text          = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text            = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text             = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text               = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text             = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text              = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text               = objSelfEmployedIncome5.totalloss.ToString("#,###,###,##0").ToString();
                // The memo boxes take trade 5's note and description directly; a null string would
                // throw at ToString.
                medit_additionalnotetext.Text       = objSelfEmployedIncome5.additionalnotetext.ToString();
                medit_tradedes.Text                 = objSelfEmployedIncome5.tradedes.ToString();
                // The trade 5 flags compare the upper-cased text with "YES" and set Checked on
                // both paths.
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
                // Trade 5's accounts dates are blank for DateTime.MinValue and otherwise show the
                // date part in the current culture's short format.
                if (objSelfEmployedIncome5.accountsfrom != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome5.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome5.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome5.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                // The trade 5 fee amounts use the grouped whole-number pattern, so 1234 shows
                // "1,234".
                txt_stallionfees_cy.Text            = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text           = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome5.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text         = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // Trade 5's spec relief amounts come from objSelfEmployedIncome5 and are shown as
                // grouped whole numbers.
                txt_specreliefcap_cy.Text           = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text      = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome5.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }
                if (objSelfEmployedIncome5.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }
                // The trade 5 CA and L amounts share the whole-number pattern, so each prints at
                // least "0".
                txt_CAspecreliefcap_cy.Text         = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text    = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text          = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text     = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                // The trade 5 stock relief and loss amounts close the number boxes for this
                // branch.
                txt_stockrelief666_cy.Text          = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text         = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text         = objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text     = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text      = objSelfEmployedIncome5.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text   = objSelfEmployedIncome5.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text      = objSelfEmployedIncome5.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // Trade 5's ceased and commencement dates follow the DateTime.MinValue blank rule.
                if (objSelfEmployedIncome5.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome5.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }
                if (objSelfEmployedIncome5.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome5.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }
                if (objSelfEmployedIncome5.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // GetPrevYearData for trade 5 runs after all the current-year writes, with the
                // description stored on objSelfEmployedIncome5.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome5.tradedes);
            }
            else if (intTradeNo == 6)
            {
                // The trade 6 branch resets objSelfEmployedIncome6 before the fetch replaces it,
                // so the field must already hold an object.
                objSelfEmployedIncome6.InitDatabaseField();
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero year on trade 6 blanks the combo; any other value is shown as plain
                // digits.
                if (objSelfEmployedIncome6.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text           = objSelfEmployedIncome6.accountsyear.ToString();
                }
                // The trade 6 amounts overwrite the shared boxes with grouped whole numbers, and
                // each shows at least one digit.
                txt_addunused_cy.Text               = objSelfEmployedIncome6.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text         = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text       = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text            = objSelfEmployedIncome6.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                  = objSelfEmployedIncome6.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text               = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text              = objSelfEmployedIncome6.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text              = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text               = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text       = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text   = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text          = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text       = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text            = objSelfEmployedIncome6.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text       = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text             = objSelfEmployedIncome6.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                 = objSelfEmployedIncome6.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text            = objSelfEmployedIncome6.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                = objSelfEmployedIncome6.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                = objSelfEmployedIncome6.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text           = objSelfEmployedIncome6.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text         = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text            = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text               = objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text   = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                    = objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text          = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text              = objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text     = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text      = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                   = objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text            = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text              = objSelfEmployedIncome6.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text             = objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text            = objSelfEmployedIncome6.partnershipppsn.ToString();
                txt_priorloss_cy.Text               = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                  = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text            = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text              = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text       = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text    = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Trade 6's withholding figure keeps up to two decimals and drops trailing zeros,
                // so 10.50 shows as "10.5".
                txt_pswt_cy.Text                    = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();
                // The trade 6 PRSI amount uses culture grouping, so 1000000 shows as "1,000,000".
                txt_amountofprsipaid_cy.Text        = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text               = objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text         = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                   = objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text              = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                   = objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text          = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text            = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text             = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text               = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text             = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text              = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text               = objSelfEmployedIncome6.totalloss.ToString("#,###,###,##0").ToString();
                // The trade 6 note and description replace the memo text as stored.
                medit_additionalnotetext.Text       = objSelfEmployedIncome6.additionalnotetext.ToString();
                medit_tradedes.Text                 = objSelfEmployedIncome6.tradedes.ToString();
                // The trade 6 flags tick their box only for "YES" in any case, and each box is
                // written on every pass.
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
                // Trade 6's accounts and cease dates are blank for DateTime.MinValue and otherwise
                // show the date part only.
                if (objSelfEmployedIncome6.accountsfrom != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome6.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome6.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                // The trade 6 fee amounts use the standard whole-number pattern.
                txt_stallionfees_cy.Text            = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text           = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome6.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text         = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // Trade 6's spec relief amounts are read from objSelfEmployedIncome6 and formatted
                // as grouped whole numbers.
                txt_specreliefcap_cy.Text           = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text      = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                // The trade 6 CA and L spec relief amounts are rounded to whole figures for
                // display.
                txt_CAspecreliefcap_cy.Text         = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text    = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text          = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text     = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                // The trade 6 stock relief and loss amounts finish the number boxes for this
                // trade.
                txt_stockrelief666_cy.Text          = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text         = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text         = objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text     = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text      = objSelfEmployedIncome6.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text   = objSelfEmployedIncome6.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text      = objSelfEmployedIncome6.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // Trade 6's ceased and commencement dates are blank when they equal
                // DateTime.MinValue.
                if (objSelfEmployedIncome6.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome6.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }
                if (objSelfEmployedIncome6.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome6.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }
                if (objSelfEmployedIncome6.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // Prior-year figures for trade 6 load after every current-year control is set,
                // using the description from objSelfEmployedIncome6.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome6.tradedes);
            }
            else if (intTradeNo == 7)
            {
                // The trade 7 branch resets and refetches objSelfEmployedIncome7. It writes a
                // slightly different control set from branches one to six.
                objSelfEmployedIncome7.InitDatabaseField();
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero year on trade 7 blanks the combo, as in the other branches.
                if (objSelfEmployedIncome7.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text           = objSelfEmployedIncome7.accountsyear.ToString();
                }
                // The trade 7 amounts fill the same shared boxes with grouped whole numbers, so
                // zero shows "0".
                txt_addunused_cy.Text               = objSelfEmployedIncome7.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text         = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text       = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text            = objSelfEmployedIncome7.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                  = objSelfEmployedIncome7.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text               = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text              = objSelfEmployedIncome7.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text              = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text               = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text       = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text   = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text          = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text       = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text            = objSelfEmployedIncome7.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text       = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text             = objSelfEmployedIncome7.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                 = objSelfEmployedIncome7.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text            = objSelfEmployedIncome7.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                = objSelfEmployedIncome7.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                = objSelfEmployedIncome7.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text           = objSelfEmployedIncome7.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text         = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text            = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text               = objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text   = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                    = objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text          = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text              = objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text     = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text      = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                   = objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text            = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text              = objSelfEmployedIncome7.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text             = objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text            = objSelfEmployedIncome7.partnershipppsn.ToString();
                txt_priorloss_cy.Text               = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                  = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text            = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text              = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text       = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text    = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Trade 7's withholding figure prints up to two decimals with trailing zeros
                // dropped.
                txt_pswt_cy.Text                    = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();
                // The trade 7 PRSI amount uses the same culture-driven grouping as the other
                // amounts.
                txt_amountofprsipaid_cy.Text        = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text               = objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text         = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                   = objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text              = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                   = objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text          = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text            = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text             = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text               = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text             = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text              = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text               = objSelfEmployedIncome7.totalloss.ToString("#,###,###,##0").ToString();
                // The trade 7 note and description replace the memo text as stored.
                medit_additionalnotetext.Text       = objSelfEmployedIncome7.additionalnotetext.ToString();
                medit_tradedes.Text                 = objSelfEmployedIncome7.tradedes.ToString();
                // The trade 7 flag block starts at cessationoftrade. chk_incomeforself and
                // chk_incomeforspouse are not assigned, so they keep whatever tick state they
                // already had, for example from a trade shown earlier through branches one to six.
                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked    = true;
                }
                else
                {
                    chk_cessationoftrade.Checked    = false;
                }
                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked   = true;
                }
                else
                {
                    chk_havechangedperiod.Checked   = false;
                }
                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked   = true;
                }
                else
                {
                    chk_propertyincentive.Checked   = false;
                }
                // Trade 7's accounts and cease dates are blank for DateTime.MinValue and otherwise
                // show the date part in the short culture format.
                if (objSelfEmployedIncome7.accountsfrom != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome7.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome7.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome7.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                // The trade 7 fee amounts use the standard whole-number pattern.
                txt_stallionfees_cy.Text            = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text           = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                // moretradnoself and moretradnospouse are written only in branches seven and
                // eight, with a bare ToString and no number format. After trade 7, showing trades
                // 1 to 6 leaves this text in place.
                moretradnoself.Text                 = objSelfEmployedIncome7.moretradnoself.ToString();
                // The spouse value is copied the same way as the self value just above it; a null
                // string would throw here.
                moretradnospouse.Text               = objSelfEmployedIncome7.moretradnospouse.ToString();
                // The partner flag for trade 7 is ticked only for "YES" in any letter case.
                if (objSelfEmployedIncome7.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked    = true;
                }
                else
                {
                    chk_nonactivepartner.Checked    = false;
                }
                txt_unusedcapnotded_cy.Text         = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // Trade 7's spec relief amounts come from objSelfEmployedIncome7 and are shown as
                // grouped whole numbers.
                txt_specreliefcap_cy.Text           = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text      = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                    chk_employeeofanpost.Checked    = true;
                }
                else
                {
                    chk_employeeofanpost.Checked    = false;
                }
                // The trade 7 CA and L spec relief amounts share the whole-number pattern.
                txt_CAspecreliefcap_cy.Text         = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text    = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text          = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text     = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome7.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked    = true;
                }
                else
                {
                    chk_submitixblviaros.Checked    = false;
                }
                if (objSelfEmployedIncome7.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked      = true;
                }
                else
                {
                    chk_regfarmpartner.Checked      = false;
                }
                if (objSelfEmployedIncome7.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }
                // The trade 7 stock relief and loss amounts close the number boxes for this
                // branch.
                txt_stockrelief666_cy.Text          = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text         = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text         = objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text     = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text      = objSelfEmployedIncome7.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text   = objSelfEmployedIncome7.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text      = objSelfEmployedIncome7.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // Trade 7's ceased and commencement dates follow the DateTime.MinValue blank rule.
                if (objSelfEmployedIncome7.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome7.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }
                if (objSelfEmployedIncome7.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome7.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }
                // The trade 7 unemployment flag is the last control set before the prior-year
                // load.
                if (objSelfEmployedIncome7.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // GetPrevYearData for trade 7 receives the description stored on
                // objSelfEmployedIncome7 and runs after all the writes above.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome7.tradedes);
            }
            else if (intTradeNo == 8)
            {
                // The trade 8 branch resets and refetches objSelfEmployedIncome8 and, like trade
                // 7, writes the moretradno boxes instead of the income-for checkboxes.
                objSelfEmployedIncome8.InitDatabaseField();
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero year on trade 8 blanks the combo; any other value is shown as plain
                // digits.
                if (objSelfEmployedIncome8.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text           = objSelfEmployedIncome8.accountsyear.ToString();
                }
                // The trade 8 amounts overwrite the shared boxes with grouped whole numbers.
                txt_addunused_cy.Text               = objSelfEmployedIncome8.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text         = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text       = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text            = objSelfEmployedIncome8.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text                  = objSelfEmployedIncome8.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text               = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text              = objSelfEmployedIncome8.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text              = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text               = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text       = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text   = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text          = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text       = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text            = objSelfEmployedIncome8.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text       = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text             = objSelfEmployedIncome8.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text                 = objSelfEmployedIncome8.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text            = objSelfEmployedIncome8.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text                = objSelfEmployedIncome8.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text                = objSelfEmployedIncome8.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text           = objSelfEmployedIncome8.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text         = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text            = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text               = objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text   = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text                    = objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text          = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text              = objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text     = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text      = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text                   = objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text            = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text              = objSelfEmployedIncome8.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text             = objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text            = objSelfEmployedIncome8.partnershipppsn.ToString();
                txt_priorloss_cy.Text               = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text                  = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text            = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text              = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text       = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text    = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Trade 8's withholding figure keeps up to two decimals; 7.005 is rounded to two
                // places before trailing zeros are dropped.
                txt_pswt_cy.Text                    = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();
                // The trade 8 PRSI amount is grouped by the current culture's separator.
                txt_amountofprsipaid_cy.Text        = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text               = objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text         = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text                   = objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text              = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text                   = objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text          = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text            = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text             = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text               = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text             = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text              = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text               = objSelfEmployedIncome8.totalloss.ToString("#,###,###,##0").ToString();
                // The trade 8 note and description overwrite the memo boxes as stored.
                medit_additionalnotetext.Text       = objSelfEmployedIncome8.additionalnotetext.ToString();
                medit_tradedes.Text                 = objSelfEmployedIncome8.tradedes.ToString();
                // As in the trade 7 branch, chk_incomeforself and chk_incomeforspouse are left
                // unassigned for trade 8, so they keep their current tick state.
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
                // Trade 8's accounts and cease dates are blank for DateTime.MinValue.
                if (objSelfEmployedIncome8.accountsfrom != System.Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome8.accountsto != System.Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome8.cease != System.Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome8.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                txt_stallionfees_cy.Text            = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text           = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                // The moretradno boxes get trade 8's values as plain text. Because trades 1 to 6
                // never write them, this text stays visible when one of those trades is shown
                // next.
                moretradnoself.Text                 = objSelfEmployedIncome8.moretradnoself.ToString();
                moretradnospouse.Text               = objSelfEmployedIncome8.moretradnospouse.ToString();
                if (objSelfEmployedIncome8.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text         = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // Trade 8's spec relief amounts are read from objSelfEmployedIncome8 and formatted
                // as grouped whole numbers.
                txt_specreliefcap_cy.Text           = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text      = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                // The trade 8 CA and L spec relief amounts share the same pattern, so each shows
                // at least one digit.
                txt_CAspecreliefcap_cy.Text         = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text    = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text          = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text     = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome8.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked    = true;
                }
                else
                {
                    chk_submitixblviaros.Checked    = false;
                }
                if (objSelfEmployedIncome8.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked      = true;
                }
                else
                {
                    chk_regfarmpartner.Checked      = false;
                }
                if (objSelfEmployedIncome8.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }
                // The trade 8 stock relief and loss amounts complete the number boxes.
                txt_stockrelief666_cy.Text          = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text         = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text         = objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text     = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_amountofunusedloss_cy.Text      = objSelfEmployedIncome8.amountofunusedloss.ToString("#,###,###,##0").ToString();
                txt_amountofunusedcapallw_cy.Text   = objSelfEmployedIncome8.amountofunusedcapallw.ToString("#,###,###,##0").ToString();
                txt_amountoflossrelief_cy.Text      = objSelfEmployedIncome8.amountoflossrelief.ToString("#,###,###,##0").ToString();
                // Trade 8's ceased and commencement dates are blank when equal to
                // DateTime.MinValue.
                if (objSelfEmployedIncome8.datetradeceased != System.Convert.ToDateTime(null))
                {
                    dt_datetradeceased_cy.Text = objSelfEmployedIncome8.datetradeceased.Date.ToShortDateString();
                }
                else
                {
                    dt_datetradeceased_cy.Text = "";
                }
                if (objSelfEmployedIncome8.newbusinesscommencementdate != System.Convert.ToDateTime(null))
                {
                    dt_newbusinesscommencementdate_cy.Text = objSelfEmployedIncome8.newbusinesscommencementdate.Date.ToShortDateString();
                }
                else
                {
                    dt_newbusinesscommencementdate_cy.Text = "";
                }
                if (objSelfEmployedIncome8.unemployedfortwelvemonths.ToUpper() == "YES")
                {
                    chk_unemployedfortwelvemonths_cy.Checked = true;
                }
                else
                {
                    chk_unemployedfortwelvemonths_cy.Checked = false;
                }
                // Prior-year data for trade 8 loads last, from the description stored on
                // objSelfEmployedIncome8.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome8.tradedes);
            }

            // boolChange is cleared only after all control writes and the prior-year load have
            // finished. Whatever those steps did to it, a successful call ends with the form
            // marked unchanged. The reset also runs when no branch matched, and it is skipped only
            // if an exception leaves the method early.
            boolChange = false;
        }
    }
}
