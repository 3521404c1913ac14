/*
 * Copies the values on the self-employed income screen into one of eight trade records,
 * objSelfEmployedIncome1 to objSelfEmployedIncome8, chosen by intTradeNo. All eight trades are
 * edited through one set of controls, so the record that receives the values depends only on
 * intTradeNo at the moment SetData runs. Text boxes are trimmed and passed through SetDoubleValue,
 * or through SetValue for two trade-count boxes. A few free-text fields are kept as trimmed
 * strings. Check boxes become "Yes" or "No", and date editors become a date with no time part, or
 * DateTime.MinValue when empty. Trades 7 and 8 write a slightly different set of fields from
 * trades 1 to 6.
 */
namespace Personal_TAX
{
    #region Using Directives

    using System;
    using System.Data.SqlClient;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.UserSkins;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using PT_WinDataLayer;

    #endregion

    public partial class frmSelfEmployedIncome2013 : frm_Master
    {
        /// <summary>
        /// Copies the screen into the record of the trade chosen by intTradeNo, one of
        /// objSelfEmployedIncome1 to objSelfEmployedIncome8. All eight trades share one set of
        /// controls, so whatever the screen shows when this runs is written to the record for the
        /// current intTradeNo. Call it before intTradeNo moves to another trade, or the entries
        /// land in the wrong record. For an intTradeNo outside 1 to 8 no branch matches, nothing is
        /// written and no error is raised.
        /// </summary>
        public void SetData()
        {
            // Each branch assigns every field it handles from the control's current state, touched
            // or not. A field cleared on screen therefore replaces what the record held before
            // instead of leaving the old value behind.
            if (intTradeNo == 1)
            {
                // Trade 1 writes only to objSelfEmployedIncome1; the other seven records are not
                // touched. The year from the combo goes through SetDoubleValue like the money
                // amounts rather than being kept as text.
                objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Every text is trimmed before conversion, so a box holding only spaces is passed
                // on as an empty string, the same as a box never filled in.
                objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // adjustednetloss and the adjustednetprofit on the next line come from two
                // separate boxes. Nothing here requires one of them to be empty, so a record can
                // hold both amounts exactly as entered.
                objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // txt_adjustedprofits has no _cy suffix, unlike the boxes around it;
                // txt_rezoninggains and txt_profitsassessed further down are the same. A search
                // that relies on the _cy pattern will miss these three boxes.
                objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                // assets and assetsneg, on the next line, are read from two separate boxes. This
                // method neither negates nor nets the pair; each value is stored as SetDoubleValue
                // returns it.
                objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                // balcharges is one of two similar amounts. The other, balchargesnotrelusc, is
                // read from its own box at the end of the branch, and neither value is derived
                // from the other here.
                objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // bankcredit and bankdebit are stored side by side from separate boxes. No balance
                // is worked out from them in this method, so entering 500 in each stores 500 twice
                // rather than 0.
                objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                // No line in this branch reads a record field that another line has set. Each
                // value comes straight from a control, so the assignments can be reordered without
                // changing what ends up in the record.
                objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                // The client account credit and debit balances follow the same pattern as the bank
                // pair above: two boxes, two fields, with no netting between them.
                objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                // closingbalance and closingbalanceneg are a separate pair of boxes. Like assets
                // and assetsneg, they are stored independently and no sign is applied here.
                objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                // currentloss is one of several loss amounts: loss, priorloss, totalloss,
                // taxcredloss and taxpayloss. Each comes from its own box, and this method adds
                // none of them together.
                objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                // gainssaleassets and losssaleassets come from separate boxes. Both may be filled
                // in, and both are stored as entered.
                objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                // The trailing 250 is part of the field and control names only. No limit of that
                // size is applied here, so an amount above it is stored unchanged;
                // motorexpenseless250 below works the same way.
                objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                // machinery and the industrial amount on the next line are adjacent but
                // independent. industrial is read from txt_industrial_cy, following the usual
                // prefix and suffix pattern.
                objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome1.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // Another box without the _cy suffix. Its text is still trimmed and converted the
                // same way as the amounts around it.
                objSelfEmployedIncome1.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // The partnership number is the only value in this run kept as trimmed text
                // instead of being passed through SetDoubleValue.
                objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
                // priorloss is taken as typed. It is not carried over from another record or from
                // another trade's fields.
                objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                // profit, profityear, tradeprofit and profitsassessed each have their own box.
                // None of them is calculated from sales, purchases or expenses in this method, so
                // a mismatch between them is stored as entered.
                objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                // Field and control names match except for the prefix and the _cy suffix, as on
                // most lines. When adding a new amount, keep that pairing so the box and the field
                // are easy to match up across all eight branches.
                objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome1.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                // stock is a single amount read from txt_stock_cy. The three stockrelief fields at
                // the end of the branch are read from their own boxes and are not derived from it.
                objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                // unusedcap, addunused at the top of the branch and unusedcapnotded further down
                // are three separate boxes. They are stored side by side with no arithmetic
                // between them.
                objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss comes from its own box rather than being summed from currentloss and
                // priorloss. For example, entering 100 and 50 in those two boxes and leaving the
                // total box empty stores whatever SetDoubleValue returns for empty text, not 150.
                objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // The note and trade description are free text. Trim removes only leading and
                // trailing spaces, so line breaks inside the text are kept as typed.
                objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // String.Trim removes every leading and trailing whitespace character, not only
                // spaces. A description ending in a blank line is therefore stored without that
                // final line break.
                objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();
                // Each check box becomes the literal string "Yes" or "No". Both branches assign,
                // so an unticked box turns a stored "Yes" back into "No", and this method never
                // leaves one of these fields empty.
                if (chk_incomeforself.Checked)
                {
                    // The stored text is exactly "Yes" with a capital Y. A == comparison in C# is
                    // case-sensitive, so any code that tests these fields must use the same
                    // spelling.
                    objSelfEmployedIncome1.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforself = "No";
                }
                // incomeforself and incomeforspouse are independent boxes. Both can be ticked and
                // stored as "Yes", or both left clear and stored as "No"; nothing here makes them
                // exclusive.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome1.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforspouse = "No";
                }
                // The cessation flag and the cessation date further down are handled separately.
                // Ticking this box does not require a date, and a date is stored even when the box
                // is unticked.
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome1.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.cessationoftrade = "No";
                }
                // havechangedperiod and rctacctperiodchange, later in the branch, are two separate
                // flags with no link between them here.
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome1.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.havechangedperiod = "No";
                }
                // propertyincentive is the last flag before the date block and follows the same
                // always-assign rule.
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome1.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.propertyincentive = "No";
                }

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date drops the time of day, so a value of 5 April 14:30 is stored as 5
                    // April 00:00 and comparisons between the record's dates are not thrown off by
                    // a time part.
                    objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // Convert.ToDateTime with a null string returns DateTime.MinValue (1 January
                    // 0001). A cleared box therefore stores that value and replaces any date the
                    // record held before.
                    objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
                }
                // The end date is not compared with the start date. An end date earlier than the
                // start date is stored as entered.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Same rule as the start date: only the date part is kept.
                    objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date is stored as DateTime.MinValue, the same as an empty start
                    // date.
                    objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
                }
                // The test looks at the editor's text, not its value. Only when some text is
                // showing is the editor's DateTime property read; otherwise its value is ignored.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // The cessation date keeps only its date part, like the accounts dates.
                    objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation date is stored as DateTime.MinValue.
                    objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
                }

                // stallionfees and greyhoundfees sit between the date block and the remaining
                // flags. They are converted the same way as the other amounts.
                objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Follows the same "Yes"/"No" mapping as the flags above, with both branches
                // always assigning.
                if (chk_nonactivepartner.Checked)
                {
                    // nonactivepartner follows the same mapping. Like the other flags, it is set
                    // even when none of the partnership amounts is filled in.
                    objSelfEmployedIncome1.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.nonactivepartner = "No";
                }

                // unusedcapnotded is independent of unusedcap. Both boxes can hold amounts, and
                // both are stored.
                objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                // specreliefcap and otherspecreliefcap start a group of six relief amounts that
                // ends with the four prefixed ones below. Each is read from its own box.
                objSelfEmployedIncome1.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Stored as "Yes" or "No" like the other flags, whatever havechangedperiod holds.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome1.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.rctacctperiodchange = "No";
                }

                // Another independent flag; its value does not affect any other field in this
                // method.
                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome1.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.employeeofanpost = "No";
                }

                // The capital letters in CAspecreliefcap, CAotherspecreliefcap, Lspecreliefcap and
                // Lotherspecreliefcap are part of the member names. C# names are case-sensitive,
                // so they must be typed exactly when these lines are copied to another branch.
                objSelfEmployedIncome1.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // The three flags from here on use the same "Yes"/"No" mapping and are always
                // written.
                if (chk_submitixblviaros.Checked)
                {
                    // submitixblviaros is stored as "Yes" or "No" like the other flags. Nothing
                    // else in the record is changed by its state.
                    objSelfEmployedIncome1.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.submitixblviaros = "No";
                }

                // regfarmpartner and wholeorpartsharefarm, the next flag, are separate boxes and
                // are stored independently.
                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome1.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.regfarmpartner = "No";
                }

                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.wholeorpartsharefarm = "No";
                }

                // The digits and letters at the end of stockrelief666, stockrelief667B and
                // stockrelief667C are part of the names and are not used as values. The three
                // amounts are read from three separate boxes.
                objSelfEmployedIncome1.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome1.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome1.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // This is the last field written for trade 1. SetData only fills the record
                // object; nothing in this method saves it, so the caller must store the record
                // after this returns.
                objSelfEmployedIncome1.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 2)
            {
                // Trade 2 writes only to objSelfEmployedIncome2 and reads the same shared controls
                // as trade 1. An edit to one branch has to be repeated in the other seven, or the
                // trades drift apart.
                objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces goes through as an empty string.
                objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // From here the trade 2 lines match trade 1 line for line. Comparing the two
                // branches side by side is the quickest way to spot a field that was added to one
                // and not the other.
                objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // Same unsuffixed box as in trade 1. All eight branches read this one control, so
                // the value shown on screen goes only to the current trade's record.
                objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // The bank credit and debit amounts are again stored separately, with no netting.
                objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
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
                objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome2.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome2.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome2.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome2.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome2.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome2.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome2.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome2.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning amount is read from the box without the _cy suffix, as in trade 1.
                objSelfEmployedIncome2.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome2.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text, not converted like the amounts around it.
                objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // profitsassessed is read from an unsuffixed box. Like the other profit fields, it
                // is not calculated here.
                objSelfEmployedIncome2.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome2.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome2.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome2.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome2.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome2.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome2.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome2.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome2.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome2.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome2.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome2.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome2.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome2.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome2.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is taken from its box as entered for trade 2 as well; no total is
                // formed from the other loss amounts.
                objSelfEmployedIncome2.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed from the free text; inner line breaks stay.
                objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // A trailing line break in the description is removed along with outer spaces,
                // because Trim removes all outer whitespace.
                objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();
                // Ticked becomes "Yes", unticked becomes "No". Both branches assign, so the stored
                // flag always follows the screen.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome2.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.incomeforself = "No";
                }
                // The spouse flag is independent of the self flag, just as in trade 1.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome2.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.incomeforspouse = "No";
                }
                // The cessation flag and the cessation date are stored separately for trade 2 too.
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

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date drops any time of day, so only the calendar date is stored.
                    objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // Convert.ToDateTime with a null string gives DateTime.MinValue, which
                    // replaces any start date stored earlier.
                    objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
                }
                // No ordering between the start and end dates is checked for trade 2.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is kept.
                    objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
                }
                // Only the editor's text decides whether a date is read. A date held by the editor
                // while its text is empty is not stored.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is kept.
                    objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue here too, so clearing the
                    // box wipes any cessation date saved earlier for trade 2.
                    objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
                }

                // Converted the same way as the other amounts, at the same place in the order as
                // in trade 1.
                objSelfEmployedIncome2.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome2.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Same "Yes"/"No" mapping, always assigned.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome2.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.nonactivepartner = "No";
                }

                // unusedcapnotded stays separate from unusedcap for trade 2.
                objSelfEmployedIncome2.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome2.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome2.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // This flag is written whatever state havechangedperiod is in.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome2.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome2.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.employeeofanpost = "No";
                }

                // These four relief names mix upper and lower case; copy them exactly.
                objSelfEmployedIncome2.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome2.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome2.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome2.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // These three flags are written as "Yes" or "No" on every call, like the others.
                if (chk_submitixblviaros.Checked)
                {
                    // The stored text must stay "Yes" or "No" in this exact case so that it
                    // matches what the other branches write.
                    objSelfEmployedIncome2.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome2.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.regfarmpartner = "No";
                }

                // The last flag in the trade 2 branch, assigned on every call.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome2.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.wholeorpartsharefarm = "No";
                }

                // The three stock relief amounts come from three separate boxes; their name
                // endings are not values.
                objSelfEmployedIncome2.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome2.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome2.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // End of trade 2. As with trade 1, the record is only filled here and is not
                // saved.
                objSelfEmployedIncome2.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 3)
            {
                // Trade 3 writes only to objSelfEmployedIncome3 and reads the same shared controls
                // as the other trades.
                objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces is handed on as an empty string.
                objSelfEmployedIncome3.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // Trade 3 mirrors trade 1. Each amount is converted from its box, and no line
                // depends on another.
                objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // The unsuffixed adjusted-profits box again feeds this trade's record.
                objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome3.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome3.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome3.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // The bank pair is stored without netting.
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
                objSelfEmployedIncome3.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome3.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome3.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome3.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome3.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome3.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome3.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome3.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome3.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning box without the _cy suffix is read here as well.
                objSelfEmployedIncome3.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text, not passed through SetDoubleValue.
                objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome3.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome3.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // The profits-assessed amount comes straight from its unsuffixed box.
                objSelfEmployedIncome3.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome3.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome3.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome3.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome3.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome3.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome3.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome3.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome3.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome3.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome3.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome3.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome3.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome3.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome3.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome3.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome3.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is the typed figure, not a sum.
                objSelfEmployedIncome3.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed; the text is otherwise stored as typed.
                objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // Outer whitespace, including a trailing line break, is removed from the
                // description.
                objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();
                // Each flag is stored as "Yes" or "No" and is always assigned, so unticking clears
                // a stored "Yes".
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome3.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.incomeforself = "No";
                }
                // The spouse flag is independent of the self flag.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome3.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.incomeforspouse = "No";
                }
                // The cessation flag is separate from the cessation date that follows.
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

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date keeps only the calendar date, dropping any time part.
                    objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A null string converts to DateTime.MinValue, which overwrites any start date
                    // stored before.
                    objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);
                }
                // The end date is not checked against the start date.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is stored.
                    objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);
                }
                // Whether a date is read depends on the editor's text alone.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is stored.
                    objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue, overwriting any earlier
                    // cessation date for trade 3.
                    objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
                }

                // The fee amounts follow the date block, as in the other branches.
                objSelfEmployedIncome3.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome3.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Same "Yes"/"No" mapping as the other flags.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome3.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.nonactivepartner = "No";
                }

                // unusedcapnotded is read independently of unusedcap.
                objSelfEmployedIncome3.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome3.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome3.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Always written, independent of the other period flag.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome3.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome3.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.employeeofanpost = "No";
                }

                // Keep the exact casing of these relief names when editing.
                objSelfEmployedIncome3.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome3.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome3.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome3.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // Written as "Yes" or "No" on every call, like the flags above.
                if (chk_submitixblviaros.Checked)
                {
                    // Stored in the same exact "Yes"/"No" spelling as every other branch.
                    objSelfEmployedIncome3.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome3.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.regfarmpartner = "No";
                }

                // The final flag for trade 3.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome3.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.wholeorpartsharefarm = "No";
                }

                // The stock relief amounts come from separate boxes.
                objSelfEmployedIncome3.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome3.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome3.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // End of trade 3. The record is filled, not saved.
                objSelfEmployedIncome3.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 4)
            {
                // Trade 4 writes only to objSelfEmployedIncome4 and reads the same shared controls
                // as the other trades.
                objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces counts as empty.
                objSelfEmployedIncome4.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // Trade 4 follows the same sequence as trades 1 to 3, with the same shared
                // controls.
                objSelfEmployedIncome4.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome4.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // The adjusted-profits box without the _cy suffix is used here too.
                objSelfEmployedIncome4.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome4.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome4.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome4.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // Bank credit and debit are stored separately.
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
                objSelfEmployedIncome4.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome4.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome4.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome4.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome4.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome4.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome4.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome4.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome4.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning box without a suffix feeds trade 4.
                objSelfEmployedIncome4.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome4.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text rather than converted.
                objSelfEmployedIncome4.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome4.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome4.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // profitsassessed is taken as typed.
                objSelfEmployedIncome4.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome4.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome4.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome4.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome4.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome4.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome4.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome4.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome4.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome4.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome4.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome4.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome4.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome4.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome4.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome4.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome4.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is taken as typed, not summed.
                objSelfEmployedIncome4.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed from the note and description.
                objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // The description loses only its outer whitespace.
                objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim();
                // Each flag becomes "Yes" or "No" and is always assigned.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome4.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.incomeforself = "No";
                }
                // The spouse flag is independent of the self flag.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome4.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.incomeforspouse = "No";
                }
                // The cessation flag and the cessation date are independent.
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

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date removes the time of day before storing.
                    objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A null string converts to DateTime.MinValue, which replaces any earlier
                    // start date.
                    objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);
                }
                // The two accounts dates are not checked against each other.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is kept.
                    objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);
                }
                // Only the editor's text decides whether the date is read.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is kept.
                    objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue and replaces any earlier
                    // value for trade 4.
                    objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
                }

                // The fee amounts are converted like the other amounts.
                objSelfEmployedIncome4.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome4.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Same "Yes"/"No" mapping, always assigned.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome4.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.nonactivepartner = "No";
                }

                // Kept separate from unusedcap.
                objSelfEmployedIncome4.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome4.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome4.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Always written as "Yes" or "No".
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome4.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome4.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.employeeofanpost = "No";
                }

                // The relief names are case-sensitive.
                objSelfEmployedIncome4.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome4.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome4.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome4.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // These flags are written as "Yes" or "No" on every call.
                if (chk_submitixblviaros.Checked)
                {
                    // Same exact spelling as the other branches.
                    objSelfEmployedIncome4.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome4.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.regfarmpartner = "No";
                }

                // The final flag for trade 4.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome4.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.wholeorpartsharefarm = "No";
                }

                // The stock relief amounts come from three separate boxes.
                objSelfEmployedIncome4.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome4.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome4.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // End of trade 4. The record is filled here and saved elsewhere.
                objSelfEmployedIncome4.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 5)
            {
                // Trade 5 writes only to objSelfEmployedIncome5 and reads the same shared controls
                // as the other trades.
                objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces counts as empty.
                objSelfEmployedIncome5.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // Trade 5 repeats the same assignments for objSelfEmployedIncome5.
                objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // The unsuffixed adjusted-profits box is used again.
                objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome5.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome5.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome5.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // The bank pair is not netted.
                objSelfEmployedIncome5.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome5.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome5.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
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
                objSelfEmployedIncome5.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome5.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome5.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome5.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome5.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome5.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome5.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome5.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome5.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning box without a suffix.
                objSelfEmployedIncome5.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome5.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text rather than converted.
                objSelfEmployedIncome5.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome5.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome5.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // The profits-assessed amount comes from its unsuffixed box.
                objSelfEmployedIncome5.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome5.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome5.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome5.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome5.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome5.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome5.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome5.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome5.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome5.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome5.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome5.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome5.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome5.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome5.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome5.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome5.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is the typed amount.
                objSelfEmployedIncome5.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed from the free text.
                objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // Only outer whitespace is trimmed from the description.
                objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();
                // Each flag becomes "Yes" or "No" and is always assigned, so the record follows
                // the screen.
                if (chk_incomeforself.Checked)
                {
                    objSelfEmployedIncome5.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforself = "No";
                }
                // Independent of the self flag.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome5.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.incomeforspouse = "No";
                }
                // Independent of the cessation date.
                if (chk_cessationoftrade.Checked)
                {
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

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date removes any time of day.
                    objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A null string converts to DateTime.MinValue, which overwrites any earlier
                    // start date.
                    objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
                }
                // The end date is not compared with the start date.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is kept.
                    objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);
                }
                // The date is read only when the editor shows text.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is kept.
                    objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue for trade 5, replacing any
                    // earlier date.
                    objSelfEmployedIncome5.cease = Convert.ToDateTime(null);
                }

                // The fee amounts are converted like the others.
                objSelfEmployedIncome5.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome5.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Same "Yes"/"No" mapping, always assigned.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome5.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.nonactivepartner = "No";
                }

                // Separate from unusedcap.
                objSelfEmployedIncome5.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome5.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome5.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Always written.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome5.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome5.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.employeeofanpost = "No";
                }

                // Keep the exact casing of the relief names.
                objSelfEmployedIncome5.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome5.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome5.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome5.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // Written as "Yes" or "No" on every call.
                if (chk_submitixblviaros.Checked)
                {
                    // Uses the same exact "Yes"/"No" text.
                    objSelfEmployedIncome5.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome5.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.regfarmpartner = "No";
                }

                // The final flag for trade 5.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome5.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.wholeorpartsharefarm = "No";
                }

                // Three independent stock relief boxes.
                objSelfEmployedIncome5.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome5.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome5.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // End of trade 5. The record is filled, not saved.
                objSelfEmployedIncome5.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 6)
            {
                // Trade 6 writes only to objSelfEmployedIncome6 and reads the same shared controls
                // as the other trades.
                objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces counts as empty.
                objSelfEmployedIncome6.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // Trade 6 is the last branch with the same field set as trade 1; trades 7 and 8
                // differ.
                objSelfEmployedIncome6.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome6.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // The unsuffixed adjusted-profits box again.
                objSelfEmployedIncome6.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome6.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome6.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome6.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // The bank pair is stored separately.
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
                objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome6.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome6.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome6.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome6.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome6.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning box without a suffix.
                objSelfEmployedIncome6.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text rather than converted.
                objSelfEmployedIncome6.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome6.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome6.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // profitsassessed comes from its unsuffixed box.
                objSelfEmployedIncome6.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome6.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome6.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome6.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome6.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome6.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome6.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome6.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome6.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome6.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome6.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome6.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome6.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome6.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome6.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome6.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome6.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is not summed.
                objSelfEmployedIncome6.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed from the free text.
                objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // Only outer whitespace is removed from the description.
                objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();
                // Each flag becomes "Yes" or "No" and is always assigned.
                if (chk_incomeforself.Checked)
                {
                    // Trade 6 is the highest trade number that stores incomeforself. Trades 7 and
                    // 8 never assign it in this method.
                    objSelfEmployedIncome6.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforself = "No";
                }
                // Likewise, trade 6 is the highest trade number that stores incomeforspouse.
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome6.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.incomeforspouse = "No";
                }
                // Independent of the cessation date.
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

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date removes any time of day.
                    objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A null string converts to DateTime.MinValue, which overwrites any earlier
                    // start date.
                    objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);
                }
                // The two dates are not checked against each other.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is kept.
                    objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);
                }
                // Only the editor's text decides whether a date is read.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is kept.
                    objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue for trade 6, replacing any
                    // earlier date.
                    objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
                }

                // The fee amounts are converted like the other amounts.
                objSelfEmployedIncome6.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome6.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // Same "Yes"/"No" mapping, always assigned.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome6.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.nonactivepartner = "No";
                }

                // Separate from unusedcap.
                objSelfEmployedIncome6.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome6.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome6.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Always written.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome6.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome6.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.employeeofanpost = "No";
                }

                // Case-sensitive relief names.
                objSelfEmployedIncome6.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome6.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome6.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome6.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // Written as "Yes" or "No" on every call.
                if (chk_submitixblviaros.Checked)
                {
                    // Same exact "Yes"/"No" text.
                    objSelfEmployedIncome6.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome6.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.regfarmpartner = "No";
                }

                // The final flag for trade 6.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome6.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.wholeorpartsharefarm = "No";
                }

                // Three independent stock relief boxes.
                objSelfEmployedIncome6.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome6.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome6.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // End of trade 6. Trades 1 to 6 never read the moretradnoself or moretradnospouse
                // controls, so anything typed there while one of them is shown is not stored.
                objSelfEmployedIncome6.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 7)
            {
                // Trade 7 writes only to objSelfEmployedIncome7. Unlike trades 1 to 6, this branch
                // sets no incomeforself or incomeforspouse, and it adds moretradnoself and
                // moretradnospouse. Keep those differences in mind when copying code between
                // branches.
                objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces counts as empty.
                objSelfEmployedIncome7.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // Apart from the differences named at the top of this branch, trade 7 converts the
                // same boxes in the same order.
                objSelfEmployedIncome7.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome7.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // The unsuffixed adjusted-profits box.
                objSelfEmployedIncome7.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome7.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome7.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome7.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // The bank pair is not netted.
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
                objSelfEmployedIncome7.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome7.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome7.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome7.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome7.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome7.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome7.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome7.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome7.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning box without a suffix.
                objSelfEmployedIncome7.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome7.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text rather than converted.
                objSelfEmployedIncome7.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome7.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome7.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // The profits-assessed amount is taken as typed.
                objSelfEmployedIncome7.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome7.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome7.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome7.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome7.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome7.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome7.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome7.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome7.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome7.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome7.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome7.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome7.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome7.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome7.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome7.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome7.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is the typed amount.
                objSelfEmployedIncome7.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed from the free text.
                objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // The description is trimmed of outer whitespace only.
                objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();
                // The flags in this branch start at cessationoftrade. Each is stored as "Yes" or
                // "No" and is always assigned.
                if (chk_cessationoftrade.Checked)
                {
                    // Because this branch never assigns incomeforself or incomeforspouse, those
                    // fields on objSelfEmployedIncome7 keep whatever they held before, even when
                    // the two check boxes on screen are ticked.
                    objSelfEmployedIncome7.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.cessationoftrade = "No";
                }
                // Always written, as in the other branches.
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome7.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.havechangedperiod = "No";
                }
                // The last flag before the dates in this branch.
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome7.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.propertyincentive = "No";
                }

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date removes any time of day.
                    objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A null string converts to DateTime.MinValue, which overwrites any earlier
                    // start date.
                    objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);
                }
                // The end date is not checked against the start date.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is kept.
                    objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);
                }
                // The date is read only when the editor shows text.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is kept.
                    objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue for trade 7, replacing any
                    // earlier date.
                    objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
                }

                // The fee amounts come before the two trade-count values that only trades 7 and 8
                // write.
                objSelfEmployedIncome7.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome7.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Only trades 7 and 8 record these two values. They go through SetValue rather
                // than SetDoubleValue and are read from controls named after the fields
                // themselves.
                objSelfEmployedIncome7.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // Read from a control with no txt_ prefix and set independently of moretradnoself.
                // What SetValue returns for an empty box decides the stored value; nothing here
                // checks the text first.
                objSelfEmployedIncome7.moretradnospouse = SetValue(moretradnospouse.Text.Trim());

                // Same "Yes"/"No" mapping, always assigned.
                if (chk_nonactivepartner.Checked)
                {
                    // Same mapping, always written.
                    objSelfEmployedIncome7.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.nonactivepartner = "No";
                }

                // Separate from unusedcap.
                objSelfEmployedIncome7.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome7.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome7.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Always written.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome7.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome7.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.employeeofanpost = "No";
                }

                // Case-sensitive relief names.
                objSelfEmployedIncome7.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome7.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome7.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome7.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // Written as "Yes" or "No" on every call.
                if (chk_submitixblviaros.Checked)
                {
                    // Same exact "Yes"/"No" text.
                    objSelfEmployedIncome7.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome7.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.regfarmpartner = "No";
                }

                // The final flag for trade 7.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome7.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.wholeorpartsharefarm = "No";
                }

                // Three independent stock relief boxes.
                objSelfEmployedIncome7.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome7.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome7.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // End of trade 7. The record is filled, not saved.
                objSelfEmployedIncome7.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else if (intTradeNo == 8)
            {
                // Trade 8 writes only to objSelfEmployedIncome8 and mirrors trade 7. It has no
                // incomeforself or incomeforspouse, and it does have moretradnoself and
                // moretradnospouse.
                objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trimmed first, so a box of spaces counts as empty.
                objSelfEmployedIncome8.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // Trade 8 converts the same boxes in the same order as trade 7.
                objSelfEmployedIncome8.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome8.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // The unsuffixed adjusted-profits box.
                objSelfEmployedIncome8.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome8.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome8.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome8.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // The bank pair is stored separately.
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
                objSelfEmployedIncome8.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome8.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome8.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome8.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome8.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome8.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome8.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome8.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome8.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                // The rezoning box without a suffix.
                objSelfEmployedIncome8.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome8.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Kept as trimmed text rather than converted.
                objSelfEmployedIncome8.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome8.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome8.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // profitsassessed is taken as typed.
                objSelfEmployedIncome8.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome8.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome8.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome8.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome8.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome8.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
                objSelfEmployedIncome8.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome8.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome8.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome8.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome8.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome8.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome8.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome8.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome8.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome8.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome8.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is not summed.
                objSelfEmployedIncome8.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // Only outer spaces are removed from the free text.
                objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // Only outer whitespace is removed from the description.
                objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();
                // As in trade 7, the flags start at cessationoftrade. Each is stored as "Yes" or
                // "No" and is always assigned.
                if (chk_cessationoftrade.Checked)
                {
                    // As for trade 7, incomeforself and incomeforspouse on this record are never
                    // assigned here, whatever the two check boxes show.
                    objSelfEmployedIncome8.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.cessationoftrade = "No";
                }
                // Always written.
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome8.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.havechangedperiod = "No";
                }
                // The last flag before the dates.
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome8.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.propertyincentive = "No";
                }

                // the date controls can be null so only set value if user
                // has entered something
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // .Date removes any time of day.
                    objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // A null string converts to DateTime.MinValue, which overwrites any earlier
                    // start date.
                    objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);
                }
                // No ordering check between the dates.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // Only the date part of the end date is kept.
                    objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue.
                    objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);
                }
                // Only the editor's text decides whether the date is read.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // Only the date part of the cessation date is kept.
                    objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // An empty cessation box stores DateTime.MinValue for trade 8, replacing any
                    // earlier date.
                    objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
                }

                // The fee amounts are converted like the others.
                objSelfEmployedIncome8.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome8.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // As for trade 7, these two values go through SetValue rather than SetDoubleValue.
                // No other branch writes them.
                objSelfEmployedIncome8.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // Read from its own unprefixed control, independently of moretradnoself. Only this
                // branch and trade 7 store it.
                objSelfEmployedIncome8.moretradnospouse = SetValue(moretradnospouse.Text.Trim());

                // Same "Yes"/"No" mapping, always assigned.
                if (chk_nonactivepartner.Checked)
                {
                    // Same mapping, always written.
                    objSelfEmployedIncome8.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.nonactivepartner = "No";
                }

                // Separate from unusedcap.
                objSelfEmployedIncome8.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
                objSelfEmployedIncome8.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome8.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());

                // Always written.
                if (chk_rctacctperiodchange.Checked)
                {
                    objSelfEmployedIncome8.rctacctperiodchange = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.rctacctperiodchange = "No";
                }

                if (chk_employeeofanpost.Checked)
                {
                    objSelfEmployedIncome8.employeeofanpost = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.employeeofanpost = "No";
                }

                // Case-sensitive relief names.
                objSelfEmployedIncome8.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome8.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome8.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome8.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());

                // Written as "Yes" or "No" on every call.
                if (chk_submitixblviaros.Checked)
                {
                    // Same exact "Yes"/"No" text.
                    objSelfEmployedIncome8.submitixblviaros = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.submitixblviaros = "No";
                }

                if (chk_regfarmpartner.Checked)
                {
                    objSelfEmployedIncome8.regfarmpartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.regfarmpartner = "No";
                }

                // The final flag for trade 8.
                if (chk_wholeorpartsharefarm.Checked)
                {
                    objSelfEmployedIncome8.wholeorpartsharefarm = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.wholeorpartsharefarm = "No";
                }

                // Three independent stock relief boxes.
                objSelfEmployedIncome8.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome8.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
                objSelfEmployedIncome8.stockrelief667C = SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
                // This is the last assignment in the method. If intTradeNo matched none of the
                // eight branches, control reaches the end without writing anything.
                objSelfEmployedIncome8.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
            }
        }
    }
}
