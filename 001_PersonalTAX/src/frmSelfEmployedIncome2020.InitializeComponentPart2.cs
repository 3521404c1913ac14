namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : Personal_TAX.frm_Master
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2020));
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_priorloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcredloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            this.pnl_Losses.SuspendLayout();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_cy.Properties)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLoss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lotherspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Lspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_addunused_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TradeBrowse)).BeginInit();
            this.pnl_TradeBrowse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).BeginInit();
            this.pnl_Buttons.SuspendLayout();
            this.pnl_TerminalLossRelief.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofsubsequentlossrelief_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claiminterimreliefsubsequentyrtwo_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_taxsec395bsubsequentyrtwo_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cacarriedbacksubsequentyrtwo_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossescarriedbacksubsequentyrtwo_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_losssubsequentyrtwo_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_taxsec395bsubsequentyrone_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_claiminterimreliefsubsequentyrone_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cacarriedbacksubsequentyrone_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lossescarriedbacksubsequentyrone_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_losssubsequentyrone_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datetradeceased_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_datetradeceased_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofunusedcapallw_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountoflossrelief_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofunusedloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            this.pnl_ProfitGains.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rezoninggains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            this.pnl_ProfitAssessable2007.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_specreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcapnotded_cy.Properties)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_specreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcapnotded_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcap_ly.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_unemployedfortwelvemonths_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newbusinesscommencementdate_cy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_newbusinesscommencementdate_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balchargesnotrelusc_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balcharges_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_greyhoundfees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stallionfees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profityear_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetprofit_cy.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balchargesnotrelusc_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_balcharges_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_greyhoundfees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stallionfees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profityear_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustednetprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnl_Link.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic190.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic133.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic122.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic110.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic99.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic88.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic160.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic150.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).BeginInit();
            this.pnl_AdditionalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotetext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.pnl_Adjustments.SuspendLayout();
            this.popupClearSchedule.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherdeductions_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otheraddbacks_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_deductionforincreasecarbontax_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_norequiredajusttoprofit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_cy.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherdeductions_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otheraddbacks_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_deductionforincreasecarbontax_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_norequiredajusttoprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_lightheatphoneless250_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief667B_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockrelief666_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_losssaleassets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donation_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gainssaleassets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motorexpenseless250_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            this.pnl_ExtractsAdjustedProfitComputation.SuspendLayout();
            this.panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profit_cy.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.pnl_CapitalAccountBalanceSheet.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcreditors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankcredit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditorsaccruals_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assets_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancecredit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assetsneg_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debtors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalance_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stock_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drawings_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankdebit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalanceneg_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_capitalintroduced_cy.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debtors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxcreditors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalance_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankcredit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assetsneg_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stock_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditorsaccruals_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_drawings_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bankdebit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_assets_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_closingbalanceneg_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancecredit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_capitalintroduced_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            this.pnl_ExpensesDeductions.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesothernegative_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpayable_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_othersubcontractors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_additionalCosts_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesother_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depreciation_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consproffees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebtsneg_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_repairsrenewals_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subcontractors_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebts_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motortravelsubsist_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_staffcosts_cy.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesothernegative_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentpayable_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_othersubcontractors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_additionalCosts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesother_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depreciation_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consproffees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebtsneg_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_repairsrenewals_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subcontractors_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_provisionbaddebts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motortravelsubsist_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_staffcosts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.pnl_TradingAccountItems.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tradeprofit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_purchases_cy.Properties)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tradeprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_purchases_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.pnl_Income.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherincome_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_govnreceipts_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sales_cy.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherincome_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_govnreceipts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sales_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.pnl_ExtractsFromAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_spousepartnertradenum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_submitixblviaros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wholeorpartsharefarm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_regfarmpartner1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_nonactivepartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_accountsyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsto.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsfrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_accountsfrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partnershipppsn.Properties)).BeginInit();
            this.pnl_PSWT.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pswt_cy.Properties)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pswt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_ReviewIncomeTax2006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustedprofits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_profitsassessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_cessationoftrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_havechangedperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_CapitalAllowances2007.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_childCareOrFitnessBuildCap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerygasrefuelcentreequip_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerychildfitnesscentreequip_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_energyefficientequipment_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicesfacility_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCity_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_cy.Properties)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_childCareOrFitnessBuildCap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerygasrefuelcentreequip_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinerychildfitnesscentreequip_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_energyefficientequipment_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_aviationservicesfacility_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCity_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyincentive.Properties)).BeginInit();
            this.pnl_PrimaryTradeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opt_isTradeRCTRelated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_employeeofanpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_tradedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeforspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rctacctperiodchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeforself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moretradnoself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moretradnospouse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Body.Controls.Add(this.pnl_Profitassessable);
            this.pnl_Body.Controls.Add(this.pnl_Farmer);
            this.pnl_Body.Controls.Add(this.pnl_SuccessionFarm);
            this.pnl_Body.Controls.Add(this.pnl_FarmPartnership);
            this.pnl_Body.Controls.Add(this.pnl_SpecReliefCap);
            this.pnl_Body.Controls.Add(this.pnl_amountofprsipaid);
            this.pnl_Body.Controls.Add(this.pnl_UnUsedLosses);
            this.pnl_Body.Controls.Add(this.pnl_Losses);
            this.pnl_Body.Controls.Add(this.pnl_TradeBrowse);
            this.pnl_Body.Controls.Add(this.pnl_TerminalLossRelief);
            this.pnl_Body.Controls.Add(this.pnl_ProfitGains);
            this.pnl_Body.Controls.Add(this.pnl_ProfitAssessable2007);
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_AdditionalNotes);
            this.pnl_Body.Controls.Add(this.pnl_Adjustments);
            this.pnl_Body.Controls.Add(this.pnl_ExtractsAdjustedProfitComputation);
            this.pnl_Body.Controls.Add(this.pnl_CapitalAccountBalanceSheet);
            this.pnl_Body.Controls.Add(this.pnl_ExpensesDeductions);
            this.pnl_Body.Controls.Add(this.pnl_TradingAccountItems);
            this.pnl_Body.Controls.Add(this.pnl_Income);
            this.pnl_Body.Controls.Add(this.pnl_ExtractsFromAccounts);
            this.pnl_Body.Controls.Add(this.pnl_PSWT);
            this.pnl_Body.Controls.Add(this.pnl_ReviewIncomeTax2006);
            this.pnl_Body.Controls.Add(this.pnl_CapitalAllowances2007);
            this.pnl_Body.Controls.Add(this.pnl_PrimaryTradeDetails);
            this.pnl_Body.Controls.Add(this.linkLabel17);
            this.pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Location = new System.Drawing.Point(0, 8);
            this.pnl_Body.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(1125, 9298);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_Profitassessable
            // 
            this.pnl_Profitassessable.Controls.Add(this.panel32);
            this.pnl_Profitassessable.Controls.Add(this.panel33);
            this.pnl_Profitassessable.Controls.Add(this.panelControl23);
            this.pnl_Profitassessable.Controls.Add(this.label419);
            this.pnl_Profitassessable.Controls.Add(this.label421);
            this.pnl_Profitassessable.Location = new System.Drawing.Point(11, 6026);
            this.pnl_Profitassessable.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Profitassessable.Name = "pnl_Profitassessable";
            this.pnl_Profitassessable.Size = new System.Drawing.Size(1019, 160);
            this.pnl_Profitassessable.TabIndex = 226;
            this.pnl_Profitassessable.Visible = false;

            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.label412);
            this.panel32.Controls.Add(this.label413);
            this.panel32.Controls.Add(this.label414);
            this.panel32.Controls.Add(this.txt_amtadjustnetloss_cy);
            this.panel32.Controls.Add(this.txt_amtadjustnetprofit_cy);
            this.panel32.Location = new System.Drawing.Point(836, 48);
            this.panel32.Margin = new System.Windows.Forms.Padding(4);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(175, 107);
            this.panel32.TabIndex = 207;
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label412.ForeColor = System.Drawing.Color.Black;
            this.label412.Location = new System.Drawing.Point(12, 16);
            this.label412.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(97, 17);
            this.label412.TabIndex = 203;
            this.label412.Text = "Current Year";
            // 
            // label413
            // 
            this.label413.AutoSize = true;
            this.label413.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label413.ForeColor = System.Drawing.Color.Green;
            this.label413.Location = new System.Drawing.Point(1, 75);
            this.label413.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(16, 17);
            this.label413.TabIndex = 110;
            this.label413.Text = "€";
            // 
            // label414
            // 
            this.label414.AutoSize = true;
            this.label414.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label414.ForeColor = System.Drawing.Color.Green;
            this.label414.Location = new System.Drawing.Point(1, 46);
            this.label414.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(16, 17);
            this.label414.TabIndex = 110;
            this.label414.Text = "€";
            // 
            // txt_amtadjustnetloss_cy
            // 
            this.txt_amtadjustnetloss_cy.Location = new System.Drawing.Point(19, 69);
            this.txt_amtadjustnetloss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtadjustnetloss_cy.Name = "txt_amtadjustnetloss_cy";
            this.txt_amtadjustnetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtadjustnetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtadjustnetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetloss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amtadjustnetloss_cy.TabIndex = 2;
            this.txt_amtadjustnetloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amtadjustnetloss_cy.TextChanged += new System.EventHandler(this.txt_shareofstockrelief667B_TextChanged);
            this.txt_amtadjustnetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // 
            // txt_amtadjustnetprofit_cy
            // 
            this.txt_amtadjustnetprofit_cy.Location = new System.Drawing.Point(19, 41);
            this.txt_amtadjustnetprofit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtadjustnetprofit_cy.Name = "txt_amtadjustnetprofit_cy";
            this.txt_amtadjustnetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtadjustnetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtadjustnetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtadjustnetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetprofit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_amtadjustnetprofit_cy.TabIndex = 1;
            this.txt_amtadjustnetprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amtadjustnetprofit_cy.TextChanged += new System.EventHandler(this.txt_shareofstockrelief667B_TextChanged);
            this.txt_amtadjustnetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label415);
            this.panel33.Controls.Add(this.label416);
            this.panel33.Controls.Add(this.label417);
            this.panel33.Controls.Add(this.txt_amtadjustnetloss_ly);
            this.panel33.Controls.Add(this.txt_amtadjustnetprofit_ly);
            this.panel33.Location = new System.Drawing.Point(644, 48);
            this.panel33.Margin = new System.Windows.Forms.Padding(4);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(183, 106);
            this.panel33.TabIndex = 204;
            // 
            // label415
            // 
            this.label415.AutoSize = true;
            this.label415.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label415.ForeColor = System.Drawing.Color.Black;
            this.label415.Location = new System.Drawing.Point(29, 16);
            this.label415.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label415.Name = "label415";
            this.label415.Size = new System.Drawing.Size(72, 17);
            this.label415.TabIndex = 202;
            this.label415.Text = "Last Year";
            // 
            // label416
            // 
            this.label416.AutoSize = true;
            this.label416.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label416.ForeColor = System.Drawing.Color.Green;
            this.label416.Location = new System.Drawing.Point(5, 73);
            this.label416.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label416.Name = "label416";
            this.label416.Size = new System.Drawing.Size(16, 17);
            this.label416.TabIndex = 110;
            this.label416.Text = "€";
            // 
            // label417
            // 
            this.label417.AutoSize = true;
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.ForeColor = System.Drawing.Color.Green;
            this.label417.Location = new System.Drawing.Point(7, 44);
            this.label417.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(16, 17);
            this.label417.TabIndex = 110;
            this.label417.Text = "€";
            // 
            // txt_amtadjustnetloss_ly
            // 
            this.txt_amtadjustnetloss_ly.Location = new System.Drawing.Point(27, 69);
            this.txt_amtadjustnetloss_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtadjustnetloss_ly.Name = "txt_amtadjustnetloss_ly";
            this.txt_amtadjustnetloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtadjustnetloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtadjustnetloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetloss_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtadjustnetloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetloss_ly.Properties.ReadOnly = true;
            this.txt_amtadjustnetloss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_amtadjustnetloss_ly.TabIndex = 109;
            this.txt_amtadjustnetloss_ly.TabStop = false;
            // 
            // txt_amtadjustnetprofit_ly
            // 
            this.txt_amtadjustnetprofit_ly.Location = new System.Drawing.Point(27, 41);
            this.txt_amtadjustnetprofit_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amtadjustnetprofit_ly.Name = "txt_amtadjustnetprofit_ly";
            this.txt_amtadjustnetprofit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtadjustnetprofit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtadjustnetprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtadjustnetprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtadjustnetprofit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amtadjustnetprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amtadjustnetprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtadjustnetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtadjustnetprofit_ly.Properties.ReadOnly = true;
            this.txt_amtadjustnetprofit_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_amtadjustnetprofit_ly.TabIndex = 109;
            this.txt_amtadjustnetprofit_ly.TabStop = false;
            // 
            // panelControl23
            // 
            this.panelControl23.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl23.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl23.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl23.Appearance.Options.UseBackColor = true;
            this.panelControl23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl23.Controls.Add(this.label418);
            this.panelControl23.Location = new System.Drawing.Point(3, 3);
            this.panelControl23.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl23.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl23.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl23.Name = "panelControl23";
            this.panelControl23.Size = new System.Drawing.Size(1017, 31);
            this.panelControl23.TabIndex = 197;
            this.panelControl23.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label418
            // 
            this.label418.BackColor = System.Drawing.Color.Transparent;
            this.label418.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label418.ForeColor = System.Drawing.Color.White;
            this.label418.Location = new System.Drawing.Point(4, 3);
            this.label418.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(171, 21);
            this.label418.TabIndex = 93;
            this.label418.Text = "Profit assessable";
            // 
            // label419
            // 
            this.label419.AutoSize = true;
            this.label419.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.ForeColor = System.Drawing.Color.Black;
            this.label419.Location = new System.Drawing.Point(28, 124);
            this.label419.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(335, 17);
            this.label419.TabIndex = 108;
            this.label419.Text = "* Amount of Adjusted Net Loss for Accounting Period";
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.ForeColor = System.Drawing.Color.Black;
            this.label421.Location = new System.Drawing.Point(28, 95);
            this.label421.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(328, 17);
            this.label421.TabIndex = 108;
            this.label421.Text = "Amount of Adjusted Net Profit for Accounting Period";
            // 
            // pnl_Farmer
            // 
            this.pnl_Farmer.Controls.Add(this.label435);
            this.pnl_Farmer.Controls.Add(this.panel35);
            this.pnl_Farmer.Controls.Add(this.panel22);
            this.pnl_Farmer.Controls.Add(this.txt_registeredFarmPartnerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label369);
            this.pnl_Farmer.Controls.Add(this.label370);
            this.pnl_Farmer.Controls.Add(this.label368);
            this.pnl_Farmer.Controls.Add(this.txt_qualifyFarmerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label315);
            this.pnl_Farmer.Controls.Add(this.label316);
            this.pnl_Farmer.Controls.Add(this.panelControl20);
            this.pnl_Farmer.Controls.Add(this.label307);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667B);
            this.pnl_Farmer.Controls.Add(this.label6);
            this.pnl_Farmer.Controls.Add(this.chk_regfarmpartner);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667C);
            this.pnl_Farmer.Controls.Add(this.label234);
            this.pnl_Farmer.Controls.Add(this.label11);
            this.pnl_Farmer.Controls.Add(this.label19);
            this.pnl_Farmer.Location = new System.Drawing.Point(13, 8244);
            this.pnl_Farmer.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_Farmer.Name = "pnl_Farmer";
            this.pnl_Farmer.Size = new System.Drawing.Size(1021, 610);
            this.pnl_Farmer.TabIndex = 225;
            this.pnl_Farmer.Visible = false;
            // 
            // label435
            // 
            this.label435.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label435.ForeColor = System.Drawing.Color.Black;
            this.label435.Location = new System.Drawing.Point(8, 161);
            this.label435.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label435.Name = "label435";
            this.label435.Size = new System.Drawing.Size(969, 48);
            this.label435.TabIndex = 241;
            this.label435.Text = resources.GetString("label435.Text");
            this.label435.Visible = false;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label434);
            this.panel35.Controls.Add(this.label433);
            this.panel35.Controls.Add(this.txt_registeredFarmPartnerReliefPriorTwoYears);
            this.panel35.Controls.Add(this.txt_registeredFarmPartnerReliefPriorOneYear);
            this.panel35.Controls.Add(this.label226);
            this.panel35.Controls.Add(this.label227);
            this.panel35.Location = new System.Drawing.Point(4, 307);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(1012, 67);
            this.panel35.TabIndex = 240;
            this.panel35.Visible = false;
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label434.ForeColor = System.Drawing.Color.Black;
            this.label434.Location = new System.Drawing.Point(4, 3);
            this.label434.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(481, 17);
            this.label434.TabIndex = 235;
            this.label434.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2020";
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label433.ForeColor = System.Drawing.Color.Green;
            this.label433.Location = new System.Drawing.Point(852, 5);
            this.label433.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(16, 17);
            this.label433.TabIndex = 236;
            this.label433.Text = "€";
            // 
            // txt_registeredFarmPartnerReliefPriorTwoYears
            // 
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Location = new System.Drawing.Point(872, 36);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Margin = new System.Windows.Forms.Padding(4);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Name = "txt_registeredFarmPartnerReliefPriorTwoYears";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Size = new System.Drawing.Size(133, 22);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.TabIndex = 234;
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorTwoYears.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_registeredFarmPartnerReliefPriorOneYear
            // 
            this.txt_registeredFarmPartnerReliefPriorOneYear.Location = new System.Drawing.Point(871, 1);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Margin = new System.Windows.Forms.Padding(4);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Name = "txt_registeredFarmPartnerReliefPriorOneYear";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorOneYear.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Size = new System.Drawing.Size(133, 22);
            this.txt_registeredFarmPartnerReliefPriorOneYear.TabIndex = 233;
            this.txt_registeredFarmPartnerReliefPriorOneYear.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorOneYear.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorOneYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            this.txt_registeredFarmPartnerReliefPriorOneYear.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.ForeColor = System.Drawing.Color.Green;
            this.label226.Location = new System.Drawing.Point(854, 40);
            this.label226.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(16, 17);
            this.label226.TabIndex = 238;
            this.label226.Text = "€";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.ForeColor = System.Drawing.Color.Black;
            this.label227.Location = new System.Drawing.Point(3, 38);
            this.label227.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(481, 17);
            this.label227.TabIndex = 237;
            this.label227.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2019";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label306);
            this.panel22.Controls.Add(this.chk_wholeorpartsharefarm);
            this.panel22.Controls.Add(this.label309);
            this.panel22.Controls.Add(this.chk_electToIncomeAvg);
            this.panel22.Controls.Add(this.label343);
            this.panel22.Controls.Add(this.label310);
            this.panel22.Controls.Add(this.chk_incomeAvgS657);
            this.panel22.Controls.Add(this.chk_assessableProfitForYear);
        }
    }
}
