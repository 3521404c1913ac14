/*
 * Loads one trade's previous-year self-employed figures for the current client and shows them in
 * the form's _ly controls. GetPrevYearData uses the trade number to choose one of eight record
 * fields, objSelfEmployedIncome1 to objSelfEmployedIncome8. It resets the instance that field
 * holds, replaces it with the record returned by objSelfEmployedIncomeDBL.FetchPrevYearRecord,
 * writes each figure into its control as formatted text, and then resets the record again. The
 * connection string and the client and year identifiers are read from BriteRel at the moment of
 * the call, so they have to be set for the right client and year first. If the fetch throws, the
 * field keeps the instance that was just reset, and no control has changed.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2016 :frm_Master
    {

        #region Functions
        /// <summary>
        /// Get Previous Year Data If There Is Any.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo, string strCurTradeDesc)
        {
            // Each trade number has its own record field, objSelfEmployedIncome1 to
            // objSelfEmployedIncome8, but every branch writes into the same _ly controls. Showing
            // one trade therefore overwrites whatever the previous trade put on screen. A trade
            // number outside 1 to 8 matches no branch, and the controls keep the figures of the
            // last trade shown. A field added to the screen has to be added to all eight branches,
            // or it will keep another trade's figure when the user switches trades.
            if (intCurrTradeNo == 1)
            {
                // This runs on the instance currently held in objSelfEmployedIncome1, not on the
                // one fetched below, because the field is reassigned a few lines down. Anything
                // else still holding a reference to the old instance sees the values
                // InitDatabaseField leaves in it.
                objSelfEmployedIncome1.InitDatabaseField();
                // strCurTradeDesc must not be null here, since Trim is called on it directly. A
                // description made only of spaces counts as empty and goes to the lookup by trade
                // number.
                if (strCurTradeDesc.Trim().Length > 0)
                {
                    // This is the lookup by trade number and description, with the trade number in
                    // first position and the description second.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(1, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                    
                }
                else
                {
                    // Only trade 1 falls back to a lookup without a description. In this overload
                    // the trade number goes in fourth place, after PTaxYearID, not first as in the
                    // other call. Keep that order when editing the arguments.
                    objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord( BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                }

                // The all-"#" pattern has no zero placeholder, so a value of 0 comes out as an
                // empty string and the field shows blank. For example, 1234567 shows as
                // "1,234,567". The commas only switch grouping on: group sizes and the separator
                // come from the current culture, not from where the commas sit in the pattern. The
                // count of "#" does not cap the digits, so 12345678901234 prints in full. If the
                // field holds a fraction, it is rounded to a whole number, e.g. 1234.6 shows as
                // "1,235". If the fetch returned null, the first property read here throws
                // NullReferenceException.
                txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
                // adjustednetloss and adjustednetprofit come from two separate fields and go to
                // two separate controls, with no check of which one applies. Under this pattern,
                // whichever field holds zero shows blank. A record with adjustednetprofit 8200 and
                // adjustednetloss 0 leaves "8,200" in the profit box and an empty loss box. Both
                // controls are rewritten on every call, so neither keeps a figure from the trade
                // shown before.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
                // The adjusted figures are read straight from the record. Neither is computed here
                // from profit, loss or the expense fields below, which this method also only
                // copies into controls.
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();

                // assets and assetsneg each get their own control and are formatted separately.
                // This code never nets one against the other or changes a sign. The single-section
                // pattern has no negative section, so a negative value still prints with its minus
                // sign: -2500 shows as "-2,500".
                txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit and bankdebit are shown side by side as two separate stored figures.
                // Whatever sign each carries in the record is what appears, and a zero in either
                // leaves that box empty rather than showing "0".
                txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###").ToString();
                // The two client account balances follow the same rule as the bank pair above: one
                // field per control, each formatted separately, and blank when zero.
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // closingbalance and closingbalanceneg are split the same way as assets and
                // assetsneg: two stored fields, two controls, and no arithmetic between them here.
                // If both are zero, both boxes are blank.
                txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is copied as stored. Nothing here checks it against loss, priorloss
                // or totalloss further down. Each of those is read straight from the record, so
                // any agreement between them depends on what was saved for last year.
                txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,###").ToString();
                // donation, like every field in this run, shows as a rounded whole number. Any
                // fractional part the record keeps is not visible, e.g. 150.75 shows as "151".
                txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,###").ToString();

                // drawings begins a run of income and expense figures that all use the
                // blank-on-zero pattern. If the field can hold fractions, a value such as 0.4
                // rounds to zero and also shows blank, while 0.6 rounds up and shows "1".
                txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###").ToString();
                // Nothing in this method caps or checks the size of lightheatphoneless250 or
                // motorexpenseless250 below. Whatever amount the record holds is formatted and
                // shown in full.
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets are fields separate from gainssaleassets above. This
                // method shows each one separately and computes no net gain or loss on the sale of
                // assets.
                txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear are three stored fields, not derived from one
                // another here. A calculation between them would have to be done in the record or
                // before these assignments, because this method only formats and copies.
                txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
                // provisionbaddebts and provisionbaddebtsneg are another pair of separate fields
                // and controls, and each is blank when its value is zero.
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt is the only field that keeps decimals. It shows up to four places with
                // trailing zeros dropped, and the "0" before the point makes zero show as "0"
                // rather than blank. For example, 1234.5 shows as "1,234.5" and 1234.56789 as
                // "1,234.5679".
                txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
                // The blank-on-zero pattern resumes after pswt. Code that reads one of these _ly
                // controls back as a number gets empty text for zero and the current culture's
                // group separators within the digits, so it has to accept both.
                txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
                // stock is shown as a whole number under the same pattern, e.g. 23456 shows as
                // "23,456". Its value is not compared with purchases or sales here.
                txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();

                // tradeprofit, unusedcap, taxcredloss, taxpayloss and totalloss end the
                // blank-on-zero group. Once these lines have run, every all-"#" control has been
                // written for this trade. An exception later in the branch therefore leaves this
                // group showing the new trade while later controls may still show the previous
                // one.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();
                // From here on the numeric patterns end in "0", so a zero value shows as "0"
                // instead of an empty field. Only the all-"#" fields above go blank on zero. For
                // example, 1500 shows as "1,500" and 0 as "0".
                txt_specreliefcap_ly.Text = objSelfEmployedIncome1.specreliefcap.ToString("#,###,###,##0").ToString();
                // The CA and L prefixed fields below are separate record fields with their own
                // controls. This code makes no link between specreliefcap, CAspecreliefcap and
                // Lspecreliefcap apart from formatting them the same way.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The three stockrelief fields use the pattern that shows zero, so a
                // stockrelief666 of 0 displays "0" and 12000 displays "12,000".
                txt_stockrelief666_ly.Text = objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Each fee field is formatted on its own line with a literal pattern and no shared
                // helper. Changing how these figures look means editing every such line, in all
                // eight branches, in the same way.
                txt_stallionfees_ly.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                // Separators for these patterns also come from the current culture. Under a
                // culture that groups with "." the value 1234567 shows as "1.234.567", not
                // "1,234,567".
                txt_livingCity_ly.Text = objSelfEmployedIncome1.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome1.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome1.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // String fields are passed through ToString, which throws NullReferenceException
                // if the fetched record holds null here. The fetch has to supply an empty string
                // for missing text.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome1.qualPremisesAddress.ToString();
                // If either text read here meets a null and throws, the method stops partway. The
                // numeric controls above already show this trade's figures, the controls below
                // still show the previous trade's, and the closing InitDatabaseField call does not
                // run, so objSelfEmployedIncome1 keeps the fetched values.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome1.aggQualExpendDetail.ToString();
                // The stored serviceDescription goes through GetServiceDesc, and the result is set
                // as the combo's Text, not as a selected item.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome1.serviceDescription);
                // From marketValuePrior on, numeric and text fields alternate. The numbers use the
                // pattern that shows zero, so 0 shows as "0" and 250000 as "250,000".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome1.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec is a different field from otherspecreliefcap higher up,
                // despite the similar name. Each has its own control, and they are not combined
                // here.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome1.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome1.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome1.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome1.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome1.addressbuildingstruc;
                // In "#,###,##,#0" the comma positions are ignored and grouping follows the
                // culture, so 1234567 still shows as "1,234,567" under three-digit grouping. The
                // trailing "0" makes zero show as "0".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome1.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss and currentRelevantLossUsed are both shown as stored.
                // Nothing here subtracts one from the other or checks how they relate. For
                // example, 6000 and 2500 show as "6,000" and "2,500".
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome1.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome1.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // This runs after every control has been filled, so the screen shows the fetched
                // values and not whatever InitDatabaseField sets. After this call, last year's
                // figures for the trade are only in the _ly controls. Code that needs them later
                // must read the controls or fetch again, not objSelfEmployedIncome1. Moving this
                // line above the assignments would put InitDatabaseField's values on screen.
                objSelfEmployedIncome1.InitDatabaseField();
            }
            else if (intCurrTradeNo == 2)
            {
                // As for trade 1, this acts on the outgoing instance, because the field is
                // replaced on the next line.
                objSelfEmployedIncome2.InitDatabaseField();
                // Trades 2 to 8 always look up by description, with no fallback to trade number
                // when the description is empty or blank. strCurTradeDesc is passed as given,
                // untrimmed and possibly null. What the lookup does with either is decided by
                // FetchPrevYearRecord.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(2, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Same display rules as trade 1: all-"#" fields show blank on zero, grouping
                // follows the culture, and a null record throws at this first read.
                txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
                // For trade 2 the profit and loss pair follows the same rule as trade 1. With
                // adjustednetloss 3100 and adjustednetprofit 0, the loss box reads "3,100" and the
                // profit box is empty.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,###").ToString();

                // Every value in this branch comes from objSelfEmployedIncome2. The record fields
                // for trade 1 and trades 3 to 8 are neither read nor changed while trade 2 is
                // shown.
                txt_assets_ly.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,###").ToString();
                txt_bankdebit_ly.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,###").ToString();
                // capitalintroduced and drawings further down are separate figures, and nothing
                // here offsets one against the other. A capitalintroduced of 15000 simply shows as
                // "15,000".
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // If closingbalance and closingbalanceneg are both zero, both boxes go blank. On
                // screen this looks the same as a record with no figure at all for them.
                txt_closingbalance_ly.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,###").ToString();
                txt_currentloss_ly.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,###").ToString();

                // If the field holds fractions, rounding happens before display, so a drawings
                // value of 749.2 shows as "749". The control never shows the fractional part.
                txt_drawings_ly.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss, losssaleassets and the expense fields after them are copied as stored.
                // None is recalculated from the sales or purchases figures of the same record.
                txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,###").ToString();
                txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,###").ToString();
                // profit and profityear are both shown, each under the blank-on-zero pattern, and
                // this code does not check that they agree.
                txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals with trailing zeros dropped, and zero shows as "0". For
                // example, 2500.25 shows as "2,500.25".
                txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
                // After pswt, the whole-number pattern returns. A control filled with this pattern
                // holds empty text for zero, so code that reads it back as a number has to treat
                // empty text as zero.
                txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();

                // By the time these closing loss fields are written, every all-"#" control shows
                // trade 2. Only the fields using the pattern that shows zero, and the text fields
                // after them, remain to be filled.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();
                // Fields from here use a trailing "0", so zero shows as "0", not blank.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome2.specreliefcap.ToString("#,###,###,##0").ToString();
                // From this group on, 0 shows as "0" and 75000 as "75,000". A value that was blank
                // under the earlier pattern would show as "0" if its line were moved into this
                // group.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // stockrelief666, stockrelief667B and stockrelief667C are three separate fields
                // with three controls. They are shown in the same fixed order in every branch.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                // greyhoundfees and stallionfees use the same pattern and are shown separately,
                // with no total computed here.
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome2.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_livingCity_ly.Text = objSelfEmployedIncome2.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome2.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                // livingCitySpecReliefCap is the last of this run of relief figures. Every line in
                // the run spells out the same pattern, so a change to the pattern has to be made
                // on each line.
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome2.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // ToString on a null string here throws NullReferenceException, so the fetched
                // record must carry non-null text.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome2.qualPremisesAddress.ToString();
                // A null in either text field stops the method here, with the earlier controls
                // already showing trade 2 and the later ones still showing the previous trade. The
                // final InitDatabaseField call is then skipped, so objSelfEmployedIncome2 keeps
                // the fetched record.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome2.aggQualExpendDetail.ToString();
                // serviceDescription gets no number formatting. The stored value goes through
                // GetServiceDesc, and the result is assigned to the combo's Text, as for trade 1.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome2.serviceDescription);
                // marketValuePrior follows the pattern that shows zero. A negative value keeps its
                // sign, so -400 shows as "-400".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome2.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec and otherspecreliefcap are separate fields and controls
                // for trade 2, as they are for trade 1.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome2.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome2.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome2.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome2.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome2.addressbuildingstruc;
                // amountofprsipaid uses a pattern with its commas in different places. Grouping
                // still follows the culture, so 45000 shows as "45,000", the same as under the
                // other patterns.
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome2.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss and currentRelevantLossUsed are copied as stored, with no
                // subtraction or comparison between them.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome2.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome2.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // This must stay after the last control assignment. Afterwards
                // objSelfEmployedIncome2 holds whatever InitDatabaseField sets, and the fetched
                // figures survive only on screen.
                objSelfEmployedIncome2.InitDatabaseField();
            }
            else if (intCurrTradeNo == 3)
            {
                // This acts on the old instance, since the field is replaced by the fetch result
                // next.
                objSelfEmployedIncome3.InitDatabaseField();
                // This is the lookup by trade number 3 and description only. An empty description
                // is still sent as the key, with no separate path.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(3, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // The all-"#" pattern shows zero as an empty field. For example, 98765 shows as
                // "98,765".
                txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
                // With adjustednetprofit 0 and adjustednetloss 0 for trade 3, both boxes are
                // empty. That is the same thing a user sees for any all-"#" field whose value is
                // zero.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();

                // Only objSelfEmployedIncome3 is read in this branch. The other seven record
                // fields stay as they were, including any trade that was shown earlier.
                txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit shows its stored sign. If the record holds -320, the box reads "-320".
                txt_bankdebit_ly.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // The current culture sets the separators here too. Under a culture that groups
                // with "." and uses "," for decimals, a closingbalance of 1234567 shows as
                // "1.234.567".
                txt_closingbalance_ly.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is shown as stored, and nothing here compares it with the other loss
                // fields of trade 3.
                txt_currentloss_ly.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,###").ToString();

                // drawings and the fields after it in this run are whole numbers on screen. A
                // stored 812.9 shows as "813".
                txt_drawings_ly.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets are separate fields, each blank when zero, with no net
                // figure worked out here.
                txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear each come straight from the record. None of
                // them is derived here.
                txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // This is the only decimal field in the branch: up to four places, trailing zeros
                // dropped, and zero shown as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
                // Once pswt is past, the blank-on-zero pattern resumes for purchases and the rest
                // of this group.
                txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();

                // tradeprofit through totalloss are the last all-"#" fields. After them, the only
                // controls still to be written for trade 3 are those using the pattern that shows
                // zero and the text fields.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();
                // A trailing "0" in the pattern means zero shows as "0" from here on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome3.specreliefcap.ToString("#,###,###,##0").ToString();
                // otherspecreliefcap, the CA and L prefixed fields and the stock relief fields
                // that follow are formatted the same way, and nothing here adds them up.
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // A stockrelief666 value of 1800 shows as "1,800", and 0 shows as "0".
                txt_stockrelief666_ly.Text = objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome3.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity and the two relief amounts after it use the pattern that shows zero,
                // so none of them goes blank.
                txt_livingCity_ly.Text = objSelfEmployedIncome3.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome3.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome3.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // This throws NullReferenceException if the fetched text is null.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome3.qualPremisesAddress.ToString();
                // If the first text read throws on null, this line and everything after it do not
                // run for trade 3. The closing InitDatabaseField call is skipped as well.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome3.aggQualExpendDetail.ToString();
                // The stored serviceDescription for trade 3 goes through GetServiceDesc, and the
                // result is set directly as the combo's Text.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome3.serviceDescription);
                // marketValuePrior uses the pattern that shows zero. For example, 98000 shows as
                // "98,000".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome3.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec has its own control, separate from otherspecreliefcap.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome3.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome3.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome3.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome3.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome3.addressbuildingstruc;
                // amountofprsipaid shows zero as "0". Its odd comma placement does not change
                // grouping, so 12345 shows as "12,345".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome3.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // currentRelevantLoss and currentRelevantLossUsed are shown as stored for trade 3.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome3.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome3.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // Keep this after the last assignment. The record field then holds
                // InitDatabaseField's values, not last year's figures.
                objSelfEmployedIncome3.InitDatabaseField();
            }
            else if (intCurrTradeNo == 4)
            {
                // This runs on the instance about to be replaced, not on the fetched one.
                objSelfEmployedIncome4.InitDatabaseField();
                // Trade 4 has no fallback to a lookup by trade number alone. The description is
                // always part of the key.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(4, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Zero shows blank under this pattern, and group separators come from the current
                // culture.
                txt_addunused_ly.Text = objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
                // For trade 4 the adjusted pair works as in the other branches: a nonzero
                // adjustednetprofit of 640 shows "640", and a zero adjustednetloss leaves its box
                // empty.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();

                // Only objSelfEmployedIncome4 is read in this branch, and the other trades' record
                // fields are left untouched.
                txt_assets_ly.Text = objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome4.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome4.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome4.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit and bankcredit are each copied with their stored sign, so -75 shows as
                // "-75".
                txt_bankdebit_ly.Text = objSelfEmployedIncome4.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // closingbalance and closingbalanceneg are separate fields for trade 4. If both
                // are zero, both boxes are blank.
                txt_closingbalance_ly.Text = objSelfEmployedIncome4.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome4.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is shown without checks against the other loss figures for this
                // trade.
                txt_currentloss_ly.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,###").ToString();

                // If the record holds fractions, these whole-number fields round for display. For
                // example, 1999.7 shows as "2,000".
                txt_drawings_ly.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets are two separate figures, and no net amount is computed.
                txt_loss_ly.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome4.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear are copied as stored, with nothing recomputed.
                txt_priorloss_ly.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals, with zero shown as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
                // The blank-on-zero pattern resumes for purchases through taxcreditors. A
                // purchases value of 0 leaves the box empty.
                txt_purchases_ly.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();

                // After these closing loss fields, every all-"#" control shows trade 4.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();
                // Zero shows as "0" for the trailing-"0" patterns below.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome4.specreliefcap.ToString("#,###,###,##0").ToString();
                // Each relief field below shows zero as "0". For example, an otherspecreliefcap of
                // 3300 shows as "3,300".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The three stock relief fields are shown in the same order as in every branch,
                // each in its own control.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome4.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome4.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome4.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity follows the same pattern as the relief figures around it.
                txt_livingCity_ly.Text = objSelfEmployedIncome4.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome4.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome4.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The fetched text must be non-null, or ToString throws here.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome4.qualPremisesAddress.ToString();
                // A null in qualPremisesAddress stops the method on the previous line, so this
                // line, the remaining controls and the closing InitDatabaseField call would not
                // run for trade 4.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome4.aggQualExpendDetail.ToString();
                // GetServiceDesc turns trade 4's stored serviceDescription into the text shown in
                // the combo.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome4.serviceDescription);
                // marketValuePrior shows zero as "0" and, for example, 5600 as "5,600".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome4.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec and otherspecreliefcap are separate fields here as well.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome4.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome4.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome4.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome4.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome4.addressbuildingstruc;
                // amountofprsipaid shows 0 as "0" and 2800 as "2,800".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome4.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // The current relevant loss figures are copied as stored for trade 4.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome4.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome4.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // The fetched figures stay only in the _ly controls after this.
                // objSelfEmployedIncome4 holds InitDatabaseField's values from here.
                objSelfEmployedIncome4.InitDatabaseField();

            }
            else if (intCurrTradeNo == 5)
            {
                // This acts on the outgoing instance, because the field is reassigned next.
                objSelfEmployedIncome5.InitDatabaseField();
                // The lookup always uses trade number 5 with the description, even when the
                // description is empty.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(5, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // The all-"#" pattern leaves the field blank for zero. Grouping follows the
                // current culture.
                txt_addunused_ly.Text = objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
                // For trade 5, with adjustednetprofit 0 and adjustednetloss 1250, the profit box
                // is empty and the loss box reads "1,250".
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();

                // This branch reads only objSelfEmployedIncome5. The record fields for the other
                // trades are not touched.
                txt_assets_ly.Text = objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome5.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome5.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome5.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit is shown with its stored sign, and a value of 0 leaves its box blank.
                txt_bankdebit_ly.Text = objSelfEmployedIncome5.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // closingbalance and closingbalanceneg are separate fields. A closingbalance of
                // 50000 shows as "50,000".
                txt_closingbalance_ly.Text = objSelfEmployedIncome5.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome5.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is copied as stored, without reference to the loss fields further
                // down.
                txt_currentloss_ly.Text = objSelfEmployedIncome5.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome5.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome5.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome5.donation.ToString("#,###,###,###").ToString();

                // drawings and the fields that follow in this run show whole numbers. If fractions
                // are stored, 300.3 shows as "300".
                txt_drawings_ly.Text = objSelfEmployedIncome5.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome5.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets each get their own control, and nothing here nets them
                // against gainssaleassets.
                txt_loss_ly.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome5.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear are each shown as stored.
                txt_priorloss_ly.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimal places, trailing zeros dropped, and zero shown as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases begins the last run of blank-on-zero fields before the relief figures.
                txt_purchases_ly.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();

                // Once totalloss is written, every all-"#" control shows trade 5.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();
                // From here, zero appears as "0" rather than blank.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome5.specreliefcap.ToString("#,###,###,##0").ToString();
                // The relief fields below show zero as "0". For example, 0 shows as "0" and 9100
                // as "9,100".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The three stock relief fields appear in the same order as in every branch.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity uses the pattern that shows zero, like the fields around it.
                txt_livingCity_ly.Text = objSelfEmployedIncome5.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome5.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome5.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // A null string in the fetched record makes ToString throw here.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome5.qualPremisesAddress.ToString();
                // A null in qualPremisesAddress throws on the line before this one. The rest of
                // trade 5's controls then keep the previous trade's values, and the record is not
                // reset at the end.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome5.aggQualExpendDetail.ToString();
                // The combo's Text for trade 5 comes from GetServiceDesc, not straight from the
                // stored field.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome5.serviceDescription);
                // marketValuePrior shows 0 as "0" and 120000 as "120,000".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome5.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec is shown in its own control, separate from
                // otherspecreliefcap.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome5.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome5.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome5.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome5.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome5.addressbuildingstruc;
                // amountofprsipaid shows 0 as "0". Grouping follows the culture, so 1000 shows as
                // "1,000".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome5.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // The current relevant loss pair is copied as stored for trade 5.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome5.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome5.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // Must come after all assignments. Later reads of objSelfEmployedIncome5 see
                // InitDatabaseField's values, not the figures shown.
                objSelfEmployedIncome5.InitDatabaseField();
            }
            else if (intCurrTradeNo == 6)
            {
                // This resets the instance being replaced, not the result of the fetch below.
                objSelfEmployedIncome6.InitDatabaseField();
                // Trade 6 always looks up by description, with no trade-number-only path when it
                // is empty.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(6, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Zero shows as an empty field here. For example, 4200 shows as "4,200".
                txt_addunused_ly.Text = objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
                // For trade 6 the adjusted pair follows the usual rule: with adjustednetloss 0 and
                // adjustednetprofit 17400, the loss box is empty and the profit box reads
                // "17,400".
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();

                // Only objSelfEmployedIncome6 is read here, and the other record fields keep
                // whatever they held.
                txt_assets_ly.Text = objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome6.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit is formatted with its stored sign, and zero leaves the box blank.
                txt_bankdebit_ly.Text = objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // If closingbalance and closingbalanceneg are both zero, both boxes are empty.
                txt_closingbalance_ly.Text = objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome6.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is copied as stored for trade 6.
                txt_currentloss_ly.Text = objSelfEmployedIncome6.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome6.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome6.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome6.donation.ToString("#,###,###,###").ToString();

                // These whole-number fields round any fraction for display, e.g. 10.6 shows as
                // "11".
                txt_drawings_ly.Text = objSelfEmployedIncome6.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome6.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets are separate fields, and nothing here combines them.
                txt_loss_ly.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome6.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear are shown as stored, with nothing recomputed.
                txt_priorloss_ly.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals, and zero shown as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                // The blank-on-zero pattern resumes for purchases and the fields after it.
                txt_purchases_ly.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();

                // After totalloss, every all-"#" control shows trade 6.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();
                // A trailing "0" means zero is shown as "0", not blank.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome6.specreliefcap.ToString("#,###,###,##0").ToString();
                // Zero shows as "0" in the relief fields below. For example, 4500 shows as
                // "4,500".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The stock relief fields are written in the same fixed order as in the other
                // branches.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome6.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity uses the same pattern as the relief fields around it.
                txt_livingCity_ly.Text = objSelfEmployedIncome6.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome6.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome6.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // This throws NullReferenceException if the fetched text is null.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome6.qualPremisesAddress.ToString();
                // If qualPremisesAddress is null, the method stops on the line before this one.
                // The later controls and the closing reset of objSelfEmployedIncome6 are then
                // skipped.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome6.aggQualExpendDetail.ToString();
                // The stored serviceDescription for trade 6 goes through GetServiceDesc before it
                // reaches the combo.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome6.serviceDescription);
                // marketValuePrior shows 0 as "0" and 33000 as "33,000".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome6.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec has its own control, separate from otherspecreliefcap.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome6.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome6.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome6.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome6.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome6.addressbuildingstruc;
                // amountofprsipaid shows 0 as "0" and 7250 as "7,250".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome6.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // The current relevant loss pair is copied as stored for trade 6.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome6.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome6.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // Keep this last. The on-screen _ly values are then the only copy of the fetched
                // figures.
                objSelfEmployedIncome6.InitDatabaseField();
            }
            else if (intCurrTradeNo == 7)
            {
                // This runs on the old instance, before the field is replaced by the fetch.
                objSelfEmployedIncome7.InitDatabaseField();
                // The lookup always uses the description for trade 7, empty or not.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(7, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // Zero shows blank under the all-"#" pattern, and separators follow the current
                // culture.
                txt_addunused_ly.Text = objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
                // For trade 7, an adjustednetprofit of 0 leaves its box empty, while an
                // adjustednetloss of 890 shows as "890".
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();

                // Only objSelfEmployedIncome7 is read in this branch. The other trades' fields
                // stay unchanged.
                txt_assets_ly.Text = objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome7.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome7.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome7.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit keeps its stored sign on screen, so -1500 shows as "-1,500".
                txt_bankdebit_ly.Text = objSelfEmployedIncome7.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // closingbalance and closingbalanceneg each have their own control and are
                // formatted separately.
                txt_closingbalance_ly.Text = objSelfEmployedIncome7.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome7.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is copied as stored for trade 7.
                txt_currentloss_ly.Text = objSelfEmployedIncome7.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome7.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome7.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome7.donation.ToString("#,###,###,###").ToString();

                // If fractions are stored, these figures show rounded, e.g. 2450.8 shows as
                // "2,451".
                txt_drawings_ly.Text = objSelfEmployedIncome7.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome7.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets are separate fields with no net figure computed.
                txt_loss_ly.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome7.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear are each read straight from the record.
                txt_priorloss_ly.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimal places, with zero shown as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases and the fields after it use the blank-on-zero pattern again.
                txt_purchases_ly.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###").ToString();

                // After these lines, every all-"#" control shows trade 7.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome7.totalloss.ToString("#,###,###,###").ToString();
                // Zero shows as "0" from here on.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome7.specreliefcap.ToString("#,###,###,##0").ToString();
                // These relief fields show 0 as "0". For example, 21000 shows as "21,000".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The stock relief fields keep the same order as in every branch.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome7.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity uses the pattern that shows zero, like its neighbours.
                txt_livingCity_ly.Text = objSelfEmployedIncome7.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome7.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome7.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // The fetched text must not be null, or ToString throws.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome7.qualPremisesAddress.ToString();
                // A null in qualPremisesAddress throws on the line before this one. This line, the
                // later controls and the closing InitDatabaseField call then do not run for trade
                // 7.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome7.aggQualExpendDetail.ToString();
                // The combo's Text for trade 7 is the result of GetServiceDesc on the stored
                // serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome7.serviceDescription);
                // marketValuePrior shows 0 as "0" and 64000 as "64,000".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome7.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec is shown separately from otherspecreliefcap.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome7.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome7.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome7.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome7.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome7.addressbuildingstruc;
                // amountofprsipaid shows 0 as "0" and 3600 as "3,600".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome7.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // The current relevant loss pair is copied as stored for trade 7.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome7.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome7.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // This must follow every assignment. objSelfEmployedIncome7 holds
                // InitDatabaseField's values afterwards.
                objSelfEmployedIncome7.InitDatabaseField();
            }
            else if (intCurrTradeNo == 8)
            {
                // This acts on the instance about to be replaced.
                objSelfEmployedIncome8.InitDatabaseField();
                // Trade 8, the last number handled, also always looks up by description. Any trade
                // number above 8 falls through with nothing fetched or shown.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(8, strCurTradeDesc, BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);
                // The all-"#" pattern shows zero as an empty field. For example, 1000000 shows as
                // "1,000,000".
                txt_addunused_ly.Text = objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
                // For trade 8, the adjusted pair follows the same rule as every other branch: a
                // zero in either field leaves that box empty.
                txt_adjustednetloss_ly.Text = objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
                txt_adjustednetprofit_ly.Text = objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();

                // Only objSelfEmployedIncome8 is read here. Trades 1 to 7 keep their own record
                // fields unchanged.
                txt_assets_ly.Text = objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
                txt_assetsneg_ly.Text = objSelfEmployedIncome8.assetsneg.ToString("#,###,###,###").ToString();
                txt_balcharges_ly.Text = objSelfEmployedIncome8.balcharges.ToString("#,###,###,###").ToString();
                txt_bankcredit_ly.Text = objSelfEmployedIncome8.bankcredit.ToString("#,###,###,###").ToString();
                // bankdebit is formatted with its stored sign, and zero leaves the box blank.
                txt_bankdebit_ly.Text = objSelfEmployedIncome8.bankdebit.ToString("#,###,###,###").ToString();
                txt_capitalintroduced_ly.Text = objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,###").ToString();
                txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,###").ToString();

                // closingbalance and closingbalanceneg are separate fields and controls, each
                // blank when zero.
                txt_closingbalance_ly.Text = objSelfEmployedIncome8.closingbalance.ToString("#,###,###,###").ToString();
                txt_closingbalanceneg_ly.Text = objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,###").ToString();
                txt_consproffees_ly.Text = objSelfEmployedIncome8.consproffees.ToString("#,###,###,###").ToString();
                txt_creditorsaccruals_ly.Text = objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss is copied as stored for trade 8.
                txt_currentloss_ly.Text = objSelfEmployedIncome8.currentloss.ToString("#,###,###,###").ToString();
                txt_debtors_ly.Text = objSelfEmployedIncome8.debtors.ToString("#,###,###,###").ToString();
                txt_depreciation_ly.Text = objSelfEmployedIncome8.depreciation.ToString("#,###,###,###").ToString();
                txt_donation_ly.Text = objSelfEmployedIncome8.donation.ToString("#,###,###,###").ToString();

                // These whole-number fields round any stored fraction, e.g. 99.2 shows as "99".
                txt_drawings_ly.Text = objSelfEmployedIncome8.drawings.ToString("#,###,###,###").ToString();
                txt_expensesother_ly.Text = objSelfEmployedIncome8.expensesother.ToString("#,###,###,###").ToString();
                txt_gainssaleassets_ly.Text = objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,###").ToString();
                txt_govnreceipts_ly.Text = objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,###").ToString();
                txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###").ToString();

                // loss and losssaleassets are shown separately, with no net amount worked out.
                txt_loss_ly.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,###").ToString();
                txt_losssaleassets_ly.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###").ToString();
                txt_machinery_ly.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,###").ToString();
                txt_industrial_ly.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,###").ToString();
                txt_motorexpenseless250_ly.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###").ToString();
                txt_motortravelsubsist_ly.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###").ToString();
                txt_other_ly.Text = objSelfEmployedIncome8.other.ToString("#,###,###,###").ToString();
                txt_otherincome_ly.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,###").ToString();
                // priorloss, profit and profityear are read straight from the record.
                txt_priorloss_ly.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,###").ToString();
                txt_profit_ly.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,###").ToString();
                txt_profityear_ly.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,###").ToString();
                txt_provisionbaddebts_ly.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###").ToString();
                txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // Up to four decimals, trailing zeros dropped, and zero shown as "0".
                txt_pswt_ly.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
                // purchases and the rest of this group use the blank-on-zero pattern.
                txt_purchases_ly.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,###").ToString();
                txt_repairsrenewals_ly.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###").ToString();
                txt_sales_ly.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,###").ToString();
                txt_staffcosts_ly.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###").ToString();
                txt_stock_ly.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,###").ToString();
                txt_subcontractors_ly.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###").ToString();
                txt_taxcreditors_ly.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###").ToString();

                // After totalloss is written, every all-"#" control shows trade 8.
                txt_tradeprofit_ly.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###").ToString();
                txt_unusedcap_ly.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###").ToString();
                txt_taxcredloss_ly.Text = objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###").ToString();
                txt_taxpayloss_ly.Text = objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###").ToString();
                txt_totalloss_ly.Text = objSelfEmployedIncome8.totalloss.ToString("#,###,###,###").ToString();
                // A trailing "0" means zero shows as "0" below.
                txt_specreliefcap_ly.Text = objSelfEmployedIncome8.specreliefcap.ToString("#,###,###,##0").ToString();
                // The relief fields below show 0 as "0". For example, 8800 shows as "8,800".
                txt_otherspecreliefcap_ly.Text = objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAspecreliefcap_ly.Text = objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_CAotherspecreliefcap_ly.Text = objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lspecreliefcap_ly.Text = objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                txt_Lotherspecreliefcap_ly.Text = objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The stock relief fields come in the same order as in every branch.
                txt_stockrelief666_ly.Text = objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0").ToString();
                txt_stockrelief667B_ly.Text = objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0").ToString();
                txt_stockrelief667C_ly.Text = objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0").ToString();
                txt_balchargesnotrelusc_ly.Text = objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                txt_stallionfees_ly.Text = objSelfEmployedIncome8.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_ly.Text = objSelfEmployedIncome8.greyhoundfees.ToString("#,###,###,##0").ToString();
                txt_unusedcapnotded_ly.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_ly.Text = objSelfEmployedIncome8.farmnitrates.ToString("#,###,###,##0").ToString();
                // livingCity uses the same pattern as the relief figures around it.
                txt_livingCity_ly.Text = objSelfEmployedIncome8.livingCity.ToString("#,###,###,##0").ToString();
                txt_amountSpecReliefCap_ly.Text = objSelfEmployedIncome8.amountSpecReliefCap.ToString("#,###,###,##0").ToString();
                txt_livingCitySpecReliefCap_ly.Text = objSelfEmployedIncome8.livingCitySpecReliefCap.ToString("#,###,###,##0").ToString();

                // This throws NullReferenceException if the fetched text is null.
                mem_qualPremisesAddress_ly.Text = objSelfEmployedIncome8.qualPremisesAddress.ToString();
                // If qualPremisesAddress is null, the method stops on the line before this one.
                // The remaining controls keep the previous trade's text, and
                // objSelfEmployedIncome8 is not reset at the end.
                mem_aggQualExpendDetail_ly.Text = objSelfEmployedIncome8.aggQualExpendDetail.ToString();
                // GetServiceDesc supplies the combo's Text for trade 8 from the stored
                // serviceDescription.
                cmb_serviceDescription_ly.Text = GetServiceDesc(objSelfEmployedIncome8.serviceDescription);
                // marketValuePrior shows 0 as "0" and 410000 as "410,000".
                txt_marketValuePrior_ly.Text = objSelfEmployedIncome8.marketValuePrior.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc.ToString();
                // otherSpecReliefCap_Spec has its own control, apart from otherspecreliefcap.
                txt_otherSpecReliefCap_Spec_ly.Text = objSelfEmployedIncome8.otherSpecReliefCap_Spec.ToString("#,###,###,##0").ToString();
                txt_aviationservicesfacility_ly.Text = objSelfEmployedIncome8.aviationservicesfacility.ToString("#,###,###,##0").ToString();
                txt_aviationservicefacilitiescapallow_ly.Text = objSelfEmployedIncome8.aviationservicefacilitiescapallow.ToString("#,###,###,##0").ToString();
                txt_aggamountspeccapital_ly.Text = objSelfEmployedIncome8.aggamountspeccapital.ToString("#,###,###,##0").ToString();
                mem_addressbuildingstruc_ly.Text = objSelfEmployedIncome8.addressbuildingstruc;
                // amountofprsipaid shows 0 as "0" and 5000 as "5,000".
                txt_amountofprsipaid_ly.Text = objSelfEmployedIncome8.amountofprsipaid.ToString("#,###,##,#0").ToString();
                // The current relevant loss pair is copied as stored, the last figures written
                // before the record is reset.
                txt_currentRelevantLoss_ly.Text = objSelfEmployedIncome8.currentRelevantLoss.ToString("#,###,###,##0").ToString();
                txt_currentRelevantLossUsed_ly.Text = objSelfEmployedIncome8.currentRelevantLossUsed.ToString("#,###,###,##0").ToString();
                // Keep this after the last assignment. Later reads of objSelfEmployedIncome8 see
                // InitDatabaseField's values, and the fetched figures remain only in the _ly
                // controls.
                objSelfEmployedIncome8.InitDatabaseField();
            }
        }
        #endregion
    }
}
