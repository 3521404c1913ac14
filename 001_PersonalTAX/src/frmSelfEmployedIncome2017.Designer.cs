namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2017));
            this.pic33.Properties.BeginInit();
            this.pic3.Properties.BeginInit();
            this.pic22.Properties.BeginInit();
            this.pic2.Properties.BeginInit();
            this.pic1.Properties.BeginInit();
            this.pnl_AdditionalNotes.SuspendLayout();
            this.medit_additionalnotetext.Properties.BeginInit();
            this.panelControl12.BeginInit();
            this.panelControl12.SuspendLayout();
            this.pnl_Adjustments.SuspendLayout();
            this.popupClearSchedule.SuspendLayout();
            this.panel21.SuspendLayout();
            this.txt_lightheatphoneless250_cy.Properties.BeginInit();
            this.txt_stockrelief667B_cy.Properties.BeginInit();
            this.txt_stockrelief666_cy.Properties.BeginInit();
            this.txt_losssaleassets_cy.Properties.BeginInit();
            this.txt_donation_cy.Properties.BeginInit();
            this.txt_gainssaleassets_cy.Properties.BeginInit();
            this.txt_motorexpenseless250_cy.Properties.BeginInit();
            this.panel1.SuspendLayout();
            this.txt_lightheatphoneless250_ly.Properties.BeginInit();
            this.txt_stockrelief667B_ly.Properties.BeginInit();
            this.txt_stockrelief666_ly.Properties.BeginInit();
            this.txt_losssaleassets_ly.Properties.BeginInit();
            this.txt_donation_ly.Properties.BeginInit();
            this.txt_gainssaleassets_ly.Properties.BeginInit();
            this.txt_motorexpenseless250_ly.Properties.BeginInit();
            this.panelControl11.BeginInit();
            this.panelControl11.SuspendLayout();
            this.pnl_ExtractsAdjustedProfitComputation.SuspendLayout();
            this.panel20.SuspendLayout();
            this.txt_loss_cy.Properties.BeginInit();
            this.txt_profit_cy.Properties.BeginInit();
            this.panel2.SuspendLayout();
            this.txt_loss_ly.Properties.BeginInit();
            this.txt_profit_ly.Properties.BeginInit();
            this.panelControl10.BeginInit();
            this.panelControl10.SuspendLayout();
            this.pnl_CapitalAccountBalanceSheet.SuspendLayout();
            this.panel19.SuspendLayout();
            this.txt_clientaccbalancedebit_cy.Properties.BeginInit();
            this.txt_taxcreditors_cy.Properties.BeginInit();
            this.txt_bankcredit_cy.Properties.BeginInit();
            this.txt_creditorsaccruals_cy.Properties.BeginInit();
            this.txt_assets_cy.Properties.BeginInit();
            this.txt_clientaccbalancecredit_cy.Properties.BeginInit();
            this.txt_assetsneg_cy.Properties.BeginInit();
            this.txt_debtors_cy.Properties.BeginInit();
            this.txt_closingbalance_cy.Properties.BeginInit();
            this.txt_stock_cy.Properties.BeginInit();
            this.txt_drawings_cy.Properties.BeginInit();
            this.txt_bankdebit_cy.Properties.BeginInit();
            this.txt_closingbalanceneg_cy.Properties.BeginInit();
            this.txt_capitalintroduced_cy.Properties.BeginInit();
            this.panel3.SuspendLayout();
            this.txt_clientaccbalancedebit_ly.Properties.BeginInit();
            this.txt_debtors_ly.Properties.BeginInit();
            this.txt_taxcreditors_ly.Properties.BeginInit();
            this.txt_closingbalance_ly.Properties.BeginInit();
            this.txt_bankcredit_ly.Properties.BeginInit();
            this.txt_assetsneg_ly.Properties.BeginInit();
            this.txt_stock_ly.Properties.BeginInit();
            this.txt_creditorsaccruals_ly.Properties.BeginInit();
            this.txt_drawings_ly.Properties.BeginInit();
            this.txt_bankdebit_ly.Properties.BeginInit();
            this.txt_assets_ly.Properties.BeginInit();
            this.txt_closingbalanceneg_ly.Properties.BeginInit();
            this.txt_clientaccbalancecredit_ly.Properties.BeginInit();
            this.txt_capitalintroduced_ly.Properties.BeginInit();
            this.panelControl9.BeginInit();
            this.panelControl9.SuspendLayout();
            this.pnl_ExpensesDeductions.SuspendLayout();
            this.panel18.SuspendLayout();
            this.txt_expensesother_cy.Properties.BeginInit();
            this.txt_depreciation_cy.Properties.BeginInit();
            this.txt_consproffees_cy.Properties.BeginInit();
            this.txt_provisionbaddebtsneg_cy.Properties.BeginInit();
            this.txt_repairsrenewals_cy.Properties.BeginInit();
            this.txt_subcontractors_cy.Properties.BeginInit();
            this.txt_provisionbaddebts_cy.Properties.BeginInit();
            this.txt_motortravelsubsist_cy.Properties.BeginInit();
            this.txt_staffcosts_cy.Properties.BeginInit();
            this.panel4.SuspendLayout();
            this.txt_expensesother_ly.Properties.BeginInit();
            this.txt_depreciation_ly.Properties.BeginInit();
            this.txt_consproffees_ly.Properties.BeginInit();
            this.txt_provisionbaddebtsneg_ly.Properties.BeginInit();
            this.txt_repairsrenewals_ly.Properties.BeginInit();
            this.txt_subcontractors_ly.Properties.BeginInit();
            this.txt_provisionbaddebts_ly.Properties.BeginInit();
            this.txt_motortravelsubsist_ly.Properties.BeginInit();
            this.txt_staffcosts_ly.Properties.BeginInit();
            this.panelControl8.BeginInit();
            this.panelControl8.SuspendLayout();
            this.pnl_TradingAccountItems.SuspendLayout();
            this.panel17.SuspendLayout();
            this.txt_tradeprofit_cy.Properties.BeginInit();
            this.txt_purchases_cy.Properties.BeginInit();
            this.panel5.SuspendLayout();
            this.txt_tradeprofit_ly.Properties.BeginInit();
            this.txt_purchases_ly.Properties.BeginInit();
            this.panelControl7.BeginInit();
            this.panelControl7.SuspendLayout();
            this.pnl_Income.SuspendLayout();
            this.panel16.SuspendLayout();
            this.txt_otherincome_cy.Properties.BeginInit();
            this.txt_govnreceipts_cy.Properties.BeginInit();
            this.txt_sales_cy.Properties.BeginInit();
            this.panel6.SuspendLayout();
            this.txt_otherincome_ly.Properties.BeginInit();
            this.txt_govnreceipts_ly.Properties.BeginInit();
            this.txt_sales_ly.Properties.BeginInit();
            this.panelControl6.BeginInit();
            this.panelControl6.SuspendLayout();
            this.pnl_ExtractsFromAccounts.SuspendLayout();
            this.cmb_spousepartnertradenum.Properties.BeginInit();
            this.chk_submitixblviaros.Properties.BeginInit();
            this.chk_wholeorpartsharefarm1.Properties.BeginInit();
            this.chk_regfarmpartner1.Properties.BeginInit();
            this.chk_nonactivepartner.Properties.BeginInit();
            this.cmb_accountsyear.Properties.BeginInit();
            this.panelControl5.BeginInit();
            this.panelControl5.SuspendLayout();
            this.dt_accountsto.Properties.CalendarTimeProperties.BeginInit();
            this.dt_accountsto.Properties.BeginInit();
            this.dt_accountsfrom.Properties.CalendarTimeProperties.BeginInit();
            this.dt_accountsfrom.Properties.BeginInit();
            this.txt_partnershipppsn.Properties.BeginInit();
            this.pnl_PSWT.SuspendLayout();
            this.panel15.SuspendLayout();
            this.txt_pswt_cy.Properties.BeginInit();
            this.panel14.SuspendLayout();
            this.txt_pswt_ly.Properties.BeginInit();
            this.panelControl4.BeginInit();
            this.panelControl4.SuspendLayout();
            this.pnl_ReviewIncomeTax2006.SuspendLayout();
            this.txt_adjustedprofits.Properties.BeginInit();
            this.txt_profitsassessed.Properties.BeginInit();
            this.chk_cessationoftrade.Properties.BeginInit();
            this.chk_havechangedperiod.Properties.BeginInit();
            this.panelControl3.BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnl_CapitalAllowances2007.SuspendLayout();
            this.panel12.SuspendLayout();
            this.txt_energyefficientequipment_cy.Properties.BeginInit();
            this.txt_aviationservicesfacility_cy.Properties.BeginInit();
            this.txt_livingCity_cy.Properties.BeginInit();
            this.txt_other_cy.Properties.BeginInit();
            this.txt_CAotherspecreliefcap_cy.Properties.BeginInit();
            this.txt_CAspecreliefcap_cy.Properties.BeginInit();
            this.txt_farmnitrates_cy.Properties.BeginInit();
            this.txt_machinery_cy.Properties.BeginInit();
            this.txt_industrial_cy.Properties.BeginInit();
            this.panel11.SuspendLayout();
            this.txt_energyefficientequipment_ly.Properties.BeginInit();
            this.txt_aviationservicesfacility_ly.Properties.BeginInit();
            this.txt_livingCity_ly.Properties.BeginInit();
            this.txt_other_ly.Properties.BeginInit();
            this.txt_CAotherspecreliefcap_ly.Properties.BeginInit();
            this.txt_CAspecreliefcap_ly.Properties.BeginInit();
            this.txt_farmnitrates_ly.Properties.BeginInit();
            this.txt_machinery_ly.Properties.BeginInit();
            this.txt_industrial_ly.Properties.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            this.chk_propertyincentive.Properties.BeginInit();
            this.pnl_PrimaryTradeDetails.SuspendLayout();
            this.opt_isTradeRCTRelated.Properties.BeginInit();
            this.chk_employeeofanpost.Properties.BeginInit();
            this.panelControl13.BeginInit();
            this.panelControl13.SuspendLayout();
            this.dt_cease.Properties.CalendarTimeProperties.BeginInit();
            this.dt_cease.Properties.BeginInit();
            this.medit_tradedes.Properties.BeginInit();
            this.chk_incomeforspouse.Properties.BeginInit();
            this.chk_rctacctperiodchange.Properties.BeginInit();
            this.chk_incomeforself.Properties.BeginInit();
            this.moretradnoself.Properties.BeginInit();
            this.moretradnospouse.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.Transparent;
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
            this.pnl_Body.Location = new System.Drawing.Point(0, 1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(844, 5755);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_Farmer
            // 
            this.pnl_Farmer.Controls.Add(this.txt_registeredFarmPartnerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label369);
            this.pnl_Farmer.Controls.Add(this.label370);
            this.pnl_Farmer.Controls.Add(this.label368);
            this.pnl_Farmer.Controls.Add(this.txt_qualifyFarmerReliefPriorYears);
            this.pnl_Farmer.Controls.Add(this.label315);
            this.pnl_Farmer.Controls.Add(this.label316);
            this.pnl_Farmer.Controls.Add(this.label220);
            this.pnl_Farmer.Controls.Add(this.label345);
            this.pnl_Farmer.Controls.Add(this.panelControl20);
            this.pnl_Farmer.Controls.Add(this.txt_netProfitAssessable);
            this.pnl_Farmer.Controls.Add(this.label311);
            this.pnl_Farmer.Controls.Add(this.label348);
            this.pnl_Farmer.Controls.Add(this.chk_withdrawFromIncomeAvg);
            this.pnl_Farmer.Controls.Add(this.chk_assessableProfitForYear);
            this.pnl_Farmer.Controls.Add(this.label307);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667B);
            this.pnl_Farmer.Controls.Add(this.chk_incomeAvgS657);
            this.pnl_Farmer.Controls.Add(this.label310);
            this.pnl_Farmer.Controls.Add(this.label306);
            this.pnl_Farmer.Controls.Add(this.label6);
            this.pnl_Farmer.Controls.Add(this.label343);
            this.pnl_Farmer.Controls.Add(this.chk_electToIncomeAvg);
            this.pnl_Farmer.Controls.Add(this.chk_regfarmpartner);
            this.pnl_Farmer.Controls.Add(this.txt_shareofstockrelief667C);
            this.pnl_Farmer.Controls.Add(this.label234);
            this.pnl_Farmer.Controls.Add(this.label309);
            this.pnl_Farmer.Controls.Add(this.chk_wholeorpartsharefarm);
            this.pnl_Farmer.Controls.Add(this.label11);
            this.pnl_Farmer.Controls.Add(this.label19);
            this.pnl_Farmer.Location = new System.Drawing.Point(8, 5018);
            this.pnl_Farmer.Name = "pnl_Farmer";
            this.pnl_Farmer.Size = new System.Drawing.Size(763, 403);
            this.pnl_Farmer.TabIndex = 225;
            this.pnl_Farmer.Visible = false;
            // 
            // txt_registeredFarmPartnerReliefPriorYears
            // 
            this.txt_registeredFarmPartnerReliefPriorYears.Location = new System.Drawing.Point(657, 212);
            this.txt_registeredFarmPartnerReliefPriorYears.Name = "txt_registeredFarmPartnerReliefPriorYears";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_registeredFarmPartnerReliefPriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_registeredFarmPartnerReliefPriorYears.Size = new System.Drawing.Size(100, 20);
            this.txt_registeredFarmPartnerReliefPriorYears.TabIndex = 7;
            this.txt_registeredFarmPartnerReliefPriorYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_Spin);
            this.txt_registeredFarmPartnerReliefPriorYears.TextChanged += new System.EventHandler(this.txt_registeredFarmPartnerReliefPriorYears_TextChanged);
            this.txt_registeredFarmPartnerReliefPriorYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_registeredFarmPartnerReliefPriorYears_KeyPress);
            // 
            // label369
            // 
            this.label369.AutoSize = true;
            this.label369.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label369.ForeColor = System.Drawing.Color.Green;
            this.label369.Location = new System.Drawing.Point(643, 215);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(13, 13);
            this.label369.TabIndex = 231;
            this.label369.Text = "€";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label370.ForeColor = System.Drawing.Color.Black;
            this.label370.Location = new System.Drawing.Point(6, 215);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(429, 13);
            this.label370.TabIndex = 230;
            this.label370.Text = "Relief for partner in Registered Farm Partnership under section 667C used in prior" +
    " years";
            // 
            // label368
            // 
            this.label368.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label368.ForeColor = System.Drawing.Color.Black;
            this.label368.Location = new System.Drawing.Point(5, 134);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(595, 41);
            this.label368.TabIndex = 228;
            this.label368.Text = resources.GetString("label368.Text");
            // 
            // txt_qualifyFarmerReliefPriorYears
            // 
            this.txt_qualifyFarmerReliefPriorYears.Location = new System.Drawing.Point(657, 100);
            this.txt_qualifyFarmerReliefPriorYears.Name = "txt_qualifyFarmerReliefPriorYears";
            this.txt_qualifyFarmerReliefPriorYears.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualifyFarmerReliefPriorYears.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_qualifyFarmerReliefPriorYears.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_qualifyFarmerReliefPriorYears.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualifyFarmerReliefPriorYears.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualifyFarmerReliefPriorYears.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualifyFarmerReliefPriorYears.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualifyFarmerReliefPriorYears.Size = new System.Drawing.Size(100, 20);
            this.txt_qualifyFarmerReliefPriorYears.TabIndex = 5;
            this.txt_qualifyFarmerReliefPriorYears.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_qualifyFarmerReliefPriorYears_Spin);
            this.txt_qualifyFarmerReliefPriorYears.TextChanged += new System.EventHandler(this.txt_qualifyFarmerReliefPriorYears_TextChanged);
            this.txt_qualifyFarmerReliefPriorYears.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_qualifyFarmerReliefPriorYears_KeyPress);
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label315.ForeColor = System.Drawing.Color.Black;
            this.label315.Location = new System.Drawing.Point(6, 103);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(298, 13);
            this.label315.TabIndex = 226;
            this.label315.Text = "Relief for qualifying farmer under S. 667B used in prior years";
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(643, 103);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(13, 13);
            this.label316.TabIndex = 227;
            this.label316.Text = "€";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.ForeColor = System.Drawing.Color.Black;
            this.label220.Location = new System.Drawing.Point(5, 331);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(181, 13);
            this.label220.TabIndex = 224;
            this.label220.Text = "Election under Section 657(6A)";
            // 
            // label345
            // 
            this.label345.AutoSize = true;
            this.label345.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label345.ForeColor = System.Drawing.Color.Green;
            this.label345.Location = new System.Drawing.Point(642, 375);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(13, 13);
            this.label345.TabIndex = 223;
            this.label345.Text = "€";
            // 
            // panelControl20
            // 
            this.panelControl20.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl20.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl20.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl20.Appearance.Options.UseBackColor = true;
            this.panelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl20.Controls.Add(this.label357);
            this.panelControl20.Location = new System.Drawing.Point(2, 7);
            this.panelControl20.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl20.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl20.Name = "panelControl20";
            this.panelControl20.Size = new System.Drawing.Size(763, 24);
            this.panelControl20.TabIndex = 197;
            this.panelControl20.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label357
            // 
            this.label357.BackColor = System.Drawing.Color.Transparent;
            this.label357.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label357.ForeColor = System.Drawing.Color.White;
            this.label357.Location = new System.Drawing.Point(3, 2);
            this.label357.Name = "label357";
            this.label357.Size = new System.Drawing.Size(89, 16);
            this.label357.TabIndex = 93;
            this.label357.Text = "Farmers";
            // 
            // txt_netProfitAssessable
            // 
            this.txt_netProfitAssessable.Location = new System.Drawing.Point(656, 372);
            this.txt_netProfitAssessable.Name = "txt_netProfitAssessable";
            this.txt_netProfitAssessable.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_netProfitAssessable.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_netProfitAssessable.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_netProfitAssessable.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_netProfitAssessable.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_netProfitAssessable.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_netProfitAssessable.Properties.Mask.PlaceHolder = ' ';
            this.txt_netProfitAssessable.Properties.Mask.ShowPlaceHolders = false;
            this.txt_netProfitAssessable.Size = new System.Drawing.Size(100, 20);
            this.txt_netProfitAssessable.TabIndex = 13;
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label311.ForeColor = System.Drawing.Color.Black;
            this.label311.Location = new System.Drawing.Point(5, 313);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(384, 13);
            this.label311.TabIndex = 212;
            this.label311.Text = "If you wish to withdraw from income averaging for the year 2017 tick this box.";
            // 
            // label348
            // 
            this.label348.AutoSize = true;
            this.label348.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.ForeColor = System.Drawing.Color.Black;
            this.label348.Location = new System.Drawing.Point(5, 375);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(605, 13);
            this.label348.TabIndex = 222;
            this.label348.Text = "Enter the amount of adjusted net profit which would be assessable for this year if" +
    " you had not applied for income averaging.";
            // 
            // chk_withdrawFromIncomeAvg
            // 
            this.chk_withdrawFromIncomeAvg.Location = new System.Drawing.Point(654, 310);
            this.chk_withdrawFromIncomeAvg.Name = "chk_withdrawFromIncomeAvg";
            this.chk_withdrawFromIncomeAvg.Properties.Caption = "";
            this.chk_withdrawFromIncomeAvg.Size = new System.Drawing.Size(17, 19);
            this.chk_withdrawFromIncomeAvg.TabIndex = 11;
            // 
            // chk_assessableProfitForYear
            // 
            this.chk_assessableProfitForYear.Location = new System.Drawing.Point(654, 287);
            this.chk_assessableProfitForYear.Name = "chk_assessableProfitForYear";
            this.chk_assessableProfitForYear.Properties.Caption = "";
            this.chk_assessableProfitForYear.Size = new System.Drawing.Size(17, 19);
            this.chk_assessableProfitForYear.TabIndex = 10;
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Location = new System.Drawing.Point(5, 52);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(427, 13);
            this.label307.TabIndex = 204;
            this.label307.Text = "Tick the box if you are a partner in a Registered Farm Partnership as defined by " +
    "S 667C";
            // 
            // txt_shareofstockrelief667B
            // 
            this.txt_shareofstockrelief667B.Location = new System.Drawing.Point(656, 74);
            this.txt_shareofstockrelief667B.Name = "txt_shareofstockrelief667B";
            this.txt_shareofstockrelief667B.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667B.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667B.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667B.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667B.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667B.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667B.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667B.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofstockrelief667B.TabIndex = 4;
            // 
            // chk_incomeAvgS657
            // 
            this.chk_incomeAvgS657.Location = new System.Drawing.Point(654, 346);
            this.chk_incomeAvgS657.Name = "chk_incomeAvgS657";
            this.chk_incomeAvgS657.Properties.Caption = "";
            this.chk_incomeAvgS657.Size = new System.Drawing.Size(17, 19);
            this.chk_incomeAvgS657.TabIndex = 12;
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Location = new System.Drawing.Point(5, 290);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(541, 13);
            this.label310.TabIndex = 210;
            this.label310.Text = "If the assessable profits for this year are computed in accordance with S 657 - in" +
    "come averaging - tick this box.";
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.ForeColor = System.Drawing.Color.Black;
            this.label306.Location = new System.Drawing.Point(5, 244);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(333, 13);
            this.label306.TabIndex = 205;
            this.label306.Text = "Tick the box if this trade relates in whole or in part to Share Farming";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(5, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(270, 13);
            this.label6.TabIndex = 214;
            this.label6.Text = "Relief for qualifying farmer under S. 667B used in 2018";
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.ForeColor = System.Drawing.Color.Black;
            this.label343.Location = new System.Drawing.Point(5, 349);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(547, 13);
            this.label343.TabIndex = 220;
            this.label343.Text = "Tick the box if you wish to temporarily elect out of income averaging for this ye" +
    "ar in accordance with S. 657(6A).";
            // 
            // chk_electToIncomeAvg
            // 
            this.chk_electToIncomeAvg.Location = new System.Drawing.Point(654, 264);
            this.chk_electToIncomeAvg.Name = "chk_electToIncomeAvg";
            this.chk_electToIncomeAvg.Properties.Caption = "";
            this.chk_electToIncomeAvg.Size = new System.Drawing.Size(17, 19);
            this.chk_electToIncomeAvg.TabIndex = 9;
            // 
            // chk_regfarmpartner
            // 
            this.chk_regfarmpartner.Location = new System.Drawing.Point(654, 49);
            this.chk_regfarmpartner.Name = "chk_regfarmpartner";
            this.chk_regfarmpartner.Properties.Caption = "";
            this.chk_regfarmpartner.Size = new System.Drawing.Size(17, 19);
            this.chk_regfarmpartner.TabIndex = 202;
            // 
            // txt_shareofstockrelief667C
            // 
            this.txt_shareofstockrelief667C.Location = new System.Drawing.Point(656, 186);
            this.txt_shareofstockrelief667C.Name = "txt_shareofstockrelief667C";
            this.txt_shareofstockrelief667C.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_shareofstockrelief667C.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_shareofstockrelief667C.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_shareofstockrelief667C.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_shareofstockrelief667C.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shareofstockrelief667C.Properties.Mask.PlaceHolder = ' ';
            this.txt_shareofstockrelief667C.Properties.Mask.ShowPlaceHolders = false;
            this.txt_shareofstockrelief667C.Size = new System.Drawing.Size(100, 20);
            this.txt_shareofstockrelief667C.TabIndex = 6;
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.ForeColor = System.Drawing.Color.Green;
            this.label234.Location = new System.Drawing.Point(642, 189);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(13, 13);
            this.label234.TabIndex = 218;
            this.label234.Text = "€";
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.ForeColor = System.Drawing.Color.Black;
            this.label309.Location = new System.Drawing.Point(5, 267);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(465, 13);
            this.label309.TabIndex = 208;
            this.label309.Text = "If you wish to elect to income averaging for the year 2017 (and subsequent years)" +
    " tick this box";
            // 
            // chk_wholeorpartsharefarm
            // 
            this.chk_wholeorpartsharefarm.Location = new System.Drawing.Point(654, 241);
            this.chk_wholeorpartsharefarm.Name = "chk_wholeorpartsharefarm";
            this.chk_wholeorpartsharefarm.Properties.Caption = "";
            this.chk_wholeorpartsharefarm.Size = new System.Drawing.Size(17, 19);
            this.chk_wholeorpartsharefarm.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(5, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(382, 13);
            this.label11.TabIndex = 216;
            this.label11.Text = "Relief for partner in Registered Farm Partnerships under S. 667C used in 2018";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(642, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 217;
            this.label19.Text = "€";
            // 
            // pnl_SuccessionFarm
            // 
            this.pnl_SuccessionFarm.Controls.Add(this.txt_profitsharepercentage);
            this.pnl_SuccessionFarm.Controls.Add(this.simpleButton1);
            this.pnl_SuccessionFarm.Controls.Add(this.label361);
            this.pnl_SuccessionFarm.Controls.Add(this.dt_datepartnershipentered);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_successortaxreference);
            this.pnl_SuccessionFarm.Controls.Add(this.label362);
            this.pnl_SuccessionFarm.Controls.Add(this.label308);
            this.pnl_SuccessionFarm.Controls.Add(this.panelControl22);
            this.pnl_SuccessionFarm.Controls.Add(this.txt_successiontaxcredit);
            this.pnl_SuccessionFarm.Controls.Add(this.label356);
            this.pnl_SuccessionFarm.Controls.Add(this.label358);
            this.pnl_SuccessionFarm.Controls.Add(this.chk_confirmsuccessorage);
            this.pnl_SuccessionFarm.Controls.Add(this.chk_successorbox);
            this.pnl_SuccessionFarm.Controls.Add(this.label359);
            this.pnl_SuccessionFarm.Controls.Add(this.label360);
            this.pnl_SuccessionFarm.Controls.Add(this.label363);
            this.pnl_SuccessionFarm.Controls.Add(this.chc_farmerbox);
            this.pnl_SuccessionFarm.Controls.Add(this.label365);
            this.pnl_SuccessionFarm.Location = new System.Drawing.Point(7, 5427);
            this.pnl_SuccessionFarm.Name = "pnl_SuccessionFarm";
            this.pnl_SuccessionFarm.Size = new System.Drawing.Size(763, 324);
            this.pnl_SuccessionFarm.TabIndex = 224;
            this.pnl_SuccessionFarm.Visible = false;
            // 
            // txt_profitsharepercentage
            // 
            this.txt_profitsharepercentage.Location = new System.Drawing.Point(656, 214);
            this.txt_profitsharepercentage.Name = "txt_profitsharepercentage";
            this.txt_profitsharepercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profitsharepercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profitsharepercentage.Properties.DisplayFormat.FormatString = "####0";
            this.txt_profitsharepercentage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsharepercentage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsharepercentage.Properties.Mask.EditMask = "####0";
            this.txt_profitsharepercentage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profitsharepercentage.Properties.Mask.PlaceHolder = ' ';
            this.txt_profitsharepercentage.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profitsharepercentage.Size = new System.Drawing.Size(55, 20);
            this.txt_profitsharepercentage.TabIndex = 230;
            this.txt_profitsharepercentage.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profitsharepercentage.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profitsharepercentage.Leave += new System.EventHandler(this.txt_profitsharepercentage_Leave);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(675, 292);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(81, 23);
            this.simpleButton1.TabIndex = 229;
            this.simpleButton1.Text = "Back";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.ForeColor = System.Drawing.Color.Black;
            this.label361.Location = new System.Drawing.Point(5, 116);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(375, 13);
            this.label361.TabIndex = 227;
            this.label361.Text = "Indicate if you are a “farmer” or a “successor” within the meaning of 667D(2)";
            // 
            // dt_datepartnershipentered
            // 
            this.dt_datepartnershipentered.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_datepartnershipentered.Location = new System.Drawing.Point(645, 74);
            this.dt_datepartnershipentered.Name = "dt_datepartnershipentered";
            this.dt_datepartnershipentered.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_datepartnershipentered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_datepartnershipentered.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_datepartnershipentered.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_datepartnershipentered.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datepartnershipentered.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_datepartnershipentered.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datepartnershipentered.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_datepartnershipentered.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_datepartnershipentered.Properties.Mask.PlaceHolder = ' ';
            this.dt_datepartnershipentered.Properties.Mask.ShowPlaceHolders = false;
            this.dt_datepartnershipentered.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_datepartnershipentered.Size = new System.Drawing.Size(112, 20);
            this.dt_datepartnershipentered.TabIndex = 8;
            this.dt_datepartnershipentered.EditValueChanged += new System.EventHandler(this.dt_datepartnershipentered_EditValueChanged);
            this.dt_datepartnershipentered.TextChanged += new System.EventHandler(this.dt_datepartnershipentered_TextChanged);
            // 
            // txt_successortaxreference
            // 
            this.txt_successortaxreference.Location = new System.Drawing.Point(645, 49);
            this.txt_successortaxreference.Name = "txt_successortaxreference";
            this.txt_successortaxreference.Properties.MaxLength = 10;
            this.txt_successortaxreference.Size = new System.Drawing.Size(112, 20);
            this.txt_successortaxreference.TabIndex = 7;
            this.txt_successortaxreference.TextChanged += new System.EventHandler(this.txt_partnershipppsn_TextChanged);
            // 
            // label362
            // 
            this.label362.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.ForeColor = System.Drawing.Color.Black;
            this.label362.Location = new System.Drawing.Point(5, 77);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(445, 29);
            this.label362.TabIndex = 224;
            this.label362.Text = "Date this partnership was entered on the register of succession farm partnerships" +
    " with the Dept. of Agriculture Food and the Marine";
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.ForeColor = System.Drawing.Color.Green;
            this.label308.Location = new System.Drawing.Point(642, 243);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(13, 13);
            this.label308.TabIndex = 223;
            this.label308.Text = "€";
            // 
            // panelControl22
            // 
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl22.Controls.Add(this.label355);
            this.panelControl22.Location = new System.Drawing.Point(1, 7);
            this.panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(763, 24);
            this.panelControl22.TabIndex = 197;
            this.panelControl22.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label355
            // 
            this.label355.BackColor = System.Drawing.Color.Transparent;
            this.label355.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label355.ForeColor = System.Drawing.Color.White;
            this.label355.Location = new System.Drawing.Point(3, 2);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(202, 22);
            this.label355.TabIndex = 93;
            this.label355.Text = "Succession Farm Partnership";
            // 
            // txt_successiontaxcredit
            // 
            this.txt_successiontaxcredit.Location = new System.Drawing.Point(656, 240);
            this.txt_successiontaxcredit.Name = "txt_successiontaxcredit";
            this.txt_successiontaxcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_successiontaxcredit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_successiontaxcredit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_successiontaxcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcredit.Size = new System.Drawing.Size(100, 20);
            this.txt_successiontaxcredit.TabIndex = 213;
            this.txt_successiontaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_successiontaxcredit.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label356.ForeColor = System.Drawing.Color.Black;
            this.label356.Location = new System.Drawing.Point(5, 192);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(433, 13);
            this.label356.TabIndex = 212;
            this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 Janua" +
    "ry 2017";
            // 
            // label358
            // 
            this.label358.AutoSize = true;
        }
    }
}
