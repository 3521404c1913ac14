/*
 * Copies what the form's editors currently show onto one of eight per-trade record objects, chosen
 * by intTradeNo. Each trade number has its own if block that writes to objSelfEmployedIncome1
 * through objSelfEmployedIncome8. All eight blocks read one shared set of controls, so the editors
 * act as a single window onto whichever record intTradeNo names when the call is made. Amount
 * boxes pass their trimmed text through SetDoubleValue, free-text boxes are stored as trimmed
 * strings, tick boxes become "Yes" or "No", and date editors are cut to midnight or set to
 * Convert.ToDateTime(null) when blank. Trades 7 and 8 write a slightly different set of fields
 * from trades 1 to 6. No field is validated or checked against another; each is written on its
 * own, in the order listed.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;
namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2008 : frm_Master
    {
        /// <summary>
        /// Copies whatever the form controls hold onto the record for trade number intTradeNo. The
        /// controls hold one trade at a time, so call this while intTradeNo still names the trade
        /// being shown. If intTradeNo is changed first, the edits land on the newly selected
        /// trade's record instead. Exactly one block runs for values 1 to 8, because intTradeNo is
        /// compared with distinct constants and nothing here changes it. Any other value, including
        /// 0, copies nothing and leaves all eight records as they were.
        /// </summary>
        public void SetData()
        {
            // Trade 1. Each amount is trimmed before it reaches SetDoubleValue, so surrounding
            // spaces never reach the conversion. For example, "  1250.50 " is passed as "1250.50".
            // No statement in this block reads a value written by another, so the assignments can
            // be reordered freely.
            if (intTradeNo == 1)
            {
                // The accounts year comes from the combo's text and goes through the same
                // SetDoubleValue path as the money amounts. It is stored as a double, not as text.
                objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());

                // The _cy controls are the current-year boxes. Every record reads from this same
                // set, whichever trade is selected.
                objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                // adjustednetloss and adjustednetprofit, on the next assignment, come from two
                // separate boxes and are written independently. The method never nets one against
                // the other, so a record can hold non-zero values in both if both boxes contain
                // text.
                objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                // Trimming happens before SetDoubleValue sees the text. A box holding a tab, then
                // "800", then a newline arrives as "800", the same string as a box holding just
                // "800", so both give the same stored value.
                objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                // This control has no _cy suffix, unlike its neighbours. Keep the name exactly as
                // it is when searching or renaming.
                objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                // assets and assetsneg are two separate boxes. Neither value is derived from the
                // other here: each field is overwritten from its own box on every call, blank or
                // not.
                objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // The neg field is read from its own control and goes through SetDoubleValue like
                // any other amount. This method flips no sign and applies none, so the stored
                // value keeps whatever sign the conversion gives.
                objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                // balcharges is written unconditionally like its neighbours. An empty box still
                // overwrites the field with whatever SetDoubleValue returns for empty input; the
                // earlier value of the field is never kept.
                objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                // bankcredit and bankdebit, on the next assignment, are stored as two fields
                // rather than one signed balance. The method keeps them apart and never subtracts
                // one from the other.
                objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                // Written straight after bankcredit from its own box. Swapping these two
                // assignments changes nothing, because neither reads a record field.
                objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                // If SetDoubleValue throws on this or any later amount, the assignments above have
                // already changed objSelfEmployedIncome1 and the ones below have not. The record
                // is then left partly updated, with no rollback.
                objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                // The client account balances, like the bank ones, arrive as a credit box and a
                // debit box. Each is copied to its own field with no netting.
                objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // closingbalance and closingbalanceneg split the same way as assets and assetsneg:
                // two boxes, two fields, and no rule between them is enforced here.
                objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());


                objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());


                // Only the current-year box is read. Across all eight trades this method reads no
                // prior-year amount control for any field.
                objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());


                objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());


                // currentloss, loss and priorloss are three separate boxes. Each is stored as
                // entered and no total is formed, so no field written here holds their sum.
                objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());


                objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());


                // depreciation is stored exactly as the box gives it. At this point it is not
                // subtracted from profit or from any other amount.
                objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());


                objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());


                // A box holding only spaces becomes an empty string after Trim. So a
                // whitespace-only drawings box and an untouched one reach SetDoubleValue as the
                // same input.
                objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());


                objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());


                // gainssaleassets and losssaleassets, further down, are another independent pair,
                // each read from its own box with no netting.
                objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());


                objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());


                // industrial and machinery are separate boxes copied into separate fields; the
                // method forms no total of them.
                objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());


                // The field name matches the control name apart from the txt_ prefix and the _cy
                // suffix, the pattern used by almost every amount. Searching for the bare field
                // name therefore finds both the control and the record member.
                objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());


                // loss is independent of currentloss and priorloss. Each of the three fields is
                // overwritten from its own box on every call, whichever of them the user filled
                // in.
                objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                // motorexpenseless250 and motortravelsubsist, on the next assignment, are stored
                // separately; this method moves no amount between them.
                objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                // other and otherincome, on the next assignment, come from two different boxes and
                // are not combined. Both follow the same trim-and-convert path.
                objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());


                objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text, with no numeric conversion.
                // Leading zeros and letters are kept as typed, and an all-space entry becomes an
                // empty string.
                objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();





                // priorloss follows the partnership number only by position. Nothing between these
                // two assignments depends on their order.
                objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                // profit, profitdevelop, profitsassessed and profityear are four distinct boxes.
                // None is computed from the others here, so a change in one box does not touch the
                // other three fields.
                objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome1.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                // Another control without the _cy suffix, read the same way as the amounts.
                objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());


                // profityear is read from a text box and accountsyear from the combo at the top of
                // the block. The two are not compared or reconciled here.
                objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());


                // provisionbaddebts and provisionbaddebtsneg form another two-box pair, written
                // independently just as assets and assetsneg are.
                objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());


                objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());


                // pswt is used exactly as named. Like the other amounts it is trimmed and
                // converted with no range check, so a negative or very large entry reaches
                // SetDoubleValue unchanged.
                objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());


                // purchases, sales and stock sit in separate boxes and are stored separately; no
                // figure is derived from them in this method.
                objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());


                objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());


                // Trim removes only the ends of the text. " 42000 " is sent as "42000", but "42
                // 000" keeps its inner space when it reaches SetDoubleValue.
                objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());


                objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());


                // stock comes from the current-year box alone; no opening or closing figure is
                // taken from any other control here.
                objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());


                // subcontractors and staffcosts, above, are kept as two fields; the method does
                // not add them together.
                objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());


                // taxcreditors and creditorsaccruals, earlier, are two different boxes, each
                // copied on its own.
                objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());


                // tradeprofit is read from its own box, not worked out from sales and costs.
                // Whatever txt_tradeprofit_cy holds when the call is made is what the record gets.
                objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                // unusedcap and addunused, near the top of the block, come from different boxes
                // and are stored without being compared.
                objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note is copied as text. Trim also strips leading and trailing line breaks
                // from the memo, but line breaks inside the text are kept.
                objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();





                // The trade description is trimmed the same way as the note text.
                objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();

                // Each tick box is stored as the string "Yes" or "No", never as a bool. Code
                // reading these fields has to compare against those exact strings, with that
                // capitalisation. An unticked box always writes "No"; the field is never left
                // empty.
                if (chk_incomeforself.Checked == true)
                {
                    // The same "Yes" literal appears in every trade block. Changing its spelling
                    // in one block alone would leave trades storing different strings for a ticked
                    // box.
                    objSelfEmployedIncome1.incomeforself = "Yes";
                }
                else
                {
                    // The else branch covers every state other than Checked being true, so a box
                    // that was never touched also stores "No".
                    objSelfEmployedIncome1.incomeforself = "No";
                }

                // Same "Yes"/"No" mapping, for the spouse box.
                if (chk_incomeforspouse.Checked == true)
                {
                    // incomeforself and incomeforspouse are independent. Both can be "Yes" at
                    // once, and nothing here requires either box to be ticked.
                    objSelfEmployedIncome1.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforspouse = "No";
                }

                // Same "Yes"/"No" mapping. The _cy suffix marks the current-year control, as with
                // the amounts.
                if (chk_section644a_cy.Checked == true)
                {
                    // section644a follows its own box only. It becomes "Yes" whenever that box is
                    // ticked, whatever amounts were entered.
                    objSelfEmployedIncome1.section644a = "Yes";
                }
                else
                {
                    // An unticked box writes "No" over any earlier "Yes" on the record. This flag
                    // is therefore never carried over from a previous save.
                    objSelfEmployedIncome1.section644a = "No";
                }

                // Both the control chk_section657B_cy and the field section657B use a capital B.
                // C# names are case-sensitive, so a lowercase spelling would name a different
                // member.
                if (chk_section657B_cy.Checked == true)
                {
                    objSelfEmployedIncome1.section657B = "Yes";
                }
                else
                {
                    // An unticked box stores "No", never an empty string, so code reading the
                    // record only has to test for one of two literals.
                    objSelfEmployedIncome1.section657B = "No";
                }

                // Stored independently of the cessation date below. Ticking this box does not
                // require a date, and the date is not cleared when the box is unticked.
                if (chk_cessationoftrade.Checked == true)
                {
                    // A tick stores "Yes" even when dt_cease below is blank. The record then holds
                    // cessationoftrade "Yes" together with a cease value taken from
                    // Convert.ToDateTime(null).
                    objSelfEmployedIncome1.cessationoftrade = "Yes";
                }
                else
                {
                    // Unticked stores "No" even when a cessation date is entered, so "No" can sit
                    // alongside a real cease date on the same record.
                    objSelfEmployedIncome1.cessationoftrade = "No";
                }

                // Same "Yes"/"No" mapping.
                if (chk_havechangedperiod.Checked == true)
                {
                    // havechangedperiod is stored as "Yes" or "No" only. It is not checked against
                    // accountsfrom and accountsto below, so the flag and the dates can disagree.
                    objSelfEmployedIncome1.havechangedperiod = "Yes";
                }
                else
                {
                    // Clearing the box writes "No" on the next call, replacing any earlier "Yes"
                    // for this trade.
                    objSelfEmployedIncome1.havechangedperiod = "No";
                }

                // Same "Yes"/"No" mapping.
                if (chk_propertyincentive.Checked == true)
                {
                    // propertyincentive becomes "Yes" when ticked, whether or not any amount box
                    // is filled.
                    objSelfEmployedIncome1.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.propertyincentive = "No";
                }
                // The blank test uses the editor's displayed text, not its DateTime value. So the
                // control's DateTime is only read once some text is present. Whitespace-only text
                // counts as blank because of the Trim.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date drops any time of day the editor carries, so a value picked with a
                    // time part is stored at midnight of that day. This keeps comparisons against
                    // other dates at whole-day precision.
                    objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A blank start date is stored as DateTime.MinValue, because
                    // Convert.ToDateTime with a null string returns that value. Anything reading
                    // accountsfrom must treat DateTime.MinValue as "no date entered", not as a
                    // real date.
                    objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
                }

                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The end date is cut to the day just like the start date. It is not compared
                    // with accountsfrom, so an end earlier than the start is stored as entered.
                    objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // Same rule as the start date: a blank end date is stored as
                    // DateTime.MinValue.
                    objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
                }

                // The cessation date is copied whether or not chk_cessationoftrade is ticked. The
                // tick box and the date are two separate fields on the record.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Cut to the day like the other two dates. The cease date is not compared with
                    // accountsfrom or accountsto, so a cessation outside the accounts period is
                    // kept as entered.
                    objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // A blank cessation date is stored as DateTime.MinValue for trade 1.
                    objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
                }
                

                // These two amounts sit after the dates only by placement. They read only their
                // own controls, so moving them changes nothing.
                objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                // greyhoundfees and stallionfees are the last fields trade 1 writes. Trades 7 and
                // 8 copy two further fields after them.
                objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            // Trade 2 reads the same controls as trade 1 and writes them onto
            // objSelfEmployedIncome2. A field added to the form has to be added to every trade
            // block to reach every record.
            if (intTradeNo == 2)
            {
                // The accounts year is again stored as a double through SetDoubleValue.
                objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                // Whatever txt_addunused_cy shows at the moment of the call is what
                // objSelfEmployedIncome2 receives. The box keeps no value of its own for each
                // trade.
                objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                // txt_adjustedprofits, without _cy, feeds trade 2 exactly as it feeds trade 1.
                // Renaming that control means editing all eight blocks.
                objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // For trade 2 assetsneg again comes from its own box and is not derived from
                // assets.
                objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                // Every amount line has the same shape: control text, then Trim, then
                // SetDoubleValue, then the record field. Adding an amount means repeating that
                // shape in each of the eight blocks.
                objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome2.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                // A throw from SetDoubleValue here leaves objSelfEmployedIncome2 partly updated:
                // the fields above are already written, the rest keep their old values.
                objSelfEmployedIncome2.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // closingbalance and closingbalanceneg are stored apart for trade 2 too, with no
                // check that only one of them is filled.
                objSelfEmployedIncome2.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());


                objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());


                objSelfEmployedIncome2.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());


                objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());


                // currentloss for trade 2 comes from the same box trade 1 uses; the record, not
                // the box, is what makes the value belong to this trade.
                objSelfEmployedIncome2.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());


                objSelfEmployedIncome2.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());


                objSelfEmployedIncome2.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());


                objSelfEmployedIncome2.donation = SetDoubleValue(txt_donation_cy.Text.Trim());


                objSelfEmployedIncome2.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());


                // A whitespace-only expensesother box becomes an empty string after Trim, the same
                // input an untouched box gives.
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


                // otherincome is written for trade 2 whether or not other income exists; an empty
                // box still replaces the field.
                objSelfEmployedIncome2.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text, as for trade 1.
                objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();





                // priorloss for trade 2 is not derived from any earlier trade's loss fields. It is
                // taken only from txt_priorloss_cy.
                objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome2.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                // txt_profitsassessed, like txt_adjustedprofits, has no _cy suffix; trade 2 reads
                // it exactly as trade 1 does.
                objSelfEmployedIncome2.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());


                objSelfEmployedIncome2.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());


                objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());


                objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());


                objSelfEmployedIncome2.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());


                objSelfEmployedIncome2.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());


                objSelfEmployedIncome2.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());


                // sales for trade 2 passes straight through trim and conversion. Inner spaces
                // survive, so "12 500" and "12500" reach SetDoubleValue as different strings.
                objSelfEmployedIncome2.sales = SetDoubleValue(txt_sales_cy.Text.Trim());


                objSelfEmployedIncome2.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());


                objSelfEmployedIncome2.stock = SetDoubleValue(txt_stock_cy.Text.Trim());


                objSelfEmployedIncome2.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());


                objSelfEmployedIncome2.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());


                // tradeprofit for trade 2 is whatever the box holds and is not recomputed from the
                // other amounts written in this block.
                objSelfEmployedIncome2.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                objSelfEmployedIncome2.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The memo is trimmed at both ends only. A note typed as two paragraphs keeps the
                // line break between them when it is copied to trade 2.
                objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();





                // tradedes is plain trimmed text for trade 2; nothing limits its length or content
                // in this method.
                objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();

                // The tick boxes map to "Yes"/"No" strings, as for trade 1.
                if (chk_incomeforself.Checked == true)
                {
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

                // Trade 2's section644a flag depends only on the shared box, so it holds "Yes"
                // when the box is ticked at save time.
                if (chk_section644a_cy.Checked == true)
                {
                    objSelfEmployedIncome2.section644a = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.section644a = "No";
                }

                if (chk_section657B_cy.Checked == true)
                {
                    objSelfEmployedIncome2.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.section657B = "No";
                }

                // cessationoftrade for trade 2 is set without looking at dt_cease, as for trade 1.
                if (chk_cessationoftrade.Checked == true)
                {
                    objSelfEmployedIncome2.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.cessationoftrade = "No";
                }

                // havechangedperiod is a plain "Yes"/"No" flag for trade 2, not compared with the
                // accounts dates.
                if (chk_havechangedperiod.Checked == true)
                {
                    objSelfEmployedIncome2.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.havechangedperiod = "No";
                }

                // propertyincentive is copied for trade 2 whatever the amounts show.
                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome2.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.propertyincentive = "No";
                }
                // A blank start date is stored as DateTime.MinValue, as for trade 1.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date cuts to midnight, so a start date carrying 09:15 is stored as 00:00 of
                    // the same day for trade 2.
                    objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A blank start date for trade 2 gets the same Convert.ToDateTime(null) value
                    // as trade 1, so one test for that value works across all trades.
                    objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The end date for trade 2 is not compared with its start date.
                    objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
                }

                // dt_cease is read for trade 2 whatever chk_cessationoftrade shows, exactly as for
                // trade 1.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // A blank cessation date gives trade 2 the same Convert.ToDateTime(null) value
                    // as a blank start or end date.
                    objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
                }
                

                // stallionfees and greyhoundfees are the final writes for trade 2; nothing after
                // them is copied for this record.
                objSelfEmployedIncome2.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                objSelfEmployedIncome2.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            // Trade 3 reads the same controls and writes them onto objSelfEmployedIncome3.
            if (intTradeNo == 3)
            {
                // accountsyear for trade 3 again comes from the combo's text, not its selected
                // index, so a value typed into the combo is used as typed.
                objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                // txt_addunused_cy feeds trade 3 with no per-trade control; whatever the box shows
                // at save time is stored.
                objSelfEmployedIncome3.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                // The unsuffixed txt_adjustedprofits box is read for trade 3 too; there is only
                // one such control for all eight trades.
                objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome3.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // assetsneg for trade 3 is independent of assets, as in every block.
                objSelfEmployedIncome3.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                // balcharges for trade 3: an empty box overwrites the field rather than keeping
                // its earlier value.
                objSelfEmployedIncome3.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                objSelfEmployedIncome3.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome3.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                // capitalintroduced and drawings, further down, are stored as separate amounts for
                // trade 3 with no net figure derived.
                objSelfEmployedIncome3.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // The closing balance pair for trade 3 keeps both fields independent.
                objSelfEmployedIncome3.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());


                objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());


                objSelfEmployedIncome3.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());


                objSelfEmployedIncome3.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());


                // The three loss fields for trade 3 are written from three boxes, with no total
                // formed.
                objSelfEmployedIncome3.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());


                objSelfEmployedIncome3.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());


                objSelfEmployedIncome3.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());


                objSelfEmployedIncome3.donation = SetDoubleValue(txt_donation_cy.Text.Trim());


                objSelfEmployedIncome3.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());


                objSelfEmployedIncome3.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());


                // gainssaleassets for trade 3 is not netted against losssaleassets.
                objSelfEmployedIncome3.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());


                objSelfEmployedIncome3.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());


                objSelfEmployedIncome3.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());


                objSelfEmployedIncome3.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());


                objSelfEmployedIncome3.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome3.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                // machinery for trade 3 is a stand-alone amount; no allowance is derived from it
                // here.
                objSelfEmployedIncome3.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                objSelfEmployedIncome3.other = SetDoubleValue(txt_other_cy.Text.Trim());


                objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text.
                objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim();





                // priorloss for trade 3 comes only from its box.
                objSelfEmployedIncome3.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                objSelfEmployedIncome3.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome3.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                // txt_profitsassessed without _cy is read the same way for trade 3 as for the
                // earlier trades.
                objSelfEmployedIncome3.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());


                objSelfEmployedIncome3.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());


                objSelfEmployedIncome3.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());


                objSelfEmployedIncome3.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());


                objSelfEmployedIncome3.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());


                objSelfEmployedIncome3.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());


                objSelfEmployedIncome3.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());


                // sales for trade 3 goes through the same trim-then-convert path as every other
                // amount.
                objSelfEmployedIncome3.sales = SetDoubleValue(txt_sales_cy.Text.Trim());


                objSelfEmployedIncome3.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());


                objSelfEmployedIncome3.stock = SetDoubleValue(txt_stock_cy.Text.Trim());


                objSelfEmployedIncome3.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());


                objSelfEmployedIncome3.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());


                // tradeprofit for trade 3 is copied, not calculated.
                objSelfEmployedIncome3.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                objSelfEmployedIncome3.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note for trade 3 loses outer spaces and line breaks but keeps its inner text
                // as typed.
                objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();





                // tradedes for trade 3 is trimmed text with no length rule applied here.
                objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();

                // The tick boxes map to "Yes"/"No" strings.
                if (chk_incomeforself.Checked == true)
                {
                    // Trades 1 to 6 all set incomeforself from the same box, so trade 3's value
                    // follows that box at save time.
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

                // section644a for trade 3 is read from the _cy box, as in every block.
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

                // cessationoftrade for trade 3 is stored apart from the cease date below.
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

                // propertyincentive for trade 3 becomes "Yes" or "No", never empty.
                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome3.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.propertyincentive = "No";
                }
                // A blank start date is stored as DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 3 is cut to whole days.
                    objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The end date for trade 3 is stored without checking it against the start
                    // date.
                    objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);
                }

                // The cease date test uses the editor's text, so a date editor showing only spaces
                // counts as blank for trade 3.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
                }
                

                // stallionfees for trade 3 is read after the dates only by placement; moving it
                // changes nothing.
                objSelfEmployedIncome3.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                objSelfEmployedIncome3.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            // Trade 4 reads the same controls and writes them onto objSelfEmployedIncome4.
            if (intTradeNo == 4)
            {
                // accountsyear for trade 4 passes through SetDoubleValue like the money fields, so
                // it is stored as a double and not as text.
                objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                objSelfEmployedIncome4.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome4.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                // adjustednetprofit for trade 4 is written next to adjustednetloss and
                // independently of it.
                objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                objSelfEmployedIncome4.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome4.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // assetsneg for trade 4: its own box, its own field.
                objSelfEmployedIncome4.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                objSelfEmployedIncome4.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                // bankcredit and bankdebit for trade 4 are two separate fields, not one balance.
                objSelfEmployedIncome4.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome4.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                objSelfEmployedIncome4.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome4.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome4.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // The closing balance pair for trade 4 is copied with no relation enforced between
                // the two fields.
                objSelfEmployedIncome4.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());


                objSelfEmployedIncome4.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());


                objSelfEmployedIncome4.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());


                objSelfEmployedIncome4.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());


                objSelfEmployedIncome4.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());


                objSelfEmployedIncome4.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());


                // depreciation for trade 4 is stored as entered and not applied to any other
                // figure here.
                objSelfEmployedIncome4.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());


                objSelfEmployedIncome4.donation = SetDoubleValue(txt_donation_cy.Text.Trim());


                objSelfEmployedIncome4.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());


                objSelfEmployedIncome4.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());


                objSelfEmployedIncome4.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());


                objSelfEmployedIncome4.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());


                // industrial for trade 4 comes from its own box, with no total formed alongside
                // machinery.
                objSelfEmployedIncome4.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());


                objSelfEmployedIncome4.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());


                objSelfEmployedIncome4.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome4.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                objSelfEmployedIncome4.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                objSelfEmployedIncome4.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome4.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                objSelfEmployedIncome4.other = SetDoubleValue(txt_other_cy.Text.Trim());


                // otherincome for trade 4: an empty box still replaces the stored value.
                objSelfEmployedIncome4.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text.
                objSelfEmployedIncome4.partnershipppsn = txt_partnershipppsn.Text.Trim();





                objSelfEmployedIncome4.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                // profit for trade 4 is independent of tradeprofit and adjustednetprofit; each has
                // its own box.
                objSelfEmployedIncome4.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome4.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                objSelfEmployedIncome4.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());


                objSelfEmployedIncome4.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());


                objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());


                objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());


                // pswt for trade 4 is converted with no range check.
                objSelfEmployedIncome4.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());


                objSelfEmployedIncome4.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());


                objSelfEmployedIncome4.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());


                objSelfEmployedIncome4.sales = SetDoubleValue(txt_sales_cy.Text.Trim());


                objSelfEmployedIncome4.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());


                objSelfEmployedIncome4.stock = SetDoubleValue(txt_stock_cy.Text.Trim());


                objSelfEmployedIncome4.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());


                objSelfEmployedIncome4.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());


                // tradeprofit for trade 4 is copied from the box, not derived.
                objSelfEmployedIncome4.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                objSelfEmployedIncome4.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note for trade 4 keeps its inner line breaks after trimming.
                objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim();





                objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim();

                // The tick boxes map to "Yes"/"No" strings.
                if (chk_incomeforself.Checked == true)
                {
                    // incomeforself for trade 4 follows the shared box, like trades 1 to 6.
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

                // section644a for trade 4 is a plain "Yes"/"No" flag.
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

                // The cessation flag for trade 4 does not depend on dt_cease.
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
                // A blank start date is stored as DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 4 is cut to midnight of the same day.
                    objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // A blank end date for trade 4 gets the Convert.ToDateTime(null) value.
                    objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);
                }

                // The cease date for trade 4 is copied whether or not the cessation box is ticked.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
                }
                

                objSelfEmployedIncome4.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                // greyhoundfees is the last field written for trade 4.
                objSelfEmployedIncome4.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            // Trade 5 reads the same controls and writes them onto objSelfEmployedIncome5.
            if (intTradeNo == 5)
            {
                // Trade 5 takes its accounts year from the same combo as the others, so every
                // trade saved while the combo shows the same text gets the same accountsyear.
                objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                objSelfEmployedIncome5.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                // txt_adjustedprofits, with no suffix, is read for trade 5 exactly as before.
                objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome5.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                objSelfEmployedIncome5.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                objSelfEmployedIncome5.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                // bankcredit for trade 5 is stored apart from bankdebit.
                objSelfEmployedIncome5.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome5.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                objSelfEmployedIncome5.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome5.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome5.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                objSelfEmployedIncome5.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());


                objSelfEmployedIncome5.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());


                objSelfEmployedIncome5.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());


                objSelfEmployedIncome5.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());


                // currentloss for trade 5 is separate from loss and priorloss.
                objSelfEmployedIncome5.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());


                objSelfEmployedIncome5.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());


                objSelfEmployedIncome5.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());


                objSelfEmployedIncome5.donation = SetDoubleValue(txt_donation_cy.Text.Trim());


                objSelfEmployedIncome5.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());


                objSelfEmployedIncome5.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());


                // gainssaleassets for trade 5 is stored without netting.
                objSelfEmployedIncome5.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());


                objSelfEmployedIncome5.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());


                objSelfEmployedIncome5.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());


                objSelfEmployedIncome5.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());


                objSelfEmployedIncome5.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome5.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                objSelfEmployedIncome5.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                // motorexpenseless250 for trade 5 follows the same trim-then-convert path as every
                // other amount.
                objSelfEmployedIncome5.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome5.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                objSelfEmployedIncome5.other = SetDoubleValue(txt_other_cy.Text.Trim());


                objSelfEmployedIncome5.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text.
                objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim();





                objSelfEmployedIncome5.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                objSelfEmployedIncome5.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome5.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                // txt_profitsassessed, without _cy, is read for trade 5 too.
                objSelfEmployedIncome5.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());


                objSelfEmployedIncome5.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());


                objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());


                objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());


                objSelfEmployedIncome5.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());


                objSelfEmployedIncome5.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());


                objSelfEmployedIncome5.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());


                // sales for trade 5: the text is trimmed at the ends only before conversion.
                objSelfEmployedIncome5.sales = SetDoubleValue(txt_sales_cy.Text.Trim());


                objSelfEmployedIncome5.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());


                objSelfEmployedIncome5.stock = SetDoubleValue(txt_stock_cy.Text.Trim());


                objSelfEmployedIncome5.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());


                objSelfEmployedIncome5.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());


                objSelfEmployedIncome5.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                // unusedcap for trade 5 is not compared with addunused.
                objSelfEmployedIncome5.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note for trade 5 keeps its inner text and line breaks after trimming.
                objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();





                objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();

                // The tick boxes map to "Yes"/"No" strings.
                if (chk_incomeforself.Checked == true)
                {
                    objSelfEmployedIncome5.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforself = "No";
                }

                // incomeforspouse for trade 5 is set independently of incomeforself.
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

                // The cessation flag for trade 5 is stored apart from the cease date.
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
                // A blank start date is stored as DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 5 is cut to whole days.
                    objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);
                }

                // The cease date for trade 5 is read whatever the cessation box shows.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
                }
                

                objSelfEmployedIncome5.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                // greyhoundfees ends the block for trade 5.
                objSelfEmployedIncome5.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            // Trade 6 reads the same controls and writes them onto objSelfEmployedIncome6. It is
            // the last trade that copies the two income-for boxes.
            if (intTradeNo == 6)
            {
                // accountsyear for trade 6 is again converted through SetDoubleValue.
                objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                objSelfEmployedIncome6.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome6.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                objSelfEmployedIncome6.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome6.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // assetsneg for trade 6 is stored apart from assets.
                objSelfEmployedIncome6.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                objSelfEmployedIncome6.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                objSelfEmployedIncome6.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome6.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                objSelfEmployedIncome6.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome6.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome6.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // The closing balance pair for trade 6 is copied independently.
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


                // lightheatphoneless250 for trade 6 is used exactly as named, with the usual trim
                // and convert.
                objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());


                objSelfEmployedIncome6.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome6.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                objSelfEmployedIncome6.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());


                objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text.
                objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim();





                objSelfEmployedIncome6.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                // profit for trade 6 is not derived from the other amounts in this block.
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


                // unusedcap for trade 6 comes only from its own box.
                objSelfEmployedIncome6.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note for trade 6 is trimmed at the ends.
                objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();





                objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();

                // The tick boxes map to "Yes"/"No" strings.
                if (chk_incomeforself.Checked == true)
                {
                    // Trade 6 is the highest trade number whose block writes incomeforself; trades
                    // 7 and 8 leave it as it was.
                    objSelfEmployedIncome6.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforself = "No";
                }

                if (chk_incomeforspouse.Checked == true)
                {
                    // incomeforspouse for trade 6 is the last copy of that box in the method.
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

                // The cessation flag for trade 6 does not depend on dt_cease.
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
                // A blank start date is stored as DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 6 is cut to midnight of the same day.
                    objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);
                }

                // The cease date for trade 6 is copied whatever the cessation box shows.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
                }
                

                objSelfEmployedIncome6.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                // greyhoundfees is the last field written for trade 6; unlike trades 7 and 8,
                // nothing follows it.
                objSelfEmployedIncome6.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
            }
            // Trade 7 copies the same amounts, texts and dates as the earlier trades. Its tick-box
            // set differs: the two income-for boxes are left out, and two extra fields are copied
            // at the end of the block.
            if (intTradeNo == 7)
            {
                // Trade 7 begins with the same accountsyear conversion as every other trade, so
                // the shared fields stay aligned across all eight blocks.
                objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                objSelfEmployedIncome7.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome7.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // assetsneg for trade 7 is stored apart from assets.
                objSelfEmployedIncome7.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                objSelfEmployedIncome7.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                objSelfEmployedIncome7.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome7.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                objSelfEmployedIncome7.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome7.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome7.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // The closing balance pair for trade 7 is copied independently.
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


                // loss for trade 7 is not combined with currentloss or priorloss.
                objSelfEmployedIncome7.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome7.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                objSelfEmployedIncome7.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                objSelfEmployedIncome7.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome7.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                objSelfEmployedIncome7.other = SetDoubleValue(txt_other_cy.Text.Trim());


                objSelfEmployedIncome7.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text.
                objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim();





                objSelfEmployedIncome7.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                objSelfEmployedIncome7.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome7.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                // The unsuffixed txt_profitsassessed box feeds trade 7 as well.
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


                // tradeprofit for trade 7 is copied, not computed.
                objSelfEmployedIncome7.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                objSelfEmployedIncome7.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note for trade 7 is trimmed at the ends, keeping its inner line breaks.
                objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();





                // The trade description for trade 7 is the last text field before the tick boxes.
                objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();



                // Unlike trades 1 to 6, this block does not copy chk_incomeforself or
                // chk_incomeforspouse. The incomeforself and incomeforspouse fields on
                // objSelfEmployedIncome7 keep whatever value they already had, whatever the boxes
                // show.
                if (chk_section644a_cy.Checked == true)
                {
                    // section644a is the first tick box copied for trade 7, because this block
                    // skips the two income-for boxes.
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

                // The cessation flag for trade 7 does not depend on dt_cease.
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

                // propertyincentive for trade 7 is a plain "Yes"/"No" flag.
                if (chk_propertyincentive.Checked == true)
                {
                    objSelfEmployedIncome7.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.propertyincentive = "No";
                }
                // A blank start date is stored as DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 7 is cut to whole days.
                    objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The end date for trade 7 is stored without checking it against the start
                    // date.
                    objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
                }

                // The cease date for trade 7 is read whatever the cessation box shows.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
                }
                

                // stallionfees and greyhoundfees for trade 7 use SetDoubleValue, unlike the two
                // fields that follow them.
                objSelfEmployedIncome7.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                objSelfEmployedIncome7.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Only trades 7 and 8 copy moretradnoself and moretradnospouse. These two go
                // through SetValue, not SetDoubleValue like the amount fields, so they follow
                // whatever rules SetValue applies rather than the numeric ones.
                objSelfEmployedIncome7.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // The control moretradnospouse has the same name as the record field, with no txt_
                // prefix, unlike the other boxes on the form; search for the bare name when
                // renaming it.
                objSelfEmployedIncome7.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
            }
            // Trade 8 follows the same pattern as trade 7, writing onto objSelfEmployedIncome8. It
            // is the highest trade number this method handles.
            if (intTradeNo == 8)
            {
                // Trade 8 starts with the same accountsyear conversion as trade 7.
                objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());


                objSelfEmployedIncome8.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());


                objSelfEmployedIncome8.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());


                objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());


                objSelfEmployedIncome8.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());


                objSelfEmployedIncome8.assets = SetDoubleValue(txt_assets_cy.Text.Trim());


                // assetsneg for trade 8 is stored apart from assets.
                objSelfEmployedIncome8.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());








                objSelfEmployedIncome8.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());


                objSelfEmployedIncome8.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());


                objSelfEmployedIncome8.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());


                objSelfEmployedIncome8.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());


                objSelfEmployedIncome8.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());


                objSelfEmployedIncome8.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());


                // The closing balance pair for trade 8 is copied independently.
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


                // loss for trade 8 is not combined with the other loss fields.
                objSelfEmployedIncome8.loss = SetDoubleValue(txt_loss_cy.Text.Trim());


                objSelfEmployedIncome8.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());


                objSelfEmployedIncome8.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());


                objSelfEmployedIncome8.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());


                objSelfEmployedIncome8.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());


                objSelfEmployedIncome8.other = SetDoubleValue(txt_other_cy.Text.Trim());


                objSelfEmployedIncome8.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());


                // The partnership number is kept as trimmed text.
                objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim();





                objSelfEmployedIncome8.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());


                objSelfEmployedIncome8.profit = SetDoubleValue(txt_profit_cy.Text.Trim());


                objSelfEmployedIncome8.profitdevelop = SetDoubleValue(txt_profitdevelop_cy.Text.Trim());


                // txt_profitsassessed, without _cy, is read for trade 8 too.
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


                // tradeprofit for trade 8 is copied from the box, not calculated.
                objSelfEmployedIncome8.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());


                objSelfEmployedIncome8.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());





                // The note for trade 8 is trimmed at the ends only.
                objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();





                // The trade description for trade 8 comes just before the tick boxes, which again
                // skip the income-for pair.
                objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();



                // As with trade 7, chk_incomeforself and chk_incomeforspouse are not copied for
                // trade 8. objSelfEmployedIncome8 keeps its previous incomeforself and
                // incomeforspouse values.
                if (chk_section644a_cy.Checked == true)
                {
                    // section644a is the first tick box copied for trade 8.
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

                // The cessation flag for trade 8 does not depend on dt_cease.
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
                // A blank start date is stored as DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The start date for trade 8 is cut to midnight of the same day.
                    objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);
                }

                // A blank end date is stored as DateTime.MinValue.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The end date for trade 8 is not compared with its start date.
                    objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);
                }

                // The cease date for trade 8 is read whatever the cessation box shows.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
                }
                

                // stallionfees for trade 8 goes through SetDoubleValue like every other amount.
                objSelfEmployedIncome8.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());


                objSelfEmployedIncome8.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Trade 8 copies the same two extra fields as trade 7, through SetValue rather
                // than SetDoubleValue.
                objSelfEmployedIncome8.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // This is the last write in the method. Because intTradeNo never goes above 8 in
                // any test, these two fields are copied only for trades 7 and 8.
                objSelfEmployedIncome8.moretradnospouse = SetValue(moretradnospouse.Text.Trim());
            }
        }
    }
}
