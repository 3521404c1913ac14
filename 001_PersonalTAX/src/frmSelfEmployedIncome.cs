/*
 * Loads one self-employed trade record from the data layer and shows its values in the form's
 * controls. GetData picks one of eight branches by trade number. Each branch fetches through
 * objSelfEmployedIncomeDBL, using the connection, client, tax year ID and tax year held in
 * BriteRel, and keeps the result in that trade's own field. It then writes the result into one
 * shared set of text boxes, check boxes, date boxes and the accounts-year combo. Amounts become
 * grouped number strings, yes/no strings become check marks, and unset dates and a zero year
 * become blank text. After the chain, boolChange is set to false.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;

namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome : frm_Master
	{
		/// <summary>
		/// Fills the form for trade number intTradeNo, and only 1 to 8 have any effect. Any other
		/// number, such as 0, 9 or a negative value, skips every branch: all controls keep what
		/// they showed before, and boolChange is still set to false. The eight branches write into
		/// one set of controls, so each call overwrites what the previous call displayed. The
		/// exception is moretradnoself and moretradnospouse, which only the trade 3 branch writes.
		/// BriteRel must hold the lookup values before the call. The field for the chosen trade
		/// must not be null, because the branch calls a method on it before fetching.
		/// </summary>
		public void GetData(int intTradeNo)
		{
			// The branches form an if/else-if chain tested in order, so one body runs for a trade
			// number from 1 to 8 and none runs for any other value. This body reads only from
			// objSelfEmployedIncome1. The record fetched here therefore stays in that field after
			// the call, and loading any other trade number leaves it alone.
			if(intTradeNo == 1)
			{
				// This call is made on whatever object objSelfEmployedIncome1 holds when the
				// branch starts, before the fetch below replaces it. The field must already
				// reference an object at this point. If it is null, the branch throws
				// NullReferenceException before the database is touched, no control is changed,
				// and the boolChange reset at the end of the method is skipped.
				objSelfEmployedIncome1.InitDatabaseField();

                // The record is looked up by connection string, client, tax year ID, trade number
                // and tax year. All but the trade number come from BriteRel, so those must
                // be set before this method is called. Every control below reads through the field
                // assigned here, so a null result would throw on the first read.
                objSelfEmployedIncome1 = 
                    objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID,intTradeNo, BriteRel.TaxYear);

				// An accounts year of zero is treated as unset and gives the combo empty text
				// instead of "0". Any other value is shown with its default ToString, with no
				// thousands separator, so it does not match the grouped amount boxes below.
				// Clearing the combo in the zero case stops a year shown for a previously loaded
				// trade from staying on screen.
				if(objSelfEmployedIncome1.accountsyear == 0.00)
				{
					// The combo's Text is written directly, not chosen from its items, so the
					// shared combo shows exactly the string assigned here.
					cmb_accountsyear.Text ="";
				}
				else
				{
					cmb_accountsyear.Text = objSelfEmployedIncome1.accountsyear.ToString();
				}
				// Each amount is turned into text with the custom format "#,###,###,##0". The
				// value is rounded to a whole number and its digits are grouped with the current
				// culture's group separator. The final 0 makes a zero amount show as "0" rather
				// than an empty box. For example, 1234.6 becomes "1,235" under a culture that
				// groups with commas. A value of 12345678901 becomes "12,345,678,901", because
				// integer digits beyond the number of placeholders are still printed. The outer
				// ToString on the formatted string returns the same text.
				txt_addunused_cy.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString();				
				txt_adjustednetloss_cy.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString();						
				txt_adjustednetprofit_cy.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString();						
				txt_adjustedprofits.Text = objSelfEmployedIncome1.adjustedprofits.ToString("#,###,###,##0").ToString();						
				txt_assets_cy.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString();						
				// The format keeps a leading minus for negative values, so -2500 shows as "-2,500"
				// and 2500 shows as "2,500". Nothing here changes the sign of a value, whatever
				// its field's name, so this box shows the stored sign as it is.
				txt_assetsneg_cy.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString();	
				txt_balcharges_cy.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString();						
				txt_bankcredit_cy.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString();						
				txt_bankdebit_cy.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString();						
				txt_capitalintroduced_cy.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString();						
				// The credit and debit figures for the client account are read from separate
				// fields into separate boxes. Nothing in this method nets or compares them, so
				// each box shows exactly its own stored amount, rounded to a whole number.
				txt_clientaccbalancecredit_cy.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString();						
				txt_clientaccbalancedebit_cy.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString();						
				// The closing balance and its neg counterpart on the next line are likewise
				// independent. Each is rounded on its own, so two stored values of 0.4 each show
				// as "0" even though together they would round to a non-zero figure.
				txt_closingbalance_cy.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString();						
				txt_closingbalanceneg_cy.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString();						
				txt_consproffees_cy.Text= objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString();						
				txt_creditorsaccruals_cy.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString();						
				txt_currentloss_cy.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString();						
				txt_debtors_cy.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString();						
				txt_depreciation_cy.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString();						
				txt_donation_cy.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString();						
				txt_drawings_cy.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString();						
				txt_expensesother_cy.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString();						
				txt_gainssaleassets_cy.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString();						
				txt_govnreceipts_cy.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString();						
				txt_industrial_cy.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString();						
				txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString();						
				txt_loss_cy.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString();						
				txt_losssaleassets_cy.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString();						
				txt_machinery_cy.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString();						
				txt_motorexpenseless250_cy.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString();						
				txt_motortravelsubsist_cy.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString();						
				txt_other_cy.Text = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString();						
				txt_otherincome_cy.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString();						
				// This box is filled with a plain ToString and no number format, so its value
				// appears without grouping or rounding. If the field is a string holding null,
				// this call throws NullReferenceException, the controls after it keep the previous
				// trade's values, and boolChange is not reset.
				txt_partnershipppsn.Text = objSelfEmployedIncome1.partnershipppsn.ToString();					
				txt_priorloss_cy.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString();						
				txt_profit_cy.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString();						
				txt_profitdevelop_cy.Text = objSelfEmployedIncome1.profitdevelop.ToString("#,###,###,##0").ToString();						
				txt_profitsassessed.Text = objSelfEmployedIncome1.profitsassessed.ToString("#,###,###,##0").ToString();						
				txt_profityear_cy.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebts_cy.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();						
				// Only pswt uses "#,###,###,###0.####", which keeps up to four decimal places and
				// drops trailing zeros. When the fraction is zero, it also drops the decimal
				// point. So 12.5 shows as "12.5", 1234.56789 as "1,234.5679" after rounding at the
				// fourth decimal, and 20 as "20". Every other amount box in this branch uses the
				// whole-number format, so this is the only amount box that shows fractions.
				txt_pswt_cy.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString();						
				txt_purchases_cy.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString();						
				txt_repairsrenewals_cy.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString();						
				txt_sales_cy.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString();						
				txt_staffcosts_cy.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString();						
				txt_stock_cy.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString();						
				txt_subcontractors_cy.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString();						
				txt_taxcreditors_cy.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString();						
				txt_tradeprofit_cy.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString();						
				txt_unusedcap_cy.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString();						
				// The two multi-line boxes take the note text and the trade description as stored,
				// with no trimming or formatting. ToString on a string returns the string itself.
				// A null value here would throw before the check boxes and dates below are set.
				medit_additionalnotetext.Text = objSelfEmployedIncome1.additionalnotetext.ToString();						
				medit_tradedes.Text = objSelfEmployedIncome1.tradedes.ToString();
                // Each flag is a string compared after ToUpper, so "Yes", "yes" and "YES" all tick
                // the box. Anything else, such as "Y", "No", "True", "1" or an empty string,
                // leaves it clear. A null flag throws NullReferenceException at this comparison
                // and stops the rest of the branch.
                if (objSelfEmployedIncome1.incomeforself.ToUpper() == "YES")
                {
                    // Setting Checked on a WinForms CheckBox raises its CheckedChanged event when
                    // the value actually changes, so any handler attached to this box runs during
                    // the load.
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    // The explicit false matters because the check box is shared by all trades.
                    // Without it, a tick left by the trade loaded before would stay on for a trade
                    // whose flag is not a yes.
                    chk_incomeforself.Checked = false;
                }
                if (objSelfEmployedIncome1.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                if (objSelfEmployedIncome1.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome1.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome1.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
                }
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
                if (objSelfEmployedIncome1.propertyincentive.ToUpper() == "YES")
                {
                    chk_propertyincentive.Checked = true;
                }
                else
                {
                    chk_propertyincentive.Checked = false;
                }
                // Convert.ToDateTime(null) returns DateTime.MinValue, so this test treats the
                // minimum DateTime as "no date" and shows a blank box for it. Any other value is
                // displayed, including one far in the past. The same check is repeated for the
                // accounts-to date and the cease date below.
                if (objSelfEmployedIncome1.accountsfrom != Convert.ToDateTime(null))
                {
                    // .Date drops the time of day before formatting. ToShortDateString then writes
                    // the date using the current culture's short date pattern, so the same record
                    // can show differently on machines with different regional settings. The
                    // control receives that text rather than a date value.
                    dt_accountsfrom.Text = objSelfEmployedIncome1.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    // Clearing the box in the no-date case matters because the date boxes are
                    // shared between trades. Without it, a date shown for the previously loaded
                    // trade would remain on screen for a trade that has none.
                    dt_accountsfrom.Text = "";
                }
                if (objSelfEmployedIncome1.accountsto != Convert.ToDateTime(null))
                {
                    dt_accountsto.Text = objSelfEmployedIncome1.accountsto.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsto.Text = "";
                }
                // The cease date and the cessationoftrade tick above are read from separate
                // fields, and nothing here ties one to the other. A record can therefore show a
                // ticked cessation box with an empty cease date, or a cease date with the box
                // clear.
                if (objSelfEmployedIncome1.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome1.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

			}
			else if(intTradeNo == 2)
			{
				// This branch repeats the trade 1 steps with objSelfEmployedIncome2 and writes to
				// the same controls. Any change to how a control is filled has to be made in all
				// eight branches. Otherwise the same stored value will show differently depending
				// on which trade number is loaded. This field must also reference an object before
				// this call.
				objSelfEmployedIncome2.InitDatabaseField();

                // The trade number passed to the fetch is the method's argument, which is 2 here,
                // so the record returned belongs to the second trade of the client and tax year in
                // BriteRel.
                objSelfEmployedIncome2 = 
                    objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID,intTradeNo, BriteRel.TaxYear);

				// The zero test on accountsyear uses exact equality, so only a stored value of
				// exactly zero blanks the combo. If the field holds a floating-point value,
				// something like 0.5 is shown by its default ToString rather than blanked.
				if(objSelfEmployedIncome2.accountsyear == 0.00)
				{
					cmb_accountsyear.Text ="";
				}
				else
				{
					cmb_accountsyear.Text = objSelfEmployedIncome2.accountsyear.ToString();
				}
				// Every amount box is assigned unconditionally in this branch, so each one is
				// overwritten on every load of trade 2. A zero amount shows as "0" rather than
				// being left blank, so no figure from another trade survives in these boxes.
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
				txt_consproffees_cy.Text= objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString();						
				txt_creditorsaccruals_cy.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString();						
				txt_currentloss_cy.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString();						
				txt_debtors_cy.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString();						
				txt_depreciation_cy.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString();						
				txt_donation_cy.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString();						
				txt_drawings_cy.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString();						
				txt_expensesother_cy.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString();						
				txt_gainssaleassets_cy.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString();						
				txt_govnreceipts_cy.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString();						
				txt_industrial_cy.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString();						
				txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString();						
				txt_loss_cy.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString();						
				txt_losssaleassets_cy.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString();						
				txt_machinery_cy.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString();						
				txt_motorexpenseless250_cy.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString();						
				txt_motortravelsubsist_cy.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString();						
				txt_other_cy.Text = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString();						
				txt_otherincome_cy.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString();						
				// The partnership box is shared between trades like every other control. A trade
				// whose value is empty replaces the previous trade's value with its own, rather
				// than leaving the old text in place.
				txt_partnershipppsn.Text = objSelfEmployedIncome2.partnershipppsn.ToString();					
				txt_priorloss_cy.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString();						
				txt_profit_cy.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString();						
				txt_profitdevelop_cy.Text = objSelfEmployedIncome2.profitdevelop.ToString("#,###,###,##0").ToString();						
				txt_profitsassessed.Text = objSelfEmployedIncome2.profitsassessed.ToString("#,###,###,##0").ToString();						
				txt_profityear_cy.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebts_cy.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();						
				// As in every branch, pswt is formatted to four decimal places while its
				// neighbours are whole numbers. A value of 0.12345 shows as "0.1235" here, but it
				// would show as "0" in any of the other amount boxes.
				txt_pswt_cy.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString();						
				txt_purchases_cy.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString();						
				txt_repairsrenewals_cy.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString();						
				txt_sales_cy.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString();						
				txt_staffcosts_cy.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString();						
				txt_stock_cy.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString();						
				txt_subcontractors_cy.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString();						
				txt_taxcreditors_cy.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString();						
				txt_tradeprofit_cy.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString();						
				txt_unusedcap_cy.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString();						
				medit_additionalnotetext.Text = objSelfEmployedIncome2.additionalnotetext.ToString();						
				medit_tradedes.Text = objSelfEmployedIncome2.tradedes.ToString();
                // The flag comparisons in this branch match trade 1's: the stored string is
                // uppercased and compared with "YES". The same spellings tick the same boxes
                // whether the record belongs to trade 1 or trade 2.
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
                if (objSelfEmployedIncome2.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome2.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome2.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
                }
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
                // The test compares whole DateTime values, so only exactly DateTime.MinValue
                // blanks the box. A value on that same day but with a non-zero time of day passes
                // the test, and its date is shown after .Date removes the time.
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
                if (objSelfEmployedIncome2.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome2.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
			}
			else if(intTradeNo == 3)
			{
				// Trade 3 loads the same amounts and dates as the other trades. It differs in one
				// way: the two extra controls at the end are filled only here.
				objSelfEmployedIncome3.InitDatabaseField();
                // The fetched object replaces objSelfEmployedIncome3 entirely. Every read in this
                // branch, including moretradnoself and moretradnospouse at its end, comes from
                // this new object and not from the one the branch started with.
                objSelfEmployedIncome3 = 
                    objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID,intTradeNo, BriteRel.TaxYear);

				// Trade 3 applies the same zero-year rule to the shared combo. Loading trade 3
				// after a trade that had a year therefore blanks the combo when trade 3's year is
				// zero.
				if(objSelfEmployedIncome3.accountsyear == 0.00)
				{
					cmb_accountsyear.Text ="";
				}
				else
				{
					cmb_accountsyear.Text = objSelfEmployedIncome3.accountsyear.ToString();
				}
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
				txt_consproffees_cy.Text= objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString();						
				txt_creditorsaccruals_cy.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString();						
				txt_currentloss_cy.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();						
				txt_debtors_cy.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString();						
				txt_depreciation_cy.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString();						
				txt_donation_cy.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString();						
				txt_drawings_cy.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString();						
				txt_expensesother_cy.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString();						
				txt_gainssaleassets_cy.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString();						
				txt_govnreceipts_cy.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString();						
				txt_industrial_cy.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString();						
				txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString();						
				txt_loss_cy.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString();						
				txt_losssaleassets_cy.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString();						
				txt_machinery_cy.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString();						
				txt_motorexpenseless250_cy.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString();						
				txt_motortravelsubsist_cy.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString();						
				txt_other_cy.Text = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString();						
				txt_otherincome_cy.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString();						
				txt_partnershipppsn.Text = objSelfEmployedIncome3.partnershipppsn.ToString();					
				txt_priorloss_cy.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString();						
				txt_profit_cy.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString();						
				txt_profitdevelop_cy.Text = objSelfEmployedIncome3.profitdevelop.ToString("#,###,###,##0").ToString();						
				txt_profitsassessed.Text = objSelfEmployedIncome3.profitsassessed.ToString("#,###,###,##0").ToString();						
				txt_profityear_cy.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebts_cy.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();						
				txt_pswt_cy.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString();						
				txt_purchases_cy.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString();						
				txt_repairsrenewals_cy.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString();						
				txt_sales_cy.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString();						
				txt_staffcosts_cy.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString();						
				txt_stock_cy.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString();						
				txt_subcontractors_cy.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString();						
				txt_taxcreditors_cy.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString();						
				txt_tradeprofit_cy.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString();						
				txt_unusedcap_cy.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString();						
				medit_additionalnotetext.Text = objSelfEmployedIncome3.additionalnotetext.ToString();						
				// The trade description box is filled before the flags are set. If a flag below
				// throws on a null value, the description already shows trade 3 while some check
				// boxes and dates still reflect the trade loaded before.
				medit_tradedes.Text = objSelfEmployedIncome3.tradedes.ToString();
				
                // Each box is set in both directions, so no tick survives from the trade
                // loaded before.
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
                if (objSelfEmployedIncome3.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome3.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome3.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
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
                if (objSelfEmployedIncome3.accountsfrom != Convert.ToDateTime(null))
                {
                    dt_accountsfrom.Text = objSelfEmployedIncome3.accountsfrom.Date.ToShortDateString();
                }
                else
                {
                    dt_accountsfrom.Text = "";
                }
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
                // These two boxes are filled with plain ToString and are written in no other
                // branch. After trade 3 is loaded, a later load of any other trade leaves them
                // showing trade 3's values. Before trade 3 has been loaded, they show whatever the
                // controls held from elsewhere.
                moretradnoself.Text = objSelfEmployedIncome3.moretradnoself.ToString();
                // Assigning the second extra box last means it is set only when every control
                // above it has been filled without an exception.
                moretradnospouse.Text = objSelfEmployedIncome3.moretradnospouse.ToString();
			}
			else if(intTradeNo == 4)
			{
				// objSelfEmployedIncome4 must reference an object before this call, as with the
				// other trades' fields. Each of the eight fields is its own variable, so a
				// non-null trade 1 field gives no guarantee about this one.
				objSelfEmployedIncome4.InitDatabaseField();
				// The argument intTradeNo, which is 4 here, is what selects the fourth trade of
				// the client and tax year in BriteRel. The fetch does not depend on which field
				// receives the result.
				objSelfEmployedIncome4 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID,intTradeNo, BriteRel.TaxYear);

				if(objSelfEmployedIncome4.accountsyear == 0.00)
				{
					cmb_accountsyear.Text ="";
				}
				else
				{
					cmb_accountsyear.Text = objSelfEmployedIncome4.accountsyear.ToString();
				}
				// The amount boxes in this branch use the same whole-number format and the same
				// control order as the other trades. A figure such as 999.5 or more therefore
				// shows with a group separator, for example 1000.2 as "1,000".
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
				txt_consproffees_cy.Text= objSelfEmployedIncome4.consproffees.ToString("#,###,###,##0").ToString();						
				txt_creditorsaccruals_cy.Text = objSelfEmployedIncome4.creditorsaccruals.ToString("#,###,###,##0").ToString();						
				txt_currentloss_cy.Text = objSelfEmployedIncome4.currentloss.ToString("#,###,###,##0").ToString();						
				txt_debtors_cy.Text = objSelfEmployedIncome4.debtors.ToString("#,###,###,##0").ToString();						
				txt_depreciation_cy.Text = objSelfEmployedIncome4.depreciation.ToString("#,###,###,##0").ToString();						
				txt_donation_cy.Text = objSelfEmployedIncome4.donation.ToString("#,###,###,##0").ToString();						
				txt_drawings_cy.Text = objSelfEmployedIncome4.drawings.ToString("#,###,###,##0").ToString();						
				txt_expensesother_cy.Text = objSelfEmployedIncome4.expensesother.ToString("#,###,###,##0").ToString();						
				txt_gainssaleassets_cy.Text = objSelfEmployedIncome4.gainssaleassets.ToString("#,###,###,##0").ToString();						
				txt_govnreceipts_cy.Text = objSelfEmployedIncome4.govnreceipts.ToString("#,###,###,##0").ToString();						
				txt_industrial_cy.Text = objSelfEmployedIncome4.industrial.ToString("#,###,###,##0").ToString();						
				txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome4.lightheatphoneless250.ToString("#,###,###,##0").ToString();						
				txt_loss_cy.Text = objSelfEmployedIncome4.loss.ToString("#,###,###,##0").ToString();						
				txt_losssaleassets_cy.Text = objSelfEmployedIncome4.losssaleassets.ToString("#,###,###,##0").ToString();						
				txt_machinery_cy.Text = objSelfEmployedIncome4.machinery.ToString("#,###,###,##0").ToString();						
				txt_motorexpenseless250_cy.Text = objSelfEmployedIncome4.motorexpenseless250.ToString("#,###,###,##0").ToString();						
				txt_motortravelsubsist_cy.Text = objSelfEmployedIncome4.motortravelsubsist.ToString("#,###,###,##0").ToString();						
				txt_other_cy.Text = objSelfEmployedIncome4.other.ToString("#,###,###,##0").ToString();						
				txt_otherincome_cy.Text = objSelfEmployedIncome4.otherincome.ToString("#,###,###,##0").ToString();						
				// The partnership value is again shown unformatted, so numeric-looking text keeps
				// any leading zeros or spacing it has in the record.
				txt_partnershipppsn.Text = objSelfEmployedIncome4.partnershipppsn.ToString();					
				txt_priorloss_cy.Text = objSelfEmployedIncome4.priorloss.ToString("#,###,###,##0").ToString();						
				txt_profit_cy.Text = objSelfEmployedIncome4.profit.ToString("#,###,###,##0").ToString();						
				txt_profitdevelop_cy.Text = objSelfEmployedIncome4.profitdevelop.ToString("#,###,###,##0").ToString();						
				txt_profitsassessed.Text = objSelfEmployedIncome4.profitsassessed.ToString("#,###,###,##0").ToString();						
				txt_profityear_cy.Text = objSelfEmployedIncome4.profityear.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebts_cy.Text = objSelfEmployedIncome4.provisionbaddebts.ToString("#,###,###,##0").ToString();						
				txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome4.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();						
				txt_pswt_cy.Text = objSelfEmployedIncome4.pswt.ToString("#,###,###,###0.####").ToString();						
				txt_purchases_cy.Text = objSelfEmployedIncome4.purchases.ToString("#,###,###,##0").ToString();						
				txt_repairsrenewals_cy.Text = objSelfEmployedIncome4.repairsrenewals.ToString("#,###,###,##0").ToString();						
				txt_sales_cy.Text = objSelfEmployedIncome4.sales.ToString("#,###,###,##0").ToString();						
				txt_staffcosts_cy.Text = objSelfEmployedIncome4.staffcosts.ToString("#,###,###,##0").ToString();						
				txt_stock_cy.Text = objSelfEmployedIncome4.stock.ToString("#,###,###,##0").ToString();						
				txt_subcontractors_cy.Text = objSelfEmployedIncome4.subcontractors.ToString("#,###,###,##0").ToString();						
				txt_taxcreditors_cy.Text = objSelfEmployedIncome4.taxcreditors.ToString("#,###,###,##0").ToString();						
				txt_tradeprofit_cy.Text = objSelfEmployedIncome4.tradeprofit.ToString("#,###,###,##0").ToString();						
				txt_unusedcap_cy.Text = objSelfEmployedIncome4.unusedcap.ToString("#,###,###,##0").ToString();						
				medit_additionalnotetext.Text = objSelfEmployedIncome4.additionalnotetext.ToString();						
				// The description is the last text box filled before the flags. From here on, the
				// branch only sets check boxes and date boxes.
				medit_tradedes.Text = objSelfEmployedIncome4.tradedes.ToString();
                if (objSelfEmployedIncome4.incomeforself == "Yes")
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
                if (objSelfEmployedIncome4.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome4.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome4.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
                }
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
                // The three date checks in this branch each clear or fill their own box
                // independently. A record with a start date but no end date shows a filled
                // accounts-from box next to an empty accounts-to box.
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
			}
            else if (intTradeNo == 5)
            {
                // Trade 5 follows the same sequence as the trades before it.
                // objSelfEmployedIncome5 must be non-null on entry, and after the fetch it holds
                // the fifth trade's record for reuse elsewhere in the class.
                objSelfEmployedIncome5.InitDatabaseField();
                // The client, tax year ID and tax year are read from BriteRel at the moment of the
                // call. If those values change between two calls of GetData, the next fetch reads
                // for the new client or year even with the same trade number.
                objSelfEmployedIncome5 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome5.accountsyear == 0.00)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome5.accountsyear.ToString();
                }
                // The group and decimal separators come from the current culture, not the format
                // string. Under a culture that groups with full stops, 1234.6 shows as "1.235",
                // and under one that groups with spaces, it shows with a space between the
                // thousands.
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
                txt_industrial_cy.Text = objSelfEmployedIncome5.industrial.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome5.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome5.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome5.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome5.machinery.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome5.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome5.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome5.other.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome5.otherincome.ToString("#,###,###,##0").ToString();
                // Unlike the amounts around it, this box gets no culture-dependent formatting. A
                // numeric partnership value therefore looks the same under every regional setting.
                txt_partnershipppsn.Text = objSelfEmployedIncome5.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome5.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome5.profit.ToString("#,###,###,##0").ToString();
                txt_profitdevelop_cy.Text = objSelfEmployedIncome5.profitdevelop.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome5.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome5.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome5.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome5.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // The pswt format also follows the current culture. Under a culture whose decimal
                // separator is a comma, 12.5 shows as "12,5", and 1234.5 shows as "1.234,5" where
                // full stops group thousands.
                txt_pswt_cy.Text = objSelfEmployedIncome5.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome5.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome5.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome5.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome5.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome5.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome5.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome5.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome5.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome5.unusedcap.ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome5.additionalnotetext.ToString();
                // As in the other branches, the note and description boxes are filled before any
                // check box. An exception in the flags below leaves these two boxes already
                // showing this trade.
                medit_tradedes.Text = objSelfEmployedIncome5.tradedes.ToString();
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
                if (objSelfEmployedIncome5.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome5.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome5.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
                }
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
                // The date check is an exact comparison with DateTime.MinValue, as in the other
                // branches. A date read back as any other value, however early, is shown rather
                // than blanked.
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
            
            }
            else if (intTradeNo == 6)
            {
                // Trade 6 uses objSelfEmployedIncome6, which must already reference an object. A
                // null field throws here, before any control is changed or the boolChange reset
                // below the chain is reached.
                objSelfEmployedIncome6.InitDatabaseField();
                // Only the trade number differs from the calls in the other branches. All other
                // lookup values are the same BriteRel properties, so one client and tax year can
                // hold up to eight trades that this form can load.
                objSelfEmployedIncome6 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                if (objSelfEmployedIncome6.accountsyear == 0.00)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome6.accountsyear.ToString();
                }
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
                txt_industrial_cy.Text = objSelfEmployedIncome6.industrial.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome6.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome6.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome6.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome6.machinery.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome6.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome6.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome6.other.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome6.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome6.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome6.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome6.profit.ToString("#,###,###,##0").ToString();
                txt_profitdevelop_cy.Text = objSelfEmployedIncome6.profitdevelop.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome6.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome6.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome6.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome6.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // Four optional decimals means 0.00004 rounds to "0" and 0.00005 rounds to
                // "0.0001". Values smaller than that show as "0" in this box as well.
                txt_pswt_cy.Text = objSelfEmployedIncome6.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome6.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome6.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome6.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome6.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome6.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome6.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome6.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome6.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome6.unusedcap.ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome6.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome6.tradedes.ToString();
                // Each of the eight flags is compared in its own if/else. The boxes are set
                // independently, so any combination of ticks can appear for one record.
                if (objSelfEmployedIncome6.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }
                if (objSelfEmployedIncome6.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                if (objSelfEmployedIncome6.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome6.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome6.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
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
                // Blank date boxes come only from DateTime.MinValue. A record whose data layer
                // returns any other default date shows that date rather than an empty box.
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
                // The cease box is filled last in this branch. Once it is set, every shared
                // control except the two trade 3 extras reflects trade 6.
                if (objSelfEmployedIncome6.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome6.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }
            }
            else if (intTradeNo == 7)
            {
                // Trade 7 runs the same steps with objSelfEmployedIncome7. A change to the fields
                // read or the formats used here has to match the other branches, or trade 7 will
                // display differently.
                objSelfEmployedIncome7.InitDatabaseField();
                // If this fetch throws, the exception leaves GetData at once.
                // objSelfEmployedIncome7 keeps its old object, every control keeps the previous
                // trade's values, and boolChange is not reset, because the reset sits after the
                // whole chain.
                objSelfEmployedIncome7 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // A zero year blanks the shared combo here too. The combo is the only control set
                // from accountsyear, and the year text is written without culture formatting.
                if (objSelfEmployedIncome7.accountsyear == 0.00)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome7.accountsyear.ToString();
                }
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
                txt_industrial_cy.Text = objSelfEmployedIncome7.industrial.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome7.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome7.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome7.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome7.machinery.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome7.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome7.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome7.other.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome7.otherincome.ToString("#,###,###,##0").ToString();
                // The partnership value is read from the trade 7 record into the single shared
                // box, so it replaces the value from whichever trade was displayed before.
                txt_partnershipppsn.Text = objSelfEmployedIncome7.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome7.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome7.profit.ToString("#,###,###,##0").ToString();
                txt_profitdevelop_cy.Text = objSelfEmployedIncome7.profitdevelop.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome7.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome7.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome7.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome7.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                txt_pswt_cy.Text = objSelfEmployedIncome7.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome7.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome7.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome7.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome7.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome7.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome7.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome7.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome7.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome7.unusedcap.ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome7.additionalnotetext.ToString();
                medit_tradedes.Text = objSelfEmployedIncome7.tradedes.ToString();
                // The check boxes follow the case-insensitive rule: the field is uppercased and
                // compared with "YES", so any letter case of yes ticks the box. Every other value
                // clears it, which also removes a tick shown for the previous trade.
                if (objSelfEmployedIncome7.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }
                if (objSelfEmployedIncome7.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                if (objSelfEmployedIncome7.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome7.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome7.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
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
                // Each of the three dates goes through the MinValue test before it is formatted. A
                // DateTime field that the data layer leaves unset therefore shows as an empty box
                // rather than as the minimum date.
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

            }
            else if (intTradeNo == 8)
            {
                // Trade 8 is the highest number the chain handles. Numbers above it, and 0 or
                // negative numbers, reach no branch and change no control. objSelfEmployedIncome8
                // must be non-null before this call.
                objSelfEmployedIncome8.InitDatabaseField();
                // Passing 8 asks the data layer for the eighth trade of the client and tax year in
                // BriteRel. The result is kept in objSelfEmployedIncome8 until the next load of
                // trade 8.
                objSelfEmployedIncome8 = objSelfEmployedIncomeDBL.FetchSelfEmployedIncomeRecord(BriteRel.ConnectionString,
                    BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.TaxYear);

                // The trade 8 year follows the same zero-means-blank rule as the others. A stored
                // zero clears the combo instead of leaving the previous trade's year in it.
                if (objSelfEmployedIncome8.accountsyear == 0.00)
                {
                    cmb_accountsyear.Text = "";
                }
                else
                {
                    cmb_accountsyear.Text = objSelfEmployedIncome8.accountsyear.ToString();
                }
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
                txt_industrial_cy.Text = objSelfEmployedIncome8.industrial.ToString("#,###,###,##0").ToString();
                txt_lightheatphoneless250_cy.Text = objSelfEmployedIncome8.lightheatphoneless250.ToString("#,###,###,##0").ToString();
                txt_loss_cy.Text = objSelfEmployedIncome8.loss.ToString("#,###,###,##0").ToString();
                txt_losssaleassets_cy.Text = objSelfEmployedIncome8.losssaleassets.ToString("#,###,###,##0").ToString();
                txt_machinery_cy.Text = objSelfEmployedIncome8.machinery.ToString("#,###,###,##0").ToString();
                txt_motorexpenseless250_cy.Text = objSelfEmployedIncome8.motorexpenseless250.ToString("#,###,###,##0").ToString();
                txt_motortravelsubsist_cy.Text = objSelfEmployedIncome8.motortravelsubsist.ToString("#,###,###,##0").ToString();
                txt_other_cy.Text = objSelfEmployedIncome8.other.ToString("#,###,###,##0").ToString();
                txt_otherincome_cy.Text = objSelfEmployedIncome8.otherincome.ToString("#,###,###,##0").ToString();
                txt_partnershipppsn.Text = objSelfEmployedIncome8.partnershipppsn.ToString();
                txt_priorloss_cy.Text = objSelfEmployedIncome8.priorloss.ToString("#,###,###,##0").ToString();
                txt_profit_cy.Text = objSelfEmployedIncome8.profit.ToString("#,###,###,##0").ToString();
                txt_profitdevelop_cy.Text = objSelfEmployedIncome8.profitdevelop.ToString("#,###,###,##0").ToString();
                txt_profitsassessed.Text = objSelfEmployedIncome8.profitsassessed.ToString("#,###,###,##0").ToString();
                txt_profityear_cy.Text = objSelfEmployedIncome8.profityear.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebts_cy.Text = objSelfEmployedIncome8.provisionbaddebts.ToString("#,###,###,##0").ToString();
                txt_provisionbaddebtsneg_cy.Text = objSelfEmployedIncome8.provisionbaddebtsneg.ToString("#,###,###,##0").ToString();
                // As in every branch, pswt keeps up to four decimals while the other boxes round
                // to whole numbers. A stored 1.25 shows as "1.25" here, but as "1" in a
                // whole-number box.
                txt_pswt_cy.Text = objSelfEmployedIncome8.pswt.ToString("#,###,###,###0.####").ToString();
                txt_purchases_cy.Text = objSelfEmployedIncome8.purchases.ToString("#,###,###,##0").ToString();
                txt_repairsrenewals_cy.Text = objSelfEmployedIncome8.repairsrenewals.ToString("#,###,###,##0").ToString();
                txt_sales_cy.Text = objSelfEmployedIncome8.sales.ToString("#,###,###,##0").ToString();
                txt_staffcosts_cy.Text = objSelfEmployedIncome8.staffcosts.ToString("#,###,###,##0").ToString();
                txt_stock_cy.Text = objSelfEmployedIncome8.stock.ToString("#,###,###,##0").ToString();
                txt_subcontractors_cy.Text = objSelfEmployedIncome8.subcontractors.ToString("#,###,###,##0").ToString();
                txt_taxcreditors_cy.Text = objSelfEmployedIncome8.taxcreditors.ToString("#,###,###,##0").ToString();
                txt_tradeprofit_cy.Text = objSelfEmployedIncome8.tradeprofit.ToString("#,###,###,##0").ToString();
                txt_unusedcap_cy.Text = objSelfEmployedIncome8.unusedcap.ToString("#,###,###,##0").ToString();
                medit_additionalnotetext.Text = objSelfEmployedIncome8.additionalnotetext.ToString();
                // The trade 8 description is written as stored. A record with an empty description
                // clears the shared box instead of leaving the previous trade's text in it.
                medit_tradedes.Text = objSelfEmployedIncome8.tradedes.ToString();
                if (objSelfEmployedIncome8.incomeforself.ToUpper() == "YES")
                {
                    chk_incomeforself.Checked = true;
                }
                else
                {
                    chk_incomeforself.Checked = false;
                }
                if (objSelfEmployedIncome8.incomeforspouse.ToUpper() == "YES")
                {
                    chk_incomeforspouse.Checked = true;
                }
                else
                {
                    chk_incomeforspouse.Checked = false;
                }
                if (objSelfEmployedIncome8.section644a.ToUpper() == "YES")
                {
                    chk_section644a_cy.Checked = true;
                }
                else
                {
                    chk_section644a_cy.Checked = false;
                }
                if (objSelfEmployedIncome8.section657B.ToUpper() == "YES")
                {
                    chk_section657B_cy.Checked = true;
                }
                else
                {
                    chk_section657B_cy.Checked = false;
                }
                if (objSelfEmployedIncome8.utifabstract40.ToUpper() == "YES")
                {
                    chk_utifabstract40_cy.Checked = true;
                }
                else
                {
                    chk_utifabstract40_cy.Checked = false;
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
                // The cease date is the last control any branch after trade 3 sets. Once it is
                // written, the shared controls, other than the two trade 3 extras, show only trade
                // 8's record.
                if (objSelfEmployedIncome8.cease != Convert.ToDateTime(null))
                {
                    dt_cease.Text = objSelfEmployedIncome8.cease.Date.ToShortDateString();
                }
                else
                {
                    dt_cease.Text = "";
                }

            }
            // This runs after the chain for every trade number, including numbers that matched no
            // branch. It is reached only when the chosen branch finished without an exception.
            // Setting the flag last means any change to boolChange made while the controls were
            // being filled is overwritten, and the flag is false when GetData returns.
            boolChange = false;
		}
	}
}
