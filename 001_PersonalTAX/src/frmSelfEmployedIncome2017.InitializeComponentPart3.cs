namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017
    {
        private void InitializeComponentPart3()
        {
            // 
            // label358
            // 
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.ForeColor = System.Drawing.Color.Black;
            this.label358.Location = new System.Drawing.Point(5, 243);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(184, 13);
            this.label358.TabIndex = 222;
            this.label358.Text = "Maximum Succession Tax Credit due.";
            // 
            // chk_confirmsuccessorage
            // 
            this.chk_confirmsuccessorage.Location = new System.Drawing.Point(654, 186);
            this.chk_confirmsuccessorage.Name = "chk_confirmsuccessorage";
            this.chk_confirmsuccessorage.Properties.Caption = "";
            this.chk_confirmsuccessorage.Size = new System.Drawing.Size(17, 19);
            this.chk_confirmsuccessorage.TabIndex = 211;
            this.chk_confirmsuccessorage.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_successorbox
            // 
            this.chk_successorbox.Location = new System.Drawing.Point(654, 163);
            this.chk_successorbox.Name = "chk_successorbox";
            this.chk_successorbox.Properties.Caption = "";
            this.chk_successorbox.Size = new System.Drawing.Size(17, 19);
            this.chk_successorbox.TabIndex = 209;
            this.chk_successorbox.CheckedChanged += new System.EventHandler(this.chk_successorbox_CheckedChanged);
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label359.ForeColor = System.Drawing.Color.Black;
            this.label359.Location = new System.Drawing.Point(5, 52);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(252, 13);
            this.label359.TabIndex = 204;
            this.label359.Text = "Succession Farm Partnership tax reference number";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label360.ForeColor = System.Drawing.Color.Black;
            this.label360.Location = new System.Drawing.Point(5, 169);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(55, 13);
            this.label360.TabIndex = 210;
            this.label360.Text = "Successor";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.ForeColor = System.Drawing.Color.Black;
            this.label363.Location = new System.Drawing.Point(5, 217);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(341, 13);
            this.label363.TabIndex = 220;
            this.label363.Text = "State your share of the profits as per the partnership agreement (%)";
            // 
            // chc_farmerbox
            // 
            this.chc_farmerbox.Location = new System.Drawing.Point(654, 140);
            this.chc_farmerbox.Name = "chc_farmerbox";
            this.chc_farmerbox.Properties.Caption = "";
            this.chc_farmerbox.Size = new System.Drawing.Size(17, 19);
            this.chc_farmerbox.TabIndex = 207;
            this.chc_farmerbox.CheckedChanged += new System.EventHandler(this.chc_farmerbox_CheckedChanged);
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.ForeColor = System.Drawing.Color.Black;
            this.label365.Location = new System.Drawing.Point(5, 146);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(41, 13);
            this.label365.TabIndex = 208;
            this.label365.Text = "Farmer";
            // 
            // pnl_FarmPartnership
            // 
            this.pnl_FarmPartnership.Controls.Add(this.linkLabel21);
            this.pnl_FarmPartnership.Controls.Add(this.label354);
            this.pnl_FarmPartnership.Controls.Add(this.txt_successiontaxcredit_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.label353);
            this.pnl_FarmPartnership.Controls.Add(this.label352);
            this.pnl_FarmPartnership.Controls.Add(this.chk_incomeAvgS657_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.label349);
            this.pnl_FarmPartnership.Controls.Add(this.label350);
            this.pnl_FarmPartnership.Controls.Add(this.txt_netProfitAssessable_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.panelControl21);
            this.pnl_FarmPartnership.Location = new System.Drawing.Point(6, 489);
            this.pnl_FarmPartnership.Name = "pnl_FarmPartnership";
            this.pnl_FarmPartnership.Size = new System.Drawing.Size(767, 169);
            this.pnl_FarmPartnership.TabIndex = 201;
            this.pnl_FarmPartnership.Visible = false;
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel21.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel21.Location = new System.Drawing.Point(635, 37);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(61, 13);
            this.linkLabel21.TabIndex = 206;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Tag = "6";
            this.linkLabel21.Text = "Add Details";
            this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel21_LinkClicked);
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label354.ForeColor = System.Drawing.Color.Green;
            this.label354.Location = new System.Drawing.Point(625, 137);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(13, 13);
            this.label354.TabIndex = 205;
            this.label354.Text = "€";
            // 
            // txt_successiontaxcredit_Copy
            // 
            this.txt_successiontaxcredit_Copy.Location = new System.Drawing.Point(638, 133);
            this.txt_successiontaxcredit_Copy.Name = "txt_successiontaxcredit_Copy";
            this.txt_successiontaxcredit_Copy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcredit_Copy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_successiontaxcredit_Copy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit_Copy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit_Copy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcredit_Copy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcredit_Copy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcredit_Copy.Properties.MaxLength = 8;
            this.txt_successiontaxcredit_Copy.Properties.ReadOnly = true;
            this.txt_successiontaxcredit_Copy.Size = new System.Drawing.Size(112, 20);
            this.txt_successiontaxcredit_Copy.TabIndex = 204;
            // 
            // label353
            // 
            this.label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label353.ForeColor = System.Drawing.Color.Black;
            this.label353.Location = new System.Drawing.Point(22, 139);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(200, 14);
            this.label353.TabIndex = 203;
            this.label353.Text = "Maximum Succession Tax Credit due.";
            // 
            // label352
            // 
            this.label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label352.ForeColor = System.Drawing.Color.Black;
            this.label352.Location = new System.Drawing.Point(22, 95);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(409, 31);
            this.label352.TabIndex = 202;
            this.label352.Text = "Enter the amount of adjusted net profit which would be assessable for this year if" +
    " you had not applied for income averaging.";
            // 
            // chk_incomeAvgS657_Copy
            // 
            this.chk_incomeAvgS657_Copy.Location = new System.Drawing.Point(636, 64);
            this.chk_incomeAvgS657_Copy.Name = "chk_incomeAvgS657_Copy";
            this.chk_incomeAvgS657_Copy.Properties.Caption = "";
            this.chk_incomeAvgS657_Copy.Properties.ReadOnly = true;
            this.chk_incomeAvgS657_Copy.Size = new System.Drawing.Size(25, 19);
            this.chk_incomeAvgS657_Copy.TabIndex = 201;
            // 
            // label349
            // 
            this.label349.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label349.ForeColor = System.Drawing.Color.Black;
            this.label349.Location = new System.Drawing.Point(22, 63);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(430, 31);
            this.label349.TabIndex = 112;
            this.label349.Text = "Tick the box if you wish to temporarily elect out of income averaging for this ye" +
    "ar in accordance with S. 657(6A).";
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label350.ForeColor = System.Drawing.Color.Green;
            this.label350.Location = new System.Drawing.Point(625, 110);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(13, 13);
            this.label350.TabIndex = 110;
            this.label350.Text = "€";
            // 
            // txt_netProfitAssessable_Copy
            // 
            this.txt_netProfitAssessable_Copy.Location = new System.Drawing.Point(638, 106);
            this.txt_netProfitAssessable_Copy.Name = "txt_netProfitAssessable_Copy";
            this.txt_netProfitAssessable_Copy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_netProfitAssessable_Copy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_netProfitAssessable_Copy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable_Copy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable_Copy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable_Copy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable_Copy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_netProfitAssessable_Copy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_netProfitAssessable_Copy.Properties.Mask.PlaceHolder = ' ';
            this.txt_netProfitAssessable_Copy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_netProfitAssessable_Copy.Properties.MaxLength = 8;
            this.txt_netProfitAssessable_Copy.Properties.ReadOnly = true;
            this.txt_netProfitAssessable_Copy.Size = new System.Drawing.Size(112, 20);
            this.txt_netProfitAssessable_Copy.TabIndex = 4;
            // 
            // panelControl21
            // 
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.label351);
            this.panelControl21.Location = new System.Drawing.Point(2, 3);
            this.panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(763, 24);
            this.panelControl21.TabIndex = 196;
            this.panelControl21.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label351
            // 
            this.label351.BackColor = System.Drawing.Color.Transparent;
            this.label351.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label351.ForeColor = System.Drawing.Color.White;
            this.label351.Location = new System.Drawing.Point(4, 3);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(172, 21);
            this.label351.TabIndex = 93;
            this.label351.Text = "Farm Partnership Details";
            // 
            // pnl_SpecReliefCap
            // 
            this.pnl_SpecReliefCap.Controls.Add(this.label347);
            this.pnl_SpecReliefCap.Controls.Add(this.label346);
            this.pnl_SpecReliefCap.Controls.Add(this.label339);
            this.pnl_SpecReliefCap.Controls.Add(this.btnSpecRelief);
            this.pnl_SpecReliefCap.Controls.Add(this.label317);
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
            this.pnl_SpecReliefCap.Size = new System.Drawing.Size(763, 635);
            this.pnl_SpecReliefCap.TabIndex = 213;
            this.pnl_SpecReliefCap.Visible = false;
            // 
            // label347
            // 
            this.label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label347.ForeColor = System.Drawing.Color.Black;
            this.label347.Location = new System.Drawing.Point(14, 468);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(229, 20);
            this.label347.TabIndex = 212;
            this.label347.Text = "3(c) The address of building or structure";
            // 
            // label346
            // 
            this.label346.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label346.ForeColor = System.Drawing.Color.Black;
            this.label346.Location = new System.Drawing.Point(14, 432);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(229, 29);
            this.label346.TabIndex = 211;
            this.label346.Text = "3(b) The aggregate amount of specified capital expenditure incurred";
            // 
            // label339
            // 
            this.label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label339.ForeColor = System.Drawing.Color.Black;
            this.label339.Location = new System.Drawing.Point(14, 358);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(240, 65);
            this.label339.TabIndex = 210;
            this.label339.Text = "3(a) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated cap" +
    "ital allowances provided for under S 273(3)(k)(i) enter the amount of capital al" +
    "lowances and provide the following";
            // 
            // btnSpecRelief
            // 
            this.btnSpecRelief.Location = new System.Drawing.Point(674, 599);
            this.btnSpecRelief.Name = "btnSpecRelief";
            this.btnSpecRelief.Size = new System.Drawing.Size(81, 23);
            this.btnSpecRelief.TabIndex = 14;
            this.btnSpecRelief.Text = "Back";
            this.btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label317
            // 
            this.label317.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label317.ForeColor = System.Drawing.Color.Black;
            this.label317.Location = new System.Drawing.Point(16, 552);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(229, 14);
            this.label317.TabIndex = 208;
            this.label317.Text = "4) All other specified relief capital allowances";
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
            this.panel30.Controls.Add(this.mem_addressbuildingstruc_cy);
            this.panel30.Controls.Add(this.label342);
            this.panel30.Controls.Add(this.txt_aggamountspeccapital_cy);
            this.panel30.Controls.Add(this.label341);
            this.panel30.Controls.Add(this.txt_aviationservicefacilitiescapallow_cy);
            this.panel30.Controls.Add(this.label322);
            this.panel30.Controls.Add(this.txt_otherSpecReliefCap_Spec_cy);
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
            this.panel30.Size = new System.Drawing.Size(244, 563);
            this.panel30.TabIndex = 205;
            // 
            // mem_addressbuildingstruc_cy
            // 
            this.mem_addressbuildingstruc_cy.Location = new System.Drawing.Point(22, 435);
            this.mem_addressbuildingstruc_cy.Name = "mem_addressbuildingstruc_cy";
            this.mem_addressbuildingstruc_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressbuildingstruc_cy.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressbuildingstruc_cy.Properties.MaxLength = 140;
            this.mem_addressbuildingstruc_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressbuildingstruc_cy.Size = new System.Drawing.Size(212, 69);
            this.mem_addressbuildingstruc_cy.TabIndex = 11;
            this.mem_addressbuildingstruc_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.ForeColor = System.Drawing.Color.Green;
            this.label342.Location = new System.Drawing.Point(9, 403);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(13, 13);
            this.label342.TabIndex = 214;
            this.label342.Text = "€";
            // 
            // txt_aggamountspeccapital_cy
            // 
            this.txt_aggamountspeccapital_cy.Location = new System.Drawing.Point(22, 399);
            this.txt_aggamountspeccapital_cy.Name = "txt_aggamountspeccapital_cy";
            this.txt_aggamountspeccapital_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggamountspeccapital_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggamountspeccapital_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggamountspeccapital_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggamountspeccapital_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggamountspeccapital_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggamountspeccapital_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggamountspeccapital_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggamountspeccapital_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_aggamountspeccapital_cy.TabIndex = 9;
            this.txt_aggamountspeccapital_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_aggamountspeccapital_cy.TextChanged += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_TextChanged);
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label341.ForeColor = System.Drawing.Color.Green;
            this.label341.Location = new System.Drawing.Point(9, 330);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(13, 13);
            this.label341.TabIndex = 212;
            this.label341.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_cy
            // 
            this.txt_aviationservicefacilitiescapallow_cy.Location = new System.Drawing.Point(22, 326);
            this.txt_aviationservicefacilitiescapallow_cy.Name = "txt_aviationservicefacilitiescapallow_cy";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aviationservicefacilitiescapallow_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_aviationservicefacilitiescapallow_cy.TabIndex = 7;
            this.txt_aviationservicefacilitiescapallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_aviationservicefacilitiescapallow_cy.TextChanged += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_TextChanged);
            this.txt_aviationservicefacilitiescapallow_cy.Leave += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_Leave);
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label322.ForeColor = System.Drawing.Color.Green;
            this.label322.Location = new System.Drawing.Point(9, 523);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(13, 13);
            this.label322.TabIndex = 210;
            this.label322.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_cy
            // 
            this.txt_otherSpecReliefCap_Spec_cy.Location = new System.Drawing.Point(22, 519);
            this.txt_otherSpecReliefCap_Spec_cy.Name = "txt_otherSpecReliefCap_Spec_cy";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherSpecReliefCap_Spec_cy.Size = new System.Drawing.Size(124, 20);
            this.txt_otherSpecReliefCap_Spec_cy.TabIndex = 13;
            this.txt_otherSpecReliefCap_Spec_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherSpecReliefCap_Spec_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            this.txt_otherSpecReliefCap_Spec_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // cmb_serviceDescription_cy
            // 
            this.cmb_serviceDescription_cy.EditValue = "";
            this.cmb_serviceDescription_cy.Location = new System.Drawing.Point(22, 283);
            this.cmb_serviceDescription_cy.Name = "cmb_serviceDescription_cy";
            this.cmb_serviceDescription_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_serviceDescription_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            "Hairdressing/Beauty",
            "Restaurant/Bar/Cafe",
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
            this.mem_qualPremisesAddress_cy.Properties.MaxLength = 140;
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
            this.txt_livingCitySpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_livingCitySpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_livingCitySpecReliefCap_cy.EditValueChanged += new System.EventHandler(this.txt_livingCitySpecReliefCap_cy_EditValueChanged);
            this.txt_livingCitySpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            this.txt_livingCitySpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // txt_amountSpecReliefCap_cy
            // 
            this.txt_amountSpecReliefCap_cy.Location = new System.Drawing.Point(22, 26);
            this.txt_amountSpecReliefCap_cy.Name = "txt_amountSpecReliefCap_cy";
            this.txt_amountSpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountSpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_amountSpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountSpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            this.txt_amountSpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.mem_addressbuildingstruc_ly);
            this.panel31.Controls.Add(this.label344);
            this.panel31.Controls.Add(this.txt_aggamountspeccapital_ly);
            this.panel31.Controls.Add(this.label340);
            this.panel31.Controls.Add(this.txt_aviationservicefacilitiescapallow_ly);
            this.panel31.Controls.Add(this.label319);
            this.panel31.Controls.Add(this.txt_otherSpecReliefCap_Spec_ly);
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
            this.panel31.Size = new System.Drawing.Size(234, 564);
            this.panel31.TabIndex = 204;
            // 
            // mem_addressbuildingstruc_ly
            // 
            this.mem_addressbuildingstruc_ly.Location = new System.Drawing.Point(20, 436);
            this.mem_addressbuildingstruc_ly.Name = "mem_addressbuildingstruc_ly";
            this.mem_addressbuildingstruc_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressbuildingstruc_ly.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressbuildingstruc_ly.Properties.MaxLength = 500;
            this.mem_addressbuildingstruc_ly.Properties.ReadOnly = true;
            this.mem_addressbuildingstruc_ly.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressbuildingstruc_ly.Size = new System.Drawing.Size(212, 69);
            this.mem_addressbuildingstruc_ly.TabIndex = 10;
            this.mem_addressbuildingstruc_ly.TabStop = false;
            // 
            // label344
            // 
            this.label344.AutoSize = true;
            this.label344.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label344.ForeColor = System.Drawing.Color.Green;
            this.label344.Location = new System.Drawing.Point(7, 403);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(13, 13);
            this.label344.TabIndex = 213;
            this.label344.Text = "€";
            // 
            // txt_aggamountspeccapital_ly
            // 
            this.txt_aggamountspeccapital_ly.Location = new System.Drawing.Point(20, 400);
            this.txt_aggamountspeccapital_ly.Name = "txt_aggamountspeccapital_ly";
            this.txt_aggamountspeccapital_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggamountspeccapital_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_aggamountspeccapital_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aggamountspeccapital_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aggamountspeccapital_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aggamountspeccapital_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggamountspeccapital_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aggamountspeccapital_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggamountspeccapital_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_aggamountspeccapital_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggamountspeccapital_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggamountspeccapital_ly.Properties.ReadOnly = true;
            this.txt_aggamountspeccapital_ly.Size = new System.Drawing.Size(124, 20);
            this.txt_aggamountspeccapital_ly.TabIndex = 8;
            this.txt_aggamountspeccapital_ly.TabStop = false;
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label340.ForeColor = System.Drawing.Color.Green;
            this.label340.Location = new System.Drawing.Point(7, 330);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(13, 13);
            this.label340.TabIndex = 211;
            this.label340.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_ly
            // 
            this.txt_aviationservicefacilitiescapallow_ly.Location = new System.Drawing.Point(20, 326);
            this.txt_aviationservicefacilitiescapallow_ly.Name = "txt_aviationservicefacilitiescapallow_ly";
            this.txt_aviationservicefacilitiescapallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aviationservicefacilitiescapallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aviationservicefacilitiescapallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_aviationservicefacilitiescapallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aviationservicefacilitiescapallow_ly.Properties.ReadOnly = true;
            this.txt_aviationservicefacilitiescapallow_ly.Size = new System.Drawing.Size(124, 20);
            this.txt_aviationservicefacilitiescapallow_ly.TabIndex = 6;
            this.txt_aviationservicefacilitiescapallow_ly.TabStop = false;
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.ForeColor = System.Drawing.Color.Green;
            this.label319.Location = new System.Drawing.Point(7, 523);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(13, 13);
            this.label319.TabIndex = 209;
            this.label319.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_ly
            // 
            this.txt_otherSpecReliefCap_Spec_ly.Location = new System.Drawing.Point(20, 520);
            this.txt_otherSpecReliefCap_Spec_ly.Name = "txt_otherSpecReliefCap_Spec_ly";
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherSpecReliefCap_Spec_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_otherSpecReliefCap_Spec_ly.TabIndex = 12;
            this.txt_otherSpecReliefCap_Spec_ly.TabStop = false;
            this.txt_otherSpecReliefCap_Spec_ly.EditValueChanged += new System.EventHandler(this.textEdit4_EditValueChanged);
            // 
            // cmb_serviceDescription_ly
            // 
            this.cmb_serviceDescription_ly.EditValue = "";
            this.cmb_serviceDescription_ly.Location = new System.Drawing.Point(20, 284);
            this.cmb_serviceDescription_ly.Name = "cmb_serviceDescription_ly";
            this.cmb_serviceDescription_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_serviceDescription_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_livingCitySpecReliefCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_amountSpecReliefCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amountSpecReliefCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amountSpecReliefCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amountSpecReliefCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amountSpecReliefCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_amountSpecReliefCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_amountSpecReliefCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }
    }
}
