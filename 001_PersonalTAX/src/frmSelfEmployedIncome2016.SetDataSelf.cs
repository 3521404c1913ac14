/*
 * Copies the self-employed income form's controls onto trade record objects, writes them through
 * the data layer, and checks paired fields as focus leaves them. SetDataSelf fills
 * objSelfEmployedIncome1 from text boxes, checkboxes, date pickers and a combo, and SaveDataSelf
 * runs it and then saves that object under the current trade number. SaveData stamps the client
 * and tax-year IDs from BriteRel on all eight trade objects. Then, only when boolChange is set and
 * a trade description exists, it saves the one object that matches intTradeNo. The Leave handlers
 * reset one of two mutually exclusive amounts to "0" and refocus it, and a TextChanged handler
 * raises boolChange so that SaveData has something to write.
 */
namespace Personal_TAX
{
    using System;
    using System.Windows.Forms;
    using PT_BusinessLayer;
    using PT_WinDataLayer;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors;


    public partial class frmSelfEmployedIncome2016 : frm_Master
    {
        /// <summary>
        /// Reads the form's controls onto objSelfEmployedIncome1 only, leaving the other seven
        /// trade objects untouched. Numeric text goes through SetDoubleValue, and each checkbox
        /// becomes the string "Yes" or "No". Text is trimmed before conversion, so leading or
        /// trailing spaces never reach the record. The method does not save anything; SaveDataSelf
        /// does that after calling it.
        /// </summary>
        public void SetDataSelf()
        {
            // The accounts year comes from a combo box's text rather than a text box, but it is
            // stored as a double like the amounts below. Its range is checked separately in
            // txt_accountsyear_Leave.
            this.objSelfEmployedIncome1.accountsyear = this.SetDoubleValue(this.cmb_accountsyear.Text.Trim());
            this.objSelfEmployedIncome1.addunused = this.SetDoubleValue(this.txt_addunused_cy.Text.Trim());
            this.objSelfEmployedIncome1.adjustednetloss = this.SetDoubleValue(this.txt_adjustednetloss_cy.Text.Trim());
            this.objSelfEmployedIncome1.adjustednetprofit = this.SetDoubleValue(this.txt_adjustednetprofit_cy.Text.Trim());
            // adjustedprofits is read from a box without the _cy suffix, as are profitsassessed,
            // rezoninggains, the two shareofstockrelief boxes and netProfitAssessable.
            this.objSelfEmployedIncome1.adjustedprofits = this.SetDoubleValue(this.txt_adjustedprofits.Text.Trim());
            this.objSelfEmployedIncome1.assets = this.SetDoubleValue(this.txt_assets_cy.Text.Trim());
            this.objSelfEmployedIncome1.assetsneg = this.SetDoubleValue(this.txt_assetsneg_cy.Text.Trim());
            this.objSelfEmployedIncome1.balcharges = this.SetDoubleValue(this.txt_balcharges_cy.Text.Trim());
            this.objSelfEmployedIncome1.bankcredit = this.SetDoubleValue(this.txt_bankcredit_cy.Text.Trim());
            this.objSelfEmployedIncome1.bankdebit = this.SetDoubleValue(this.txt_bankdebit_cy.Text.Trim());
            this.objSelfEmployedIncome1.capitalintroduced = this.SetDoubleValue(this.txt_capitalintroduced_cy.Text.Trim());
            this.objSelfEmployedIncome1.clientaccbalancecredit = this.SetDoubleValue(this.txt_clientaccbalancecredit_cy.Text.Trim());
            this.objSelfEmployedIncome1.clientaccbalancedebit = this.SetDoubleValue(this.txt_clientaccbalancedebit_cy.Text.Trim());
            this.objSelfEmployedIncome1.closingbalance = this.SetDoubleValue(this.txt_closingbalance_cy.Text.Trim());
            this.objSelfEmployedIncome1.closingbalanceneg = this.SetDoubleValue(this.txt_closingbalanceneg_cy.Text.Trim());
            this.objSelfEmployedIncome1.consproffees = this.SetDoubleValue(this.txt_consproffees_cy.Text.Trim());
            this.objSelfEmployedIncome1.creditorsaccruals = this.SetDoubleValue(this.txt_creditorsaccruals_cy.Text.Trim());
            this.objSelfEmployedIncome1.currentloss = this.SetDoubleValue(this.txt_currentloss_cy.Text.Trim());
            this.objSelfEmployedIncome1.debtors = this.SetDoubleValue(this.txt_debtors_cy.Text.Trim());
            this.objSelfEmployedIncome1.depreciation = this.SetDoubleValue(this.txt_depreciation_cy.Text.Trim());
            this.objSelfEmployedIncome1.donation = this.SetDoubleValue(this.txt_donation_cy.Text.Trim());
            this.objSelfEmployedIncome1.drawings = this.SetDoubleValue(this.txt_drawings_cy.Text.Trim());
            this.objSelfEmployedIncome1.expensesother = this.SetDoubleValue(this.txt_expensesother_cy.Text.Trim());
            this.objSelfEmployedIncome1.gainssaleassets = this.SetDoubleValue(this.txt_gainssaleassets_cy.Text.Trim());
            this.objSelfEmployedIncome1.govnreceipts = this.SetDoubleValue(this.txt_govnreceipts_cy.Text.Trim());
            this.objSelfEmployedIncome1.lightheatphoneless250 = this.SetDoubleValue(this.txt_lightheatphoneless250_cy.Text.Trim());
            this.objSelfEmployedIncome1.loss = this.SetDoubleValue(this.txt_loss_cy.Text.Trim());
            this.objSelfEmployedIncome1.losssaleassets = this.SetDoubleValue(this.txt_losssaleassets_cy.Text.Trim());
            this.objSelfEmployedIncome1.machinery = this.SetDoubleValue(this.txt_machinery_cy.Text.Trim());
            this.objSelfEmployedIncome1.industrial = this.SetDoubleValue(this.txt_industrial_cy.Text.Trim());
            this.objSelfEmployedIncome1.motorexpenseless250 = this.SetDoubleValue(this.txt_motorexpenseless250_cy.Text.Trim());
            this.objSelfEmployedIncome1.motortravelsubsist = this.SetDoubleValue(this.txt_motortravelsubsist_cy.Text.Trim());
            this.objSelfEmployedIncome1.other = this.SetDoubleValue(this.txt_other_cy.Text.Trim());
            this.objSelfEmployedIncome1.farmnitrates = this.SetDoubleValue(this.txt_farmnitrates_cy.Text.Trim());
            this.objSelfEmployedIncome1.rezoninggains = this.SetDoubleValue(this.txt_rezoninggains.Text.Trim());
            this.objSelfEmployedIncome1.otherincome = this.SetDoubleValue(this.txt_otherincome_cy.Text.Trim());
            // partnershipppsn is stored as trimmed text with no numeric conversion, unlike the
            // amounts around it.
            this.objSelfEmployedIncome1.partnershipppsn = this.txt_partnershipppsn.Text.Trim();
            this.objSelfEmployedIncome1.priorloss = this.SetDoubleValue(this.txt_priorloss_cy.Text.Trim());
            this.objSelfEmployedIncome1.profit = this.SetDoubleValue(this.txt_profit_cy.Text.Trim());
            this.objSelfEmployedIncome1.profitsassessed = this.SetDoubleValue(this.txt_profitsassessed.Text.Trim());
            this.objSelfEmployedIncome1.profityear = this.SetDoubleValue(this.txt_profityear_cy.Text.Trim());
            this.objSelfEmployedIncome1.provisionbaddebts = this.SetDoubleValue(this.txt_provisionbaddebts_cy.Text.Trim());
            this.objSelfEmployedIncome1.provisionbaddebtsneg = this.SetDoubleValue(this.txt_provisionbaddebtsneg_cy.Text.Trim());
            this.objSelfEmployedIncome1.pswt = this.SetDoubleValue(this.txt_pswt_cy.Text.Trim());
            this.objSelfEmployedIncome1.amountofprsipaid = this.SetDoubleValue(this.txt_amountofprsipaid_cy.Text.Trim());
            this.objSelfEmployedIncome1.purchases = this.SetDoubleValue(this.txt_purchases_cy.Text.Trim());
            this.objSelfEmployedIncome1.repairsrenewals = this.SetDoubleValue(this.txt_repairsrenewals_cy.Text.Trim());
            this.objSelfEmployedIncome1.sales = this.SetDoubleValue(this.txt_sales_cy.Text.Trim());
            this.objSelfEmployedIncome1.staffcosts = this.SetDoubleValue(this.txt_staffcosts_cy.Text.Trim());
            this.objSelfEmployedIncome1.stock = this.SetDoubleValue(this.txt_stock_cy.Text.Trim());
            this.objSelfEmployedIncome1.subcontractors = this.SetDoubleValue(this.txt_subcontractors_cy.Text.Trim());
            this.objSelfEmployedIncome1.taxcreditors = this.SetDoubleValue(this.txt_taxcreditors_cy.Text.Trim());
            this.objSelfEmployedIncome1.tradeprofit = this.SetDoubleValue(this.txt_tradeprofit_cy.Text.Trim());
            this.objSelfEmployedIncome1.unusedcap = this.SetDoubleValue(this.txt_unusedcap_cy.Text.Trim());
            // The note and trade description memos are stored directly as trimmed strings.
            // SaveData later checks the trade description's length to decide whether to save at
            // all.
            this.objSelfEmployedIncome1.additionalnotetext = this.medit_additionalnotetext.Text.Trim();
            this.objSelfEmployedIncome1.tradedes = this.medit_tradedes.Text.Trim();
            // Checked gives "Yes" and unchecked gives "No"; the same pattern repeats for every
            // checkbox below.
            if (this.chk_incomeforself.Checked)
            {
                this.objSelfEmployedIncome1.incomeforself = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.incomeforself = "No";
            }
            // incomeforspouse reads no control and is always written as "No", replacing whatever
            // value the object held before.
            this.objSelfEmployedIncome1.incomeforspouse = "No";
            if (this.chk_cessationoftrade.Checked)
            {
                this.objSelfEmployedIncome1.cessationoftrade = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.cessationoftrade = "No";
            }
            if (this.chk_havechangedperiod.Checked)
            {
                this.objSelfEmployedIncome1.havechangedperiod = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.havechangedperiod = "No";
            }
            if (this.chk_propertyincentive.Checked)
            {
                this.objSelfEmployedIncome1.propertyincentive = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.propertyincentive = "No";
            }
            // These three dates are written only when the picker shows text. With an empty picker
            // the object keeps whatever date it already held, unlike datetradeceased and
            // newbusinesscommencementdate further down. .Date drops the time of day, so 14:30 on a
            // given day is stored as midnight of that day.
            if (this.dt_accountsfrom.Text.Trim().Length > 0)
            {
                this.objSelfEmployedIncome1.accountsfrom = this.dt_accountsfrom.DateTime.Date;
            }
            if (this.dt_accountsto.Text.Trim().Length > 0)
            {
                this.objSelfEmployedIncome1.accountsto = this.dt_accountsto.DateTime.Date;
            }
            if (this.dt_cease.Text.Trim().Length > 0)
            {
                this.objSelfEmployedIncome1.cease = this.dt_cease.DateTime.Date;
            }
            this.objSelfEmployedIncome1.stallionfees = this.SetDoubleValue(this.txt_stallionfees_cy.Text.Trim());
            this.objSelfEmployedIncome1.greyhoundfees = this.SetDoubleValue(this.txt_greyhoundfees_cy.Text.Trim());
            this.objSelfEmployedIncome1.taxcredloss = this.SetDoubleValue(this.txt_taxcredloss_cy.Text.Trim());
            this.objSelfEmployedIncome1.taxpayloss = this.SetDoubleValue(this.txt_taxpayloss_cy.Text.Trim());
            this.objSelfEmployedIncome1.totalloss = this.SetDoubleValue(this.txt_totalloss_cy.Text.Trim());
            if (this.chk_nonactivepartner.Checked)
            {
                this.objSelfEmployedIncome1.nonactivepartner = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.nonactivepartner = "No";
            }
            this.objSelfEmployedIncome1.unusedcapnotded = this.SetDoubleValue(this.txt_unusedcapnotded_cy.Text.Trim());
            this.objSelfEmployedIncome1.specreliefcap =  this.SetDoubleValue(this.txt_specreliefcap_cy.Text.Trim());
            this.objSelfEmployedIncome1.otherspecreliefcap = this.SetDoubleValue(this.txt_otherspecreliefcap_cy.Text.Trim());
            if (this.chk_rctacctperiodchange.Checked)
            {
                this.objSelfEmployedIncome1.rctacctperiodchange = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.rctacctperiodchange = "No";
            }
            if (this.chk_employeeofanpost.Checked)
            {
                this.objSelfEmployedIncome1.employeeofanpost = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.employeeofanpost = "No";
            }
            this.objSelfEmployedIncome1.CAspecreliefcap = this.SetDoubleValue(this.txt_CAspecreliefcap_cy.Text.Trim());
            this.objSelfEmployedIncome1.CAotherspecreliefcap = this.SetDoubleValue(this.txt_CAotherspecreliefcap_cy.Text.Trim());
            this.objSelfEmployedIncome1.Lspecreliefcap = this.SetDoubleValue(this.txt_Lspecreliefcap_cy.Text.Trim());
            this.objSelfEmployedIncome1.Lotherspecreliefcap =this.SetDoubleValue(this.txt_Lotherspecreliefcap_cy.Text.Trim());
            if (this.chk_submitixblviaros.Checked)
            {
                this.objSelfEmployedIncome1.submitixblviaros = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.submitixblviaros = "No";
            }
            if (this.chk_regfarmpartner.Checked)
            {
                this.objSelfEmployedIncome1.regfarmpartner = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.regfarmpartner = "No";
            }
            if (this.chk_wholeorpartsharefarm.Checked)
            {
                this.objSelfEmployedIncome1.wholeorpartsharefarm = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.wholeorpartsharefarm = "No";
            }
            this.objSelfEmployedIncome1.stockrelief666 = this.SetDoubleValue(this.txt_stockrelief666_cy.Text.Trim());
            this.objSelfEmployedIncome1.stockrelief667B = this.SetDoubleValue(this.txt_stockrelief667B_cy.Text.Trim());
            this.objSelfEmployedIncome1.stockrelief667C = this.SetDoubleValue(this.txt_stockrelief667C_cy.Text.Trim());
            this.objSelfEmployedIncome1.balchargesnotrelusc = this.SetDoubleValue(this.txt_balchargesnotrelusc_cy.Text.Trim());
            this.objSelfEmployedIncome1.amountofunusedloss = this.SetDoubleValue(this.txt_amountofunusedloss_cy.Text.Trim());
            this.objSelfEmployedIncome1.amountofunusedcapallw = this.SetDoubleValue(this.txt_amountofunusedcapallw_cy.Text.Trim());
            this.objSelfEmployedIncome1.amountoflossrelief = this.SetDoubleValue(this.txt_amountoflossrelief_cy.Text.Trim());
            // An empty picker resets this date explicitly. Convert.ToDateTime(null) returns
            // DateTime.MinValue, so a cleared trade-ceased date is stored as that minimum value
            // instead of keeping its previous value.
            if (this.dt_datetradeceased_cy.Text.Trim().Length > 0)
            {
                this.objSelfEmployedIncome1.datetradeceased = this.dt_datetradeceased_cy.DateTime.Date;
            }
            else
            {
                this.objSelfEmployedIncome1.datetradeceased = Convert.ToDateTime(null);
            }
            // Follows the same rule as datetradeceased: text gives the picker's date without its
            // time, and empty gives DateTime.MinValue.
            if (this.dt_newbusinesscommencementdate_cy.Text.Trim().Length > 0)
            {
                this.objSelfEmployedIncome1.newbusinesscommencementdate = this.dt_newbusinesscommencementdate_cy.DateTime.Date;
            }
            else
            {
                this.objSelfEmployedIncome1.newbusinesscommencementdate = Convert.ToDateTime(null);
            }
            if (this.chk_unemployedfortwelvemonths_cy.Checked)
            {
                this.objSelfEmployedIncome1.unemployedfortwelvemonths = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.unemployedfortwelvemonths = "No";
            }
            if (this.chk_electToIncomeAvg.Checked)
            {
                this.objSelfEmployedIncome1.electToIncomeAvg = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.electToIncomeAvg = "No";
            }
            if (this.chk_assessableProfitForYear.Checked)
            {
                this.objSelfEmployedIncome1.assessableProfitForYear = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.assessableProfitForYear = "No";
            }
            if (this.chk_withdrawFromIncomeAvg.Checked)
            {
                this.objSelfEmployedIncome1.withdrawFromIncomeAvg = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.withdrawFromIncomeAvg = "No";
            }
            this.objSelfEmployedIncome1.livingCity = this.SetDoubleValue(this.txt_livingCity_cy.Text.Trim());
            this.objSelfEmployedIncome1.amountSpecReliefCap = this.SetDoubleValue(this.txt_amountSpecReliefCap_cy.Text.Trim());
            this.objSelfEmployedIncome1.livingCitySpecReliefCap = this.SetDoubleValue(this.txt_livingCitySpecReliefCap_cy.Text.Trim());
            // The address and expenditure memos pass through SetString, whereas the trade
            // description and note memos above are assigned directly.
            this.objSelfEmployedIncome1.qualPremisesAddress = this.SetString(this.mem_qualPremisesAddress_cy.Text.Trim());
            this.objSelfEmployedIncome1.aggQualExpendDetail = this.SetString(this.mem_aggQualExpendDetail_cy.Text.Trim());
            // GetServiceNo first turns the combo's displayed text into a number, and
            // SetIntegerValue then converts that result. The record therefore stores a service
            // number, not the description shown.
            this.objSelfEmployedIncome1.serviceDescription = this.SetIntegerValue(this.GetServiceNo(this.cmb_serviceDescription_cy.Text.Trim())); 
            this.objSelfEmployedIncome1.marketValuePrior = this.SetDoubleValue(this.txt_marketValuePrior_cy.Text.Trim());
            this.objSelfEmployedIncome1.otherSpecReliefCap_Spec = this.SetDoubleValue(this.txt_otherSpecReliefCap_Spec_cy.Text.Trim());
            this.objSelfEmployedIncome1.currentRelevantLoss = this.SetDoubleValue(this.txt_currentRelevantLoss_cy.Text.Trim());
            this.objSelfEmployedIncome1.currentRelevantLossUsed = this.SetDoubleValue(this.txt_currentRelevantLossUsed_cy.Text.Trim());
            this.objSelfEmployedIncome1.shareofstockrelief667B = this.SetDoubleValue(this.txt_shareofstockrelief667B.Text.Trim());
            this.objSelfEmployedIncome1.shareofstockrelief667C = this.SetDoubleValue(this.txt_shareofstockrelief667C.Text.Trim());
            this.objSelfEmployedIncome1.aviationservicesfacility = this.SetDoubleValue(this.txt_aviationservicesfacility_cy.Text.Trim());
            this.objSelfEmployedIncome1.aviationservicefacilitiescapallow = this.SetDoubleValue(this.txt_aviationservicefacilitiescapallow_cy.Text.Trim());
            this.objSelfEmployedIncome1.aggamountspeccapital = this.SetDoubleValue(this.txt_aggamountspeccapital_cy.Text.Trim());
            this.objSelfEmployedIncome1.addressbuildingstruc = this.SetString(this.mem_addressbuildingstruc_cy.Text.Trim());
            if (this.chk_incomeAvgS657.Checked)
            {
                this.objSelfEmployedIncome1.incomeAvgS657 = "Yes";
            }
            else
            {
                this.objSelfEmployedIncome1.incomeAvgS657 = "No";
            }
            this.objSelfEmployedIncome1.netProfitAssessable = this.SetDoubleValue(this.txt_netProfitAssessable.Text.Trim());
        }

