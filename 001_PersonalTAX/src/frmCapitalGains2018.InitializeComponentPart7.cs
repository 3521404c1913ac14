namespace Personal_TAX
{
    public partial class frmCapitalGains2018
    {
        private void InitializeComponentPart7()
        {
            this.txt_chargeablegainsyearspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainsyearspouse_ly.Properties.ReadOnly = true;
            this.txt_chargeablegainsyearspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainsyearspouse_ly.TabIndex = 1;
            this.txt_chargeablegainsyearspouse_ly.TabStop = false;
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(1, 0);
            this.label95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(72, 17);
            this.label95.TabIndex = 0;
            this.label95.Text = "Last Year";
            this.panel38.Controls.Add(this.txt_lossesinyear_cy);
            this.panel38.Controls.Add(this.txt_chargeablegainsyear_cy);
            this.panel38.Controls.Add(this.label102);
            this.panel38.Location = new System.Drawing.Point(503, 77);
            this.panel38.Margin = new System.Windows.Forms.Padding(4);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(155, 107);
            this.panel38.TabIndex = 198;
            // 
            // txt_lossesinyear_cy
            // 
            this.txt_lossesinyear_cy.Location = new System.Drawing.Point(3, 65);
            this.txt_lossesinyear_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossesinyear_cy.Name = "txt_lossesinyear_cy";
            this.txt_lossesinyear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossesinyear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossesinyear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossesinyear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossesinyear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossesinyear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossesinyear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossesinyear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossesinyear_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossesinyear_cy.TabIndex = 3;
            this.txt_lossesinyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossesinyear_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainsyear_cy
            // 
            this.txt_chargeablegainsyear_cy.Location = new System.Drawing.Point(3, 27);
            this.txt_chargeablegainsyear_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeablegainsyear_cy.Name = "txt_chargeablegainsyear_cy";
            this.txt_chargeablegainsyear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainsyear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainsyear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainsyear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainsyear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyear_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainsyear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainsyear_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainsyear_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainsyear_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainsyear_cy.TabIndex = 2;
            this.txt_chargeablegainsyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainsyear_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(0, 0);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(97, 17);
            this.label102.TabIndex = 0;
            this.label102.Text = "Current Year";
            this.panel39.Controls.Add(this.txt_lossesinyear_ly);
            this.panel39.Controls.Add(this.txt_chargeablegainsyear_ly);
            this.panel39.Controls.Add(this.label103);
            this.panel39.Location = new System.Drawing.Point(336, 77);
            this.panel39.Margin = new System.Windows.Forms.Padding(4);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(155, 107);
            this.panel39.TabIndex = 197;
            // 
            // txt_lossesinyear_ly
            // 
            this.txt_lossesinyear_ly.Location = new System.Drawing.Point(3, 65);
            this.txt_lossesinyear_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossesinyear_ly.Name = "txt_lossesinyear_ly";
            this.txt_lossesinyear_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossesinyear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossesinyear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossesinyear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossesinyear_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossesinyear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyear_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossesinyear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyear_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossesinyear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossesinyear_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossesinyear_ly.Properties.ReadOnly = true;
            this.txt_lossesinyear_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_lossesinyear_ly.TabIndex = 1;
            this.txt_lossesinyear_ly.TabStop = false;
            // 
            // txt_chargeablegainsyear_ly
            // 
            this.txt_chargeablegainsyear_ly.Location = new System.Drawing.Point(3, 26);
            this.txt_chargeablegainsyear_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeablegainsyear_ly.Name = "txt_chargeablegainsyear_ly";
            this.txt_chargeablegainsyear_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainsyear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainsyear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeablegainsyear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeablegainsyear_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainsyear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyear_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainsyear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyear_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeablegainsyear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainsyear_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainsyear_ly.Properties.ReadOnly = true;
            this.txt_chargeablegainsyear_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainsyear_ly.TabIndex = 1;
            this.txt_chargeablegainsyear_ly.TabStop = false;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(1, 0);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(72, 17);
            this.label103.TabIndex = 0;
            this.label103.Text = "Last Year";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(767, 47);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(59, 17);
            this.label104.TabIndex = 0;
            this.label104.Text = "Spouse";
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(15, 141);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(223, 25);
            this.label105.TabIndex = 0;
            this.label105.Text = "Losses in the year";
            // 
            // label106
            // 
            this.label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(15, 101);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(223, 26);
            this.label106.TabIndex = 0;
            this.label106.Text = "Chargeable gains in the year";
            this.panel25.Controls.Add(this.txt_Amountgainrelievedunders604BSpouse_cy);
            this.panel25.Controls.Add(this.txt_gainrelievedunders604aspouse_cy);
            this.panel25.Controls.Add(this.label170);
            this.panel25.Controls.Add(this.txt_exemptionspouse_cy);
            this.panel25.Controls.Add(this.txt_losscarriedforwardspouse_cy);
            this.panel25.Controls.Add(this.txt_foreignlifehighrtspouse_cy);
            this.panel25.Controls.Add(this.txt_chargeablegainspouse_cy);
            this.panel25.Controls.Add(this.txt_lossforwardspouse_cy);
            this.panel25.Controls.Add(this.txt_lossspouse_cy);
            this.panel25.Controls.Add(this.txt_previousgainsrolledoverspouse_cy);
            this.panel25.Controls.Add(this.txt_gainspouse_cy);
            this.panel25.Location = new System.Drawing.Point(863, 747);
            this.panel25.Margin = new System.Windows.Forms.Padding(4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(152, 472);
            this.panel25.TabIndex = 218;
            // 
            // txt_Amountgainrelievedunders604BSpouse_cy
            // 
            this.txt_Amountgainrelievedunders604BSpouse_cy.Location = new System.Drawing.Point(1, 75);
            this.txt_Amountgainrelievedunders604BSpouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Amountgainrelievedunders604BSpouse_cy.Name = "txt_Amountgainrelievedunders604BSpouse_cy";
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Properties.ReadOnly = true;
            this.txt_Amountgainrelievedunders604BSpouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_Amountgainrelievedunders604BSpouse_cy.TabIndex = 31;
            this.txt_Amountgainrelievedunders604BSpouse_cy.TabStop = false;
            // 
            // txt_gainrelievedunders604aspouse_cy
            // 
            this.txt_gainrelievedunders604aspouse_cy.Location = new System.Drawing.Point(1, 41);
            this.txt_gainrelievedunders604aspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainrelievedunders604aspouse_cy.Name = "txt_gainrelievedunders604aspouse_cy";
            this.txt_gainrelievedunders604aspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainrelievedunders604aspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainrelievedunders604aspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainrelievedunders604aspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604aspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainrelievedunders604aspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604aspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainrelievedunders604aspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainrelievedunders604aspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainrelievedunders604aspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainrelievedunders604aspouse_cy.Properties.Leave += new System.EventHandler(this.txt_gainspouse_cy_Properties_Leave);
            this.txt_gainrelievedunders604aspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_gainrelievedunders604aspouse_cy.TabIndex = 29;
            this.txt_gainrelievedunders604aspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainrelievedunders604aspouse_cy.TextChanged += new System.EventHandler(this.txt_considerationOnSaleSelf_cy_TextChanged);
            this.txt_gainrelievedunders604aspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.Location = new System.Drawing.Point(0, 0);
            this.label170.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(97, 17);
            this.label170.TabIndex = 7;
            this.label170.Text = "Current Year";
            // 
            // txt_exemptionspouse_cy
            // 
            this.txt_exemptionspouse_cy.Location = new System.Drawing.Point(0, 277);
            this.txt_exemptionspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_exemptionspouse_cy.Name = "txt_exemptionspouse_cy";
            this.txt_exemptionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_exemptionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionspouse_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_exemptionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_exemptionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_exemptionspouse_cy.TabIndex = 25;
            this.txt_exemptionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_exemptionspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_exemptionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_exemptionspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_losscarriedforwardspouse_cy
            // 
            this.txt_losscarriedforwardspouse_cy.Location = new System.Drawing.Point(0, 424);
            this.txt_losscarriedforwardspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_losscarriedforwardspouse_cy.Name = "txt_losscarriedforwardspouse_cy";
            this.txt_losscarriedforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_losscarriedforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_losscarriedforwardspouse_cy.TabIndex = 28;
            this.txt_losscarriedforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_losscarriedforwardspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_losscarriedforwardspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_losscarriedforwardspouse_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardspouse_cy_Leave);
            // 
            // txt_foreignlifehighrtspouse_cy
            // 
            this.txt_foreignlifehighrtspouse_cy.Location = new System.Drawing.Point(0, 395);
            this.txt_foreignlifehighrtspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignlifehighrtspouse_cy.Name = "txt_foreignlifehighrtspouse_cy";
            this.txt_foreignlifehighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifehighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifehighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrtspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifehighrtspouse_cy.TabIndex = 27;
            this.txt_foreignlifehighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifehighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_foreignlifehighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifehighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargeablegainspouse_cy
            // 
            this.txt_chargeablegainspouse_cy.Location = new System.Drawing.Point(0, 356);
            this.txt_chargeablegainspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeablegainspouse_cy.Name = "txt_chargeablegainspouse_cy";
            this.txt_chargeablegainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainspouse_cy.TabIndex = 26;
            this.txt_chargeablegainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_chargeablegainspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeablegainspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossforwardspouse_cy
            // 
            this.txt_lossforwardspouse_cy.Location = new System.Drawing.Point(0, 220);
            this.txt_lossforwardspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossforwardspouse_cy.Name = "txt_lossforwardspouse_cy";
            this.txt_lossforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossforwardspouse_cy.TabIndex = 24;
            this.txt_lossforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossforwardspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossforwardspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossforwardspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossspouse_cy
            // 
            this.txt_lossspouse_cy.Location = new System.Drawing.Point(0, 188);
            this.txt_lossspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossspouse_cy.Name = "txt_lossspouse_cy";
            this.txt_lossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossspouse_cy.Properties.Leave += new System.EventHandler(this.txt_lossspouse_cy_Properties_Leave);
            this.txt_lossspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_lossspouse_cy.TabIndex = 23;
            this.txt_lossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossspouse_cy.Leave += new System.EventHandler(this.txt_lossspouse_cy_Leave);
            // 
            // txt_previousgainsrolledoverspouse_cy
            // 
            this.txt_previousgainsrolledoverspouse_cy.Location = new System.Drawing.Point(1, 148);
            this.txt_previousgainsrolledoverspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_previousgainsrolledoverspouse_cy.Name = "txt_previousgainsrolledoverspouse_cy";
            this.txt_previousgainsrolledoverspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_previousgainsrolledoverspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_previousgainsrolledoverspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_previousgainsrolledoverspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_previousgainsrolledoverspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_previousgainsrolledoverspouse_cy.TabIndex = 22;
            this.txt_previousgainsrolledoverspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_previousgainsrolledoverspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_previousgainsrolledoverspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_previousgainsrolledoverspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_gainspouse_cy
            // 
            this.txt_gainspouse_cy.Location = new System.Drawing.Point(1, 110);
            this.txt_gainspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainspouse_cy.Name = "txt_gainspouse_cy";
            this.txt_gainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainspouse_cy.Properties.Leave += new System.EventHandler(this.txt_gainspouse_cy_Properties_Leave);
            this.txt_gainspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_gainspouse_cy.TabIndex = 21;
            this.txt_gainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_gainspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_gainspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_gainspouse_cy.Leave += new System.EventHandler(this.txt_gainspouse_cy_Leave);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.Location = new System.Drawing.Point(479, 47);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(33, 17);
            this.label109.TabIndex = 0;
            this.label109.Text = "Self";
            this.panel24.Controls.Add(this.txt_Amountgainrelievedunders604BSpouse_ly);
            this.panel24.Controls.Add(this.txt_gainrelievedunders604aspouse_ly);
            this.panel24.Controls.Add(this.label169);
            this.panel24.Controls.Add(this.txt_exemptionspouse_ly);
            this.panel24.Controls.Add(this.txt_losscarriedforwardspouse_ly);
            this.panel24.Controls.Add(this.txt_foreignlifehighrtspouse_ly);
            this.panel24.Controls.Add(this.txt_chargeablegainspouse_ly);
            this.panel24.Controls.Add(this.txt_lossforwardspouse_ly);
            this.panel24.Controls.Add(this.txt_lossspouse_ly);
            this.panel24.Controls.Add(this.txt_previousgainsrolledoverspouse_ly);
            this.panel24.Controls.Add(this.txt_gainspouse_ly);
            this.panel24.Location = new System.Drawing.Point(700, 747);
            this.panel24.Margin = new System.Windows.Forms.Padding(4);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(152, 473);
            this.panel24.TabIndex = 400;
            // 
            // txt_Amountgainrelievedunders604BSpouse_ly
            // 
            this.txt_Amountgainrelievedunders604BSpouse_ly.Location = new System.Drawing.Point(1, 75);
            this.txt_Amountgainrelievedunders604BSpouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Amountgainrelievedunders604BSpouse_ly.Name = "txt_Amountgainrelievedunders604BSpouse_ly";
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Properties.ReadOnly = true;
            this.txt_Amountgainrelievedunders604BSpouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_Amountgainrelievedunders604BSpouse_ly.TabIndex = 32;
            this.txt_Amountgainrelievedunders604BSpouse_ly.TabStop = false;
            // 
            // txt_gainrelievedunders604aspouse_ly
            // 
            this.txt_gainrelievedunders604aspouse_ly.Location = new System.Drawing.Point(1, 41);
            this.txt_gainrelievedunders604aspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_gainrelievedunders604aspouse_ly.Name = "txt_gainrelievedunders604aspouse_ly";
            this.txt_gainrelievedunders604aspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainrelievedunders604aspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainrelievedunders604aspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainrelievedunders604aspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainrelievedunders604aspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainrelievedunders604aspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604aspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_gainrelievedunders604aspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainrelievedunders604aspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_gainrelievedunders604aspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainrelievedunders604aspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainrelievedunders604aspouse_ly.Properties.ReadOnly = true;
            this.txt_gainrelievedunders604aspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_gainrelievedunders604aspouse_ly.TabIndex = 3;
            this.txt_gainrelievedunders604aspouse_ly.TabStop = false;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.Location = new System.Drawing.Point(0, 0);
            this.label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(72, 17);
            this.label169.TabIndex = 2;
            this.label169.Text = "Last Year";
            // 
            // txt_exemptionspouse_ly
            // 
            this.txt_exemptionspouse_ly.Location = new System.Drawing.Point(0, 277);
            this.txt_exemptionspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_exemptionspouse_ly.Name = "txt_exemptionspouse_ly";
            this.txt_exemptionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_exemptionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_exemptionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_exemptionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_exemptionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
            this.txt_exemptionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###}";
            this.txt_exemptionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_exemptionspouse_ly.Properties.Mask.EditMask = "#,###";
            this.txt_exemptionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_exemptionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_exemptionspouse_ly.Properties.ReadOnly = true;
            this.txt_exemptionspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_exemptionspouse_ly.TabIndex = 1;
            this.txt_exemptionspouse_ly.TabStop = false;
            // 
            // txt_losscarriedforwardspouse_ly
            // 
            this.txt_losscarriedforwardspouse_ly.Location = new System.Drawing.Point(0, 424);
            this.txt_losscarriedforwardspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_losscarriedforwardspouse_ly.Name = "txt_losscarriedforwardspouse_ly";
            this.txt_losscarriedforwardspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losscarriedforwardspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losscarriedforwardspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_losscarriedforwardspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_losscarriedforwardspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_losscarriedforwardspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_losscarriedforwardspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losscarriedforwardspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_losscarriedforwardspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losscarriedforwardspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losscarriedforwardspouse_ly.Properties.ReadOnly = true;
            this.txt_losscarriedforwardspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_losscarriedforwardspouse_ly.TabIndex = 1;
            this.txt_losscarriedforwardspouse_ly.TabStop = false;
            // 
            // txt_foreignlifehighrtspouse_ly
            // 
            this.txt_foreignlifehighrtspouse_ly.Location = new System.Drawing.Point(0, 395);
            this.txt_foreignlifehighrtspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignlifehighrtspouse_ly.Name = "txt_foreignlifehighrtspouse_ly";
            this.txt_foreignlifehighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifehighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifehighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifehighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifehighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifehighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifehighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifehighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifehighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifehighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifehighrtspouse_ly.Properties.ReadOnly = true;
            this.txt_foreignlifehighrtspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifehighrtspouse_ly.TabIndex = 1;
            this.txt_foreignlifehighrtspouse_ly.TabStop = false;
            // 
            // txt_chargeablegainspouse_ly
            // 
            this.txt_chargeablegainspouse_ly.Location = new System.Drawing.Point(0, 356);
            this.txt_chargeablegainspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeablegainspouse_ly.Name = "txt_chargeablegainspouse_ly";
            this.txt_chargeablegainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeablegainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeablegainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeablegainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainspouse_ly.Properties.ReadOnly = true;
            this.txt_chargeablegainspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeablegainspouse_ly.TabIndex = 1;
            this.txt_chargeablegainspouse_ly.TabStop = false;
            // 
            // txt_lossforwardspouse_ly
            // 
            this.txt_lossforwardspouse_ly.Location = new System.Drawing.Point(0, 220);
            this.txt_lossforwardspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossforwardspouse_ly.Name = "txt_lossforwardspouse_ly";
            this.txt_lossforwardspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossforwardspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossforwardspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossforwardspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossforwardspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossforwardspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossforwardspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossforwardspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossforwardspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossforwardspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossforwardspouse_ly.Properties.ReadOnly = true;
            this.txt_lossforwardspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_lossforwardspouse_ly.TabIndex = 1;
            this.txt_lossforwardspouse_ly.TabStop = false;
            // 
            // txt_lossspouse_ly
            // 
            this.txt_lossspouse_ly.Location = new System.Drawing.Point(0, 188);
            this.txt_lossspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_lossspouse_ly.Name = "txt_lossspouse_ly";
            this.txt_lossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        }
    }
}
