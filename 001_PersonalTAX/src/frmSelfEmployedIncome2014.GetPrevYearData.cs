/*
 * Loads one trade's prior-year self-employed income record and shows its figures in the form's
 * last-year text boxes. GetPrevYearData picks one of eight per-trade record fields,
 * objSelfEmployedIncome1 to objSelfEmployedIncome8, by trade number. It calls InitDatabaseField on
 * the instance that field holds, then replaces it with the record that
 * objSelfEmployedIncomeDBL.FetchPrevYearRecord returns for the client and year IDs read from
 * BriteRel. It then writes 64 of the record's figures as formatted text into the txt_*_ly
 * controls, and all eight branches write to those same 64 controls, so the boxes always show the
 * trade of the latest call. Once the boxes are filled, InitDatabaseField also runs on the fetched
 * record, which the field keeps; trade 1 alone chooses between two fetch overloads, depending on
 * whether a non-blank description was given.
 */
#region  [ USINGS ] 
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014 : frm_Master
    {



        #region [ FETCH SELF EMPLOYED INCOME INFO ]  
        /// <summary>
        /// Dispatches on intCurrTradeNo. The values 1 to 8 each have a branch, and any other value,
        /// such as 0, 9 or -1, matches none. In that case the call returns without fetching, and
        /// every _ly box keeps the text an earlier call left there. strCurTradeDesc is examined
        /// only in the trade 1 branch; trades 2 to 8 pass it on as received. Nothing is returned:
        /// the effects are the replaced record field for the chosen trade and the new text in the
        /// shared boxes.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo, string strCurTradeDesc)
        {
            // The tests run in ascending order, and at most one branch executes per call. The
            // branches differ only in which objSelfEmployedIncomeN field they use, the trade
            // number handed to the fetch, and trade 1's choice of overload. Adding, dropping or
            // reformatting a displayed figure therefore has to be repeated in all eight branches
            // for every trade to show the same boxes in the same way.
            if (intCurrTradeNo == 1)
            {
                // These three values are read from BriteRel on every call, so the fetch
                // uses whichever client and tax years are current at that moment. The current
                // year's ID, BriteRel.PTaxYearID, is read directly in the fetch call rather
                // than copied to a local.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                // intClientID decides whose prior-year record is requested. It sits directly after
                // the connection string in both fetch overloads below, so the two calls agree on
                // where the client goes even though the rest of their parameter orders differ.
                int intClientID = BriteRel.ClientID;
                // intTaxYear is the last argument of both fetch overloads below, after the
                // previous year's ID. Each fetch therefore receives three year values together:
                // the current year's ID, last year's ID and the tax year.
                int intTaxYear = BriteRel.TaxYear;

                // InitDatabaseField is invoked on the instance objSelfEmployedIncome1 holds before
                // the fetch, so the field must already refer to an object. If it were null, this
                // line would throw NullReferenceException and no figures would load. The field is
                // reassigned just below, so this call acts on the outgoing instance, and on any
                // other reference that points to that same object.
                objSelfEmployedIncome1.InitDatabaseField();

                // Trim strips leading and trailing white space before the length test. A
                // description made only of spaces therefore counts as empty and goes to the
                // overload without a description, exactly as an empty string does. A null
                // description makes Trim throw NullReferenceException here, before anything is
                // fetched; none of the other trades run this test.
                if (strCurTradeDesc.Trim().Length > 0)
                {
                    // In this overload the trade number comes first, then the description,
                    // connection string, client ID, the current year's PTaxYearID, last year's ID
                    // and the tax year. Trade 1's request thus carries its description alongside
                    // its number, in the same form that trades 2 to 8 always use.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(1, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);
                }
                else
                {
                    // This overload takes its arguments in a different order: connection string,
                    // client ID and current PTaxYearID first, then the trade number 1, then last
                    // year's ID and the tax year, with no description. Several of these arguments
                    // are int, so rearranging them into the other overload's order could still
                    // compile while sending values to the wrong parameters.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, 1, intLastPTaxYearID, intTaxYear);
                }

                // From here, each figure of the fetched record is copied as text into the control
                // with the same name plus _ly. The format "#,###,###,###" has only optional digit
                // placeholders, so a value of 0 leaves the box empty rather than showing "0". Any
                // fraction is rounded to a whole number: 1234567.6 shows as "1,234,568", and 0.4
                // shows as nothing.
                txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
                // A negative value keeps its minus sign under this format, so a stored -2500 shows
                // as "-2,500"; this method changes no sign for display.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
                // adjustednetprofit and adjustednetloss go into two separate boxes. The method
                // does not choose between them, so both boxes can show text at the same time.
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();
                // A comma between the placeholders turns on grouping with the current culture's
                // separator and group sizes. The number of # signs does not limit the digits:
                // 12345678901234 still prints in full as "12,345,678,901,234" under a culture that
                // groups by threes with commas.
                txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###").ToString();
                // balcharges uses the format that blanks zeros, while balchargesnotrelusc further
                // down uses the one that shows them. A value of 0 therefore leaves this box empty
                // but shows "0" in that later box.
                txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###").ToString();
                // If these boxes are WinForms or DevExpress edit controls, setting Text to a
                // different value raises their change notifications. Any handler attached to a box
                // then runs as its line executes, seeing the boxes above it already updated and
                // those below it still holding the previous text.
                txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // Because grouping follows the current culture, a culture that groups with '.',
                // such as German, shows 1234567 as "1.234.567". Anything that reads these boxes
                // back into numbers has to parse them with that same culture.
                txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,###").ToString();
                // Each assignment here is unconditional. The previous trade's text in every one of
                // these boxes is overwritten even when the new figure is zero and the box ends up
                // empty.
                txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,###").ToString();
                txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();
                txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
                // profit, profityear, tradeprofit, adjustednetprofit and the loss figures are each
                // copied as stored. This method computes nothing from one figure to another, so
                // every total on screen is whatever the fetched record already holds.
                txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt gets its own format, "#,###,###,###0.####": at least one integer digit and
                // up to four decimals, with trailing zeros dropped. So 0 shows "0", 2.5 shows
                // "2.5", 7 shows "7" with no decimal point, and 0.123456 rounds to "0.1235". The
                // decimal separator follows the current culture, so under German settings 2.5
                // shows "2,5".
                txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
                // The whole-number format resumes after pswt, so the four-decimal display applies
                // to that single box in this branch.
                txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap uses the format that blanks zeros, unlike unusedcapnotded in the lower
                // group. A zero in one and a zero in the other therefore look different on screen.
                txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss closes the group of boxes that blank zeros. It is copied as stored,
                // with no sum taken here of loss, currentloss or priorloss.
                txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();
                // From specreliefcap to the end of this run, the format ends in "0" instead of
                // "#". A zero shows as "0" rather than an empty box, while fractions are still
                // rounded: 0.4 shows "0" and 1234.6 shows "1,235". A zero therefore looks
                // different in this lower group than in the boxes above.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // Counting both groups and pswt, each branch fills the same 64 boxes: 49 in the
                // format that blanks zeros, pswt with up to four decimals, and the 14 from
                // specreliefcap to farmnitrates that show zeros.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                // InitDatabaseField runs on the fetched record only after every box is filled, so
                // the text on screen reflects the record as the fetch returned it. Moving this
                // call above the copy would display whatever InitDatabaseField leaves instead.
                // objSelfEmployedIncome1 keeps this instance afterwards, so code that reads the
                // field later sees it as InitDatabaseField left it, not necessarily as fetched.
                objSelfEmployedIncome1.InitDatabaseField();
            }
            else if (intCurrTradeNo == 2)
            {
                // Each branch declares its own copies of these three locals inside its block. No
                // value carries over between calls, or from one trade's branch to another.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // As for trade 1, objSelfEmployedIncome2 must already hold an instance here.
                // InitDatabaseField acts on that outgoing object, which the next statement
                // replaces.
                objSelfEmployedIncome2.InitDatabaseField();
                // Trade 2 has no description test: strCurTradeDesc goes unchanged to the described
                // overload, whether blank, empty or null, with trade number 2 in first position.
                // How a blank or null description is then handled rests on FetchPrevYearRecord,
                // not on this method. Trades 2 to 8 all call this overload and never the one
                // without a description.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(2, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // These assignments fill the same boxes trade 1 fills, in the same order and with
                // the same formats; only the source record differs. The screen therefore cannot
                // show trade 1 and trade 2 side by side.
                txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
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
                // A loss is shown exactly as the record holds it, sign included. Nothing here
                // flips a stored positive loss to a negative display or the reverse.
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt keeps its four-decimal format for trade 2. 1234.56789 shows "1,234.5679",
                // rounded at the fourth decimal, and 1000 shows "1,000" with no decimal point.
                txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();
                // The zero-showing format begins at specreliefcap here too. For trade 2, a zero
                // specreliefcap reads "0", while a zero sales figure higher up leaves its box
                // blank.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                // After the copy, InitDatabaseField runs on the fetched trade 2 record now held in
                // objSelfEmployedIncome2. Each branch makes exactly two such calls: one on the
                // outgoing instance and one on the incoming one.
                objSelfEmployedIncome2.InitDatabaseField();
            }
            else if (intCurrTradeNo == 3)
            {
                // These values come from the same BriteRel sources as in the other trades.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // If objSelfEmployedIncome3 is still null the first time trade 3 is chosen, this
                // call throws before the fetch, and all 64 boxes keep the previous trade's text.
                objSelfEmployedIncome3.InitDatabaseField();
                // The returned record replaces objSelfEmployedIncome3 outright. Nothing from the
                // instance handled just above is merged into it, so every figure copied below
                // comes from the fetch.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(3, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // Reading addunused straight off the result relies on FetchPrevYearRecord
                // returning an object. A null result would throw on this line, after
                // InitDatabaseField has already run on the old instance and before any box has
                // changed.
                txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // For trade 3, a pswt of 0.5 shows "0.5" and 12.30 shows "12.3", because the
                // trailing # placeholders drop zeros after the decimal separator.
                txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();
                // The zero-showing format applies again from here. Rounding can carry into a new
                // group, so 999.9 shows "1,000".
                txt_specreliefcap_ly.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                // After this, the _ly boxes show trade 3's prior-year figures until the next call
                // with a trade number from 1 to 8. A call for another trade rewrites the boxes but
                // leaves objSelfEmployedIncome3 untouched, since each branch handles only its own
                // record field.
                objSelfEmployedIncome3.InitDatabaseField();
            }
            else if (intCurrTradeNo == 4)
            {
                // No branch checks these BriteRel values. Whatever they hold at call time, 0
                // included, goes straight into the fetch for trade 4.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // objSelfEmployedIncome4 must be non-null here, as in the other branches. The call
                // acts on the instance about to be replaced.
                objSelfEmployedIncome4.InitDatabaseField();

                // Nothing in this method catches exceptions, so if FetchPrevYearRecord throws, the
                // exception leaves GetPrevYearData at once. objSelfEmployedIncome4 then keeps the
                // instance InitDatabaseField just ran on, and all 64 boxes keep their earlier
                // text.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(4, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // Trade 4's copy matches the other branches box for box. A figure added to the
                // record has to be added here and in the seven other runs to appear for every
                // trade.
                txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt for trade 4: a value smaller than half the last shown decimal rounds away,
                // so 0.00004 shows "0", while -1.25 shows "-1.25" with its sign.
                txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();
                // From here on, the format keeps a zero visible. 1000000000 shows as
                // "1,000,000,000" in either format, since the two differ only for values that
                // round to zero.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                // The final InitDatabaseField for trade 4 comes after the last box is written. The
                // display therefore does not depend on anything this call changes.
                objSelfEmployedIncome4.InitDatabaseField();
            }
            else if (intCurrTradeNo == 5)
            {

                // Nothing in this method is asynchronous. If it runs on the UI thread, the form
                // stays unresponsive from here until trade 5's fetch returns and the last box is
                // filled.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // objSelfEmployedIncome5 has to hold an object before this line, the same
                // precondition as for the other seven record fields.
                objSelfEmployedIncome5.InitDatabaseField();
                // Trade number 5 leads the argument list, followed by the description and the same
                // connection, client and year values every branch passes. The same
                // objSelfEmployedIncomeDBL object serves all eight trades.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(5, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // Trade 5's figures go into the same boxes trades 1 to 4 use. The box names carry
                // no trade number, which is why only one trade can be displayed at a time.
                txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt for trade 5 uses the four-decimal format. A whole value of 250 shows "250",
                // with no trailing separator or zeros.
                txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();
                // In trade 5's lower group, a fraction below one, such as 0.3, shows "0", whereas
                // in the upper group it would leave the box blank.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                // This second InitDatabaseField call works on whatever object the fetch returned
                // for trade 5, which now sits in objSelfEmployedIncome5.
                objSelfEmployedIncome5.InitDatabaseField();
            }
            else if (intCurrTradeNo == 6)
            {
                // These come from the same BriteRel values as in the other branches.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // For trade 6, the pre-fetch InitDatabaseField likewise needs
                // objSelfEmployedIncome6 to be non-null. It affects only the instance the field is
                // about to lose.
                objSelfEmployedIncome6.InitDatabaseField();
                // Trade 6 fetches with trade number 6 and the caller's description as given. An
                // empty description is not diverted to the other overload, as it would be for
                // trade 1.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(6, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // The 64 assignments for trade 6 run top to bottom. If one of them threw, the
                // boxes above it would already show trade 6 while those below still showed the
                // previous trade.
                txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                txt_closingbalance_ly.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###").ToString();
                // closingbalance and closingbalanceneg are copied into separate boxes. The method
                // does not combine them into one signed figure.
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Under a culture with ',' as the decimal separator, trade 6's pswt of 3.75 shows
                // "3,75". The format string's '.' and ',' mean "decimal point" and "group
                // separator", and the culture supplies the actual characters at display time.
                txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();
                // A whole-number box in this lower group never shows a blank: 0 gives "0", and
                // -0.6 rounds to "-1".
                txt_specreliefcap_ly.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                // objSelfEmployedIncome6 ends up holding the fetched instance after
                // InitDatabaseField has run on it. This matches what every other branch leaves in
                // its own field.
                objSelfEmployedIncome6.InitDatabaseField();
            }
            else if (intCurrTradeNo == 7)
            {
                // Trade 7 reads the same three BriteRel properties at call time. Since they are
                // locals of this block, trade 7 cannot reuse values read in an earlier call.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // objSelfEmployedIncome7 must hold an instance here; a null field would stop the
                // call with NullReferenceException before the fetch.
                objSelfEmployedIncome7.InitDatabaseField();
                // Trade 7's fetch passes 7 first. Apart from that number and the target field, the
                // call is identical to those of trades 2 to 8.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(7, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // The upper-group boxes for trade 7 follow. A figure stored as 0 here leaves its
                // box empty, just like a figure whose fraction rounds to zero.
                txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt for trade 7: 10.10 shows "10.1", and 1234567.891 shows "1,234,567.891",
                // with grouping applied to the integer part only.
                txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###").ToString();
                // Trade 7's lower group keeps zeros visible, and 1500.2 shows "1,500".
                txt_specreliefcap_ly.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                // The closing InitDatabaseField for trade 7 runs last in its block, so nothing
                // after it in this method reads objSelfEmployedIncome7.
                objSelfEmployedIncome7.InitDatabaseField();
            }
            else if (intCurrTradeNo == 8)
            {
                // The client and tax years are read from BriteRel at call time.
                int intLastPTaxYearID = BriteRel.LastYrPTaxYearID;
                // Trade 8 is the highest number handled; a trade number of 9 or more reaches no
                // branch and changes nothing.
                int intClientID = BriteRel.ClientID;
                int intTaxYear = BriteRel.TaxYear;

                // objSelfEmployedIncome8 has to be non-null before this call, as with every record
                // field in this method.
                objSelfEmployedIncome8.InitDatabaseField();
                // Trade 8 fetches with 8 as the first argument and the caller's description
                // unchanged. This is the last place FetchPrevYearRecord is called in the method.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(8, strCurTradeDesc, BriteRel.ConnectionString, intClientID, BriteRel.PTaxYearID, intLastPTaxYearID, intTaxYear);

                // Trade 8's figures overwrite the same 64 boxes as every other branch, in the same
                // order, so whichever trade was requested last is the one on screen.
                txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();
                txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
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
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt for trade 8 shows up to four decimals. 99.99999 rounds up to "100" and
                // drops the decimal point, because every remaining decimal place is zero.
                txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###").ToString();
                txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###").ToString();
                // From specreliefcap on, the zero-showing format applies for trade 8 as elsewhere.
                // -2500 shows "-2,500" in both formats.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_stockrelief666_ly.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // farmnitrates is the last of the 64 boxes filled in every branch. Any figure
                // appended after it has to be added in all eight branches to show for each trade.
                txt_farmnitrates_ly.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                // The last InitDatabaseField in the method runs on trade 8's fetched record after
                // its figures are on screen. objSelfEmployedIncome8 is left in whatever state that
                // call sets.
                objSelfEmployedIncome8.InitDatabaseField();
            }
        }
        #endregion
    }
}
