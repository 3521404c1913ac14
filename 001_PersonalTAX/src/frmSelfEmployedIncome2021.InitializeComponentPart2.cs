/*
 * Sets up part of the self-employed income form's layout. It first suspends layout and
 * initialization on the section panels and editors, then places the sections in the body panel and
 * configures the qualifying-certificate and assessable-profit inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Identity.Client;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;
using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        /// <summary>
        /// Suspending every control first lets the many property assignments below apply as one
        /// batch, instead of causing a relayout after each one.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.txt_aviationservicefacilitiescapallow_cy.Properties.BeginInit();
            this.txt_otherSpecReliefCap_Spec_cy.Properties.BeginInit();
            this.cmb_serviceDescription_cy.Properties.BeginInit();
            this.mem_aggQualExpendDetail_cy.Properties.BeginInit();
            this.mem_qualPremisesAddress_cy.Properties.BeginInit();
            this.txt_livingCitySpecReliefCap_cy.Properties.BeginInit();
            this.txt_amountSpecReliefCap_cy.Properties.BeginInit();
            this.panel31.SuspendLayout();
            txt_SpecReliefCap_childCareOrFitnessBuildCap_ly.Properties.BeginInit();
            mem_addressbuildingstruc_ly.Properties.BeginInit();
            txt_aggamountspeccapital_ly.Properties.BeginInit();
            txt_aviationservicefacilitiescapallow_ly.Properties.BeginInit();
            txt_otherSpecReliefCap_Spec_ly.Properties.BeginInit();
            cmb_serviceDescription_ly.Properties.BeginInit();
            mem_aggQualExpendDetail_ly.Properties.BeginInit();
            mem_qualPremisesAddress_ly.Properties.BeginInit();
            txt_livingCitySpecReliefCap_ly.Properties.BeginInit();
            txt_amountSpecReliefCap_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            this.panelControl19.SuspendLayout();
            pnl_amountofprsipaid.SuspendLayout();
            panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_cy.Properties)).BeginInit();
            panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_amountofprsipaid_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            pnl_UnUsedLosses.SuspendLayout();
            this.panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_cy.Properties)).BeginInit();
            txt_priorloss_cy.Properties.BeginInit();
            txt_taxcredloss_cy.Properties.BeginInit();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_taxpayloss_ly.Properties)).BeginInit();
            txt_priorloss_ly.Properties.BeginInit();
            txt_taxcredloss_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            pnl_Losses.SuspendLayout();
            this.panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_cy.Properties)).BeginInit();
            txt_currentRelevantLoss_cy.Properties.BeginInit();
            txt_currentloss_cy.Properties.BeginInit();
            txt_Lotherspecreliefcap_cy.Properties.BeginInit();
            txt_Lspecreliefcap_cy.Properties.BeginInit();
            txt_addunused_cy.Properties.BeginInit();
            txt_totalloss_cy.Properties.BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_currentRelevantLossUsed_ly.Properties)).BeginInit();
            txt_currentRelevantLoss_ly.Properties.BeginInit();
            txt_currentloss_ly.Properties.BeginInit();
            txt_Lotherspecreliefcap_ly.Properties.BeginInit();
            txt_Lspecreliefcap_ly.Properties.BeginInit();
            txt_addunused_ly.Properties.BeginInit();
            txt_totalloss_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_TradeBrowse)).BeginInit();
            this.pnl_TradeBrowse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnl_Buttons)).BeginInit();
            this.pnl_Buttons.SuspendLayout();
            pnl_TerminalLossRelief.SuspendLayout();
            txt_amountofsubsequentlossrelief_cy.Properties.BeginInit();
            chk_claiminterimreliefsubsequentyrtwo_cy.Properties.BeginInit();
            chk_taxsec395bsubsequentyrtwo_cy.Properties.BeginInit();
            txt_cacarriedbacksubsequentyrtwo_cy.Properties.BeginInit();
            txt_lossescarriedbacksubsequentyrtwo_cy.Properties.BeginInit();
            chk_losssubsequentyrtwo_cy.Properties.BeginInit();
            chk_taxsec395bsubsequentyrone_cy.Properties.BeginInit();
            chk_claiminterimreliefsubsequentyrone_cy.Properties.BeginInit();
            txt_cacarriedbacksubsequentyrone_cy.Properties.BeginInit();
            txt_lossescarriedbacksubsequentyrone_cy.Properties.BeginInit();
            chk_losssubsequentyrone_cy.Properties.BeginInit();
            dt_datetradeceased_cy.Properties.CalendarTimeProperties.BeginInit();
            dt_datetradeceased_cy.Properties.BeginInit();
            txt_amountofunusedcapallw_cy.Properties.BeginInit();
            txt_amountoflossrelief_cy.Properties.BeginInit();
            txt_amountofunusedloss_cy.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            pnl_ProfitGains.SuspendLayout();
            txt_rezoninggains.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            pnl_ProfitAssessable2007.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unusedcap_cy.Properties)).BeginInit();
            txt_otherspecreliefcap_cy.Properties.BeginInit();
            txt_specreliefcap_cy.Properties.BeginInit();
            txt_unusedcapnotded_cy.Properties.BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherspecreliefcap_ly.Properties)).BeginInit();
            txt_specreliefcap_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            txt_unusedcapnotded_ly.Properties.BeginInit();
            txt_unusedcap_ly.Properties.BeginInit();
            panel8.SuspendLayout();
            chk_unemployedfortwelvemonths_cy.Properties.BeginInit();
            dt_newbusinesscommencementdate_cy.Properties.CalendarTimeProperties.BeginInit();
            dt_newbusinesscommencementdate_cy.Properties.BeginInit();
            txt_balchargesnotrelusc_cy.Properties.BeginInit();
            txt_balcharges_cy.Properties.BeginInit();
            txt_greyhoundfees_cy.Properties.BeginInit();
            txt_stallionfees_cy.Properties.BeginInit();
            txt_profityear_cy.Properties.BeginInit();
            txt_adjustednetloss_cy.Properties.BeginInit();
            txt_adjustednetprofit_cy.Properties.BeginInit();
            panel7.SuspendLayout();
            txt_balchargesnotrelusc_ly.Properties.BeginInit();
            txt_balcharges_ly.Properties.BeginInit();
            txt_greyhoundfees_ly.Properties.BeginInit();
            txt_stallionfees_ly.Properties.BeginInit();
            txt_profityear_ly.Properties.BeginInit();
            txt_adjustednetloss_ly.Properties.BeginInit();
            txt_adjustednetprofit_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            pnl_Link.SuspendLayout();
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
            pnl_AdditionalNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medit_additionalnotetext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            pnl_Adjustments.SuspendLayout();
            popupClearSchedule.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherdeductions_cy.Properties)).BeginInit();
            txt_otheraddbacks_cy.Properties.BeginInit();
            txt_deductionforincreasecarbontax_cy.Properties.BeginInit();
            chk_norequiredajusttoprofit_cy.Properties.BeginInit();
            txt_lightheatphoneless250_cy.Properties.BeginInit();
            txt_stockrelief667B_cy.Properties.BeginInit();
            txt_stockrelief666_cy.Properties.BeginInit();
            txt_losssaleassets_cy.Properties.BeginInit();
            txt_donation_cy.Properties.BeginInit();
            txt_gainssaleassets_cy.Properties.BeginInit();
            txt_motorexpenseless250_cy.Properties.BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherdeductions_ly.Properties)).BeginInit();
            txt_otheraddbacks_ly.Properties.BeginInit();
            txt_deductionforincreasecarbontax_ly.Properties.BeginInit();
            chk_norequiredajusttoprofit_ly.Properties.BeginInit();
            txt_lightheatphoneless250_ly.Properties.BeginInit();
            txt_stockrelief667B_ly.Properties.BeginInit();
            txt_stockrelief666_ly.Properties.BeginInit();
            txt_losssaleassets_ly.Properties.BeginInit();
            txt_donation_ly.Properties.BeginInit();
            txt_gainssaleassets_ly.Properties.BeginInit();
            txt_motorexpenseless250_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            pnl_ExtractsAdjustedProfitComputation.SuspendLayout();
            panel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_cy.Properties)).BeginInit();
            txt_profit_cy.Properties.BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_loss_ly.Properties)).BeginInit();
            txt_profit_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            pnl_CapitalAccountBalanceSheet.SuspendLayout();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_cy.Properties)).BeginInit();
            txt_taxcreditors_cy.Properties.BeginInit();
            txt_bankcredit_cy.Properties.BeginInit();
            txt_creditorsaccruals_cy.Properties.BeginInit();
            txt_assets_cy.Properties.BeginInit();
            txt_clientaccbalancecredit_cy.Properties.BeginInit();
            txt_assetsneg_cy.Properties.BeginInit();
            txt_debtors_cy.Properties.BeginInit();
            txt_closingbalance_cy.Properties.BeginInit();
            txt_stock_cy.Properties.BeginInit();
            txt_drawings_cy.Properties.BeginInit();
            txt_bankdebit_cy.Properties.BeginInit();
            txt_closingbalanceneg_cy.Properties.BeginInit();
            txt_capitalintroduced_cy.Properties.BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientaccbalancedebit_ly.Properties)).BeginInit();
            txt_debtors_ly.Properties.BeginInit();
            txt_taxcreditors_ly.Properties.BeginInit();
            txt_closingbalance_ly.Properties.BeginInit();
            txt_bankcredit_ly.Properties.BeginInit();
            txt_assetsneg_ly.Properties.BeginInit();
            txt_stock_ly.Properties.BeginInit();
            txt_creditorsaccruals_ly.Properties.BeginInit();
            txt_drawings_ly.Properties.BeginInit();
            txt_bankdebit_ly.Properties.BeginInit();
            txt_assets_ly.Properties.BeginInit();
            txt_closingbalanceneg_ly.Properties.BeginInit();
            txt_clientaccbalancecredit_ly.Properties.BeginInit();
            txt_capitalintroduced_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            pnl_ExpensesDeductions.SuspendLayout();
            panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesothernegative_cy.Properties)).BeginInit();
            txt_rentpayable_cy.Properties.BeginInit();
            txt_othersubcontractors_cy.Properties.BeginInit();
            txt_additionalCosts_cy.Properties.BeginInit();
            txt_expensesother_cy.Properties.BeginInit();
            txt_depreciation_cy.Properties.BeginInit();
            txt_consproffees_cy.Properties.BeginInit();
            txt_provisionbaddebtsneg_cy.Properties.BeginInit();
            txt_repairsrenewals_cy.Properties.BeginInit();
            txt_subcontractors_cy.Properties.BeginInit();
            txt_provisionbaddebts_cy.Properties.BeginInit();
            txt_motortravelsubsist_cy.Properties.BeginInit();
            txt_staffcosts_cy.Properties.BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expensesothernegative_ly.Properties)).BeginInit();
            txt_rentpayable_ly.Properties.BeginInit();
            txt_othersubcontractors_ly.Properties.BeginInit();
            txt_additionalCosts_ly.Properties.BeginInit();
            txt_expensesother_ly.Properties.BeginInit();
            txt_depreciation_ly.Properties.BeginInit();
            txt_consproffees_ly.Properties.BeginInit();
            txt_provisionbaddebtsneg_ly.Properties.BeginInit();
            txt_repairsrenewals_ly.Properties.BeginInit();
            txt_subcontractors_ly.Properties.BeginInit();
            txt_provisionbaddebts_ly.Properties.BeginInit();
            txt_motortravelsubsist_ly.Properties.BeginInit();
            txt_staffcosts_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            pnl_TradingAccountItems.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tradeprofit_cy.Properties)).BeginInit();
            txt_purchases_cy.Properties.BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tradeprofit_ly.Properties)).BeginInit();
            txt_purchases_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            pnl_Income.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherincome_cy.Properties)).BeginInit();
            txt_govnreceipts_cy.Properties.BeginInit();
            txt_sales_cy.Properties.BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherincome_ly.Properties)).BeginInit();
            txt_govnreceipts_ly.Properties.BeginInit();
            txt_sales_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            pnl_ExtractsFromAccounts.SuspendLayout();
            cmb_spousepartnertradenum.Properties.BeginInit();
            chk_submitixblviaros.Properties.BeginInit();
            chk_wholeorpartsharefarm1.Properties.BeginInit();
            chk_regfarmpartner1.Properties.BeginInit();
            chk_nonactivepartner.Properties.BeginInit();
            cmb_accountsyear.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            dt_accountsto.Properties.CalendarTimeProperties.BeginInit();
            dt_accountsto.Properties.BeginInit();
            dt_accountsfrom.Properties.CalendarTimeProperties.BeginInit();
            dt_accountsfrom.Properties.BeginInit();
            txt_partnershipppsn.Properties.BeginInit();
            pnl_PSWT.SuspendLayout();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pswt_cy.Properties)).BeginInit();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pswt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            pnl_ReviewIncomeTax2006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_adjustedprofits.Properties)).BeginInit();
            txt_profitsassessed.Properties.BeginInit();
            chk_cessationoftrade.Properties.BeginInit();
            chk_havechangedperiod.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            pnl_CapitalAllowances2007.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmsafetyequip_cy.Properties)).BeginInit();
            txt_childCareOrFitnessBuildCap_cy.Properties.BeginInit();
            txt_machinerygasrefuelcentreequip_cy.Properties.BeginInit();
            txt_machinerychildfitnesscentreequip_cy.Properties.BeginInit();
            txt_energyefficientequipment_cy.Properties.BeginInit();
            txt_aviationservicesfacility_cy.Properties.BeginInit();
            txt_livingCity_cy.Properties.BeginInit();
            txt_other_cy.Properties.BeginInit();
            txt_CAotherspecreliefcap_cy.Properties.BeginInit();
            txt_CAspecreliefcap_cy.Properties.BeginInit();
            txt_farmnitrates_cy.Properties.BeginInit();
            txt_machinery_cy.Properties.BeginInit();
            txt_industrial_cy.Properties.BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmsafetyequip_ly.Properties)).BeginInit();
            txt_childCareOrFitnessBuildCap_ly.Properties.BeginInit();
            txt_machinerygasrefuelcentreequip_ly.Properties.BeginInit();
            txt_machinerychildfitnesscentreequip_ly.Properties.BeginInit();
            txt_energyefficientequipment_ly.Properties.BeginInit();
            txt_aviationservicesfacility_ly.Properties.BeginInit();
            txt_livingCity_ly.Properties.BeginInit();
            txt_other_ly.Properties.BeginInit();
            txt_CAotherspecreliefcap_ly.Properties.BeginInit();
            txt_CAspecreliefcap_ly.Properties.BeginInit();
            txt_farmnitrates_ly.Properties.BeginInit();
            txt_machinery_ly.Properties.BeginInit();
            txt_industrial_ly.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            chk_propertyincentive.Properties.BeginInit();
            pnl_PrimaryTradeDetails.SuspendLayout();
            opt_isTradeRCTRelated.Properties.BeginInit();
            chk_employeeofanpost.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            dt_cease.Properties.CalendarTimeProperties.BeginInit();
            dt_cease.Properties.BeginInit();
            medit_tradedes.Properties.BeginInit();
            chk_incomeforspouse.Properties.BeginInit();
            chk_rctacctperiodchange.Properties.BeginInit();
            chk_incomeforself.Properties.BeginInit();
            moretradnoself.Properties.BeginInit();
            moretradnospouse.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Body.Controls.Add(this.pnl_QualifyingCert);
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
            this.pnl_Body.Size = new System.Drawing.Size(1125, 9856);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_QualifyingCert
            // 
            this.pnl_QualifyingCert.Controls.Add(btnBackFromQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.label444);
            this.pnl_QualifyingCert.Controls.Add(this.label445);
            this.pnl_QualifyingCert.Controls.Add(this.panelControl24);
            this.pnl_QualifyingCert.Controls.Add(this.btnDelQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.btnEditQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.btnAddQualifyingCert);
            this.pnl_QualifyingCert.Controls.Add(this.label442);
            this.pnl_QualifyingCert.Controls.Add(this.txt_amountclaimed);
            this.pnl_QualifyingCert.Controls.Add(this.txt_certnumber);
            this.pnl_QualifyingCert.Controls.Add(this.grd_PTaxqualifyingCert);
            this.pnl_QualifyingCert.Location = new System.Drawing.Point(12, 9345);
            this.pnl_QualifyingCert.Name = "pnl_QualifyingCert";
            this.pnl_QualifyingCert.Size = new System.Drawing.Size(1025, 500);
            this.pnl_QualifyingCert.TabIndex = 227;
            // 
            // btnBackFromQualifyingCert
            // 
            btnBackFromQualifyingCert.Location = new System.Drawing.Point(899, 44);
            btnBackFromQualifyingCert.Margin = new System.Windows.Forms.Padding(4);
            btnBackFromQualifyingCert.Name = "btnBackFromQualifyingCert";
            btnBackFromQualifyingCert.Size = new System.Drawing.Size(108, 30);
            btnBackFromQualifyingCert.TabIndex = 256;
            btnBackFromQualifyingCert.Text = "Back";
            btnBackFromQualifyingCert.Click += new System.EventHandler(btnBackFromQualifyingCert_Click);
            // 
            // label444
            // 
            this.label444.AutoSize = true;
            this.label444.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label444.ForeColor = System.Drawing.Color.Black;
            this.label444.Location = new System.Drawing.Point(31, 337);
            this.label444.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label444.Name = "label444";
            this.label444.Size = new System.Drawing.Size(591, 17);
            this.label444.TabIndex = 254;
            this.label444.Text = "The qualifying certificate number issued by the Department of Agriculture, Food a" +
    "nd the Marine ";
            // 
            // label445
            // 
            this.label445.AutoSize = true;
            this.label445.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label445.ForeColor = System.Drawing.Color.Black;
            this.label445.Location = new System.Drawing.Point(31, 390);
            this.label445.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label445.Name = "label445";
            this.label445.Size = new System.Drawing.Size(226, 17);
            this.label445.TabIndex = 255;
            this.label445.Text = "Amount claimed from this certificate";
            // 
            // panelControl24
            // 
            this.panelControl24.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl24.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl24.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl24.Appearance.Options.UseBackColor = true;
            this.panelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl24.Controls.Add(this.label443);
            this.panelControl24.Location = new System.Drawing.Point(1, 3);
            this.panelControl24.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl24.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl24.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl24.Name = "panelControl24";
            this.panelControl24.Size = new System.Drawing.Size(1024, 31);
            this.panelControl24.TabIndex = 253;
            this.panelControl24.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label443
            // 
            this.label443.BackColor = System.Drawing.Color.Transparent;
            this.label443.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label443.ForeColor = System.Drawing.Color.White;
            this.label443.Location = new System.Drawing.Point(4, 3);
            this.label443.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label443.Name = "label443";
            this.label443.Size = new System.Drawing.Size(544, 29);
            this.label443.TabIndex = 93;
            this.label443.Text = "Details of additional Certificates";
            // 
            // btnDelQualifyingCert
            // 
            this.btnDelQualifyingCert.Location = new System.Drawing.Point(925, 433);
            this.btnDelQualifyingCert.Margin = new System.Windows.Forms.Padding(4);
            this.btnDelQualifyingCert.Name = "btnDelQualifyingCert";
            this.btnDelQualifyingCert.Size = new System.Drawing.Size(85, 31);
            this.btnDelQualifyingCert.TabIndex = 252;
            this.btnDelQualifyingCert.Text = "Delete";
            this.btnDelQualifyingCert.Click += new System.EventHandler(this.btnDelQualifyingCert_Click);
            // 
            // btnEditQualifyingCert
            // 
            this.btnEditQualifyingCert.Location = new System.Drawing.Point(833, 433);
            this.btnEditQualifyingCert.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditQualifyingCert.Name = "btnEditQualifyingCert";
            this.btnEditQualifyingCert.Size = new System.Drawing.Size(85, 31);
            this.btnEditQualifyingCert.TabIndex = 251;
            this.btnEditQualifyingCert.Text = "Edit";
            this.btnEditQualifyingCert.Click += new System.EventHandler(this.btnEditQualifyingCert_Click);
            // 
            // btnAddQualifyingCert
            // 
            this.btnAddQualifyingCert.Location = new System.Drawing.Point(741, 433);
            this.btnAddQualifyingCert.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddQualifyingCert.Name = "btnAddQualifyingCert";
            this.btnAddQualifyingCert.Size = new System.Drawing.Size(85, 31);
            this.btnAddQualifyingCert.TabIndex = 250;
            this.btnAddQualifyingCert.Text = "Add";
            this.btnAddQualifyingCert.Click += new System.EventHandler(this.btnAddQualifyingCert_Click);
            // 
            // label442
            // 
            this.label442.AutoSize = true;
            this.label442.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label442.ForeColor = System.Drawing.Color.Green;
            this.label442.Location = new System.Drawing.Point(820, 388);
            this.label442.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label442.Name = "label442";
            this.label442.Size = new System.Drawing.Size(16, 17);
            this.label442.TabIndex = 249;
            this.label442.Text = "€";
            // 
            // txt_amountclaimed
            // 
            this.txt_amountclaimed.Location = new System.Drawing.Point(841, 384);
            this.txt_amountclaimed.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountclaimed.Name = "txt_amountclaimed";
            this.txt_amountclaimed.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountclaimed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountclaimed.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountclaimed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountclaimed.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountclaimed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountclaimed.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountclaimed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountclaimed.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountclaimed.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountclaimed.Size = new System.Drawing.Size(165, 22);
            this.txt_amountclaimed.TabIndex = 247;
            this.txt_amountclaimed.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountclaimed.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_certnumber
            // 
            this.txt_certnumber.Location = new System.Drawing.Point(841, 332);
            this.txt_certnumber.Margin = new System.Windows.Forms.Padding(4);
            this.txt_certnumber.Name = "txt_certnumber";
            this.txt_certnumber.Properties.Mask.PlaceHolder = ' ';
            this.txt_certnumber.Properties.Mask.ShowPlaceHolders = false;
            this.txt_certnumber.Properties.MaxLength = 25;
            this.txt_certnumber.Size = new System.Drawing.Size(165, 22);
            this.txt_certnumber.TabIndex = 245;
            // 
            // grd_PTaxqualifyingCert
            // 
            this.grd_PTaxqualifyingCert.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.grd_PTaxqualifyingCert.Location = new System.Drawing.Point(15, 82);
            this.grd_PTaxqualifyingCert.MainView = this.grdViewPTaxqualifyingCert;
            this.grd_PTaxqualifyingCert.Margin = new System.Windows.Forms.Padding(4);
            this.grd_PTaxqualifyingCert.Name = "grd_PTaxqualifyingCert";
            this.grd_PTaxqualifyingCert.Size = new System.Drawing.Size(995, 225);
            this.grd_PTaxqualifyingCert.TabIndex = 244;
            this.grd_PTaxqualifyingCert.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewPTaxqualifyingCert});
            // 
            // grdViewPTaxqualifyingCert
            // 
            this.grdViewPTaxqualifyingCert.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewPTaxqualifyingCert.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdViewPTaxqualifyingCert.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdViewPTaxqualifyingCert.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewPTaxqualifyingCert.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.colOrderNo});
            this.grdViewPTaxqualifyingCert.GridControl = this.grd_PTaxqualifyingCert;
            this.grdViewPTaxqualifyingCert.Name = "grdViewPTaxqualifyingCert";
            this.grdViewPTaxqualifyingCert.OptionsBehavior.Editable = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowFilter = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowGroup = false;
            this.grdViewPTaxqualifyingCert.OptionsCustomization.AllowSort = false;
            this.grdViewPTaxqualifyingCert.OptionsMenu.EnableColumnMenu = false;
            this.grdViewPTaxqualifyingCert.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewPTaxqualifyingCert.OptionsView.EnableAppearanceEvenRow = true;
            this.grdViewPTaxqualifyingCert.OptionsView.ShowGroupPanel = false;
            this.grdViewPTaxqualifyingCert.OptionsView.ShowIndicator = false;
            this.grdViewPTaxqualifyingCert.PaintStyleName = "Skin";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Certificate Number";
            this.gridColumn2.FieldName = "certnumber";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Amount Claimed";
            this.gridColumn4.FieldName = "amountclaimed";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "OrderNo";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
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
            this.label412.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.label413.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.label414.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.label415.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.label416.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
        }
    }
}
