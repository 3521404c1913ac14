namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2019 : frm_Master {
        private void InitializeComponentPart12() {
			this.linkLabel26.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel26.Location = new System.Drawing.Point(408, 231);
			this.linkLabel26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel26.Name = "linkLabel26";
			this.linkLabel26.Size = new System.Drawing.Size(189, 21);
			this.linkLabel26.TabIndex = 199;
			this.linkLabel26.TabStop = true;
			this.linkLabel26.Tag = "7";
			this.linkLabel26.Text = "Nursing Home Expenses";
			this.linkLabel26.Click += new System.EventHandler(this.linkLabel9_Click);
			// 
			// linkLabel20
			// 
			this.linkLabel20.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel20.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel20.Location = new System.Drawing.Point(408, 118);
			this.linkLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel20.Name = "linkLabel20";
			this.linkLabel20.Size = new System.Drawing.Size(197, 27);
			this.linkLabel20.TabIndex = 199;
			this.linkLabel20.TabStop = true;
			this.linkLabel20.Tag = "5";
			this.linkLabel20.Text = "Seafarer\'s Allowance";
			this.linkLabel20.Click += new System.EventHandler(this.linkLabel12_Click);
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel2.Location = new System.Drawing.Point(12, 89);
			this.linkLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(106, 21);
			this.linkLabel2.TabIndex = 199;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Tag = "1";
			this.linkLabel2.Text = "Home Carers";
			this.linkLabel2.Click += new System.EventHandler(this.linkLabel18_Click);
			// 
			// linkLabel9
			// 
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel9.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel9.Location = new System.Drawing.Point(408, 507);
			this.linkLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(165, 21);
			this.linkLabel9.TabIndex = 199;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Tag = "2";
			this.linkLabel9.Text = "Seed Capital Scheme";
			this.linkLabel9.Visible = false;
			this.linkLabel9.Click += new System.EventHandler(this.linkLabel5_Click);
			// 
			// linkLabel14
			// 
			this.linkLabel14.AutoSize = true;
			this.linkLabel14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel14.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel14.Location = new System.Drawing.Point(408, 5);
			this.linkLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel14.Name = "linkLabel14";
			this.linkLabel14.Size = new System.Drawing.Size(244, 21);
			this.linkLabel14.TabIndex = 199;
			this.linkLabel14.TabStop = true;
			this.linkLabel14.Tag = "8";
			this.linkLabel14.Text = "Single Person Child Carer Credit";
			this.linkLabel14.Click += new System.EventHandler(this.linkLabel14_Click);
			// 
			// linkLabel13
			// 
			this.linkLabel13.AutoSize = true;
			this.linkLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel13.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel13.Location = new System.Drawing.Point(408, 33);
			this.linkLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel13.Name = "linkLabel13";
			this.linkLabel13.Size = new System.Drawing.Size(233, 21);
			this.linkLabel13.TabIndex = 199;
			this.linkLabel13.TabStop = true;
			this.linkLabel13.Tag = "3";
			this.linkLabel13.Text = "Incapacitated Child Tax Credit";
			this.linkLabel13.Click += new System.EventHandler(this.linkLabel7_Click);
			// 
			// linkLabel19
			// 
			this.linkLabel19.AutoSize = true;
			this.linkLabel19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel19.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel19.Location = new System.Drawing.Point(12, 432);
			this.linkLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel19.Name = "linkLabel19";
			this.linkLabel19.Size = new System.Drawing.Size(166, 21);
			this.linkLabel19.TabIndex = 199;
			this.linkLabel19.TabStop = true;
			this.linkLabel19.Tag = "5";
			this.linkLabel19.Text = "Job Assist Allowance";
			this.linkLabel19.Visible = false;
			this.linkLabel19.Click += new System.EventHandler(this.linkLabel12_Click);
			// 
			// linkLabel22
			// 
			this.linkLabel22.AutoSize = true;
			this.linkLabel22.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel22.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel22.Location = new System.Drawing.Point(408, 175);
			this.linkLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel22.Name = "linkLabel22";
			this.linkLabel22.Size = new System.Drawing.Size(387, 21);
			this.linkLabel22.TabIndex = 199;
			this.linkLabel22.TabStop = true;
			this.linkLabel22.Tag = "6";
			this.linkLabel22.Text = "Year of Marriage/Registration of a Civil Partnership";
			this.linkLabel22.Click += new System.EventHandler(this.linkLabel26_Click);
			// 
			// linkLabel15
			// 
			this.linkLabel15.AutoSize = true;
			this.linkLabel15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel15.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel15.Location = new System.Drawing.Point(408, 60);
			this.linkLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel15.Name = "linkLabel15";
			this.linkLabel15.Size = new System.Drawing.Size(144, 21);
			this.linkLabel15.TabIndex = 199;
			this.linkLabel15.TabStop = true;
			this.linkLabel15.Tag = "4";
			this.linkLabel15.Text = "Medical Insurance";
			this.linkLabel15.Click += new System.EventHandler(this.linkLabel13_Click);
			// 
			// pnl_OwnerOccupierRelief
			// 
			this.pnl_OwnerOccupierRelief.Controls.Add(this.label337);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.linkLabel16);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.label336);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panel94);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panel92);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panel42);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panel41);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panel34);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panel33);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.label113);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.label121);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.label114);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.panelControl17);
			this.pnl_OwnerOccupierRelief.Controls.Add(this.label119);
			this.pnl_OwnerOccupierRelief.Location = new System.Drawing.Point(8, 3888);
			this.pnl_OwnerOccupierRelief.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_OwnerOccupierRelief.Name = "pnl_OwnerOccupierRelief";
			this.pnl_OwnerOccupierRelief.Size = new System.Drawing.Size(1013, 374);
			this.pnl_OwnerOccupierRelief.TabIndex = 200;
			this.pnl_OwnerOccupierRelief.Visible = false;
			// 
			// label337
			// 
			this.label337.AutoSize = true;
			this.label337.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label337.Location = new System.Drawing.Point(16, 231);
			this.label337.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label337.Name = "label337";
			this.label337.Size = new System.Drawing.Size(153, 17);
			this.label337.TabIndex = 212;
			this.label337.Text = "Amount of relief claimed";
			// 
			// linkLabel16
			// 
			this.linkLabel16.AutoSize = true;
			this.linkLabel16.Cursor = System.Windows.Forms.Cursors.Hand;
			this.linkLabel16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabel16.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel16.Location = new System.Drawing.Point(15, 191);
			this.linkLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(147, 17);
			this.linkLabel16.TabIndex = 211;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Tag = "6";
			this.linkLabel16.Text = "(b) Living City Initiative";
			this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
			// 
			// label336
			// 
			this.label336.AutoSize = true;
			this.label336.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label336.Location = new System.Drawing.Point(19, 160);
			this.label336.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label336.Name = "label336";
			this.label336.Size = new System.Drawing.Size(134, 17);
			this.label336.TabIndex = 210;
			this.label336.Text = "Amount due in 2017";
			// 
			// panel94
			// 
			this.panel94.Controls.Add(this.label271);
			this.panel94.Location = new System.Drawing.Point(671, 55);
			this.panel94.Margin = new System.Windows.Forms.Padding(4);
			this.panel94.Name = "panel94";
			this.panel94.Size = new System.Drawing.Size(21, 279);
			this.panel94.TabIndex = 209;
			// 
			// label271
			// 
			this.label271.AutoSize = true;
			this.label271.ForeColor = System.Drawing.Color.Green;
			this.label271.Location = new System.Drawing.Point(3, 102);
			this.label271.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label271.Name = "label271";
			this.label271.Size = new System.Drawing.Size(16, 17);
			this.label271.TabIndex = 208;
			this.label271.Text = "€";
			// 
			// panel92
			// 
			this.panel92.Controls.Add(this.label272);
			this.panel92.Location = new System.Drawing.Point(313, 82);
			this.panel92.Margin = new System.Windows.Forms.Padding(4);
			this.panel92.Name = "panel92";
			this.panel92.Size = new System.Drawing.Size(23, 171);
			this.panel92.TabIndex = 207;
			// 
			// label272
			// 
			this.label272.AutoSize = true;
			this.label272.ForeColor = System.Drawing.Color.Green;
			this.label272.Location = new System.Drawing.Point(4, 77);
			this.label272.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label272.Name = "label272";
			this.label272.Size = new System.Drawing.Size(16, 17);
			this.label272.TabIndex = 200;
			this.label272.Text = "€";
			// 
			// panel42
			// 
			this.panel42.Controls.Add(this.txt_livingCitySpouse);
			this.panel42.Controls.Add(this.chk_indicatepropincentivespouse);
			this.panel42.Controls.Add(this.label276);
			this.panel42.Controls.Add(this.txt_occupierreliefspouse_cy);
			this.panel42.Location = new System.Drawing.Point(855, 55);
			this.panel42.Margin = new System.Windows.Forms.Padding(4);
			this.panel42.Name = "panel42";
			this.panel42.Size = new System.Drawing.Size(155, 305);
			this.panel42.TabIndex = 206;
			// 
			// txt_livingCitySpouse
			// 
			this.txt_livingCitySpouse.Location = new System.Drawing.Point(3, 167);
			this.txt_livingCitySpouse.Margin = new System.Windows.Forms.Padding(4);
			this.txt_livingCitySpouse.Name = "txt_livingCitySpouse";
			this.txt_livingCitySpouse.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_livingCitySpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_livingCitySpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_livingCitySpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_livingCitySpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_livingCitySpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_livingCitySpouse.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_livingCitySpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_livingCitySpouse.Properties.Mask.PlaceHolder = ' ';
			this.txt_livingCitySpouse.Properties.Mask.ShowPlaceHolders = false;
			this.txt_livingCitySpouse.Properties.ReadOnly = true;
			this.txt_livingCitySpouse.Size = new System.Drawing.Size(149, 22);
			this.txt_livingCitySpouse.TabIndex = 201;
			// 
			// chk_indicatepropincentivespouse
			// 
			this.chk_indicatepropincentivespouse.Location = new System.Drawing.Point(3, 239);
			this.chk_indicatepropincentivespouse.Margin = new System.Windows.Forms.Padding(4);
			this.chk_indicatepropincentivespouse.Name = "chk_indicatepropincentivespouse";
			this.chk_indicatepropincentivespouse.Properties.Caption = "";
			this.chk_indicatepropincentivespouse.Size = new System.Drawing.Size(23, 19);
			this.chk_indicatepropincentivespouse.TabIndex = 14;
			this.chk_indicatepropincentivespouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.chk_indicatepropincentivespouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			// 
			// label276
			// 
			this.label276.AutoSize = true;
			this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label276.Location = new System.Drawing.Point(0, 1);
			this.label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label276.Name = "label276";
			this.label276.Size = new System.Drawing.Size(97, 17);
			this.label276.TabIndex = 200;
			this.label276.Text = "Current Year";
			// 
			// txt_occupierreliefspouse_cy
			// 
			this.txt_occupierreliefspouse_cy.Location = new System.Drawing.Point(3, 98);
			this.txt_occupierreliefspouse_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_occupierreliefspouse_cy.Name = "txt_occupierreliefspouse_cy";
			this.txt_occupierreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_occupierreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_occupierreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_occupierreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_occupierreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_occupierreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_occupierreliefspouse_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_occupierreliefspouse_cy.TabIndex = 13;
			this.txt_occupierreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_occupierreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_occupierreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_occupierreliefspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// panel41
			// 
			this.panel41.Controls.Add(this.txt_occupierreliefspouse_ly);
			this.panel41.Controls.Add(this.label275);
			this.panel41.Location = new System.Drawing.Point(693, 55);
			this.panel41.Margin = new System.Windows.Forms.Padding(4);
			this.panel41.Name = "panel41";
			this.panel41.Size = new System.Drawing.Size(156, 305);
			this.panel41.TabIndex = 205;
			// 
			// txt_occupierreliefspouse_ly
			// 
			this.txt_occupierreliefspouse_ly.Location = new System.Drawing.Point(4, 98);
			this.txt_occupierreliefspouse_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_occupierreliefspouse_ly.Name = "txt_occupierreliefspouse_ly";
			this.txt_occupierreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_occupierreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_occupierreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_occupierreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_occupierreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_occupierreliefspouse_ly.Properties.ReadOnly = true;
			this.txt_occupierreliefspouse_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_occupierreliefspouse_ly.TabIndex = 202;
			this.txt_occupierreliefspouse_ly.TabStop = false;
			// 
			// label275
			// 
			this.label275.AutoSize = true;
			this.label275.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label275.Location = new System.Drawing.Point(3, 1);
			this.label275.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label275.Name = "label275";
			this.label275.Size = new System.Drawing.Size(72, 17);
			this.label275.TabIndex = 200;
			this.label275.Text = "Last Year";
			// 
			// panel34
			// 
			this.panel34.Controls.Add(this.txt_livingCitySelf);
			this.panel34.Controls.Add(this.chk_indicatepropincentiveself);
			this.panel34.Controls.Add(this.txt_occupierreliefself_cy);
			this.panel34.Controls.Add(this.label274);
			this.panel34.Location = new System.Drawing.Point(505, 55);
			this.panel34.Margin = new System.Windows.Forms.Padding(4);
			this.panel34.Name = "panel34";
			this.panel34.Size = new System.Drawing.Size(159, 305);
			this.panel34.TabIndex = 204;
			// 
			// txt_livingCitySelf
			// 
			this.txt_livingCitySelf.Location = new System.Drawing.Point(4, 167);
			this.txt_livingCitySelf.Margin = new System.Windows.Forms.Padding(4);
			this.txt_livingCitySelf.Name = "txt_livingCitySelf";
			this.txt_livingCitySelf.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_livingCitySelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_livingCitySelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_livingCitySelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_livingCitySelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_livingCitySelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_livingCitySelf.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_livingCitySelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_livingCitySelf.Properties.Mask.PlaceHolder = ' ';
			this.txt_livingCitySelf.Properties.Mask.ShowPlaceHolders = false;
			this.txt_livingCitySelf.Properties.ReadOnly = true;
			this.txt_livingCitySelf.Size = new System.Drawing.Size(149, 22);
			this.txt_livingCitySelf.TabIndex = 201;
			// 
			// chk_indicatepropincentiveself
			// 
			this.chk_indicatepropincentiveself.Location = new System.Drawing.Point(4, 239);
			this.chk_indicatepropincentiveself.Margin = new System.Windows.Forms.Padding(4);
			this.chk_indicatepropincentiveself.Name = "chk_indicatepropincentiveself";
			this.chk_indicatepropincentiveself.Properties.Caption = "";
			this.chk_indicatepropincentiveself.Size = new System.Drawing.Size(23, 19);
			this.chk_indicatepropincentiveself.TabIndex = 7;
			this.chk_indicatepropincentiveself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.chk_indicatepropincentiveself.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			// 
			// txt_occupierreliefself_cy
			// 
			this.txt_occupierreliefself_cy.Location = new System.Drawing.Point(7, 98);
			this.txt_occupierreliefself_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_occupierreliefself_cy.Name = "txt_occupierreliefself_cy";
			this.txt_occupierreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_occupierreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_occupierreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_occupierreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_occupierreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_occupierreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_occupierreliefself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_occupierreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_occupierreliefself_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_occupierreliefself_cy.TabIndex = 6;
			this.txt_occupierreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_occupierreliefself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_occupierreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_occupierreliefself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// label274
			// 
			this.label274.AutoSize = true;
			this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label274.Location = new System.Drawing.Point(3, 1);
			this.label274.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label274.Name = "label274";
			this.label274.Size = new System.Drawing.Size(97, 17);
			this.label274.TabIndex = 200;
			this.label274.Text = "Current Year";
			// 
			// panel33
			// 
			this.panel33.Controls.Add(this.txt_occupierreliefself_ly);
			this.panel33.Controls.Add(this.label273);
			this.panel33.Location = new System.Drawing.Point(339, 55);
			this.panel33.Margin = new System.Windows.Forms.Padding(4);
			this.panel33.Name = "panel33";
			this.panel33.Size = new System.Drawing.Size(156, 199);
			this.panel33.TabIndex = 203;
			// 
			// txt_occupierreliefself_ly
			// 
			this.txt_occupierreliefself_ly.Location = new System.Drawing.Point(3, 99);
			this.txt_occupierreliefself_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_occupierreliefself_ly.Name = "txt_occupierreliefself_ly";
			this.txt_occupierreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_occupierreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_occupierreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_occupierreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_occupierreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_occupierreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_occupierreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_occupierreliefself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_occupierreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_occupierreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_occupierreliefself_ly.Properties.ReadOnly = true;
			this.txt_occupierreliefself_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_occupierreliefself_ly.TabIndex = 202;
			this.txt_occupierreliefself_ly.TabStop = false;
			// 
			// label273
			// 
			this.label273.AutoSize = true;
			this.label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label273.Location = new System.Drawing.Point(0, 1);
			this.label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label273.Name = "label273";
			this.label273.Size = new System.Drawing.Size(72, 17);
			this.label273.TabIndex = 200;
			this.label273.Text = "Last Year";
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label113.Location = new System.Drawing.Point(769, 37);
			this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(150, 17);
			this.label113.TabIndex = 200;
			this.label113.Text = "Spouse/Civil Partner";
			// 
			// label121
			// 
			this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label121.Location = new System.Drawing.Point(13, 293);
			this.label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(456, 63);
			this.label121.TabIndex = 200;
			this.label121.Text = "(c) Property based incentive scheme - Where you are claiming relief under this sch" +
    "eme tick the box and give details on the Property Based Incentives Panel";
			// 
			// label114
			// 
			this.label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label114.Location = new System.Drawing.Point(13, 67);
			this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(276, 86);
			this.label114.TabIndex = 200;
			this.label114.Text = "(a) Owner Occupier Relief on a Residential Property in a Designated Area other than a claim in respect of Living City Initiative";
			// 
			// panelControl17
			// 
			this.panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl17.Appearance.Options.UseBackColor = true;
			this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl17.Controls.Add(this.label118);
			this.panelControl17.Location = new System.Drawing.Point(4, 3);
			this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl17.Margin = new System.Windows.Forms.Padding(4);
			this.panelControl17.Name = "panelControl17";
			this.panelControl17.Size = new System.Drawing.Size(1055, 31);
			this.panelControl17.TabIndex = 199;
			this.panelControl17.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
			// 
			// label118
			// 
			this.label118.BackColor = System.Drawing.Color.Transparent;
			this.label118.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label118.ForeColor = System.Drawing.Color.White;
			this.label118.Location = new System.Drawing.Point(4, 3);
			this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(596, 26);
			this.label118.TabIndex = 93;
			this.label118.Text = "Owner Occupier Relief";
			// 
			// label119
			// 
			this.label119.AutoSize = true;
			this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label119.Location = new System.Drawing.Point(483, 37);
			this.label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label119.Name = "label119";
			this.label119.Size = new System.Drawing.Size(33, 17);
			this.label119.TabIndex = 200;
			this.label119.Text = "Self";
			// 
			// pnl_YearOfMarriageCredit
			// 
			this.pnl_YearOfMarriageCredit.Controls.Add(this.panel15);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.panel14);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.panel13);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.label155);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.label156);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.label157);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.label153);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.label158);
			this.pnl_YearOfMarriageCredit.Controls.Add(this.panelControl21);
			this.pnl_YearOfMarriageCredit.Location = new System.Drawing.Point(8, 4954);
			this.pnl_YearOfMarriageCredit.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_YearOfMarriageCredit.Name = "pnl_YearOfMarriageCredit";
			this.pnl_YearOfMarriageCredit.Size = new System.Drawing.Size(1013, 265);
			this.pnl_YearOfMarriageCredit.TabIndex = 200;
			this.pnl_YearOfMarriageCredit.Visible = false;
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.label246);
			this.panel15.Controls.Add(this.label245);
			this.panel15.Controls.Add(this.label244);
			this.panel15.Location = new System.Drawing.Point(324, 102);
			this.panel15.Margin = new System.Windows.Forms.Padding(4);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(23, 127);
			this.panel15.TabIndex = 205;
			// 
			// label246
			// 
			this.label246.AutoSize = true;
			this.label246.ForeColor = System.Drawing.Color.Green;
			this.label246.Location = new System.Drawing.Point(3, 101);
			this.label246.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label246.Name = "label246";
			this.label246.Size = new System.Drawing.Size(16, 17);
			this.label246.TabIndex = 200;
			this.label246.Text = "€";
			// 
			// label245
			// 
			this.label245.AutoSize = true;
			this.label245.ForeColor = System.Drawing.Color.Green;
			this.label245.Location = new System.Drawing.Point(3, 54);
			this.label245.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label245.Name = "label245";
			this.label245.Size = new System.Drawing.Size(16, 17);
			this.label245.TabIndex = 200;
			this.label245.Text = "€";
			// 
			// label244
			// 
			this.label244.AutoSize = true;
			this.label244.ForeColor = System.Drawing.Color.Green;
			this.label244.Location = new System.Drawing.Point(3, 3);
			this.label244.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label244.Name = "label244";
			this.label244.Size = new System.Drawing.Size(16, 17);
			this.label244.TabIndex = 200;
			this.label244.Text = "€";
			// 
			// panel14
			// 
			this.panel14.Controls.Add(this.chk_yomrelief_cy);
			this.panel14.Controls.Add(this.txt_amtrepaymentclaimedspouse_cy);
			this.panel14.Controls.Add(this.txt_amtrepaymentclaimedself_cy);
			this.panel14.Controls.Add(this.txt_amtspouseincome_cy);
			this.panel14.Controls.Add(this.label248);
			this.panel14.Location = new System.Drawing.Point(508, 38);
			this.panel14.Margin = new System.Windows.Forms.Padding(4);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(155, 191);
			this.panel14.TabIndex = 204;
			// 
			// chk_yomrelief_cy
			// 
			this.chk_yomrelief_cy.Location = new System.Drawing.Point(0, 33);
			this.chk_yomrelief_cy.Margin = new System.Windows.Forms.Padding(4);
			this.chk_yomrelief_cy.Name = "chk_yomrelief_cy";
			this.chk_yomrelief_cy.Properties.Caption = "";
			this.chk_yomrelief_cy.Size = new System.Drawing.Size(24, 19);
			this.chk_yomrelief_cy.TabIndex = 1;
			this.chk_yomrelief_cy.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			// 
			// txt_amtrepaymentclaimedspouse_cy
			// 
			this.txt_amtrepaymentclaimedspouse_cy.Location = new System.Drawing.Point(3, 161);
			this.txt_amtrepaymentclaimedspouse_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtrepaymentclaimedspouse_cy.Name = "txt_amtrepaymentclaimedspouse_cy";
			this.txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_amtrepaymentclaimedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtrepaymentclaimedspouse_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_amtrepaymentclaimedspouse_cy.TabIndex = 4;
			this.txt_amtrepaymentclaimedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_amtrepaymentclaimedspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_amtrepaymentclaimedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_amtrepaymentclaimedspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_amtrepaymentclaimedself_cy
			// 
			this.txt_amtrepaymentclaimedself_cy.Location = new System.Drawing.Point(3, 114);
			this.txt_amtrepaymentclaimedself_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtrepaymentclaimedself_cy.Name = "txt_amtrepaymentclaimedself_cy";
			this.txt_amtrepaymentclaimedself_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtrepaymentclaimedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
			this.txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedself_cy.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_amtrepaymentclaimedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtrepaymentclaimedself_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_amtrepaymentclaimedself_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtrepaymentclaimedself_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_amtrepaymentclaimedself_cy.TabIndex = 3;
			this.txt_amtrepaymentclaimedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_amtrepaymentclaimedself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_amtrepaymentclaimedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_amtrepaymentclaimedself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// txt_amtspouseincome_cy
			// 
			this.txt_amtspouseincome_cy.Location = new System.Drawing.Point(3, 63);
			this.txt_amtspouseincome_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtspouseincome_cy.Name = "txt_amtspouseincome_cy";
			this.txt_amtspouseincome_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtspouseincome_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtspouseincome_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_amtspouseincome_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtspouseincome_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_amtspouseincome_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtspouseincome_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_amtspouseincome_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtspouseincome_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_amtspouseincome_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtspouseincome_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_amtspouseincome_cy.TabIndex = 2;
			this.txt_amtspouseincome_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
			this.txt_amtspouseincome_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
			this.txt_amtspouseincome_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
			this.txt_amtspouseincome_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
			// 
			// label248
			// 
			this.label248.AutoSize = true;
			this.label248.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label248.Location = new System.Drawing.Point(0, 3);
			this.label248.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label248.Name = "label248";
			this.label248.Size = new System.Drawing.Size(97, 17);
			this.label248.TabIndex = 200;
			this.label248.Text = "Current Year";
			// 
			// panel13
			// 
			this.panel13.Controls.Add(this.chk_yomrelief_ly);
			this.panel13.Controls.Add(this.txt_amtrepaymentclaimedspouse_ly);
			this.panel13.Controls.Add(this.txt_amtrepaymentclaimedself_ly);
			this.panel13.Controls.Add(this.txt_amtspouseincome_ly);
			this.panel13.Controls.Add(this.label247);
			this.panel13.Location = new System.Drawing.Point(344, 38);
			this.panel13.Margin = new System.Windows.Forms.Padding(4);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(156, 191);
			this.panel13.TabIndex = 203;
			// 
			// chk_yomrelief_ly
			// 
			this.chk_yomrelief_ly.Location = new System.Drawing.Point(4, 33);
			this.chk_yomrelief_ly.Margin = new System.Windows.Forms.Padding(4);
			this.chk_yomrelief_ly.Name = "chk_yomrelief_ly";
			this.chk_yomrelief_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.chk_yomrelief_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.chk_yomrelief_ly.Properties.Caption = "";
			this.chk_yomrelief_ly.Properties.ReadOnly = true;
			this.chk_yomrelief_ly.Size = new System.Drawing.Size(24, 19);
			this.chk_yomrelief_ly.TabIndex = 111;
			this.chk_yomrelief_ly.TabStop = false;
			// 
			// txt_amtrepaymentclaimedspouse_ly
			// 
			this.txt_amtrepaymentclaimedspouse_ly.Location = new System.Drawing.Point(4, 161);
			this.txt_amtrepaymentclaimedspouse_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtrepaymentclaimedspouse_ly.Name = "txt_amtrepaymentclaimedspouse_ly";
			this.txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_amtrepaymentclaimedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtrepaymentclaimedspouse_ly.Properties.ReadOnly = true;
			this.txt_amtrepaymentclaimedspouse_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_amtrepaymentclaimedspouse_ly.TabIndex = 202;
			this.txt_amtrepaymentclaimedspouse_ly.TabStop = false;
			// 
			// txt_amtrepaymentclaimedself_ly
			// 
			this.txt_amtrepaymentclaimedself_ly.Location = new System.Drawing.Point(4, 114);
			this.txt_amtrepaymentclaimedself_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtrepaymentclaimedself_ly.Name = "txt_amtrepaymentclaimedself_ly";
			this.txt_amtrepaymentclaimedself_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtrepaymentclaimedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtrepaymentclaimedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_amtrepaymentclaimedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtrepaymentclaimedself_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtrepaymentclaimedself_ly.Properties.ReadOnly = true;
			this.txt_amtrepaymentclaimedself_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_amtrepaymentclaimedself_ly.TabIndex = 202;
			this.txt_amtrepaymentclaimedself_ly.TabStop = false;
			// 
			// txt_amtspouseincome_ly
			// 
			this.txt_amtspouseincome_ly.Location = new System.Drawing.Point(4, 63);
			this.txt_amtspouseincome_ly.Margin = new System.Windows.Forms.Padding(4);
			this.txt_amtspouseincome_ly.Name = "txt_amtspouseincome_ly";
			this.txt_amtspouseincome_ly.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_amtspouseincome_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_amtspouseincome_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			this.txt_amtspouseincome_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.txt_amtspouseincome_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtspouseincome_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtspouseincome_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			this.txt_amtspouseincome_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_amtspouseincome_ly.Properties.Mask.EditMask = "#,###,##,#0";
			this.txt_amtspouseincome_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_amtspouseincome_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_amtspouseincome_ly.Properties.ReadOnly = true;
			this.txt_amtspouseincome_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_amtspouseincome_ly.TabIndex = 202;
			this.txt_amtspouseincome_ly.TabStop = false;
			// 
			// label247
			// 
			this.label247.AutoSize = true;
			this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label247.Location = new System.Drawing.Point(1, 3);
			this.label247.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label247.Name = "label247";
			this.label247.Size = new System.Drawing.Size(72, 17);
			this.label247.TabIndex = 200;
			this.label247.Text = "Last Year";
			// 
			// label155
			// 
			this.label155.AutoSize = true;
			this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label155.Location = new System.Drawing.Point(13, 239);
			this.label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label155.Name = "label155";
			this.label155.Size = new System.Drawing.Size(666, 17);
			this.label155.TabIndex = 200;
			this.label155.Text = "Your spouse/civil partner will have to make a separate claim for relief under S.1" +
    "020/S.1030E in his/her return";
			// 
			// label156
			// 
			this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label156.Location = new System.Drawing.Point(13, 192);
			this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label156.Name = "label156";
			this.label156.Size = new System.Drawing.Size(231, 39);
			this.label156.TabIndex = 200;
			this.label156.Text = "Amount of repayment claimed in respect of spouse/civil partner";
			// 
			// label157
			// 
			this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label157.Location = new System.Drawing.Point(13, 146);
			this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(241, 42);
			this.label157.TabIndex = 200;
			this.label157.Text = "Amount of repayment claimed in respect of self";
			// 
			// label153
			// 
			this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label153.Location = new System.Drawing.Point(13, 65);
			this.label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label153.Name = "label153";
			this.label153.Size = new System.Drawing.Size(303, 39);
			this.label153.TabIndex = 200;
			this.label153.Text = "To claim for relief under S.1020 / S.1030E tick the box";
			// 
			// label158
			// 
			this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label158.Location = new System.Drawing.Point(13, 106);
			this.label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(303, 38);
			this.label158.TabIndex = 200;
			this.label158.Text = "Amount of spouses/civil partners income for 2017";
			// 
			// panelControl21
			// 
			this.panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
			this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControl21.Appearance.Options.UseBackColor = true;
			this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl21.Controls.Add(this.label161);
			this.panelControl21.Location = new System.Drawing.Point(4, 3);
			this.panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl21.Margin = new System.Windows.Forms.Padding(4);
			this.panelControl21.Name = "panelControl21";
			this.panelControl21.Size = new System.Drawing.Size(1097, 31);
			this.panelControl21.TabIndex = 199;
			this.panelControl21.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
		}
    }
}
