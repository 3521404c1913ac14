namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2015
    {

        private void InitializeComponentPart2()
        {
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_livingCity_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_other_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAotherspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CAspecreliefcap_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_farmnitrates_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_machinery_cy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_industrial_cy.Properties)).BeginInit();
            this.panel11.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.dt_newbusinesscommencementdate_cy.Properties.VistaTimeProperties)).BeginInit();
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
            this.pnl_PrimaryTradeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_withdrawFromIncomeAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_assessableProfitForYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_electToIncomeAvg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_wholeorpartsharefarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_regfarmpartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_employeeofanpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties.VistaTimeProperties)).BeginInit();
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
            this.pnl_Body.Controls.Add(this.pnl_SpecReliefCap);
            this.pnl_Body.Controls.Add(this.pnl_amountofprsipaid);
            this.pnl_Body.Controls.Add(this.pnl_UnUsedLosses);
            this.pnl_Body.Controls.Add(this.pnl_Losses);
            this.pnl_Body.Controls.Add(this.pnl_TradeBrowse);
            this.pnl_Body.Controls.Add(this.pnl_TerminalLossRelief);
            this.pnl_Body.Controls.Add(this.pnl_ProfitGains);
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
            this.pnl_Body.Controls.Add(this.pnl_ProfitAssessable2007);
            this.pnl_Body.Controls.Add(this.pnl_PrimaryTradeDetails);
            this.pnl_Body.Controls.Add(this.linkLabel17);
            this.pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Location = new System.Drawing.Point(0, 1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(844, 5000);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_SpecReliefCap
            // 
            this.pnl_SpecReliefCap.Controls.Add(this.btnSpecRelief);
            this.pnl_SpecReliefCap.Controls.Add(this.label317);
            this.pnl_SpecReliefCap.Controls.Add(this.label314);
            this.pnl_SpecReliefCap.Controls.Add(this.label313);
            this.pnl_SpecReliefCap.Controls.Add(this.panel30);
            this.pnl_SpecReliefCap.Controls.Add(this.panel31);
            this.pnl_SpecReliefCap.Controls.Add(this.label330);
            this.pnl_SpecReliefCap.Controls.Add(this.label331);
            this.pnl_SpecReliefCap.Controls.Add(this.label335);
            this.pnl_SpecReliefCap.Controls.Add(this.panelControl19);
            this.pnl_SpecReliefCap.Controls.Add(this.label338);
            this.pnl_SpecReliefCap.Location = new System.Drawing.Point(9, 3997);
            this.pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            this.pnl_SpecReliefCap.Size = new System.Drawing.Size(763, 471);
            this.pnl_SpecReliefCap.TabIndex = 213;
            this.pnl_SpecReliefCap.Visible = false;
            // 
            // btnSpecRelief
            // 
            this.btnSpecRelief.Location = new System.Drawing.Point(674, 439);
            this.btnSpecRelief.Name = "btnSpecRelief";
            this.btnSpecRelief.Size = new System.Drawing.Size(81, 23);
            this.btnSpecRelief.TabIndex = 209;
            this.btnSpecRelief.Text = "Back";
            this.btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label317
            // 
            this.label317.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label317.ForeColor = System.Drawing.Color.Black;
            this.label317.Location = new System.Drawing.Point(14, 394);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(229, 14);
            this.label317.TabIndex = 208;
            this.label317.Text = "3) All other specified relief capital allowances";
            // 
            // label314
            // 
            this.label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label314.ForeColor = System.Drawing.Color.Black;
            this.label314.Location = new System.Drawing.Point(14, 357);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(229, 29);
            this.label314.TabIndex = 207;
            this.label314.Text = "2(e) Market value of the property prior to refurbishment/conversion";
            // 
            // label313
            // 
            this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label313.ForeColor = System.Drawing.Color.Black;
            this.label313.Location = new System.Drawing.Point(14, 308);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(229, 48);
            this.label313.TabIndex = 206;
            this.label313.Text = "2(d) A brief description of the nature of the retail or other service with is pro" +
    "vided or is to be provided in the qualifying premises";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label322);
            this.panel30.Controls.Add(this.txt_otherSpecReliefCap_Spec_cy);
            this.panel30.Controls.Add(this.label316);
            this.panel30.Controls.Add(this.txt_marketValuePrior_cy);
            this.panel30.Controls.Add(this.cmb_serviceDescription_cy);
            this.panel30.Controls.Add(this.mem_aggQualExpendDetail_cy);
            this.panel30.Controls.Add(this.mem_qualPremisesAddress_cy);
            this.panel30.Controls.Add(this.label312);
            this.panel30.Controls.Add(this.label318);
            this.panel30.Controls.Add(this.label320);
            this.panel30.Controls.Add(this.txt_livingCitySpecReliefCap_cy);
            this.panel30.Controls.Add(this.txt_amountSpecReliefCap_cy);
            this.panel30.Location = new System.Drawing.Point(511, 30);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(244, 390);
            this.panel30.TabIndex = 205;
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label322.ForeColor = System.Drawing.Color.Green;
            this.label322.Location = new System.Drawing.Point(6, 362);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(13, 13);
            this.label322.TabIndex = 210;
            this.label322.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_cy
            // 
            this.txt_otherSpecReliefCap_Spec_cy.Location = new System.Drawing.Point(22, 358);
            this.txt_otherSpecReliefCap_Spec_cy.Name = "txt_otherSpecReliefCap_Spec_cy";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherSpecReliefCap_Spec_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_otherSpecReliefCap_Spec_cy.TabIndex = 6;
            this.txt_otherSpecReliefCap_Spec_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            this.txt_otherSpecReliefCap_Spec_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherSpecReliefCap_Spec_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(6, 323);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(13, 13);
            this.label316.TabIndex = 208;
            this.label316.Text = "€";
            // 
            // txt_marketValuePrior_cy
            // 
            this.txt_marketValuePrior_cy.Location = new System.Drawing.Point(22, 319);
            this.txt_marketValuePrior_cy.Name = "txt_marketValuePrior_cy";
            this.txt_marketValuePrior_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValuePrior_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValuePrior_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValuePrior_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValuePrior_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValuePrior_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValuePrior_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_marketValuePrior_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValuePrior_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_marketValuePrior_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValuePrior_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_marketValuePrior_cy.TabIndex = 5;
            this.txt_marketValuePrior_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_marketValuePrior_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // cmb_serviceDescription_cy
            // 
            this.cmb_serviceDescription_cy.EditValue = "";
            this.cmb_serviceDescription_cy.Location = new System.Drawing.Point(22, 283);
            this.cmb_serviceDescription_cy.Name = "cmb_serviceDescription_cy";
            this.cmb_serviceDescription_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_serviceDescription_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_serviceDescription_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_serviceDescription_cy.Properties.DropDownRows = 8;
            this.cmb_serviceDescription_cy.Properties.Items.AddRange(new object[] {
            "",
            "Retail",
            "Doctor",
            "Dentist",
            "Legal Services",
            "Accountant",
            "Hair/Beauty",
            "Restaurant",
            "Other"});
            this.cmb_serviceDescription_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_serviceDescription_cy.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_serviceDescription_cy.Size = new System.Drawing.Size(124, 20);
            this.cmb_serviceDescription_cy.TabIndex = 4;
            this.cmb_serviceDescription_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // mem_aggQualExpendDetail_cy
            // 
            this.mem_aggQualExpendDetail_cy.Location = new System.Drawing.Point(22, 201);
            this.mem_aggQualExpendDetail_cy.Name = "mem_aggQualExpendDetail_cy";
            this.mem_aggQualExpendDetail_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetail_cy.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetail_cy.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetail_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetail_cy.Size = new System.Drawing.Size(212, 69);
            this.mem_aggQualExpendDetail_cy.TabIndex = 3;
            this.mem_aggQualExpendDetail_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // mem_qualPremisesAddress_cy
            // 
            this.mem_qualPremisesAddress_cy.Location = new System.Drawing.Point(22, 123);
            this.mem_qualPremisesAddress_cy.Name = "mem_qualPremisesAddress_cy";
            this.mem_qualPremisesAddress_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_qualPremisesAddress_cy.Properties.Appearance.Options.UseForeColor = true;
            this.mem_qualPremisesAddress_cy.Properties.MaxLength = 500;
            this.mem_qualPremisesAddress_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_qualPremisesAddress_cy.Size = new System.Drawing.Size(212, 69);
            this.mem_qualPremisesAddress_cy.TabIndex = 2;
            this.mem_qualPremisesAddress_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label312.ForeColor = System.Drawing.Color.Black;
            this.label312.Location = new System.Drawing.Point(22, 7);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(79, 13);
            this.label312.TabIndex = 203;
            this.label312.Text = "Current Year";
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.ForeColor = System.Drawing.Color.Green;
            this.label318.Location = new System.Drawing.Point(6, 83);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(13, 13);
            this.label318.TabIndex = 110;
            this.label318.Text = "€";
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.ForeColor = System.Drawing.Color.Green;
            this.label320.Location = new System.Drawing.Point(6, 29);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(13, 13);
            this.label320.TabIndex = 110;
            this.label320.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_cy
            // 
            this.txt_livingCitySpecReliefCap_cy.Location = new System.Drawing.Point(22, 79);
            this.txt_livingCitySpecReliefCap_cy.Name = "txt_livingCitySpecReliefCap_cy";
            this.txt_livingCitySpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_livingCitySpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_livingCitySpecReliefCap_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_livingCitySpecReliefCap_cy.TabIndex = 1;
            this.txt_livingCitySpecReliefCap_cy.EditValueChanged += new System.EventHandler(this.txt_livingCitySpecReliefCap_cy_EditValueChanged);
            this.txt_livingCitySpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            this.txt_livingCitySpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_livingCitySpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // txt_amountSpecReliefCap_cy
            // 
            this.txt_amountSpecReliefCap_cy.Location = new System.Drawing.Point(22, 26);
            this.txt_amountSpecReliefCap_cy.Name = "txt_amountSpecReliefCap_cy";
            this.txt_amountSpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountSpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountSpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountSpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountSpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountSpecReliefCap_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_amountSpecReliefCap_cy.TabIndex = 0;
            this.txt_amountSpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            this.txt_amountSpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountSpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label319);
            this.panel31.Controls.Add(this.txt_otherSpecReliefCap_Spec_ly);
            this.panel31.Controls.Add(this.label315);
            this.panel31.Controls.Add(this.txt_marketValuePrior_ly);
            this.panel31.Controls.Add(this.cmb_serviceDescription_ly);
            this.panel31.Controls.Add(this.mem_aggQualExpendDetail_ly);
            this.panel31.Controls.Add(this.mem_qualPremisesAddress_ly);
            this.panel31.Controls.Add(this.label321);
            this.panel31.Controls.Add(this.label327);
            this.panel31.Controls.Add(this.label329);
            this.panel31.Controls.Add(this.txt_livingCitySpecReliefCap_ly);
            this.panel31.Controls.Add(this.txt_amountSpecReliefCap_ly);
            this.panel31.Location = new System.Drawing.Point(269, 29);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(234, 392);
            this.panel31.TabIndex = 204;
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.ForeColor = System.Drawing.Color.Green;
            this.label319.Location = new System.Drawing.Point(7, 362);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(13, 13);
            this.label319.TabIndex = 209;
            this.label319.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_ly
            // 
            this.txt_otherSpecReliefCap_Spec_ly.Location = new System.Drawing.Point(20, 359);
            this.txt_otherSpecReliefCap_Spec_ly.Name = "txt_otherSpecReliefCap_Spec_ly";
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherSpecReliefCap_Spec_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherSpecReliefCap_Spec_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.ReadOnly = true;
            this.txt_otherSpecReliefCap_Spec_ly.Size = new System.Drawing.Size(124, 20);
            this.txt_otherSpecReliefCap_Spec_ly.TabIndex = 208;
            this.txt_otherSpecReliefCap_Spec_ly.TabStop = false;
            this.txt_otherSpecReliefCap_Spec_ly.EditValueChanged += new System.EventHandler(this.textEdit4_EditValueChanged);
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label315.ForeColor = System.Drawing.Color.Green;
            this.label315.Location = new System.Drawing.Point(7, 325);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(13, 13);
            this.label315.TabIndex = 207;
            this.label315.Text = "€";
            // 
            // txt_marketValuePrior_ly
            // 
            this.txt_marketValuePrior_ly.Location = new System.Drawing.Point(20, 322);
            this.txt_marketValuePrior_ly.Name = "txt_marketValuePrior_ly";
            this.txt_marketValuePrior_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValuePrior_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValuePrior_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_marketValuePrior_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_marketValuePrior_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_marketValuePrior_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValuePrior_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_marketValuePrior_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValuePrior_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_marketValuePrior_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_marketValuePrior_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_marketValuePrior_ly.Properties.ReadOnly = true;
            this.txt_marketValuePrior_ly.Size = new System.Drawing.Size(124, 20);
            this.txt_marketValuePrior_ly.TabIndex = 206;
            this.txt_marketValuePrior_ly.TabStop = false;
            // 
            // cmb_serviceDescription_ly
            // 
            this.cmb_serviceDescription_ly.EditValue = "";
            this.cmb_serviceDescription_ly.Location = new System.Drawing.Point(20, 284);
            this.cmb_serviceDescription_ly.Name = "cmb_serviceDescription_ly";
            this.cmb_serviceDescription_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_serviceDescription_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_serviceDescription_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_serviceDescription_ly.Properties.DropDownRows = 8;
            this.cmb_serviceDescription_ly.Properties.Items.AddRange(new object[] {
            "",
            "Retail",
            "Doctor",
            "Dentist",
            "Legal Services",
            "Accountant",
            "Hair/Beauty",
            "Restaurant",
            "Other"});
            this.cmb_serviceDescription_ly.Properties.ReadOnly = true;
            this.cmb_serviceDescription_ly.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_serviceDescription_ly.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_serviceDescription_ly.Size = new System.Drawing.Size(124, 20);
            this.cmb_serviceDescription_ly.TabIndex = 205;
            this.cmb_serviceDescription_ly.TabStop = false;
            // 
            // mem_aggQualExpendDetail_ly
            // 
            this.mem_aggQualExpendDetail_ly.Location = new System.Drawing.Point(20, 202);
            this.mem_aggQualExpendDetail_ly.Name = "mem_aggQualExpendDetail_ly";
            this.mem_aggQualExpendDetail_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetail_ly.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetail_ly.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetail_ly.Properties.ReadOnly = true;
            this.mem_aggQualExpendDetail_ly.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetail_ly.Size = new System.Drawing.Size(212, 69);
            this.mem_aggQualExpendDetail_ly.TabIndex = 204;
            this.mem_aggQualExpendDetail_ly.TabStop = false;
            // 
            // mem_qualPremisesAddress_ly
            // 
            this.mem_qualPremisesAddress_ly.Location = new System.Drawing.Point(20, 124);
            this.mem_qualPremisesAddress_ly.Name = "mem_qualPremisesAddress_ly";
            this.mem_qualPremisesAddress_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_qualPremisesAddress_ly.Properties.Appearance.Options.UseForeColor = true;
            this.mem_qualPremisesAddress_ly.Properties.MaxLength = 500;
            this.mem_qualPremisesAddress_ly.Properties.ReadOnly = true;
            this.mem_qualPremisesAddress_ly.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_qualPremisesAddress_ly.Size = new System.Drawing.Size(212, 69);
            this.mem_qualPremisesAddress_ly.TabIndex = 203;
            this.mem_qualPremisesAddress_ly.TabStop = false;
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.ForeColor = System.Drawing.Color.Black;
            this.label321.Location = new System.Drawing.Point(18, 6);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(60, 13);
            this.label321.TabIndex = 202;
            this.label321.Text = "Last Year";
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label327.ForeColor = System.Drawing.Color.Green;
            this.label327.Location = new System.Drawing.Point(7, 85);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(13, 13);
            this.label327.TabIndex = 110;
            this.label327.Text = "€";
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label329.ForeColor = System.Drawing.Color.Green;
            this.label329.Location = new System.Drawing.Point(7, 28);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(13, 13);
            this.label329.TabIndex = 110;
            this.label329.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_ly
            // 
            this.txt_livingCitySpecReliefCap_ly.Location = new System.Drawing.Point(20, 81);
            this.txt_livingCitySpecReliefCap_ly.Name = "txt_livingCitySpecReliefCap_ly";
            this.txt_livingCitySpecReliefCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_livingCitySpecReliefCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_livingCitySpecReliefCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_livingCitySpecReliefCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_livingCitySpecReliefCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_livingCitySpecReliefCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCitySpecReliefCap_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_livingCitySpecReliefCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCitySpecReliefCap_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_livingCitySpecReliefCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_livingCitySpecReliefCap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_livingCitySpecReliefCap_ly.Properties.ReadOnly = true;
            this.txt_livingCitySpecReliefCap_ly.Size = new System.Drawing.Size(124, 20);
            this.txt_livingCitySpecReliefCap_ly.TabIndex = 109;
            this.txt_livingCitySpecReliefCap_ly.TabStop = false;
            // 
            // txt_amountSpecReliefCap_ly
            // 
            this.txt_amountSpecReliefCap_ly.Location = new System.Drawing.Point(20, 25);
            this.txt_amountSpecReliefCap_ly.Name = "txt_amountSpecReliefCap_ly";
            this.txt_amountSpecReliefCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountSpecReliefCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountSpecReliefCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amountSpecReliefCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amountSpecReliefCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amountSpecReliefCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amountSpecReliefCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amountSpecReliefCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountSpecReliefCap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountSpecReliefCap_ly.Properties.ReadOnly = true;
            this.txt_amountSpecReliefCap_ly.Size = new System.Drawing.Size(124, 20);
            this.txt_amountSpecReliefCap_ly.TabIndex = 109;
            this.txt_amountSpecReliefCap_ly.TabStop = false;
            // 
            // label330
            // 
            this.label330.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label330.ForeColor = System.Drawing.Color.Black;
            this.label330.Location = new System.Drawing.Point(14, 168);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(229, 46);
            this.label330.TabIndex = 108;
            this.label330.Text = "2(b) The address of the qualifying premises in respect of which the qualifying ex" +
    "penditure was incurred ";
            // 
            // label331
            // 
            this.label331.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label331.ForeColor = System.Drawing.Color.Black;
            this.label331.Location = new System.Drawing.Point(14, 235);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(229, 48);
            this.label331.TabIndex = 108;
            this.label331.Text = "2(c) Details of the aggregate of all qualifying expenditure incurred by the indiv" +
    "idual in respect of the qualifying premises";
            // 
            // label335
            // 
            this.label335.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label335.ForeColor = System.Drawing.Color.Black;
            this.label335.Location = new System.Drawing.Point(14, 108);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(222, 60);
            this.label335.TabIndex = 108;
            this.label335.Text = "2(a) In respect of any Living City Initiative (S 372AAC) capital allowance enter " +
    "the amount of capital allowances and provide the following:";
            // 
            // panelControl19
            // 
            this.panelControl19.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl19.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl19.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl19.Appearance.Options.UseBackColor = true;
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Controls.Add(this.label336);
            this.panelControl19.Location = new System.Drawing.Point(2, 3);
            this.panelControl19.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl19.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl19.Name = "panelControl19";
            this.panelControl19.Size = new System.Drawing.Size(763, 24);
            this.panelControl19.TabIndex = 196;
            // 
            // label336
            // 
            this.label336.BackColor = System.Drawing.Color.Transparent;
            this.label336.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label336.ForeColor = System.Drawing.Color.White;
            this.label336.Location = new System.Drawing.Point(2, 2);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(350, 17);
            this.label336.TabIndex = 93;
            this.label336.Text = "Specified Relief trade capital allowances";
            // 
            // label338
            // 
            this.label338.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.ForeColor = System.Drawing.Color.Black;
            this.label338.Location = new System.Drawing.Point(14, 50);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(229, 54);
            this.label338.TabIndex = 108;
            this.label338.Text = "1) Specified property relief capital allowances, as defined in S 531AAE other than" +
    " Living city initiative allowances entered at 2 below.";
            // 
            // pnl_amountofprsipaid
            // 
            this.pnl_amountofprsipaid.Controls.Add(this.panel26);
            this.pnl_amountofprsipaid.Controls.Add(this.panel27);
            this.pnl_amountofprsipaid.Controls.Add(this.panelControl15);
            this.pnl_amountofprsipaid.Controls.Add(this.label293);
            this.pnl_amountofprsipaid.Location = new System.Drawing.Point(6, 2025);
            this.pnl_amountofprsipaid.Name = "pnl_amountofprsipaid";
            this.pnl_amountofprsipaid.Size = new System.Drawing.Size(763, 82);
            this.pnl_amountofprsipaid.TabIndex = 202;
            this.pnl_amountofprsipaid.Visible = false;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.txt_amountofprsipaid_cy);
            this.panel26.Controls.Add(this.label287);
            this.panel26.Controls.Add(this.label288);
            this.panel26.Location = new System.Drawing.Point(633, 26);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(128, 45);
            this.panel26.TabIndex = 201;
            // 
            // txt_amountofprsipaid_cy
            // 
            this.txt_amountofprsipaid_cy.Location = new System.Drawing.Point(15, 22);
            this.txt_amountofprsipaid_cy.Name = "txt_amountofprsipaid_cy";
            this.txt_amountofprsipaid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofprsipaid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofprsipaid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,#0}";
            this.txt_amountofprsipaid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_cy.Properties.EditFormat.FormatString = "{0:#,###,#0}";
            this.txt_amountofprsipaid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofprsipaid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofprsipaid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofprsipaid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            this.txt_amountofprsipaid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofprsipaid_cy.TabIndex = 10;
            this.txt_amountofprsipaid_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_amountofprsipaid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.txt_amountofprsipaid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofprsipaid_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label287.ForeColor = System.Drawing.Color.Black;
            this.label287.Location = new System.Drawing.Point(13, 2);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(79, 13);
            this.label287.TabIndex = 199;
            this.label287.Text = "Current Year";
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.ForeColor = System.Drawing.Color.Green;
            this.label288.Location = new System.Drawing.Point(2, 26);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(13, 13);
            this.label288.TabIndex = 110;
            this.label288.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label289);
            this.panel27.Controls.Add(this.label290);
            this.panel27.Controls.Add(this.txt_amountofprsipaid_ly);
            this.panel27.Location = new System.Drawing.Point(502, 26);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(130, 45);
            this.panel27.TabIndex = 200;
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.ForeColor = System.Drawing.Color.Black;
            this.label289.Location = new System.Drawing.Point(15, 2);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(60, 13);
            this.label289.TabIndex = 198;
            this.label289.Text = "Last Year";
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label290.ForeColor = System.Drawing.Color.Green;
            this.label290.Location = new System.Drawing.Point(4, 26);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(13, 13);
            this.label290.TabIndex = 110;
            this.label290.Text = "€";
            // 
            // txt_amountofprsipaid_ly
            // 
            this.txt_amountofprsipaid_ly.Location = new System.Drawing.Point(17, 22);
            this.txt_amountofprsipaid_ly.Name = "txt_amountofprsipaid_ly";
            this.txt_amountofprsipaid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofprsipaid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofprsipaid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amountofprsipaid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amountofprsipaid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_amountofprsipaid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_amountofprsipaid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            this.txt_amountofprsipaid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofprsipaid_ly.Properties.ReadOnly = true;
            this.txt_amountofprsipaid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofprsipaid_ly.TabIndex = 109;
            this.txt_amountofprsipaid_ly.TabStop = false;
            // 
            // panelControl15
            // 
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.panel29);
            this.panelControl15.Controls.Add(this.label291);
            this.panelControl15.Location = new System.Drawing.Point(2, 2);
            this.panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(780, 24);
            this.panelControl15.TabIndex = 197;
            // 
            // panel29
            // 
            this.panel29.Location = new System.Drawing.Point(433, 23);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(130, 46);
            this.panel29.TabIndex = 94;
            // 
            // label291
            // 
            this.label291.BackColor = System.Drawing.Color.Transparent;
            this.label291.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label291.ForeColor = System.Drawing.Color.White;
            this.label291.Location = new System.Drawing.Point(5, 2);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(375, 19);
            this.label291.TabIndex = 93;
            this.label291.Text = "PRSI paid";
            // 
            // label293
            // 
            this.label293.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label293.ForeColor = System.Drawing.Color.Black;
            this.label293.Location = new System.Drawing.Point(22, 37);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(404, 32);
            this.label293.TabIndex = 108;
            this.label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress enter the amount" +
    " of PRSI, if any, paid direct to An Post in respect of this income";
            // 
            // pnl_UnUsedLosses
            // 
            this.pnl_UnUsedLosses.Controls.Add(this.panel25);
            this.pnl_UnUsedLosses.Controls.Add(this.panel28);
            this.pnl_UnUsedLosses.Controls.Add(this.label47);
            this.pnl_UnUsedLosses.Controls.Add(this.label48);
        }
    }
}
