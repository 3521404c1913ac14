/*
 * Copies what the self-employed income form shows into one of eight per-trade records, picked by
 * intTradeNo, so that one set of controls can serve several trades. Each control is read once and
 * its text trimmed, then handled by kind: amounts and the accounts year go through SetDoubleValue,
 * free text is stored as trimmed text, tick boxes become the strings "Yes" or "No", and date boxes
 * become a whole day or DateTime.MinValue. The state shared with the rest of the form is
 * intTradeNo, the controls and the records objSelfEmployedIncome1 to objSelfEmployedIncome8.
 * Before calling, the caller must set intTradeNo to the trade whose values the controls currently
 * hold, because nothing else here ties the screen to a record.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome : frm_Master
    {
        /// <summary>
        /// Copies everything on the form into the stored record of the trade picked by intTradeNo.
        /// The form has one set of controls shared by all eight trades, so the caller must call
        /// this before switching to another trade. Otherwise the edits shown on screen are lost, or
        /// are later written into the wrong trade's record. This method only reads the controls. It
        /// never clears or reloads them, and it writes to no record other than the selected one.
        /// </summary>
        public void SetData()
        {
                // Each value of intTradeNo from 1 to 8 writes to its own objSelfEmployedIncomeN,
                // and the branches read the same controls. If intTradeNo is 0, negative or above
                // 8, no branch runs and every record is left unchanged. A field added to the form
                // must be added to every branch that should store it, or the trades will no longer
                // match.
                if (intTradeNo == 1)
                {
                    // The accounts year comes from the combo box's text, not its selected item,
                    // and goes through the same SetDoubleValue path as the money fields. Whatever
                    // the user typed into the combo is what gets converted, after surrounding
                    // spaces are trimmed.
                    objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // Every numeric field is trimmed before conversion, so " 1500 " and "1500"
                    // give the same stored value. The assignments do not depend on each other, and
                    // their order can change without affecting the result.
                    objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                    // The profit and loss figures each come from their own box: adjustednetprofit
                    // and adjustednetloss, profit and loss, currentloss and priorloss. SetData
                    // does not net one against the other and does not require that only one be
                    // filled. With 5000 in the profit box and 200 in the loss box, trade 1 stores
                    // both numbers as SetDoubleValue returns them.
                    objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                    objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                    // This text box and txt_profitsassessed have no _cy suffix, unlike most of
                    // their neighbours. The control names must match the designer exactly when
                    // they are copied into a new branch.
                    objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                    // assets and assetsneg are two separate stored values read from two boxes.
                    // Neither is subtracted from the other and neither has its sign changed here,
                    // so each keeps whatever sign SetDoubleValue gives its own text.
                    // closingbalance with closingbalanceneg, and provisionbaddebts with
                    // provisionbaddebtsneg, are handled the same way below.
                    objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                    objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                    objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                    // Both halves of the bank pair are written on every call. If the bankcredit
                    // box is cleared and SetData runs again, the stored credit is replaced with
                    // whatever SetDoubleValue makes of the blank text, and the earlier figure is
                    // not kept. No field in this branch is skipped because its box is empty.
                    objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                    objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                    objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                    // The client account credit and debit halves follow the same pattern as the
                    // bank pair. There are two boxes and two fields, with no check between them
                    // and no combined balance worked out here.
                    objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                    objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                    objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                    objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                    // consproffees, creditorsaccruals and the cost lines after them are plain
                    // copies from one box to one field. Where a box sits on the form does not
                    // matter to this code, only its control name does. The name read here must
                    // belong to the control the user sees for that figure.
                    objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                    objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                    objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                    objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                    objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                    // donation and drawings go through the same conversion as the trading amounts.
                    // Every amount is treated alike, so nothing here excludes any figure, adds one
                    // back or caps it.
                    objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                    objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                    objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                    objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                    objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                    objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                    // lightheatphoneless250 and motorexpenseless250 are stored like every other
                    // amount. No upper or lower bound is applied in this method, so a figure of
                    // any size in either box reaches the record exactly as SetDoubleValue returns
                    // it.
                    objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                    objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                    objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                    objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                    objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                    objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                    objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
                    // By the time this line runs, every amount listed above it has already been
                    // written to objSelfEmployedIncome1. If a SetDoubleValue call throws partway
                    // down the branch, the fields above the failing line keep their new values and
                    // those below keep their old ones. The record is then left partly updated, and
                    // nothing rolls it back.
                    objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                    // This field is stored as trimmed text and is not passed through
                    // SetDoubleValue. Its characters are kept as typed, apart from surrounding
                    // whitespace, rather than being turned into a number.
                    objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    // The amounts resume after partnershipppsn. The 51 SetDoubleValue assignments
                    // and partnershipppsn appear in alphabetical order of field name, in the same
                    // order in all eight branches. Putting two branches side by side therefore
                    // shows at once any field that one of them lacks.
                    objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome1.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
                    objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                    objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                    objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                    objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                    objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                    objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                    objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                    // sales, purchases, stock and the expense lines are each stored as typed, and
                    // no gross or net figure is computed from them here. tradeprofit, profityear,
                    // adjustedprofits and profitsassessed are also boxes that the user fills.
                    // SetData copies them as they stand, even when they do not add up from the
                    // other figures.
                    objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                    objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                    objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                    objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                    objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                    objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                    // unusedcap is the last amount. Counting the accounts year, 51 fields go
                    // through SetDoubleValue in this branch, and every other branch converts the
                    // same 51.
                    objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                    // Multi-line notes are trimmed at both ends only. Line breaks inside the text
                    // are stored as entered.
                    objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    // String.Trim removes every white-space character at both ends, tabs and line
                    // breaks included. A description pasted with trailing blank lines is stored
                    // without them, while blank lines between its paragraphs stay as entered.
                    objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();
                    // Yes/no options are stored as the literal strings "Yes" and "No", not as
                    // booleans. Code that reads these fields back has to compare against exactly
                    // this spelling and casing. Any state other than checked stores "No".
                    if (chk_incomeforself.Checked == true)
                    {
                        // Both arms of each test assign the field, so after any call for trade 1
                        // all eight flags hold "Yes" or "No", and none keeps a value from an
                        // earlier call. A flag that was "Yes" becomes "No" as soon as SetData runs
                        // with its box clear.
                        objSelfEmployedIncome1.incomeforself = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.incomeforself = "No";
                    }

                    // incomeforself and incomeforspouse come from two independent boxes, and
                    // nothing here makes them exclusive. With both ticked, trade 1 stores "Yes" in
                    // both fields. With neither ticked, it stores "No" in both.
                    if (chk_incomeforspouse.Checked == true)
                    {
                        objSelfEmployedIncome1.incomeforspouse = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.incomeforspouse = "No";
                    }

                    // section644a and section657B are also independent of each other. C# names are
                    // case-sensitive, so the capital B in section657B and in chk_section657B_cy
                    // must be kept exactly when this block is copied.
                    if (chk_section644a_cy.Checked == true)
                    {
                        objSelfEmployedIncome1.section644a = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.section644a = "No";
                    }

                    if (chk_section657B_cy.Checked == true)
                    {
                        objSelfEmployedIncome1.section657B = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.section657B = "No";
                    }

                    // utifabstract40 is read from a box whose name ends in _cy. cessationoftrade,
                    // havechangedperiod and propertyincentive below are read from boxes without
                    // that suffix. The suffix is part of each control's name and has to be copied
                    // as it stands.
                    if (chk_utifabstract40_cy.Checked == true)
                    {
                        objSelfEmployedIncome1.utifabstract40 = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.utifabstract40 = "No";
                    }

                    if (chk_cessationoftrade.Checked == true)
                    {
                        objSelfEmployedIncome1.cessationoftrade = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.cessationoftrade = "No";
                    }

                    // havechangedperiod is stored without reference to the accountsfrom and
                    // accountsto dates below. Ticking it neither requires nor changes those dates.
                    // With it clear, whatever dates are in the boxes are still stored.
                    if (chk_havechangedperiod.Checked == true)
                    {
                        objSelfEmployedIncome1.havechangedperiod = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.havechangedperiod = "No";
                    }

                    // propertyincentive is the last of the eight flags. Every branch sets the same
                    // eight in the same order, so a new flag needs its own if/else pair in each of
                    // the eight branches, not only in this one.
                    if (chk_propertyincentive.Checked == true)
                    {
                        objSelfEmployedIncome1.propertyincentive = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome1.propertyincentive = "No";
                    }

                    // A date is taken only when the date box shows some non-blank text. The test
                    // is on the displayed text, so a box holding only spaces counts as empty.
                    if (dt_accountsfrom.Text.Trim().Length > 0)
                    {
                        // .Date drops the time of day, so 14:30 on the chosen day is stored as
                        // midnight of that day. Comparisons between the from, to and cease dates
                        // then work on whole days.
                        objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                    }
                    else
                    {
                        // Convert.ToDateTime(null) gives DateTime.MinValue (1 January 0001,
                        // midnight), not null. An empty date box is therefore stored as that
                        // sentinel. Readers must treat DateTime.MinValue as "no date entered".
                        objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
                    }

                    // accountsto is tested on its own text, separately from accountsfrom. With the
                    // from box filled and the to box blank, the record gets a real from date and
                    // DateTime.MinValue as its to date. Nothing here compares the two dates, so a
                    // to date earlier than the from date is stored as entered.
                    if (dt_accountsto.Text.Trim().Length > 0)
                    {
                        // Date keeps the DateTimeKind of the value read from the box and only sets
                        // the time to zero. For example, 23:59 on the chosen day becomes 00:00 on
                        // that same day, never the following day.
                        objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                    }
                    else
                    {
                        objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
                    }

                    // The cease date is stored whether or not chk_cessationoftrade is ticked. The
                    // two are copied independently, and no check here ties one to the other.
                    if (dt_cease.Text.Trim().Length > 0)
                    {
                        // Whether a date is stored depends on the box's Text, not on its DateTime
                        // value. When the text is not blank, DateTime is read as it stands. The
                        // decision and the stored value therefore come from two separate reads of
                        // the same control.
                        objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                    }
                    else
                    {
                        // This is the last write for trade 1. When it finishes, all 65 fields this
                        // branch covers match the controls: 51 amounts, 3 text fields, 8 flags and
                        // 3 dates. No other record was touched during the call.
                        objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
                    }
                }
                else if (intTradeNo == 2)
                {
                    // Trade 2 writes the same set of fields from the same controls as trade 1,
                    // into objSelfEmployedIncome2.
                    objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // Every branch reads the same controls. Suppose SetData is called with
                    // intTradeNo 1 and then with intTradeNo 2, and trade 2's values are not put on
                    // screen in between. objSelfEmployedIncome1 and objSelfEmployedIncome2 then
                    // hold identical figures. Refreshing the controls for the new trade between
                    // the two calls is what keeps the records apart.
                    objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                    objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                    objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                    objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                    objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                    objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                    objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                    objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                    objSelfEmployedIncome2.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                    // capitalintroduced and drawings are separate fields from separate boxes.
                    // Neither is worked out from the other or from the bank figures above, so
                    // changing one on screen alters only that one field of trade 2.
                    objSelfEmployedIncome2.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                    objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                    objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                    objSelfEmployedIncome2.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                    objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                    // Every line in this method reads a property of a form control. Windows Forms
                    // requires control access on the thread that created the form, so SetData has
                    // to run there. It cannot be moved to a background task unless these values
                    // are read on the UI thread first.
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
                    // industrial and machinery are copied for trade 2 exactly as for trade 1. The
                    // SetDoubleValue calls take no argument other than the trimmed text, so the
                    // same text in a box is passed the same way whichever trade is selected.
                    objSelfEmployedIncome2.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                    objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                    objSelfEmployedIncome2.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                    objSelfEmployedIncome2.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                    objSelfEmployedIncome2.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                    objSelfEmployedIncome2.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                    objSelfEmployedIncome2.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                    objSelfEmployedIncome2.other = SetDoubleValue(txt_other_cy.Text.Trim());
                    objSelfEmployedIncome2.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                    // partnershipppsn keeps its text: letters, digits and inner spaces reach
                    // objSelfEmployedIncome2 unchanged, and only the ends are trimmed. No length
                    // or format rule for it is applied in this method.
                    objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome2.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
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
                    // Like every other control, the notes box is shared by all trades. Notes typed
                    // while trade 2 is selected belong to trade 2's record only after this call.
                    // Until then they exist only on screen.
                    objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();
                   
                    // The yes/no options for trade 2 follow the same "Yes"/"No" string rule as
                    // trade 1.
                    if (chk_incomeforself.Checked == true)
                    {
                        // These eight tests repeat trade 1's line for line but assign into
                        // objSelfEmployedIncome2. A change to the "Yes" or "No" spelling has to be
                        // made in all eight branches. Otherwise records for different trades would
                        // hold different spellings for the same state.
                        objSelfEmployedIncome2.incomeforself = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.incomeforself = "No";
                    }

                    if (chk_incomeforspouse.Checked == true)
                    {
                        objSelfEmployedIncome2.incomeforspouse = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.incomeforspouse = "No";
                    }

                    if (chk_section644a_cy.Checked == true)
                    {
                        objSelfEmployedIncome2.section644a = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.section644a = "No";
                    }

                    // section657B for trade 2 is read from the same chk_section657B_cy box as for
                    // every other trade. The box holds no per-trade state, so its tick belongs to
                    // whichever trade intTradeNo names when SetData runs.
                    if (chk_section657B_cy.Checked == true)
                    {
                        objSelfEmployedIncome2.section657B = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.section657B = "No";
                    }

                    if (chk_utifabstract40_cy.Checked == true)
                    {
                        objSelfEmployedIncome2.utifabstract40 = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.utifabstract40 = "No";
                    }

                    if (chk_cessationoftrade.Checked == true)
                    {
                        objSelfEmployedIncome2.cessationoftrade = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.cessationoftrade = "No";
                    }

                    if (chk_havechangedperiod.Checked == true)
                    {
                        objSelfEmployedIncome2.havechangedperiod = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.havechangedperiod = "No";
                    }

                    if (chk_propertyincentive.Checked == true)
                    {
                        objSelfEmployedIncome2.propertyincentive = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome2.propertyincentive = "No";
                    }

                    // As with trade 1, an empty date box for trade 2 stores DateTime.MinValue, and
                    // a filled one stores the date without its time.
                    if (dt_accountsfrom.Text.Trim().Length > 0)
                    {
                        // The date stored for trade 2 is whatever the box shows at this moment.
                        // Record and box are linked only by this copy, so a date stored earlier
                        // for another trade has no effect here unless it is still on screen.
                        objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
                    }
                    else
                    {
                        objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
                    }

                    // The to date for trade 2 is decided separately from the from date above.
                    // After this call, either, both or neither of them can be DateTime.MinValue.
                    if (dt_accountsto.Text.Trim().Length > 0)
                    {
                        objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
                    }
                    else
                    {
                        objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
                    }

                    if (dt_cease.Text.Trim().Length > 0)
                    {
                        // The cease date is the last write in trade 2's branch, so the record is
                        // fully updated only once this line completes. A failure anywhere earlier
                        // in the branch stops the copy before it gets here.
                        objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
                    }
                    else
                    {
                        objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
                    }
                }
                else if (intTradeNo == 3)
                {
                    // Trade 3 copies the same accounts figures, notes and description as the other
                    // trades, into objSelfEmployedIncome3.
                    objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // With intTradeNo equal to 3, the tests for 1 and 2 fail and this branch runs.
                    // The tests for 4 to 8 are never evaluated. Each call therefore writes into
                    // one record or none, never two.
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
                    objSelfEmployedIncome3.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                    objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                    objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                    objSelfEmployedIncome3.other = SetDoubleValue(txt_other_cy.Text.Trim());
                    objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                    // partnershipppsn for trade 3 comes from the same box as for the other trades.
                    // The form holds one value at a time, so each trade's stored text is whatever
                    // the box held when SetData last ran for that trade.
                    objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome3.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome3.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome3.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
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
                    // additionalnotetext and tradedes for trade 3 are copied exactly as in the
                    // other branches. The two extra fields for trade 3 are written only after the
                    // dates below.
                    objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();
                    // The yes/no options written for trade 3 use the same "Yes"/"No" strings.
                    if (chk_incomeforself.Checked == true)
                    {
                        // The eight flags written for trade 3 are the same eight as for the other
                        // trades, read from the same boxes. The only difference from the other
                        // branches is the two SetValue fields at the end.
                        objSelfEmployedIncome3.incomeforself = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.incomeforself = "No";
                    }

                    if (chk_incomeforspouse.Checked == true)
                    {
                        objSelfEmployedIncome3.incomeforspouse = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.incomeforspouse = "No";
                    }

                    if (chk_section644a_cy.Checked == true)
                    {
                        objSelfEmployedIncome3.section644a = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.section644a = "No";
                    }

                    if (chk_section657B_cy.Checked == true)
                    {
                        objSelfEmployedIncome3.section657B = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.section657B = "No";
                    }

                    if (chk_utifabstract40_cy.Checked == true)
                    {
                        objSelfEmployedIncome3.utifabstract40 = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.utifabstract40 = "No";
                    }

                    if (chk_cessationoftrade.Checked == true)
                    {
                        objSelfEmployedIncome3.cessationoftrade = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.cessationoftrade = "No";
                    }

                    if (chk_havechangedperiod.Checked == true)
                    {
                        objSelfEmployedIncome3.havechangedperiod = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.havechangedperiod = "No";
                    }

                    if (chk_propertyincentive.Checked == true)
                    {
                        objSelfEmployedIncome3.propertyincentive = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome3.propertyincentive = "No";
                    }

                    // Dates for trade 3 follow the same rule: blank text gives DateTime.MinValue,
                    // otherwise the date part only.
                    if (dt_accountsfrom.Text.Trim().Length > 0)
                    {
                        // The dates for trade 3 are copied before moretradnoself and
                        // moretradnospouse. A date stored here does not depend on what those two
                        // boxes contain.
                        objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
                    }
                    else
                    {
                        objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
                    }

                    if (dt_accountsto.Text.Trim().Length > 0)
                    {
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
                        // The cease date is the last field that trade 3 shares with the other
                        // trades. If a SetValue call below throws, every shared field of trade 3
                        // is already stored, and only moretradnoself and moretradnospouse may keep
                        // their old values.
                        objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
                    }

                    // These two fields are written only in the trade 3 branch, and they go through
                    // SetValue rather than SetDoubleValue. Their controls are read here for no
                    // other trade, so editing them while another trade is selected changes no
                    // record.
                    objSelfEmployedIncome3.moretradnoself = SetValue(moretradnoself.Text.Trim());
                    // moretradnospouse is read after moretradnoself. Neither control name has the
                    // txt_ prefix used elsewhere, and both are used as they stand. Nothing here
                    // checks either value against the incomeforself or incomeforspouse flags set
                    // above.
                    objSelfEmployedIncome3.moretradnospouse = SetValue(moretradnospouse.Text.Trim());

                }
                else if (intTradeNo == 4)
                {
                    // Trade 4 writes the same fields as trade 1 into objSelfEmployedIncome4.
                    objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // With intTradeNo equal to 4, the three earlier tests fail and this branch
                    // writes objSelfEmployedIncome4. It reads neither moretradnoself nor
                    // moretradnospouse, so those two boxes have no effect on trade 4's record.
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
                    // clientaccbalancecredit and clientaccbalancedebit for trade 4 are two
                    // separate values. Filling one does not clear the other.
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
                    objSelfEmployedIncome4.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
                    objSelfEmployedIncome4.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                    objSelfEmployedIncome4.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                    objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                    objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                    objSelfEmployedIncome4.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                    objSelfEmployedIncome4.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                    objSelfEmployedIncome4.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                    objSelfEmployedIncome4.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                    // Suppose the box shows two spaces, then 1200, then a tab. SetDoubleValue
                    // receives "1200", because Trim removes the tab as well as the spaces. The
                    // same trimmed text would be passed in any branch.
                    objSelfEmployedIncome4.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                    objSelfEmployedIncome4.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                    objSelfEmployedIncome4.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                    objSelfEmployedIncome4.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                    objSelfEmployedIncome4.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                    objSelfEmployedIncome4.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                    // The multi-line note for trade 4 goes through the same Trim as a one-line
                    // box. Trim works on the whole string, so only white space before the first
                    // visible character and after the last one is removed.
                    objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim();
                  
                // The trade 4 yes/no options are still inside the intTradeNo == 4 branch despite
                // the shallower indentation. They run only when trade 4 is selected.
                if (chk_incomeforself.Checked == true)
                {
                    // incomeforself for trade 4 comes from the same box as for every trade. The
                    // tick must be set for trade 4 before this call, because the box keeps no
                    // record of which trade it was last set for.
                    objSelfEmployedIncome4.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.incomeforself = "No";
                }

                if (chk_incomeforspouse.Checked == true)
                {
                    objSelfEmployedIncome4.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.incomeforspouse = "No";
                }

                if (chk_section644a_cy.Checked == true)
                {
                    objSelfEmployedIncome4.section644a = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.section644a = "No";
                }

                if (chk_section657B_cy.Checked == true)
                {
                    objSelfEmployedIncome4.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.section657B = "No";
                }

                if (chk_utifabstract40_cy.Checked == true)
                {
                    objSelfEmployedIncome4.utifabstract40 = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.utifabstract40 = "No";
                }

                if (chk_cessationoftrade.Checked == true)
                {
                    objSelfEmployedIncome4.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.cessationoftrade = "No";
                }

                if (chk_havechangedperiod.Checked == true)
                {
                    objSelfEmployedIncome4.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.havechangedperiod = "No";
                }

                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome4.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.propertyincentive = "No";
                }

                // Trade 4 dates: blank text stores DateTime.MinValue, and a filled box stores the
                // date with the time removed.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // For trade 4, as for the others, the from date is stored only if
                    // dt_accountsfrom shows text other than white space. When that text is blank,
                    // the box's DateTime value is ignored.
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

                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Like the other dates, the cease date for trade 4 is stored as a whole day.
                    // Two cease dates entered at different times on the same day compare as equal.
                    objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // After this line, objSelfEmployedIncome4 holds all 65 shared fields from the
                    // screen. Once this branch has run, the else if for trade 5 below is not
                    // tested.
                    objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
                }
                      
            }
                else if (intTradeNo == 5)
                {
                    // Trade 5 writes the same fields as trade 1 into objSelfEmployedIncome5.
                    objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // If objSelfEmployedIncome5 has not been created when this branch runs, this
                    // first assignment throws a NullReferenceException after SetDoubleValue has
                    // run, and nothing is written to trade 5. Every later line in the branch
                    // relies on the same object being present.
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
                    // clientaccbalancecredit for trade 5 is written even when its box is blank,
                    // and so is the debit half below. Two blank boxes therefore replace any pair
                    // stored earlier for this trade.
                    objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                    objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                    objSelfEmployedIncome5.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                    objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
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
                    // In this block, partnershipppsn is the only field not passed through
                    // SetDoubleValue. It is also the only one here stored with the exact
                    // characters typed, apart from the trimmed ends.
                    objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome5.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome5.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome5.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
                    objSelfEmployedIncome5.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                    objSelfEmployedIncome5.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                    objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                    objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                    objSelfEmployedIncome5.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                    objSelfEmployedIncome5.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                    objSelfEmployedIncome5.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                    // sales for trade 5 is converted on its own. Nothing here compares it with
                    // purchases, stock or the profit figures, so a set of boxes that do not agree
                    // is stored as it stands.
                    objSelfEmployedIncome5.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                    objSelfEmployedIncome5.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                    objSelfEmployedIncome5.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                    objSelfEmployedIncome5.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                    objSelfEmployedIncome5.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                    objSelfEmployedIncome5.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                    objSelfEmployedIncome5.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                    // The notes and the trade description for trade 5 are read from the same two
                    // boxes as for every trade. The description on screen must be trade 5's before
                    // this call.
                    objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();
                  
                // These yes/no options belong to the trade 5 branch whatever the indentation
                // suggests. Checked stores "Yes", anything else stores "No".
                if (chk_incomeforself.Checked == true)
                {
                    // The eight flags for trade 5 are written in the same order as in the other
                    // branches. That order is incomeforself, incomeforspouse, the three _cy boxes,
                    // then cessationoftrade, havechangedperiod and propertyincentive. Keeping it
                    // makes the branches easy to compare line by line.
                    objSelfEmployedIncome5.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforself = "No";
                }

                if (chk_incomeforspouse.Checked == true)
                {
                    objSelfEmployedIncome5.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforspouse = "No";
                }

                if (chk_section644a_cy.Checked == true)
                {
                    objSelfEmployedIncome5.section644a = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.section644a = "No";
                }

                if (chk_section657B_cy.Checked == true)
                {
                    objSelfEmployedIncome5.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.section657B = "No";
                }

                if (chk_utifabstract40_cy.Checked == true)
                {
                    objSelfEmployedIncome5.utifabstract40 = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.utifabstract40 = "No";
                }

                if (chk_cessationoftrade.Checked == true)
                {
                    objSelfEmployedIncome5.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.cessationoftrade = "No";
                }

                if (chk_havechangedperiod.Checked == true)
                {
                    objSelfEmployedIncome5.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.havechangedperiod = "No";
                }

                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome5.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.propertyincentive = "No";
                }

                // Trade 5 dates follow the same blank-means-DateTime.MinValue rule.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // If the box holds a date and a time, only the date reaches trade 5's record.
                    // A box read as 09:15 on a given day stores 00:00 on that day.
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
                    // The cease date is the last value written for trade 5. After it, control
                    // passes straight to the end of the method without testing trades 6 to 8.
                    objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
                }
                      
            }
                else if (intTradeNo == 6)
                {
                   
                   
                    // Trade 6 writes the same fields as trade 1 into objSelfEmployedIncome6.
                    objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // With intTradeNo equal to 6, five tests fail before this branch runs. At most
                    // one of the equality tests can be true, so the order of the tests does not
                    // change the result.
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
                    objSelfEmployedIncome6.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                    objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                    objSelfEmployedIncome6.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                    objSelfEmployedIncome6.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                    objSelfEmployedIncome6.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                    // motorexpenseless250 and motortravelsubsist for trade 6 are separate fields
                    // from separate boxes. Neither is added to the other or checked against it
                    // here.
                    objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                    objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                    objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());
                    objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                    // For trade 6, as elsewhere, partnershipppsn is written even if the box is
                    // blank. Any text stored earlier for this trade is replaced with the trimmed
                    // content of the box.
                    objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome6.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome6.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome6.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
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
                    // additionalnotetext and tradedes for trade 6 are each trimmed once. Text
                    // between the ends is kept, tabs and line breaks included.
                    objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();
                    
                   

                // The trade 6 yes/no options run only inside the intTradeNo == 6 branch. Each
                // stores "Yes" or "No".
                if (chk_incomeforself.Checked == true)
                {
                    // The flags for trade 6 read the same eight boxes as every trade. Because the
                    // boxes are shared, a tick left on from another trade is stored for trade 6
                    // unless the screen was refreshed for trade 6 first.
                    objSelfEmployedIncome6.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforself = "No";
                }

                if (chk_incomeforspouse.Checked == true)
                {
                    objSelfEmployedIncome6.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforspouse = "No";
                }

                if (chk_section644a_cy.Checked == true)
                {
                    objSelfEmployedIncome6.section644a = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.section644a = "No";
                }

                if (chk_section657B_cy.Checked == true)
                {
                    objSelfEmployedIncome6.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.section657B = "No";
                }

                if (chk_utifabstract40_cy.Checked == true)
                {
                    objSelfEmployedIncome6.utifabstract40 = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.utifabstract40 = "No";
                }

                if (chk_cessationoftrade.Checked == true)
                {
                    objSelfEmployedIncome6.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.cessationoftrade = "No";
                }

                if (chk_havechangedperiod.Checked == true)
                {
                    objSelfEmployedIncome6.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.havechangedperiod = "No";
                }

                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome6.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.propertyincentive = "No";
                }

                // Trade 6 dates: an empty box gives DateTime.MinValue, otherwise the chosen day at
                // midnight.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The three dates for trade 6 are independent. The from date, to date and
                    // cease date each get their own text test, so any mix of real dates and
                    // DateTime.MinValue can be stored.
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
                    // A cease date and an accounts-to date picked for the same day compare equal
                    // in trade 6's record, whatever times the boxes showed, because both are cut
                    // to the day.
                    objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
                }
               
            }
                else if (intTradeNo == 7)
                {
                   
                    // Trade 7 writes the same fields as trade 1 into objSelfEmployedIncome7.
                    objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // With intTradeNo equal to 7, this branch writes objSelfEmployedIncome7 from
                    // the same controls. The accounts year for trade 7 is whatever text the combo
                    // shows now. If the trade is changed without refreshing the combo, the
                    // previous trade's year is stored here.
                    objSelfEmployedIncome7.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                    objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                    objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                    objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                    objSelfEmployedIncome7.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                    objSelfEmployedIncome7.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                    objSelfEmployedIncome7.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                    // bankcredit and bankdebit for trade 7 are separate stored values, and each is
                    // overwritten on every call.
                    objSelfEmployedIncome7.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                    objSelfEmployedIncome7.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                    objSelfEmployedIncome7.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                    objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                    objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                    // closingbalance and closingbalanceneg for trade 7 are two fields. This method
                    // never moves an amount from one into the other according to its sign.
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
                    // partnershipppsn for trade 7 is trimmed text from the shared box. It is not
                    // checked against the partnership text stored for any other trade.
                    objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome7.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome7.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome7.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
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
                    // The notes for trade 7 are copied last among the text fields and before the
                    // flags. Their order does not matter to the result, since no assignment here
                    // reads a value written by another.
                    objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();
                
                // The trade 7 yes/no options run only inside the intTradeNo == 7 branch. Each
                // stores "Yes" or "No".
                if (chk_incomeforself.Checked == true)
                {
                    // Reading a flag does not change its box. The same ticks stay on screen after
                    // SetData and would be stored again for whichever trade the method is next
                    // called for.
                    objSelfEmployedIncome7.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.incomeforself = "No";
                }

                if (chk_incomeforspouse.Checked == true)
                {
                    objSelfEmployedIncome7.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.incomeforspouse = "No";
                }

                if (chk_section644a_cy.Checked == true)
                {
                    objSelfEmployedIncome7.section644a = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.section644a = "No";
                }

                if (chk_section657B_cy.Checked == true)
                {
                    objSelfEmployedIncome7.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.section657B = "No";
                }

                if (chk_utifabstract40_cy.Checked == true)
                {
                    objSelfEmployedIncome7.utifabstract40 = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.utifabstract40 = "No";
                }

                if (chk_cessationoftrade.Checked == true)
                {
                    objSelfEmployedIncome7.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.cessationoftrade = "No";
                }

                if (chk_havechangedperiod.Checked == true)
                {
                    objSelfEmployedIncome7.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.havechangedperiod = "No";
                }

                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome7.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.propertyincentive = "No";
                }

                // Trade 7 dates: an empty box gives DateTime.MinValue, otherwise the chosen day at
                // midnight.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The from date for trade 7 depends only on dt_accountsfrom. The accounts year
                    // read from the combo above is not checked against it.
                    objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
                }

                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
                }

                if (dt_cease.Text.Trim().Length > 0)
                {
                    // The cease date for trade 7 is stored as a whole day, the last write in this
                    // branch. After it, the test for trade 8 is not evaluated.
                    objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
                }
                      
            }
                else if (intTradeNo == 8)
                {
                   
                    // Trade 8 is the highest trade handled. It writes the same fields as trade 1
                    // into objSelfEmployedIncome8, and any higher intTradeNo falls through with
                    // nothing stored.
                    objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                    // SetData returns nothing and throws nothing of its own. A caller cannot tell
                    // from the call whether trade 8's record was updated or no record was, so it
                    // has to make sure intTradeNo is between 1 and 8 beforehand.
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
                    // partnershipppsn for trade 8 is stored as trimmed text from the same box as
                    // every other trade. This is the only text value in the block that does not go
                    // through SetDoubleValue.
                    objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome8.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome8.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome8.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());
                    objSelfEmployedIncome8.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                    objSelfEmployedIncome8.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                    objSelfEmployedIncome8.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                    objSelfEmployedIncome8.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                    objSelfEmployedIncome8.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                    objSelfEmployedIncome8.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                    objSelfEmployedIncome8.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                    // sales for trade 8 is converted from its own box. No total across trades is
                    // kept here, so each of the eight records carries only its own figures.
                    objSelfEmployedIncome8.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                    objSelfEmployedIncome8.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                    objSelfEmployedIncome8.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                    objSelfEmployedIncome8.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                    objSelfEmployedIncome8.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                    objSelfEmployedIncome8.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                    objSelfEmployedIncome8.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                    // additionalnotetext and tradedes for trade 8 come from the same shared boxes,
                    // trimmed at both ends only.
                    objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();

                    // The trade 8 yes/no options use the same "Yes"/"No" strings as the other
                    // trades.
                    if (chk_incomeforself.Checked == true)
                    {
                        // The eight flags for trade 8 are read last among the non-date fields.
                        // Each flag gets "Yes" or "No" on every call, as in the other branches.
                        objSelfEmployedIncome8.incomeforself = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.incomeforself = "No";
                    }

                    if (chk_incomeforspouse.Checked == true)
                    {
                        objSelfEmployedIncome8.incomeforspouse = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.incomeforspouse = "No";
                    }

                    if (chk_section644a_cy.Checked == true)
                    {
                        objSelfEmployedIncome8.section644a = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.section644a = "No";
                    }

                    if (chk_section657B_cy.Checked == true)
                    {
                        objSelfEmployedIncome8.section657B = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.section657B = "No";
                    }

                    if (chk_utifabstract40_cy.Checked == true)
                    {
                        objSelfEmployedIncome8.utifabstract40 = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.utifabstract40 = "No";
                    }

                    if (chk_cessationoftrade.Checked == true)
                    {
                        objSelfEmployedIncome8.cessationoftrade = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.cessationoftrade = "No";
                    }

                    if (chk_havechangedperiod.Checked == true)
                    {
                        objSelfEmployedIncome8.havechangedperiod = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.havechangedperiod = "No";
                    }

                    if (chk_propertyincentive.Checked == true)
                    {
                        objSelfEmployedIncome8.propertyincentive = "Yes";
                    }
                    else
                    {
                        objSelfEmployedIncome8.propertyincentive = "No";
                    }

                    // Trade 8 dates: blank text stores DateTime.MinValue, and a filled box stores
                    // the date without its time.
                    if (dt_accountsfrom.Text.Trim().Length > 0)
                    {
                        // The from date for trade 8 follows the same rule as every branch:
                        // non-blank text stores the day at 00:00, otherwise DateTime.MinValue.
                        objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
                    }
                    else
                    {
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
                        // This is the last assignment in the method. With intTradeNo 8, the record
                        // is complete after this line. With any value from 1 to 7 this line is
                        // never reached, and with a value outside 1 to 8 no assignment in the
                        // method runs.
                        objSelfEmployedIncome8.cease = Convert.ToDateTime(null);                      
                    }
                }
            } 
        }
}
