/*
 * Copies the self-employed income form into record objects, saves one trade's record, and checks
 * single fields as focus leaves them. SetDataSelf reads the form controls into
 * objSelfEmployedIncome1. SaveDataSelf runs it, checks the trade number and writes that object.
 * SaveData instead uses SetData and runs three checks, each of which can stop the save through
 * ValidateAll. It then stamps client and tax-year keys on all eight record objects and writes the
 * one that matches intTradeNo. The methods share boolChange and boolExtractAccountsChange, and
 * take the keys, connection string, tax year and the Validate flag from BriteRel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;


namespace Personal_TAX
{
	public partial class frmSelfEmployedIncome2020 : Personal_TAX.frm_Master
	{

		/// <summary>
		/// This is used to save the data of Year1
		/// </summary>
		public void SetDataSelf()
		{
			// Each numeric box is trimmed and passed through SetDoubleValue, so the record holds
			// numbers, not the typed text. The year combo is read the same way and stored as a
			// double. Most fields are overwritten on every call. The exceptions are the first
			// three dates and the two fields gated on tax year 2018 further down, which can keep
			// an earlier value.
			objSelfEmployedIncome1.accountsyear = SetDoubleValue(cmb_accountsyear.Text.Trim());
			objSelfEmployedIncome1.addunused = SetDoubleValue(txt_addunused_cy.Text.Trim());
			objSelfEmployedIncome1.adjustednetloss = SetDoubleValue(txt_adjustednetloss_cy.Text.Trim());
			objSelfEmployedIncome1.adjustednetprofit = SetDoubleValue(txt_adjustednetprofit_cy.Text.Trim());
			objSelfEmployedIncome1.adjustedprofits = SetDoubleValue(txt_adjustedprofits.Text.Trim());
			objSelfEmployedIncome1.assets = SetDoubleValue(txt_assets_cy.Text.Trim());
			objSelfEmployedIncome1.assetsneg = SetDoubleValue(txt_assetsneg_cy.Text.Trim());
			objSelfEmployedIncome1.balcharges = SetDoubleValue(txt_balcharges_cy.Text.Trim());
			objSelfEmployedIncome1.bankcredit = SetDoubleValue(txt_bankcredit_cy.Text.Trim());
			objSelfEmployedIncome1.bankdebit = SetDoubleValue(txt_bankdebit_cy.Text.Trim());
			objSelfEmployedIncome1.capitalintroduced = SetDoubleValue(txt_capitalintroduced_cy.Text.Trim());
			objSelfEmployedIncome1.clientaccbalancecredit = SetDoubleValue(txt_clientaccbalancecredit_cy.Text.Trim());
			objSelfEmployedIncome1.clientaccbalancedebit = SetDoubleValue(txt_clientaccbalancedebit_cy.Text.Trim());
			objSelfEmployedIncome1.closingbalance = SetDoubleValue(txt_closingbalance_cy.Text.Trim());
			objSelfEmployedIncome1.closingbalanceneg = SetDoubleValue(txt_closingbalanceneg_cy.Text.Trim());
			objSelfEmployedIncome1.consproffees = SetDoubleValue(txt_consproffees_cy.Text.Trim());
			objSelfEmployedIncome1.creditorsaccruals = SetDoubleValue(txt_creditorsaccruals_cy.Text.Trim());
			objSelfEmployedIncome1.currentloss = SetDoubleValue(txt_currentloss_cy.Text.Trim());
			objSelfEmployedIncome1.debtors = SetDoubleValue(txt_debtors_cy.Text.Trim());
			objSelfEmployedIncome1.depreciation = SetDoubleValue(txt_depreciation_cy.Text.Trim());
			objSelfEmployedIncome1.donation = SetDoubleValue(txt_donation_cy.Text.Trim());
			objSelfEmployedIncome1.drawings = SetDoubleValue(txt_drawings_cy.Text.Trim());
			objSelfEmployedIncome1.expensesother = SetDoubleValue(txt_expensesother_cy.Text.Trim());
			objSelfEmployedIncome1.gainssaleassets = SetDoubleValue(txt_gainssaleassets_cy.Text.Trim());
			objSelfEmployedIncome1.govnreceipts = SetDoubleValue(txt_govnreceipts_cy.Text.Trim());
			objSelfEmployedIncome1.lightheatphoneless250 = SetDoubleValue(txt_lightheatphoneless250_cy.Text.Trim());
			objSelfEmployedIncome1.loss = SetDoubleValue(txt_loss_cy.Text.Trim());
			objSelfEmployedIncome1.losssaleassets = SetDoubleValue(txt_losssaleassets_cy.Text.Trim());
			objSelfEmployedIncome1.machinery = SetDoubleValue(txt_machinery_cy.Text.Trim());
			objSelfEmployedIncome1.industrial = SetDoubleValue(txt_industrial_cy.Text.Trim());
			objSelfEmployedIncome1.motorexpenseless250 = SetDoubleValue(txt_motorexpenseless250_cy.Text.Trim());
			objSelfEmployedIncome1.motortravelsubsist = SetDoubleValue(txt_motortravelsubsist_cy.Text.Trim());
			objSelfEmployedIncome1.other = SetDoubleValue(txt_other_cy.Text.Trim());
			objSelfEmployedIncome1.farmnitrates = SetDoubleValue(txt_farmnitrates_cy.Text.Trim());
			objSelfEmployedIncome1.rezoninggains = SetDoubleValue(txt_rezoninggains.Text.Trim());
			objSelfEmployedIncome1.otherincome = SetDoubleValue(txt_otherincome_cy.Text.Trim());
			// The partnership number is stored as trimmed text and does not go through
			// SetDoubleValue, so any characters the box holds are kept.
			objSelfEmployedIncome1.partnershipppsn = txt_partnershipppsn.Text.Trim();
			objSelfEmployedIncome1.priorloss = SetDoubleValue(txt_priorloss_cy.Text.Trim());
			objSelfEmployedIncome1.profit = SetDoubleValue(txt_profit_cy.Text.Trim());
			objSelfEmployedIncome1.profitsassessed = SetDoubleValue(txt_profitsassessed.Text.Trim());
			objSelfEmployedIncome1.profityear = SetDoubleValue(txt_profityear_cy.Text.Trim());			
			objSelfEmployedIncome1.provisionbaddebts = SetDoubleValue(txt_provisionbaddebts_cy.Text.Trim());
			objSelfEmployedIncome1.provisionbaddebtsneg = SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.Trim());			
			objSelfEmployedIncome1.pswt = SetDoubleValue(txt_pswt_cy.Text.Trim());
			objSelfEmployedIncome1.amountofprsipaid = SetDoubleValue(txt_amountofprsipaid_cy.Text.Trim());
			objSelfEmployedIncome1.purchases = SetDoubleValue(txt_purchases_cy.Text.Trim());
			objSelfEmployedIncome1.repairsrenewals = SetDoubleValue(txt_repairsrenewals_cy.Text.Trim());
			objSelfEmployedIncome1.sales = SetDoubleValue(txt_sales_cy.Text.Trim());
			objSelfEmployedIncome1.staffcosts = SetDoubleValue(txt_staffcosts_cy.Text.Trim());
			objSelfEmployedIncome1.stock = SetDoubleValue(txt_stock_cy.Text.Trim());
			objSelfEmployedIncome1.subcontractors = SetDoubleValue(txt_subcontractors_cy.Text.Trim());
			objSelfEmployedIncome1.taxcreditors = SetDoubleValue(txt_taxcreditors_cy.Text.Trim());
			objSelfEmployedIncome1.tradeprofit = SetDoubleValue(txt_tradeprofit_cy.Text.Trim());
            
			objSelfEmployedIncome1.unusedcap = SetDoubleValue(txt_unusedcap_cy.Text.Trim());						
			// These two memo boxes are stored as trimmed text directly. Later memo boxes go
			// through SetString instead.
			objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
			objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();

			// Each checkbox becomes the string "Yes" when checked or "No" when not, never a bool.
			// Code that reads the record must compare against those exact strings.
			if (chk_incomeforself.Checked)
			{
				objSelfEmployedIncome1.incomeforself = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.incomeforself = "No";
			}

			// No control is read for this field, so the record always says "No" for spouse income,
			// whatever the form shows.
			objSelfEmployedIncome1.incomeforspouse = "No";
			
			if (chk_cessationoftrade.Checked)
			{
				objSelfEmployedIncome1.cessationoftrade = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.cessationoftrade = "No";
			}

			if (chk_havechangedperiod.Checked)
			{
				objSelfEmployedIncome1.havechangedperiod = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.havechangedperiod = "No";
			}

			if (chk_propertyincentive.Checked)
			{
				objSelfEmployedIncome1.propertyincentive = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.propertyincentive = "No";
			}

			// These three dates are written only when their editor shows text. With an empty
			// editor the record keeps whatever date it already held, unlike the three dates
			// further down, which are reset.
			if (dt_accountsfrom.Text.Trim().Length>0)
			{
				objSelfEmployedIncome1.accountsfrom = dt_accountsfrom.DateTime.Date;
			}

			if (dt_accountsto.Text.Trim().Length>0)
			{
				objSelfEmployedIncome1.accountsto = dt_accountsto.DateTime.Date;
			}

			if (dt_cease.Text.Trim().Length>0)
			{
				objSelfEmployedIncome1.cease = dt_cease.DateTime.Date;
			}		

			
			objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
			objSelfEmployedIncome1.greyhoundfees = SetDoubleValue( txt_greyhoundfees_cy.Text.Trim());
			objSelfEmployedIncome1.taxcredloss = SetDoubleValue(txt_taxcredloss_cy.Text.Trim());
			objSelfEmployedIncome1.taxpayloss = SetDoubleValue(txt_taxpayloss_cy.Text.Trim());
			objSelfEmployedIncome1.totalloss = SetDoubleValue(txt_totalloss_cy.Text.Trim());
			
			if (chk_nonactivepartner.Checked)
			{
				objSelfEmployedIncome1.nonactivepartner = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.nonactivepartner = "No";
			}


			objSelfEmployedIncome1.unusedcapnotded = SetDoubleValue(txt_unusedcapnotded_cy.Text.Trim());
			objSelfEmployedIncome1.specreliefcap = SetDoubleValue(txt_specreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.otherspecreliefcap = SetDoubleValue(txt_otherspecreliefcap_cy.Text.Trim());
			
			if (chk_rctacctperiodchange.Checked)
			{
				objSelfEmployedIncome1.rctacctperiodchange = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.rctacctperiodchange = "No";
			}


			if (chk_employeeofanpost.Checked)
			{
				objSelfEmployedIncome1.employeeofanpost = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.employeeofanpost = "No";
			}


			objSelfEmployedIncome1.CAspecreliefcap = SetDoubleValue(txt_CAspecreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.CAotherspecreliefcap = SetDoubleValue(txt_CAotherspecreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue( txt_Lspecreliefcap_cy.Text.Trim());
			objSelfEmployedIncome1.Lotherspecreliefcap = SetDoubleValue(txt_Lotherspecreliefcap_cy.Text.Trim());
			
			if (chk_submitixblviaros.Checked)
			{
				objSelfEmployedIncome1.submitixblviaros = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.submitixblviaros = "No";
			}

			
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

			objSelfEmployedIncome1.stockrelief666 = SetDoubleValue(txt_stockrelief666_cy.Text.Trim());
			objSelfEmployedIncome1.stockrelief667B = SetDoubleValue(txt_stockrelief667B_cy.Text.Trim());
			
			objSelfEmployedIncome1.balchargesnotrelusc = SetDoubleValue(txt_balchargesnotrelusc_cy.Text.Trim());
			objSelfEmployedIncome1.amountofunusedloss = SetDoubleValue(txt_amountofunusedloss_cy.Text.Trim());
			objSelfEmployedIncome1.amountofunusedcapallw = SetDoubleValue(txt_amountofunusedcapallw_cy.Text.Trim());
			objSelfEmployedIncome1.amountoflossrelief = SetDoubleValue(txt_amountoflossrelief_cy.Text.Trim());
			
			// If the editor holds text, its date part is stored with the time of day dropped.
			if (dt_datetradeceased_cy.Text.Trim().Length>0)
			{
				objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
			}
			else
			{
				// Convert.ToDateTime on a null string returns DateTime.MinValue, so an empty
				// editor overwrites any earlier date with that value instead of keeping it.
				objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime((string)null);
			}

			if (dt_newbusinesscommencementdate_cy.Text.Trim().Length>0)
			{
				objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
			}
			else
			{
				// As above, an empty commencement date becomes DateTime.MinValue.
				objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime((string)null);
			}

			if (chk_unemployedfortwelvemonths_cy.Checked)
			{
				objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.unemployedfortwelvemonths = "No";
			}

			if (chk_electToIncomeAvg.Checked)
			{
				objSelfEmployedIncome1.electToIncomeAvg = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.electToIncomeAvg = "No";
			}

			if (chk_assessableProfitForYear.Checked)
			{
				objSelfEmployedIncome1.assessableProfitForYear = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.assessableProfitForYear = "No";
			}

			if (chk_withdrawFromIncomeAvg.Checked)
			{
				objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";
			}

			objSelfEmployedIncome1.livingCity = SetDoubleValue(txt_livingCity_cy.Text.Trim());
			objSelfEmployedIncome1.amountSpecReliefCap = SetDoubleValue(txt_amountSpecReliefCap_cy.Text.Trim());
			objSelfEmployedIncome1.livingCitySpecReliefCap = SetDoubleValue(txt_livingCitySpecReliefCap_cy.Text.Trim());
			// From here the memo boxes go through SetString after trimming, not straight
			// assignment.
			objSelfEmployedIncome1.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
			objSelfEmployedIncome1.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
			// The combo text is turned into a number by GetServiceNo and then SetIntegerValue, so
			// the record stores a service number and not the description shown.
			objSelfEmployedIncome1.serviceDescription = SetIntegerValue(GetServiceNo(cmb_serviceDescription_cy.Text.Trim()));
			objSelfEmployedIncome1.otherSpecReliefCap_Spec = SetDoubleValue(txt_otherSpecReliefCap_Spec_cy.Text.Trim());
			objSelfEmployedIncome1.currentRelevantLoss = SetDoubleValue(txt_currentRelevantLoss_cy.Text.Trim());
			objSelfEmployedIncome1.currentRelevantLossUsed = SetDoubleValue(txt_currentRelevantLossUsed_cy.Text.Trim());
			objSelfEmployedIncome1.shareofstockrelief667B = SetDoubleValue(txt_shareofstockrelief667B.Text.Trim());
			objSelfEmployedIncome1.shareofstockrelief667C = SetDoubleValue(txt_shareofstockrelief667C.Text.Trim());
			objSelfEmployedIncome1.aviationservicesfacility = SetDoubleValue(txt_aviationservicesfacility_cy.Text.Trim());
			objSelfEmployedIncome1.aviationservicefacilitiescapallow = SetDoubleValue(txt_aviationservicefacilitiescapallow_cy.Text.Trim());
			objSelfEmployedIncome1.aggamountspeccapital = SetDoubleValue(txt_aggamountspeccapital_cy.Text.Trim());
			objSelfEmployedIncome1.addressbuildingstruc = SetString(mem_addressbuildingstruc_cy.Text.Trim());

			if (chk_incomeAvgS657.Checked)
			{
				objSelfEmployedIncome1.incomeAvgS657 = "Yes";
			}
			else
			{
				objSelfEmployedIncome1.incomeAvgS657 = "No";
			}

			objSelfEmployedIncome1.netProfitAssessable = SetDoubleValue(txt_netProfitAssessable.Text.Trim());

			objSelfEmployedIncome1.energyefficientequipment = SetDoubleValue(txt_energyefficientequipment_cy.Text.Trim());

			// The successor tax reference is kept as trimmed text, like the partnership number
			// above.
			objSelfEmployedIncome1.successortaxreference = txt_successortaxreference.Text.Trim();

            if (dt_datepartnershipentered.Text.Trim().Length > 0)
            {
                objSelfEmployedIncome1.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
            }
            else
            {
                // An empty partnership entry date is stored as DateTime.MinValue, as with the
                // other reset dates.
                objSelfEmployedIncome1.datepartnershipentered = Convert.ToDateTime((string)null);
            }

            if (chc_farmerbox.Checked)
            {
                objSelfEmployedIncome1.farmerbox = "Yes";
            }
            else
            {
                objSelfEmployedIncome1.farmerbox = "No";
            }

            if (chk_successorbox.Checked)
            {
                objSelfEmployedIncome1.successorbox = "Yes";
            }
            else
            {
                objSelfEmployedIncome1.successorbox = "No";
            }

            if (chk_confirmsuccessorage.Checked)
            {
                objSelfEmployedIncome1.confirmsuccessorage = "Yes";
            }
            else
            {
                objSelfEmployedIncome1.confirmsuccessorage = "No";
            }

            // These two read Text without trimming, unlike most fields above, so any padding
            // reaches SetIntegerValue and SetDoubleValue as typed.
            objSelfEmployedIncome1.profitsharepercentage = SetIntegerValue(txt_profitsharepercentage.Text);
            objSelfEmployedIncome1.successiontaxcredit = SetDoubleValue(txt_successiontaxcredit.Text);
            // GetTradeNo converts the spouse or partner trade combo text into the trade number
            // stored on the record.
            objSelfEmployedIncome1.spousepartnertradenum = GetTradeNo(cmb_spousepartnertradenum.Text.Trim());
            

            // For tax years before 2018 these two fields are not assigned, so the record keeps
            // whatever values it already held.
            if (BriteRel.TaxYear >= 2018)
            {
                objSelfEmployedIncome1.qualifyFarmerReliefPriorYears = SetDoubleValue(txt_qualifyFarmerReliefPriorYears.Text);
                objSelfEmployedIncome1.registeredFarmPartnerReliefPriorYears = SetDoubleValue(txt_registeredFarmPartnerReliefPriorYears.Text);
            }
			
		}

		/// <summary>
		/// this function saves the data into the database
		/// </summary>
		public void SaveDataSelf()
		{
			// SetDataSelf always fills objSelfEmployedIncome1, and this method saves that
			// record under the current intTradeNo, whichever trade is shown. The client and
			// tax-year keys are stamped after the form copy, so they always come from
			// BriteRel and not from the form.
			SetDataSelf();

			// The trade number is validated before the record is written.
			ValidateTradeNo();
			// When ValidateAll is true after the trade number check, the method returns before the
			// keys are stamped and before anything is written.
			if(ValidateAll)
			{
				return;
			}

			objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
			objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
			// The trade number and tax year are passed along with the record, so this object is
			// written against whichever trade intTradeNo names at the time of the call.
			objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);

		}

		/// <summary>
		/// Call this function when trade number is changed
		/// </summary>
		public void ChangeTradeNo()
		{
			// Copies the current trade number into intOldTradeno. It has to run while intTradeNo
			// still holds the old value; calling it after intTradeNo changes would copy the new
			// number.
			intOldTradeno = intTradeNo;
		}

		/// <summary>
		/// Call this function to save the data
		/// </summary>
		public void SaveData()
		{
			// Nothing happens unless boolChange is true. The text-change handler below sets it,
			// and it is cleared only after a save pass, so a call with no edits does nothing.
			if (boolChange == true)
			{
				// SetData runs before the checks and the writes, so they see the current form
				// entries.
				SetData();
				ValidateassessableProfitWithFarmPartnership();
				// After each check, a true ValidateAll makes the method return with boolChange
				// still true, so a later call tries the whole save again.
				if(ValidateAll)
				{
					return;
				}

				IsValidSuccessionFarm();
				if(ValidateAll)
				{
					return;
				}


				// An empty trade description skips the trade check, the key stamping and every
				// write, and boolChange stays true.
				if (medit_tradedes.Text.Trim().Length > 0)
				{
					// The trade number check has to pass before any record is touched. A failure
					// returns here with nothing stamped.
					ValidateTradeNo();
					if(ValidateAll)
					{
						return;
					}

					// Client and tax-year keys are stamped on all eight record objects, even
					// though only the object for the current trade is written below.
					objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome4.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome5.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome6.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome7.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;

					objSelfEmployedIncome8.ClientID = BriteRel.ClientID;
					objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;


					// intTradeNo chooses which of the eight objects is written. For example, trade
					// 3 saves objSelfEmployedIncome3 and trade 8 saves objSelfEmployedIncome8.
					// Each branch then sends the extract-accounts status update if it is pending,
					// using the same trade number.
					if (intTradeNo == 1)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							// Clearing the flag right after the update means the status is sent
							// once per change, not again on every later save.
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 2)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 3)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 4)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 5)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 6)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 7)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}
					else if (intTradeNo == 8)
					{
						objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8,BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
						if (boolExtractAccountsChange == true)
						{
							objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
							boolExtractAccountsChange = false;
						}
					}

					// boolChange is cleared after the branch chain. If intTradeNo is outside 1 to
					// 8, no branch matches and no record is written, but boolChange is still
					// cleared.
					boolChange = false;
				}
			}
		}

		private void txt_adjustednetprofit_cy_TextChanged(object sender, System.EventArgs e)
		{
			// Any edit in the adjusted net profit box marks the form as changed, and SaveData
			// needs that flag before it does any work.
			boolChange = true;
		}

		/// <summary>
		/// Runs when focus leaves the adjusted net profit box. It rejects a positive profit while a
		/// positive adjusted net loss is also entered.
		/// </summary>
		private void txt_adjustednetprofit_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate=false;
			}			
			TextEdit c = new TextEdit();
			c=(TextEdit)sender;
			// Reassigns the text and selects all of it in the box being left, so its whole value
			// is highlighted.
			c.Text = c.Text;
			c.SelectAll();
		
			// A clash needs both amounts above zero. For example, loss 500 with profit 200 resets
			// the profit, while loss 500 with profit 0 passes. The loss box must also hold some
			// text for the check to run.
			if (txt_adjustednetloss_cy.Text.Length>0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
			{
				// Validate is set to true here to report the failed check to other code through
				// BriteRel.
				BriteRel.Validate=true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				// The box just left is the one reset to "0" and given focus again, so the amount
				// entered first survives.
				txt_adjustednetprofit_cy.Text="0";
				txt_adjustednetprofit_cy.Focus();
			}
		}

		/// <summary>
		/// Mirror of the profit handler, run when focus leaves the adjusted net loss box. Here the
		/// loss is reset when both amounts are positive, and there is no text-length test on the
		/// profit box.
		/// </summary>
		private void txt_adjustednetloss_cy_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate=false;
			}			
			TextEdit c = new TextEdit();
			c=(TextEdit)sender;
			c.Text = c.Text;
			c.SelectAll();
		
			// For example, profit 300 with loss 100 resets the loss to "0", and a profit of 0 lets
			// any loss stand.
			if (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0 && SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
			{
				BriteRel.Validate=true;
				RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
				// Resetting to "0" means a second leave of this box passes the check, because the
				// loss is then no longer above zero.
				txt_adjustednetloss_cy.Text="0";
				txt_adjustednetloss_cy.Focus();
			}
		}

		/// <summary>
		/// Runs when focus leaves the accounts year combo and checks that the year lies in the
		/// accepted range.
		/// </summary>
		private void txt_accountsyear_Leave(object sender, System.EventArgs e)
		{
			if (BriteRel.Validate == false)
			{
				BriteRel.Validate=false;
			}
			// A year of 0 or less skips the range check, so the "0" written on rejection does not
			// bring the message back on the next leave.
			if(SetDoubleValue(cmb_accountsyear.Text.ToString())>0)
			{
				// Years from 2001 to the current tax year inclusive pass. For example, 2000 and
				// any year after the tax year are both rejected, and the field is set back to "0".
				if (SetDoubleValue(cmb_accountsyear.Text.ToString()) > BriteRel.TaxYear || SetDoubleValue(cmb_accountsyear.Text.ToString()) < 2001)
				{
					BriteRel.Validate=true;
					// The upper bound in the message is the live BriteRel.TaxYear, so the allowed
					// range moves with the open tax year.
					RelateMessage.MsgInformation("Value in this field must be between 2001 and " + BriteRel.TaxYear);
					cmb_accountsyear.Text="0";
					cmb_accountsyear.Focus();
				}
			}
		}

	}
}
