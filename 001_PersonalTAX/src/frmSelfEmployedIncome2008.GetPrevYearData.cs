/*
 * Fills the last-year column of the self-employed income form with the previous tax year's record
 * for one trade. GetPrevYearData picks one of three per-trade record fields by trade number and
 * replaces it with the record returned by FetchPrevYearRecord on objSelfEmployedIncomeDBL. It then
 * copies each amount as formatted text into the matching text box ending in _ly, and sets the two
 * check boxes from yes/no strings. The connection string, client, current and last tax year IDs
 * and the tax year all come from BriteRel, so those must be set before the call. The three trades
 * share one set of _ly controls, so the screen shows whichever trade was loaded last.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PT_BusinessLayer;
using System.Data.OleDb;
using PT_WinDataLayer;


namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2008 : Personal_TAX.frm_Master
	{
		/// <summary>
		/// Accepts only 1, 2 or 3. Any other value, such as 0 or 4, matches no branch, so nothing
		/// is fetched and every _ly control keeps its previous text and check state. The three
		/// branches differ only in which of objSelfEmployedIncome1, 2 or 3 they use and in the
		/// trade number passed to the fetch. A change to the field list, a format or the flag
		/// handling therefore has to be made in all three.
		/// </summary>
		public void GetPrevYearData(int intCurrTradeNo)
		{
			// Trade 1 uses objSelfEmployedIncome1. Each branch runs the same four steps in order:
			// call InitDatabaseField on the held object, fetch, copy into the controls, then call
			// InitDatabaseField on the fetched object.
			if(intCurrTradeNo==1)
			{
				//Previous Prev Year Record
				objSelfEmployedIncome1.InitDatabaseField();

				// The literal 1 is the trade number sent to the fetch and must match this branch.
				// The return value replaces the field, so the instance on which InitDatabaseField
				// was just called is no longer referenced by it. Both PTaxYearID and
				// LastYrPTaxYearID are passed, so the data layer receives the current year as well
				// as the year being read.
				objSelfEmployedIncome1 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 1, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

				// The custom format "#,###,###,##0" shows whole numbers with the current culture's
				// group separator and no decimals, rounding any fraction. For example, 1234567.6
				// becomes "1,234,568" under an en-US style culture. Zero shows as "0" because of
				// the final 0 placeholder, and -250 shows as "-250".
				txt_addunused_ly.Text = objSelfEmployedIncome1.addunused.ToString("#,###,###,##0").ToString(); 
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome1.adjustednetloss.ToString("#,###,###,##0").ToString(); 
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome1.adjustednetprofit.ToString("#,###,###,##0").ToString(); 
				txt_assets_ly.Text = objSelfEmployedIncome1.assets.ToString("#,###,###,##0").ToString(); 
				txt_assetsneg_ly.Text = objSelfEmployedIncome1.assetsneg.ToString("#,###,###,##0").ToString(); 
				txt_balcharges_ly.Text = objSelfEmployedIncome1.balcharges.ToString("#,###,###,##0").ToString(); 
				txt_bankcredit_ly.Text = objSelfEmployedIncome1.bankcredit.ToString("#,###,###,##0").ToString(); 
				txt_bankdebit_ly.Text = objSelfEmployedIncome1.bankdebit.ToString("#,###,###,##0").ToString(); 
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome1.capitalintroduced.ToString("#,###,###,##0").ToString(); 
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome1.clientaccbalancecredit.ToString("#,###,###,##0").ToString(); 
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome1.clientaccbalancedebit.ToString("#,###,###,##0").ToString(); 
				txt_closingbalance_ly.Text = objSelfEmployedIncome1.closingbalance.ToString("#,###,###,##0").ToString(); 
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome1.closingbalanceneg.ToString("#,###,###,##0").ToString(); 
				txt_consproffees_ly.Text = objSelfEmployedIncome1.consproffees.ToString("#,###,###,##0").ToString(); 
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome1.creditorsaccruals.ToString("#,###,###,##0").ToString(); 
				txt_currentloss_ly.Text = objSelfEmployedIncome1.currentloss.ToString("#,###,###,##0").ToString(); 
				txt_debtors_ly.Text = objSelfEmployedIncome1.debtors.ToString("#,###,###,##0").ToString(); 
				txt_depreciation_ly.Text = objSelfEmployedIncome1.depreciation.ToString("#,###,###,##0").ToString(); 
				txt_donation_ly.Text = objSelfEmployedIncome1.donation.ToString("#,###,###,##0").ToString(); 
				txt_drawings_ly.Text = objSelfEmployedIncome1.drawings.ToString("#,###,###,##0").ToString(); 
				txt_expensesother_ly.Text = objSelfEmployedIncome1.expensesother.ToString("#,###,###,##0").ToString(); 
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome1.gainssaleassets.ToString("#,###,###,##0").ToString(); 
				txt_govnreceipts_ly.Text = objSelfEmployedIncome1.govnreceipts.ToString("#,###,###,##0").ToString(); 
				txt_industrial_ly.Text = objSelfEmployedIncome1.industrial.ToString("#,###,###,##0").ToString(); 
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome1.lightheatphoneless250.ToString("#,###,###,##0").ToString(); 
				txt_loss_ly.Text = objSelfEmployedIncome1.loss.ToString("#,###,###,##0").ToString(); 
				txt_losssaleassets_ly.Text = objSelfEmployedIncome1.losssaleassets.ToString("#,###,###,##0").ToString(); 
				txt_machinery_ly.Text = objSelfEmployedIncome1.machinery.ToString("#,###,###,##0").ToString(); 
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome1.motorexpenseless250.ToString("#,###,###,##0").ToString(); 
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome1.motortravelsubsist.ToString("#,###,###,##0").ToString(); 
				txt_other_ly.Text = objSelfEmployedIncome1.other.ToString("#,###,###,##0").ToString(); 
				txt_otherincome_ly.Text = objSelfEmployedIncome1.otherincome.ToString("#,###,###,##0").ToString(); 
				txt_priorloss_ly.Text = objSelfEmployedIncome1.priorloss.ToString("#,###,###,##0").ToString(); 
				txt_profit_ly.Text = objSelfEmployedIncome1.profit.ToString("#,###,###,##0").ToString(); 
				txt_profitdevelop_ly.Text = objSelfEmployedIncome1.profitdevelop.ToString("#,###,###,##0").ToString(); 
				txt_profityear_ly.Text = objSelfEmployedIncome1.profityear.ToString("#,###,###,##0").ToString(); 
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome1.provisionbaddebts.ToString("#,###,###,##0").ToString(); 
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome1.provisionbaddebtsneg.ToString("#,###,###,##0").ToString(); 
				// pswt is the only amount that keeps decimals. "#,###,###,###0.####" shows up to
				// four fractional digits and drops trailing zeros, so 1234.5 shows "1,234.5",
				// 12.34567 rounds to "12.3457", and 3 shows "3" with no decimal point.
				txt_pswt_ly.Text = objSelfEmployedIncome1.pswt.ToString("#,###,###,###0.####").ToString(); 
				txt_purchases_ly.Text = objSelfEmployedIncome1.purchases.ToString("#,###,###,##0").ToString(); 
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome1.repairsrenewals.ToString("#,###,###,##0").ToString(); 
				txt_sales_ly.Text = objSelfEmployedIncome1.sales.ToString("#,###,###,##0").ToString(); 
				txt_staffcosts_ly.Text = objSelfEmployedIncome1.staffcosts.ToString("#,###,###,##0").ToString(); 
				txt_stock_ly.Text = objSelfEmployedIncome1.stock.ToString("#,###,###,##0").ToString(); 
				txt_subcontractors_ly.Text = objSelfEmployedIncome1.subcontractors.ToString("#,###,###,##0").ToString(); 
				txt_taxcreditors_ly.Text = objSelfEmployedIncome1.taxcreditors.ToString("#,###,###,##0").ToString(); 
				txt_tradeprofit_ly.Text = objSelfEmployedIncome1.tradeprofit.ToString("#,###,###,##0").ToString(); 
				txt_unusedcap_ly.Text = objSelfEmployedIncome1.unusedcap.ToString("#,###,###,##0").ToString(); 

				// The stored flag is compared after upper-casing, so "yes", "Yes" and "YES" all
				// tick the box, while any other text such as "Y" or "No" clears it. Checked is set
				// explicitly in both branches because the same check box may still show the state
				// left by a previously loaded trade.
				if(objSelfEmployedIncome1.section644a.ToUpper()=="YES")
				{
					chk_section644a_ly.Checked = true;
				}
				else
				{
					chk_section644a_ly.Checked = false;
				}

				// Same rule for section657B as for section644a: only a case-insensitive YES ticks
				// chk_section657B_ly, and any other text unticks it.
				if(objSelfEmployedIncome1.section657B.ToUpper()=="YES")
				{
					chk_section657B_ly.Checked = true;
				}
				else
				{
					chk_section657B_ly.Checked = false;
				}

				// InitDatabaseField runs on the freshly fetched object only after every control
				// has been filled. Moving it earlier would let anything that call changes in the
				// object reach the controls. The object stays assigned to objSelfEmployedIncome1
				// afterwards, so later code reading that field sees it in the state this call
				// leaves.
				objSelfEmployedIncome1.InitDatabaseField();	
			}
			else if(intCurrTradeNo==2)
			{
				//Previous Prev Year Record
				objSelfEmployedIncome2.InitDatabaseField();

				// Trade 2 repeats the trade 1 sequence with objSelfEmployedIncome2 and sends 2 as
				// the trade number. The same _ly controls are overwritten, so trade 1's figures
				// are no longer on screen.
				objSelfEmployedIncome2 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 2, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

				// The field-to-control pairs and formats here mirror the trade 1 list one for one.
				// A field added to one branch but not the others would leave that control showing
				// an earlier trade's value when switching trades.
				txt_addunused_ly.Text = objSelfEmployedIncome2.addunused.ToString("#,###,###,##0").ToString(); 
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome2.adjustednetloss.ToString("#,###,###,##0").ToString(); 
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome2.adjustednetprofit.ToString("#,###,###,##0").ToString(); 
				txt_assets_ly.Text = objSelfEmployedIncome2.assets.ToString("#,###,###,##0").ToString(); 
				txt_assetsneg_ly.Text = objSelfEmployedIncome2.assetsneg.ToString("#,###,###,##0").ToString(); 
				txt_balcharges_ly.Text = objSelfEmployedIncome2.balcharges.ToString("#,###,###,##0").ToString(); 
				txt_bankcredit_ly.Text = objSelfEmployedIncome2.bankcredit.ToString("#,###,###,##0").ToString(); 
				txt_bankdebit_ly.Text = objSelfEmployedIncome2.bankdebit.ToString("#,###,###,##0").ToString(); 
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome2.capitalintroduced.ToString("#,###,###,##0").ToString(); 
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome2.clientaccbalancecredit.ToString("#,###,###,##0").ToString(); 
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome2.clientaccbalancedebit.ToString("#,###,###,##0").ToString(); 
				txt_closingbalance_ly.Text = objSelfEmployedIncome2.closingbalance.ToString("#,###,###,##0").ToString(); 
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome2.closingbalanceneg.ToString("#,###,###,##0").ToString(); 
				txt_consproffees_ly.Text = objSelfEmployedIncome2.consproffees.ToString("#,###,###,##0").ToString(); 
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome2.creditorsaccruals.ToString("#,###,###,##0").ToString(); 
				txt_currentloss_ly.Text = objSelfEmployedIncome2.currentloss.ToString("#,###,###,##0").ToString(); 
				txt_debtors_ly.Text = objSelfEmployedIncome2.debtors.ToString("#,###,###,##0").ToString(); 
				txt_depreciation_ly.Text = objSelfEmployedIncome2.depreciation.ToString("#,###,###,##0").ToString(); 
				txt_donation_ly.Text = objSelfEmployedIncome2.donation.ToString("#,###,###,##0").ToString(); 
				txt_drawings_ly.Text = objSelfEmployedIncome2.drawings.ToString("#,###,###,##0").ToString(); 
				txt_expensesother_ly.Text = objSelfEmployedIncome2.expensesother.ToString("#,###,###,##0").ToString(); 
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome2.gainssaleassets.ToString("#,###,###,##0").ToString(); 
				txt_govnreceipts_ly.Text = objSelfEmployedIncome2.govnreceipts.ToString("#,###,###,##0").ToString(); 
				txt_industrial_ly.Text = objSelfEmployedIncome2.industrial.ToString("#,###,###,##0").ToString(); 
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome2.lightheatphoneless250.ToString("#,###,###,##0").ToString(); 
				txt_loss_ly.Text = objSelfEmployedIncome2.loss.ToString("#,###,###,##0").ToString(); 
				txt_losssaleassets_ly.Text = objSelfEmployedIncome2.losssaleassets.ToString("#,###,###,##0").ToString(); 
				txt_machinery_ly.Text = objSelfEmployedIncome2.machinery.ToString("#,###,###,##0").ToString(); 
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome2.motorexpenseless250.ToString("#,###,###,##0").ToString(); 
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome2.motortravelsubsist.ToString("#,###,###,##0").ToString(); 
				txt_other_ly.Text = objSelfEmployedIncome2.other.ToString("#,###,###,##0").ToString(); 
				txt_otherincome_ly.Text = objSelfEmployedIncome2.otherincome.ToString("#,###,###,##0").ToString(); 
				txt_priorloss_ly.Text = objSelfEmployedIncome2.priorloss.ToString("#,###,###,##0").ToString(); 
				txt_profit_ly.Text = objSelfEmployedIncome2.profit.ToString("#,###,###,##0").ToString(); 
				txt_profitdevelop_ly.Text = objSelfEmployedIncome2.profitdevelop.ToString("#,###,###,##0").ToString(); 
				txt_profityear_ly.Text = objSelfEmployedIncome2.profityear.ToString("#,###,###,##0").ToString(); 
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome2.provisionbaddebts.ToString("#,###,###,##0").ToString(); 
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome2.provisionbaddebtsneg.ToString("#,###,###,##0").ToString(); 
				// As in trade 1, pswt is the one amount shown with up to four decimals, so 0.5
				// shows "0.5" rather than being rounded to a whole number.
				txt_pswt_ly.Text = objSelfEmployedIncome2.pswt.ToString("#,###,###,###0.####").ToString(); 
				txt_purchases_ly.Text = objSelfEmployedIncome2.purchases.ToString("#,###,###,##0").ToString(); 
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome2.repairsrenewals.ToString("#,###,###,##0").ToString(); 
				txt_sales_ly.Text = objSelfEmployedIncome2.sales.ToString("#,###,###,##0").ToString(); 
				txt_staffcosts_ly.Text = objSelfEmployedIncome2.staffcosts.ToString("#,###,###,##0").ToString(); 
				txt_stock_ly.Text = objSelfEmployedIncome2.stock.ToString("#,###,###,##0").ToString(); 
				txt_subcontractors_ly.Text = objSelfEmployedIncome2.subcontractors.ToString("#,###,###,##0").ToString(); 
				txt_taxcreditors_ly.Text = objSelfEmployedIncome2.taxcreditors.ToString("#,###,###,##0").ToString(); 
				txt_tradeprofit_ly.Text = objSelfEmployedIncome2.tradeprofit.ToString("#,###,###,##0").ToString(); 
				txt_unusedcap_ly.Text = objSelfEmployedIncome2.unusedcap.ToString("#,###,###,##0").ToString(); 

				// The flags use the same case-insensitive YES test, and both are written in this
				// branch, so no tick carries over from another trade.
				if(objSelfEmployedIncome2.section644a.ToUpper()=="YES")
				{
					chk_section644a_ly.Checked = true;
				}
				else
				{
					chk_section644a_ly.Checked = false;
				}

				if(objSelfEmployedIncome2.section657B.ToUpper()=="YES")
				{
					chk_section657B_ly.Checked = true;
				}
				else
				{
					chk_section657B_ly.Checked = false;
				}

				// Called after the controls are filled, as in the trade 1 branch, and
				// objSelfEmployedIncome2 keeps the fetched instance.
				objSelfEmployedIncome2.InitDatabaseField();	

			}
			else if(intCurrTradeNo==3)
			{
				//Previous Prev Year Record
				objSelfEmployedIncome3.InitDatabaseField();

				// Trade 3 is the highest accepted number; it fetches with 3 and stores the result
				// in objSelfEmployedIncome3.
				objSelfEmployedIncome3 = objSelfEmployedIncomeDBL.FetchPrevYearRecord(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, 3, BriteRel.LastYrPTaxYearID, BriteRel.TaxYear);

				txt_addunused_ly.Text = objSelfEmployedIncome3.addunused.ToString("#,###,###,##0").ToString(); 
				txt_adjustednetloss_ly.Text = objSelfEmployedIncome3.adjustednetloss.ToString("#,###,###,##0").ToString(); 
				txt_adjustednetprofit_ly.Text = objSelfEmployedIncome3.adjustednetprofit.ToString("#,###,###,##0").ToString(); 
				txt_assets_ly.Text = objSelfEmployedIncome3.assets.ToString("#,###,###,##0").ToString(); 
				txt_assetsneg_ly.Text = objSelfEmployedIncome3.assetsneg.ToString("#,###,###,##0").ToString(); 
				txt_balcharges_ly.Text = objSelfEmployedIncome3.balcharges.ToString("#,###,###,##0").ToString(); 
				txt_bankcredit_ly.Text = objSelfEmployedIncome3.bankcredit.ToString("#,###,###,##0").ToString(); 
				txt_bankdebit_ly.Text = objSelfEmployedIncome3.bankdebit.ToString("#,###,###,##0").ToString(); 
				txt_capitalintroduced_ly.Text = objSelfEmployedIncome3.capitalintroduced.ToString("#,###,###,##0").ToString(); 
				txt_clientaccbalancecredit_ly.Text = objSelfEmployedIncome3.clientaccbalancecredit.ToString("#,###,###,##0").ToString(); 
				txt_clientaccbalancedebit_ly.Text = objSelfEmployedIncome3.clientaccbalancedebit.ToString("#,###,###,##0").ToString(); 
				txt_closingbalance_ly.Text = objSelfEmployedIncome3.closingbalance.ToString("#,###,###,##0").ToString(); 
				txt_closingbalanceneg_ly.Text = objSelfEmployedIncome3.closingbalanceneg.ToString("#,###,###,##0").ToString(); 
				txt_consproffees_ly.Text = objSelfEmployedIncome3.consproffees.ToString("#,###,###,##0").ToString(); 
				txt_creditorsaccruals_ly.Text = objSelfEmployedIncome3.creditorsaccruals.ToString("#,###,###,##0").ToString(); 
				txt_currentloss_ly.Text = objSelfEmployedIncome3.currentloss.ToString("#,###,###,##0").ToString();
				txt_debtors_ly.Text = objSelfEmployedIncome3.debtors.ToString("#,###,###,##0").ToString(); 
				txt_depreciation_ly.Text = objSelfEmployedIncome3.depreciation.ToString("#,###,###,##0").ToString(); 
				txt_donation_ly.Text = objSelfEmployedIncome3.donation.ToString("#,###,###,##0").ToString(); 
				txt_drawings_ly.Text = objSelfEmployedIncome3.drawings.ToString("#,###,###,##0").ToString(); 
				txt_expensesother_ly.Text = objSelfEmployedIncome3.expensesother.ToString("#,###,###,##0").ToString(); 
				txt_gainssaleassets_ly.Text = objSelfEmployedIncome3.gainssaleassets.ToString("#,###,###,##0").ToString(); 
				txt_govnreceipts_ly.Text = objSelfEmployedIncome3.govnreceipts.ToString("#,###,###,##0").ToString(); 
				txt_industrial_ly.Text = objSelfEmployedIncome3.industrial.ToString("#,###,###,##0").ToString(); 
				txt_lightheatphoneless250_ly.Text = objSelfEmployedIncome3.lightheatphoneless250.ToString("#,###,###,##0").ToString(); 
				txt_loss_ly.Text = objSelfEmployedIncome3.loss.ToString("#,###,###,##0").ToString(); 
				txt_losssaleassets_ly.Text = objSelfEmployedIncome3.losssaleassets.ToString("#,###,###,##0").ToString(); 
				txt_machinery_ly.Text = objSelfEmployedIncome3.machinery.ToString("#,###,###,##0").ToString(); 
				txt_motorexpenseless250_ly.Text = objSelfEmployedIncome3.motorexpenseless250.ToString("#,###,###,##0").ToString(); 
				txt_motortravelsubsist_ly.Text = objSelfEmployedIncome3.motortravelsubsist.ToString("#,###,###,##0").ToString(); 
				txt_other_ly.Text = objSelfEmployedIncome3.other.ToString("#,###,###,##0").ToString(); 
				txt_otherincome_ly.Text = objSelfEmployedIncome3.otherincome.ToString("#,###,###,##0").ToString(); 
				txt_priorloss_ly.Text = objSelfEmployedIncome3.priorloss.ToString("#,###,###,##0").ToString(); 
				txt_profit_ly.Text = objSelfEmployedIncome3.profit.ToString("#,###,###,##0").ToString(); 
				txt_profitdevelop_ly.Text = objSelfEmployedIncome3.profitdevelop.ToString("#,###,###,##0").ToString(); 
				txt_profityear_ly.Text = objSelfEmployedIncome3.profityear.ToString("#,###,###,##0").ToString(); 
				txt_provisionbaddebts_ly.Text = objSelfEmployedIncome3.provisionbaddebts.ToString("#,###,###,##0").ToString(); 
				txt_provisionbaddebtsneg_ly.Text = objSelfEmployedIncome3.provisionbaddebtsneg.ToString("#,###,###,##0").ToString(); 
				// Here too only pswt keeps up to four decimals, so for example 99.99999 rounds to
				// 100.0000 and, with trailing zeros dropped, shows "100".
				txt_pswt_ly.Text = objSelfEmployedIncome3.pswt.ToString("#,###,###,###0.####").ToString(); 
				txt_purchases_ly.Text = objSelfEmployedIncome3.purchases.ToString("#,###,###,##0").ToString(); 
				txt_repairsrenewals_ly.Text = objSelfEmployedIncome3.repairsrenewals.ToString("#,###,###,##0").ToString(); 
				txt_sales_ly.Text = objSelfEmployedIncome3.sales.ToString("#,###,###,##0").ToString(); 
				txt_staffcosts_ly.Text = objSelfEmployedIncome3.staffcosts.ToString("#,###,###,##0").ToString(); 
				txt_stock_ly.Text = objSelfEmployedIncome3.stock.ToString("#,###,###,##0").ToString(); 
				txt_subcontractors_ly.Text = objSelfEmployedIncome3.subcontractors.ToString("#,###,###,##0").ToString(); 
				txt_taxcreditors_ly.Text = objSelfEmployedIncome3.taxcreditors.ToString("#,###,###,##0").ToString(); 
				txt_tradeprofit_ly.Text = objSelfEmployedIncome3.tradeprofit.ToString("#,###,###,##0").ToString(); 
				txt_unusedcap_ly.Text = objSelfEmployedIncome3.unusedcap.ToString("#,###,###,##0").ToString(); 

				// Same YES test as the other trades. A value such as "yes " with a trailing space
				// unticks the box, because the comparison after upper-casing is exact.
				if(objSelfEmployedIncome3.section644a.ToUpper()=="YES")
				{
					chk_section644a_ly.Checked = true;
				}
				else
				{
					chk_section644a_ly.Checked = false;
				}

				if(objSelfEmployedIncome3.section657B.ToUpper()=="YES")
				{
					chk_section657B_ly.Checked = true;
				}
				else
				{
					chk_section657B_ly.Checked = false;
				}

				// Last step of the trade 3 branch, run only after both check boxes are set,
				// leaving objSelfEmployedIncome3 holding the fetched instance in whatever state
				// this call leaves.
				objSelfEmployedIncome3.InitDatabaseField();	
			}

		}

	}
}
