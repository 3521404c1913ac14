/*
 * Loads one trade's previous-year figures and shows them in the form's "_ly" text boxes.
 * GetPrevYearData picks one of eight near-identical branches by trade number. Each branch asks
 * objSelfEmployedIncomeDBL for the prior-year record, using the client and year values it reads
 * from BriteRel. It then stores the returned object in that trade's objSelfEmployedIncomeN field
 * and writes each amount into the matching box as formatted text. The eight trade objects hold
 * separate state per trade, but all branches write to one shared set of boxes. Each branch calls
 * InitDatabaseField on its trade object once before the fetch and again after the boxes are
 * filled.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using PT_WinDataLayer;
using Personal_TAX;
using PT_BusinessLayer;



namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2012 : frm_Master
    {
        /// <summary>
        /// Loads the previous-year record for one trade (1 to 8) and writes it into the form's
        /// "_ly" boxes. Every branch writes the same set of boxes, so they show only the trade of
        /// the latest call. A number outside 1 to 8 (0, 9, a negative) matches no branch, so the
        /// boxes and all eight trade objects stay as they were. Precondition: the
        /// objSelfEmployedIncomeN field for the chosen trade must be non-null, because each branch
        /// starts by calling a method on it.
        /// </summary>
        public void GetPrevYearData(int intCurrTradeNo)
        {
            // Each branch is tied to its trade twice: by the field suffix and by the literal trade
            // number passed to the fetch. The two must stay equal, or one trade's figures end up
            // in another trade's object.
            if (intCurrTradeNo == 1)
            {
                // This call acts on the object held before the fetch, which the fetch line then
                // replaces with the returned record. A null field here throws
                // NullReferenceException before any data is read.
                objSelfEmployedIncome1.InitDatabaseField();
                // The context comes from BriteRel at call time, so the fetch follows
                // whichever client and tax years are current when this runs, not when the form
                // opened.
                string connectionString = BriteRel.ConnectionString;
                // Every branch declares its own connectionString, clientID and the rest under the
                // same names. This compiles because each if and else-if body is a separate block
                // scope, so a local from trade 1 is not visible in trade 2.
                int clientID = BriteRel.ClientID;
                // pTaxYearID is the third argument of the fetch, just before the trade number. The
                // lastYrPTaxYearID read on the next line goes fifth, so the current-year and
                // last-year ids sit on either side of the trade literal.
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                // taxYear is the sixth and last argument. This method checks none of the values
                // read here, so a zero or stale value reaches the fetch unchanged.
                int taxYear = BriteRel.TaxYear;
                // The trade number is the fourth argument, between pTaxYearID and
                // lastYrPTaxYearID. All three are int, so a swapped order still compiles and
                // fetches a different record. The returned object must be non-null, since every
                // following line reads its properties.
                this.objSelfEmployedIncome1 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 1, lastYrPTaxYearID, taxYear);

                // "#,###,###,###" has no zero placeholder and no decimal point. Amounts are
                // rounded to whole units, and a result of zero prints nothing, so 0 and 0.4 both
                // leave the box blank. 1234567.4 shows as 1,234,567, with the separator taken from
                // the current culture.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome1.addunused.ToString("#,###,###,###").ToString();
                // Every box is reassigned on each call, so a blank written here also replaces
                // whatever an earlier trade had shown in the box.
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,###").ToString();
                // A negative amount keeps its sign under this single-section format. For example,
                // -1234.6 rounds to -1,235 and is shown with the culture's negative sign in front.
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,###").ToString();
                // assets and assetsneg are two separate properties written to two separate boxes.
                // Nothing in this method combines them or moves a sign from one to the other.
                this.txt_assets_ly.Text = this.objSelfEmployedIncome1.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome1.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome1.balcharges.ToString("#,###,###,###").ToString();
                // bankcredit and bankdebit also fill their own boxes side by side and are
                // formatted independently, so a zero in one blanks only that box.
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome1.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome1.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,###").ToString();
                // Group separators follow the culture's group sizes, not the positions of the
                // commas in the pattern. In a culture that groups by three, 12345678 shows as
                // 12,345,678.
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // A value with more digits than the pattern has placeholders is not cut short.
                // 12345678901234 still shows all fourteen digits, as 12,345,678,901,234.
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome1.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome1.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,###").ToString();
                // currentloss, loss, priorloss and totalloss each have their own property and box.
                // This method shows them side by side but never adds or compares them.
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome1.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome1.debtors.ToString("#,###,###,###").ToString();
                // Rounding happens before the digits are laid out, so a depreciation of 1499.6
                // shows as 1,500.
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome1.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome1.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome1.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome1.expensesother.ToString("#,###,###,###").ToString();
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,###").ToString();
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,###").ToString();
                // The amount is shown as stored. This method applies no limit or check tied to the
                // number in the property name, and the same holds for motorexpenseless250 below.
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,###").ToString();
                this.txt_loss_ly.Text = this.objSelfEmployedIncome1.loss.ToString("#,###,###,###").ToString();
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,###").ToString();
                // machinery and industrial are written in the same way. Their order here does not
                // affect the result, because each line reads a different property and writes a
                // different box.
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome1.machinery.ToString("#,###,###,###").ToString();
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome1.industrial.ToString("#,###,###,###").ToString();
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,###").ToString();
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,###").ToString();
                // other and otherincome are distinct properties that feed distinct boxes, and both
                // are formatted alike. If the two property names were swapped, it would still
                // compile and one amount would silently appear in the other's box.
                this.txt_other_ly.Text = this.objSelfEmployedIncome1.other.ToString("#,###,###,###").ToString();
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome1.otherincome.ToString("#,###,###,###").ToString();
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome1.priorloss.ToString("#,###,###,###").ToString();
                // profit and profityear are separate properties, each shown in whole units. A
                // profit of 0.49 leaves the box blank, while 0.6 rounds up and shows 1.
                this.txt_profit_ly.Text = this.objSelfEmployedIncome1.profit.ToString("#,###,###,###").ToString();
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome1.profityear.ToString("#,###,###,###").ToString();
                // provisionbaddebts and provisionbaddebtsneg follow the same pattern as assets and
                // assetsneg: separate values in separate boxes, neither derived from the other.
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt is the only amount that keeps decimals. It shows up to four places, drops
                // trailing zeros, and the "0" keeps at least one integer digit. So 0 shows as 0,
                // 12.5 as 12.5, and 1234.56789 as 1,234.5679.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();
                // From purchases onward the amounts go back to the whole-unit, blank-on-zero
                // pattern. Only the pswt line above keeps decimals.
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome1.purchases.ToString("#,###,###,###").ToString();
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,###").ToString();
                this.txt_sales_ly.Text = this.objSelfEmployedIncome1.sales.ToString("#,###,###,###").ToString();
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome1.staffcosts.ToString("#,###,###,###").ToString();
                // stock is rounded for display only, so 7500.75 shows as 7,501. This method only
                // reads the property and never writes it.
                this.txt_stock_ly.Text = this.objSelfEmployedIncome1.stock.ToString("#,###,###,###").ToString();
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome1.subcontractors.ToString("#,###,###,###").ToString();
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,###").ToString();
                // tradeprofit is copied as fetched. This method does not rebuild it from sales,
                // purchases or the expense lines shown above it.
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,###").ToString();
                // unusedcap uses the blank-on-zero format, while unusedcapnotded below shows zero
                // as 0. When copying a line to add a box, keep the format that matches the group
                // the new line joins.
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome1.unusedcap.ToString("#,###,###,###").ToString();
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome1.taxcredloss.ToString("#,###,###,###").ToString();
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome1.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss closes the blank-on-zero group. If reading any property above throws,
                // the boxes already written show this trade and the rest keep the text the
                // previous call left.
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome1.totalloss.ToString("#,###,###,###").ToString();
                // From here on the format ends in "0", so a zero relief amount shows as 0 rather
                // than a blank box. Values are still rounded to whole units, so 0.4 shows as 0 and
                // 2500.6 as 2,501.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome1.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // From here each box takes the property with the same stem. Only the specreliefcap
                // box above draws from a differently named property.
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome1.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The CA and L prefixed pairs follow the same rule: each box's text comes from the
                // property of the same name, formatted so that zero shows as 0.
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome1.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome1.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome1.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome1.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                // The three stockrelief values are read and shown independently. Zero shows as 0
                // in each, and -12.7 shows as -13.
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome1.stockrelief666.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome1.stockrelief667B.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome1.stockrelief667C.ToString("#,###,###,##0").ToString();
                // balchargesnotrelusc uses the zero-showing format, while balcharges earlier uses
                // the blank-on-zero one. A zero in both therefore shows a blank balcharges box
                // beside a 0 in this one.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome1.balchargesnotrelusc.ToString("#,###,###,##0").ToString();

                // This runs only after every box has been filled, so nothing it does to the object
                // can change what is already shown. If it were moved above the assignments, the
                // boxes would read the object after this call instead of as fetched.
                this.objSelfEmployedIncome1.InitDatabaseField();
            }
            else if (intCurrTradeNo == 2)
            {
                // Same steps as trade 1, on the trade 2 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome2.InitDatabaseField();
                // These values are read again even if trade 1 was loaded just before, so a change
                // to BriteRel between two calls is picked up by the second.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 2 must match objSelfEmployedIncome2. The argument order and the
                // meaning of each format are as described for trade 1.
                this.objSelfEmployedIncome2 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 2, lastYrPTaxYearID, taxYear);

                // If the fetch throws, this line is never reached. objSelfEmployedIncome2 keeps
                // the object from before the call, already passed through the first
                // InitDatabaseField, and every box keeps its earlier text.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome2.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome2.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome2.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome2.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome2.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome2.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                // Trade 2's closingbalance overwrites this box even when trade 1 held a figure
                // there. A zero here clears trade 1's number instead of leaving it in place.
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome2.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome2.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome2.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome2.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome2.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome2.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome2.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome2.expensesother.ToString("#,###,###,###").ToString();
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,###").ToString();
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,###").ToString();
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,###").ToString();
                this.txt_loss_ly.Text = this.objSelfEmployedIncome2.loss.ToString("#,###,###,###").ToString();
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,###").ToString();
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome2.machinery.ToString("#,###,###,###").ToString();
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome2.industrial.ToString("#,###,###,###").ToString();
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,###").ToString();
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,###").ToString();
                this.txt_other_ly.Text = this.objSelfEmployedIncome2.other.ToString("#,###,###,###").ToString();
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome2.otherincome.ToString("#,###,###,###").ToString();
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome2.priorloss.ToString("#,###,###,###").ToString();
                this.txt_profit_ly.Text = this.objSelfEmployedIncome2.profit.ToString("#,###,###,###").ToString();
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome2.profityear.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt for trade 2 is rounded at the fourth decimal place, so 98765.43216 shows as
                // 98,765.4322.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome2.purchases.ToString("#,###,###,###").ToString();
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,###").ToString();
                this.txt_sales_ly.Text = this.objSelfEmployedIncome2.sales.ToString("#,###,###,###").ToString();
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome2.staffcosts.ToString("#,###,###,###").ToString();
                this.txt_stock_ly.Text = this.objSelfEmployedIncome2.stock.ToString("#,###,###,###").ToString();
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome2.subcontractors.ToString("#,###,###,###").ToString();
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,###").ToString();
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,###").ToString();
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome2.unusedcap.ToString("#,###,###,###").ToString();
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome2.taxcredloss.ToString("#,###,###,###").ToString();
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome2.taxpayloss.ToString("#,###,###,###").ToString();
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome2.totalloss.ToString("#,###,###,###").ToString();
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome2.unusedcapnotded.ToString("#,###,###,##0").ToString();
                // This line and the ones after it repeat the trade 1 mapping one for one. A box
                // added to one branch has to be added to all eight, or it will keep showing a
                // stale trade's value.
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome2.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome2.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome2.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome2.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome2.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome2.stockrelief666.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome2.stockrelief667B.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome2.stockrelief667C.ToString("#,###,###,##0").ToString();
                // This is the last box for trade 2. The final call below acts on the object now
                // held in objSelfEmployedIncome2, not on the one that existed before the fetch.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome2.balchargesnotrelusc.ToString("#,###,###,##0").ToString();

                // Must stay after the box assignments above, for the same reason as in trade 1.
                this.objSelfEmployedIncome2.InitDatabaseField();
            }
            else if (intCurrTradeNo == 3)
            {
                // Same steps as trade 1, on the trade 3 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome3.InitDatabaseField();
                // Trade 3 uses the same sequence of read, fetch, fill and init. Only the object
                // field and the literal 3 differ from the branch above.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 3 must match objSelfEmployedIncome3.
                this.objSelfEmployedIncome3 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 3, lastYrPTaxYearID, taxYear);

                // From here the shared boxes take trade 3's values. Objects for the other seven
                // trades are not read or changed by this branch.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome3.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome3.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome3.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome3.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome3.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome3.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome3.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome3.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome3.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome3.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome3.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome3.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome3.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome3.expensesother.ToString("#,###,###,###").ToString();
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,###").ToString();
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,###").ToString();
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,###").ToString();
                this.txt_loss_ly.Text = this.objSelfEmployedIncome3.loss.ToString("#,###,###,###").ToString();
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,###").ToString();
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome3.machinery.ToString("#,###,###,###").ToString();
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome3.industrial.ToString("#,###,###,###").ToString();
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,###").ToString();
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,###").ToString();
                this.txt_other_ly.Text = this.objSelfEmployedIncome3.other.ToString("#,###,###,###").ToString();
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome3.otherincome.ToString("#,###,###,###").ToString();
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome3.priorloss.ToString("#,###,###,###").ToString();
                this.txt_profit_ly.Text = this.objSelfEmployedIncome3.profit.ToString("#,###,###,###").ToString();
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome3.profityear.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // For trade 3, a pswt of 0.00004 rounds to zero at four places and shows as 0. The
                // 0 placeholder keeps one integer digit, and the zero decimals are dropped.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome3.purchases.ToString("#,###,###,###").ToString();
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,###").ToString();
                this.txt_sales_ly.Text = this.objSelfEmployedIncome3.sales.ToString("#,###,###,###").ToString();
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome3.staffcosts.ToString("#,###,###,###").ToString();
                this.txt_stock_ly.Text = this.objSelfEmployedIncome3.stock.ToString("#,###,###,###").ToString();
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome3.subcontractors.ToString("#,###,###,###").ToString();
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,###").ToString();
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,###").ToString();
                // This box and the unusedcapnotded one a few lines down are fed by different
                // properties with different zero handling, so they can disagree in how an empty
                // amount looks.
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome3.unusedcap.ToString("#,###,###,###").ToString();
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome3.taxcredloss.ToString("#,###,###,###").ToString();
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome3.taxpayloss.ToString("#,###,###,###").ToString();
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome3.totalloss.ToString("#,###,###,###").ToString();
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome3.unusedcapnotded.ToString("#,###,###,##0").ToString();
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome3.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome3.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome3.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome3.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome3.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome3.stockrelief666.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome3.stockrelief667B.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome3.stockrelief667C.ToString("#,###,###,##0").ToString();
                // Last box for trade 3. All of trade 3's figures are now on screen before the
                // closing InitDatabaseField runs.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome3.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Must stay after the box assignments above.
                this.objSelfEmployedIncome3.InitDatabaseField();
            }
            else if (intCurrTradeNo == 4)
            {
                // Same steps as trade 1, on the trade 4 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome4.InitDatabaseField();
                // Nothing stops a second call for the same trade. Calling again for trade 4
                // fetches once more and replaces objSelfEmployedIncome4 with the newly returned
                // record.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 4 must match objSelfEmployedIncome4.
                this.objSelfEmployedIncome4 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 4, lastYrPTaxYearID, taxYear);

                // Trade 4's figures now start replacing whatever the shared boxes held, whether
                // from another trade or from an earlier load of trade 4.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome4.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome4.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome4.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome4.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome4.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome4.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome4.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome4.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome4.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome4.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome4.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome4.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome4.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome4.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome4.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome4.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome4.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome4.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome4.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome4.expensesother.ToString("#,###,###,###").ToString();
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,###").ToString();
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,###").ToString();
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,###").ToString();
                this.txt_loss_ly.Text = this.objSelfEmployedIncome4.loss.ToString("#,###,###,###").ToString();
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,###").ToString();
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome4.machinery.ToString("#,###,###,###").ToString();
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome4.industrial.ToString("#,###,###,###").ToString();
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,###").ToString();
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,###").ToString();
                this.txt_other_ly.Text = this.objSelfEmployedIncome4.other.ToString("#,###,###,###").ToString();
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome4.otherincome.ToString("#,###,###,###").ToString();
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome4.priorloss.ToString("#,###,###,###").ToString();
                this.txt_profit_ly.Text = this.objSelfEmployedIncome4.profit.ToString("#,###,###,###").ToString();
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome4.profityear.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // pswt keeps its sign and its decimals, so -5.5 shows as -5.5 and -0.25 as -0.25.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome4.purchases.ToString("#,###,###,###").ToString();
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,###").ToString();
                this.txt_sales_ly.Text = this.objSelfEmployedIncome4.sales.ToString("#,###,###,###").ToString();
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome4.staffcosts.ToString("#,###,###,###").ToString();
                this.txt_stock_ly.Text = this.objSelfEmployedIncome4.stock.ToString("#,###,###,###").ToString();
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome4.subcontractors.ToString("#,###,###,###").ToString();
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,###").ToString();
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,###").ToString();
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome4.unusedcap.ToString("#,###,###,###").ToString();
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome4.taxcredloss.ToString("#,###,###,###").ToString();
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome4.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss for trade 4 is rounded like the rest of this group, so -0.3 rounds to
                // zero and the box comes out blank.
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome4.totalloss.ToString("#,###,###,###").ToString();
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome4.unusedcapnotded.ToString("#,###,###,##0").ToString();
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome4.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome4.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome4.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome4.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome4.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome4.stockrelief666.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome4.stockrelief667B.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome4.stockrelief667C.ToString("#,###,###,##0").ToString();
                // Last box for trade 4. The closing call below acts on objSelfEmployedIncome4
                // only.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome4.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Must stay after the box assignments above.
                this.objSelfEmployedIncome4.InitDatabaseField();
            }
            else if (intCurrTradeNo == 5)
            {
                // Same steps as trade 1, on the trade 5 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome5.InitDatabaseField();
                // Because the tests are chained with else-if, at most one branch runs per call.
                // One call never loads two trades, even though every branch writes the same boxes.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 5 must match objSelfEmployedIncome5.
                this.objSelfEmployedIncome5 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 5, lastYrPTaxYearID, taxYear);

                // The text written here is formatted output for display. This method never parses
                // it back, so its separators and rounding do not flow into any stored amount.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome5.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome5.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome5.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome5.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome5.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome5.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome5.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome5.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome5.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome5.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome5.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome5.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome5.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome5.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome5.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome5.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome5.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome5.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome5.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome5.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome5.expensesother.ToString("#,###,###,###").ToString();
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome5.gainssaleassets.ToString("#,###,###,###").ToString();
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome5.govnreceipts.ToString("#,###,###,###").ToString();
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,###").ToString();
                this.txt_loss_ly.Text = this.objSelfEmployedIncome5.loss.ToString("#,###,###,###").ToString();
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,###").ToString();
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome5.machinery.ToString("#,###,###,###").ToString();
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome5.industrial.ToString("#,###,###,###").ToString();
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,###").ToString();
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,###").ToString();
                this.txt_other_ly.Text = this.objSelfEmployedIncome5.other.ToString("#,###,###,###").ToString();
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome5.otherincome.ToString("#,###,###,###").ToString();
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome5.priorloss.ToString("#,###,###,###").ToString();
                this.txt_profit_ly.Text = this.objSelfEmployedIncome5.profit.ToString("#,###,###,###").ToString();
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome5.profityear.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // A pswt of 1000 shows as 1,000 with no decimal point, because every place after
                // the point is optional and a zero fraction prints nothing.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome5.purchases.ToString("#,###,###,###").ToString();
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,###").ToString();
                this.txt_sales_ly.Text = this.objSelfEmployedIncome5.sales.ToString("#,###,###,###").ToString();
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome5.staffcosts.ToString("#,###,###,###").ToString();
                this.txt_stock_ly.Text = this.objSelfEmployedIncome5.stock.ToString("#,###,###,###").ToString();
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome5.subcontractors.ToString("#,###,###,###").ToString();
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,###").ToString();
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,###").ToString();
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome5.unusedcap.ToString("#,###,###,###").ToString();
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome5.taxcredloss.ToString("#,###,###,###").ToString();
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome5.taxpayloss.ToString("#,###,###,###").ToString();
                // totalloss for trade 5 follows the blank-on-zero rule. An amount of 0.2 leaves
                // the box empty, not showing 0.
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome5.totalloss.ToString("#,###,###,###").ToString();
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome5.unusedcapnotded.ToString("#,###,###,##0").ToString();
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome5.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome5.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome5.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome5.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome5.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome5.stockrelief666.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome5.stockrelief667B.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome5.stockrelief667C.ToString("#,###,###,##0").ToString();
                // Last box for trade 5. The following call runs only after every box above has
                // been set.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome5.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Must stay after the box assignments above.
                this.objSelfEmployedIncome5.InitDatabaseField();
            }
            else if (intCurrTradeNo == 6)
            {
                // Same steps as trade 1, on the trade 6 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome6.InitDatabaseField();
                // None of the values read here depend on the trade number. All eight trades are
                // fetched against the same client and year ids and differ only in the literal
                // trade argument.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 6 must match objSelfEmployedIncome6.
                this.objSelfEmployedIncome6 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 6, lastYrPTaxYearID, taxYear);

                // From here trade 6's record drives the shared boxes. The objects for trades 1 to
                // 5, 7 and 8 keep whatever earlier calls left in them.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome6.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome6.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome6.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome6.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome6.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome6.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome6.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome6.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome6.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome6.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome6.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome6.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome6.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome6.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome6.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome6.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome6.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome6.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome6.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome6.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome6.expensesother.ToString("#,###,###,###").ToString();
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome6.gainssaleassets.ToString("#,###,###,###").ToString();
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome6.govnreceipts.ToString("#,###,###,###").ToString();
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,###").ToString();
                this.txt_loss_ly.Text = this.objSelfEmployedIncome6.loss.ToString("#,###,###,###").ToString();
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,###").ToString();
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome6.machinery.ToString("#,###,###,###").ToString();
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome6.industrial.ToString("#,###,###,###").ToString();
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,###").ToString();
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,###").ToString();
                this.txt_other_ly.Text = this.objSelfEmployedIncome6.other.ToString("#,###,###,###").ToString();
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome6.otherincome.ToString("#,###,###,###").ToString();
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome6.priorloss.ToString("#,###,###,###").ToString();
                this.txt_profit_ly.Text = this.objSelfEmployedIncome6.profit.ToString("#,###,###,###").ToString();
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome6.profityear.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,###").ToString();
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,###").ToString();
                // For trade 6, a pswt of -0.12346 rounds at the fourth place and shows as -0.1235,
                // keeping the leading 0 from the placeholder.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome6.purchases.ToString("#,###,###,###").ToString();
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,###").ToString();
                this.txt_sales_ly.Text = this.objSelfEmployedIncome6.sales.ToString("#,###,###,###").ToString();
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome6.staffcosts.ToString("#,###,###,###").ToString();
                this.txt_stock_ly.Text = this.objSelfEmployedIncome6.stock.ToString("#,###,###,###").ToString();
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome6.subcontractors.ToString("#,###,###,###").ToString();
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,###").ToString();
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,###").ToString();
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome6.unusedcap.ToString("#,###,###,###").ToString();
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome6.taxcredloss.ToString("#,###,###,###").ToString();
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome6.taxpayloss.ToString("#,###,###,###").ToString();
                // Last line of trade 6's blank-on-zero group. The relief group that follows uses
                // the zero-showing format instead.
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome6.totalloss.ToString("#,###,###,###").ToString();
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome6.unusedcapnotded.ToString("#,###,###,##0").ToString();
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome6.otherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome6.CAspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome6.CAotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome6.Lspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome6.Lotherspecreliefcap.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome6.stockrelief666.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome6.stockrelief667B.ToString("#,###,###,##0").ToString();
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome6.stockrelief667C.ToString("#,###,###,##0").ToString();
                // Last box for trade 6. The closing call below leaves objSelfEmployedIncome6 in
                // whatever state that call produces.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome6.balchargesnotrelusc.ToString("#,###,###,##0").ToString();
                // Must stay after the box assignments above.
                this.objSelfEmployedIncome6.InitDatabaseField();
            }
            else if (intCurrTradeNo == 7)
            {
                // Same steps as trade 1, on the trade 7 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome7.InitDatabaseField();
                // The logic of trade 7 matches the other branches. Only the trailing ToString
                // calls differ, as noted further down, so changes to the shared boxes still have
                // to be made in all eight copies.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 7 must match objSelfEmployedIncome7.
                this.objSelfEmployedIncome7 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 7, lastYrPTaxYearID, taxYear);

                // These first lines of trade 7 still carry the extra trailing ToString(), which
                // returns the same text and leaves the box contents unchanged.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome7.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome7.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome7.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome7.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome7.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome7.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome7.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome7.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome7.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome7.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome7.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome7.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome7.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome7.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome7.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome7.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome7.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome7.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome7.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome7.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome7.expensesother.ToString("#,###,###,###").ToString();
                // gainssaleassets is the last trade 7 line with the extra call. The lines after it
                // produce identical text without it.
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome7.gainssaleassets.ToString("#,###,###,###").ToString();
                // From here the trailing ToString() call is absent. The text is unchanged, because
                // ToString on a string returns that same string, so this branch shows exactly what
                // the others show.
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome7.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = this.objSelfEmployedIncome7.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome7.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome7.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = this.objSelfEmployedIncome7.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome7.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome7.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = this.objSelfEmployedIncome7.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome7.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,###");
                // Without the trailing call, pswt still uses the four-place decimal format, so
                // 12.5 shows as 12.5 here just as in trade 1.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome7.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = this.objSelfEmployedIncome7.sales.ToString("#,###,###,###");
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome7.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = this.objSelfEmployedIncome7.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome7.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome7.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome7.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome7.taxpayloss.ToString("#,###,###,###");
                // totalloss for trade 7 ends the blank-on-zero group, formatted exactly as in the
                // other branches despite the shorter call chain.
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome7.totalloss.ToString("#,###,###,###");
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome7.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome7.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome7.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome7.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome7.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome7.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome7.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome7.stockrelief667B.ToString("#,###,###,##0");
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome7.stockrelief667C.ToString("#,###,###,##0");
                // Last box for trade 7. The object stored from the fetch is passed to
                // InitDatabaseField only after the screen is fully updated.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome7.balchargesnotrelusc.ToString("#,###,###,##0");
                // Must stay after the box assignments above.
                this.objSelfEmployedIncome7.InitDatabaseField();
            }
            else if (intCurrTradeNo == 8)
            {
                // Same steps as trade 1, on the trade 8 object. The field must be non-null before
                // this call.
                objSelfEmployedIncome8.InitDatabaseField();
                // Trade 8's branch reads the same BriteRel values again. As in the others, nothing
                // here checks them before the fetch.
                string connectionString = BriteRel.ConnectionString;
                int clientID = BriteRel.ClientID;
                int pTaxYearID = BriteRel.PTaxYearID;
                int lastYrPTaxYearID = BriteRel.LastYrPTaxYearID;
                int taxYear = BriteRel.TaxYear;
                // The literal 8 must match objSelfEmployedIncome8. This is the highest trade
                // handled; any larger number falls through every branch.
                this.objSelfEmployedIncome8 = this.objSelfEmployedIncomeDBL.FetchPrevYearRecord(connectionString, clientID, pTaxYearID, 8, lastYrPTaxYearID, taxYear);

                // Trade 8's figures now overwrite the shared boxes, beginning with the same
                // fields, in the same order, as every other branch.
                this.txt_addunused_ly.Text = this.objSelfEmployedIncome8.addunused.ToString("#,###,###,###").ToString();
                this.txt_adjustednetloss_ly.Text = this.objSelfEmployedIncome8.adjustednetloss.ToString("#,###,###,###").ToString();
                this.txt_adjustednetprofit_ly.Text = this.objSelfEmployedIncome8.adjustednetprofit.ToString("#,###,###,###").ToString();
                this.txt_assets_ly.Text = this.objSelfEmployedIncome8.assets.ToString("#,###,###,###").ToString();
                this.txt_assetsneg_ly.Text = this.objSelfEmployedIncome8.assetsneg.ToString("#,###,###,###").ToString();
                this.txt_balcharges_ly.Text = this.objSelfEmployedIncome8.balcharges.ToString("#,###,###,###").ToString();
                this.txt_bankcredit_ly.Text = this.objSelfEmployedIncome8.bankcredit.ToString("#,###,###,###").ToString();
                this.txt_bankdebit_ly.Text = this.objSelfEmployedIncome8.bankdebit.ToString("#,###,###,###").ToString();
                this.txt_capitalintroduced_ly.Text = this.objSelfEmployedIncome8.capitalintroduced.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancecredit_ly.Text = this.objSelfEmployedIncome8.clientaccbalancecredit.ToString("#,###,###,###").ToString();
                this.txt_clientaccbalancedebit_ly.Text = this.objSelfEmployedIncome8.clientaccbalancedebit.ToString("#,###,###,###").ToString();
                this.txt_closingbalance_ly.Text = this.objSelfEmployedIncome8.closingbalance.ToString("#,###,###,###").ToString();
                this.txt_closingbalanceneg_ly.Text = this.objSelfEmployedIncome8.closingbalanceneg.ToString("#,###,###,###").ToString();
                this.txt_consproffees_ly.Text = this.objSelfEmployedIncome8.consproffees.ToString("#,###,###,###").ToString();
                this.txt_creditorsaccruals_ly.Text = this.objSelfEmployedIncome8.creditorsaccruals.ToString("#,###,###,###").ToString();
                this.txt_currentloss_ly.Text = this.objSelfEmployedIncome8.currentloss.ToString("#,###,###,###").ToString();
                this.txt_debtors_ly.Text = this.objSelfEmployedIncome8.debtors.ToString("#,###,###,###").ToString();
                this.txt_depreciation_ly.Text = this.objSelfEmployedIncome8.depreciation.ToString("#,###,###,###").ToString();
                this.txt_donation_ly.Text = this.objSelfEmployedIncome8.donation.ToString("#,###,###,###").ToString();
                this.txt_drawings_ly.Text = this.objSelfEmployedIncome8.drawings.ToString("#,###,###,###").ToString();
                this.txt_expensesother_ly.Text = this.objSelfEmployedIncome8.expensesother.ToString("#,###,###,###").ToString();
                // gainssaleassets is the last trade 8 line that keeps the trailing ToString(). The
                // output is the same on either side of this point.
                this.txt_gainssaleassets_ly.Text = this.objSelfEmployedIncome8.gainssaleassets.ToString("#,###,###,###").ToString();
                // As in trade 7, the trailing ToString() is absent from here, with identical text.
                this.txt_govnreceipts_ly.Text = this.objSelfEmployedIncome8.govnreceipts.ToString("#,###,###,###");
                this.txt_lightheatphoneless250_ly.Text = this.objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,###");
                this.txt_loss_ly.Text = this.objSelfEmployedIncome8.loss.ToString("#,###,###,###");
                this.txt_losssaleassets_ly.Text = this.objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,###");
                this.txt_machinery_ly.Text = this.objSelfEmployedIncome8.machinery.ToString("#,###,###,###");
                this.txt_industrial_ly.Text = this.objSelfEmployedIncome8.industrial.ToString("#,###,###,###");
                this.txt_motorexpenseless250_ly.Text = this.objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,###");
                this.txt_motortravelsubsist_ly.Text = this.objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,###");
                this.txt_other_ly.Text = this.objSelfEmployedIncome8.other.ToString("#,###,###,###");
                this.txt_otherincome_ly.Text = this.objSelfEmployedIncome8.otherincome.ToString("#,###,###,###");
                this.txt_priorloss_ly.Text = this.objSelfEmployedIncome8.priorloss.ToString("#,###,###,###");
                this.txt_profit_ly.Text = this.objSelfEmployedIncome8.profit.ToString("#,###,###,###");
                this.txt_profityear_ly.Text = this.objSelfEmployedIncome8.profityear.ToString("#,###,###,###");
                this.txt_provisionbaddebts_ly.Text = this.objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,###");
                this.txt_provisionbaddebtsneg_ly.Text = this.objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,###");
                // pswt for trade 8 keeps up to four decimals, so 3.14159 shows as 3.1416 and 2
                // shows as 2.
                this.txt_pswt_ly.Text = this.objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####");
                this.txt_purchases_ly.Text = this.objSelfEmployedIncome8.purchases.ToString("#,###,###,###");
                this.txt_repairsrenewals_ly.Text = this.objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,###");
                this.txt_sales_ly.Text = this.objSelfEmployedIncome8.sales.ToString("#,###,###,###");
                this.txt_staffcosts_ly.Text = this.objSelfEmployedIncome8.staffcosts.ToString("#,###,###,###");
                this.txt_stock_ly.Text = this.objSelfEmployedIncome8.stock.ToString("#,###,###,###");
                this.txt_subcontractors_ly.Text = this.objSelfEmployedIncome8.subcontractors.ToString("#,###,###,###");
                this.txt_taxcreditors_ly.Text = this.objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,###");
                this.txt_tradeprofit_ly.Text = this.objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,###");
                this.txt_unusedcap_ly.Text = this.objSelfEmployedIncome8.unusedcap.ToString("#,###,###,###");
                this.txt_taxcredloss_ly.Text = this.objSelfEmployedIncome8.taxcredloss.ToString("#,###,###,###");
                this.txt_taxpayloss_ly.Text = this.objSelfEmployedIncome8.taxpayloss.ToString("#,###,###,###");
                // totalloss for trade 8 closes the whole-unit, blank-on-zero group, the same as in
                // the other seven branches.
                this.txt_totalloss_ly.Text = this.objSelfEmployedIncome8.totalloss.ToString("#,###,###,###");
                // As for trade 1, this box is filled from unusedcapnotded.
                this.txt_specreliefcap_ly.Text = this.objSelfEmployedIncome8.unusedcapnotded.ToString("#,###,###,##0");
                this.txt_otherspecreliefcap_ly.Text = this.objSelfEmployedIncome8.otherspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAspecreliefcap_ly.Text = this.objSelfEmployedIncome8.CAspecreliefcap.ToString("#,###,###,##0");
                this.txt_CAotherspecreliefcap_ly.Text = this.objSelfEmployedIncome8.CAotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lspecreliefcap_ly.Text = this.objSelfEmployedIncome8.Lspecreliefcap.ToString("#,###,###,##0");
                this.txt_Lotherspecreliefcap_ly.Text = this.objSelfEmployedIncome8.Lotherspecreliefcap.ToString("#,###,###,##0");
                this.txt_stockrelief666_ly.Text = this.objSelfEmployedIncome8.stockrelief666.ToString("#,###,###,##0");
                this.txt_stockrelief667B_ly.Text = this.objSelfEmployedIncome8.stockrelief667B.ToString("#,###,###,##0");
                this.txt_stockrelief667C_ly.Text = this.objSelfEmployedIncome8.stockrelief667C.ToString("#,###,###,##0");
                // Last box filled for any trade. After this, only the closing InitDatabaseField
                // call on objSelfEmployedIncome8 remains before the method returns.
                this.txt_balchargesnotrelusc_ly.Text = this.objSelfEmployedIncome8.balchargesnotrelusc.ToString("#,###,###,##0");
                // Must stay after the box assignments above.
                this.objSelfEmployedIncome8.InitDatabaseField();
            }
        }
    }
}
