namespace Personal_TAX {
    using System;


    public partial class frmSelfEmployedIncome2014 : frm_Master {

        private void InitializeComponentPart10() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2014));
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(424, 13);
            this.label25.TabIndex = 111;
            this.label25.Text = "Where a claim to tax relief on property based incentive schemes is included below" +
    ", tick ";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.ForeColor = System.Drawing.Color.Black;
            this.label263.Location = new System.Drawing.Point(22, 300);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(208, 13);
            this.label263.TabIndex = 108;
            this.label263.Text = "All other specified relief capital allowances";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.ForeColor = System.Drawing.Color.Black;
            this.label260.Location = new System.Drawing.Point(22, 278);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(329, 13);
            this.label260.TabIndex = 108;
            this.label260.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label259.ForeColor = System.Drawing.Color.Black;
            this.label259.Location = new System.Drawing.Point(22, 257);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(282, 13);
            this.label259.TabIndex = 108;
            this.label259.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(22, 323);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label251
            // 
            this.label251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.ForeColor = System.Drawing.Color.Black;
            this.label251.Location = new System.Drawing.Point(22, 206);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(404, 43);
            this.label251.TabIndex = 108;
            this.label251.Text = resources.GetString("label251.Text");
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(22, 149);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(404, 51);
            this.label29.TabIndex = 108;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(22, 108);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(104, 13);
            this.label53.TabIndex = 108;
            this.label53.Text = "Machinery and Plant";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(22, 129);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(253, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "Industrial Buildings and/or Farm Buildings Allowance";
            // 
            // chk_propertyincentive
            // 
            this.chk_propertyincentive.Location = new System.Drawing.Point(510, 48);
            this.chk_propertyincentive.Name = "chk_propertyincentive";
            this.chk_propertyincentive.Properties.Caption = "";
            this.chk_propertyincentive.Size = new System.Drawing.Size(17, 19);
            this.chk_propertyincentive.TabIndex = 1;
            this.chk_propertyincentive.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_propertyincentive.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // pnl_ProfitAssessable2007
            // 
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel10);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel9);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel7);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label258);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label253);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label52);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label302);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label282);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label23);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label305);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label304);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label285);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label20);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label234);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label246);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label35);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label6);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label233);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(7, 326);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(763, 600);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            this.pnl_ProfitAssessable2007.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_unusedcap_cy);
            this.panel10.Controls.Add(this.txt_otherspecreliefcap_cy);
            this.panel10.Controls.Add(this.txt_specreliefcap_cy);
            this.panel10.Controls.Add(this.txt_unusedcapnotded_cy);
            this.panel10.Controls.Add(this.label257);
            this.panel10.Controls.Add(this.label256);
            this.panel10.Controls.Add(this.label250);
            this.panel10.Location = new System.Drawing.Point(633, 432);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(128, 163);
            this.panel10.TabIndex = 200;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(2, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 110;
            this.label22.Text = "€";
            // 
            // txt_unusedcap_cy
            // 
            this.txt_unusedcap_cy.Location = new System.Drawing.Point(15, 5);
            this.txt_unusedcap_cy.Name = "txt_unusedcap_cy";
            this.txt_unusedcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_unusedcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcap_cy.TabIndex = 14;
            this.txt_unusedcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_unusedcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_otherspecreliefcap_cy
            // 
            this.txt_otherspecreliefcap_cy.Location = new System.Drawing.Point(15, 140);
            this.txt_otherspecreliefcap_cy.Name = "txt_otherspecreliefcap_cy";
            this.txt_otherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_otherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherspecreliefcap_cy.TabIndex = 17;
            this.txt_otherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_otherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_otherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_specreliefcap_cy
            // 
            this.txt_specreliefcap_cy.Location = new System.Drawing.Point(15, 116);
            this.txt_specreliefcap_cy.Name = "txt_specreliefcap_cy";
            this.txt_specreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_specreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_specreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_specreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_specreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_specreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_specreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_specreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_specreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_specreliefcap_cy.TabIndex = 16;
            this.txt_specreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_specreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_specreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_specreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_unusedcapnotded_cy
            // 
            this.txt_unusedcapnotded_cy.Location = new System.Drawing.Point(15, 61);
            this.txt_unusedcapnotded_cy.Name = "txt_unusedcapnotded_cy";
            this.txt_unusedcapnotded_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_unusedcapnotded_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcapnotded_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcapnotded_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedcapnotded_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedcapnotded_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcapnotded_cy.TabIndex = 15;
            this.txt_unusedcapnotded_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_unusedcapnotded_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcapnotded_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcapnotded_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(3, 143);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(13, 13);
            this.label257.TabIndex = 102;
            this.label257.Text = "€";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.ForeColor = System.Drawing.Color.Green;
            this.label256.Location = new System.Drawing.Point(2, 119);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(13, 13);
            this.label256.TabIndex = 102;
            this.label256.Text = "€";
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(2, 64);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(13, 13);
            this.label250.TabIndex = 102;
            this.label250.Text = "€";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label158);
            this.panel9.Controls.Add(this.txt_otherspecreliefcap_ly);
            this.panel9.Controls.Add(this.txt_specreliefcap_ly);
            this.panel9.Controls.Add(this.textEdit3);
            this.panel9.Controls.Add(this.txt_unusedcapnotded_ly);
            this.panel9.Controls.Add(this.label255);
            this.panel9.Controls.Add(this.label254);
            this.panel9.Controls.Add(this.label249);
            this.panel9.Controls.Add(this.txt_unusedcap_ly);
            this.panel9.Location = new System.Drawing.Point(497, 432);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(132, 163);
            this.panel9.TabIndex = 199;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Green;
            this.label158.Location = new System.Drawing.Point(3, 8);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(13, 13);
            this.label158.TabIndex = 110;
            this.label158.Text = "€";
            // 
            // txt_otherspecreliefcap_ly
            // 
            this.txt_otherspecreliefcap_ly.Location = new System.Drawing.Point(16, 140);
            this.txt_otherspecreliefcap_ly.Name = "txt_otherspecreliefcap_ly";
            this.txt_otherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_otherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_otherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_otherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherspecreliefcap_ly.TabIndex = 101;
            this.txt_otherspecreliefcap_ly.TabStop = false;
            // 
            // txt_specreliefcap_ly
            // 
            this.txt_specreliefcap_ly.Location = new System.Drawing.Point(16, 116);
            this.txt_specreliefcap_ly.Name = "txt_specreliefcap_ly";
            this.txt_specreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_specreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_specreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_specreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_specreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_specreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_specreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_specreliefcap_ly.Properties.ReadOnly = true;
            this.txt_specreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_specreliefcap_ly.TabIndex = 101;
            this.txt_specreliefcap_ly.TabStop = false;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(151, 140);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "#,###,###,##0";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.PlaceHolder = ' ';
            this.textEdit3.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit3.Size = new System.Drawing.Size(112, 20);
            this.textEdit3.TabIndex = 7;
            this.textEdit3.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.textEdit3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.textEdit3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.textEdit3.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_unusedcapnotded_ly
            // 
            this.txt_unusedcapnotded_ly.Location = new System.Drawing.Point(16, 61);
            this.txt_unusedcapnotded_ly.Name = "txt_unusedcapnotded_ly";
            this.txt_unusedcapnotded_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcapnotded_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcapnotded_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_ly.Properties.ReadOnly = true;
            this.txt_unusedcapnotded_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcapnotded_ly.TabIndex = 101;
            this.txt_unusedcapnotded_ly.TabStop = false;
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(3, 143);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(13, 13);
            this.label255.TabIndex = 102;
            this.label255.Text = "€";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.ForeColor = System.Drawing.Color.Green;
            this.label254.Location = new System.Drawing.Point(3, 119);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(13, 13);
            this.label254.TabIndex = 102;
            this.label254.Text = "€";
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(3, 63);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(13, 13);
            this.label249.TabIndex = 102;
            this.label249.Text = "€";
            // 
            // txt_unusedcap_ly
            // 
            this.txt_unusedcap_ly.Location = new System.Drawing.Point(16, 5);
            this.txt_unusedcap_ly.Name = "txt_unusedcap_ly";
            this.txt_unusedcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_unusedcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcap_ly.Properties.ReadOnly = true;
            this.txt_unusedcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcap_ly.TabIndex = 109;
            this.txt_unusedcap_ly.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.chk_unemployedfortwelvemonths_cy);
            this.panel8.Controls.Add(this.dt_newbusinesscommencementdate_cy);
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label236);
            this.panel8.Controls.Add(this.label284);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.txt_balchargesnotrelusc_cy);
            this.panel8.Controls.Add(this.txt_balcharges_cy);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_greyhoundfees_cy);
            this.panel8.Controls.Add(this.txt_stallionfees_cy);
            this.panel8.Controls.Add(this.txt_profityear_cy);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.txt_adjustednetloss_cy);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_adjustednetprofit_cy);
            this.panel8.Location = new System.Drawing.Point(635, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(126, 368);
            this.panel8.TabIndex = 198;
            // 
            // chk_unemployedfortwelvemonths_cy
            // 
            this.chk_unemployedfortwelvemonths_cy.Location = new System.Drawing.Point(11, 330);
            this.chk_unemployedfortwelvemonths_cy.Name = "chk_unemployedfortwelvemonths_cy";
            this.chk_unemployedfortwelvemonths_cy.Properties.Caption = "";
            this.chk_unemployedfortwelvemonths_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_unemployedfortwelvemonths_cy.TabIndex = 13;
            this.chk_unemployedfortwelvemonths_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // dt_newbusinesscommencementdate_cy
            // 
            this.dt_newbusinesscommencementdate_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_newbusinesscommencementdate_cy.Location = new System.Drawing.Point(13, 301);
            this.dt_newbusinesscommencementdate_cy.Name = "dt_newbusinesscommencementdate_cy";
            this.dt_newbusinesscommencementdate_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_newbusinesscommencementdate_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_newbusinesscommencementdate_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_newbusinesscommencementdate_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_newbusinesscommencementdate_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_newbusinesscommencementdate_cy.TabIndex = 12;
            this.dt_newbusinesscommencementdate_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Black;
            this.label160.Location = new System.Drawing.Point(10, 5);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(79, 13);
            this.label160.TabIndex = 6;
            this.label160.Text = "Current Year";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(0, 162);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 102;
            this.label236.Text = "€";
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(0, 240);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(13, 13);
            this.label284.TabIndex = 107;
            this.label284.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(0, 207);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(0, 142);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 102;
            this.label19.Text = "€";
            // 
            // txt_balchargesnotrelusc_cy
            // 
            this.txt_balchargesnotrelusc_cy.Location = new System.Drawing.Point(13, 237);
            this.txt_balchargesnotrelusc_cy.Name = "txt_balchargesnotrelusc_cy";
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balchargesnotrelusc_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balchargesnotrelusc_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_balchargesnotrelusc_cy.TabIndex = 11;
            this.txt_balchargesnotrelusc_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_balchargesnotrelusc_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balchargesnotrelusc_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balchargesnotrelusc_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_balcharges_cy
            // 
            this.txt_balcharges_cy.Location = new System.Drawing.Point(13, 204);
            this.txt_balcharges_cy.Name = "txt_balcharges_cy";
            this.txt_balcharges_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balcharges_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_balcharges_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_balcharges_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_balcharges_cy.TabIndex = 10;
            this.txt_balcharges_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_balcharges_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_balcharges_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_balcharges_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(0, 69);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 102;
            this.label16.Text = "€";
            // 
            // txt_greyhoundfees_cy
            // 
            this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(13, 159);
            this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
            this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_greyhoundfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_greyhoundfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfees_cy.TabIndex = 9;
            this.txt_greyhoundfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_greyhoundfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_greyhoundfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_greyhoundfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_stallionfees_cy
            // 
            this.txt_stallionfees_cy.Location = new System.Drawing.Point(13, 138);
            this.txt_stallionfees_cy.Name = "txt_stallionfees_cy";
            this.txt_stallionfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stallionfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stallionfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stallionfees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfees_cy.TabIndex = 8;
            this.txt_stallionfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_stallionfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stallionfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stallionfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_profityear_cy
            // 
            this.txt_profityear_cy.Location = new System.Drawing.Point(13, 65);
            this.txt_profityear_cy.Name = "txt_profityear_cy";
            this.txt_profityear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_profityear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profityear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profityear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profityear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profityear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profityear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profityear_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profityear_cy.TabIndex = 6;
            this.txt_profityear_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_profityear_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profityear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profityear_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(0, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 99;
            this.label14.Text = "€";
            // 
            // txt_adjustednetloss_cy
            // 
            this.txt_adjustednetloss_cy.Location = new System.Drawing.Point(13, 44);
            this.txt_adjustednetloss_cy.Name = "txt_adjustednetloss_cy";
            this.txt_adjustednetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetloss_cy.TabIndex = 5;
            this.txt_adjustednetloss_cy.Leave += new System.EventHandler(this.txt_adjustednetloss_cy_Leave);
            this.txt_adjustednetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Green;
            this.label13.Location = new System.Drawing.Point(0, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 13);
            this.label13.TabIndex = 96;
            this.label13.Text = "€";
            // 
            // txt_adjustednetprofit_cy
            // 
            this.txt_adjustednetprofit_cy.Location = new System.Drawing.Point(13, 23);
            this.txt_adjustednetprofit_cy.Name = "txt_adjustednetprofit_cy";
            this.txt_adjustednetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustednetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustednetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustednetprofit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustednetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustednetprofit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustednetprofit_cy.TabIndex = 4;
            this.txt_adjustednetprofit_cy.Leave += new System.EventHandler(this.txt_adjustednetprofit_cy_Leave);
            this.txt_adjustednetprofit_cy.Enter += new System.EventHandler(this.txt_adjustednetprofit_cy_Enter);
            this.txt_adjustednetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustednetprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustednetprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label159);
            this.panel7.Controls.Add(this.label235);
            this.panel7.Controls.Add(this.label283);
            this.panel7.Controls.Add(this.label157);
            this.panel7.Controls.Add(this.label11);
            this.panel7.Controls.Add(this.txt_balchargesnotrelusc_ly);
            this.panel7.Controls.Add(this.txt_balcharges_ly);
            this.panel7.Controls.Add(this.label156);
            this.panel7.Controls.Add(this.txt_greyhoundfees_ly);
            this.panel7.Controls.Add(this.txt_stallionfees_ly);
            this.panel7.Controls.Add(this.txt_profityear_ly);
            this.panel7.Controls.Add(this.label154);
            this.panel7.Controls.Add(this.txt_adjustednetloss_ly);
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.txt_adjustednetprofit_ly);
            this.panel7.Location = new System.Drawing.Point(499, 37);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(132, 363);
            this.panel7.TabIndex = 197;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.ForeColor = System.Drawing.Color.Black;
            this.label159.Location = new System.Drawing.Point(11, 0);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(60, 13);
            this.label159.TabIndex = 6;
            this.label159.Text = "Last Year";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(1, 158);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(13, 13);
            this.label235.TabIndex = 102;
            this.label235.Text = "€";
            // 
            // label283
            // 
            this.label283.AutoSize = true;
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.ForeColor = System.Drawing.Color.Green;
            this.label283.Location = new System.Drawing.Point(1, 234);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(13, 13);
            this.label283.TabIndex = 107;
            this.label283.Text = "€";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(1, 201);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(13, 13);
            this.label157.TabIndex = 107;
            this.label157.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(1, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "€";
            // 
            // txt_balchargesnotrelusc_ly
            // 
            this.txt_balchargesnotrelusc_ly.Location = new System.Drawing.Point(14, 231);
            this.txt_balchargesnotrelusc_ly.Name = "txt_balchargesnotrelusc_ly";
            this.txt_balchargesnotrelusc_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balchargesnotrelusc_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balchargesnotrelusc_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balchargesnotrelusc_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balchargesnotrelusc_ly.Properties.ReadOnly = true;
            this.txt_balchargesnotrelusc_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_balchargesnotrelusc_ly.TabIndex = 106;
            this.txt_balchargesnotrelusc_ly.TabStop = false;
            // 
            // txt_balcharges_ly
            // 
            this.txt_balcharges_ly.Location = new System.Drawing.Point(14, 198);
            this.txt_balcharges_ly.Name = "txt_balcharges_ly";
            this.txt_balcharges_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        }
    }
}
