/*
 * Fetches one self-employed trade record and copies its values into the form's current-year
 * controls, then starts the prior-year load for the same trade. GetData picks one of eight
 * if-blocks by trade number. Each block resets its own record field, refetches it through
 * objSelfEmployedIncomeDBL with client and year keys from BriteRel, and writes every value into
 * the text boxes, memo edits, date boxes and checkboxes. Amounts become rounded, culture-grouped
 * whole numbers, one amount keeps up to two decimals, text flags become checkbox states, and
 * MinValue dates become blanks. The order of work is fetch, fill, prior-year call with the
 * record's trade description, and finally clearing boolChange.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;


namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2013 : frm_Master
    {
          /// <summary>
          /// Loads trade intTradeNo (1 to 8) for the current client and tax year into the form,
          /// then loads that trade's prior-year figures. Each trade has its own record field,
          /// objSelfEmployedIncome1 to objSelfEmployedIncome8, but all eight blocks write to one
          /// shared set of text boxes, date boxes and checkboxes. The form therefore shows
          /// whichever trade was loaded last. A trade number outside 1 to 8 matches no block, so no
          /// control changes and only boolChange is cleared at the end.
          /// </summary>
          public void GetData(int intTradeNo)
        {
            // The eight trade blocks are separate ifs rather than else-ifs. Each compares against
            // a different constant, so at most one block runs per call.
            if (intTradeNo == 1)
                {
                    // InitDatabaseField runs on the instance the field holds before the fetch. The
                    // next line then reassigns the field to the fetched record, so every control
                    // below reads only what the fetch returned.
                    objSelfEmployedIncome1.InitDatabaseField();
                    // The record is keyed by client, tax-year id, trade number and tax year, all
                    // taken from BriteRel. Those must already be set when this runs,
                    // because the form adds no check of its own.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                    // An accounts year of zero means none is recorded. It shows as an empty combo
                    // text rather than "0".
                    if (objSelfEmployedIncome1.accountsyear == 0)
                    {
                        // Writing an empty string matters because cmb_accountsyear is shared by
                        // all eight trades. If this step were skipped, a year such as 2012 from
                        // the previously shown trade would stay on screen for a trade that records
                        // none.
                        cmb_accountsyear.Text  = "";
                    }
                    else
                    {
                        // Plain ToString adds no group separator, so an accounts year of 2013
                        // shows as "2013" rather than "2,013". Only exactly zero is blanked, so
                        // any other value is shown as it is, including a negative one such as -1,
                        // which appears as "-1".
                        cmb_accountsyear.Text  = objSelfEmployedIncome1.accountsyear.ToString();
                    }
                    // Format "#,###,###,##0": a comma between digit placeholders turns on
                    // grouping, and the final 0 forces a digit when the value is zero. Output
                    // follows the current culture's separators; with a comma separator, 1234567
                    // gives "1,234,567", 0 gives "0" and -2500 gives "-2,500". The pattern has no
                    // decimal part, so any fraction is rounded off: 1234.6 shows as "1,235". The
                    // trailing ToString on the formatted string returns the same text.
                    txt_addunused_cy.Text  = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
                    // After this line the box holds formatted text, for example "12,500" for a
                    // stored 12500, not the raw digits. Any later parse of these boxes has to
                    // accept the culture's group separator.
                    txt_adjustednetloss_cy.Text  = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
                    // Adjusted net loss and adjusted net profit come from separate fields, and
                    // neither is cleared when the other is set. A record holding 4000 and 1500
                    // therefore shows "4,000" in one box and "1,500" in the other.
                    txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
                    // txt_adjustedprofits has no _cy ending, but it is filled from the same record
                    // and replaced on every load, exactly like the _cy boxes around it.
                    txt_adjustedprofits.Text  = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();
                    // Digits beyond the placeholders in the pattern are still printed and grouped
                    // the same way, so 12345678901 shows as "12,345,678,901" and nothing is cut
                    // off.
                    txt_assets_cy.Text  = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
                    // The "neg" amounts are shown as stored, with the same whole-number format. A
                    // negative value keeps its minus sign, for example -800 gives "-800".
                    txt_assetsneg_cy.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
                    // Rounding changes only what is displayed. A stored 0.4 shows as "0" and 0.7
                    // shows as "1", while the record field keeps 0.4 or 0.7.
                    txt_balcharges_cy.Text  = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
                    // Bank credit and bank debit are written to their own boxes and are never
                    // netted here. A credit of 500 and a debit of 200 appear as "500" and "200",
                    // not as a single "300".
                    txt_bankcredit_cy.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
                    // The separator comes from the current culture when the line runs. Under
                    // de-DE, which groups with full stops, 1234567 becomes "1.234.567". Under
                    // en-IE the same value becomes "1,234,567".
                    txt_bankdebit_cy.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
                    // Each assignment replaces whatever the user had typed for the trade shown
                    // before. GetData writes nothing back to any record, so unsaved edits to the
                    // earlier trade must be stored before this method is called, or they are lost.
                    txt_capitalintroduced_cy.Text  = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
                    // The client-account credit and debit balances stay separate. A record with
                    // 300 in each shows "300" twice, and no zero balance is worked out.
                    txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                    txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                    // closingbalance and closingbalanceneg are formatted independently. A record
                    // holding 5000 and -700 shows "5,000" and "-700" side by side rather than a
                    // combined "4,300".
                    txt_closingbalance_cy.Text  = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
                    txt_closingbalanceneg_cy.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
                    txt_consproffees_cy.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
                    // A zero amount prints as "0" because the pattern ends in a 0 placeholder. The
                    // accounts year behaves differently, because it is blanked at zero. A record
                    // with every amount at zero therefore fills every amount box with "0".
                    txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
                    txt_currentloss_cy.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();
                    txt_debtors_cy.Text  = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();
                    // No figure is recalculated in this method, so a total box can disagree with
                    // its parts. Each amount, including depreciation, is shown exactly as the
                    // record holds it after rounding to a whole number.
                    txt_depreciation_cy.Text  = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();
                    txt_donation_cy.Text  = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();
                    txt_drawings_cy.Text  = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();
                    txt_expensesother_cy.Text  = objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();
                    txt_gainssaleassets_cy.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();
                    txt_govnreceipts_cy.Text  = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();
                    txt_machinery_cy.Text  = objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();
                    txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                    // Loss, current loss, prior loss and total loss each fill their own box from
                    // their own field. Stored values of 100 current, 200 prior and 500 total are
                    // shown as "100", "200" and "500", and the method never adds the parts to
                    // check the total.
                    txt_loss_cy.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();
                    txt_losssaleassets_cy.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();
                    txt_industrial_cy.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();
                    txt_motorexpenseless250_cy.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();
                    txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();
                    txt_other_cy.Text  = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
                    txt_farmnitrates_cy.Text  = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                    txt_rezoninggains.Text  = objSelfEmployedIncome1.rezoninggains.ToString("#,###,###,##0").ToString();
                    txt_otherincome_cy.Text  = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
                    // The PPS number is copied as stored, with no number format. It must not be
                    // null, because ToString on a null reference throws NullReferenceException.
                    txt_partnershipppsn.Text  = objSelfEmployedIncome1.partnershipppsn.ToString();
                    txt_priorloss_cy.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();
                    txt_profit_cy.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
                    // profitsassessed is copied, not derived from profit. A record with profit
                    // 10000 and profitsassessed 0 shows "10,000" and "0".
                    txt_profitsassessed.Text  = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();
                    txt_profityear_cy.Text  = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
                    txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
                    txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                    // pswt is the only amount here shown with decimals. "0.##" keeps at most two
                    // decimal places and drops trailing zeros: 1234.5 gives "1,234.5", 1234.567
                    // gives "1,234.57", 1234 gives "1,234" and 0.25 gives "0.25".
                    txt_pswt_cy.Text  = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();
                    // The comma positions in "#,###,##,#0" do not set the group sizes; grouping
                    // always follows the culture's group sizes. This amount therefore prints like
                    // the others: 1234567 gives "1,234,567" and 0 gives "0".
                    txt_amountofprsipaid_cy.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
                    // Purchases and sales are independent fields. With sales of 80000 and
                    // purchases of 30000 the boxes show "80,000" and "30,000", and no difference
                    // is computed here.
                    txt_purchases_cy.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
                    txt_repairsrenewals_cy.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
                    txt_sales_cy.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();
                    txt_staffcosts_cy.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();
                    txt_stock_cy.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();
                    txt_subcontractors_cy.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();
                    txt_taxcreditors_cy.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();
                    txt_tradeprofit_cy.Text  = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();
                    txt_unusedcap_cy.Text  = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();
                    txt_taxcredloss_cy.Text  = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,##0").ToString();
                    txt_taxpayloss_cy.Text  = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,##0").ToString();
                    // Every current-year amount box has been replaced by this point. An exception
                    // from a later line, such as a null text field, would leave these boxes
                    // showing the new trade while the checkboxes and dates still show the previous
                    // one.
                    txt_totalloss_cy.Text  = objSelfEmployedIncome1.totalloss.ToString("#,###,###,##0").ToString();                    
                    // The note and trade description go into memo edits unformatted. Both fields
                    // must be non-null for ToString to succeed.
                    medit_additionalnotetext.Text  = objSelfEmployedIncome1.additionalnotetext.ToString();
                    // The prior-year call at the end reads tradedes from the record field, not
                    // from this memo. A change event that alters the memo text therefore has no
                    // effect on which description is passed on.
                    medit_tradedes.Text  = objSelfEmployedIncome1.tradedes.ToString();

                    // Each yes/no flag is stored as text. Only an exact "YES", in any letter case,
                    // ticks the box, so "Yes" and "yes" both count. "Y", "TRUE", an empty string
                    // or any other value clears it. The field must not be null, because ToUpper on
                    // null throws NullReferenceException.
                    if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                    {
                        chk_incomeforself.Checked = true;
                    }
                    else
                    {
                        // The false branch is needed as well as the true branch. The checkbox is
                        // shared by all eight trades, so without it a tick left by the previously
                        // loaded trade would stay visible.
                        chk_incomeforself.Checked = false;
                    }

                    // The whole string is compared, so surrounding spaces defeat the test: " YES"
                    // and "YES " both clear the box. Because "yes" contains no letter i,
                    // culture-sensitive upper-casing gives "YES" under every culture, tr-TR
                    // included.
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
             
                    // Each flag has its own if/else, so one result never affects another. A record
                    // with "YES" for havechangedperiod and "NO" for propertyincentive ticks only
                    // chk_havechangedperiod.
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
                    // Convert.ToDateTime(null) returns DateTime.MinValue (1 January 0001). A date
                    // still at MinValue is therefore treated as not entered and shows as an empty
                    // box. .Date drops any time of day, and ToShortDateString follows the current
                    // culture: 31 December 2013 shows as "31/12/2013" under en-IE and "12/31/2013"
                    // under en-US.
                    if  (objSelfEmployedIncome1.accountsfrom != Convert .ToDateTime (null))
                    {
                        // Only the exact MinValue instant is blanked. A stored value on 1 January
                        // 0001 with any time of day fails the equality test, and under en-IE it
                        // would be shown as "01/01/0001".
                        dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                        }
                    else
                        {dt_accountsfrom.Text ="";}

                    // The accounts end date uses the same MinValue test as the start date. The
                    // form does not check that the end date falls after the start date.
                    if  (objSelfEmployedIncome1.accountsto != Convert .ToDateTime (null))
                    {
                        // The start and end dates are tested separately. A record with an end date
                        // but no start date shows an empty dt_accountsfrom next to a filled
                        // dt_accountsto.
                        dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                        }
                    else
                        {dt_accountsto.Text ="";}

                    // The cease date is filled whether or not cessationoftrade is "YES". The
                    // checkbox and the date box are set independently.
                    if  (objSelfEmployedIncome1.cease  != Convert .ToDateTime (null))
                    {
                        dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                        }
                    else
                        {dt_cease.Text ="";}
                  
                    // The stallion and greyhound fee amounts use the same whole-number format as
                    // the other amounts.
                    txt_stallionfees_cy.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString ();
                    // Greyhound fees are rounded to whole units like the stallion fees above. A
                    // stored 1500.75 shows as "1,501".
                    txt_greyhoundfees_cy.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                    if (objSelfEmployedIncome1.nonactivepartner.ToUpper() == "YES")
                    {
                        chk_nonactivepartner.Checked = true;
                    }
                    else
                    {
                        chk_nonactivepartner.Checked = false;
                    }
                    // The capital-allowance and relief amounts that follow also use the same
                    // whole-number format. For example, 12000 gives "12,000".
                    txt_unusedcapnotded_cy.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                    // Relief-cap amounts are only displayed. Nothing here caps them or compares
                    // them with profit, so 80000 shows as "80,000" whatever the other figures are.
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

                    if (objSelfEmployedIncome1.employeeofanpost.ToUpper() == "YES")
                    {
                        chk_employeeofanpost.Checked = true;
                    }
                    else
                    {
                        chk_employeeofanpost.Checked = false;
                    }
                    // These four boxes do not depend on one another, and each shows its own record
                    // value in whole-number form. For example, 2500 gives "2,500" and 0 gives "0".
                    txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                    txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                    txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                    txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                    // The ROS submission flag follows the same "YES" rule as the other checkboxes.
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
                    // The three stock-relief amounts are loaded separately, one per text box.
                    txt_stockrelief666_cy.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                    txt_stockrelief667B_cy.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                    txt_stockrelief667C_cy.Text = objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();
                    // This is the last current-year value set for trade 1. A new control whose
                    // value must be in place before GetPrevYearData runs belongs above the call
                    // that follows.
                    txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                    // The prior-year lookup runs only after every current-year control is filled.
                    // It receives this trade's number and the trade description just fetched, so a
                    // blank description is passed on unchanged.
                    GetPrevYearData(intTradeNo, objSelfEmployedIncome1.tradedes);
            }

            // Trade 2 fills the same controls in the same order as trade 1, from
            // objSelfEmployedIncome2.
            if (intTradeNo == 2)
            {
                // As for trade 1, the fetched record replaces the field straight after
                // InitDatabaseField.
                objSelfEmployedIncome2.InitDatabaseField();
                // Only objSelfEmployedIncome2 is reassigned here. objSelfEmployedIncome1 and the
                // other six fields keep whatever their own last fetch returned, so each field acts
                // as the last loaded copy of its trade, while the shared controls show only the
                // trade loaded most recently.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year shows as an empty combo text for this trade as well.
                if (objSelfEmployedIncome2.accountsyear == 0)
                {
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome2.accountsyear.ToString();
                }
                // Same whole-number format as trade 1: 98765 gives "98,765" and 0 gives "0".
                txt_addunused_cy.Text  = objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString();
                // Trade 2's net loss replaces trade 1's value in the same box. The screen keeps no
                // copy per trade, so after another trade is loaded this figure survives only in
                // objSelfEmployedIncome2.
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome2.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text  = objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString();
                // The pattern has a single section, so a negative value gets a plain leading minus
                // and never brackets. assetsneg of 350 shows "350" and -350 shows "-350".
                txt_assetsneg_cy.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString();
                // Capital introduced and drawings are separate boxes. Introducing 10000 and
                // drawing 4000 shows "10,000" and "4,000", with no net movement worked out.
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();
                // Debtors and creditors are not netted. A record with 6000 debtors and 2500
                // creditors and accruals shows both amounts in full.
                txt_debtors_cy.Text  = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text  = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text  = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();
                // Gains and losses on the sale of assets have their own fields. A gain of 900 with
                // a loss of 0 shows "900" and "0", and both boxes are always written.
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();
                // Rounding can push a value across a round figure on screen. A stored 1249.6 shows
                // as "1,250", while the record still holds 1249.6.
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome2.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome2.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text  = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals are kept, with trailing zeros dropped: 50.10 gives "50.1".
                txt_pswt_cy.Text  = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();
                // Grouping follows the culture despite the comma positions, so 45000 gives
                // "45,000".
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();
                // Under de-DE, trade 2's sales of 150000 show as "150.000". Under en-IE the same
                // value shows as "150,000".
                txt_sales_cy.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,##0").ToString();
                // The total-loss box is filled only from totalloss. A record with current loss
                // 1200, prior loss 800 and totalloss 0 shows "0" here.
                txt_totalloss_cy.Text  = objSelfEmployedIncome2.totalloss.ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text  = objSelfEmployedIncome2.additionalnotetext.ToString();
                // The description is copied without trimming. A description with trailing spaces
                // keeps them in the memo, and the record value passed to the prior-year call below
                // keeps them too.
                medit_tradedes.Text  = objSelfEmployedIncome2.tradedes.ToString();

                // Only "YES", in any letter case, ticks the box. Any other text clears it.
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // The self and spouse flags are evaluated separately and are not exclusive. A
                // record with "YES" in both ticks both boxes.
                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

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
                // A date equal to DateTime.MinValue is shown as an empty box.
                if  (objSelfEmployedIncome2.accountsfrom != Convert .ToDateTime (null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome2.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome2.cease  != Convert .ToDateTime (null))
                {
                    dt_cease.Text = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                // A stallion fee below one half rounds to nothing on screen. A stored 0.49 shows
                // as "0".
                txt_stallionfees_cy.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome2.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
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
                // Only "YES", in any letter case, ticks this checkbox. Any other value clears it.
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
                // The capital-allowance and loss relief-cap amounts use the same whole-number
                // format.
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome2.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }
                if (objSelfEmployedIncome2.regfarmpartner.ToUpper() == "YES")
                {
                    chk_regfarmpartner.Checked = true;
                }
                else
                {
                    chk_regfarmpartner.Checked = false;
                }
                if (objSelfEmployedIncome2.wholeorpartsharefarm.ToUpper() == "YES")
                {
                    chk_wholeorpartsharefarm.Checked = true;
                }
                else
                {
                    chk_wholeorpartsharefarm.Checked = false;
                }
                // The three stock-relief values are rounded one at a time. Three stored values of
                // 100.4 each show as "100", even though their sum of 301.2 would round to 301.
                txt_stockrelief666_cy.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();
                // There is no try/finally in GetData. If any earlier line in this block throws,
                // the GetPrevYearData call below is never reached for trade 2, and boolChange
                // keeps whatever value it had before the call.
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Prior-year data for trade 2 is requested only after its current-year controls
                // are filled.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome2.tradedes);
            }

            // Trade 3 fills the shared controls from objSelfEmployedIncome3, in the same order as
            // trade 1.
            if (intTradeNo == 3)
            {
                // InitDatabaseField is called on the object objSelfEmployedIncome3 already holds.
                // If that field were null, this line would throw NullReferenceException before any
                // fetch took place.
                objSelfEmployedIncome3.InitDatabaseField();
                // The record is fetched with trade number 3 and the same client and tax-year keys.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // Zero is treated as "no accounts year" and shown blank.
                if (objSelfEmployedIncome3.accountsyear == 0)
                {
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome3.accountsyear.ToString();
                }
                // Whole-number format with culture grouping: 250000 gives "250,000".
                txt_addunused_cy.Text  = objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString();
                // Small fractions can make a zero and a non-zero appear side by side. A net loss
                // of 0.4 shows "0", while a net profit of 0.6 shows "1".
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome3.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text  = objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();
                // The culture is read at each call, so a change to CurrentCulture between two
                // GetData calls changes the separators shown for the same record. A debtors value
                // of 2500 shows "2,500" under en-IE and "2.500" under de-DE.
                txt_debtors_cy.Text  = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text  = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text  = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome3.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome3.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();
                // Unlike accountsyear, profityear goes through the grouping pattern. A stored 2013
                // here would therefore appear as "2,013".
                txt_profityear_cy.Text  = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Two decimal places at most: 0.5 gives "0.5" and 1000 gives "1,000".
                txt_pswt_cy.Text  = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();
                // Prints like the other amounts, because the comma placement does not change group
                // sizes.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();
                // Large sales keep every digit but lose their fraction: 1000000.4 shows as
                // "1,000,000".
                txt_sales_cy.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text  = objSelfEmployedIncome3.totalloss.ToString("#,###,###,##0").ToString();
                // The note has no number pattern. An empty note gives an empty memo rather than
                // "0", unlike an empty amount.
                medit_additionalnotetext.Text  = objSelfEmployedIncome3.additionalnotetext.ToString();
                medit_tradedes.Text  = objSelfEmployedIncome3.tradedes.ToString();

                // "yes", "Yes" and "YES" all tick the box. Anything else clears it.
                if (objSelfEmployedIncome3.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome3.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }

                if (objSelfEmployedIncome3.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }

                if (objSelfEmployedIncome3.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome3.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }
                // An unset date, held as DateTime.MinValue, is cleared rather than shown as
                // 01/01/0001.
                if  (objSelfEmployedIncome3.accountsfrom != Convert .ToDateTime (null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome3.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome3.cease  != Convert .ToDateTime (null))
                {
                    dt_cease.Text = objSelfEmployedIncome3.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                txt_stallionfees_cy.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome3.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The RCT accounting-period flag follows the same "YES" rule.
                if (objSelfEmployedIncome3.rctacctperiodchange.ToUpper() == "YES")
                {
                    chk_rctacctperiodchange.Checked = true;
                }
                else
                {
                    chk_rctacctperiodchange.Checked = false;
                }

                if (objSelfEmployedIncome3.employeeofanpost.ToUpper() == "YES")
                {
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome3.submitixblviaros.ToUpper() == "YES")
                {
                    chk_submitixblviaros.Checked = true;
                }
                else
                {
                    chk_submitixblviaros.Checked = false;
                }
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
                txt_stockrelief666_cy.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();
                // Trades 1 to 6 write the same set of controls, which lets each load overwrite
                // what the previous trade set. A control added to one block must be added to all
                // eight, or it will keep stale values from other trades.
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // The prior-year figures for trade 3 are looked up by trade number and this
                // record's description.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome3.tradedes);
            }
            // Trade 4 follows the same pattern, using objSelfEmployedIncome4.
            if (intTradeNo == 4)
            {
                // Every call refetches, even if trade 4 was loaded a moment earlier. The object
                // fetched by the previous call is dropped when the field is reassigned on the next
                // line.
                objSelfEmployedIncome4.InitDatabaseField();
                // Same keys as the other trades, with trade number 4.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year shows as blank.
                if (objSelfEmployedIncome4.accountsyear == 0)
                {
                    // Reading accountsyear is the first use of the fetched record. If the fetch
                    // returned null, that read throws NullReferenceException before any control
                    // has changed.
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome4.accountsyear.ToString();
                }
                // Whole numbers with culture grouping: 7500 gives "7,500" with a comma separator.
                txt_addunused_cy.Text  = objSelfEmployedIncome4.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome4.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text  = objSelfEmployedIncome4.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome4.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text  = objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();
                // Donations are copied with no limit or check against profit. A donation of 25000
                // shows as "25,000" whatever the other figures are.
                txt_donation_cy.Text  = objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text  = objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome4.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome4.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text  = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, trailing zeros dropped: 12.00 gives "12".
                txt_pswt_cy.Text  = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();
                // Grouping follows the culture, so this matches the other amounts.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();
                // A negative tax-creditors balance keeps its sign. -1200 shows as "-1,200", and
                // the method does not change the sign for display.
                txt_taxcreditors_cy.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text  = objSelfEmployedIncome4.totalloss.ToString("#,###,###,##0").ToString();                
                medit_additionalnotetext.Text  = objSelfEmployedIncome4.additionalnotetext.ToString();
                medit_tradedes.Text  = objSelfEmployedIncome4.tradedes.ToString();

                // The same case-insensitive "YES" test applies. An empty string clears the box.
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
                // DateTime.MinValue stands for no date and gives an empty box.
                if  (objSelfEmployedIncome4.accountsfrom != Convert .ToDateTime (null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome4.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome4.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome4.cease  != Convert .ToDateTime (null))
                {
                    dt_cease.Text = objSelfEmployedIncome4.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                // Stallion fees follow the same culture rules. Under de-DE a stored 12345.6 shows
                // as "12.346".
                txt_stallionfees_cy.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome4.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                    chk_employeeofanpost.Checked = true;
                }
                else
                {
                    chk_employeeofanpost.Checked = false;
                }
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // Within trade 4 every control is assigned exactly once. Reordering these lines
                // does not change the final display, only which values are already in place if an
                // exception stops the block early.
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_stockrelief666_cy.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Prior-year data for trade 4 is fetched after its current-year fill.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome4.tradedes);
            }
            // Trade 5 follows the same pattern, using objSelfEmployedIncome5.
            if (intTradeNo == 5)
            {
                // The client and year keys are read from BriteRel when this line runs. If
                // BriteRel.TaxYear has changed since trade 5 was last shown, this fetch returns
                // trade 5's record for that other year.
                objSelfEmployedIncome5.InitDatabaseField();
                // The record is fetched with trade number 5.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year shows as blank.
                if (objSelfEmployedIncome5.accountsyear == 0)
                {
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome5.accountsyear.ToString();
                }
                // Same whole-number format: 3300 gives "3,300".
                txt_addunused_cy.Text  = objSelfEmployedIncome5.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome5.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text  = objSelfEmployedIncome5.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome5.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text  = objSelfEmployedIncome5.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome5.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text  = objSelfEmployedIncome5.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text  = objSelfEmployedIncome5.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome5.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome5.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome5.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text  = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals: 99.999 rounds to "100".
                txt_pswt_cy.Text  = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();
                // Culture grouping applies whatever the comma placement.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();
                // Under en-IE, sales of 87654.3 show as "87,654". The lost 0.3 remains only in the
                // record field.
                txt_sales_cy.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text  = objSelfEmployedIncome5.totalloss.ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text  = objSelfEmployedIncome5.additionalnotetext.ToString();
                medit_tradedes.Text  = objSelfEmployedIncome5.tradedes.ToString();

                // Only "YES", in any letter case, ticks the box.
                if (objSelfEmployedIncome5.incomeforself.ToUpper() == "YES")
                {
                    // A stored "yes" ticks this box, but "Yes." with a full stop clears it,
                    // because only the complete upper-cased string is compared with "YES".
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
                // A MinValue date is shown empty. Any other date is shown in the culture's short
                // date form.
                if  (objSelfEmployedIncome5.accountsfrom != Convert .ToDateTime (null))
                {
                    // The short date form follows the culture: 31 December 2013 shows as
                    // "31.12.2013" under de-DE.
                    dt_accountsfrom.Text = objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome5.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome5.cease  != Convert .ToDateTime (null))
                {
                    // The three dates are formatted separately and never compared. A cease date
                    // earlier than accountsfrom is shown just as it is stored.
                    dt_cease.Text = objSelfEmployedIncome5.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                txt_stallionfees_cy.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome5.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_stockrelief666_cy.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();
                // This is trade 5's final assignment. Like trades 1 to 6, this block never writes
                // the moretradnoself and moretradnospouse boxes, so those two keep values from the
                // last load of trade 7 or 8.
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Prior-year data for trade 5 is fetched last in the block.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome5.tradedes);
            }
            // Trade 6 follows the same pattern, using objSelfEmployedIncome6.
            if (intTradeNo == 6)
            {
                // intTradeNo is always 6 inside this block, so the fetch below always asks for
                // trade 6. GetData has no way to read trade 6's record into another trade's field.
                objSelfEmployedIncome6.InitDatabaseField();
                // The record is fetched with trade number 6.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year shows as blank.
                if (objSelfEmployedIncome6.accountsyear == 0)
                {
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome6.accountsyear.ToString();
                }
                // Same whole-number format: 1000000 gives "1,000,000".
                txt_addunused_cy.Text  = objSelfEmployedIncome6.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome6.adjustedprofits.ToString("#,###,###,##0").ToString();
                // Grouping starts at four digits. Assets of 999 show as "999" with no separator,
                // and 1000 shows as "1,000".
                txt_assets_cy.Text  = objSelfEmployedIncome6.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome6.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,##0").ToString();
                // The method does not force a sign on losses. A current loss stored as 3000 shows
                // "3,000", and one stored as -3000 shows "-3,000".
                txt_currentloss_cy.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text  = objSelfEmployedIncome6.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome6.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text  = objSelfEmployedIncome6.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text  = objSelfEmployedIncome6.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome6.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome6.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome6.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text  = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, trailing zeros dropped.
                txt_pswt_cy.Text  = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();
                // Culture grouping applies, so 0 gives "0".
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();
                // Staff costs and subcontractors fill separate boxes. Values of 20000 and 5000
                // show "20,000" and "5,000", with no combined labour figure.
                txt_staffcosts_cy.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text  = objSelfEmployedIncome6.totalloss.ToString("#,###,###,##0").ToString();                
                // Trade 6's note replaces the previous note in full. An empty string empties the
                // memo rather than keeping the earlier trade's text.
                medit_additionalnotetext.Text  = objSelfEmployedIncome6.additionalnotetext.ToString();
                medit_tradedes.Text  = objSelfEmployedIncome6.tradedes.ToString();

                // "YES" in any letter case ticks the box. Any other value clears it.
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
                // DateTime.MinValue means no date and gives an empty box.
                if  (objSelfEmployedIncome6.accountsfrom != Convert .ToDateTime (null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome6.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome6.cease  != Convert .ToDateTime (null))
                {
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                txt_stallionfees_cy.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                if (objSelfEmployedIncome6.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // unusedcapnotded and unusedcap, which is set earlier, are independent. A record
                // with 4000 and 1500 shows both values, and neither is derived from the other
                // here.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_stockrelief666_cy.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();
                // Trade 6 ends with the same field as trades 1 to 5, so the prior-year call below
                // always follows a full refresh of the shared current-year controls.
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Prior-year data for trade 6 is fetched after the current-year fill.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome6.tradedes);
            }
            // Trade 7 differs from trades 1 to 6. It sets no incomeforself or incomeforspouse
            // checkbox, and it fills the moretradnoself and moretradnospouse boxes.
            if (intTradeNo == 7)
            {
                // Trade 7 is fetched with the same client, tax-year id and tax year as every other
                // trade. Only the trade number 7 tells the lookups apart.
                objSelfEmployedIncome7.InitDatabaseField();
                // The record is fetched with trade number 7.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year shows as blank.
                if (objSelfEmployedIncome7.accountsyear == 0)
                {
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome7.accountsyear.ToString();
                }
                // Same whole-number format: 4200 gives "4,200".
                txt_addunused_cy.Text  = objSelfEmployedIncome7.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome7.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text  = objSelfEmployedIncome7.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome7.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text  = objSelfEmployedIncome7.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome7.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text  = objSelfEmployedIncome7.donation.ToString("#,###,###,##0").ToString();
                // Drawings are rounded to whole units on display. A stored 18000.9 shows as
                // "18,001".
                txt_drawings_cy.Text  = objSelfEmployedIncome7.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome7.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome7.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome7.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text  = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals: 10.5 gives "10.5".
                txt_pswt_cy.Text  = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();
                // Grouping follows the culture, not the comma positions.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text  = objSelfEmployedIncome7.totalloss.ToString("#,###,###,##0").ToString();                
                medit_additionalnotetext.Text  = objSelfEmployedIncome7.additionalnotetext.ToString();
                medit_tradedes.Text  = objSelfEmployedIncome7.tradedes.ToString();

                // This block starts its checkboxes at cessationoftrade. chk_incomeforself and
                // chk_incomeforspouse are not assigned here, so they keep the state from the last
                // load that set them.
                if (objSelfEmployedIncome7.cessationoftrade.ToUpper() == "YES")
                {
                    chk_cessationoftrade.Checked = true;
                }
                else
                {
                    chk_cessationoftrade.Checked = false;
                }
                if (objSelfEmployedIncome7.havechangedperiod.ToUpper() == "YES")
                {
                    chk_havechangedperiod.Checked = true;
                }
                else
                {
                    chk_havechangedperiod.Checked = false;
                }

                if (objSelfEmployedIncome7.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }
                // A MinValue date is shown as an empty box.
                if  (objSelfEmployedIncome7.accountsfrom != Convert .ToDateTime (null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome7.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome7.cease  != Convert .ToDateTime (null))
                {
                    dt_cease.Text = objSelfEmployedIncome7.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                txt_stallionfees_cy.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                // moretradnoself and moretradnospouse are filled only for trades 7 and 8, copied
                // as stored with no number format. When trades 1 to 6 are loaded, these two boxes
                // keep whatever they last held.
                moretradnoself.Text = objSelfEmployedIncome7.moretradnoself.ToString();
                // Example: load trade 7 with moretradnospouse "2", then load trade 3, and this box
                // still shows "2". It changes only when trade 7 or trade 8 is loaded again.
                moretradnospouse.Text = objSelfEmployedIncome7.moretradnospouse.ToString();
                // In trades 7 and 8 nonactivepartner is read after the two moretradno boxes, and
                // in trades 1 to 6 straight after the fee boxes. The final state is the same
                // either way, because none of these assignments reads another control.
                if (objSelfEmployedIncome7.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_stockrelief666_cy.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Prior-year data for trade 7 is fetched after every current-year control is set.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome7.tradedes);
            }
            // Trade 8 has the same layout as trade 7, using objSelfEmployedIncome8.
            if (intTradeNo == 8)
            {
                // Because the blocks are separate if statements, a call for trade 8 still
                // evaluates the seven earlier comparisons first. Each is false, so control reaches
                // here without touching any other trade's field.
                objSelfEmployedIncome8.InitDatabaseField();
                // The record is fetched with trade number 8.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero accounts year shows as blank.
                if (objSelfEmployedIncome8.accountsyear == 0)
                {
                    cmb_accountsyear.Text  = "";
                }
                else
                {
                    cmb_accountsyear.Text  = objSelfEmployedIncome8.accountsyear.ToString();
                }
                // Same whole-number format: 60000 gives "60,000".
                txt_addunused_cy.Text  = objSelfEmployedIncome8.addunused.ToString("#,###,###,##0").ToString();
                txt_adjustednetloss_cy.Text  = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text  = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text  = objSelfEmployedIncome8.adjustedprofits.ToString("#,###,###,##0").ToString();
                txt_assets_cy.Text  = objSelfEmployedIncome8.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text  = objSelfEmployedIncome8.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,##0").ToString();
                txt_capitalintroduced_cy.Text  = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text  = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text  = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text  = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,##0").ToString();
                txt_currentloss_cy.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,##0").ToString();
                txt_debtors_cy.Text  = objSelfEmployedIncome8.debtors.ToString("#,###,###,##0").ToString();
                txt_depreciation_cy.Text  = objSelfEmployedIncome8.depreciation.ToString("#,###,###,##0").ToString();
                txt_donation_cy.Text  = objSelfEmployedIncome8.donation.ToString("#,###,###,##0").ToString();
                txt_drawings_cy.Text  = objSelfEmployedIncome8.drawings.ToString("#,###,###,##0").ToString();
                txt_expensesother_cy.Text  = objSelfEmployedIncome8.expensesother.ToString("#,###,###,##0").ToString();
                txt_gainssaleassets_cy.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,##0").ToString();
                txt_govnreceipts_cy.Text  = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text  = objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_industrial_cy.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text  = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text  = objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text  = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text  = objSelfEmployedIncome8.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text  = objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text  = objSelfEmployedIncome8.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text  = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text  = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text  = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, trailing zeros dropped: 7.10 gives "7.1".
                txt_pswt_cy.Text  = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();
                // Prints like the other amounts, because grouping comes from the culture.
                txt_amountofprsipaid_cy.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text  = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text  = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();
                txt_taxcredloss_cy.Text  = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,##0").ToString();
                txt_taxpayloss_cy.Text  = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,##0").ToString();
                txt_totalloss_cy.Text  = objSelfEmployedIncome8.totalloss.ToString("#,###,###,##0").ToString();                
                medit_additionalnotetext.Text  = objSelfEmployedIncome8.additionalnotetext.ToString();
                medit_tradedes.Text  = objSelfEmployedIncome8.tradedes.ToString();

                // As in trade 7, the self and spouse checkboxes are not assigned in this block.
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
                // DateTime.MinValue gives an empty date box.
                if  (objSelfEmployedIncome8.accountsfrom != Convert .ToDateTime (null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                    }
                else
                    {dt_accountsfrom.Text ="";}

                if  (objSelfEmployedIncome8.accountsto != Convert .ToDateTime (null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                    }
                else
                    {dt_accountsto.Text ="";}

                if  (objSelfEmployedIncome8.cease  != Convert .ToDateTime (null))
                {
                    dt_cease.Text = objSelfEmployedIncome8.cease.Date.ToShortDateString();
                    }
                else
                    {dt_cease.Text ="";}

                txt_stallionfees_cy.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                // These two text fields are copied unformatted and must be non-null for ToString.
                moretradnoself.Text = objSelfEmployedIncome8.moretradnoself.ToString();
                // Both moretradno values are copied before nonactivepartner. If either field is
                // null, ToString throws here, and the remaining flags, the relief caps and the
                // prior-year call for trade 8 are all skipped.
                moretradnospouse.Text = objSelfEmployedIncome8.moretradnospouse.ToString();
                if (objSelfEmployedIncome8.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_specreliefcap_cy.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_cy.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_CAspecreliefcap_cy.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_cy.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_cy.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_cy.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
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
                txt_stockrelief666_cy.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_cy.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_cy.Text = objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0").ToString();
                // This is the last current-year value for trade 8. After the prior-year call below
                // returns, only the boolChange reset remains.
                txt_balchargesnotrelusc_cy.Text  = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Prior-year data for trade 8 is fetched last in the block.
                GetPrevYearData(intTradeNo, objSelfEmployedIncome8.tradedes);
            }
            // This is the last statement, after every control assignment and the prior-year load.
            // Setting Text and Checked above can raise change events, but whatever those events
            // do, the method ends with boolChange false. A freshly loaded trade therefore starts
            // with no unsaved changes, and this also happens when intTradeNo matched no block.
            boolChange = false;
        }
    }
}
