/*
 * Copies what is on screen into one of eight in-memory trade records, chosen by intTradeNo. A
 * single if/else-if chain on intTradeNo picks the record, and every branch then reads the same
 * shared controls. Money boxes and the year combo go through SetDoubleValue. The note, description
 * and partnership boxes are stored as trimmed text, tick boxes as the words "Yes" or "No", and
 * date editors as date-only values, or DateTime.MinValue when blank. Trades 7 and 8 skip the self
 * and spouse flags and also read the two moretradno boxes through SetValue. The method returns
 * nothing, so any code that saves or totals these records sees the new values only if it runs
 * after this call.
 */
#region

using System;
using PT_BusinessLayer;

#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2009 : frm_Master
    {
        /// <summary>
        /// Copies every value on screen into the record for the trade numbered by intTradeNo, one
        /// of eight records from objSelfEmployedIncome1 to objSelfEmployedIncome8. All eight trades
        /// share the same controls, so this must run while intTradeNo still names the trade whose
        /// values are shown. If intTradeNo changes before the screen is reloaded, one trade's
        /// figures are written into another trade's record. For any intTradeNo other than 1 to 8,
        /// no branch matches and no record is touched. The method only fills the in-memory record;
        /// it stores nothing anywhere else.
        /// </summary>
        public void SetData()
        {
            // Every branch reads the same controls and differs only in the target record. A field
            // added to one branch must be added to all eight, or the trades left out keep the old
            // value for it. Trades 7 and 8 also differ in their flags; see the notes in those
            // branches.
            if (intTradeNo == 1)
            {
                // The accounts year comes from the combo's text and goes through SetDoubleValue
                // like the money fields. The stored year is whatever number SetDoubleValue makes
                // of that text, so a change to SetDoubleValue also changes how the year is read.
                objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Each money box is trimmed before SetDoubleValue sees it. Text typed with leading
                // or trailing spaces is read the same as without them. What a blank or non-numeric
                // box turns into depends only on SetDoubleValue.
                objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // adjustednetloss and adjustednetprofit come from two separate boxes and are
                // stored side by side. Nothing here compares them or clears one when the other is
                // filled, so a record can hold a figure in both. If only one of them should ever
                // be nonzero, whatever fills the boxes before this call has to keep that rule.
                objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // txt_adjustedprofits has no _cy ending, like txt_profitsassessed and
                // txt_partnershipppsn, yet it is read the same way as the _cy boxes. Each branch
                // names the control directly, so renaming or replacing it means editing all eight
                // branches. A branch left on the old name stops the build rather than storing a
                // wrong value quietly.
                objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                // assets and assetsneg are read from two different boxes into two different
                // fields. No sign is applied here: the number SetDoubleValue returns for
                // txt_assetsneg_cy is stored as it stands, so a box read as 500 leaves assetsneg
                // at 500, not -500, unless SetDoubleValue itself changes the sign.
                objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                // bankcredit and bankdebit are kept as two separate amounts with no netting. For
                // example, boxes read as 800 and 300 give bankcredit 800 and bankdebit 300 in the
                // record, not a single balance of 500. Any balance has to be worked out by the
                // code that reads the record.
                objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                // The client account pair follows the same pattern as the bank pair: credit and
                // debit each land in their own field. Neither is checked against the other or
                // against closingbalance, so figures that do not agree are stored exactly as the
                // boxes show them.
                objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                // closingbalanceneg is stored as its own amount, apart from closingbalance, in the
                // same way as assetsneg and provisionbaddebtsneg. A record may carry nonzero
                // values in both halves of any of these pairs, because this method neither chooses
                // between them nor zeroes the other half.
                objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                // currentloss, priorloss and totalloss each come from their own box, and totalloss
                // is not summed here. If the boxes are read as 100 for current loss, 50 for prior
                // loss and 0 for total loss, the record stores 0 in totalloss. The total box must
                // therefore already hold the intended figure when this method runs.
                objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                // depreciation is copied from its box alone. It is not linked here to assets,
                // machinery or industrial, so changing one of those boxes leaves depreciation
                // exactly as typed, and changing depreciation leaves them unchanged.
                objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                // No limit is checked here on this amount or on motorexpenseless250. Whatever
                // number SetDoubleValue returns is stored unchanged, so this method leaves any
                // such check to the code that fills the boxes or reads these fields later.
                objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                // loss, and profit a few lines further on, are separate fields fed by separate
                // boxes. Both can be nonzero in the same record, because this method neither picks
                // one of them nor derives either from sales, purchases or the expense amounts.
                objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // The partnership number is stored as text, not parsed. Leading zeros and letters
                // survive exactly as typed, minus surrounding spaces.
                objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // profitsassessed is read from a box without the _cy ending, but through the same
                // Trim and SetDoubleValue path as the money boxes. It is taken as shown, not
                // recomputed from adjustedprofits, tradeprofit or profit, so those fields and this
                // one can disagree in the stored record.
                objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt is converted like the other amounts and stored unchanged. No other field
                // written here is derived from it, so inside this method it does not reduce or
                // offset any of the profit or loss figures.
                objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                // tradeprofit comes from its own box instead of being worked out here from sales,
                // purchases and the expense fields. If sales is changed on screen but the
                // tradeprofit box is not, the record keeps the old tradeprofit next to the new
                // sales figure.
                objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome1.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // The note and the trade description are trimmed before storing. A box holding
                // only spaces is stored as an empty string, and inner line breaks are kept.
                objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // tradedes, like every other value here, comes from a box shared by all eight
                // trades. If SetData runs for trade 1 and then, with intTradeNo changed but the
                // box not reloaded, for trade 2, both records get the same description.
                objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();
                // Each tick box is stored as the word "Yes" or "No", not as a bool. Both branches
                // assign, so clearing a box overwrites a "Yes" saved earlier. Code that reads
                // these fields must compare against these exact words, including their case.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome1.incomeforself = "Yes";
                }
                else
                {
                    // Clearing the box stores "No", never an empty string or null. After this
                    // branch runs, incomeforself on record 1 always holds one of the two words,
                    // whatever it held before.
                    objSelfEmployedIncome1.incomeforself = "No";
                }
                // The self and spouse flags are set independently. Nothing here checks one against
                // the other, so both may be "Yes", or both "No", for the same trade.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome1.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforspouse = "No";
                }
                // chk_section657B_cy is read in every branch, trades 7 and 8 included. section657B
                // is therefore one of the four flags that every record receives from this method,
                // unlike the self and spouse flags.
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome1.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.section657B = "No";
                }
                // The cessation flag is stored separately from the cease date below. For trade 1,
                // a ticked box with a blank cease box stores "Yes" together with
                // DateTime.MinValue.
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome1.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.cessationoftrade = "No";
                }
                // The changed-period flag is not checked against the accounts dates below. Ticking
                // it with both date boxes blank stores "Yes" together with DateTime.MinValue for
                // accountsfrom and for accountsto.
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome1.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.havechangedperiod = "No";
                }
                // propertyincentive is stored on its own. No amount in this method depends on it,
                // and no amount is zeroed or skipped when it is "No", so the amount boxes are
                // copied the same way whichever way this box is set.
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome1.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.propertyincentive = "No";
                }
                // A date box counts as filled only when its text holds something besides spaces. A
                // blank box takes the else branch even if the editor's DateTime property still
                // holds an earlier value.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date drops the time of day, so only the calendar day is stored. For
                    // example, a value of 14:30 on some day is stored as 00:00 on that day, and
                    // two entries on the same day compare equal.
                    objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // The null literal picks the string overload of Convert.ToDateTime, which
                    // returns DateTime.MinValue for null. A blank date is therefore stored as
                    // DateTime.MinValue, not as a missing value. Code that reads accountsfrom must
                    // treat DateTime.MinValue as "no date entered".
                    objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
                }
                // The end date is read independently of the start date. Nothing here checks that
                // it falls after the start, so a reversed period is stored as entered.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Because both ends drop their time of day, a period that starts and ends on
                    // the same day stores two equal values. Subtracting one from the other then
                    // gives a zero TimeSpan rather than a fraction of a day.
                    objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // Each end falls back to DateTime.MinValue on its own. A filled start with a
                    // blank end stores a real accountsfrom and a DateTime.MinValue accountsto, and
                    // the reverse is also possible, so a reader cannot assume that both are set or
                    // both are blank.
                    objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
                }
                // For trade 1, a blank cease box follows the same rule as the accounts dates and
                // stores DateTime.MinValue.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // dt_cease is read whether or not chk_cessationoftrade is ticked. A date left
                    // in the cease box while the tick is clear is stored as a real cease date next
                    // to a cessationoftrade of "No".
                    objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
                }
                // The two fee fields are read through SetDoubleValue like the other amounts. They
                // come after the dates only by placement; no assignment here depends on another.
                objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                // If SetDoubleValue throws while reading a fee box, the exception leaves SetData
                // with every earlier assignment in this branch already made. Record 1 then mixes
                // new amounts, text, flags and dates with an old fee value, because nothing here
                // rolls the record back.
                objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            else if (intTradeNo == 2)
            {
                // Trade 2 reads the same controls as trade 1 and writes them to
                // objSelfEmployedIncome2. Records for the other trades are left as they were.
                objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Record 2 must already exist. If objSelfEmployedIncome2 is null, the first
                // assignment in this branch throws a NullReferenceException before any field is
                // written, and the exception leaves SetData with the record untouched.
                objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                // No assignment in this branch reads a field of record 2. The lines can therefore
                // be reordered without changing what is stored, as long as SetDoubleValue gives
                // the same result whatever order it is called in.
                objSelfEmployedIncome2.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome2.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome2.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome2.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome2.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome2.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome2.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome2.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome2.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome2.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome2.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome2.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome2.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome2.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome2.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome2.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome2.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome2.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome2.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome2.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // As for trade 1, the partnership number is kept as trimmed text, not parsed.
                objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome2.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome2.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome2.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome2.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome2.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome2.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome2.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome2.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome2.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome2.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome2.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome2.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome2.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome2.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome2.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome2.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // One note box serves all eight trades. A note stored here goes only into record
                // 2. The notes already held in the other records stay as they were until their own
                // branch runs.
                objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();
                // As for trade 1, each tick box becomes "Yes" or "No", and clearing a box
                // overwrites an earlier "Yes".
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome2.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.incomeforself = "No";
                }
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome2.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.incomeforspouse = "No";
                }
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome2.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome2.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome2.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome2.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.propertyincentive = "No";
                }
                // As for trade 1, a blank from or to box stores DateTime.MinValue, and a filled
                // one keeps only the date part.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // DateTime.Date keeps the Kind of the editor's value and clears only the time
                    // of day. A local or UTC value therefore stays local or UTC after truncation,
                    // and only hours, minutes, seconds and smaller parts are set to zero.
                    objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // The test above looks only at text length, so any non-space text in the cease
                    // box takes this path. The stored date is then whatever the editor's DateTime
                    // property returns, cut to its date part.
                    objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
                }
                objSelfEmployedIncome2.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome2.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            else if (intTradeNo == 3)
            {
                // Trade 3 reads the same controls and writes them to objSelfEmployedIncome3.
                // Values held for trades 1 and 2 are not touched.
                objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // addunused and unusedcap come from different boxes, txt_addunused_cy here and
                // txt_unusedcap_cy further down, and are stored in separate fields. Neither is
                // added to the other in this method, so a total of the two has to be formed by
                // whoever reads record 3.
                objSelfEmployedIncome3.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome3.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome3.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome3.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome3.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome3.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome3.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                // The client account credit and debit stay apart in record 3 as well. Boxes read
                // as 500 and 200 store 500 and 200, not a net 300.
                objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome3.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome3.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome3.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome3.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome3.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome3.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome3.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome3.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome3.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome3.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome3.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome3.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome3.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome3.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome3.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                // machinery and industrial are two separate amounts. This method keeps no running
                // total of them or of assets, so each field holds only what its own box showed.
                objSelfEmployedIncome3.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome3.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // The partnership box is copied even when it is empty. An empty box overwrites a
                // number stored earlier in record 3 with an empty string, so clearing the box and
                // then calling this method for trade 3 erases the number.
                objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome3.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome3.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome3.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome3.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome3.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome3.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome3.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome3.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome3.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome3.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome3.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome3.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome3.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome3.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome3.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome3.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome3.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome3.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome3.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome3.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();
                // The six tick boxes are stored as "Yes" or "No" in the same order as for trades 1
                // and 2. Both outcomes assign, so no earlier answer survives.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome3.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.incomeforself = "No";
                }
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome3.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.incomeforspouse = "No";
                }
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome3.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome3.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome3.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome3.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.propertyincentive = "No";
                }
                // A blank accounts-from or accounts-to box is stored as DateTime.MinValue; a
                // filled one drops its time of day.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Truncation does not round. A value of 23:59 on 31 December is stored as
                    // 00:00 on 31 December, not moved to the following day.
                    objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The to-date for trade 3 comes from the same dt_accountsto editor as for
                    // every other trade. A date left in the editor from another trade's entry is
                    // stored here unless the box was changed or cleared first.
                    objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
                }
                objSelfEmployedIncome3.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome3.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            else if (intTradeNo == 4)
            {
                // Trade 4 reads the same controls and writes them to objSelfEmployedIncome4.
                objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Each assignment takes the box's text once. Typing in a box afterwards does not
                // reach record 4 until this method runs again with intTradeNo set to 4.
                objSelfEmployedIncome4.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome4.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome4.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome4.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome4.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome4.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome4.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome4.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome4.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome4.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome4.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome4.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome4.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome4.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome4.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome4.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome4.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome4.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome4.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome4.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome4.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome4.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome4.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                // industrial for trade 4, like every other amount, is converted fresh on each
                // call. No value is carried over from a previous call or from another trade's
                // record.
                objSelfEmployedIncome4.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome4.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome4.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome4.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome4.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome4.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome4.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome4.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome4.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                objSelfEmployedIncome4.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome4.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome4.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome4.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome4.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome4.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome4.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome4.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome4.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome4.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome4.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome4.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome4.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome4.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome4.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome4.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome4.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome4.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome4.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // Trim cuts white space only at the two ends of the description. Inner spaces,
                // such as two spaces between words, are stored unchanged.
                objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim();
                // Self and spouse flags are written here for trade 4, as for trades 1 to 6; trades
                // 7 and 8 leave them unchanged.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome4.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.incomeforself = "No";
                }
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome4.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.incomeforspouse = "No";
                }
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome4.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome4.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome4.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome4.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.propertyincentive = "No";
                }
                // As for the trades above, blank accounts dates become DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);
                }
                // The cease date is not compared with accountsto here. A cease date before or
                // after the end of the accounts period is stored exactly as entered.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
                }
                // Both fee fields are read on every call, even when their boxes are blank. A blank
                // box gives whatever SetDoubleValue returns for it and replaces any earlier fee
                // held in record 4.
                objSelfEmployedIncome4.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome4.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            else if (intTradeNo == 5)
            {
                // Trade 5 reads the same controls and writes them to objSelfEmployedIncome5.
                objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // The method reads control properties directly, so it has to be called on the
                // thread that created the form's controls. It does no marshalling of its own.
                objSelfEmployedIncome5.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome5.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome5.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome5.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome5.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome5.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome5.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome5.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                // consproffees is read from its own box like the other expense amounts and is not
                // merged into expensesother. Each expense line keeps its own figure in record 5,
                // so a reader that wants a total has to add them.
                objSelfEmployedIncome5.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome5.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome5.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome5.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome5.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome5.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome5.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome5.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome5.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome5.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome5.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome5.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome5.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome5.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome5.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome5.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome5.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome5.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome5.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome5.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome5.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome5.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome5.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome5.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome5.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome5.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                // sales is stored as a single amount next to purchases. With boxes read as 10000
                // for sales and 4000 for purchases, record 5 holds 10000 and 4000, and no
                // difference of 6000 is stored by this method.
                objSelfEmployedIncome5.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome5.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome5.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome5.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome5.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome5.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome5.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome5.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome5.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome5.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome5.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Trim removes line breaks as well as spaces at the ends of the note. A note that
                // starts and ends with a blank line is stored without those blank lines.
                objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();
                // Tick boxes for trade 5 are stored as "Yes" or "No", with every flag written on
                // each call.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome5.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforself = "No";
                }
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome5.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforspouse = "No";
                }
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome5.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    // cessationoftrade only records the tick. Nothing in this branch zeroes
                    // amounts or clears dates when the box is ticked, so a ceased trade keeps
                    // every figure typed for it.
                    objSelfEmployedIncome5.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome5.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome5.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.propertyincentive = "No";
                }
                // For trade 5, a blank from or to box stores DateTime.MinValue, and a filled one
                // stores only its date part.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // accountsfrom for record 5 is rewritten on each call. A date removed from the
                    // box is replaced with DateTime.MinValue rather than left at its earlier
                    // value.
                    objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
                }
                objSelfEmployedIncome5.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome5.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            else if (intTradeNo == 6)
            {
                // Trade 6 reads the same controls and writes them to objSelfEmployedIncome6. It is
                // the last trade whose self and spouse flags are written by this method.
                objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // The combo's Text is read, not a selected item. The year stored for trade 6 is
                // therefore based on whatever text the combo shows at the time of the call.
                objSelfEmployedIncome6.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome6.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome6.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome6.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome6.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome6.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome6.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome6.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome6.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome6.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome6.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome6.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome6.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome6.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome6.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome6.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome6.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome6.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome6.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome6.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome6.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome6.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome6.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                // Boxes are read whatever their visibility or enabled state, because nothing here
                // checks either. A hidden or disabled box still adds its text to record 6.
                objSelfEmployedIncome6.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome6.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome6.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome6.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome6.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome6.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome6.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome6.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome6.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome6.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome6.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome6.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome6.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome6.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome6.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome6.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome6.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome6.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome6.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome6.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome6.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome6.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome6.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome6.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();
                // Trade 6 still writes incomeforself and incomeforspouse; from trade 7 on, these
                // two assignments are not made.
                if (chk_incomeforself.Checked)
                {
                    // incomeforself is written for trade 6 from the same tick box that trades 7
                    // and 8 do not read. A tick set while trade 7 or 8 is shown reaches no record
                    // through this method.
                    objSelfEmployedIncome6.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforself = "No";
                }
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome6.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforspouse = "No";
                }
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome6.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome6.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome6.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome6.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.propertyincentive = "No";
                }
                // For trade 6, a blank from or to box stores DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Calling SetData twice in a row with intTradeNo 6 and unchanged boxes writes
                    // the same dates and values again, provided SetDoubleValue returns the same
                    // number for the same text. An extra call before saving therefore leaves
                    // record 6 as the first call did.
                    objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // cease is not compared with accountsfrom either. A cease date earlier than
                    // the start of the accounts period is stored as entered.
                    objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
                }
                objSelfEmployedIncome6.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome6.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            else if (intTradeNo == 7)
            {
                // Trade 7 reads the same money and text controls and writes them to
                // objSelfEmployedIncome7. It writes four tick-box flags instead of six, and adds
                // the two moretradno fields at the end.
                objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // accountsyear is not checked against accountsfrom or accountsto. A year and a
                // period that disagree are both stored for trade 7 as entered.
                objSelfEmployedIncome7.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome7.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome7.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome7.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome7.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome7.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome7.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome7.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome7.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome7.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome7.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome7.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome7.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome7.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome7.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome7.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome7.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome7.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome7.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome7.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome7.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome7.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome7.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome7.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome7.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome7.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome7.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome7.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome7.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome7.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome7.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome7.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome7.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome7.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome7.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome7.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome7.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome7.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome7.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome7.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome7.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome7.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome7.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome7.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome7.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome7.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome7.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome7.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();
                // Trades 7 and 8 have no assignment to incomeforself or incomeforspouse. Those two
                // fields keep whatever value the record already held, and ticking or clearing
                // chk_incomeforself or chk_incomeforspouse does not change these records through
                // this method.
                if (chk_section657B_cy.Checked)
                {
                    // With the self and spouse blocks absent, section657B is the first flag
                    // written for trade 7. The four remaining flags are still read in the same
                    // order and the same way as in trades 1 to 6.
                    objSelfEmployedIncome7.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome7.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome7.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome7.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.propertyincentive = "No";
                }
                // For trade 7, a blank from or to box stores DateTime.MinValue; a filled one keeps
                // only the date.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // DateTime.MinValue is midnight on 1 January of year 1. A reader that shows
                    // accountsfrom without testing for it would display that date for a box left
                    // blank in record 7.
                    objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // With both ends date-only, a period from 1 January to 31 December of a
                    // non-leap year, stored here, differs by exactly 364 days when the two values
                    // are subtracted.
                    objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
                }
                objSelfEmployedIncome7.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome7.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Only trades 7 and 8 write moretradnoself and moretradnospouse, and they read
                // them through SetValue rather than SetDoubleValue. The stored value is whatever
                // SetValue returns for the trimmed text. Trades 1 to 6 never set these two fields
                // here, so they keep their earlier values.
                objSelfEmployedIncome7.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // SetValue receives the text after Trim, so a moretradnospouse box holding only
                // spaces reaches it as an empty string. moretradnospouse is filled for record 7
                // even though chk_incomeforspouse is not read in this branch at all.
                objSelfEmployedIncome7.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
            }
            else if (intTradeNo == 8)
            {
                // Trade 8 reads the same money and text controls and writes them to
                // objSelfEmployedIncome8. Like trade 7, it writes only four tick-box flags and
                // adds the two moretradno fields.
                objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Every line in a branch names its own record. A line left naming
                // objSelfEmployedIncome7 inside this branch would still compile and would write
                // that box into record 7 while trade 8 is on screen.
                objSelfEmployedIncome8.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome8.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome8.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome8.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome8.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome8.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                objSelfEmployedIncome8.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome8.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome8.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome8.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome8.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome8.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome8.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome8.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome8.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome8.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome8.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome8.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome8.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome8.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome8.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome8.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome8.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome8.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome8.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome8.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome8.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome8.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome8.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome8.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome8.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome8.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome8.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome8.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome8.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome8.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome8.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome8.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome8.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome8.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome8.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome8.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome8.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome8.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome8.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome8.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome8.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome8.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome8.doublerentded = SetDoubleValue(txt_doublerentded_cy.Text.Trim());
                objSelfEmployedIncome8.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome8.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome8.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // The description for trade 8 is stored even when it is empty. An empty box
                // replaces an earlier description in record 8 with an empty string.
                objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();
                // As for trade 7, only section657B, cessationoftrade, havechangedperiod and
                // propertyincentive are written here. incomeforself and incomeforspouse keep their
                // earlier values in this record.
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome8.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.section657B = "No";
                }
                if (chk_cessationoftrade.Checked)
                {
                    // cessationoftrade for trade 8 comes from the same tick box as for trades 1 to
                    // 7. A tick set while another trade was shown, and not reset since, is stored
                    // here too.
                    objSelfEmployedIncome8.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.cessationoftrade = "No";
                }
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome8.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.havechangedperiod = "No";
                }
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome8.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.propertyincentive = "No";
                }
                // For trade 8, a blank from or to box stores DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A blank start stored as DateTime.MinValue, paired with a filled end, gives a
                    // span of hundreds of thousands of days if the two are subtracted. Code that
                    // measures the period therefore has to test for DateTime.MinValue first.
                    objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);
                }
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);
                }
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
                }
                // Here the fees are not the last values written. If SetDoubleValue throws on a fee
                // box, moretradnoself and moretradnospouse below keep their earlier values in
                // record 8.
                objSelfEmployedIncome8.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome8.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // As for trade 7, these two fields go through SetValue. Trade 8 is the only other
                // record that receives them.
                objSelfEmployedIncome8.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // moretradnospouse goes through SetValue, a different helper from the one used for
                // the amounts. A change to SetDoubleValue does not alter how this field or
                // moretradnoself is read, and a change to SetValue touches only these two fields
                // in trades 7 and 8.
                objSelfEmployedIncome8.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
            }
        }
    }
}
