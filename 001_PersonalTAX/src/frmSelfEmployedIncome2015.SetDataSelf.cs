/*
 * Moves self-employed trade figures between the form's editors and the income objects, and saves
 * them through objSelfEmployedIncomeDBL. SetDataSelf reads the editors into
 * objSelfEmployedIncome1: amounts go through SetDoubleValue, check boxes become "Yes" or "No", and
 * date editors become date-only values. SaveDataSelf runs it, stamps the client and tax-year ids,
 * and saves that object. SaveData stamps ids on all eight trade objects, then saves only the one
 * matching intTradeNo, and only when boolChange is set and a trade description exists. The Leave
 * handlers keep paired fields from both being above zero, or the accounts year within range, by
 * resetting the field to "0", showing a message and setting BriteRel.Validate.
 */
using System;
using System.Windows.Forms;
using PT_BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Mask;

namespace Personal_TAX
{
	/// <summary>
	/// Summary description for frmSelfEmployedIncome2015.
	/// </summary>
	public partial class frmSelfEmployedIncome2015 : frm_Master 
	{
		
		/// <summary>
		/// Copies every editor on the form into objSelfEmployedIncome1 and nothing else. It does
		/// not save, and it does not touch the other seven trade objects. Numeric editors are
		/// trimmed and passed through SetDoubleValue, so the object receives doubles rather than
		/// the typed text.
		/// </summary>
		public void SetDataSelf()
		{						
			// The accounts year is read from the combo text and stored as a double, like the
			// amounts. txt_accountsyear_Leave keeps it at 0 or between 2001 and the tax year.
			objSelfEmployedIncome1.accountsyear				= SetDoubleValue(cmb_accountsyear.Text.Trim());
			objSelfEmployedIncome1.addunused					= SetDoubleValue(txt_addunused_cy.Text.Trim());			
			objSelfEmployedIncome1.adjustednetloss			= SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
			objSelfEmployedIncome1.adjustednetprofit			= SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());			
			objSelfEmployedIncome1.adjustedprofits			= SetDoubleValue(txt_adjustedprofits.Text.Trim());			
			objSelfEmployedIncome1.assets						= SetDoubleValue(txt_assets_cy.Text.Trim());
			objSelfEmployedIncome1.assetsneg					= SetDoubleValue(txt_assetsneg_cy.Text.Trim());
			objSelfEmployedIncome1.balcharges					= SetDoubleValue(txt_balcharges_cy.Text.Trim());
			objSelfEmployedIncome1.bankcredit					= SetDoubleValue(txt_bankcredit_cy.Text.Trim());
			objSelfEmployedIncome1.bankdebit					= SetDoubleValue(txt_bankdebit_cy.Text.Trim());
			objSelfEmployedIncome1.capitalintroduced			= SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
			objSelfEmployedIncome1.clientaccbalancecredit		= SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
			objSelfEmployedIncome1.clientaccbalancedebit		= SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());			
			objSelfEmployedIncome1.closingbalance				= SetDoubleValue(txt_closingbalance_cy.Text.Trim());
			objSelfEmployedIncome1.closingbalanceneg			= SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());			
			objSelfEmployedIncome1.consproffees				= SetDoubleValue(txt_consproffees_cy.Text.Trim());
			objSelfEmployedIncome1.creditorsaccruals			= SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());			
			objSelfEmployedIncome1.currentloss				= SetDoubleValue(txt_currentloss_cy.Text.Trim());			
			objSelfEmployedIncome1.debtors					= SetDoubleValue(txt_debtors_cy.Text.Trim());			
			objSelfEmployedIncome1.depreciation				= SetDoubleValue(txt_depreciation_cy.Text.Trim());			
			objSelfEmployedIncome1.donation					= SetDoubleValue(txt_donation_cy.Text.Trim());			
			objSelfEmployedIncome1.drawings					= SetDoubleValue(txt_drawings_cy.Text.Trim());			
			objSelfEmployedIncome1.expensesother				= SetDoubleValue(txt_expensesother_cy.Text.Trim());			
			objSelfEmployedIncome1.gainssaleassets			= SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());			
			objSelfEmployedIncome1.govnreceipts				= SetDoubleValue(txt_govnreceipts_cy.Text.Trim());			
			objSelfEmployedIncome1.lightheatphoneless250		= SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());			
			objSelfEmployedIncome1.loss						= SetDoubleValue(txt_loss_cy.Text.Trim());			
			objSelfEmployedIncome1.losssaleassets				= SetDoubleValue(txt_losssaleassets_cy.Text.Trim());			
			objSelfEmployedIncome1.machinery					= SetDoubleValue(txt_machinery_cy.Text.Trim());						
			objSelfEmployedIncome1.industrial					= SetDoubleValue(txt_industrial_cy.Text.Trim());			
			objSelfEmployedIncome1.motorexpenseless250		= SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());																										  
			objSelfEmployedIncome1.motortravelsubsist			= SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());																										 		    
			objSelfEmployedIncome1.other						= SetDoubleValue(txt_other_cy.Text.Trim());																																		
			objSelfEmployedIncome1.farmnitrates				= SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
			objSelfEmployedIncome1.rezoninggains				= SetDoubleValue(txt_rezoninggains.Text.Trim());
			objSelfEmployedIncome1.otherincome				= SetDoubleValue(txt_otherincome_cy.Text.Trim());																													  
			// The partnership number is kept as trimmed text and not run through SetDoubleValue,
			// so leading zeros or letters are stored as typed.
			objSelfEmployedIncome1.partnershipppsn			= txt_partnershipppsn.Text.Trim();																													  
			objSelfEmployedIncome1.priorloss					= SetDoubleValue(txt_priorloss_cy.Text.Trim());																												   
			objSelfEmployedIncome1.profit						= SetDoubleValue(txt_profit_cy.Text.Trim());																															   
			objSelfEmployedIncome1.profitsassessed			= SetDoubleValue(txt_profitsassessed.Text.Trim());
			objSelfEmployedIncome1.profityear					= SetDoubleValue(txt_profityear_cy.Text.Trim());																													 
			objSelfEmployedIncome1.provisionbaddebts			= SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
			objSelfEmployedIncome1.provisionbaddebtsneg		= SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());
			objSelfEmployedIncome1.pswt						= SetDoubleValue(txt_pswt_cy.Text.Trim());
			objSelfEmployedIncome1.amountofprsipaid			= SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());			
			objSelfEmployedIncome1.purchases					= SetDoubleValue(txt_purchases_cy.Text.Trim());																																		  	  
			objSelfEmployedIncome1.repairsrenewals			= SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());																																 	   
			objSelfEmployedIncome1.sales						= SetDoubleValue(txt_sales_cy.Text.Trim());																															 	   
			objSelfEmployedIncome1.staffcosts					= SetDoubleValue(txt_staffcosts_cy.Text.Trim());																																 	 		    
			objSelfEmployedIncome1.stock						= SetDoubleValue(txt_stock_cy.Text.Trim());																															     
			objSelfEmployedIncome1.subcontractors				= SetDoubleValue(txt_subcontractors_cy.Text.Trim());																															   
			objSelfEmployedIncome1.taxcreditors				= SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
			objSelfEmployedIncome1.tradeprofit				= SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
			objSelfEmployedIncome1.unusedcap					= SetDoubleValue(txt_unusedcap_cy.Text.Trim());			
			// Both memo texts are stored trimmed as they are. SaveData returns without saving when
			// the trade description is empty, so this field decides whether a trade is written at
			// all.
			objSelfEmployedIncome1.additionalnotetext			= medit_additionalnotetext.Text.Trim();
			objSelfEmployedIncome1.tradedes					= medit_tradedes.Text.Trim();
			// Each check box maps to the literal string "Yes" or "No". Every flag below follows
			// the same pattern, so these flags are never stored empty.
			if (chk_incomeforself.Checked == true)
			{
				objSelfEmployedIncome1.incomeforself = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.incomeforself = "No";
			}			
			// The spouse flag is not read from any control and is always written as "No", whatever
			// the object held before.
			objSelfEmployedIncome1.incomeforspouse = "No";
			if (chk_cessationoftrade.Checked == true)
			{
				objSelfEmployedIncome1.cessationoftrade = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.cessationoftrade = "No";
			}						
			if (chk_havechangedperiod.Checked == true)
			{
				objSelfEmployedIncome1.havechangedperiod = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.havechangedperiod = "No";
			}			
			if (chk_propertyincentive.Checked == true)
			{
				objSelfEmployedIncome1.propertyincentive = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.propertyincentive = "No";
			}			
			// These three dates are assigned only when their editor has text. Clearing an editor
			// leaves the object's earlier date in place instead of resetting it. The .Date
			// property drops the time part, so 14:30 on a day is stored as midnight of that day.
			if (dt_accountsfrom.Text.Trim().Length > 0)
			{
				objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
			}
			if (dt_accountsto.Text.Trim().Length > 0)
			{
				objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
			}
			if (dt_cease.Text.Trim().Length > 0)
			{
				objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
			}
			objSelfEmployedIncome1.stallionfees			= SetDoubleValue(txt_stallionfees_cy.Text.Trim());
			objSelfEmployedIncome1.greyhoundfees			= SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
			objSelfEmployedIncome1.taxcredloss			= SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
			objSelfEmployedIncome1.taxpayloss				= SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
			objSelfEmployedIncome1.totalloss				= SetDoubleValue(txt_totalloss_cy.Text.Trim());
			if (chk_nonactivepartner.Checked == true)
			{
				objSelfEmployedIncome1.nonactivepartner = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.nonactivepartner = "No";
			}			
			objSelfEmployedIncome1.unusedcapnotded		= SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
			objSelfEmployedIncome1.specreliefcap			= SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.otherspecreliefcap		= SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
			if (chk_rctacctperiodchange.Checked == true)
			{
				objSelfEmployedIncome1.rctacctperiodchange = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.rctacctperiodchange = "No";
			}			
			if (chk_employeeofanpost.Checked == true)
			{
				objSelfEmployedIncome1.employeeofanpost = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.employeeofanpost = "No";
			}
			objSelfEmployedIncome1.CAspecreliefcap		= SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.CAotherspecreliefcap	= SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.Lspecreliefcap			= SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.Lotherspecreliefcap	= SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());			
			if (chk_submitixblviaros.Checked == true)
			{
				objSelfEmployedIncome1.submitixblviaros = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.submitixblviaros = "No";
			}			
			if (chk_regfarmpartner.Checked == true)
			{
				objSelfEmployedIncome1.regfarmpartner = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.regfarmpartner = "No";
			}			
			if (chk_wholeorpartsharefarm.Checked == true)
			{
				objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.wholeorpartsharefarm = "No";
			}
			objSelfEmployedIncome1.stockrelief666			= SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
			objSelfEmployedIncome1.stockrelief667B		= SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
			objSelfEmployedIncome1.stockrelief667C		= SetDoubleValue(txt_stockrelief667C_cy.Text.Trim());
			objSelfEmployedIncome1.balchargesnotrelusc	= SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());		
			objSelfEmployedIncome1.amountofunusedloss		= SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
			objSelfEmployedIncome1.amountofunusedcapallw	= SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
			objSelfEmployedIncome1.amountoflossrelief		= SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());	
			// Unlike the dates above, an empty editor here does reset the value.
			// Convert.ToDateTime on a null string returns DateTime.MinValue, so a blank field is
			// stored as MinValue rather than keeping its old date.
			if (dt_datetradeceased_cy.Text.Trim().Length > 0)
			{
				objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
			}	
			else
			{
				objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime((string)null);
			}	
			// Follows the same rule as the trade-ceased date: with text the date part is stored,
			// and when blank DateTime.MinValue is stored.
			if (dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
			{
				objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
			}
			else
			{
				objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime((string)null);
			}
			if (chk_unemployedfortwelvemonths_cy.Checked == true) 
			{
				objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.unemployedfortwelvemonths = "No";
			}
			if (chk_electToIncomeAvg.Checked == true) 
			{
				objSelfEmployedIncome1.electToIncomeAvg = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.electToIncomeAvg = "No";
			}
			if (chk_assessableProfitForYear.Checked == true) 
			{
				objSelfEmployedIncome1.assessableProfitForYear = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.assessableProfitForYear = "No";
			}
			if (chk_withdrawFromIncomeAvg.Checked == true) 
			{
				objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";
			}
			// TaxYear2020
			objSelfEmployedIncome1.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
			objSelfEmployedIncome1.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
			objSelfEmployedIncome1.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
			// These two memo fields are trimmed and then passed through SetString before storing,
			// unlike the earlier memo fields, which are stored directly.
			objSelfEmployedIncome1.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
			objSelfEmployedIncome1.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
			// The combo holds display text. GetServiceNo turns that text into a service number,
			// and SetIntegerValue converts the result, so the object stores the number rather than
			// the label.
			objSelfEmployedIncome1.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
			// TY2021
			objSelfEmployedIncome1.marketValuePrior = SetDoubleValue(txt_marketValuePrior_cy.Text.Trim());
			objSelfEmployedIncome1.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
			objSelfEmployedIncome1.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
			objSelfEmployedIncome1.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
		}
		/// <summary>
		/// Refreshes objSelfEmployedIncome1 from the editors, stamps it with the current client and
		/// tax-year ids, and saves it. It always writes objSelfEmployedIncome1 but passes the
		/// current intTradeNo with it. Unlike SaveData, it checks neither boolChange nor the trade
		/// description.
		/// </summary>
		public void SaveDataSelf()
		{
			// SetDataSelf must run first, so the object holds the editor values before the ids are
			// stamped and the record is written.
			SetDataSelf();			
			objSelfEmployedIncome1.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome1.PTaxYearID				= BriteRel.PTaxYearID;		
			objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);			
		}
		/// <summary>
		/// Copies the current trade number into intOldTradeno. The value held at the time of the
		/// call stays available after intTradeNo changes.
		/// </summary>
		public void ChangeTradeNo()
		{
			intOldTradeno = intTradeNo;
		}
		/// <summary>
		/// Saves the active trade only when something has changed. The editors are read through
		/// SetData here, not SetDataSelf.
		/// </summary>
		public void SaveData()
		{			
			// Every trade object gets the same client and tax-year ids from BriteRel, whether or
			// not anything is saved. Whichever object is written below therefore already carries
			// them.
			objSelfEmployedIncome1.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome2.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome3.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome4.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome5.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome6.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome7.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;
			objSelfEmployedIncome8.ClientID				= BriteRel.ClientID;
			objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;
			// boolChange is raised by TextChanged handlers such as
			// txt_adjustednetprofit_cy_TextChanged. When it is false, this method does nothing
			// beyond stamping the ids above.
			if (boolChange == true)
			{
				SetData();
				// An empty trade description returns before any save and before boolChange is
				// cleared. The pending change therefore stays flagged, and a later SaveData call
				// will try again.
				if (medit_tradedes.Text.Trim().Length <= 0)
				{
					return;
				}
				// intTradeNo chooses which of the eight objects is written; for example, trade 3
				// saves objSelfEmployedIncome3. A number outside 1 to 8 matches no branch, so
				// nothing is saved, yet boolChange is still cleared at the end.
				if (intTradeNo == 1)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					// The extract-accounts status is updated only straight after a save, and the
					// flag is then cleared, so one pending change leads to one status update.
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 2)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 3)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 4)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 5)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 6)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 7)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				else if (intTradeNo == 8)
				{
					objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8,BriteRel.ConnectionString,intTradeNo,BriteRel.TaxYear);
					if (boolExtractAccountsChange == true)
					{
						objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString,BriteRel.ClientID,BriteRel.PTaxYearID,intTradeNo,BriteRel.StaffID,BriteRel.TaxYear);
						boolExtractAccountsChange = false;
					}
				}
				// Clearing the flag after the branches means later SaveData calls write nothing
				// until an editor raises boolChange again.
				boolChange = false;
			}
		}		
		/// <summary>
		/// Any edit to the adjusted net profit field marks the form as changed, so the next
		/// SaveData call will write it.
		/// </summary>
		private void txt_adjustednetprofit_cy_TextChanged(object sender, System.EventArgs e)
		{
			boolChange = true;
		}

		/// <summary>
		/// Adjusted net profit and adjusted net loss cannot both be above zero. When they are,
		/// leaving the profit field resets the profit field to "0" and refocuses it. For example,
		/// loss 500 and profit 200 resets profit to 0, while loss 0 and profit 200 passes
		/// unchanged.
		/// </summary>
		private void txt_adjustednetprofit_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			// The sender is cast to TextEdit, so the handler must be attached only to TextEdit
			// controls, or the cast throws InvalidCastException. Its text is then fully selected,
			// ready to be typed over.
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			if (txt_adjustednetloss_cy.Text.Length > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
			{
				// BriteRel.Validate is set to true before the message and is still true when this
				// handler returns.
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetprofit_cy.Text = "0";
				txt_adjustednetprofit_cy.Focus();
			}
		}

		/// <summary>
		/// Mirrors the profit check, but here the loss field is reset and refocused. Whichever of
		/// the two fields the user leaves with a conflict is the one cleared.
		/// </summary>
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				txt_adjustednetloss_cy.Text = "0";
				txt_adjustednetloss_cy.Focus();
			}
		}

		/// <summary>
		/// Keeps the accounts year combo either at zero or inside the allowed range.
		/// </summary>
		private void txt_accountsyear_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			// A value of zero or below skips the range test, so "0" counts as no year entered.
			// That is why the reset below writes "0": the field then passes this check the next
			// time it is left.
			if (SetDoubleValue(cmb_accountsyear.Text.ToString()) > 0)
			{
				// The accepted range is 2001 to the open tax year inclusive. For example, 2000 or
				// a year after the tax year brings up the message and resets the field to "0".
				if (SetDoubleValue(cmb_accountsyear.Text.ToString()) > SetDoubleValue(BriteRel.TaxYear.ToString()) || SetDoubleValue(cmb_accountsyear.Text.ToString()) < 2001)
				{
					BriteRel.Validate = true;
					// The upper bound in the message comes from BriteRel.TaxYear, so it follows
					// the open tax year rather than a fixed year.
					RelateMessage.MsgInformation("Value in this field must be between 2001 and " + BriteRel.TaxYear.ToString());
					cmb_accountsyear.Text = "0";
					cmb_accountsyear.Focus();
				}
			}
		}

		/// <summary>
		/// The positive and negative bad-debt provisions cannot both be above zero, and leaving the
		/// positive field clears the positive field. Unlike the profit and loss handlers,
		/// BriteRel.Validate is set back to false after the reset.
		/// </summary>
		private void txt_provisionbaddebts_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			if (SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebts_cy.Text = "0";
				txt_provisionbaddebts_cy.Focus();
				BriteRel.Validate = false;
			}
		}

		/// <summary>
		/// The same rule viewed from the negative field: leaving it with both provisions above zero
		/// clears the negative provision and refocuses it, then sets BriteRel.Validate back to
		/// false.
		/// </summary>
		private void txt_provisionbaddebtsneg_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			if (SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0 && SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
				txt_provisionbaddebtsneg_cy.Text = "0";
				txt_provisionbaddebtsneg_cy.Focus();
				BriteRel.Validate = false;
			}
		}

		/// <summary>
		/// The positive and negative closing capital balances cannot both be above zero. Leaving
		/// the positive field with both filled resets it to "0" and refocuses it, and
		/// BriteRel.Validate stays true, as in the profit and loss handlers.
		/// </summary>
		private void txt_closingbalance_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate = false;
			}
			TextEdit de = new TextEdit();
			de = (TextEdit)sender;
			de.Text = de.Text;
			de.SelectAll();
			if (SetDoubleValue(txt_closingbalance_cy.Text.ToString()) > 0 && SetDoubleValue(txt_closingbalanceneg_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate = true;
				RelateMessage.MsgInformation("Both the fields ‘Closing Capital Balance Positive’ and ‘Closing Capital Balance Negative’ cannot be filled up at the same time");
				txt_closingbalance_cy.Text = "0";
				txt_closingbalance_cy.Focus();
			}
		}
	}
}
