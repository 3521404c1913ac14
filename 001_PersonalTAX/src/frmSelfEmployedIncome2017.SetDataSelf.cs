/*
 * Part of the self-employed income form that copies on-screen entries into income records, checks
 * them and writes them to the database. SetDataSelf reads the form's controls into the trade-one
 * record, objSelfEmployedIncome1. SaveDataSelf fills that record, runs the trade-number check,
 * stamps it with the client and tax-year IDs from BriteRel and saves it. SaveData is the
 * change-driven save: it acts only after an edit has set boolChange, runs SetData and two further
 * checks, stamps all eight per-trade records, and saves the one whose number matches intTradeNo.
 * The Leave handlers stop a net profit and a net loss from both being entered, and keep the
 * accounts year in range; on a failure they set BriteRel.Validate, show a message, reset the field
 * to "0" and return focus to it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017 : Personal_TAX.frm_Master
    {
 
        #region Save data of Self Employed Income Business

        /// <summary>
        /// Copies every relevant control on the form into objSelfEmployedIncome1, the record for
        /// trade one. It never touches the other seven per-trade records. Numeric text boxes are
        /// trimmed and passed through SetDoubleValue. Check boxes become the strings "Yes" or "No".
        /// Date editors are copied as date-only values with the time part removed. Nothing is
        /// validated or saved here, so callers must run their own checks before writing the record.
        /// </summary>
        public void SetDataSelf()
        {
            // The accounts year is read from a combo box's text but is stored as a double, just
            // like the monetary amounts.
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
            // The partnership identifier is stored as trimmed raw text, not converted to a number,
            // so whatever was typed is kept as it stands.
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
            objSelfEmployedIncome1.additionalnotetext = medit_additionalnotetext.Text.Trim();
            objSelfEmployedIncome1.tradedes = medit_tradedes.Text.Trim();
            // Each check box maps to the literal string "Yes" when ticked and "No" otherwise, and
            // the record keeps these strings rather than booleans.
            if (chk_incomeforself.Checked)
            {
                objSelfEmployedIncome1.incomeforself = "Yes";
            }
            else
            {
                objSelfEmployedIncome1.incomeforself = "No";
            }
            // The spouse flag is set to "No" on every call, whatever the form shows, because no
            // control is read for it here.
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
            // The accounts-from, accounts-to and cease dates are written only when their editor
            // holds text. When the editor is empty, the record keeps whatever value it already had
            // for these three properties.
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

            // Fees, losses and relief-cap amounts follow the same trim-then-SetDoubleValue
            // conversion as the earlier numeric fields.
            objSelfEmployedIncome1.stallionfees = SetDoubleValue(txt_stallionfees_cy.Text.Trim());
            objSelfEmployedIncome1.greyhoundfees = SetDoubleValue(txt_greyhoundfees_cy.Text.Trim());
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


            objSelfEmployedIncome1.Lspecreliefcap = SetDoubleValue(txt_Lspecreliefcap_cy.Text.Trim());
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

            // Unlike the accounts dates above, an empty trade-ceased date is overwritten with
            // Convert.ToDateTime(null), which gives DateTime.MinValue. This replaces any earlier
            // value in the record.
            if (dt_datetradeceased_cy.Text.Trim().Length > 0)
            {
                objSelfEmployedIncome1.datetradeceased = dt_datetradeceased_cy.DateTime.Date;
            }
            else
            {
                objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime(null);
            }

            // The commencement date follows the same rule: an empty editor stores
            // DateTime.MinValue rather than keeping the old value.
            if (dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
            {
                objSelfEmployedIncome1.newbusinesscommencementdate = dt_newbusinesscommencementdate_cy.DateTime.Date;
            }
            else
            {
                objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime(null);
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
            // Free-text memo fields go through SetString after trimming, while the trade
            // description and note text above are stored as plain trimmed text.
            objSelfEmployedIncome1.qualPremisesAddress = SetString(mem_qualPremisesAddress_cy.Text.Trim());
            objSelfEmployedIncome1.aggQualExpendDetail = SetString(mem_aggQualExpendDetail_cy.Text.Trim());
            // The service combo's display text is first mapped to a service number by
            // GetServiceNo, and that result is then converted with SetIntegerValue.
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

            // The interpolated verbatim strings here produce exactly the trimmed text, so these
            // two lines behave like the plain trimmed reads above.
            objSelfEmployedIncome1.energyefficientequipment = SetDoubleValue(($@"{txt_energyefficientequipment_cy.Text.Trim()}"));
            objSelfEmployedIncome1.successortaxreference = ($@"{txt_successortaxreference.Text.Trim()}");
            // The date the partnership was entered follows the same empty-to-DateTime.MinValue
            // rule as the other later dates.
            if (dt_datepartnershipentered.Text.Trim().Length > 0)
            {
                objSelfEmployedIncome1.datepartnershipentered = dt_datepartnershipentered.DateTime.Date;
            }
            else
            {
                objSelfEmployedIncome1.datepartnershipentered = Convert.ToDateTime(null);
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

            // These two fields pass the raw, untrimmed text to their converters. The percentage
            // goes through SetIntegerValue, while the tax credit is stored as a double.
            objSelfEmployedIncome1.profitsharepercentage = SetIntegerValue(txt_profitsharepercentage.Text);
            objSelfEmployedIncome1.successiontaxcredit = SetDoubleValue(txt_successiontaxcredit.Text);
            // The spouse or partner trade number comes from mapping the combo text through
            // GetTradeNo.
            objSelfEmployedIncome1.spousepartnertradenum = GetTradeNo(cmb_spousepartnertradenum.Text.Trim());
            // The two prior-years farm relief amounts are read only when the tax year is 2018 or
            // later. For 2017 the record keeps whatever values these properties already held.
            if (BriteRel.TaxYear >= 2018)
            {
                objSelfEmployedIncome1.qualifyFarmerReliefPriorYears = SetDoubleValue(txt_qualifyFarmerReliefPriorYears.Text); 
                objSelfEmployedIncome1.registeredFarmPartnerReliefPriorYears = SetDoubleValue(txt_registeredFarmPartnerReliefPriorYears.Text);
            }
        }
        /// <summary>
        /// A direct save of trade one. It does not depend on boolChange, and unlike SaveData it
        /// skips the farm-partnership and succession checks. If ValidateTradeNo leaves ValidateAll
        /// set, it returns without writing anything. Otherwise the record is stamped with the
        /// current client and tax-year IDs and saved through objSelfEmployedIncomeDBL under the
        /// current intTradeNo and tax year.
        /// </summary>
        public void SaveDataSelf()
        {
            SetDataSelf();
            // The trade number is validated before the record is written.
            ValidateTradeNo();
            if (ValidateAll == true)
            {
                return;
            }
            // The client and tax-year IDs come from the shared BriteRel state rather than the
            // form, so they must be set before saving for the record to attach to the right client
            // and year.
            objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
            objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
            objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
        }
        #endregion

        #region Self Employed & Farming Income Business

        /// <summary>
        /// Stores the current trade number in intOldTradeno, so that the number in use before a
        /// switch stays available to other code on the form.
        /// </summary>
        public void ChangeTradeNo()
        {
            intOldTradeno = intTradeNo;
        }

        /// <summary>
        /// The normal save path, which runs only when an edit has set boolChange. It calls SetData
        /// and then two validations in order, stopping as soon as either leaves ValidateAll set.
        /// After that it requires a non-empty trade description and a passing trade-number check.
        /// Only then does it stamp all eight records and save the one that matches intTradeNo.
        /// </summary>
        public void SaveData()
        {
            if (boolChange)
            {
                // SetData gathers the form into the records before anything is checked, so the
                // validations that follow see the values currently on screen.
                SetData();
                ValidateassessableProfitWithFarmPartnership();
                if (ValidateAll)
                {
                    return;
                }
                // Runs only when the farm-partnership check passed. Each check is followed by its
                // own ValidateAll test, so one failure is enough to stop the save.
                IsValidSuccessionFarm();
                if (ValidateAll)
                {
                    return;
                }
                // When the trade description is empty, nothing is validated or saved and
                // boolChange stays true. A later SaveData call will therefore try again.
                if (medit_tradedes.Text.Trim().Length > 0)
                {
                    ValidateTradeNo();
                    if (ValidateAll == true)
                    {
                        return;
                    }
                    // All eight records receive the client and tax-year IDs, even though only the
                    // record for the current trade is written below.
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
                    // The trade number chooses which of the eight records is saved, and each
                    // record always pairs with the same number. For example, intTradeNo 3 saves
                    // objSelfEmployedIncome3. A value outside 1 to 8 matches no branch, so nothing
                    // is written, yet boolChange is still cleared below.
                    if (intTradeNo == 1)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome1, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        // The extract-accounts status update runs only after the record has been
                        // saved. The flag is then cleared, so the status is updated at most once
                        // for each change.
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 2)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome2, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 3)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome3, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 4)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome4, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 5)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome5, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 6)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome6, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 7)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome7, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (intTradeNo == 8)
                    {
                        objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSelfEmployedIncome8, BriteRel.ConnectionString, intTradeNo, BriteRel.TaxYear);
                        if (boolExtractAccountsChange == true)
                        {
                            objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    // Clearing boolChange here means a later SaveData does nothing until another
                    // edit sets it again.
                    boolChange = false;
                }
            }
        }

        /// <summary>
        /// Any edit to the adjusted net profit box marks the form as changed, which SaveData
        /// requires before it will save.
        /// </summary>
        private void txt_adjustednetprofit_cy_TextChanged(object sender, EventArgs e)
        {
            boolChange = true;
        }

        /// <summary>
        /// On leaving the adjusted net profit box, the text is selected, and the field is rejected
        /// if both adjusted net profit and adjusted net loss are positive.
        /// </summary>
        private void txt_adjustednetprofit_cy_Leave(object sender, EventArgs e)
        {
            if (!(BriteRel.Validate))
            {
                BriteRel.Validate = false;
            }
            TextEdit sender1 = new TextEdit();
            DevExpress.XtraEditors.TextEdit details = (DevExpress.XtraEditors.TextEdit)sender;
            details.Text = details.Text;
            details.SelectAll();

            // This check also requires the loss box to contain some text. For example, a profit of
            // 500 with a loss of 200 fails the check, and the profit is reset to "0".
            if (
                        (txt_adjustednetloss_cy.Text.Length > 0)
                        && (SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
                        && (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
                        )
            {
                // Setting BriteRel.Validate marks that a check has failed, which other code on the
                // form can read.
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
                // The profit field that was just left is the one cleared, so the loss that was
                // entered earlier stays in place.
                txt_adjustednetprofit_cy.Text = "0";
                txt_adjustednetprofit_cy.Focus();
            }
        } 

        /// <summary>
        /// The mirror of the profit handler. When adjusted net profit and adjusted net loss are
        /// both positive, the loss box that was just left is reset to "0" and focused again.
        /// </summary>
        private void txt_adjustednetloss_cy_Leave(object sender, EventArgs e)
        {
            if (!(BriteRel.Validate))
            {
                BriteRel.Validate = false;
            }
            TextEdit sender1 = new TextEdit();
            DevExpress.XtraEditors.TextEdit details = (DevExpress.XtraEditors.TextEdit)sender;
            details.Text = details.Text;
            details.SelectAll();

            // Unlike the profit handler, this check has no text-length test; it relies only on
            // both values converting to numbers greater than zero.
            if (
                        (SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0)
                        && (SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0)
                        )
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
                txt_adjustednetloss_cy.Text = "0";
                txt_adjustednetloss_cy.Focus();
            }
        }

        /// <summary>
        /// Checks the accounts year when the user leaves the accounts-year control. An out-of-range
        /// year sets BriteRel.Validate, shows the allowed range, resets the text to "0" and puts
        /// focus back on the control.
        /// </summary>
        private void txt_accountsyear_Leave(object sender, EventArgs e)
        {
            if (!(BriteRel.Validate))
            {
                BriteRel.Validate = false;
            }
            // Only a year that converts to a number greater than zero is range-checked. An empty
            // or zero entry therefore passes without a message.
            if (SetDoubleValue(cmb_accountsyear.Text.ToString()) > 0)
            {
                // The accepted range is 2001 to the current tax year inclusive. For example, 2000
                // and any year after the tax year are both rejected and reset to "0".
                if (
                    (SetDoubleValue(cmb_accountsyear.Text.ToString()) > BriteRel.TaxYear)
                    || (SetDoubleValue(cmb_accountsyear.Text.ToString()) < 2001)
                )
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Value in this field must be between 2001 and " + BriteRel.TaxYear);
                    cmb_accountsyear.Text = "0";
                    cmb_accountsyear.Focus();
                }
            }
        }          
        #endregion        
    }
}
