/*
 * Fills the form's shared controls with one trade's stored self-employment figures through the
 * single method GetData. For the chosen trade number it calls GetPrevYearData, then
 * InitDatabaseField on that trade's record field, then asks objSelfEmployedIncomeDBL for the
 * record keyed by the connection string, client, tax-year ID and tax year in BriteRel. It then
 * formats each value into a text box, check box or date editor. The eight branches repeat these
 * steps on their own record field. Trades 7 and 8 skip the two income-for check boxes and fill
 * moretradnoself and moretradnospouse instead, and trade 1 alone calls GetPrevYearData a second
 * time at its end. On a normal return boolChange is left false.
 */
using System;
using System.Windows.Forms;
using RelateOnlineRegistrationV4;
using PT_WinDataLayer;
using PT_BusinessLayer;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        /// <summary>
        /// Loads the stored accounts for one trade, numbered 1 to 8, and copies them onto this
        /// form's controls. The record is chosen by the client, tax-year ID and tax year held in
        /// BriteRel. Each trade keeps its own record field, objSelfEmployedIncome1 to
        /// objSelfEmployedIncome8, but all eight branches write into the same text boxes, check
        /// boxes and date editors. So the form only ever shows the trade loaded last. A number
        /// outside 1 to 8 matches no branch: nothing is fetched, every control keeps what it held,
        /// and boolChange is still cleared at the end.
        /// </summary>
        public void GetData(int intTradeNo)
        {
            // Each trade number has its own plain if rather than an else-if chain, so all eight
            // conditions are tested on every call. No branch reassigns intTradeNo, so at most one
            // branch runs. For trade 1 the path is GetPrevYearData, InitDatabaseField on
            // objSelfEmployedIncome1, the fetch, the control writes, and then GetPrevYearData once
            // more.
            if (intTradeNo == 1)
            {
                // Called with the same trade number before anything is read for the current year.
                // At this point the controls still hold whatever the previous load or the user
                // left in them.
                GetPrevYearData(intTradeNo);
                // Acts on the object objSelfEmployedIncome1 refers to before the fetch, not on the
                // record that the fetch below returns.
                objSelfEmployedIncome1.InitDatabaseField();
                // BriteRel is read at the moment of the call. Changing the client, tax-year
                // ID or tax year before calling GetData is therefore what picks a different
                // record. The returned record replaces the field's reference, and every value
                // shown below is read from it.
                objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // Zero in accountsyear is treated as no accounts year, and the text is blanked
                // instead of showing 0. Any other value is written with a bare ToString, so it
                // appears as plain digits with no group separator: 2011 shows as 2011, not as
                // 2,011.
                if (objSelfEmployedIncome1.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();
                }
                // The custom format inserts the current culture's group separator and shows no
                // decimal places. The final 0 placeholder forces at least one digit, so 0 shows as
                // 0 rather than as an empty string. Under a comma-grouping culture 1234567 becomes
                // 1,234,567, and a fractional value such as 1234.6 is rounded to 1,235. The
                // trailing ToString on the already formatted string returns the same text. Most
                // amount lines below share this pattern, and the exceptions are noted where they
                // occur.
                txt_addunused_cy.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();
                // A negative stored value keeps its minus sign under this single-section format,
                // so -1500 shows as -1,500. The format has no separate section for negatives or
                // for zero.
                txt_adjustednetloss_cy.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();
                txt_adjustednetprofit_cy.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();
                txt_adjustedprofits.Text = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();
                // In .NET the positions of the commas inside the pattern do not set the group
                // size. Any comma between digit placeholders turns grouping on, and the culture's
                // group sizes decide where separators go, so 1234567890 shows as 1,234,567,890
                // even though the pattern's commas sit elsewhere.
                txt_assets_cy.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();
                txt_assetsneg_cy.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();
                txt_balcharges_cy.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();
                txt_bankcredit_cy.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();
                txt_bankdebit_cy.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();
                // Group and decimal separators come from the current culture at the moment of the
                // call. A culture that groups with a full stop would show 25000 here as 25.000.
                txt_capitalintroduced_cy.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();
                txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();
                txt_closingbalance_cy.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();
                txt_closingbalanceneg_cy.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();
                txt_consproffees_cy.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();
                txt_creditorsaccruals_cy.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();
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
                txt_other_cy.Text = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome1.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome1.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();
                // Copied with a bare ToString and no number format, so the stored value appears
                // unchanged and without group separators, unlike the amounts around it.
                txt_partnershipppsn.Text = objSelfEmployedIncome1.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Unlike its neighbours, this amount keeps up to two decimal places. The .## part
                // shows fractional digits only when they are present and drops the decimal point
                // when there are none. So 1234.5 shows as 1,234.5, 1234.567 as 1,234.57 and 1234
                // as 1,234. The extra # before the 0 changes nothing, since grouping follows the
                // culture and not the comma positions.
                txt_pswt_cy.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.##").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();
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
                // The note and the trade description are free text, copied as stored with a bare
                // ToString and no number or date formatting.
                medit_additionalnotetext.Text = objSelfEmployedIncome1.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome1.tradedes.ToString();

                // The stored flag is text, not a boolean. Upper-casing before the comparison means
                // Yes, yes and YES all tick the box, while any other text, such as Y, No or an
                // empty string, clears it. Both outcomes are written explicitly, so the box never
                // keeps a tick from an earlier trade. A null string would throw from ToUpper
                // before the remaining controls are set.
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // Branches 1 to 6 fill this box and chk_incomeforself. Branches 7 and 8 never
                // write either of them.
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                // No trimming is done before the comparison, so a stored value of YES with a
                // trailing space would clear the box. The same holds for every flag in this
                // branch.
                if (objSelfEmployedIncome1.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                // The cessation flag and the dt_cease date below are loaded independently. A
                // ticked box with a DateTime.MinValue cease date leaves the date editor blank, and
                // nothing here checks the two against each other.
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
                // Written with the same YES rule as the other flags. Its value depends only on
                // propertyincentive and not on any amount shown above.
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }
                // Convert.ToDateTime with null returns DateTime.MinValue, so only that exact value
                // is treated here as no date and blanks the editor. Any other value has its time
                // of day dropped by .Date and is rendered by ToShortDateString in the current
                // culture's short date pattern. The order of day and month therefore depends on
                // the machine's regional settings.
                if (objSelfEmployedIncome1.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // The start and end of the accounts period are tested separately, so one can
                // appear while the other stays blank. No order between the two dates is checked
                // here.
                if (objSelfEmployedIncome1.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome1.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                // The stallion and greyhound fee amounts come after the date block, but they use
                // the same grouped whole-number format as the other amounts.
                txt_stallionfees_cy.Text = objSelfEmployedIncome1.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome1.greyhoundfees.ToString("#,###,###,##0").ToString();
                // This flag is written in all eight branches, unlike the two income-for boxes.
                if (objSelfEmployedIncome1.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // This is the last current-year value written for trade 1. GetPrevYearData runs
                // after it.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // Trade 1 alone repeats GetPrevYearData at its end, so whatever that call writes
                // comes after all the current-year values above. The other seven branches call it
                // only before their fetch.
                GetPrevYearData(intTradeNo);
            }
            // Trade 2 follows the same steps on objSelfEmployedIncome2 and writes into the same
            // controls, so loading trade 2 replaces whatever trade 1 put there. Here
            // GetPrevYearData is called once, before the fetch.
            if (intTradeNo == 2)
            {
                GetPrevYearData(intTradeNo);
                // Runs on the object held in objSelfEmployedIncome2 before the fetch on the next
                // line reassigns that field.
                objSelfEmployedIncome2.InitDatabaseField();
                // The fetch passes intTradeNo, which is 2 here, together with BriteRel's client,
                // tax-year ID and tax year. For one client and year, this number is the only
                // argument that tells the trades apart.
                objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // As for trade 1, zero leaves the accounts-year text empty. Because every branch
                // sets this text, no earlier trade's year is left showing.
                if (objSelfEmployedIncome2.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();
                }
                // Each amount in this run is rendered as a grouped whole number, so 98765.4
                // becomes 98,765 under a comma-grouping culture.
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
                // A bare ToString again. The partnership value is not grouped or rounded, unlike
                // the amounts around it.
                txt_partnershipppsn.Text = objSelfEmployedIncome2.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Two optional decimal places here: 250.75 shows as 250.75, 250.70 as 250.7, and
                // 250 as 250 with no decimal point.
                txt_pswt_cy.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.##").ToString();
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
                // Both memo-style controls are overwritten with this trade's text. A trade with an
                // empty note therefore clears a note left from an earlier load.
                medit_additionalnotetext.Text = objSelfEmployedIncome2.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome2.tradedes.ToString();

                // Same yes-text rule as trade 1: YES in any letter case ticks the box, and any
                // other text clears it.
                if (objSelfEmployedIncome2.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                if (objSelfEmployedIncome2.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                if (objSelfEmployedIncome2.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                // Cessation is loaded from its own text flag. The cease date further down is read
                // separately from its own field.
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
                // A DateTime.MinValue accounts-from date clears the editor. Any other date is
                // shown without its time in the culture's short form.
                if (objSelfEmployedIncome2.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome2.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome2.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome2.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                // An unset cease date leaves dt_cease empty, whatever chk_cessationoftrade shows
                // after the flag above.
                if (objSelfEmployedIncome2.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                txt_stallionfees_cy.Text = objSelfEmployedIncome2.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome2.greyhoundfees.ToString("#,###,###,##0").ToString();
                // Written for trade 2 under the same YES rule as for every other trade.
                if (objSelfEmployedIncome2.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // Trade 2 ends here, with no second GetPrevYearData call.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }
            // Trade 3 mirrors trade 2 step for step, using objSelfEmployedIncome3 as its record
            // field and the same shared controls.
            if (intTradeNo == 3)
            {
                // Prior-year data for trade 3 is requested before the current-year record is
                // fetched.
                GetPrevYearData(intTradeNo);
                // Acts on the object objSelfEmployedIncome3 held before this call, ahead of the
                // reassignment on the next line.
                objSelfEmployedIncome3.InitDatabaseField();
                // After this assignment objSelfEmployedIncome3 refers to the fetched record, and
                // that reference stays in the field after GetData returns.
                objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero year means the accounts-year text is blank, not 0.
                if (objSelfEmployedIncome3.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome3.accountsyear.ToString();
                }
                // 0 is shown as 0 and never left blank, because the last placeholder in the
                // pattern is 0 rather than #.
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
                // The partnership value is copied without a format, so it shows exactly as its own
                // ToString renders it.
                txt_partnershipppsn.Text = objSelfEmployedIncome3.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // 0.456 shows as 0.46. The 0 placeholder keeps a digit before the point, and .##
                // rounds to two places.
                txt_pswt_cy.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.##").ToString();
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
                // The two text areas are overwritten even when the stored text is empty, so
                // nothing from the previous trade remains in them.
                medit_additionalnotetext.Text = objSelfEmployedIncome3.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome3.tradedes.ToString();

                // The same case-insensitive YES test, written for both outcomes so the box
                // reflects only trade 3's stored value.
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
                if (objSelfEmployedIncome3.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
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
                // Blank when the stored date equals DateTime.MinValue. Otherwise the date part
                // alone is shown in the current culture's short pattern.
                if (objSelfEmployedIncome3.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                // Checked on its own, so an accounts-to date can show while accounts-from is
                // blank.
                if (objSelfEmployedIncome3.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome3.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome3.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome3.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                txt_stallionfees_cy.Text = objSelfEmployedIncome3.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome3.greyhoundfees.ToString("#,###,###,##0").ToString();
                // The non-active partner flag is loaded in every branch, including 7 and 8.
                if (objSelfEmployedIncome3.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // The final current-year amount for trade 3. No further prior-year call follows in
                // this branch.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }
            // Trade 4 repeats the trade 3 steps on objSelfEmployedIncome4 and writes over the same
            // controls.
            if (intTradeNo == 4)
            {
                // As in trades 2 to 8, GetPrevYearData runs once here, before the fetch.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome4.InitDatabaseField();
                // The trade number passed here is 4. Together with BriteRel's client, tax-year ID
                // and tax year, it selects the record.
                objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // The usual zero test, so no year is shown when accountsyear holds 0.
                if (objSelfEmployedIncome4.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome4.accountsyear.ToString();
                }
                // Grouped whole-number format: 5000 shows as 5,000 and 999 as 999 with no
                // separator.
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
                // A bare ToString with no grouping, the same as in the other branches.
                txt_partnershipppsn.Text = objSelfEmployedIncome4.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // This is the only amount in the branch shown with decimals, up to two of them,
                // with trailing zeros dropped.
                txt_pswt_cy.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.##").ToString();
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
                medit_additionalnotetext.Text = objSelfEmployedIncome4.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome4.tradedes.ToString();

                // Any casing of YES ticks the box. Other text, such as Y, clears it.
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
                if (objSelfEmployedIncome4.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                // The cessation tick and the cease date are set independently of each other.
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
                // DateTime.MinValue is treated as no date. Other values are shown as date only, in
                // the culture's short form.
                if (objSelfEmployedIncome4.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome4.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome4.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome4.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome4.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome4.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                // Both fee amounts use the grouped whole-number format.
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
                // Trade 4's last write. The method goes on to the remaining if tests, none of
                // which match.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }
            // Trade 5 follows the same steps on objSelfEmployedIncome5, again writing into the
            // shared controls.
            if (intTradeNo == 5)
            {
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome5.InitDatabaseField();
                // The record for trade 5 comes from the same fetch call, with intTradeNo equal to
                // 5.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // Zero means no accounts year, so the text is left empty.
                if (objSelfEmployedIncome5.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome5.accountsyear.ToString();
                }
                // Whole-number grouping again: 12345.4 becomes 12,345 under a comma-grouping
                // culture.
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
                // Like every amount here except pswt, this shows no decimals, so any fractional
                // part is rounded away.
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                txt_farmnitrates_cy.Text = objSelfEmployedIncome5.farmnitrates.ToString("#,###,###,##0").ToString();
                txt_rezoninggains.Text = objSelfEmployedIncome5.rezoninggains.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                // The partnership value is copied as is, without a number format.
                txt_partnershipppsn.Text = objSelfEmployedIncome5.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals: 10.5 shows as 10.5, and 10.005 rounds to two places.
                txt_pswt_cy.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.##").ToString();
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
                medit_additionalnotetext.Text = objSelfEmployedIncome5.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome5.tradedes.ToString();

                // A YES test in any casing decides the tick, and both outcomes are written.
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
                if (objSelfEmployedIncome5.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                // This flag is loaded separately from the cease date below it.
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
                // The MinValue test decides between a blank editor and the date shown in the
                // culture's short pattern.
                if (objSelfEmployedIncome5.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome5.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome5.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome5.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome5.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome5.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                txt_stallionfees_cy.Text = objSelfEmployedIncome5.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome5.greyhoundfees.ToString("#,###,###,##0").ToString();
                // The non-active partner tick is set for trade 5 as for every trade.
                if (objSelfEmployedIncome5.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // Trade 5's last write.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }

            // Trade 6 is the last trade loaded with the income-for check boxes. It uses
            // objSelfEmployedIncome6 and the shared controls.
            if (intTradeNo == 6)
            {
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome6.InitDatabaseField();
                // With intTradeNo at 6, the fetch selects this trade's record for the client,
                // tax-year ID and tax year held in BriteRel.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero accounts year blanks the text. Any other year is shown without grouping.
                if (objSelfEmployedIncome6.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome6.accountsyear.ToString();
                }
                // Each amount gets the grouped whole-number format. A negative value keeps its
                // leading minus sign.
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
                // Copied with a bare ToString, so the value is not grouped.
                txt_partnershipppsn.Text = objSelfEmployedIncome6.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The two-decimal format used only for pswt: 3.10 shows as 3.1.
                txt_pswt_cy.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.##").ToString();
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
                medit_additionalnotetext.Text = objSelfEmployedIncome6.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome6.tradedes.ToString();

                // Trade 6 still writes chk_incomeforself. Trades 7 and 8 do not.
                if (objSelfEmployedIncome6.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }

                // Trade 6 still writes chk_incomeforspouse as well. It is the last branch that
                // sets either income-for box.
                if (objSelfEmployedIncome6.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                if (objSelfEmployedIncome6.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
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
                // Blank on DateTime.MinValue. Otherwise the date without its time, in the current
                // culture's short date pattern.
                if (objSelfEmployedIncome6.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome6.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome6.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome6.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome6.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                txt_stallionfees_cy.Text = objSelfEmployedIncome6.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome6.greyhoundfees.ToString("#,###,###,##0").ToString();
                // Set for trade 6 under the same YES rule.
                if (objSelfEmployedIncome6.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // Trade 6's last write.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }

            // Trade 7 leaves chk_incomeforself and chk_incomeforspouse untouched and fills
            // moretradnoself and moretradnospouse instead. All its other steps match trades 2 to
            // 6, on objSelfEmployedIncome7.
            if (intTradeNo == 7)
            {
                // Prior-year data for trade 7 is requested first, as in the other branches.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome7.InitDatabaseField();
                // The fetch uses trade number 7 with the same BriteRel values.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // The same zero test for the accounts year.
                if (objSelfEmployedIncome7.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome7.accountsyear.ToString();
                }
                // Grouped whole-number format, as in every branch.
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
                // The partnership value is copied without a format.
                txt_partnershipppsn.Text = objSelfEmployedIncome7.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // pswt keeps up to two decimal places, as in the other branches.
                txt_pswt_cy.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.##").ToString();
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
                // The note and trade description are overwritten with trade 7's text.
                medit_additionalnotetext.Text = objSelfEmployedIncome7.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome7.tradedes.ToString();

                // The first check box written for trade 7 is this one. The two income-for boxes
                // keep whatever they held before the call, which may come from a trade loaded
                // earlier or from the user.
                if (objSelfEmployedIncome7.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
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
                // DateTime.MinValue blanks the editor. Any other date is shown as date only in the
                // culture's short pattern.
                if (objSelfEmployedIncome7.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome7.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome7.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome7.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                if (objSelfEmployedIncome7.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome7.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
                txt_stallionfees_cy.Text = objSelfEmployedIncome7.stallionfees.ToString("#,###,###,##0").ToString();
                txt_greyhoundfees_cy.Text = objSelfEmployedIncome7.greyhoundfees.ToString("#,###,###,##0").ToString();
                // moretradnoself and moretradnospouse are written only in branches 7 and 8, using
                // a bare ToString with no number format. Trades 1 to 6 leave these two boxes
                // holding their earlier text.
                moretradnoself.Text = objSelfEmployedIncome7.moretradnoself.ToString();
                // The spouse counterpart of the line above, filled under the same rule.
                moretradnospouse.Text = objSelfEmployedIncome7.moretradnospouse.ToString();
                // The non-active partner tick is still written for trade 7, under the same YES
                // rule.
                if (objSelfEmployedIncome7.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // Trade 7's last write.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }

            // Trade 8 matches trade 7: no income-for check boxes, and the two moretradno boxes
            // filled. Its record field is objSelfEmployedIncome8.
            if (intTradeNo == 8)
            {
                // GetPrevYearData is called once, before the fetch, with trade number 8.
                GetPrevYearData(intTradeNo);
                objSelfEmployedIncome8.InitDatabaseField();
                // The fetch for trade 8 uses the same BriteRel client, tax-year ID and tax year.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);
                // A zero accounts year leaves the text empty.
                if (objSelfEmployedIncome8.accountsyear == 0)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome8.accountsyear.ToString();
                }
                // Grouped whole-number format: 7000000 shows as 7,000,000 under a comma-grouping
                // culture.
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
                // The partnership value is shown as stored, ungrouped.
                txt_partnershipppsn.Text = objSelfEmployedIncome8.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();

                txt_profit_cy.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Up to two decimals, trailing zeros dropped, as for pswt in every branch.
                txt_pswt_cy.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.##").ToString();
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
                medit_additionalnotetext.Text = objSelfEmployedIncome8.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome8.tradedes.ToString();

                // As in trade 7, the income-for boxes are skipped, and the check-box writes begin
                // here.
                if (objSelfEmployedIncome8.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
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
                // The MinValue test leaves the editor blank when no date is stored.
                if (objSelfEmployedIncome8.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome8.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome8.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome8.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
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
                // These two boxes are filled only in branches 7 and 8, with a bare ToString.
                moretradnoself.Text = objSelfEmployedIncome8.moretradnoself.ToString();
                moretradnospouse.Text = objSelfEmployedIncome8.moretradnospouse.ToString();
                // Written for trade 8 under the same YES rule as all other trades.
                if (objSelfEmployedIncome8.nonactivepartner.ToUpper() == "YES")
                {
                    chk_nonactivepartner.Checked = true;
                }
                else
                {
                    chk_nonactivepartner.Checked = false;
                }
                // Trade 8's last write, after which control falls through to the final statement.
                txt_unusedcapnotded_cy.Text = objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0").ToString();
            }
            // As the last statement, this leaves boolChange false once GetData returns normally,
            // whatever the assignments above did to it. If the fetch or any conversion above
            // throws, this line is never reached and boolChange keeps its earlier value.
            boolChange = false;
        }
    }
}
