/*
 * Copies the figures, flags and dates entered on the self-employed income form into one of eight
 * per-trade records, objSelfEmployedIncome1 to objSelfEmployedIncome8, picked by intTradeNo.
 * SetData reads each input control once and writes into the chosen record. Amounts pass through
 * SetDoubleValue after trimming, and free text is trimmed and kept as text. Check boxes become the
 * strings "Yes" or "No", and date editors give either a date-only value or DateTime.MinValue. Only
 * the trade 7 and 8 records also get moretradnoself and moretradnospouse, through SetValue. Those
 * two records never get the two income-for flags.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    /// <summary>
    /// Summary description for frmSelfEmployedIncome2010.
    /// </summary>
    public partial class frmSelfEmployedIncome2010 : frm_Master
    {
        #region methods

        /// <summary>
        /// Copies what the user typed on this form into the record of the trade selected by
        /// intTradeNo. All eight trades share one set of controls, so intTradeNo must already name
        /// the trade whose figures are on screen. Otherwise the figures are written into another
        /// trade's record. Each call overwrites every field the branch lists with what the controls
        /// hold now, blank boxes included. Nothing typed earlier for that trade survives unless it
        /// is still showing. A value of intTradeNo outside 1 to 8 matches no branch, and the call
        /// then writes nothing and raises no error. The selected objSelfEmployedIncome record must
        /// already exist, or the first assignment in its branch throws NullReferenceException.
        /// </summary>
        public void SetData()
        {
            // Trade 1 writes into objSelfEmployedIncome1. Branches 1 to 6 write the same set of
            // fields, each from the same controls, and differ only in the target record.
            if (this.intTradeNo == 1)
            {
                // The accounting year is taken from the combo's displayed text and stored through
                // SetDoubleValue, like the money amounts. What gets converted is the text the
                // combo shows, not a selected index or item.
                this.objSelfEmployedIncome1.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Every amount box is trimmed before SetDoubleValue, so spaces around a figure
                // take no part in the conversion. How blank or non-numeric text ends up in the
                // record is decided by SetDoubleValue alone.
                this.objSelfEmployedIncome1.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // adjustednetloss and adjustednetprofit come from two separate boxes and are
                // written one after the other. Nothing here sets one to zero when the other holds
                // a figure. If a user types 500 in both boxes, both fields get whatever
                // SetDoubleValue returns for "500".
                this.objSelfEmployedIncome1.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                // Like every amount, this value is read from its box as the box stands at the
                // moment of the call. This method works out no total or difference. A figure the
                // form computes elsewhere reaches the record only if that computation has already
                // filled the box.
                this.objSelfEmployedIncome1.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                // txt_adjustedprofits has no _cy suffix, unlike most of the boxes around it, and
                // every branch reads it by this exact name. Renaming the control means changing
                // all eight branches, or each branch that still uses the old name fails to
                // compile.
                this.objSelfEmployedIncome1.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                // assets and assetsneg come from two boxes rather than from one signed figure.
                // Each box's trimmed text goes to SetDoubleValue on its own. Which box holds a
                // value decides which field receives it, and no sign is applied here.
                this.objSelfEmployedIncome1.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome1.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                // balcharges, like most amounts, is read from a box whose name ends in _cy, while
                // the record field has no suffix. The control list and the field list therefore
                // differ by that suffix throughout, except for the few unsuffixed boxes.
                this.objSelfEmployedIncome1.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                // bankcredit and bankdebit are another pair kept in separate fields. Nothing here
                // nets them, so a record can hold figures in both, and each is overwritten from
                // its own box on every call.
                this.objSelfEmployedIncome1.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome1.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                // Each amount line reads the box's Text, trims it and converts it in one
                // expression, so each box is read exactly once per call. For example, text of "
                // 2500 " becomes "2500" before SetDoubleValue sees it.
                this.objSelfEmployedIncome1.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome1.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome1.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                // closingbalance and closingbalanceneg are a further pair split across two boxes.
                // They are written one after the other, with no check that only one of them is
                // filled.
                this.objSelfEmployedIncome1.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome1.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                // The amount lines run largely in alphabetical order of field name, with a few
                // such as industrial and farmnitrates out of that order. No line reads another's
                // result, so a new field can go anywhere in the run, provided it is added to every
                // branch.
                this.objSelfEmployedIncome1.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome1.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                // currentloss, loss and totalloss are each read from their own box. totalloss is
                // not summed from the others here, so a total typed by hand is stored as typed
                // even if it disagrees with the parts.
                this.objSelfEmployedIncome1.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome1.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                // depreciation is taken straight from its box. This method does not derive it from
                // machinery, industrial or assets.
                this.objSelfEmployedIncome1.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome1.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                // drawings, like capitalintroduced above it, goes into its own field with no check
                // against the bank or balance figures.
                this.objSelfEmployedIncome1.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome1.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                // gainssaleassets and losssaleassets are filled from different boxes. A sale
                // entered in both keeps both figures in the record.
                this.objSelfEmployedIncome1.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome1.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                // The digits in lightheatphoneless250 and motorexpenseless250 are part of the
                // field and control names only. This method compares nothing with that number, and
                // the stored amount is whatever SetDoubleValue returns for the box text.
                this.objSelfEmployedIncome1.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                this.objSelfEmployedIncome1.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome1.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome1.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                // industrial sits between machinery and motorexpenseless250 and reads
                // txt_industrial_cy. Moving this line would change nothing, because each line
                // touches only its own field.
                this.objSelfEmployedIncome1.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome1.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                // motortravelsubsist and motorexpenseless250 are two separate fields from two
                // separate boxes. Neither is folded into the other here.
                this.objSelfEmployedIncome1.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome1.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                // farmnitrates is read from txt_farmnitrates_cy and written like any other amount.
                // Its place in the run has no effect on the stored values.
                this.objSelfEmployedIncome1.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                // rezoninggains reads txt_rezoninggains, another control without the _cy suffix.
                // txt_adjustedprofits, txt_profitsassessed and txt_partnershipppsn also lack it,
                // so the suffix is not a reliable guide to which boxes SetData reads.
                this.objSelfEmployedIncome1.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                // otherincome is assigned on every call, whether or not the user typed anything.
                // An untouched box still overwrites the field with SetDoubleValue's result for an
                // empty string.
                this.objSelfEmployedIncome1.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // partnershipppsn is copied as trimmed text and is not converted. Its characters
                // reach the record unchanged apart from outer whitespace.
                this.objSelfEmployedIncome1.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                // priorloss is stored beside currentloss and totalloss. This method does no
                // arithmetic between the three.
                this.objSelfEmployedIncome1.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome1.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                // profitsassessed reads txt_profitsassessed, which has no _cy suffix. profit,
                // profitsassessed, profityear and tradeprofit are four fields from four boxes, and
                // none is derived from another here.
                this.objSelfEmployedIncome1.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome1.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome1.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome1.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt passes through SetDoubleValue like the other amounts. The name is used
                // exactly as it stands in both the field and the control.
                this.objSelfEmployedIncome1.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                // purchases and sales are stored separately. No gross or net figure is computed
                // from them at this point.
                this.objSelfEmployedIncome1.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome1.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome1.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome1.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                // stock is another single-box amount and is not linked to purchases or sales in
                // this method.
                this.objSelfEmployedIncome1.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome1.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                // taxcreditors is independent of creditorsaccruals. Each goes into its own field
                // from its own box.
                this.objSelfEmployedIncome1.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome1.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome1.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                // doublerentded, taxcredloss and taxpayloss are written the same way as the
                // amounts above them, and their order has no effect on the stored values.
                this.objSelfEmployedIncome1.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome1.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome1.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome1.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                // The two multi-line boxes are stored as trimmed text. String.Trim removes spaces
                // and line breaks only at the two ends, so blank lines inside the note are kept.
                this.objSelfEmployedIncome1.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // tradedes, like additionalnotetext, is a plain string. This method applies no
                // length limit, so the text reaches the record at any size after trimming.
                this.objSelfEmployedIncome1.tradedes = this.medit_tradedes.Text.Trim();

                // Flags are stored as the strings "Yes" and "No", not as bool, so anything that
                // reads them back must compare against these exact spellings. Any state other than
                // checked, including an untouched box, writes "No". For this trade a flag
                // therefore never stays blank after a call.
                if (this.chk_incomeforself.Checked == true)
                {
                    // With chk_incomeforself ticked the record gets "Yes". If the box is then
                    // unticked and SetData runs again, the else branch replaces the value with
                    // "No", so the field follows the box at the latest call.
                    this.objSelfEmployedIncome1.incomeforself = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome1.incomeforself = "No";
                }

                // incomeforspouse is set apart from incomeforself, so both can be "Yes" or both
                // "No" for one trade. No rule here requires exactly one of them to be ticked.
                if (this.chk_incomeforspouse.Checked == true)
                {
                    this.objSelfEmployedIncome1.incomeforspouse = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome1.incomeforspouse = "No";
                }

                // chk_section657B_cy is one of the few check boxes with the _cy suffix. Its state
                // maps to section657B in the same Yes/No way as the unsuffixed boxes.
                if (this.chk_section657B_cy.Checked == true)
                {
                    this.objSelfEmployedIncome1.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome1.section657B = "No";
                }

                // cessationoftrade and the cease date are written independently. A ticked box with
                // an empty date editor stores "Yes" with DateTime.MinValue as cease. An unticked
                // box with a date entered stores "No" together with that date.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome1.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome1.cessationoftrade = "No";
                }

                // havechangedperiod is not tied to the accountsfrom and accountsto dates. Ticking
                // it stores "Yes" whether or not either date editor holds text.
                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome1.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome1.havechangedperiod = "No";
                }

                // Trades 1 to 6 write six flags, ending with propertyincentive. Trades 7 and 8
                // write only the last four of them, starting with section657B.
                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome1.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome1.propertyincentive = "No";
                }

                // Whether a date was entered is judged from the editor's trimmed text, not from
                // its DateTime value. A cleared or whitespace-only editor counts as empty whatever
                // DateTime reports.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date drops any time of day, so two entries for the same calendar day store
                    // equal values and compare as equal later.
                    this.objSelfEmployedIncome1.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue, and that is the value
                    // written when the box is empty. Code reading accountsfrom must treat MinValue
                    // as "no date" rather than as a real start of the accounts period.
                    this.objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
                }

                // Tested from the trimmed text for the same reason as accountsfrom, so an end date
                // never comes from an editor that shows nothing.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    // Time of day is dropped so that comparisons with accountsfrom work on whole
                    // days only.
                    this.objSelfEmployedIncome1.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date is stored as DateTime.MinValue, the same marker as an
                    // empty start date.
                    this.objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date is tested from the trimmed editor text, like the two
                // accounting dates.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    // Only the calendar day of the cessation date is kept.
                    this.objSelfEmployedIncome1.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // For trade 1 an empty cessation date is stored as DateTime.MinValue.
                    this.objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
                }

                // The stallion and greyhound fees come after the flags and dates. This order has
                // no effect, because each line reads one control and writes one field, and no line
                // depends on another's result.
                this.objSelfEmployedIncome1.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                // greyhoundfees is the last assignment for trade 1. Control then leaves the
                // if/else-if chain, so one SetData call updates exactly one record and no other
                // record is touched.
                this.objSelfEmployedIncome1.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            }

            else if (this.intTradeNo == 2)
            {
                // Trade 2 writes into objSelfEmployedIncome2. The mapping must stay in step with
                // the other seven branches: a field added to the form but left out of any branch
                // is saved for some trades and silently left unchanged for others.
                this.objSelfEmployedIncome2.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Trimmed before conversion, as in every branch; surrounding spaces never change
                // the stored amount.
                this.objSelfEmployedIncome2.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // Every right-hand side in this branch is the same as in trade 1; only the target
                // record changes. If intTradeNo were switched from 2 to 1 and SetData called again
                // with the same screen, record 1 would receive identical values.
                this.objSelfEmployedIncome2.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome2.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome2.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                // The positive and negative pairs, such as assets and assetsneg, are stored
                // separately here as well. No branch nets any pair.
                this.objSelfEmployedIncome2.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome2.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome2.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome2.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome2.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome2.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome2.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome2.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome2.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome2.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                this.objSelfEmployedIncome2.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome2.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                // The loss figures for trade 2 include currentloss, loss, priorloss, totalloss,
                // taxcredloss and taxpayloss. Each is copied from its own box, and none is derived
                // from another.
                this.objSelfEmployedIncome2.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome2.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome2.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome2.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome2.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome2.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                // gainssaleassets and losssaleassets for trade 2 come from separate boxes, so both
                // may hold figures at once.
                this.objSelfEmployedIncome2.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome2.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                this.objSelfEmployedIncome2.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                // loss and losssaleassets are distinct fields read from distinct boxes. Neither is
                // adjusted by the other here.
                this.objSelfEmployedIncome2.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome2.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome2.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome2.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome2.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome2.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome2.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome2.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome2.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                // otherincome for trade 2 is the last amount before the one single-line box that
                // is kept as text, partnershipppsn.
                this.objSelfEmployedIncome2.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text for trade 2 as well, not passed through SetDoubleValue.
                this.objSelfEmployedIncome2.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                this.objSelfEmployedIncome2.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome2.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome2.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome2.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome2.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome2.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt for trade 2 is converted like every other amount in the branch.
                this.objSelfEmployedIncome2.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                this.objSelfEmployedIncome2.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome2.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome2.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome2.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                this.objSelfEmployedIncome2.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome2.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                // taxcreditors and creditorsaccruals are written without any balance check between
                // them.
                this.objSelfEmployedIncome2.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome2.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome2.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome2.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome2.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome2.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome2.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                // Multi-line text is trimmed only at its ends, so line breaks inside the note are
                // kept.
                this.objSelfEmployedIncome2.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // A description made only of spaces and line breaks is stored as an empty string,
                // because Trim removes all of it. The record then holds "" rather than the blank
                // text.
                this.objSelfEmployedIncome2.tradedes = this.medit_tradedes.Text.Trim();

                // "Yes" only when the box is checked; any other state writes "No", so the stored
                // flag is never blank for trade 2.
                if (this.chk_incomeforself.Checked == true)
                {
                    // A box read as checked gives "Yes" for record 2 even if record 1 was saved
                    // with "No" just before. Each record is written only from the controls at the
                    // moment of its own SetData call.
                    this.objSelfEmployedIncome2.incomeforself = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome2.incomeforself = "No";
                }

                if (this.chk_incomeforspouse.Checked == true)
                {
                    this.objSelfEmployedIncome2.incomeforspouse = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome2.incomeforspouse = "No";
                }

                // section657B for trade 2 comes from the same chk_section657B_cy box that every
                // other branch reads.
                if (this.chk_section657B_cy.Checked == true)
                {
                    this.objSelfEmployedIncome2.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome2.section657B = "No";
                }

                // As for trade 1, this flag does not decide whether the cease date is taken. The
                // date test further down looks only at the date editor's text.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome2.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome2.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome2.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome2.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome2.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome2.propertyincentive = "No";
                }

                // An empty start date is detected from the editor's trimmed text, not its
                // DateTime, as for trade 1.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The editor's DateTime is read only after the text test has passed. A value
                    // such as 14:30 on a given day is stored as midnight of that day.
                    this.objSelfEmployedIncome2.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing start date for trade 2, matching trade 1.
                    this.objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
                }

                // Same emptiness test for the end date; whitespace-only text counts as empty.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    // accountsto is tested and written after accountsfrom but without reference to
                    // it. An end date earlier than the start date is stored as entered, and no
                    // error is raised here.
                    this.objSelfEmployedIncome2.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // A missing end date is stored as DateTime.MinValue.
                    this.objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date for trade 2 uses the same trimmed-text test as the two
                // accounting dates, so whitespace-only text counts as empty.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    // .Date keeps only the calendar day of the cessation date for record 2.
                    this.objSelfEmployedIncome2.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // When dt_cease has no text, record 2's cease is DateTime.MinValue, the same
                    // marker used for the empty accounting dates.
                    this.objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
                }

                // Written after the dates; the order does not matter, because no assignment reads
                // a value set earlier in the method.
                this.objSelfEmployedIncome2.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                // greyhoundfees closes the trade 2 branch. Records 3 to 8 are left untouched when
                // intTradeNo is 2.
                this.objSelfEmployedIncome2.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            }

            else if (this.intTradeNo == 3)
            {
                // Trade 3 writes into objSelfEmployedIncome3 from the same controls as the other
                // trades. Changes to the field list must be repeated in all eight branches.
                this.objSelfEmployedIncome3.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Trimmed text goes to SetDoubleValue; its handling of blank input decides what a
                // cleared box stores.
                this.objSelfEmployedIncome3.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // Field by field, trade 3 reads the same control for each record field as trades 1
                // and 2. If a control were swapped in one branch only, the same screen would save
                // differently depending on the trade number.
                this.objSelfEmployedIncome3.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome3.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome3.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                this.objSelfEmployedIncome3.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome3.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome3.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome3.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome3.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome3.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome3.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                // clientaccbalancecredit and clientaccbalancedebit are read from two boxes and
                // written one after the other with no netting, exactly as in the other branches.
                this.objSelfEmployedIncome3.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome3.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome3.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                this.objSelfEmployedIncome3.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome3.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                this.objSelfEmployedIncome3.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                // debtors is stored apart from the creditor figures. This method checks no balance
                // between debtors, creditorsaccruals and taxcreditors.
                this.objSelfEmployedIncome3.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome3.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome3.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome3.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome3.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                this.objSelfEmployedIncome3.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome3.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                this.objSelfEmployedIncome3.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                // loss for trade 3 is taken from txt_loss_cy alone. totalloss further down is not
                // recomputed from it.
                this.objSelfEmployedIncome3.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome3.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome3.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome3.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome3.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome3.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome3.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome3.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome3.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                // otherincome completes the first run of amounts before partnershipppsn, the one
                // single-line text field in the list.
                this.objSelfEmployedIncome3.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Stored as text, unconverted apart from trimming.
                this.objSelfEmployedIncome3.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                // From priorloss onward the amounts go through SetDoubleValue again, so
                // partnershipppsn is the only single-line box in the run that is copied as text.
                this.objSelfEmployedIncome3.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome3.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome3.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome3.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome3.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome3.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                this.objSelfEmployedIncome3.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                this.objSelfEmployedIncome3.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome3.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome3.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome3.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                // stock for trade 3 is copied from its box with no link to purchases or sales.
                this.objSelfEmployedIncome3.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome3.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                this.objSelfEmployedIncome3.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome3.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome3.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome3.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome3.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome3.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome3.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                // Trimmed at the ends only; line breaks inside the text survive.
                this.objSelfEmployedIncome3.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // An empty description box gives record 3 an empty string, since trimming empty
                // text returns an empty string.
                this.objSelfEmployedIncome3.tradedes = this.medit_tradedes.Text.Trim();

                // The flags use the literal strings "Yes" and "No", and anything other than
                // checked writes "No".
                if (this.chk_incomeforself.Checked == true)
                {
                    // Record 3 gets "Yes" only when the box reads as checked at this moment. The
                    // value is never carried over from an earlier call.
                    this.objSelfEmployedIncome3.incomeforself = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome3.incomeforself = "No";
                }

                if (this.chk_incomeforspouse.Checked == true)
                {
                    this.objSelfEmployedIncome3.incomeforspouse = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome3.incomeforspouse = "No";
                }

                if (this.chk_section657B_cy.Checked == true)
                {
                    this.objSelfEmployedIncome3.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome3.section657B = "No";
                }

                // cessationoftrade for trade 3 is again independent of the cease date written
                // below.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome3.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome3.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome3.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome3.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome3.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome3.propertyincentive = "No";
                }

                // Emptiness is judged from trimmed text, so a whitespace-only editor stores the
                // MinValue marker.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Only the calendar day is stored. For example, a value at 09:15 becomes 00:00
                    // of the same day, so comparing record 3's start date with another day gives
                    // whole-day results.
                    this.objSelfEmployedIncome3.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A missing start date is DateTime.MinValue, as in the other branches.
                    this.objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
                }

                // The end date is tested on its own editor's text. A start date does not require
                // an end date, and either may be MinValue while the other holds a real day.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome3.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // A missing end date is DateTime.MinValue.
                    this.objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);
                }

                // dt_cease is tested like the accounting dates. Its value is stored even when the
                // cessation flag above was written as "No".
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome3.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation editor gives DateTime.MinValue for record 3.
                    this.objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
                }

                // Fee amounts are converted the same way as every other amount in the branch.
                this.objSelfEmployedIncome3.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                // Trade 3 ends here. Because of the else-if chain, no later branch runs in the
                // same call.
                this.objSelfEmployedIncome3.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            }

            else if (this.intTradeNo == 4)
            {
                // Trade 4 writes into objSelfEmployedIncome4 and follows the mapping of trades 1
                // to 3 line for line.
                this.objSelfEmployedIncome4.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Each amount box is trimmed before SetDoubleValue.
                this.objSelfEmployedIncome4.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // Trade 4 reads the same boxes into objSelfEmployedIncome4. With, say, "1,200" in
                // txt_adjustednetloss_cy, what reaches the field depends entirely on how
                // SetDoubleValue treats the comma. This method passes the text on unchanged apart
                // from trimming.
                this.objSelfEmployedIncome4.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome4.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome4.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                this.objSelfEmployedIncome4.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome4.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome4.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome4.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome4.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome4.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome4.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome4.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome4.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome4.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                this.objSelfEmployedIncome4.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome4.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                // currentloss for trade 4 is stored as typed, and the loss figures are not
                // combined at this point.
                this.objSelfEmployedIncome4.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome4.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome4.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome4.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome4.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome4.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                this.objSelfEmployedIncome4.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome4.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                // lightheatphoneless250 for trade 4 is written like any other amount. The method
                // compares it with nothing.
                this.objSelfEmployedIncome4.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                this.objSelfEmployedIncome4.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome4.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome4.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome4.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome4.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome4.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome4.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome4.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome4.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                this.objSelfEmployedIncome4.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Text field, not converted.
                this.objSelfEmployedIncome4.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                // priorloss starts the second run of amounts. The split of the run around
                // partnershipppsn has no meaning for the stored values.
                this.objSelfEmployedIncome4.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome4.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome4.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome4.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome4.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome4.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                this.objSelfEmployedIncome4.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                // purchases for trade 4 goes into its own field. No cost-of-sales figure is built
                // here.
                this.objSelfEmployedIncome4.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome4.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome4.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome4.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                this.objSelfEmployedIncome4.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome4.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                this.objSelfEmployedIncome4.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome4.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome4.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome4.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome4.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome4.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome4.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                // additionalnotetext for trade 4 is trimmed at both ends. A note typed as two
                // lines followed by blank lines is stored as the two lines, without the trailing
                // breaks.
                this.objSelfEmployedIncome4.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                this.objSelfEmployedIncome4.tradedes = this.medit_tradedes.Text.Trim();

                // Flags are "Yes" when checked and "No" for any other state.
                if (this.chk_incomeforself.Checked == true)
                {
                    // Each flag for trade 4 sits in its own if/else, so all six flags are
                    // overwritten on every call for this trade.
                    this.objSelfEmployedIncome4.incomeforself = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome4.incomeforself = "No";
                }

                if (this.chk_incomeforspouse.Checked == true)
                {
                    this.objSelfEmployedIncome4.incomeforspouse = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome4.incomeforspouse = "No";
                }

                if (this.chk_section657B_cy.Checked == true)
                {
                    this.objSelfEmployedIncome4.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome4.section657B = "No";
                }

                // Neither the cessation flag nor havechangedperiod gates any of the date writes
                // that follow. The dates depend only on their editors' text.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome4.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome4.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome4.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome4.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome4.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome4.propertyincentive = "No";
                }

                // The date is taken only when the trimmed text is non-empty; otherwise the else
                // branch writes the empty marker.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The test looks only at the editor's text. If that text is non-empty, record
                    // 4 receives the day part of whatever DateTime the editor reports, with no
                    // further check.
                    this.objSelfEmployedIncome4.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue stands for "no start date".
                    this.objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);
                }

                // The end date for trade 4 is tested separately, and nothing compares it with the
                // start date.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome4.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue stands for "no end date".
                    this.objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);
                }

                // For the cessation date of trade 4, non-empty trimmed text means the day part of
                // the editor's DateTime is stored.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome4.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // With no text in the cessation editor, record 4 keeps DateTime.MinValue in
                    // cease.
                    this.objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
                }

                // stallionfees and greyhoundfees for trade 4 are converted like the other amounts.
                // They are written after the dates but depend on none of them.
                this.objSelfEmployedIncome4.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                this.objSelfEmployedIncome4.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            }

            else if (this.intTradeNo == 5)
            {
                // Trade 5 writes into objSelfEmployedIncome5 with the same field list as trades 1
                // to 4.
                this.objSelfEmployedIncome5.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Amounts go through SetDoubleValue after trimming.
                this.objSelfEmployedIncome5.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // If SetDoubleValue throws for some box, the record 5 fields assigned above that
                // line already hold their new values and those below keep their old ones. SetData
                // catches no exception and restores nothing.
                this.objSelfEmployedIncome5.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome5.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome5.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                this.objSelfEmployedIncome5.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome5.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome5.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome5.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome5.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome5.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome5.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome5.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome5.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome5.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                // consproffees, subcontractors and staffcosts are each copied from their own box
                // for trade 5. No expense total is built here.
                this.objSelfEmployedIncome5.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome5.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                this.objSelfEmployedIncome5.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome5.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome5.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome5.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome5.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome5.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                this.objSelfEmployedIncome5.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome5.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                this.objSelfEmployedIncome5.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                this.objSelfEmployedIncome5.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome5.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome5.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome5.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome5.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome5.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome5.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome5.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome5.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                // otherincome for trade 5 is trimmed and converted like the rest of the amounts.
                this.objSelfEmployedIncome5.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text.
                this.objSelfEmployedIncome5.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                this.objSelfEmployedIncome5.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome5.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome5.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome5.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome5.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome5.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt for trade 5 follows the same trim-then-convert pattern.
                this.objSelfEmployedIncome5.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                this.objSelfEmployedIncome5.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome5.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome5.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome5.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                this.objSelfEmployedIncome5.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome5.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                this.objSelfEmployedIncome5.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome5.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome5.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome5.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome5.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome5.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome5.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                this.objSelfEmployedIncome5.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // tradedes for trade 5 keeps its inner line breaks; only leading and trailing
                // whitespace is dropped.
                this.objSelfEmployedIncome5.tradedes = this.medit_tradedes.Text.Trim();

                // The flag strings must match those written by the other branches, so that readers
                // can treat every trade alike.
                if (this.chk_incomeforself.Checked == true)
                {
                    // Record 5's incomeforself becomes "Yes" only for a ticked box.
                    this.objSelfEmployedIncome5.incomeforself = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome5.incomeforself = "No";
                }

                // incomeforself and incomeforspouse are the two flags that trades 7 and 8 never
                // write. For trades 1 to 6 both are set on every call.
                if (this.chk_incomeforspouse.Checked == true)
                {
                    this.objSelfEmployedIncome5.incomeforspouse = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome5.incomeforspouse = "No";
                }

                if (this.chk_section657B_cy.Checked == true)
                {
                    this.objSelfEmployedIncome5.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome5.section657B = "No";
                }

                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome5.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome5.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome5.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome5.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome5.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome5.propertyincentive = "No";
                }

                // Emptiness is tested on the trimmed text rather than on the DateTime value.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 5 is stored as a day with no time part.
                    this.objSelfEmployedIncome5.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // Empty start date is stored as DateTime.MinValue.
                    this.objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
                }

                // The end date for trade 5 is tested independently of the start date.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome5.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // Empty end date is stored as DateTime.MinValue.
                    this.objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date for trade 5 uses the same text test, so whitespace-only text
                // stores MinValue.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    // .Date keeps only the cessation day for record 5.
                    this.objSelfEmployedIncome5.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    this.objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
                }

                // The fees for trade 5 are written last. Their place after the dates changes
                // nothing.
                this.objSelfEmployedIncome5.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                this.objSelfEmployedIncome5.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            }

            else if (this.intTradeNo == 6)
            {
                // Trade 6 writes into objSelfEmployedIncome6. It is the last of the branches that
                // write only the trade's own fields, without the count of further trades.
                this.objSelfEmployedIncome6.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Trimmed before conversion, as in every branch.
                this.objSelfEmployedIncome6.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // When intTradeNo is 6, the five earlier tests have all failed, so six comparisons
                // of intTradeNo are made before the first assignment here.
                this.objSelfEmployedIncome6.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome6.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome6.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                this.objSelfEmployedIncome6.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome6.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome6.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome6.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome6.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome6.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome6.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome6.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome6.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome6.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                this.objSelfEmployedIncome6.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome6.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                // currentloss for trade 6 is stored as typed; the loss figures are not combined at
                // this point.
                this.objSelfEmployedIncome6.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome6.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome6.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome6.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome6.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome6.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                this.objSelfEmployedIncome6.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome6.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                this.objSelfEmployedIncome6.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                // loss for trade 6 comes only from txt_loss_cy.
                this.objSelfEmployedIncome6.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome6.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome6.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome6.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome6.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome6.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome6.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome6.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome6.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                this.objSelfEmployedIncome6.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Text field, unconverted.
                this.objSelfEmployedIncome6.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                this.objSelfEmployedIncome6.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome6.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome6.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome6.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome6.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome6.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                this.objSelfEmployedIncome6.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                // purchases for trade 6 is stored on its own, like the other cost lines.
                this.objSelfEmployedIncome6.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome6.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome6.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome6.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                this.objSelfEmployedIncome6.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome6.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                this.objSelfEmployedIncome6.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome6.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome6.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome6.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome6.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome6.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome6.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                this.objSelfEmployedIncome6.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // tradedes is the last text field of trade 6. It is followed by the same six flags
                // as trades 1 to 5.
                this.objSelfEmployedIncome6.tradedes = this.medit_tradedes.Text.Trim();

                // "Yes" when checked; every other state writes "No".
                if (this.chk_incomeforself.Checked == true)
                {
                    // With the box ticked record 6 gets "Yes"; with it unticked, "No".
                    this.objSelfEmployedIncome6.incomeforself = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome6.incomeforself = "No";
                }

                if (this.chk_incomeforspouse.Checked == true)
                {
                    this.objSelfEmployedIncome6.incomeforspouse = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome6.incomeforspouse = "No";
                }

                if (this.chk_section657B_cy.Checked == true)
                {
                    this.objSelfEmployedIncome6.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome6.section657B = "No";
                }

                // The cessation flag for trade 6 does not control whether the cease date below is
                // taken.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome6.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome6.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome6.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome6.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome6.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome6.propertyincentive = "No";
                }

                // Trimmed-text test for an entered start date.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for record 6 is cut to its calendar day.
                    this.objSelfEmployedIncome6.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing start date.
                    this.objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);
                }

                // The end date for trade 6 is tested on its own editor's text.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome6.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing end date.
                    this.objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date test for trade 6 uses dt_cease's trimmed text.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome6.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty dt_cease gives DateTime.MinValue for record 6.
                    this.objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
                }

                this.objSelfEmployedIncome6.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                // Trade 6's branch ends after greyhoundfees without writing moretradnoself or
                // moretradnospouse. The controls of those names therefore have no effect on
                // records 1 to 6.
                this.objSelfEmployedIncome6.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            }

            else if (this.intTradeNo == 7)
            {
                // Trade 7 writes into objSelfEmployedIncome7. Besides the trade's own figures it
                // records the number of further trades for the taxpayer and the spouse, from
                // moretradnoself and moretradnospouse.
                this.objSelfEmployedIncome7.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Trimmed text goes to SetDoubleValue, as for the other trades.
                this.objSelfEmployedIncome7.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // When intTradeNo is 7, seven comparisons run before this branch is reached. The
                // amount lines that follow are the same as in trades 1 to 6.
                this.objSelfEmployedIncome7.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome7.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome7.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                this.objSelfEmployedIncome7.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome7.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome7.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome7.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome7.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome7.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome7.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome7.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome7.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome7.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                this.objSelfEmployedIncome7.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome7.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                // currentloss for trade 7 is read from its own box and not combined with the other
                // loss fields.
                this.objSelfEmployedIncome7.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome7.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome7.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome7.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome7.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome7.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                this.objSelfEmployedIncome7.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome7.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                this.objSelfEmployedIncome7.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                this.objSelfEmployedIncome7.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome7.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome7.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome7.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome7.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome7.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome7.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome7.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome7.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                this.objSelfEmployedIncome7.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Stored as trimmed text and not converted.
                this.objSelfEmployedIncome7.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                this.objSelfEmployedIncome7.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome7.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome7.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome7.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome7.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome7.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt for trade 7 is trimmed and converted like every amount.
                this.objSelfEmployedIncome7.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                this.objSelfEmployedIncome7.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome7.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome7.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome7.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                this.objSelfEmployedIncome7.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome7.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                this.objSelfEmployedIncome7.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome7.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome7.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome7.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome7.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome7.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome7.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                // Trimmed at the ends only.
                this.objSelfEmployedIncome7.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // tradedes for trade 7 is trimmed at the ends like the other trades.
                this.objSelfEmployedIncome7.tradedes = this.medit_tradedes.Text.Trim();

                // The flag strings are "Yes" and "No", written the same way as in the other
                // branches.
                if (this.chk_section657B_cy.Checked == true)
                {
                    // Trade 7 writes no incomeforself or incomeforspouse, so chk_incomeforself and
                    // chk_incomeforspouse have no effect on record 7 here. Those two fields keep
                    // whatever they held before the call. The four flags that are written use the
                    // same "Yes" and "No" strings.
                    this.objSelfEmployedIncome7.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome7.section657B = "No";
                }

                // cessationoftrade for record 7 is independent of the cease date, as in the other
                // branches.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome7.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome7.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome7.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome7.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome7.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome7.propertyincentive = "No";
                }

                // The start date is taken only when the editor's trimmed text is non-empty.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 7 is cut to its calendar day.
                    this.objSelfEmployedIncome7.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing start date.
                    this.objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
                }

                // The end date for trade 7 is tested on its own editor's text.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome7.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing end date.
                    this.objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date for trade 7 is tested the same way.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome7.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty dt_cease stores DateTime.MinValue in record 7.
                    this.objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
                }

                // Fee amounts are converted like every other amount in the branch.
                this.objSelfEmployedIncome7.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                // greyhoundfees for trade 7 is written before the two counts, and neither count
                // depends on it.
                this.objSelfEmployedIncome7.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());

                // Only the records for trades 7 and 8 hold moretradnoself and moretradnospouse.
                // These two go through SetValue rather than SetDoubleValue, so they are not
                // converted the way the money amounts are. Both are read from their own controls,
                // and a change to how either is entered must be made in both the trade 7 and trade
                // 8 branches.
                this.objSelfEmployedIncome7.moretradnoself = this.SetValue(this.moretradnoself.Text.Trim());
                // moretradnospouse is written right after moretradnoself. The two come from
                // separate controls, so either may be filled without the other.
                this.objSelfEmployedIncome7.moretradnospouse = this.SetValue(this.moretradnospouse.Text.Trim());
            }
            else if (this.intTradeNo == 8)
            {
                // Trade 8, the highest trade number handled, writes into objSelfEmployedIncome8.
                // It mirrors trade 7, including the count of further trades.
                this.objSelfEmployedIncome8.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
                // Trimmed before conversion, as in the other seven branches.
                this.objSelfEmployedIncome8.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
                // Trade 8 is reached only after seven failed comparisons and a matching eighth. A
                // value above 8 fails all eight tests and leaves every record untouched.
                this.objSelfEmployedIncome8.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
                this.objSelfEmployedIncome8.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
                this.objSelfEmployedIncome8.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
                this.objSelfEmployedIncome8.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
                this.objSelfEmployedIncome8.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
                this.objSelfEmployedIncome8.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
                this.objSelfEmployedIncome8.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
                this.objSelfEmployedIncome8.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
                this.objSelfEmployedIncome8.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
                this.objSelfEmployedIncome8.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
                this.objSelfEmployedIncome8.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
                this.objSelfEmployedIncome8.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
                this.objSelfEmployedIncome8.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
                this.objSelfEmployedIncome8.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
                this.objSelfEmployedIncome8.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
                // currentloss for trade 8 is copied on its own, as in every branch.
                this.objSelfEmployedIncome8.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
                this.objSelfEmployedIncome8.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
                this.objSelfEmployedIncome8.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
                this.objSelfEmployedIncome8.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
                this.objSelfEmployedIncome8.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
                this.objSelfEmployedIncome8.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
                this.objSelfEmployedIncome8.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome8.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
                this.objSelfEmployedIncome8.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
                this.objSelfEmployedIncome8.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
                this.objSelfEmployedIncome8.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
                this.objSelfEmployedIncome8.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
                this.objSelfEmployedIncome8.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
                this.objSelfEmployedIncome8.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
                this.objSelfEmployedIncome8.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
                this.objSelfEmployedIncome8.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
                this.objSelfEmployedIncome8.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
                this.objSelfEmployedIncome8.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
                this.objSelfEmployedIncome8.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
                // Stored as trimmed text and not converted.
                this.objSelfEmployedIncome8.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                this.objSelfEmployedIncome8.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
                this.objSelfEmployedIncome8.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
                this.objSelfEmployedIncome8.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
                this.objSelfEmployedIncome8.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
                this.objSelfEmployedIncome8.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
                this.objSelfEmployedIncome8.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt for trade 8 follows the same trim-then-convert pattern.
                this.objSelfEmployedIncome8.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
                this.objSelfEmployedIncome8.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
                this.objSelfEmployedIncome8.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
                this.objSelfEmployedIncome8.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
                this.objSelfEmployedIncome8.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
                this.objSelfEmployedIncome8.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
                this.objSelfEmployedIncome8.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
                this.objSelfEmployedIncome8.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
                this.objSelfEmployedIncome8.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
                this.objSelfEmployedIncome8.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
                this.objSelfEmployedIncome8.doublerentded = this.SetDoubleValue(this.txt_doublerentded_cy.Text.Trim());
                this.objSelfEmployedIncome8.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
                this.objSelfEmployedIncome8.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
                this.objSelfEmployedIncome8.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
                // Trimmed at the ends only; inner line breaks are kept.
                this.objSelfEmployedIncome8.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // tradedes for trade 8 is trimmed at both ends only.
                this.objSelfEmployedIncome8.tradedes = this.medit_tradedes.Text.Trim();

                // "Yes" only for a checked box; any other state stores "No".
                if (this.chk_section657B_cy.Checked == true)
                {
                    // Like trade 7, trade 8 writes only four flags. incomeforself and
                    // incomeforspouse on record 8 are left as they were.
                    this.objSelfEmployedIncome8.section657B = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome8.section657B = "No";
                }

                // The cessation flag for trade 8 is written separately from the cease date.
                if (this.chk_cessationoftrade.Checked == true)
                {
                    this.objSelfEmployedIncome8.cessationoftrade = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome8.cessationoftrade = "No";
                }

                if (this.chk_havechangedperiod.Checked == true)
                {
                    this.objSelfEmployedIncome8.havechangedperiod = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome8.havechangedperiod = "No";
                }

                if (this.chk_propertyincentive.Checked == true)
                {
                    this.objSelfEmployedIncome8.propertyincentive = "Yes";
                }
                else
                {
                    this.objSelfEmployedIncome8.propertyincentive = "No";
                }

                // A trimmed-text test decides whether a start date was entered.
                if (this.dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Record 8's start date is the day part of the editor's value.
                    this.objSelfEmployedIncome8.accountsfrom = this.dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing start date, matching every other branch.
                    this.objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);
                }

                // The end date for trade 8 is tested on its own text.
                if (this.dt_accountsto.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome8.accountsto = this.dt_accountsto.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue marks a missing end date.
                    this.objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date for trade 8 uses the same trimmed-text test.
                if (this.dt_cease.Text.Trim().Length > 0)
                {
                    this.objSelfEmployedIncome8.cease = this.dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty dt_cease stores DateTime.MinValue in record 8.
                    this.objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
                }

                // Written after the dates; the order within the branch has no effect on the stored
                // values.
                this.objSelfEmployedIncome8.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
                this.objSelfEmployedIncome8.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());

                // Written through SetValue like the trade 7 counterpart, so both records that
                // carry the count of further trades convert it the same way.
                this.objSelfEmployedIncome8.moretradnoself = this.SetValue(this.moretradnoself.Text.Trim());
                // This is the method's last assignment. SetData itself saves nothing, so the
                // changes stay in memory on objSelfEmployedIncome8 when it returns.
                this.objSelfEmployedIncome8.moretradnospouse = this.SetValue(this.moretradnospouse.Text.Trim());
            }
        }
        #endregion
    }
}
