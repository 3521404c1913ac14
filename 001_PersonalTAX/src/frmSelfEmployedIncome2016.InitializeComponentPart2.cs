/*
 * Suspends layout, then lays out special relief capital fields: editable current-year beside
 * read-only last-year copies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2016 : frm_Master
    {
        /// <summary>
        /// Each SuspendLayout and BeginInit here needs a matching ResumeLayout or EndInit call.
        /// </summary>
        private void InitializeComponentPart2()
        {
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_tradeprofit_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_purchases_cy.Properties)).BeginInit();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_tradeprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_purchases_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl7)).BeginInit();
            panelControl7.SuspendLayout();
            pnl_Income.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_otherincome_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_govnreceipts_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_sales_cy.Properties)).BeginInit();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_otherincome_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_govnreceipts_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_sales_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl6)).BeginInit();
            panelControl6.SuspendLayout();
            pnl_ExtractsFromAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_submitixblviaros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_wholeorpartsharefarm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_regfarmpartner1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_nonactivepartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmb_accountsyear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl5)).BeginInit();
            panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsto.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsfrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_accountsfrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_partnershipppsn.Properties)).BeginInit();
            pnl_PSWT.SuspendLayout();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_pswt_cy.Properties)).BeginInit();
            panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_pswt_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
            panelControl4.SuspendLayout();
            pnl_ReviewIncomeTax2006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustedprofits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profitsassessed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_cessationoftrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_havechangedperiod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            pnl_CapitalAllowances2007.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_aviationservicesfacility_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_livingCity_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_other_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_CAotherspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_CAspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_farmnitrates_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_machinery_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_industrial_cy.Properties)).BeginInit();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_aviationservicesfacility_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_livingCity_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_other_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_CAotherspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_CAspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_farmnitrates_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_machinery_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_industrial_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_propertyincentive.Properties)).BeginInit();
            pnl_ProfitAssessable2007.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_unusedcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_otherspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_specreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_unusedcapnotded_cy.Properties)).BeginInit();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_otherspecreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_specreliefcap_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_unusedcapnotded_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_unusedcap_ly.Properties)).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chk_unemployedfortwelvemonths_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_newbusinesscommencementdate_cy.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_newbusinesscommencementdate_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_balchargesnotrelusc_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_balcharges_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_greyhoundfees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stallionfees_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profityear_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetloss_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetprofit_cy.Properties)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_balchargesnotrelusc_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_balcharges_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_greyhoundfees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_stallionfees_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_profityear_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetloss_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_adjustednetprofit_ly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            pnl_PrimaryTradeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txt_netProfitAssessable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_incomeAvgS657.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_shareofstockrelief667C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_shareofstockrelief667B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_withdrawFromIncomeAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_assessableProfitForYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_electToIncomeAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_wholeorpartsharefarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_regfarmpartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_employeeofanpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl13)).BeginInit();
            panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dt_cease.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dt_cease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(medit_tradedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_incomeforspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_rctacctperiodchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chk_incomeforself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(moretradnoself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(moretradnospouse.Properties)).BeginInit();
            SuspendLayout();
            // 
            // pnl_Body
            // 
            pnl_Body.BackColor = System.Drawing.Color.Transparent;
            pnl_Body.Controls.Add(pnl_SpecReliefCap);
            pnl_Body.Controls.Add(pnl_amountofprsipaid);
            pnl_Body.Controls.Add(pnl_UnUsedLosses);
            pnl_Body.Controls.Add(pnl_Losses);
            pnl_Body.Controls.Add(pnl_TradeBrowse);
            pnl_Body.Controls.Add(pnl_TerminalLossRelief);
            pnl_Body.Controls.Add(pnl_ProfitGains);
            pnl_Body.Controls.Add(pnl_Link);
            pnl_Body.Controls.Add(pnl_AdditionalNotes);
            pnl_Body.Controls.Add(pnl_Adjustments);
            pnl_Body.Controls.Add(pnl_ExtractsAdjustedProfitComputation);
            pnl_Body.Controls.Add(pnl_CapitalAccountBalanceSheet);
            pnl_Body.Controls.Add(pnl_ExpensesDeductions);
            pnl_Body.Controls.Add(pnl_TradingAccountItems);
            pnl_Body.Controls.Add(pnl_Income);
            pnl_Body.Controls.Add(pnl_ExtractsFromAccounts);
            pnl_Body.Controls.Add(pnl_PSWT);
            pnl_Body.Controls.Add(pnl_ReviewIncomeTax2006);
            pnl_Body.Controls.Add(pnl_CapitalAllowances2007);
            pnl_Body.Controls.Add(pnl_ProfitAssessable2007);
            pnl_Body.Controls.Add(pnl_PrimaryTradeDetails);
            pnl_Body.Controls.Add(linkLabel17);
            pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            pnl_Body.Location = new System.Drawing.Point(0, 1);
            pnl_Body.Name = "pnl_Body";
            pnl_Body.Size = new System.Drawing.Size(844, 5050);
            pnl_Body.TabIndex = 0;
            // 
            // pnl_SpecReliefCap
            // 
            pnl_SpecReliefCap.Controls.Add(label347);
            pnl_SpecReliefCap.Controls.Add(label346);
            pnl_SpecReliefCap.Controls.Add(label339);
            pnl_SpecReliefCap.Controls.Add(btnSpecRelief);
            pnl_SpecReliefCap.Controls.Add(label317);
            pnl_SpecReliefCap.Controls.Add(label314);
            pnl_SpecReliefCap.Controls.Add(label313);
            pnl_SpecReliefCap.Controls.Add(panel30);
            pnl_SpecReliefCap.Controls.Add(panel31);
            pnl_SpecReliefCap.Controls.Add(label330);
            pnl_SpecReliefCap.Controls.Add(label331);
            pnl_SpecReliefCap.Controls.Add(label335);
            pnl_SpecReliefCap.Controls.Add(panelControl19);
            pnl_SpecReliefCap.Controls.Add(label338);
            pnl_SpecReliefCap.Location = new System.Drawing.Point(9, 3997);
            pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            pnl_SpecReliefCap.Size = new System.Drawing.Size(763, 650);
            pnl_SpecReliefCap.TabIndex = 213;
            pnl_SpecReliefCap.Visible = false;
            // 
            // label347
            // 
            label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label347.ForeColor = System.Drawing.Color.Black;
            label347.Location = new System.Drawing.Point(14, 503);
            label347.Name = "label347";
            label347.Size = new System.Drawing.Size(229, 20);
            label347.TabIndex = 212;
            label347.Text = "3(c) The address of building or structure";
            // 
            // label346
            // 
            label346.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label346.ForeColor = System.Drawing.Color.Black;
            label346.Location = new System.Drawing.Point(14, 467);
            label346.Name = "label346";
            label346.Size = new System.Drawing.Size(229, 29);
            label346.TabIndex = 211;
            label346.Text = "3(b) The aggregate amount of specified capital expenditure incurred";
            // 
            // label339
            // 
            label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label339.ForeColor = System.Drawing.Color.Black;
            label339.Location = new System.Drawing.Point(14, 393);
            label339.Name = "label339";
            label339.Size = new System.Drawing.Size(240, 65);
            label339.TabIndex = 210;
            label339.Text = "3(a) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated capital allowances provided for under S 273(3)(k)(i) enter the amount of capital allowances and provide the following";
            // 
            // btnSpecRelief
            // 
            btnSpecRelief.Location = new System.Drawing.Point(675, 618);
            btnSpecRelief.Name = "btnSpecRelief";
            btnSpecRelief.Size = new System.Drawing.Size(81, 23);
            btnSpecRelief.TabIndex = 14;
            btnSpecRelief.Text = "Back";
            btnSpecRelief.Click += new System.EventHandler(btnSpecRelief_Click);
            // 
            // label317
            // 
            label317.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label317.ForeColor = System.Drawing.Color.Black;
            label317.Location = new System.Drawing.Point(16, 587);
            label317.Name = "label317";
            label317.Size = new System.Drawing.Size(229, 14);
            label317.TabIndex = 208;
            label317.Text = "4) All other specified relief capital allowances";
            // 
            // label314
            // 
            label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label314.ForeColor = System.Drawing.Color.Black;
            label314.Location = new System.Drawing.Point(14, 357);
            label314.Name = "label314";
            label314.Size = new System.Drawing.Size(229, 29);
            label314.TabIndex = 207;
            label314.Text = "2(e) Market value of the property prior to refurbishment/conversion";
            // 
            // label313
            // 
            label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label313.ForeColor = System.Drawing.Color.Black;
            label313.Location = new System.Drawing.Point(14, 308);
            label313.Name = "label313";
            label313.Size = new System.Drawing.Size(229, 48);
            label313.TabIndex = 206;
            label313.Text = "2(d) A brief description of the nature of the retail or other service with is provided or is to be provided in the qualifying premises";
            // 
            // panel30
            // 
            panel30.Controls.Add(mem_addressbuildingstruc_cy);
            panel30.Controls.Add(label342);
            panel30.Controls.Add(txt_aggamountspeccapital_cy);
            panel30.Controls.Add(label341);
            panel30.Controls.Add(txt_aviationservicefacilitiescapallow_cy);
            panel30.Controls.Add(label322);
            panel30.Controls.Add(txt_otherSpecReliefCap_Spec_cy);
            panel30.Controls.Add(label316);
            panel30.Controls.Add(txt_marketValuePrior_cy);
            panel30.Controls.Add(cmb_serviceDescription_cy);
            panel30.Controls.Add(mem_aggQualExpendDetail_cy);
            panel30.Controls.Add(mem_qualPremisesAddress_cy);
            panel30.Controls.Add(label312);
            panel30.Controls.Add(label318);
            panel30.Controls.Add(label320);
            panel30.Controls.Add(txt_livingCitySpecReliefCap_cy);
            panel30.Controls.Add(txt_amountSpecReliefCap_cy);
            panel30.Location = new System.Drawing.Point(511, 30);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(244, 582);
            panel30.TabIndex = 205;
            // 
            // mem_addressbuildingstruc_cy
            // 
            mem_addressbuildingstruc_cy.Location = new System.Drawing.Point(22, 470);
            mem_addressbuildingstruc_cy.Name = "mem_addressbuildingstruc_cy";
            mem_addressbuildingstruc_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_addressbuildingstruc_cy.Properties.Appearance.Options.UseForeColor = true;
            mem_addressbuildingstruc_cy.Properties.MaxLength = 500;
            mem_addressbuildingstruc_cy.Size = new System.Drawing.Size(212, 69);
            mem_addressbuildingstruc_cy.TabIndex = 11;
            mem_addressbuildingstruc_cy.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            // 
            // label342
            // 
            label342.AutoSize = true;
            label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label342.ForeColor = System.Drawing.Color.Green;
            label342.Location = new System.Drawing.Point(9, 438);
            label342.Name = "label342";
            label342.Size = new System.Drawing.Size(13, 13);
            label342.TabIndex = 214;
            label342.Text = "€";
            // 
            // txt_aggamountspeccapital_cy
            // 
            txt_aggamountspeccapital_cy.Location = new System.Drawing.Point(22, 434);
            txt_aggamountspeccapital_cy.Name = "txt_aggamountspeccapital_cy";
            txt_aggamountspeccapital_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_aggamountspeccapital_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_aggamountspeccapital_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_aggamountspeccapital_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aggamountspeccapital_cy.Properties.Mask.PlaceHolder = ' ';
            txt_aggamountspeccapital_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_aggamountspeccapital_cy.Size = new System.Drawing.Size(124, 20);
            txt_aggamountspeccapital_cy.TabIndex = 9;
            txt_aggamountspeccapital_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_aggamountspeccapital_cy.TextChanged += new System.EventHandler(txt_aviationservicefacilitiescapallow_cy_TextChanged);
            // 
            // label341
            // 
            label341.AutoSize = true;
            label341.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label341.ForeColor = System.Drawing.Color.Green;
            label341.Location = new System.Drawing.Point(9, 365);
            label341.Name = "label341";
            label341.Size = new System.Drawing.Size(13, 13);
            label341.TabIndex = 212;
            label341.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_cy
            // 
            txt_aviationservicefacilitiescapallow_cy.Location = new System.Drawing.Point(22, 361);
            txt_aviationservicefacilitiescapallow_cy.Name = "txt_aviationservicefacilitiescapallow_cy";
            txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.PlaceHolder = ' ';
            txt_aviationservicefacilitiescapallow_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_aviationservicefacilitiescapallow_cy.Size = new System.Drawing.Size(124, 20);
            txt_aviationservicefacilitiescapallow_cy.TabIndex = 7;
            txt_aviationservicefacilitiescapallow_cy.Leave += new System.EventHandler(txt_aviationservicefacilitiescapallow_cy_Leave);
            txt_aviationservicefacilitiescapallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_aviationservicefacilitiescapallow_cy.TextChanged += new System.EventHandler(txt_aviationservicefacilitiescapallow_cy_TextChanged);
            // 
            // label322
            // 
            label322.AutoSize = true;
            label322.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label322.ForeColor = System.Drawing.Color.Green;
            label322.Location = new System.Drawing.Point(9, 558);
            label322.Name = "label322";
            label322.Size = new System.Drawing.Size(13, 13);
            label322.TabIndex = 210;
            label322.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_cy
            // 
            txt_otherSpecReliefCap_Spec_cy.Location = new System.Drawing.Point(22, 554);
            txt_otherSpecReliefCap_Spec_cy.Name = "txt_otherSpecReliefCap_Spec_cy";
            txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.PlaceHolder = ' ';
            txt_otherSpecReliefCap_Spec_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_otherSpecReliefCap_Spec_cy.Size = new System.Drawing.Size(124, 20);
            txt_otherSpecReliefCap_Spec_cy.TabIndex = 13;
            txt_otherSpecReliefCap_Spec_cy.Leave += new System.EventHandler(txt_amountSpecReliefCap_cy_Leave);
            txt_otherSpecReliefCap_Spec_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_otherSpecReliefCap_Spec_cy.TextChanged += new System.EventHandler(txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // label316
            // 
            label316.AutoSize = true;
            label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label316.ForeColor = System.Drawing.Color.Green;
            label316.Location = new System.Drawing.Point(9, 323);
            label316.Name = "label316";
            label316.Size = new System.Drawing.Size(13, 13);
            label316.TabIndex = 208;
            label316.Text = "€";
            // 
            // txt_marketValuePrior_cy
            // 
            txt_marketValuePrior_cy.Location = new System.Drawing.Point(22, 319);
            txt_marketValuePrior_cy.Name = "txt_marketValuePrior_cy";
            txt_marketValuePrior_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_marketValuePrior_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_marketValuePrior_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_marketValuePrior_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_marketValuePrior_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_marketValuePrior_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_marketValuePrior_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_marketValuePrior_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_marketValuePrior_cy.Properties.Mask.PlaceHolder = ' ';
            txt_marketValuePrior_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_marketValuePrior_cy.Size = new System.Drawing.Size(124, 20);
            txt_marketValuePrior_cy.TabIndex = 5;
            txt_marketValuePrior_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_marketValuePrior_cy.TextChanged += new System.EventHandler(txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // cmb_serviceDescription_cy
            // 
            cmb_serviceDescription_cy.EditValue = "";
            cmb_serviceDescription_cy.Location = new System.Drawing.Point(22, 283);
            cmb_serviceDescription_cy.Name = "cmb_serviceDescription_cy";
            cmb_serviceDescription_cy.Properties.Appearance.Options.UseTextOptions = true;
            cmb_serviceDescription_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmb_serviceDescription_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmb_serviceDescription_cy.Properties.DropDownRows = 8;
            cmb_serviceDescription_cy.Properties.Items.AddRange(new object[] {
            "",
            "Retail",
            "Doctor",
            "Dentist",
            "Legal Services",
            "Accountant",
            "Hairdressing/Beauty",
            "Restaurant/Bar/Cafe",
            "Other"});
            cmb_serviceDescription_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_serviceDescription_cy.Properties.SelectedIndexChanged += new System.EventHandler(cmb_accountsyear_Properties_SelectedIndexChanged);
            cmb_serviceDescription_cy.Size = new System.Drawing.Size(124, 20);
            cmb_serviceDescription_cy.TabIndex = 4;
            cmb_serviceDescription_cy.TextChanged += new System.EventHandler(txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // mem_aggQualExpendDetail_cy
            // 
            mem_aggQualExpendDetail_cy.Location = new System.Drawing.Point(22, 201);
            mem_aggQualExpendDetail_cy.Name = "mem_aggQualExpendDetail_cy";
            mem_aggQualExpendDetail_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_aggQualExpendDetail_cy.Properties.Appearance.Options.UseForeColor = true;
            mem_aggQualExpendDetail_cy.Properties.MaxLength = 500;
            mem_aggQualExpendDetail_cy.Size = new System.Drawing.Size(212, 69);
            mem_aggQualExpendDetail_cy.TabIndex = 3;
            mem_aggQualExpendDetail_cy.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            mem_aggQualExpendDetail_cy.TextChanged += new System.EventHandler(mem_qualPremisesAddress_cy_TextChanged);
            // 
            // mem_qualPremisesAddress_cy
            // 
            mem_qualPremisesAddress_cy.Location = new System.Drawing.Point(22, 123);
            mem_qualPremisesAddress_cy.Name = "mem_qualPremisesAddress_cy";
            mem_qualPremisesAddress_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_qualPremisesAddress_cy.Properties.Appearance.Options.UseForeColor = true;
            mem_qualPremisesAddress_cy.Properties.MaxLength = 500;
            mem_qualPremisesAddress_cy.Size = new System.Drawing.Size(212, 69);
            mem_qualPremisesAddress_cy.TabIndex = 2;
            mem_qualPremisesAddress_cy.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            mem_qualPremisesAddress_cy.TextChanged += new System.EventHandler(mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label312
            // 
            label312.AutoSize = true;
            label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label312.ForeColor = System.Drawing.Color.Black;
            label312.Location = new System.Drawing.Point(22, 7);
            label312.Name = "label312";
            label312.Size = new System.Drawing.Size(79, 13);
            label312.TabIndex = 203;
            label312.Text = "Current Year";
            // 
            // label318
            // 
            label318.AutoSize = true;
            label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label318.ForeColor = System.Drawing.Color.Green;
            label318.Location = new System.Drawing.Point(6, 83);
            label318.Name = "label318";
            label318.Size = new System.Drawing.Size(13, 13);
            label318.TabIndex = 110;
            label318.Text = "€";
            // 
            // label320
            // 
            label320.AutoSize = true;
            label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label320.ForeColor = System.Drawing.Color.Green;
            label320.Location = new System.Drawing.Point(6, 29);
            label320.Name = "label320";
            label320.Size = new System.Drawing.Size(13, 13);
            label320.TabIndex = 110;
            label320.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_cy
            // 
            txt_livingCitySpecReliefCap_cy.Location = new System.Drawing.Point(22, 79);
            txt_livingCitySpecReliefCap_cy.Name = "txt_livingCitySpecReliefCap_cy";
            txt_livingCitySpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_livingCitySpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_livingCitySpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_livingCitySpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_livingCitySpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_livingCitySpecReliefCap_cy.Size = new System.Drawing.Size(124, 20);
            txt_livingCitySpecReliefCap_cy.TabIndex = 1;
            txt_livingCitySpecReliefCap_cy.EditValueChanged += new System.EventHandler(txt_livingCitySpecReliefCap_cy_EditValueChanged);
            txt_livingCitySpecReliefCap_cy.Leave += new System.EventHandler(txt_amountSpecReliefCap_cy_Leave);
            txt_livingCitySpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_livingCitySpecReliefCap_cy.TextChanged += new System.EventHandler(txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // txt_amountSpecReliefCap_cy
            // 
            txt_amountSpecReliefCap_cy.Location = new System.Drawing.Point(22, 26);
            txt_amountSpecReliefCap_cy.Name = "txt_amountSpecReliefCap_cy";
            txt_amountSpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountSpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountSpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountSpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountSpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountSpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountSpecReliefCap_cy.Size = new System.Drawing.Size(124, 20);
            txt_amountSpecReliefCap_cy.TabIndex = 0;
            txt_amountSpecReliefCap_cy.Leave += new System.EventHandler(txt_amountSpecReliefCap_cy_Leave);
            txt_amountSpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_amountSpecReliefCap_cy.TextChanged += new System.EventHandler(txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // panel31
            // 
            panel31.Controls.Add(mem_addressbuildingstruc_ly);
            panel31.Controls.Add(label344);
            panel31.Controls.Add(txt_aggamountspeccapital_ly);
            panel31.Controls.Add(label340);
            panel31.Controls.Add(txt_aviationservicefacilitiescapallow_ly);
            panel31.Controls.Add(label319);
            panel31.Controls.Add(txt_otherSpecReliefCap_Spec_ly);
            panel31.Controls.Add(label315);
            panel31.Controls.Add(txt_marketValuePrior_ly);
            panel31.Controls.Add(cmb_serviceDescription_ly);
            panel31.Controls.Add(mem_aggQualExpendDetail_ly);
            panel31.Controls.Add(mem_qualPremisesAddress_ly);
            panel31.Controls.Add(label321);
            panel31.Controls.Add(label327);
            panel31.Controls.Add(label329);
            panel31.Controls.Add(txt_livingCitySpecReliefCap_ly);
            panel31.Controls.Add(txt_amountSpecReliefCap_ly);
            panel31.Location = new System.Drawing.Point(269, 29);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(234, 583);
            panel31.TabIndex = 204;
            // 
            // mem_addressbuildingstruc_ly
            // 
            mem_addressbuildingstruc_ly.Location = new System.Drawing.Point(20, 471);
            mem_addressbuildingstruc_ly.Name = "mem_addressbuildingstruc_ly";
            mem_addressbuildingstruc_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_addressbuildingstruc_ly.Properties.Appearance.Options.UseForeColor = true;
            mem_addressbuildingstruc_ly.Properties.MaxLength = 500;
            mem_addressbuildingstruc_ly.Properties.ReadOnly = true;
            mem_addressbuildingstruc_ly.Size = new System.Drawing.Size(212, 69);
            mem_addressbuildingstruc_ly.TabIndex = 10;
            mem_addressbuildingstruc_ly.TabStop = false;
            mem_addressbuildingstruc_ly.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            // 
            // label344
            // 
            label344.AutoSize = true;
            label344.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label344.ForeColor = System.Drawing.Color.Green;
            label344.Location = new System.Drawing.Point(7, 438);
            label344.Name = "label344";
            label344.Size = new System.Drawing.Size(13, 13);
            label344.TabIndex = 213;
            label344.Text = "€";
            // 
            // txt_aggamountspeccapital_ly
            // 
            txt_aggamountspeccapital_ly.Location = new System.Drawing.Point(20, 435);
            txt_aggamountspeccapital_ly.Name = "txt_aggamountspeccapital_ly";
            txt_aggamountspeccapital_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_aggamountspeccapital_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_aggamountspeccapital_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_aggamountspeccapital_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_aggamountspeccapital_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_aggamountspeccapital_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_aggamountspeccapital_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aggamountspeccapital_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_aggamountspeccapital_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aggamountspeccapital_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_aggamountspeccapital_ly.Properties.ReadOnly = true;
            txt_aggamountspeccapital_ly.Size = new System.Drawing.Size(124, 20);
            txt_aggamountspeccapital_ly.TabIndex = 8;
            txt_aggamountspeccapital_ly.TabStop = false;
            // 
            // label340
            // 
            label340.AutoSize = true;
            label340.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label340.ForeColor = System.Drawing.Color.Green;
            label340.Location = new System.Drawing.Point(7, 365);
            label340.Name = "label340";
            label340.Size = new System.Drawing.Size(13, 13);
            label340.TabIndex = 211;
            label340.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_ly
            // 
            txt_aviationservicefacilitiescapallow_ly.Location = new System.Drawing.Point(20, 361);
            txt_aviationservicefacilitiescapallow_ly.Name = "txt_aviationservicefacilitiescapallow_ly";
            txt_aviationservicefacilitiescapallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_aviationservicefacilitiescapallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_aviationservicefacilitiescapallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_aviationservicefacilitiescapallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_aviationservicefacilitiescapallow_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_aviationservicefacilitiescapallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_aviationservicefacilitiescapallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicefacilitiescapallow_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_aviationservicefacilitiescapallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aviationservicefacilitiescapallow_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_aviationservicefacilitiescapallow_ly.Properties.ReadOnly = true;
            txt_aviationservicefacilitiescapallow_ly.Size = new System.Drawing.Size(124, 20);
            txt_aviationservicefacilitiescapallow_ly.TabIndex = 6;
            txt_aviationservicefacilitiescapallow_ly.TabStop = false;
            // 
            // label319
            // 
            label319.AutoSize = true;
            label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label319.ForeColor = System.Drawing.Color.Green;
            label319.Location = new System.Drawing.Point(7, 558);
            label319.Name = "label319";
            label319.Size = new System.Drawing.Size(13, 13);
            label319.TabIndex = 209;
            label319.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_ly
            // 
            txt_otherSpecReliefCap_Spec_ly.Location = new System.Drawing.Point(20, 555);
            txt_otherSpecReliefCap_Spec_ly.Name = "txt_otherSpecReliefCap_Spec_ly";
            txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_otherSpecReliefCap_Spec_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_otherSpecReliefCap_Spec_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_otherSpecReliefCap_Spec_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_otherSpecReliefCap_Spec_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_otherSpecReliefCap_Spec_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_otherSpecReliefCap_Spec_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_otherSpecReliefCap_Spec_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_otherSpecReliefCap_Spec_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_otherSpecReliefCap_Spec_ly.Properties.ReadOnly = true;
            txt_otherSpecReliefCap_Spec_ly.Size = new System.Drawing.Size(124, 20);
            txt_otherSpecReliefCap_Spec_ly.TabIndex = 12;
            txt_otherSpecReliefCap_Spec_ly.TabStop = false;
            txt_otherSpecReliefCap_Spec_ly.EditValueChanged += new System.EventHandler(textEdit4_EditValueChanged);
            // 
            // label315
            // 
            label315.AutoSize = true;
            label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label315.ForeColor = System.Drawing.Color.Green;
            label315.Location = new System.Drawing.Point(7, 325);
            label315.Name = "label315";
            label315.Size = new System.Drawing.Size(13, 13);
            label315.TabIndex = 207;
            label315.Text = "€";
            // 
            // txt_marketValuePrior_ly
            // 
            txt_marketValuePrior_ly.Location = new System.Drawing.Point(20, 322);
            txt_marketValuePrior_ly.Name = "txt_marketValuePrior_ly";
            txt_marketValuePrior_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_marketValuePrior_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_marketValuePrior_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_marketValuePrior_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_marketValuePrior_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_marketValuePrior_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_marketValuePrior_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_marketValuePrior_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_marketValuePrior_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_marketValuePrior_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_marketValuePrior_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_marketValuePrior_ly.Properties.ReadOnly = true;
            txt_marketValuePrior_ly.Size = new System.Drawing.Size(124, 20);
            txt_marketValuePrior_ly.TabIndex = 206;
            txt_marketValuePrior_ly.TabStop = false;
            // 
            // cmb_serviceDescription_ly
            // 
            cmb_serviceDescription_ly.EditValue = "";
            cmb_serviceDescription_ly.Location = new System.Drawing.Point(20, 284);
            cmb_serviceDescription_ly.Name = "cmb_serviceDescription_ly";
            cmb_serviceDescription_ly.Properties.Appearance.Options.UseTextOptions = true;
            cmb_serviceDescription_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cmb_serviceDescription_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmb_serviceDescription_ly.Properties.DropDownRows = 8;
            cmb_serviceDescription_ly.Properties.Items.AddRange(new object[] {
            "",
            "Retail",
            "Doctor",
            "Dentist",
            "Legal Services",
            "Accountant",
            "Hair/Beauty",
            "Restaurant",
            "Other"});
            cmb_serviceDescription_ly.Properties.ReadOnly = true;
            cmb_serviceDescription_ly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb_serviceDescription_ly.Properties.SelectedIndexChanged += new System.EventHandler(cmb_accountsyear_Properties_SelectedIndexChanged);
            cmb_serviceDescription_ly.Size = new System.Drawing.Size(124, 20);
            cmb_serviceDescription_ly.TabIndex = 205;
            cmb_serviceDescription_ly.TabStop = false;
            // 
            // mem_aggQualExpendDetail_ly
            // 
            mem_aggQualExpendDetail_ly.Location = new System.Drawing.Point(20, 202);
            mem_aggQualExpendDetail_ly.Name = "mem_aggQualExpendDetail_ly";
            mem_aggQualExpendDetail_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_aggQualExpendDetail_ly.Properties.Appearance.Options.UseForeColor = true;
            mem_aggQualExpendDetail_ly.Properties.MaxLength = 500;
            mem_aggQualExpendDetail_ly.Properties.ReadOnly = true;
            mem_aggQualExpendDetail_ly.Size = new System.Drawing.Size(212, 69);
            mem_aggQualExpendDetail_ly.TabIndex = 204;
            mem_aggQualExpendDetail_ly.TabStop = false;
            mem_aggQualExpendDetail_ly.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            // 
            // mem_qualPremisesAddress_ly
            // 
            mem_qualPremisesAddress_ly.Location = new System.Drawing.Point(20, 124);
            mem_qualPremisesAddress_ly.Name = "mem_qualPremisesAddress_ly";
            mem_qualPremisesAddress_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            mem_qualPremisesAddress_ly.Properties.Appearance.Options.UseForeColor = true;
            mem_qualPremisesAddress_ly.Properties.MaxLength = 500;
            mem_qualPremisesAddress_ly.Properties.ReadOnly = true;
            mem_qualPremisesAddress_ly.Size = new System.Drawing.Size(212, 69);
            mem_qualPremisesAddress_ly.TabIndex = 203;
            mem_qualPremisesAddress_ly.TabStop = false;
            mem_qualPremisesAddress_ly.Properties.Enter += new System.EventHandler(medit_additionalnotetext_Properties_Enter);
            // 
            // label321
            // 
            label321.AutoSize = true;
            label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label321.ForeColor = System.Drawing.Color.Black;
            label321.Location = new System.Drawing.Point(18, 6);
            label321.Name = "label321";
            label321.Size = new System.Drawing.Size(60, 13);
            label321.TabIndex = 202;
            label321.Text = "Last Year";
            // 
            // label327
            // 
            label327.AutoSize = true;
            label327.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label327.ForeColor = System.Drawing.Color.Green;
            label327.Location = new System.Drawing.Point(7, 85);
            label327.Name = "label327";
            label327.Size = new System.Drawing.Size(13, 13);
            label327.TabIndex = 110;
            label327.Text = "€";
            // 
            // label329
            // 
            label329.AutoSize = true;
            label329.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label329.ForeColor = System.Drawing.Color.Green;
            label329.Location = new System.Drawing.Point(7, 28);
            label329.Name = "label329";
            label329.Size = new System.Drawing.Size(13, 13);
            label329.TabIndex = 110;
            label329.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_ly
            // 
            txt_livingCitySpecReliefCap_ly.Location = new System.Drawing.Point(20, 81);
            txt_livingCitySpecReliefCap_ly.Name = "txt_livingCitySpecReliefCap_ly";
        }
    }
}
