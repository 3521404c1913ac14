/*
 * Copies what one shared set of form controls shows into one of eight per-trade record objects,
 * objSelfEmployedIncome1 to objSelfEmployedIncome8, picked by comparing the form field intTradeNo
 * with 1 to 8 in a nested if/else chain. Amount boxes and the accounts-year combo pass trimmed
 * text to SetDoubleValue, free text and the partnershipppsn box are stored trimmed, tick boxes
 * become the strings "Yes" or "No", and the three date editors give a date at midnight or
 * DateTime.MinValue. Trades 7 and 8 leave out the two income-for answers and add two values
 * converted by SetValue. The method only assigns members of the chosen record and calls no save or
 * validation step itself, so anything that needs the record to hold the screen's values must run
 * after this call.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012 : frm_Master
    {
        /// <summary>
        /// Copies what is on screen into the record of the trade that intTradeNo selects. One set
        /// of controls serves all eight trades. When this runs, intTradeNo must still name the
        /// trade whose values are showing; changing it first would copy those values into another
        /// trade's record. Each call writes exactly one record. An intTradeNo outside 1 to 8 writes
        /// nothing and raises nothing.
        /// </summary>
        public void SetData()
        {
            // Every trade has its own branch and its own record object, but all branches read the
            // same controls. A field added to or dropped from one branch has to change in all
            // eight. Otherwise the trades it is missing from keep whatever that field already
            // held.
            if (intTradeNo == 1)
            {
                // The accounts year comes from the combo's text and goes through the same numeric
                // conversion as the amounts, so it is stored as a number rather than as text or a
                // date.
                objSelfEmployedIncome1.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                // Each amount box is trimmed before conversion, so " 1500 " and "1500" reach
                // SetDoubleValue as the same text. Text is already a string, so the (string) cast
                // changes nothing.
                objSelfEmployedIncome1.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                // Every assignment in this branch goes through objSelfEmployedIncome1. If that
                // field is null, the first assignment throws NullReferenceException, no field of
                // the record changes, and the method leaves without trying any other trade's
                // branch.
                objSelfEmployedIncome1.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                // adjustednetloss above and adjustednetprofit here come from two separate boxes.
                // Nothing compares them or clears one when the other holds a figure, so if both
                // boxes are filled, both figures are converted and stored side by side.
                objSelfEmployedIncome1.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                // txt_adjustedprofits, txt_rezoninggains and txt_profitsassessed have no _cy
                // suffix, unlike the other amount boxes. A search on "_cy" will not find them.
                objSelfEmployedIncome1.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                // The sign of an amount is not adjusted on this line. The trimmed text goes to
                // SetDoubleValue unchanged, so "-100" and "100" arrive there exactly as typed, and
                // the stored value is whatever SetDoubleValue makes of each.
                objSelfEmployedIncome1.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                // assets and assetsneg stay two fields in the record, filled from two boxes.
                // Merging them, or sending one box's figure to the other field, needs the same
                // edit in all eight branches, or the trades left as they were keep the old
                // mapping.
                objSelfEmployedIncome1.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                // balcharges is filled here and balchargesnotrelusc at the end of the branch. Both
                // are assigned on every call for this trade, so a box emptied on screen reaches
                // the record as whatever SetDoubleValue returns for empty text, not as the earlier
                // figure.
                objSelfEmployedIncome1.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                // Bank credit and debit are stored without netting. With "300" in the credit box
                // and "120" in the debit box, each is converted on its own, and no difference of
                // 180 is formed anywhere in this method.
                objSelfEmployedIncome1.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome1.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                // capitalintroduced and drawings are far apart in this list because it runs by
                // field name. Their order, like that of every assignment here, has no effect on
                // the result, since no assignment in the branch reads a value another one wrote.
                objSelfEmployedIncome1.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                // The client account pair follows the bank pair's pattern. The credit box feeds
                // only the credit field and the debit box only the debit field, matched by the
                // part of the control name between txt_ and _cy.
                objSelfEmployedIncome1.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome1.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                // closingbalance and closingbalanceneg form a pair like assets and assetsneg. Each
                // is written on every call, so if a figure is moved from one box to the other on
                // screen, the first field ends up with the empty-box value, not the old figure.
                objSelfEmployedIncome1.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome1.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome1.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome1.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                // currentloss, loss, priorloss and totalloss are four fields, each read from its
                // own box. None is added into another here: with 200 in the prior loss box and 50
                // in the current loss box, totalloss still stores only its own box's value, not
                // 250.
                objSelfEmployedIncome1.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome1.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome1.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome1.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                objSelfEmployedIncome1.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                // expensesother and other are distinct fields with distinct boxes. Both are plain
                // member names, so swapping the two box names here would compile and quietly store
                // each figure in the other's field.
                objSelfEmployedIncome1.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                // gainssaleassets here and losssaleassets a few lines below are stored
                // independently. A gain shown in one box and zero in the other reaches the record
                // as two separate values, not as one signed figure.
                objSelfEmployedIncome1.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome1.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome1.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                objSelfEmployedIncome1.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                // The list runs mostly in order of field name, but industrial follows machinery,
                // and farmnitrates and rezoninggains follow other. To find a field, search for its
                // name rather than its place in the alphabet.
                objSelfEmployedIncome1.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome1.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome1.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome1.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome1.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                objSelfEmployedIncome1.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                // Each branch names txt_rezoninggains directly. Renaming that box on the form
                // therefore means changing this line and its seven counterparts together, or the
                // build fails at the branches not updated.
                objSelfEmployedIncome1.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome1.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                // This is kept as text and only trimmed, never converted. Letters and leading
                // zeros are stored as typed, and an empty box stores an empty string.
                objSelfEmployedIncome1.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome1.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome1.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                // profit, profitsassessed, profityear and tradeprofit each come from their own
                // box. The method does not check that they agree, so differing figures are stored
                // just as the four boxes show them.
                objSelfEmployedIncome1.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                // profityear goes through SetDoubleValue like the money amounts, so it is stored
                // as a number, the same way as accountsyear at the top of the branch.
                objSelfEmployedIncome1.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome1.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome1.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome1.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome1.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                objSelfEmployedIncome1.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome1.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                objSelfEmployedIncome1.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                // taxcreditors and taxcredloss share a prefix but are different fields with
                // different boxes. taxcredloss is read three lines below, next to taxpayloss.
                objSelfEmployedIncome1.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome1.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                // unusedcap is separate from addunused at the top of the list and from
                // unusedcapnotded further down. Each of the three reads its own box on every call
                // for this trade.
                objSelfEmployedIncome1.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome1.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome1.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                // totalloss closes the run of amounts that is ordered by name. Nothing read after
                // it, the free text, tick boxes or dates, depends on any amount above.
                objSelfEmployedIncome1.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                // Both notes are free text. Trim strips leading and trailing spaces and line
                // breaks but keeps breaks inside the text, so "First line\r\nSecond\r\n\r\n" is
                // stored as "First line\r\nSecond".
                objSelfEmployedIncome1.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                // An editor left blank, or holding only spaces and line breaks, stores an empty
                // string here, so the field records "nothing entered" as empty text.
                objSelfEmployedIncome1.tradedes = this.medit_tradedes.Text.Trim();

                // Tick boxes are stored as the strings "Yes" and "No", never as bool and never
                // empty. Any state other than checked stores "No".
                if (chk_incomeforself.Checked == true)
                    objSelfEmployedIncome1.incomeforself = "Yes";
                else
                    objSelfEmployedIncome1.incomeforself = "No";

                // incomeforself and incomeforspouse are set independently, so both can be "Yes" at
                // once, or both "No". These two boxes are read only in the branches for trades 1
                // to 6.
                if (chk_incomeforspouse.Checked == true)
                    objSelfEmployedIncome1.incomeforspouse = "Yes";
                else
                    objSelfEmployedIncome1.incomeforspouse = "No";

                // The cessation answer and the cessation date below are read independently. An
                // unticked box with a filled date stores "No" together with the date, and a ticked
                // box with a blank date stores "Yes" with DateTime.MinValue.
                if (chk_cessationoftrade.Checked == true)
                    objSelfEmployedIncome1.cessationoftrade = "Yes";
                else
                    objSelfEmployedIncome1.cessationoftrade = "No";

                // havechangedperiod and rctacctperiodchange further down come from two different
                // boxes. Ticking one stores "Yes" only in its own field, and the other keeps
                // following its own box.
                if (chk_havechangedperiod.Checked == true)
                    objSelfEmployedIncome1.havechangedperiod = "Yes";
                else
                    objSelfEmployedIncome1.havechangedperiod = "No";


                // The literals "Yes" and "No" keep this exact spelling and case in every branch.
                // Ordinal comparisons such as == in C# would not match them against "yes" or
                // "YES", so any change of spelling has to be made in all eight branches at once.
                if (chk_propertyincentive.Checked == true)
                    objSelfEmployedIncome1.propertyincentive = "Yes";
                else
                    objSelfEmployedIncome1.propertyincentive = "No";

                // A date counts as entered only when the editor shows non-blank text, so a
                // whitespace-only editor is treated as empty. With no date,
                // Convert.ToDateTime(null) gives DateTime.MinValue (01/01/0001 00:00:00), so the
                // field is never left unset. A filled editor stores only the date part: 31/12/2012
                // 16:20 is stored as 31/12/2012 00:00.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                    objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                else
                    objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);

                // The accounts end date follows the same rule. Blank text stores
                // DateTime.MinValue, and an entered date is stored at midnight.
                if (dt_accountsto.Text.Trim().Length > 0)
                    objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                else
                    objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);

                // For trade 1, a blank cessation date stores DateTime.MinValue, the same as the
                // two accounts dates above.
                if (dt_cease.Text.Trim().Length > 0)
                    objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                else
                    objSelfEmployedIncome1.cease = Convert.ToDateTime(null);

                // The stallion and greyhound fees are plain amounts. They go through the same
                // trim-and-convert step as the amounts above and do not depend on any tick box or
                // date.
                objSelfEmployedIncome1.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                // The two fee amounts sit after the dates rather than in the run ordered by name.
                // Their position does not change what is stored, because each reads only its own
                // box.
                objSelfEmployedIncome1.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                // The nonactivepartner answer does not depend on the partnershipppsn text read
                // earlier. A filled identifier with this box unticked stores both the text and
                // "No".
                if (chk_nonactivepartner.Checked == true)
                    objSelfEmployedIncome1.nonactivepartner = "Yes";
                else
                    objSelfEmployedIncome1.nonactivepartner = "No";

                // unusedcapnotded takes its own box, not unusedcap's. With 500 in the unusedcap
                // box and nothing here, this field stores the empty-box result of SetDoubleValue,
                // not 500.
                objSelfEmployedIncome1.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                // specreliefcap and otherspecreliefcap form the pair without a prefix. The CA and
                // L pairs below hold four more fields, so six relief boxes feed six fields, one to
                // one.
                objSelfEmployedIncome1.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                if (chk_rctacctperiodchange.Checked == true)
                    objSelfEmployedIncome1.rctacctperiodchange = "Yes";
                else
                    objSelfEmployedIncome1.rctacctperiodchange = "No";


                // Member and control names are case-sensitive. The CA and L prefixes appear in the
                // same case on both the record field and its box, and each box feeds only the
                // field with the matching name.
                objSelfEmployedIncome1.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                // CAotherspecreliefcap pairs with CAspecreliefcap above it. The two are converted
                // separately, and nothing here adds the CA figures to the L figures or to the pair
                // without a prefix.
                objSelfEmployedIncome1.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                // Only the leading L tells Lspecreliefcap apart from specreliefcap. Both names
                // exist on the record and on the form, so dropping or adding that letter would
                // compile and point a field at the wrong box.
                objSelfEmployedIncome1.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                objSelfEmployedIncome1.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                // These three answers follow the same Yes/No mapping. Each box is read separately,
                // so ticking one never changes another's stored value.
                if (chk_submitixblviaros.Checked == true)
                    objSelfEmployedIncome1.submitixblviaros = "Yes";
                else
                    objSelfEmployedIncome1.submitixblviaros = "No";

                // With regfarmpartner ticked and wholeorpartsharefarm unticked, the record gets
                // "Yes" and "No". No rule here makes one farm answer depend on the other.
                if (chk_regfarmpartner.Checked == true)
                    objSelfEmployedIncome1.regfarmpartner = "Yes";
                else
                    objSelfEmployedIncome1.regfarmpartner = "No";

                if (chk_wholeorpartsharefarm.Checked == true)
                    objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
                else
                    objSelfEmployedIncome1.wholeorpartsharefarm = "No";


                // The 666, 667B and 667C suffixes appear on both the field and its box. Each box
                // feeds only the field with the same suffix.
                objSelfEmployedIncome1.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                objSelfEmployedIncome1.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                // The three stock relief fields are not summed or compared with stock. Each stores
                // its own box's converted text, and an empty box stores the empty-box result.
                objSelfEmployedIncome1.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                // balchargesnotrelusc is a separate field from balcharges and reads its own box,
                // txt_balchargesnotrelusc_cy.
                objSelfEmployedIncome1.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
            }
            else
            {
                // This is reached only when intTradeNo is not 1. The nested tests run from 1 up to
                // 8 and stop at the first match, so no more than one branch ever runs.
                if (intTradeNo == 2)
                {
                    // Trade 2 reads the same controls in the same order as trade 1, but writes
                    // into objSelfEmployedIncome2.
                    objSelfEmployedIncome2.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                    // Every field listed in this branch is overwritten on each call for trade 2. A
                    // box the user emptied replaces the old figure in objSelfEmployedIncome2
                    // rather than leaving it in place; only members not named in the branch keep
                    // their earlier contents.
                    objSelfEmployedIncome2.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                    // No step here is wrapped in try or catch. If a SetDoubleValue call throws for
                    // some box, the fields assigned before it already hold new values, those after
                    // it keep their old ones, and nothing restores the record.
                    objSelfEmployedIncome2.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                    objSelfEmployedIncome2.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                    // txt_adjustedprofits has no _cy suffix in this branch either. Renaming it on
                    // the form means editing this line and the same line in each of the other
                    // seven branches.
                    objSelfEmployedIncome2.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                    objSelfEmployedIncome2.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                    objSelfEmployedIncome2.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                    // Trade 2 reads the very same txt_balcharges_cy box as every other trade. Only
                    // the record on the left changes from branch to branch, which is why the
                    // screen must show trade 2 when this branch runs.
                    objSelfEmployedIncome2.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                    objSelfEmployedIncome2.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                    objSelfEmployedIncome2.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                    objSelfEmployedIncome2.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                    objSelfEmployedIncome2.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                    objSelfEmployedIncome2.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                    objSelfEmployedIncome2.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                    objSelfEmployedIncome2.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                    objSelfEmployedIncome2.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                    objSelfEmployedIncome2.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                    objSelfEmployedIncome2.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                    objSelfEmployedIncome2.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                    objSelfEmployedIncome2.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                    objSelfEmployedIncome2.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                    objSelfEmployedIncome2.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                    objSelfEmployedIncome2.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                    objSelfEmployedIncome2.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                    objSelfEmployedIncome2.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                    objSelfEmployedIncome2.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                    objSelfEmployedIncome2.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                    objSelfEmployedIncome2.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                    objSelfEmployedIncome2.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                    objSelfEmployedIncome2.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                    objSelfEmployedIncome2.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                    objSelfEmployedIncome2.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                    objSelfEmployedIncome2.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                    objSelfEmployedIncome2.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                    objSelfEmployedIncome2.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                    // otherincome is a separate field from other three lines above. Their names
                    // differ only by a suffix, so an edit meant for one should search for the
                    // exact name.
                    objSelfEmployedIncome2.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                    // As for trade 1, this identifier is stored as trimmed text, not as a number.
                    objSelfEmployedIncome2.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                    objSelfEmployedIncome2.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                    objSelfEmployedIncome2.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                    objSelfEmployedIncome2.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                    objSelfEmployedIncome2.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                    objSelfEmployedIncome2.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                    objSelfEmployedIncome2.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                    objSelfEmployedIncome2.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                    objSelfEmployedIncome2.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                    objSelfEmployedIncome2.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                    // With "1000" in the sales box and "400" in the purchases box, neither profit
                    // nor tradeprofit becomes 600 here. Each profit field takes only what its own
                    // box shows.
                    objSelfEmployedIncome2.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                    objSelfEmployedIncome2.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                    objSelfEmployedIncome2.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                    objSelfEmployedIncome2.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                    objSelfEmployedIncome2.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                    objSelfEmployedIncome2.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                    objSelfEmployedIncome2.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                    objSelfEmployedIncome2.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                    objSelfEmployedIncome2.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                    objSelfEmployedIncome2.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                    // The note and description keep their inner line breaks. Only the outer
                    // whitespace is trimmed.
                    objSelfEmployedIncome2.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                    objSelfEmployedIncome2.tradedes = this.medit_tradedes.Text.Trim();

                    // Trade 2's tick boxes use the same exact "Yes"/"No" spellings as trade 1's.
                    if (chk_incomeforself.Checked == true)
                        objSelfEmployedIncome2.incomeforself = "Yes";
                    else
                        objSelfEmployedIncome2.incomeforself = "No";

                    // Trade 2 keeps both income-for answers, as trades 1 and 3 to 6 do. The
                    // branches for trades 7 and 8 are the ones that skip these two boxes.
                    if (chk_incomeforspouse.Checked == true)
                        objSelfEmployedIncome2.incomeforspouse = "Yes";
                    else
                        objSelfEmployedIncome2.incomeforspouse = "No";


                    if (chk_cessationoftrade.Checked == true)
                        objSelfEmployedIncome2.cessationoftrade = "Yes";
                    else
                        objSelfEmployedIncome2.cessationoftrade = "No";

                    if (chk_havechangedperiod.Checked == true)
                        objSelfEmployedIncome2.havechangedperiod = "Yes";
                    else
                        objSelfEmployedIncome2.havechangedperiod = "No";


                    // propertyincentive for trade 2 stores "Yes" only when Checked is true at the
                    // moment of the call, so a box ticked after this call is not seen until
                    // SetData runs again.
                    if (chk_propertyincentive.Checked == true)
                        objSelfEmployedIncome2.propertyincentive = "Yes";
                    else
                        objSelfEmployedIncome2.propertyincentive = "No";

                    // A blank accounts start or end date stores DateTime.MinValue for trade 2, and
                    // an entered date keeps only its date part.
                    if (dt_accountsfrom.Text.Trim().Length > 0)
                        objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
                    else
                        objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);

                    // No check ties the two accounts dates together. A start of 01/01/2013 and an
                    // end of 31/12/2012 are both stored as entered, each reduced to its date part.
                    if (dt_accountsto.Text.Trim().Length > 0)
                        objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
                    else
                        objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);

                    // The cease date is not checked against the accounts period either. A
                    // cessation date before accountsfrom or after accountsto is stored exactly as
                    // entered, at midnight.
                    if (dt_cease.Text.Trim().Length > 0)
                        objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
                    else
                        objSelfEmployedIncome2.cease = Convert.ToDateTime(null);

                    // Moving these two fee lines anywhere within the branch would not change the
                    // result; what matters is only that they stay inside the branch for trade 2.
                    objSelfEmployedIncome2.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                    objSelfEmployedIncome2.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                    // For trade 2 the nonactivepartner answer is written on every call, so
                    // unticking the box on screen and calling again replaces an earlier "Yes" with
                    // "No".
                    if (chk_nonactivepartner.Checked == true)
                        objSelfEmployedIncome2.nonactivepartner = "Yes";
                    else
                        objSelfEmployedIncome2.nonactivepartner = "No";

                    // unusedcapnotded is assigned after the fees and the partner answer. Its place
                    // in the branch is not significant; it reads its own box whatever the earlier
                    // boxes hold.
                    objSelfEmployedIncome2.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                    objSelfEmployedIncome2.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                    objSelfEmployedIncome2.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                    // The rctacctperiodchange answer for trade 2 follows only its own tick box,
                    // even when havechangedperiod, read earlier, has a different answer.
                    if (chk_rctacctperiodchange.Checked == true)
                        objSelfEmployedIncome2.rctacctperiodchange = "Yes";
                    else
                        objSelfEmployedIncome2.rctacctperiodchange = "No";

                    // The four CA/L relief amounts each read their own box, matched by name in the
                    // same case.
                    objSelfEmployedIncome2.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                    // The four CA and L relief fields for trade 2 are written one after another.
                    // Each one's value comes only from the box whose name matches it after txt_
                    // and before _cy.
                    objSelfEmployedIncome2.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                    objSelfEmployedIncome2.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                    objSelfEmployedIncome2.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());

                    if (chk_submitixblviaros.Checked == true)
                        objSelfEmployedIncome2.submitixblviaros = "Yes";
                    else
                        objSelfEmployedIncome2.submitixblviaros = "No";

                    // regfarmpartner for trade 2 is written from the same tick box as every other
                    // trade's; the answer belongs to whichever trade intTradeNo names at the time
                    // of the call.
                    if (chk_regfarmpartner.Checked == true)
                        objSelfEmployedIncome2.regfarmpartner = "Yes";
                    else
                        objSelfEmployedIncome2.regfarmpartner = "No";

                    if (chk_wholeorpartsharefarm.Checked == true)
                        objSelfEmployedIncome2.wholeorpartsharefarm = "Yes";
                    else
                        objSelfEmployedIncome2.wholeorpartsharefarm = "No";

                    // Trade 2's stock relief amounts map suffix to suffix, as for trade 1.
                    objSelfEmployedIncome2.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                    objSelfEmployedIncome2.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                    objSelfEmployedIncome2.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                    // This is the last assignment for trade 2. The branch then ends, and none of
                    // the tests for trades 3 to 8 is evaluated in this call.
                    objSelfEmployedIncome2.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                }
                else
                {
                    // This branch covers trade 3. Reaching it means intTradeNo was neither 1 nor
                    // 2.
                    if (intTradeNo == 3)
                    {
                        // Trade 3 fills objSelfEmployedIncome3 from the same shared controls.
                        objSelfEmployedIncome3.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                        // Apart from the digit in objSelfEmployedIncome3, this branch reads the
                        // same as trade 2's, line by line. Comparing the two after an edit is a
                        // quick way to catch a field that was changed in one copy only.
                        objSelfEmployedIncome3.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                        objSelfEmployedIncome3.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                        objSelfEmployedIncome3.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                        objSelfEmployedIncome3.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                        // assets for trade 3 takes txt_assets_cy as it stands now. If that box
                        // still shows figures typed for another trade, those figures are what
                        // trade 3's record receives.
                        objSelfEmployedIncome3.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                        objSelfEmployedIncome3.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                        objSelfEmployedIncome3.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                        objSelfEmployedIncome3.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                        objSelfEmployedIncome3.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                        objSelfEmployedIncome3.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                        objSelfEmployedIncome3.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                        objSelfEmployedIncome3.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                        // closingbalance for trade 3 is a fresh conversion of the box, not a copy
                        // from another trade's record; the eight records share controls but never
                        // read one another here.
                        objSelfEmployedIncome3.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                        objSelfEmployedIncome3.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                        objSelfEmployedIncome3.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                        objSelfEmployedIncome3.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                        objSelfEmployedIncome3.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                        objSelfEmployedIncome3.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                        objSelfEmployedIncome3.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                        objSelfEmployedIncome3.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                        objSelfEmployedIncome3.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                        objSelfEmployedIncome3.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                        objSelfEmployedIncome3.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                        objSelfEmployedIncome3.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                        objSelfEmployedIncome3.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                        // loss for trade 3 is stored from its own box only. A change to
                        // currentloss or priorloss on screen does not alter this field unless the
                        // loss box itself is changed.
                        objSelfEmployedIncome3.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                        objSelfEmployedIncome3.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                        objSelfEmployedIncome3.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                        objSelfEmployedIncome3.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                        objSelfEmployedIncome3.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                        objSelfEmployedIncome3.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                        objSelfEmployedIncome3.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                        objSelfEmployedIncome3.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                        objSelfEmployedIncome3.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                        // otherincome for trade 3 is converted like the other amounts. The
                        // partnershipppsn text on the next line is the one value in this run that
                        // is kept as text.
                        objSelfEmployedIncome3.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                        // This is stored as trimmed text, so leading zeros and letters survive.
                        objSelfEmployedIncome3.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                        objSelfEmployedIncome3.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                        objSelfEmployedIncome3.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                        objSelfEmployedIncome3.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                        // As for trade 1, profityear is stored as a number from SetDoubleValue. An
                        // empty box gives the empty-box result of SetDoubleValue, not a year.
                        objSelfEmployedIncome3.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                        objSelfEmployedIncome3.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                        objSelfEmployedIncome3.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                        objSelfEmployedIncome3.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                        objSelfEmployedIncome3.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                        objSelfEmployedIncome3.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                        objSelfEmployedIncome3.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                        objSelfEmployedIncome3.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                        objSelfEmployedIncome3.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                        objSelfEmployedIncome3.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                        objSelfEmployedIncome3.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                        objSelfEmployedIncome3.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                        objSelfEmployedIncome3.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                        objSelfEmployedIncome3.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                        objSelfEmployedIncome3.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                        objSelfEmployedIncome3.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                        // The note and description are copied into trade 3 only when trade 3 is
                        // selected. Text typed while another trade was showing went into that
                        // trade's record, not this one.
                        objSelfEmployedIncome3.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                        objSelfEmployedIncome3.tradedes = this.medit_tradedes.Text.Trim();

                        // Unticked, and any state other than checked, stores "No" for trade 3 as
                        // well.
                        if (chk_incomeforself.Checked == true)
                            objSelfEmployedIncome3.incomeforself = "Yes";
                        else
                            objSelfEmployedIncome3.incomeforself = "No";

                        // incomeforspouse for trade 3 is independent of incomeforself above it;
                        // one ticked and the other not gives "Yes" and "No" in the two fields.
                        if (chk_incomeforspouse.Checked == true)
                            objSelfEmployedIncome3.incomeforspouse = "Yes";
                        else
                            objSelfEmployedIncome3.incomeforspouse = "No";


                        // For trade 3, cessationoftrade is written before the cease date is read.
                        // The order makes no difference, since neither value is checked against
                        // the other.
                        if (chk_cessationoftrade.Checked == true)
                            objSelfEmployedIncome3.cessationoftrade = "Yes";
                        else
                            objSelfEmployedIncome3.cessationoftrade = "No";

                        if (chk_havechangedperiod.Checked == true)
                            objSelfEmployedIncome3.havechangedperiod = "Yes";
                        else
                            objSelfEmployedIncome3.havechangedperiod = "No";


                        // propertyincentive is the last of the five tick boxes grouped before the
                        // dates; the remaining tick boxes are spread among the amounts that
                        // follow.
                        if (chk_propertyincentive.Checked == true)
                            objSelfEmployedIncome3.propertyincentive = "Yes";
                        else
                            objSelfEmployedIncome3.propertyincentive = "No";

                        // Trade 3's accounts dates store DateTime.MinValue when the editor text is
                        // blank, and the date at midnight otherwise.
                        if (dt_accountsfrom.Text.Trim().Length > 0)
                            objSelfEmployedIncome3.accountsfrom = dt_accountsfrom.DateTime.Date;
                        else
                            objSelfEmployedIncome3.accountsfrom = Convert.ToDateTime(null);

                        // An end date shown as 30/06/2012 23:59 is stored as 30/06/2012 00:00, so
                        // any later comparison between stored dates sees whole days only.
                        if (dt_accountsto.Text.Trim().Length > 0)
                            objSelfEmployedIncome3.accountsto = dt_accountsto.DateTime.Date;
                        else
                            objSelfEmployedIncome3.accountsto = Convert.ToDateTime(null);

                        // dt_cease.DateTime is read only when the editor's text is not blank. With
                        // blank text the editor's DateTime value, whatever it holds, is not
                        // consulted and MinValue is stored instead.
                        if (dt_cease.Text.Trim().Length > 0)
                            objSelfEmployedIncome3.cease = dt_cease.DateTime.Date;
                        else
                            objSelfEmployedIncome3.cease = Convert.ToDateTime(null);

                        // The stallion and greyhound fees for trade 3 are two separate fields; a
                        // figure in one box is never carried into the other.
                        objSelfEmployedIncome3.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                        objSelfEmployedIncome3.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                        // nonactivepartner for trade 3 stores "No" whenever the box is not
                        // checked, including when the form starts with it unticked and the user
                        // never touches it.
                        if (chk_nonactivepartner.Checked == true)
                            objSelfEmployedIncome3.nonactivepartner = "Yes";
                        else
                            objSelfEmployedIncome3.nonactivepartner = "No";

                        // unusedcapnotded for trade 3 stays independent of unusedcap, read higher
                        // up; the method forms no relationship between the two figures.
                        objSelfEmployedIncome3.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                        objSelfEmployedIncome3.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                        objSelfEmployedIncome3.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                        // rctacctperiodchange for trade 3 follows the same exact spelling as every
                        // other tick box, so code comparing it with "Yes" treats all eight trades
                        // alike.
                        if (chk_rctacctperiodchange.Checked == true)
                            objSelfEmployedIncome3.rctacctperiodchange = "Yes";
                        else
                            objSelfEmployedIncome3.rctacctperiodchange = "No";

                        // The CA and L relief fields are read one box each, with names matching in
                        // the same case.
                        objSelfEmployedIncome3.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                        // CAotherspecreliefcap for trade 3 reads txt_CAotherspecreliefcap_cy;
                        // mixing it up with txt_otherspecreliefcap_cy would still compile, since
                        // both boxes exist.
                        objSelfEmployedIncome3.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                        objSelfEmployedIncome3.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                        objSelfEmployedIncome3.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                        if (chk_submitixblviaros.Checked == true)
                            objSelfEmployedIncome3.submitixblviaros = "Yes";
                        else
                            objSelfEmployedIncome3.submitixblviaros = "No";

                        // regfarmpartner for trade 3 is taken from the box as it stands; it is not
                        // inferred from any amount, such as farmnitrates, read above.
                        if (chk_regfarmpartner.Checked == true)
                            objSelfEmployedIncome3.regfarmpartner = "Yes";
                        else
                            objSelfEmployedIncome3.regfarmpartner = "No";

                        if (chk_wholeorpartsharefarm.Checked == true)
                            objSelfEmployedIncome3.wholeorpartsharefarm = "Yes";
                        else
                            objSelfEmployedIncome3.wholeorpartsharefarm = "No";

                        // Trade 3's stock relief amounts are read suffix to suffix.
                        objSelfEmployedIncome3.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                        objSelfEmployedIncome3.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                        objSelfEmployedIncome3.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                        // balchargesnotrelusc closes trade 3's branch. After it, control leaves
                        // the chain, and the tests for trades 4 to 8 are skipped.
                        objSelfEmployedIncome3.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                    }
                    else
                    {
                        // This branch covers trade 4. Trades 1 to 3 have already been ruled out.
                        if (intTradeNo == 4)
                        {
                            // Trade 4 fills objSelfEmployedIncome4. The field list is the same as
                            // for trades 1 to 3.
                            objSelfEmployedIncome4.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                            // objSelfEmployedIncome4 gets the same assignments as trades 1 to 3.
                            // Counting the assignments in each branch is a quick way to see
                            // whether one copy has gained or lost a field.
                            objSelfEmployedIncome4.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                            objSelfEmployedIncome4.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                            objSelfEmployedIncome4.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                            // adjustedprofits is a third field beside adjustednetloss and
                            // adjustednetprofit, fed by a box without the _cy suffix. None of the
                            // three is derived from the others here.
                            objSelfEmployedIncome4.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                            objSelfEmployedIncome4.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                            objSelfEmployedIncome4.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                            objSelfEmployedIncome4.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                            objSelfEmployedIncome4.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                            objSelfEmployedIncome4.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                            objSelfEmployedIncome4.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                            objSelfEmployedIncome4.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                            objSelfEmployedIncome4.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                            objSelfEmployedIncome4.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                            objSelfEmployedIncome4.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                            objSelfEmployedIncome4.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                            objSelfEmployedIncome4.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                            objSelfEmployedIncome4.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                            objSelfEmployedIncome4.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                            objSelfEmployedIncome4.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                            objSelfEmployedIncome4.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                            objSelfEmployedIncome4.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                            objSelfEmployedIncome4.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                            objSelfEmployedIncome4.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                            objSelfEmployedIncome4.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                            objSelfEmployedIncome4.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                            objSelfEmployedIncome4.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                            objSelfEmployedIncome4.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                            objSelfEmployedIncome4.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                            objSelfEmployedIncome4.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                            objSelfEmployedIncome4.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                            objSelfEmployedIncome4.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                            objSelfEmployedIncome4.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                            objSelfEmployedIncome4.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                            // rezoninggains for trade 4 is read from the box without the _cy
                            // suffix, exactly as in the earlier branches, so one rename of that
                            // box touches all eight.
                            objSelfEmployedIncome4.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                            objSelfEmployedIncome4.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                            // This is kept as text, trimmed and not converted.
                            objSelfEmployedIncome4.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                            // priorloss for trade 4 stores its own box's value. It is not carried
                            // forward from another trade's record or from any earlier call.
                            objSelfEmployedIncome4.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                            objSelfEmployedIncome4.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                            objSelfEmployedIncome4.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                            objSelfEmployedIncome4.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                            objSelfEmployedIncome4.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                            objSelfEmployedIncome4.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                            objSelfEmployedIncome4.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                            objSelfEmployedIncome4.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                            objSelfEmployedIncome4.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                            objSelfEmployedIncome4.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                            objSelfEmployedIncome4.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                            // stock here and the three stockrelief fields at the end of the branch
                            // read four different boxes. The relief amounts are not taken from
                            // this one.
                            objSelfEmployedIncome4.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                            objSelfEmployedIncome4.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                            objSelfEmployedIncome4.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                            objSelfEmployedIncome4.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                            objSelfEmployedIncome4.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                            objSelfEmployedIncome4.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                            objSelfEmployedIncome4.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                            objSelfEmployedIncome4.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                            objSelfEmployedIncome4.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                            // tradedes for trade 4 is the trimmed text of medit_tradedes; a
                            // description entered only with spaces stores an empty string.
                            objSelfEmployedIncome4.tradedes = this.medit_tradedes.Text.Trim();

                            // Trade 4 stores its answers as "Yes" or "No", never empty.
                            if (chk_incomeforself.Checked == true)
                                objSelfEmployedIncome4.incomeforself = "Yes";
                            else
                                objSelfEmployedIncome4.incomeforself = "No";

                            // incomeforspouse for trade 4 is written on every call, so an earlier
                            // "Yes" is replaced by "No" once the box is unticked and SetData runs
                            // again.
                            if (chk_incomeforspouse.Checked == true)
                                objSelfEmployedIncome4.incomeforspouse = "Yes";
                            else
                                objSelfEmployedIncome4.incomeforspouse = "No";


                            // The cessation answer for trade 4 is stored whether or not a cease
                            // date is entered; a ticked box with a blank date gives "Yes" and
                            // DateTime.MinValue.
                            if (chk_cessationoftrade.Checked == true)
                                objSelfEmployedIncome4.cessationoftrade = "Yes";
                            else
                                objSelfEmployedIncome4.cessationoftrade = "No";

                            if (chk_havechangedperiod.Checked == true)
                                objSelfEmployedIncome4.havechangedperiod = "Yes";
                            else
                                objSelfEmployedIncome4.havechangedperiod = "No";


                            // propertyincentive for trade 4 depends only on its own tick box; no
                            // amount in the record changes with it.
                            if (chk_propertyincentive.Checked == true)
                                objSelfEmployedIncome4.propertyincentive = "Yes";
                            else
                                objSelfEmployedIncome4.propertyincentive = "No";

                            // For trade 4, a blank accounts date gives DateTime.MinValue, and a
                            // filled one gives the date without its time.
                            if (dt_accountsfrom.Text.Trim().Length > 0)
                                objSelfEmployedIncome4.accountsfrom = dt_accountsfrom.DateTime.Date;
                            else
                                objSelfEmployedIncome4.accountsfrom = Convert.ToDateTime(null);

                            // accountsyear, read at the top of the branch, is not linked to these
                            // dates. A year of 2012 with accounts dated in 2013 is stored as
                            // entered, with no check between them.
                            if (dt_accountsto.Text.Trim().Length > 0)
                                objSelfEmployedIncome4.accountsto = dt_accountsto.DateTime.Date;
                            else
                                objSelfEmployedIncome4.accountsto = Convert.ToDateTime(null);

                            // A cease date entered for trade 4 is stored at midnight, just as the
                            // accounts dates are, so all three dates in the record carry no time
                            // of day.
                            if (dt_cease.Text.Trim().Length > 0)
                                objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
                            else
                                objSelfEmployedIncome4.cease = Convert.ToDateTime(null);

                            // stallionfees for trade 4 is converted from the box's trimmed text; a
                            // box holding only spaces reaches SetDoubleValue as empty text.
                            objSelfEmployedIncome4.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                            objSelfEmployedIncome4.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                            // nonactivepartner for trade 4 is read between the fees and
                            // unusedcapnotded; moving it elsewhere in the branch would not change
                            // what is stored.
                            if (chk_nonactivepartner.Checked == true)
                                objSelfEmployedIncome4.nonactivepartner = "Yes";
                            else
                                objSelfEmployedIncome4.nonactivepartner = "No";

                            // unusedcapnotded for trade 4 reads only its own box, as in the
                            // earlier branches.
                            objSelfEmployedIncome4.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                            objSelfEmployedIncome4.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                            objSelfEmployedIncome4.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                            // For trade 4, rctacctperiodchange and havechangedperiod can hold
                            // different answers, since each follows its own tick box.
                            if (chk_rctacctperiodchange.Checked == true)
                                objSelfEmployedIncome4.rctacctperiodchange = "Yes";
                            else
                                objSelfEmployedIncome4.rctacctperiodchange = "No";

                            // Each CA/L relief field takes its own box.
                            objSelfEmployedIncome4.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                            // CAotherspecreliefcap for trade 4 is converted separately from
                            // CAspecreliefcap above; the two are never added here.
                            objSelfEmployedIncome4.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                            objSelfEmployedIncome4.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                            objSelfEmployedIncome4.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                            if (chk_submitixblviaros.Checked == true)
                                objSelfEmployedIncome4.submitixblviaros = "Yes";
                            else
                                objSelfEmployedIncome4.submitixblviaros = "No";

                            if (chk_regfarmpartner.Checked == true)
                                objSelfEmployedIncome4.regfarmpartner = "Yes";
                            else
                                objSelfEmployedIncome4.regfarmpartner = "No";

                            // wholeorpartsharefarm for trade 4 is the last tick box in the branch;
                            // every tick box above it has already been written, whatever this
                            // one's state.
                            if (chk_wholeorpartsharefarm.Checked == true)
                                objSelfEmployedIncome4.wholeorpartsharefarm = "Yes";
                            else
                                objSelfEmployedIncome4.wholeorpartsharefarm = "No";

                            // The stock relief fields are matched to boxes by the same suffix.
                            objSelfEmployedIncome4.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                            objSelfEmployedIncome4.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                            objSelfEmployedIncome4.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                            // balchargesnotrelusc ends trade 4's branch. Its value is independent
                            // of balcharges, read near the top.
                            objSelfEmployedIncome4.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                        }
                        else
                        {
                            // This branch covers trade 5. Trades 1 to 4 have already been ruled
                            // out.
                            if (intTradeNo == 5)
                            {
                                // Trade 5 fills objSelfEmployedIncome5 from the shared controls.
                                objSelfEmployedIncome5.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                                // Trade 5's branch matches trade 4's except for the record name.
                                // If objSelfEmployedIncome5 is null, the accountsyear assignment
                                // above throws and nothing in that record changes.
                                objSelfEmployedIncome5.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                                objSelfEmployedIncome5.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                                objSelfEmployedIncome5.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                                objSelfEmployedIncome5.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                                objSelfEmployedIncome5.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                                objSelfEmployedIncome5.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                                // balcharges for trade 5 is read from the shared box. A figure
                                // left on screen from the last trade shown is stored here unless
                                // the screen was refreshed for trade 5 first.
                                objSelfEmployedIncome5.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                                objSelfEmployedIncome5.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                                objSelfEmployedIncome5.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                                objSelfEmployedIncome5.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                                objSelfEmployedIncome5.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                                objSelfEmployedIncome5.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                                objSelfEmployedIncome5.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                                objSelfEmployedIncome5.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                                objSelfEmployedIncome5.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                                objSelfEmployedIncome5.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                                objSelfEmployedIncome5.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                                objSelfEmployedIncome5.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                                // depreciation for trade 5 is stored from its own box alone; no
                                // amount such as machinery or assets is used to compute it.
                                objSelfEmployedIncome5.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                                objSelfEmployedIncome5.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                                objSelfEmployedIncome5.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                                objSelfEmployedIncome5.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                                objSelfEmployedIncome5.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                                objSelfEmployedIncome5.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                                objSelfEmployedIncome5.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                                objSelfEmployedIncome5.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                                objSelfEmployedIncome5.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                                objSelfEmployedIncome5.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                                objSelfEmployedIncome5.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                                objSelfEmployedIncome5.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                                objSelfEmployedIncome5.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                                // other for trade 5 is not the same field as otherincome or
                                // expensesother; each of the three reads its own box.
                                objSelfEmployedIncome5.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                                objSelfEmployedIncome5.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                                objSelfEmployedIncome5.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                                objSelfEmployedIncome5.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                                // This is stored as trimmed text, as for the other trades.
                                objSelfEmployedIncome5.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                                objSelfEmployedIncome5.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                                objSelfEmployedIncome5.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                                objSelfEmployedIncome5.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                                // profityear for trade 5 is a number produced by SetDoubleValue,
                                // stored separately from accountsyear at the top of the branch.
                                objSelfEmployedIncome5.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                                objSelfEmployedIncome5.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                                objSelfEmployedIncome5.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                                objSelfEmployedIncome5.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                                objSelfEmployedIncome5.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                                objSelfEmployedIncome5.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                                objSelfEmployedIncome5.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                                objSelfEmployedIncome5.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                                objSelfEmployedIncome5.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                                objSelfEmployedIncome5.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                                objSelfEmployedIncome5.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                                objSelfEmployedIncome5.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                                objSelfEmployedIncome5.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                                objSelfEmployedIncome5.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                                objSelfEmployedIncome5.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                                // totalloss for trade 5 is stored as typed in its own box; the
                                // loss amounts above are not summed into it.
                                objSelfEmployedIncome5.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                                objSelfEmployedIncome5.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                                // tradedes for trade 5 keeps any line breaks inside the text; only
                                // the outer whitespace is removed, as for the other trades.
                                objSelfEmployedIncome5.tradedes = this.medit_tradedes.Text.Trim();

                                // Trade 5's answers are the exact strings "Yes" or "No".
                                if (chk_incomeforself.Checked == true)
                                    objSelfEmployedIncome5.incomeforself = "Yes";
                                else
                                    objSelfEmployedIncome5.incomeforself = "No";

                                // incomeforspouse for trade 5 is set as in trades 1 to 4; trade 6
                                // is the last branch that writes it.
                                if (chk_incomeforspouse.Checked == true)
                                    objSelfEmployedIncome5.incomeforspouse = "Yes";
                                else
                                    objSelfEmployedIncome5.incomeforspouse = "No";


                                // cessationoftrade for trade 5 does not clear or fill the cease
                                // date; the date below follows only its own editor.
                                if (chk_cessationoftrade.Checked == true)
                                    objSelfEmployedIncome5.cessationoftrade = "Yes";
                                else
                                    objSelfEmployedIncome5.cessationoftrade = "No";

                                if (chk_havechangedperiod.Checked == true)
                                    objSelfEmployedIncome5.havechangedperiod = "Yes";
                                else
                                    objSelfEmployedIncome5.havechangedperiod = "No";


                                // propertyincentive for trade 5 is "Yes" only when the box is
                                // checked at the time of the call.
                                if (chk_propertyincentive.Checked == true)
                                    objSelfEmployedIncome5.propertyincentive = "Yes";
                                else
                                    objSelfEmployedIncome5.propertyincentive = "No";

                                // Trade 5's accounts dates store DateTime.MinValue when blank, and
                                // the date part alone when filled.
                                if (dt_accountsfrom.Text.Trim().Length > 0)
                                    objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
                                else
                                    objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);

                                // accountsto for trade 5 is not compared with accountsfrom; an end
                                // date earlier than the start date is stored as entered.
                                if (dt_accountsto.Text.Trim().Length > 0)
                                    objSelfEmployedIncome5.accountsto = dt_accountsto.DateTime.Date;
                                else
                                    objSelfEmployedIncome5.accountsto = Convert.ToDateTime(null);

                                // A blank cease editor for trade 5 stores DateTime.MinValue, the
                                // same value a blank accounts date gives, so those three fields
                                // share one "no date" value.
                                if (dt_cease.Text.Trim().Length > 0)
                                    objSelfEmployedIncome5.cease = dt_cease.DateTime.Date;
                                else
                                    objSelfEmployedIncome5.cease = Convert.ToDateTime(null);

                                // The fee amounts for trade 5 come from the same shared boxes as
                                // every other trade's fees.
                                objSelfEmployedIncome5.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                                objSelfEmployedIncome5.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                                // nonactivepartner for trade 5 is stored as "Yes" or "No", never
                                // left empty.
                                if (chk_nonactivepartner.Checked == true)
                                    objSelfEmployedIncome5.nonactivepartner = "Yes";
                                else
                                    objSelfEmployedIncome5.nonactivepartner = "No";

                                // unusedcapnotded for trade 5 reads its own box, independently of
                                // unusedcap and addunused.
                                objSelfEmployedIncome5.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                                objSelfEmployedIncome5.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                                objSelfEmployedIncome5.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                                // rctacctperiodchange for trade 5 follows its own tick box only.
                                if (chk_rctacctperiodchange.Checked == true)
                                    objSelfEmployedIncome5.rctacctperiodchange = "Yes";
                                else
                                    objSelfEmployedIncome5.rctacctperiodchange = "No";

                                // The CA/L relief amounts read one box each.
                                objSelfEmployedIncome5.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                                // CAotherspecreliefcap for trade 5 matches its box in exact case;
                                // a lower-case "ca" would name a different, nonexistent member and
                                // fail to compile.
                                objSelfEmployedIncome5.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                                objSelfEmployedIncome5.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                                objSelfEmployedIncome5.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                                if (chk_submitixblviaros.Checked == true)
                                    objSelfEmployedIncome5.submitixblviaros = "Yes";
                                else
                                    objSelfEmployedIncome5.submitixblviaros = "No";

                                // regfarmpartner for trade 5 is written on every call, replacing
                                // whatever the record held.
                                if (chk_regfarmpartner.Checked == true)
                                    objSelfEmployedIncome5.regfarmpartner = "Yes";
                                else
                                    objSelfEmployedIncome5.regfarmpartner = "No";

                                if (chk_wholeorpartsharefarm.Checked == true)
                                    objSelfEmployedIncome5.wholeorpartsharefarm = "Yes";
                                else
                                    objSelfEmployedIncome5.wholeorpartsharefarm = "No";

                                // The stock relief amounts map by suffix.
                                objSelfEmployedIncome5.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                                objSelfEmployedIncome5.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                                objSelfEmployedIncome5.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                                // balchargesnotrelusc ends trade 5's branch; the tests for trades
                                // 6 to 8 are not evaluated after it.
                                objSelfEmployedIncome5.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                            }
                            else
                            {
                                // This branch covers trade 6. Trades 1 to 5 have already been
                                // ruled out.
                                if (intTradeNo == 6)
                                {
                                    // Trade 6 fills objSelfEmployedIncome6. The field list matches
                                    // trades 1 to 5.
                                    objSelfEmployedIncome6.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                                    // Trade 6 is the last branch that sets incomeforself and
                                    // incomeforspouse. The two branches after it differ in that
                                    // respect and in the two moretradno values.
                                    objSelfEmployedIncome6.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                                    objSelfEmployedIncome6.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                                    objSelfEmployedIncome6.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                                    objSelfEmployedIncome6.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                                    objSelfEmployedIncome6.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                                    objSelfEmployedIncome6.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                                    // balcharges for trade 6 reads the shared box, as in the other
                                    // branches; only the destination record differs.
                                    objSelfEmployedIncome6.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                                    objSelfEmployedIncome6.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                                    objSelfEmployedIncome6.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                                    objSelfEmployedIncome6.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                                    objSelfEmployedIncome6.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                                    objSelfEmployedIncome6.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                                    objSelfEmployedIncome6.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                                    objSelfEmployedIncome6.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                                    objSelfEmployedIncome6.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                                    objSelfEmployedIncome6.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                                    objSelfEmployedIncome6.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                                    objSelfEmployedIncome6.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                                    // depreciation for trade 6 is not derived from assets or
                                    // machinery; it stores its own box's converted text.
                                    objSelfEmployedIncome6.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                                    objSelfEmployedIncome6.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                                    objSelfEmployedIncome6.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                                    objSelfEmployedIncome6.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                                    objSelfEmployedIncome6.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                                    objSelfEmployedIncome6.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                                    objSelfEmployedIncome6.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                                    objSelfEmployedIncome6.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                                    objSelfEmployedIncome6.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                                    objSelfEmployedIncome6.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                                    objSelfEmployedIncome6.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                                    objSelfEmployedIncome6.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                                    objSelfEmployedIncome6.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                                    // other for trade 6 stays separate from otherincome three
                                    // lines below.
                                    objSelfEmployedIncome6.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                                    objSelfEmployedIncome6.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                                    objSelfEmployedIncome6.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                                    objSelfEmployedIncome6.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                                    // This is stored as trimmed text.
                                    objSelfEmployedIncome6.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                                    objSelfEmployedIncome6.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                                    objSelfEmployedIncome6.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                                    objSelfEmployedIncome6.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                                    // profityear for trade 6 is stored as a number, independent of
                                    // the dates read further down.
                                    objSelfEmployedIncome6.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                                    objSelfEmployedIncome6.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                                    objSelfEmployedIncome6.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                                    objSelfEmployedIncome6.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                                    objSelfEmployedIncome6.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                                    objSelfEmployedIncome6.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                                    objSelfEmployedIncome6.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                                    objSelfEmployedIncome6.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                                    objSelfEmployedIncome6.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                                    objSelfEmployedIncome6.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                                    objSelfEmployedIncome6.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                                    objSelfEmployedIncome6.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                                    objSelfEmployedIncome6.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                                    objSelfEmployedIncome6.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                                    objSelfEmployedIncome6.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                                    // totalloss for trade 6 takes its own box; no other loss
                                    // figure is added into it.
                                    objSelfEmployedIncome6.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                                    objSelfEmployedIncome6.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                                    // tradedes for trade 6 is trimmed, so a description ending in
                                    // blank lines is stored without them.
                                    objSelfEmployedIncome6.tradedes = this.medit_tradedes.Text.Trim();

                                    // Trade 6 stores "Yes" only when the box is checked, and "No"
                                    // in every other state.
                                    if (chk_incomeforself.Checked == true)
                                        objSelfEmployedIncome6.incomeforself = "Yes";
                                    else
                                        objSelfEmployedIncome6.incomeforself = "No";

                                    // incomeforspouse for trade 6 is written here; this is its
                                    // last appearance in the method, since trades 7 and 8 do not
                                    // read it.
                                    if (chk_incomeforspouse.Checked == true)
                                        objSelfEmployedIncome6.incomeforspouse = "Yes";
                                    else
                                        objSelfEmployedIncome6.incomeforspouse = "No";


                                    // cessationoftrade for trade 6 is independent of the cease
                                    // date read below.
                                    if (chk_cessationoftrade.Checked == true)
                                        objSelfEmployedIncome6.cessationoftrade = "Yes";
                                    else
                                        objSelfEmployedIncome6.cessationoftrade = "No";

                                    if (chk_havechangedperiod.Checked == true)
                                        objSelfEmployedIncome6.havechangedperiod = "Yes";
                                    else
                                        objSelfEmployedIncome6.havechangedperiod = "No";


                                    // propertyincentive for trade 6 follows its own tick box only.
                                    if (chk_propertyincentive.Checked == true)
                                        objSelfEmployedIncome6.propertyincentive = "Yes";
                                    else
                                        objSelfEmployedIncome6.propertyincentive = "No";

                                    // Trade 6's accounts dates store DateTime.MinValue when blank,
                                    // and the date at midnight otherwise.
                                    if (dt_accountsfrom.Text.Trim().Length > 0)
                                        objSelfEmployedIncome6.accountsfrom = dt_accountsfrom.DateTime.Date;
                                    else
                                        objSelfEmployedIncome6.accountsfrom = Convert.ToDateTime(null);

                                    // accountsto for trade 6 keeps only its date part; a time
                                    // shown in the editor is dropped.
                                    if (dt_accountsto.Text.Trim().Length > 0)
                                        objSelfEmployedIncome6.accountsto = dt_accountsto.DateTime.Date;
                                    else
                                        objSelfEmployedIncome6.accountsto = Convert.ToDateTime(null);

                                    // A cease date for trade 6 is stored only when the editor
                                    // shows non-blank text; otherwise DateTime.MinValue is stored.
                                    if (dt_cease.Text.Trim().Length > 0)
                                        objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
                                    else
                                        objSelfEmployedIncome6.cease = Convert.ToDateTime(null);

                                    // The fee amounts for trade 6 are converted from the shared
                                    // fee boxes, like every other trade's.
                                    objSelfEmployedIncome6.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                                    objSelfEmployedIncome6.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                                    // nonactivepartner for trade 6 is "Yes" only when the box is
                                    // checked.
                                    if (chk_nonactivepartner.Checked == true)
                                        objSelfEmployedIncome6.nonactivepartner = "Yes";
                                    else
                                        objSelfEmployedIncome6.nonactivepartner = "No";

                                    // unusedcapnotded for trade 6 reads its own box, as before.
                                    objSelfEmployedIncome6.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                                    objSelfEmployedIncome6.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                                    objSelfEmployedIncome6.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                                    // rctacctperiodchange for trade 6 is independent of
                                    // havechangedperiod.
                                    if (chk_rctacctperiodchange.Checked == true)
                                        objSelfEmployedIncome6.rctacctperiodchange = "Yes";
                                    else
                                        objSelfEmployedIncome6.rctacctperiodchange = "No";

                                    // The CA/L relief amounts read one box each.
                                    objSelfEmployedIncome6.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                                    // CAotherspecreliefcap for trade 6 is converted separately
                                    // from the other relief fields.
                                    objSelfEmployedIncome6.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                                    objSelfEmployedIncome6.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                                    objSelfEmployedIncome6.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                                    if (chk_submitixblviaros.Checked == true)
                                        objSelfEmployedIncome6.submitixblviaros = "Yes";
                                    else
                                        objSelfEmployedIncome6.submitixblviaros = "No";

                                    // regfarmpartner for trade 6 is written on every call for this
                                    // trade.
                                    if (chk_regfarmpartner.Checked == true)
                                        objSelfEmployedIncome6.regfarmpartner = "Yes";
                                    else
                                        objSelfEmployedIncome6.regfarmpartner = "No";

                                    if (chk_wholeorpartsharefarm.Checked == true)
                                        objSelfEmployedIncome6.wholeorpartsharefarm = "Yes";
                                    else
                                        objSelfEmployedIncome6.wholeorpartsharefarm = "No";

                                    // The stock relief amounts map by suffix.
                                    objSelfEmployedIncome6.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                                    objSelfEmployedIncome6.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                                    objSelfEmployedIncome6.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                                    // balchargesnotrelusc ends trade 6's branch; after it, the
                                    // tests for trades 7 and 8 are skipped.
                                    objSelfEmployedIncome6.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                                }
                                else
                                {
                                    // Trade 7 differs from trades 1 to 6. It sets no incomeforself
                                    // or incomeforspouse, so those fields keep whatever the record
                                    // already held. It also reads moretradnoself and
                                    // moretradnospouse, which the earlier trades do not.
                                    if (intTradeNo == 7)
                                    {
                                        // Trade 7 fills objSelfEmployedIncome7. Apart from the
                                        // differences noted above, the amounts and texts come from
                                        // the same controls as the other trades.
                                        objSelfEmployedIncome7.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                                        // Because incomeforself and incomeforspouse are not
                                        // written here, a trade 7 record that already held "Yes"
                                        // for incomeforself keeps "Yes" even when that box is
                                        // unticked on screen during this call.
                                        objSelfEmployedIncome7.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                                        objSelfEmployedIncome7.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                                        objSelfEmployedIncome7.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                                        objSelfEmployedIncome7.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                                        objSelfEmployedIncome7.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                                        objSelfEmployedIncome7.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                                        // balcharges for trade 7 reads the shared box, exactly as
                                        // in trades 1 to 6.
                                        objSelfEmployedIncome7.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                                        objSelfEmployedIncome7.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                                        objSelfEmployedIncome7.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                                        objSelfEmployedIncome7.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                                        objSelfEmployedIncome7.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                                        objSelfEmployedIncome7.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                                        objSelfEmployedIncome7.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                                        objSelfEmployedIncome7.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                                        objSelfEmployedIncome7.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                                        objSelfEmployedIncome7.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                                        objSelfEmployedIncome7.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                                        objSelfEmployedIncome7.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                                        // depreciation for trade 7 is stored from its own box,
                                        // with no link to any other amount.
                                        objSelfEmployedIncome7.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                                        objSelfEmployedIncome7.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                                        objSelfEmployedIncome7.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                                        objSelfEmployedIncome7.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                                        objSelfEmployedIncome7.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                                        objSelfEmployedIncome7.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                                        objSelfEmployedIncome7.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                                        objSelfEmployedIncome7.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                                        objSelfEmployedIncome7.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                                        objSelfEmployedIncome7.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                                        objSelfEmployedIncome7.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                                        objSelfEmployedIncome7.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                                        objSelfEmployedIncome7.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                                        // other for trade 7 is a separate field from otherincome
                                        // and expensesother.
                                        objSelfEmployedIncome7.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                                        objSelfEmployedIncome7.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                                        objSelfEmployedIncome7.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                                        objSelfEmployedIncome7.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                                        // This is stored as trimmed text.
                                        objSelfEmployedIncome7.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                                        objSelfEmployedIncome7.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                                        objSelfEmployedIncome7.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                                        objSelfEmployedIncome7.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                                        // profityear for trade 7 is a number from SetDoubleValue,
                                        // independent of accountsyear.
                                        objSelfEmployedIncome7.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                                        objSelfEmployedIncome7.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                                        objSelfEmployedIncome7.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                                        objSelfEmployedIncome7.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                                        objSelfEmployedIncome7.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                                        objSelfEmployedIncome7.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                                        objSelfEmployedIncome7.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                                        objSelfEmployedIncome7.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                                        objSelfEmployedIncome7.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                                        objSelfEmployedIncome7.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                                        objSelfEmployedIncome7.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                                        objSelfEmployedIncome7.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                                        objSelfEmployedIncome7.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                                        objSelfEmployedIncome7.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                                        objSelfEmployedIncome7.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                                        // totalloss for trade 7 takes its own box; the other loss
                                        // figures are not summed into it.
                                        objSelfEmployedIncome7.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                                        objSelfEmployedIncome7.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                                        // tradedes for trade 7 is trimmed text, like the other
                                        // trades' descriptions.
                                        objSelfEmployedIncome7.tradedes = this.medit_tradedes.Text.Trim();

                                        // This branch's Yes/No answers begin at cessationoftrade
                                        // because the two income-for boxes are not read here.
                                        if (chk_cessationoftrade.Checked == true)
                                            objSelfEmployedIncome7.cessationoftrade = "Yes";
                                        else
                                            objSelfEmployedIncome7.cessationoftrade = "No";

                                        // havechangedperiod for trade 7 uses the same Yes/No
                                        // mapping as every other branch.
                                        if (chk_havechangedperiod.Checked == true)
                                            objSelfEmployedIncome7.havechangedperiod = "Yes";
                                        else
                                            objSelfEmployedIncome7.havechangedperiod = "No";

                                        // propertyincentive for trade 7 follows its own tick box
                                        // only.
                                        if (chk_propertyincentive.Checked == true)
                                            objSelfEmployedIncome7.propertyincentive = "Yes";
                                        else
                                            objSelfEmployedIncome7.propertyincentive = "No";

                                        // Trade 7's accounts dates store DateTime.MinValue when
                                        // the editor is blank, and the date part alone when
                                        // filled.
                                        if (dt_accountsfrom.Text.Trim().Length > 0)
                                            objSelfEmployedIncome7.accountsfrom = dt_accountsfrom.DateTime.Date;
                                        else
                                            objSelfEmployedIncome7.accountsfrom = Convert.ToDateTime(null);

                                        // accountsto for trade 7 is stored at midnight and not
                                        // checked against accountsfrom.
                                        if (dt_accountsto.Text.Trim().Length > 0)
                                            objSelfEmployedIncome7.accountsto = dt_accountsto.DateTime.Date;
                                        else
                                            objSelfEmployedIncome7.accountsto = Convert.ToDateTime(null);

                                        // A blank cease editor for trade 7 stores
                                        // DateTime.MinValue, as for every other trade.
                                        if (dt_cease.Text.Trim().Length > 0)
                                            objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
                                        else
                                            objSelfEmployedIncome7.cease = Convert.ToDateTime(null);

                                        // The fee amounts for trade 7 come from the same boxes as
                                        // the earlier trades' fees.
                                        objSelfEmployedIncome7.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                                        objSelfEmployedIncome7.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                                        // These two go through SetValue rather than SetDoubleValue
                                        // and are read from controls named without a txt_ prefix.
                                        // Like the other boxes, their text is trimmed first.
                                        objSelfEmployedIncome7.moretradnoself = this.SetValue((string)this.moretradnoself.Text.Trim());
                                        // The type and range of moretradnoself and
                                        // moretradnospouse follow whatever SetValue returns, not
                                        // SetDoubleValue, so code reading these two fields cannot
                                        // assume they match the amounts above.
                                        objSelfEmployedIncome7.moretradnospouse = this.SetValue((string)this.moretradnospouse.Text.Trim());

                                        // nonactivepartner for trade 7 is read after the two
                                        // moretradno values; the order does not change what is
                                        // stored.
                                        if (chk_nonactivepartner.Checked == true)
                                            objSelfEmployedIncome7.nonactivepartner = "Yes";
                                        else
                                            objSelfEmployedIncome7.nonactivepartner = "No";

                                        // unusedcapnotded for trade 7 reads its own box.
                                        objSelfEmployedIncome7.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                                        objSelfEmployedIncome7.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                                        objSelfEmployedIncome7.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                                        // rctacctperiodchange for trade 7 follows its own tick box
                                        // only.
                                        if (chk_rctacctperiodchange.Checked == true)
                                            objSelfEmployedIncome7.rctacctperiodchange = "Yes";
                                        else
                                            objSelfEmployedIncome7.rctacctperiodchange = "No";

                                        // The CA/L relief amounts read one box each, with names
                                        // matching in the same case.
                                        objSelfEmployedIncome7.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                                        // CAotherspecreliefcap for trade 7 is matched to its box
                                        // by exact name.
                                        objSelfEmployedIncome7.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                                        objSelfEmployedIncome7.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                                        objSelfEmployedIncome7.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                                        if (chk_submitixblviaros.Checked == true)
                                            objSelfEmployedIncome7.submitixblviaros = "Yes";
                                        else
                                            objSelfEmployedIncome7.submitixblviaros = "No";

                                        // regfarmpartner for trade 7 is written on every call for
                                        // this trade.
                                        if (chk_regfarmpartner.Checked == true)
                                            objSelfEmployedIncome7.regfarmpartner = "Yes";
                                        else
                                            objSelfEmployedIncome7.regfarmpartner = "No";

                                        if (chk_wholeorpartsharefarm.Checked == true)
                                            objSelfEmployedIncome7.wholeorpartsharefarm = "Yes";
                                        else
                                            objSelfEmployedIncome7.wholeorpartsharefarm = "No";

                                        // The stock relief amounts map by suffix.
                                        objSelfEmployedIncome7.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                                        objSelfEmployedIncome7.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                                        objSelfEmployedIncome7.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                                        // balchargesnotrelusc ends trade 7's branch; the test for
                                        // trade 8 is skipped after it.
                                        objSelfEmployedIncome7.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                                    }
                                    else
                                    {
                                        // This is the last test in the chain, and there is no
                                        // final else. A trade number of 0, 9 or any other value
                                        // leaves all eight records untouched.
                                        if (intTradeNo == 8)
                                        {
                                            // Trade 8 fills objSelfEmployedIncome8. Like trade 7,
                                            // it skips incomeforself and incomeforspouse and reads
                                            // the two moretradno controls.
                                            objSelfEmployedIncome8.accountsyear = this.SetDoubleValue((string)this.cmb_accountsyear.Text.Trim());
                                            // Trade 8's branch matches trade 7's except for the
                                            // record name. If objSelfEmployedIncome8 is null, the
                                            // accountsyear assignment above throws and no field of
                                            // that record changes.
                                            objSelfEmployedIncome8.addunused = this.SetDoubleValue((string)this.txt_addunused_cy.Text.Trim());
                                            objSelfEmployedIncome8.adjustednetloss = this.SetDoubleValue((string)this.txt_adjustednetloss_cy.Text.Trim());
                                            objSelfEmployedIncome8.adjustednetprofit = this.SetDoubleValue((string)this.txt_adjustednetprofit_cy.Text.Trim());
                                            objSelfEmployedIncome8.adjustedprofits = this.SetDoubleValue((string)this.txt_adjustedprofits.Text.Trim());
                                            objSelfEmployedIncome8.assets = this.SetDoubleValue((string)this.txt_assets_cy.Text.Trim());
                                            objSelfEmployedIncome8.assetsneg = this.SetDoubleValue((string)this.txt_assetsneg_cy.Text.Trim());
                                            // balcharges for trade 8 reads the shared box, like
                                            // every other trade.
                                            objSelfEmployedIncome8.balcharges = this.SetDoubleValue((string)this.txt_balcharges_cy.Text.Trim());
                                            objSelfEmployedIncome8.bankcredit = this.SetDoubleValue((string)this.txt_bankcredit_cy.Text.Trim());
                                            objSelfEmployedIncome8.bankdebit = this.SetDoubleValue((string)this.txt_bankdebit_cy.Text.Trim());
                                            objSelfEmployedIncome8.capitalintroduced = this.SetDoubleValue((string)this.txt_capitalintroduced_cy.Text.Trim());
                                            objSelfEmployedIncome8.clientaccbalancecredit = this.SetDoubleValue((string)this.txt_clientaccbalancecredit_cy.Text.Trim());
                                            objSelfEmployedIncome8.clientaccbalancedebit = this.SetDoubleValue((string)this.txt_clientaccbalancedebit_cy.Text.Trim());
                                            objSelfEmployedIncome8.closingbalance = this.SetDoubleValue((string)this.txt_closingbalance_cy.Text.Trim());
                                            objSelfEmployedIncome8.closingbalanceneg = this.SetDoubleValue((string)this.txt_closingbalanceneg_cy.Text.Trim());
                                            objSelfEmployedIncome8.consproffees = this.SetDoubleValue((string)this.txt_consproffees_cy.Text.Trim());
                                            objSelfEmployedIncome8.creditorsaccruals = this.SetDoubleValue((string)this.txt_creditorsaccruals_cy.Text.Trim());
                                            objSelfEmployedIncome8.currentloss = this.SetDoubleValue((string)this.txt_currentloss_cy.Text.Trim());
                                            objSelfEmployedIncome8.debtors = this.SetDoubleValue((string)this.txt_debtors_cy.Text.Trim());
                                            // depreciation for trade 8 stores its own box's
                                            // converted text only.
                                            objSelfEmployedIncome8.depreciation = this.SetDoubleValue((string)this.txt_depreciation_cy.Text.Trim());
                                            objSelfEmployedIncome8.donation = this.SetDoubleValue((string)this.txt_donation_cy.Text.Trim());
                                            objSelfEmployedIncome8.drawings = this.SetDoubleValue((string)this.txt_drawings_cy.Text.Trim());
                                            objSelfEmployedIncome8.expensesother = this.SetDoubleValue((string)this.txt_expensesother_cy.Text.Trim());
                                            objSelfEmployedIncome8.gainssaleassets = this.SetDoubleValue((string)this.txt_gainssaleassets_cy.Text.Trim());
                                            objSelfEmployedIncome8.govnreceipts = this.SetDoubleValue((string)this.txt_govnreceipts_cy.Text.Trim());
                                            objSelfEmployedIncome8.lightheatphoneless250 = this.SetDoubleValue((string)this.txt_lightheatphoneless250_cy.Text.Trim());
                                            objSelfEmployedIncome8.loss = this.SetDoubleValue((string)this.txt_loss_cy.Text.Trim());
                                            objSelfEmployedIncome8.losssaleassets = this.SetDoubleValue((string)this.txt_losssaleassets_cy.Text.Trim());
                                            objSelfEmployedIncome8.machinery = this.SetDoubleValue((string)this.txt_machinery_cy.Text.Trim());
                                            objSelfEmployedIncome8.industrial = this.SetDoubleValue((string)this.txt_industrial_cy.Text.Trim());
                                            objSelfEmployedIncome8.motorexpenseless250 = this.SetDoubleValue((string)this.txt_motorexpenseless250_cy.Text.Trim());
                                            objSelfEmployedIncome8.motortravelsubsist = this.SetDoubleValue((string)this.txt_motortravelsubsist_cy.Text.Trim());
                                            // other for trade 8 is separate from otherincome and
                                            // expensesother.
                                            objSelfEmployedIncome8.other = this.SetDoubleValue((string)this.txt_other_cy.Text.Trim());
                                            objSelfEmployedIncome8.farmnitrates = this.SetDoubleValue((string)this.txt_farmnitrates_cy.Text.Trim());
                                            objSelfEmployedIncome8.rezoninggains = this.SetDoubleValue((string)this.txt_rezoninggains.Text.Trim());
                                            objSelfEmployedIncome8.otherincome = this.SetDoubleValue((string)this.txt_otherincome_cy.Text.Trim());
                                            // This is stored as trimmed text.
                                            objSelfEmployedIncome8.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
                                            objSelfEmployedIncome8.priorloss = this.SetDoubleValue((string)this.txt_priorloss_cy.Text.Trim());
                                            objSelfEmployedIncome8.profit = this.SetDoubleValue((string)this.txt_profit_cy.Text.Trim());
                                            objSelfEmployedIncome8.profitsassessed = this.SetDoubleValue((string)this.txt_profitsassessed.Text.Trim());
                                            // profityear for trade 8 is stored as a number,
                                            // independent of the dates below.
                                            objSelfEmployedIncome8.profityear = this.SetDoubleValue((string)this.txt_profityear_cy.Text.Trim());
                                            objSelfEmployedIncome8.provisionbaddebts = this.SetDoubleValue((string)this.txt_provisionbaddebts_cy.Text.Trim());
                                            objSelfEmployedIncome8.provisionbaddebtsneg = this.SetDoubleValue((string)this.txt_provisionbaddebtsneg_cy.Text.Trim());
                                            objSelfEmployedIncome8.pswt = this.SetDoubleValue((string)this.txt_pswt_cy.Text.Trim());
                                            objSelfEmployedIncome8.purchases = this.SetDoubleValue((string)this.txt_purchases_cy.Text.Trim());
                                            objSelfEmployedIncome8.repairsrenewals = this.SetDoubleValue((string)this.txt_repairsrenewals_cy.Text.Trim());
                                            objSelfEmployedIncome8.sales = this.SetDoubleValue((string)this.txt_sales_cy.Text.Trim());
                                            objSelfEmployedIncome8.staffcosts = this.SetDoubleValue((string)this.txt_staffcosts_cy.Text.Trim());
                                            objSelfEmployedIncome8.stock = this.SetDoubleValue((string)this.txt_stock_cy.Text.Trim());
                                            objSelfEmployedIncome8.subcontractors = this.SetDoubleValue((string)this.txt_subcontractors_cy.Text.Trim());
                                            objSelfEmployedIncome8.taxcreditors = this.SetDoubleValue((string)this.txt_taxcreditors_cy.Text.Trim());
                                            objSelfEmployedIncome8.tradeprofit = this.SetDoubleValue((string)this.txt_tradeprofit_cy.Text.Trim());
                                            objSelfEmployedIncome8.unusedcap = this.SetDoubleValue((string)this.txt_unusedcap_cy.Text.Trim());
                                            objSelfEmployedIncome8.taxcredloss = this.SetDoubleValue((string)this.txt_taxcredloss_cy.Text.Trim());
                                            objSelfEmployedIncome8.taxpayloss = this.SetDoubleValue((string)this.txt_taxpayloss_cy.Text.Trim());
                                            // totalloss for trade 8 takes only its own box.
                                            objSelfEmployedIncome8.totalloss = this.SetDoubleValue((string)this.txt_totalloss_cy.Text.Trim());
                                            objSelfEmployedIncome8.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
                                            // tradedes for trade 8 is trimmed text; a blank editor
                                            // stores an empty string.
                                            objSelfEmployedIncome8.tradedes = this.medit_tradedes.Text.Trim();

                                            // As for trade 7, the Yes/No answers begin at
                                            // cessationoftrade and leave incomeforself and
                                            // incomeforspouse as they were.
                                            if (chk_cessationoftrade.Checked == true)
                                                objSelfEmployedIncome8.cessationoftrade = "Yes";
                                            else
                                                objSelfEmployedIncome8.cessationoftrade = "No";

                                            // havechangedperiod for trade 8 uses the same exact
                                            // "Yes"/"No" strings as every other branch.
                                            if (chk_havechangedperiod.Checked == true)
                                                objSelfEmployedIncome8.havechangedperiod = "Yes";
                                            else
                                                objSelfEmployedIncome8.havechangedperiod = "No";

                                            // propertyincentive for trade 8 follows its own tick
                                            // box only.
                                            if (chk_propertyincentive.Checked == true)
                                                objSelfEmployedIncome8.propertyincentive = "Yes";
                                            else
                                                objSelfEmployedIncome8.propertyincentive = "No";

                                            // Trade 8's accounts dates store DateTime.MinValue
                                            // when blank, and the date at midnight when filled.
                                            if (dt_accountsfrom.Text.Trim().Length > 0)
                                                objSelfEmployedIncome8.accountsfrom = dt_accountsfrom.DateTime.Date;
                                            else
                                                objSelfEmployedIncome8.accountsfrom = Convert.ToDateTime(null);

                                            // accountsto for trade 8 is stored at midnight and not
                                            // compared with accountsfrom.
                                            if (dt_accountsto.Text.Trim().Length > 0)
                                                objSelfEmployedIncome8.accountsto = dt_accountsto.DateTime.Date;
                                            else
                                                objSelfEmployedIncome8.accountsto = Convert.ToDateTime(null);

                                            // A blank cease editor for trade 8 stores
                                            // DateTime.MinValue.
                                            if (dt_cease.Text.Trim().Length > 0)
                                                objSelfEmployedIncome8.cease = dt_cease.DateTime.Date;
                                            else
                                                objSelfEmployedIncome8.cease = Convert.ToDateTime(null);

                                            // The fee amounts for trade 8 come from the shared fee
                                            // boxes.
                                            objSelfEmployedIncome8.stallionfees = this.SetDoubleValue((string)this.txt_stallionfees_cy.Text.Trim());
                                            objSelfEmployedIncome8.greyhoundfees = this.SetDoubleValue((string)this.txt_greyhoundfees_cy.Text.Trim());

                                            // As for trade 7, these two use SetValue on trimmed
                                            // text from controls without a txt_ prefix.
                                            objSelfEmployedIncome8.moretradnoself = this.SetValue((string)this.moretradnoself.Text.Trim());
                                            // As for trade 7, the two values converted by SetValue
                                            // are the only ones in this branch not produced by
                                            // SetDoubleValue, a plain trim or a Yes/No test.
                                            objSelfEmployedIncome8.moretradnospouse = this.SetValue((string)this.moretradnospouse.Text.Trim());

                                            // nonactivepartner for trade 8 is "Yes" only when the
                                            // box is checked.
                                            if (chk_nonactivepartner.Checked == true)
                                                objSelfEmployedIncome8.nonactivepartner = "Yes";
                                            else
                                                objSelfEmployedIncome8.nonactivepartner = "No";

                                            // unusedcapnotded for trade 8 reads its own box.
                                            objSelfEmployedIncome8.unusedcapnotded = this.SetDoubleValue((string)this.txt_unusedcapnotded_cy.Text.Trim());

                                            objSelfEmployedIncome8.specreliefcap = this.SetDoubleValue((string)this.txt_specreliefcap_cy.Text.Trim());
                                            objSelfEmployedIncome8.otherspecreliefcap = this.SetDoubleValue((string)this.txt_otherspecreliefcap_cy.Text.Trim());

                                            // rctacctperiodchange for trade 8 follows its own tick
                                            // box only.
                                            if (chk_rctacctperiodchange.Checked == true)
                                                objSelfEmployedIncome8.rctacctperiodchange = "Yes";
                                            else
                                                objSelfEmployedIncome8.rctacctperiodchange = "No";

                                            // The CA/L relief amounts read one box each.
                                            objSelfEmployedIncome8.CAspecreliefcap = this.SetDoubleValue((string)this.txt_CAspecreliefcap_cy.Text.Trim());
                                            // CAotherspecreliefcap for trade 8 is matched to its
                                            // box by exact name.
                                            objSelfEmployedIncome8.CAotherspecreliefcap = this.SetDoubleValue((string)this.txt_CAotherspecreliefcap_cy.Text.Trim());
                                            objSelfEmployedIncome8.Lspecreliefcap = this.SetDoubleValue((string)this.txt_Lspecreliefcap_cy.Text.Trim());
                                            objSelfEmployedIncome8.Lotherspecreliefcap = this.SetDoubleValue((string)this.txt_Lotherspecreliefcap_cy.Text.Trim());


                                            if (chk_submitixblviaros.Checked == true)
                                                objSelfEmployedIncome8.submitixblviaros = "Yes";
                                            else
                                                objSelfEmployedIncome8.submitixblviaros = "No";

                                            // regfarmpartner for trade 8 is written on every call
                                            // for this trade.
                                            if (chk_regfarmpartner.Checked == true)
                                                objSelfEmployedIncome8.regfarmpartner = "Yes";
                                            else
                                                objSelfEmployedIncome8.regfarmpartner = "No";

                                            if (chk_wholeorpartsharefarm.Checked == true)
                                                objSelfEmployedIncome8.wholeorpartsharefarm = "Yes";
                                            else
                                                objSelfEmployedIncome8.wholeorpartsharefarm = "No";

                                            // The stock relief amounts map by suffix.
                                            objSelfEmployedIncome8.stockrelief666 = this.SetDoubleValue((string)this.txt_stockrelief666_cy.Text.Trim());
                                            objSelfEmployedIncome8.stockrelief667B = this.SetDoubleValue((string)this.txt_stockrelief667B_cy.Text.Trim());
                                            objSelfEmployedIncome8.stockrelief667C = this.SetDoubleValue((string)this.txt_stockrelief667C_cy.Text.Trim());
                                            // This is the last assignment in the method. Control
                                            // then leaves through the closing braces of all eight
                                            // levels, and SetData returns with only trade 8's
                                            // record changed.
                                            objSelfEmployedIncome8.balchargesnotrelusc = this.SetDoubleValue((string)this.txt_balchargesnotrelusc_cy.Text.Trim());
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
