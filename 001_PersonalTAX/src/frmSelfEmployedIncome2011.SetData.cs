/*
 * Copies the entries on the self-employed income form into one of eight per-trade records held by
 * the form, objSelfEmployedIncome1 to objSelfEmployedIncome8. The value of intTradeNo picks the
 * record, and one shared set of controls supplies every value. So intTradeNo must name the
 * intended trade, and the controls must show that trade's figures, before SetData is called.
 * Amount boxes pass through SetDoubleValue, text boxes are only trimmed, check boxes become "Yes"
 * or "No", and date editors become a date or DateTime.MinValue. Nothing is returned and no control
 * is changed.
 */
using System;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        /// <summary>
        /// Copies the form's current entries into the record of the trade selected by intTradeNo.
        /// One set of controls serves all eight trades, so only the selected record is written. Any
        /// intTradeNo outside 1 to 8 matches no branch, and the method then writes nothing.
        /// </summary>
        public void SetData()
        {
            // Trade 1. Each of the eight branches reads the same controls and differs only in the
            // target record, so a new field must be added to every branch, or the trades that lack
            // it keep whatever value their record already held.
            if (intTradeNo == 1)
            {
                // The accounts year comes from the combo box's text and goes through
                // SetDoubleValue, so it is stored as a number rather than as the text shown in the
                // list.
                objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // The amounts below follow one pattern. The control text is trimmed, then
                // converted with SetDoubleValue, and the result replaces the record's value, so
                // every save overwrites each amount with the current entry.
                objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                // adjustednetloss and adjustednetprofit come from two separate boxes, and neither
                // is worked out from the other here. If the user puts 1500 in the loss box and
                // 4000 in the profit box, both figures reach the record through SetDoubleValue and
                // are stored side by side.
                objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                // This control has no _cy suffix, unlike most amount boxes, as do
                // txt_rezoninggains, txt_profitsassessed and txt_partnershipppsn. Renaming a
                // control means changing it in all eight branches.
                objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                // assets and assetsneg are stored as two amounts with no netting between them.
                // Entering 5000 in txt_assets_cy and 200 in txt_assetsneg_cy leaves both figures
                // on the record, not a single 4800.
                objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                // balcharges is converted on its own, and no other line in the branch reads it
                // back. Moving this line within the branch changes nothing in the stored result.
                objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // Bank balances arrive in a credit box and a debit box, so the side of a balance
                // is given by which box holds it rather than by a sign. Both properties are
                // assigned on every save, including when one of the boxes is left blank.
                objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                // The client account balance uses the same credit and debit split as the bank
                // balance above, and again the two are stored as independent amounts.
                objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                // closingbalance and closingbalanceneg are another pair kept side by side without
                // netting, handled the same way as assets and assetsneg.
                objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                // From here on, each expense figure is copied from one box into one property. None
                // is added up in this method, so any total of expenses has to be built from the
                // stored parts by the code that reads the record.
                objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                // currentloss is one of six loss amounts on the record, along with loss,
                // priorloss, totalloss, taxcredloss and taxpayloss. Each comes from its own box,
                // and no relation among them is checked here, such as a total that matches its
                // parts.
                objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                // debtors and provisionbaddebts are separate amounts, and the provision is not
                // taken off debtors here. Entering 3000 for debtors and 300 for the provision
                // stores 3000 and 300.
                objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                // depreciation is stored as typed. No allowance, adjusted profit or loss figure in
                // this method is derived from it.
                objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                // drawings and capitalintroduced are plain amounts from their boxes. They do not
                // feed into the profit or loss values written in the same branch.
                objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                // Gains and losses on the sale of assets use two boxes, gainssaleassets here and
                // losssaleassets a few lines on. One trade's record can therefore hold a gain and
                // a loss at the same time.
                objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                // The name carries the 250 threshold only as part of the control and property
                // names. No figure is checked against it here.
                objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                // loss is read from txt_loss_cy, which is a different box from txt_currentloss_cy
                // and txt_totalloss_cy, and it is stored without reference to either. Entering 800
                // here and leaving the other two blank stores 800 only in loss.
                objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                // machinery and industrial are two amount boxes stored next to each other. They
                // are not added together at this point.
                objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                // As with lightheatphoneless250, this amount is stored whatever its size. This
                // method neither compares it with 250 nor caps it.
                objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                // other is a separate property from expensesother and otherincome, fed by
                // txt_other_cy, txt_expensesother_cy and txt_otherincome_cy respectively. Keep
                // each pairing as it is when editing. Every amount is read the same way, so a
                // property given the wrong one of these boxes still compiles and raises no error,
                // and the mix-up shows only in the stored figures.
                objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
                // farmnitrates, like every amount line, runs with no condition, so it is written
                // on every save of the trade even when its box is empty. The three dates are
                // different: they test for blank text first.
                objSelfEmployedIncome1.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome1.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // The partnership number is kept as trimmed text and is not passed through
                // SetDoubleValue, so any leading zeros or letters in it stay as entered.
                objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
                // priorloss is taken from its box on each save. This method does not carry it
                // forward from another record or from an earlier year.
                objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                // profit, tradeprofit and adjustednetprofit are filled from three separate boxes.
                // They are stored side by side, and the method does not require them to agree, so
                // 10000, 9500 and 9000 would all be kept as entered.
                objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                // profityear comes from a text box, while accountsyear comes from the combo box at
                // the top of the branch. Both pass through SetDoubleValue, and the two are not
                // compared with each other.
                objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                // provisionbaddebts and provisionbaddebtsneg are another positive and negative
                // pair stored separately. Either line could come first without changing what is
                // saved.
                objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                // purchases, sales and stock are kept as three separate amounts. No gross profit
                // is worked out from them in this method.
                objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                // tradeprofit is copied from txt_tradeprofit_cy rather than calculated. If the
                // form shows a figure it computed, the record receives that figure as it stood
                // when SetData ran.
                objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                // unusedcap is one of three amounts with "unused" in their names; the others are
                // addunused near the top of the branch and unusedcapnotded at its end. Each has
                // its own box, and none is adjusted by another here.
                objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                // taxcredloss and taxpayloss are stored as two amounts from two boxes. Nothing
                // here decides which of them applies to the trade.
                objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                // totalloss is read as entered, not summed from loss, currentloss or priorloss. A
                // total of 900 is therefore stored as 900 even if those parts add up to 1000.
                objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // The notes and trade description are stored as trimmed free text, with no length
                // or content check at this point.
                objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // Trim removes only leading and trailing whitespace, line breaks included. A
                // description typed over two lines keeps the break between them, while blank lines
                // before or after it are dropped.
                objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();

                // Each flag is written in both branches, to "Yes" or to "No", so clearing a box on
                // a later save replaces an earlier "Yes". Flags are stored as these two strings,
                // not as booleans, so a new flag should use the same spelling.
                if (chk_incomeforself.Checked)
                {
                    // Checked is used directly as the condition, so exactly one of the two
                    // assignments runs. Once this branch has run, incomeforself holds "Yes" or
                    // "No" and never an empty string.
                    objSelfEmployedIncome1.incomeforself = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforself = "No";
                }
                // incomeforself and incomeforspouse come from two unlinked boxes. Nothing here
                // stops both from being "Yes" for one trade, or both "No".
                if (chk_incomeforspouse.Checked)
                {
                    objSelfEmployedIncome1.incomeforspouse = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.incomeforspouse = "No";
                }
                // The control carries the _cy suffix but the property does not. The same
                // section657B property is set in every trade branch.
                if (chk_section657B_cy.Checked)
                {
                    objSelfEmployedIncome1.section657B = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.section657B = "No";
                }

                // cessationoftrade is set before the dates, but the order is free. Each flag and
                // each date reads only its own control and writes only its own property.
                if (chk_cessationoftrade.Checked)
                {
                    objSelfEmployedIncome1.cessationoftrade = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.cessationoftrade = "No";
                }
                // havechangedperiod is stored from its box alone, and the accounts dates below are
                // not checked against it. A period of 01/07 to 30/06 is written the same way
                // whether or not the box is ticked.
                if (chk_havechangedperiod.Checked)
                {
                    objSelfEmployedIncome1.havechangedperiod = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.havechangedperiod = "No";
                }
                // propertyincentive is the last flag before the dates. No flag in this group reads
                // another, so a new flag placed anywhere among them gives the same outcome.
                if (chk_propertyincentive.Checked)
                {
                    objSelfEmployedIncome1.propertyincentive = "Yes";
                }
                else
                {
                    objSelfEmployedIncome1.propertyincentive = "No";
                }

                // An empty editor text is taken to mean no date. DateTime is read only when text
                // is present, and .Date drops any time of day, so 31/12 at 14:30 is stored as
                // 31/12 at 00:00.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The text is trimmed before its length is tested, so an editor holding only
                    // spaces also counts as blank. For example, "   " trims to "", its length is
                    // 0, and the else branch runs.
                    objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // Convert.ToDateTime(null) returns DateTime.MinValue, so with no date entered
                    // the record holds 01/01/0001 rather than a null. Code that reads accountsfrom
                    // must treat that value as "not entered".
                    objSelfEmployedIncome1.accountsfrom = Convert.ToDateTime(null);
                }

                // Same rule as the start date: the text is tested first and only the date part is
                // kept.
                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    // The end date is not compared with the start date. A start of 01/01 and an
                    // end of 31/12 are stored exactly as entered, and so is the same pair swapped.
                    objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    // An empty end date becomes DateTime.MinValue, just as the start date does.
                    objSelfEmployedIncome1.accountsto = Convert.ToDateTime(null);
                }
                // The cessation date is kept separately from the cessationoftrade flag. A date can
                // be stored while the box is unticked, and the reverse can also happen.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    // The cessation date keeps only its date part, like the two accounts dates.
                    // Two saves made at different times of day with the same entered date
                    // therefore store equal values.
                    objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    // For trade 1 an empty cessation editor stores DateTime.MinValue, matching the
                    // two accounts dates.
                    objSelfEmployedIncome1.cease = Convert.ToDateTime(null);
                }
                // The stallion and greyhound fee amounts are written after the dates. Each reads
                // only its own control, so their place in the sequence does not affect the values
                // stored.
                objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                // greyhoundfees and stallionfees are written on every save of this trade, whatever
                // the cessationoftrade or nonactivepartner boxes show. No flag in this method
                // gates any amount.
                objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Same "Yes"/"No" pattern as the other flags, so an unticked box always overwrites
                // a stored "Yes".
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome1.nonactivepartner = "Yes";
                }
                else
                {
                    // After this assignment only unusedcapnotded remains in the branch. Once any
                    // branch finishes, control leaves SetData, because nothing follows the
                    // if/else-if chain.
                    objSelfEmployedIncome1.nonactivepartner = "No";
                }
                //Added: Unused capital allowances not reduced by capital allowances in current year
                objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }
            //2. Start setdata for second trade
            else if (intTradeNo == 2)
            {
                // Trade 2. This branch mirrors trade 1 field for field, writing to
                // objSelfEmployedIncome2 from the same controls.
                objSelfEmployedIncome2.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // addunused, like every amount here, replaces the value objSelfEmployedIncome2
                // held before. Saving with the box blank stores whatever SetDoubleValue returns
                // for an empty string, and the earlier amount is not kept.
                objSelfEmployedIncome2.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome2.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                // Every branch reads the same controls. Calling SetData for trade 2 and then for
                // trade 3, with no change to the controls in between, leaves both records holding
                // the same amounts.
                objSelfEmployedIncome2.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome2.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                // The assignments run one after another with no rollback. If a conversion throws,
                // the properties set earlier in this branch already hold their new values, while
                // those after it keep their old ones.
                objSelfEmployedIncome2.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome2.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome2.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // Trim runs before conversion, so a box holding "  1250.00  " reaches
                // SetDoubleValue as "1250.00". How commas, currency signs or letters inside the
                // text are treated is up to SetDoubleValue.
                objSelfEmployedIncome2.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome2.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome2.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome2.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome2.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome2.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome2.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                objSelfEmployedIncome2.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
                // creditorsaccruals and taxcreditors, which is written much further down, are two
                // separate amounts. This method does not include either one in the other.
                objSelfEmployedIncome2.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
                objSelfEmployedIncome2.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
                objSelfEmployedIncome2.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
                objSelfEmployedIncome2.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
                objSelfEmployedIncome2.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
                objSelfEmployedIncome2.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
                // expensesother is a single stored amount. It is not the sum of the named expense
                // boxes around it.
                objSelfEmployedIncome2.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
                objSelfEmployedIncome2.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
                objSelfEmployedIncome2.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
                objSelfEmployedIncome2.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome2.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome2.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome2.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome2.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome2.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                // motortravelsubsist and motorexpenseless250 each come from their own box, so a
                // figure entered in one is not moved to the other.
                objSelfEmployedIncome2.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome2.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome2.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome2.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome2.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Text copy with no numeric conversion, as in trade 1.
                objSelfEmployedIncome2.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome2.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome2.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                objSelfEmployedIncome2.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
                objSelfEmployedIncome2.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());
                objSelfEmployedIncome2.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
                objSelfEmployedIncome2.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
                // pswt goes through SetDoubleValue like the amounts around it, so it is stored as
                // a number. partnershipppsn, a few lines above, stays as text.
                objSelfEmployedIncome2.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
                objSelfEmployedIncome2.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
                objSelfEmployedIncome2.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
                // sales is stored as entered. This method applies no sign change or rounding of
                // its own, so any rounding comes only from SetDoubleValue.
                objSelfEmployedIncome2.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome2.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome2.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome2.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome2.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome2.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome2.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome2.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome2.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome2.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // A note entered as a blank line, then "See schedule", then a trailing space is
                // stored as "See schedule". Trim strips outer line breaks and spaces alike.
                objSelfEmployedIncome2.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome2.tradedes = medit_tradedes.Text.Trim();

                // The flags for trade 2 follow the same rule: both outcomes are written, so the
                // record always matches the boxes as they stand at save time.
                if (chk_incomeforself.Checked)
                {
                    // Only the box's state at the moment of the call counts. The earlier
                    // incomeforself value on objSelfEmployedIncome2 is not read before it is
                    // replaced.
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

                // Accounts dates for trade 2 follow the same rule: only the date part is kept, and
                // a blank editor gives DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The three date editors are tested one at a time, so any mix of blank and
                    // filled editors is possible. A filled start date with a blank end date stores
                    // a real accountsfrom and DateTime.MinValue for accountsto.
                    objSelfEmployedIncome2.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    // The null literal binds to the string overload of Convert.ToDateTime, because
                    // string is more specific than object. That overload returns DateTime.MinValue
                    // for null without attempting to parse.
                    objSelfEmployedIncome2.accountsfrom = Convert.ToDateTime(null);
                }

                if (dt_accountsto.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome2.accountsto = dt_accountsto.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome2.accountsto = Convert.ToDateTime(null);
                }
                // Trace for trade 2 with chk_cessationoftrade ticked and dt_cease empty:
                // cessationoftrade has already become "Yes" above, this test finds length 0, and
                // cease becomes DateTime.MinValue.
                if (dt_cease.Text.Trim().Length > 0)
                {
                    objSelfEmployedIncome2.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome2.cease = Convert.ToDateTime(null);
                }
                // The fee amounts go through SetDoubleValue, like the other amounts.
                objSelfEmployedIncome2.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome2.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Both outcomes are written, so this flag never keeps a value from an earlier
                // save.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome2.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome2.nonactivepartner = "No";
                }
                //Added:Unused Capital Allowances not reduced by capital allownces in current year
                objSelfEmployedIncome2.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }

            //3. Start SetData for third trade
            else if (intTradeNo == 3)
            {
                // Trade 3. Same copy as trades 1 and 2, with objSelfEmployedIncome3 as the target.
                objSelfEmployedIncome3.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Trade 3 is reached only after the tests for 1 and 2 fail. Every test compares
                // intTradeNo with a different constant, so the order of the branches does not
                // change which one runs.
                objSelfEmployedIncome3.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome3.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome3.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome3.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome3.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                objSelfEmployedIncome3.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome3.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
                // No minimum or maximum is applied to any amount in this branch. A negative figure
                // typed in a box is passed to SetDoubleValue like any other text.
                objSelfEmployedIncome3.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
                objSelfEmployedIncome3.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
                objSelfEmployedIncome3.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
                objSelfEmployedIncome3.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
                objSelfEmployedIncome3.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
                objSelfEmployedIncome3.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
                objSelfEmployedIncome3.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
                // consproffees, staffcosts and subcontractors are three separate amounts, and this
                // method does not fold any of them into another.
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
                objSelfEmployedIncome3.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome3.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Partnership number copied as trimmed text.
                objSelfEmployedIncome3.partnershipppsn = txt_partnershipppsn.Text.Trim();
                objSelfEmployedIncome3.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
                objSelfEmployedIncome3.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
                // profitsassessed is one more profit figure stored from its own box. It is kept
                // beside profit, tradeprofit and adjustednetprofit without being compared with
                // them.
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
                objSelfEmployedIncome3.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome3.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome3.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // additionalnotetext and tradedes are the two medit_ controls read here. Both go
                // through Trim only, with no call to SetDoubleValue or SetValue.
                objSelfEmployedIncome3.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome3.tradedes = medit_tradedes.Text.Trim();

                // Trade 3 flags: both outcomes are written, as strings "Yes" or "No".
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
                // A ticked section657B box does not change how any amount in this branch is read
                // or stored. The flag is only recorded alongside them.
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

                // Trade 3 accounts dates: a blank editor gives DateTime.MinValue, otherwise the
                // date part is stored.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // accountsfrom for trade 3 depends only on dt_accountsfrom. accountsyear, read
                    // from the combo box at the top of the branch, is neither derived from this
                    // date nor checked against it.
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
                    objSelfEmployedIncome3.cease = Convert.ToDateTime(null);
                }
                // Fee amounts for trade 3, converted like the other amounts.
                objSelfEmployedIncome3.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome3.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Both outcomes are written for the nonactivepartner flag.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome3.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome3.nonactivepartner = "No";
                }
                //Added:Unused CapitalAllowances not reduced by cacpital allowances current year
                objSelfEmployedIncome3.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }

            //4 Start SetData for forth trade
            else if (intTradeNo == 4)
            {
                // Trade 4. Same field list as the earlier trades, written to
                // objSelfEmployedIncome4.
                objSelfEmployedIncome4.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Every amount for trade 4 is read afresh from the controls. Nothing in
                // objSelfEmployedIncome1 to objSelfEmployedIncome3 is consulted, so in this method
                // a trade never inherits values from another.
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
                // currentloss and loss are written a few lines apart from different boxes. A
                // figure typed in one is not copied into the other.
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
                objSelfEmployedIncome4.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome4.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Partnership number kept as trimmed text.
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
                objSelfEmployedIncome4.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome4.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome4.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                // When the notes box holds only spaces or line breaks, Trim reduces the text to an
                // empty string, and the record receives that empty string.
                objSelfEmployedIncome4.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome4.tradedes = medit_tradedes.Text.Trim();

                // Trade 4 flags: both outcomes are written, so the record follows the boxes
                // exactly.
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

                // Trade 4 accounts dates: the text is checked before DateTime is read, and a blank
                // editor gives DateTime.MinValue.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Dates come from the same two editors for every trade. What is stored for
                    // trade 4 is whatever the editors hold when SetData runs with intTradeNo equal
                    // to 4.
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
                    objSelfEmployedIncome4.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome4.cease = Convert.ToDateTime(null);
                }
                // Fee amounts for trade 4.
                objSelfEmployedIncome4.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome4.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Both outcomes are written for the nonactivepartner flag.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome4.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome4.nonactivepartner = "No";
                }
                //Added: Unused Capital Allowances not reduced by capital allowances current year
                objSelfEmployedIncome4.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }

            //5 Start SetData for Fifth trade
            else if (intTradeNo == 5)
            {
                // Trade 5. Same copy as trade 1, with objSelfEmployedIncome5 as the target.
                objSelfEmployedIncome5.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // objSelfEmployedIncome5 is written only in this branch. A line removed here
                // leaves that property of trade 5 at its earlier value, while the other trades
                // still update theirs.
                objSelfEmployedIncome5.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
                objSelfEmployedIncome5.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
                objSelfEmployedIncome5.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
                objSelfEmployedIncome5.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
                objSelfEmployedIncome5.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
                // assetsneg is written even when txt_assets_cy is blank, and assets is written
                // when this box is blank. Neither line depends on the other box.
                objSelfEmployedIncome5.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
                objSelfEmployedIncome5.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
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
                // The amount lines are mostly in alphabetical order of property name, with
                // exceptions such as industrial, farmnitrates and rezoninggains. Comparing two
                // branches line by line is the quickest way to confirm that none is missing.
                objSelfEmployedIncome5.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome5.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome5.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Partnership number kept as trimmed text.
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
                objSelfEmployedIncome5.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
                objSelfEmployedIncome5.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
                objSelfEmployedIncome5.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
                objSelfEmployedIncome5.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
                objSelfEmployedIncome5.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
                objSelfEmployedIncome5.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
                objSelfEmployedIncome5.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());
                objSelfEmployedIncome5.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome5.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome5.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome5.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome5.tradedes = medit_tradedes.Text.Trim();

                // Trade 5 flags, stored as "Yes" or "No".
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

                // In trade 5, as elsewhere, cessationoftrade is only stored. A "Yes" here does not
                // stop the later amounts or dates from being written.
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

                // Trade 5 accounts dates: a blank editor gives DateTime.MinValue, otherwise the
                // date part is stored.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // Both outcomes of each date test assign the property. accountsfrom on
                    // objSelfEmployedIncome5 is therefore replaced on every save and never keeps a
                    // date from an earlier one.
                    objSelfEmployedIncome5.accountsfrom = dt_accountsfrom.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome5.accountsfrom = Convert.ToDateTime(null);
                }

                // DateTime.MinValue is smaller than every other DateTime value. A check such as
                // accountsto < accountsfrom is therefore true whenever the end date was left blank
                // and the start date holds any later value.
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
                // Fee amounts for trade 5.
                objSelfEmployedIncome5.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome5.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Both outcomes are written for the nonactivepartner flag.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome5.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome5.nonactivepartner = "No";
                }
                //Added:Unused Capital Allowances not reduced by Capital Allowances current year
                objSelfEmployedIncome5.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }

            //6 Start SetData for Sixth trade
            else if (intTradeNo == 6)
            {
                // Trade 6. Same copy as trade 1, with objSelfEmployedIncome6 as the target.
                objSelfEmployedIncome6.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // objSelfEmployedIncome6 must already exist when this branch runs. Its properties
                // are assigned directly, and SetData creates no record of its own.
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
                objSelfEmployedIncome6.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome6.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome6.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome6.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome6.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome6.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome6.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome6.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome6.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome6.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome6.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Partnership number kept as trimmed text.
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
                objSelfEmployedIncome6.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome6.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome6.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome6.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome6.tradedes = medit_tradedes.Text.Trim();

                // Trade 6 flags, stored as "Yes" or "No".
                if (chk_incomeforself.Checked)
                {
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

                // Trade 6 accounts dates: a blank editor gives DateTime.MinValue, otherwise the
                // date part is stored.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
                    // The .Date property keeps the value's DateTimeKind and only zeroes the time
                    // of day. The stored date keeps whatever kind the editor's DateTime had.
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
                    objSelfEmployedIncome6.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome6.cease = Convert.ToDateTime(null);
                }
                // Fee amounts for trade 6.
                objSelfEmployedIncome6.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome6.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
                // Both outcomes are written for the nonactivepartner flag.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome6.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome6.nonactivepartner = "No";
                }
                //Added: Unused Capital Allowances   not reduced by capital allowances in current year
                objSelfEmployedIncome6.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }

            //7 Start SetData for Seventh trade
            else if (intTradeNo == 7)
            {
                // Trade 7. The amounts and text fields match the earlier trades. The flag group
                // starts at section657B, and the two moretradno values further down are written
                // only in this branch and in trade 8.
                objSelfEmployedIncome7.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // Only the Text property of cmb_accountsyear is read. A year typed into the combo
                // box that is not in its list therefore still reaches SetDoubleValue.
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
                objSelfEmployedIncome7.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome7.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome7.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome7.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome7.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome7.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome7.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome7.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome7.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome7.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome7.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Partnership number kept as trimmed text.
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
                objSelfEmployedIncome7.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome7.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome7.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome7.additionalnotetext = medit_additionalnotetext.Text.Trim();
                objSelfEmployedIncome7.tradedes = medit_tradedes.Text.Trim();

                // Trade 7 flag group. Each flag here is written in both outcomes, as in the other
                // trades.
                if (chk_section657B_cy.Checked)
                {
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

                // Trade 7 accounts dates: a blank editor gives DateTime.MinValue, otherwise the
                // date part is stored.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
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
                    objSelfEmployedIncome7.cease = dt_cease.DateTime.Date;
                }
                else
                {
                    objSelfEmployedIncome7.cease = Convert.ToDateTime(null);
                }
                // Fee amounts for trade 7.
                objSelfEmployedIncome7.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                // Trades 7 and 8 continue from the fee amounts to the two moretradno lines. Apart
                // from those, the lines after the dates are the same as in the other six branches.
                objSelfEmployedIncome7.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // These two values are read from the moretradnoself and moretradnospouse controls
                // through SetValue rather than SetDoubleValue. Of the eight trade records, only
                // objSelfEmployedIncome7 and objSelfEmployedIncome8 receive them.
                objSelfEmployedIncome7.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // The controls moretradnoself and moretradnospouse have no txt_ prefix and are
                // read only in trades 7 and 8. For trades 1 to 6, whatever they hold has no effect
                // on the stored record.
                objSelfEmployedIncome7.moretradnospouse = SetValue(moretradnospouse.Text.Trim());

                // Both outcomes are written for the nonactivepartner flag.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome7.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome7.nonactivepartner = "No";
                }

                //Added:Unused Capital Allowances not reduced by Capital Allowance for current year
                objSelfEmployedIncome7.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }

            //8 Start SetData for Eighth trade
            else if (intTradeNo == 8)
            {
                // Trade 8, the highest trade number handled. Same field list as trade 7, including
                // the two moretradno values, written to objSelfEmployedIncome8.
                objSelfEmployedIncome8.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
                // When no year is chosen, cmb_accountsyear.Text is empty, and that empty string
                // goes to SetDoubleValue just as a blank amount box would. The year gets none of
                // the blank handling that the dates get.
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
                objSelfEmployedIncome8.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
                objSelfEmployedIncome8.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
                objSelfEmployedIncome8.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
                objSelfEmployedIncome8.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
                objSelfEmployedIncome8.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
                objSelfEmployedIncome8.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
                objSelfEmployedIncome8.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
                objSelfEmployedIncome8.other = SetDoubleValue(txt_other_cy.Text.Trim());
                objSelfEmployedIncome8.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
                objSelfEmployedIncome8.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
                objSelfEmployedIncome8.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
                // Partnership number kept as trimmed text.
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
                objSelfEmployedIncome8.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
                objSelfEmployedIncome8.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
                objSelfEmployedIncome8.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
                objSelfEmployedIncome8.additionalnotetext = medit_additionalnotetext.Text.Trim();
                // tradedes is the last text property written before the flags in every branch. The
                // flags, dates and remaining amounts follow in the same order as in trade 7.
                objSelfEmployedIncome8.tradedes = medit_tradedes.Text.Trim();

                // Trade 8 flag group, starting at section657B as in trade 7. Both outcomes are
                // written for each flag.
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

                // Trade 8 accounts dates: a blank editor gives DateTime.MinValue, otherwise the
                // date part is stored.
                if (dt_accountsfrom.Text.Trim().Length > 0)
                {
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
                    objSelfEmployedIncome8.cease = Convert.ToDateTime(null);
                }
                // Fee amounts for trade 8.
                objSelfEmployedIncome8.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
                objSelfEmployedIncome8.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());

                // As in trade 7, these two values go through SetValue, and only trades 7 and 8
                // write them.
                objSelfEmployedIncome8.moretradnoself = SetValue(moretradnoself.Text.Trim());
                // The results of SetValue and SetDoubleValue are assigned directly. This method
                // does not check either result before storing it.
                objSelfEmployedIncome8.moretradnospouse = SetValue(moretradnospouse.Text.Trim());

                // Both outcomes are written for the nonactivepartner flag.
                if (chk_nonactivepartner.Checked)
                {
                    objSelfEmployedIncome8.nonactivepartner = "Yes";
                }
                else
                {
                    objSelfEmployedIncome8.nonactivepartner = "No";
                }
                // Unused capital allowances not reduced by the current year's capital allowances.
                // The other seven branches write the same field last, from the same control.
                objSelfEmployedIncome8.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
            }
        }
    }
}