        /// <summary>
        /// Fills objSelfEmployedIncome1 from the controls, stamps it with the client and tax-year
        /// IDs, and saves it. The object saved is always objSelfEmployedIncome1, while the trade
        /// number passed to the data layer is whatever intTradeNo holds. For example, with
        /// intTradeNo at 3, the first object's values are saved under trade 3. Unlike SaveData,
        /// this method ignores boolChange and the trade description, so it writes on every call.
        /// </summary>
        public void SaveDataSelf()
        {
            this.SetDataSelf();
            // The IDs are stamped after SetDataSelf has filled the fields, and they come from the
            // current BriteRel values.
            this.objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
            // The connection string and tax year also come from BriteRel's shared state, so they
            // must already be set when this runs.
            this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome1, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);
        }

        /// <summary>
        /// Copies the current trade number into intOldTradeno. Calling it before intTradeNo is
        /// reassigned keeps the previous trade number available afterwards.
        /// </summary>
        public void ChangeTradeNo()
        {
            this.intOldTradeno = this.intTradeNo;
        }


        /// <summary>
        /// Stamps the client and tax-year IDs onto all eight trade objects, then saves only the one
        /// that matches intTradeNo. Nothing is written unless boolChange is true and the trimmed
        /// trade description is non-empty. For example, typing in the adjusted net profit box sets
        /// boolChange, but with a blank description the save is skipped and boolChange stays true,
        /// so a later call tries again.
        /// </summary>
        public void SaveData()
        {
            // IDs are set on every trade object even though only one is saved, so whichever trade
            // gets written carries the current client and tax-year IDs.
            this.objSelfEmployedIncome1.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome1.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome2.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome2.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome3.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome3.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome4.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome4.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome5.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome5.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome6.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome6.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome7.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome7.PTaxYearID = BriteRel.PTaxYearID;
            this.objSelfEmployedIncome8.ClientID = BriteRel.ClientID;
            this.objSelfEmployedIncome8.PTaxYearID = BriteRel.PTaxYearID;
            // boolChange is raised by TextChanged handlers such as
            // txt_adjustednetprofit_cy_TextChanged. It is cleared only after the save attempt
            // below.
            if(this.boolChange)
            {
                // SetData is called before the description check, so it runs even when a blank
                // description then skips the save. This path calls SetData, not SetDataSelf.
                this.SetData();
                if (this.medit_tradedes.Text.Trim().Length > 0)
                {
                    // Trade numbers 1 to 8 each select their own record object, and the branches
                    // differ only in which object is passed. An intTradeNo outside 1 to 8 matches
                    // no branch and saves nothing, yet boolChange is still cleared below.
                    if (this.intTradeNo == 1)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome1, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        // When boolExtractAccountsChange is set, the extract-accounts status for
                        // this client, tax year and trade is updated with the staff ID from
                        // BriteRel. The flag is then cleared, so the update runs once per change
                        // rather than on every save.
                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 2)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome2, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 3)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome3, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 4)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome4, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 5)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome5, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 6)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome6, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 7)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome7, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }
                    else if (this.intTradeNo == 8)
                    {
                        this.objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(this.objSelfEmployedIncome8, BriteRel.ConnectionString, this.intTradeNo, BriteRel.TaxYear);

                        if (boolExtractAccountsChange)
                        {
                            this.objSelfEmployedIncomeDBL.UpdateExtractAccountsStatus(BriteRel.ConnectionString, BriteRel.ClientID, BriteRel.PTaxYearID, this.intTradeNo, BriteRel.StaffID, BriteRel.TaxYear);
                            boolExtractAccountsChange = false;
                        }
                    }

                    // Clearing the flag here, inside the description check, means a later SaveData
                    // call does nothing until another edit sets boolChange again.
                    this.boolChange = false;
                }
            }
        }

        /// <summary>
        /// Any edit to the adjusted net profit box marks the form as changed, and that flag is what
        /// lets SaveData write the record.
        /// </summary>
        private void txt_adjustednetprofit_cy_TextChanged(object sender, EventArgs e)
        {
            this.boolChange = true;
        }
        /// <summary>
        /// When focus leaves the adjusted net profit box, its whole text is selected and its value
        /// is checked against the adjusted net loss box, since only one of the two may be positive.
        /// For example, loss 500 with profit 200 shows the message, resets profit to "0" and
        /// returns focus to it, while loss 0 with profit 200 passes. BriteRel.Validate stays true
        /// after a rejection.
        /// </summary>
        private void txt_adjustednetprofit_cy_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            new TextEdit();
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            // Selecting the whole text means that, when focus comes back, typing replaces the
            // amount instead of adding to it.
            edit.SelectAll();
            // The extra Length check on the loss box skips the comparison when that box is empty.
            // A zero or negative amount in either box also passes.
            if ((txt_adjustednetloss_cy.Text.Length > 0) && (this.SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                // The message appears before the reset, so both amounts are still visible while it
                // is shown.
                RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
                txt_adjustednetprofit_cy.Text = "0";
                txt_adjustednetprofit_cy.Focus();
            }
        }

        /// <summary>
        /// Mirrors the profit check from the loss side. If both amounts are positive, the loss box
        /// is the one reset to "0" and refocused, so the field just left is always the one cleared.
        /// </summary>
        private void txt_adjustednetloss_cy_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            new TextEdit();
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            if ((this.SetDoubleValue(txt_adjustednetprofit_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_adjustednetloss_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Amount of Adjusted Net Loss’ and ‘Amount of Adjusted Net Profit’ cannot be filled up at the same time");
                txt_adjustednetloss_cy.Text = "0";
                txt_adjustednetloss_cy.Focus();
            }
        }
        /// <summary>
        /// Checks the accounts year in cmb_accountsyear when focus leaves it. Unlike the amount
        /// handlers, it does not select the text.
        /// </summary>
        private void txt_accountsyear_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            // A value of 0 or below skips the range test, so the "0" written on a rejection is
            // itself accepted the next time focus leaves.
            if (this.SetDoubleValue(cmb_accountsyear.Text.ToString()) > 0.0)
            {
                // The accepted range is 2001 to 2016 inclusive. For example, 2017 or 2000 is reset
                // to "0" and gets focus back, while 2001 and 2016 pass.
                if ((this.SetDoubleValue(cmb_accountsyear.Text.ToString()) > 2016) || (this.SetDoubleValue(cmb_accountsyear.Text.ToString()) < 2001))
                {
                    BriteRel.Validate = true;
                    RelateMessage.MsgInformation("Value in this field must be between 2001 and 2016");
                    cmb_accountsyear.Text = "0";
                    cmb_accountsyear.Focus();
                }
            }
        }


        /// <summary>
        /// Only one of the positive and negative bad-debt provisions may be above zero. For
        /// example, leaving the positive box at 300 while the negative box holds 100 resets the
        /// positive box to "0" and refocuses it. Unlike the adjusted net profit and loss handlers,
        /// this one sets BriteRel.Validate back to false once the message has been shown and focus
        /// has moved.
        /// </summary>
        private void txt_provisionbaddebts_cy_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            new TextEdit();
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            if ((this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                txt_provisionbaddebts_cy.Text = "0";
                txt_provisionbaddebts_cy.Focus();
                // Because the reset comes after Focus, the flag is false again by the time this
                // handler returns.
                BriteRel.Validate = false;
            }
        }


        /// <summary>
        /// Applies the same rule from the negative box. When both are above zero, the negative box
        /// is reset to "0" and refocused, and BriteRel.Validate ends false.
        /// </summary>
        private void txt_provisionbaddebtsneg_cy_Leave(object sender, EventArgs e)
        {
            if (!BriteRel.Validate)
            {
                BriteRel.Validate = false;
            }
            new TextEdit();
            TextEdit edit = (TextEdit)sender;
            edit.Text = edit.Text;
            edit.SelectAll();
            if ((this.SetDoubleValue(txt_provisionbaddebtsneg_cy.Text.ToString()) > 0.0) && (this.SetDoubleValue(txt_provisionbaddebts_cy.Text.ToString()) > 0.0))
            {
                BriteRel.Validate = true;
                RelateMessage.MsgInformation("Both the fields ‘Provision for Bad Debts Positive’ and ‘Provision for Bad Debts Negative’ cannot be filled up at the same time");
                txt_provisionbaddebtsneg_cy.Text = "0";
                txt_provisionbaddebtsneg_cy.Focus();
                BriteRel.Validate = false;
            }
        }

    }
}
