namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        private void InitializeComponentPart7()
        {
            // 
            // label141
            // 
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Green;
            this.label141.Location = new System.Drawing.Point(0, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(14, 13);
            this.label141.TabIndex = 0;
            this.label141.Text = "€";
            // 
            // label164
            // 
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(19, 452);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(167, 19);
            this.label164.TabIndex = 214;
            this.label164.Text = "Amount of loss";
            // 
            // label91
            // 
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(16, 153);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(520, 20);
            this.label91.TabIndex = 214;
            this.label91.Text = "If any of these losses refer to a loss to a connected person, give the following " +
    "details.";
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label89);
            this.panel34.Controls.Add(this.label90);
            this.panel34.Location = new System.Drawing.Point(497, 78);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(17, 63);
            this.panel34.TabIndex = 213;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.Green;
            this.label89.Location = new System.Drawing.Point(1, 36);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(14, 13);
            this.label89.TabIndex = 0;
            this.label89.Text = "€";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(1, 7);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(14, 13);
            this.label90.TabIndex = 0;
            this.label90.Text = "€";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.Location = new System.Drawing.Point(359, 550);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(28, 13);
            this.label166.TabIndex = 216;
            this.label166.Text = "Self";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label247);
            this.panel28.Controls.Add(this.label246);
            this.panel28.Controls.Add(this.label228);
            this.panel28.Controls.Add(this.label160);
            this.panel28.Controls.Add(this.label156);
            this.panel28.Controls.Add(this.label155);
            this.panel28.Controls.Add(this.label154);
            this.panel28.Controls.Add(this.label153);
            this.panel28.Controls.Add(this.label152);
            this.panel28.Controls.Add(this.label151);
            this.panel28.Controls.Add(this.label150);
            this.panel28.Controls.Add(this.label149);
            this.panel28.Location = new System.Drawing.Point(245, 605);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(17, 382);
            this.panel28.TabIndex = 220;
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.ForeColor = System.Drawing.Color.Green;
            this.label247.Location = new System.Drawing.Point(1, 330);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(14, 13);
            this.label247.TabIndex = 4;
            this.label247.Text = "€";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.ForeColor = System.Drawing.Color.Green;
            this.label246.Location = new System.Drawing.Point(1, 297);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(14, 13);
            this.label246.TabIndex = 3;
            this.label246.Text = "€";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.ForeColor = System.Drawing.Color.Green;
            this.label228.Location = new System.Drawing.Point(3, 25);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(14, 13);
            this.label228.TabIndex = 2;
            this.label228.Text = "€";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Green;
            this.label160.Location = new System.Drawing.Point(1, 178);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(14, 13);
            this.label160.TabIndex = 1;
            this.label160.Text = "€";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(2, 360);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(14, 13);
            this.label156.TabIndex = 0;
            this.label156.Text = "€";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.Green;
            this.label155.Location = new System.Drawing.Point(3, 268);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(14, 13);
            this.label155.TabIndex = 0;
            this.label155.Text = "€";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(3, 135);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(14, 13);
            this.label154.TabIndex = 0;
            this.label154.Text = "€";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Green;
            this.label153.Location = new System.Drawing.Point(3, 238);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(14, 13);
            this.label153.TabIndex = 0;
            this.label153.Text = "€";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Green;
            this.label152.Location = new System.Drawing.Point(3, 108);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(14, 13);
            this.label152.TabIndex = 0;
            this.label152.Text = "€";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.ForeColor = System.Drawing.Color.Green;
            this.label151.Location = new System.Drawing.Point(3, 80);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(14, 13);
            this.label151.TabIndex = 0;
            this.label151.Text = "€";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(3, 52);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(14, 13);
            this.label150.TabIndex = 0;
            this.label150.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(3, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(14, 13);
            this.label149.TabIndex = 0;
            this.label149.Text = "€";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label92);
            this.panel35.Controls.Add(this.label93);
            this.panel35.Location = new System.Drawing.Point(234, 78);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(17, 63);
            this.panel35.TabIndex = 201;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.Green;
            this.label92.Location = new System.Drawing.Point(1, 36);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(14, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "€";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Green;
            this.label93.Location = new System.Drawing.Point(1, 6);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(14, 13);
            this.label93.TabIndex = 0;
            this.label93.Text = "€";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.txt_lossesinyearspouse_cy);
            this.panel36.Controls.Add(this.txt_chargeablegainsyearspouse_cy);
            this.panel36.Controls.Add(this.label94);
            this.panel36.Location = new System.Drawing.Point(638, 55);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(116, 86);
            this.panel36.TabIndex = 200;
            // 
            // txt_lossesinyearspouse_cy
            // 
            this.txt_lossesinyearspouse_cy.Location = new System.Drawing.Point(2, 55);
            this.txt_lossesinyearspouse_cy.Name = "txt_lossesinyearspouse_cy";
            this.txt_lossesinyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossesinyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossesinyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossesinyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lossesinyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossesinyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossesinyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossesinyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossesinyearspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossesinyearspouse_cy.TabIndex = 5;
            this.txt_lossesinyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossesinyearspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainsyearspouse_cy
            // 
            this.txt_chargeablegainsyearspouse_cy.Location = new System.Drawing.Point(2, 26);
            this.txt_chargeablegainsyearspouse_cy.Name = "txt_chargeablegainsyearspouse_cy";
            this.txt_chargeablegainsyearspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainsyearspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainsyearspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainsyearspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeablegainsyearspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeablegainsyearspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainsyearspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainsyearspouse_cy.TabIndex = 4;
            this.txt_chargeablegainsyearspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainsyearspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(-1, 0);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(79, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "Current Year";
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.txt_lossesinyearspouse_ly);
            this.panel37.Controls.Add(this.txt_chargeablegainsyearspouse_ly);
            this.panel37.Controls.Add(this.label95);
            this.panel37.Location = new System.Drawing.Point(518, 56);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(117, 85);
            this.panel37.TabIndex = 199;
            // 
            // txt_lossesinyearspouse_ly
            // 
            this.txt_lossesinyearspouse_ly.Location = new System.Drawing.Point(3, 54);
            this.txt_lossesinyearspouse_ly.Name = "txt_lossesinyearspouse_ly";
            this.txt_lossesinyearspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lossesinyearspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lossesinyearspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lossesinyearspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lossesinyearspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossesinyearspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_lossesinyearspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossesinyearspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_lossesinyearspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossesinyearspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossesinyearspouse_ly.Properties.ReadOnly = true;
            this.txt_lossesinyearspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lossesinyearspouse_ly.TabIndex = 1;
            this.txt_lossesinyearspouse_ly.TabStop = false;
            // 
            // txt_chargeablegainsyearspouse_ly
            // 
            this.txt_chargeablegainsyearspouse_ly.Location = new System.Drawing.Point(3, 25);
            this.txt_chargeablegainsyearspouse_ly.Name = "txt_chargeablegainsyearspouse_ly";
            this.txt_chargeablegainsyearspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeablegainsyearspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeablegainsyearspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeablegainsyearspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeablegainsyearspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainsyearspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeablegainsyearspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeablegainsyearspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeablegainsyearspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeablegainsyearspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeablegainsyearspouse_ly.Properties.ReadOnly = true;
            this.txt_chargeablegainsyearspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainsyearspouse_ly.TabIndex = 1;
            this.txt_chargeablegainsyearspouse_ly.TabStop = false;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(1, 0);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(60, 13);
            this.label95.TabIndex = 0;
            this.label95.Text = "Last Year";
            // 
            // panel38
            // 
            this.panel38.Controls.Add(this.txt_lossesinyear_cy);
            this.panel38.Controls.Add(this.txt_chargeablegainsyear_cy);
            this.panel38.Controls.Add(this.label102);
            this.panel38.Location = new System.Drawing.Point(377, 59);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(116, 82);
            this.panel38.TabIndex = 198;
            // 
            // txt_lossesinyear_cy
            // 
            this.txt_lossesinyear_cy.Location = new System.Drawing.Point(2, 50);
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
            this.txt_lossesinyear_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossesinyear_cy.TabIndex = 3;
            this.txt_lossesinyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossesinyear_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_chargeablegainsyear_cy
            // 
            this.txt_chargeablegainsyear_cy.Location = new System.Drawing.Point(2, 21);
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
            this.txt_chargeablegainsyear_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainsyear_cy.TabIndex = 2;
            this.txt_chargeablegainsyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainsyear_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(0, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(79, 13);
            this.label102.TabIndex = 0;
            this.label102.Text = "Current Year";
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.txt_lossesinyear_ly);
            this.panel39.Controls.Add(this.txt_chargeablegainsyear_ly);
            this.panel39.Controls.Add(this.label103);
            this.panel39.Location = new System.Drawing.Point(252, 59);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(116, 82);
            this.panel39.TabIndex = 197;
            // 
            // txt_lossesinyear_ly
            // 
            this.txt_lossesinyear_ly.Location = new System.Drawing.Point(2, 50);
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
            this.txt_lossesinyear_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lossesinyear_ly.TabIndex = 1;
            this.txt_lossesinyear_ly.TabStop = false;
            // 
            // txt_chargeablegainsyear_ly
            // 
            this.txt_chargeablegainsyear_ly.Location = new System.Drawing.Point(2, 20);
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
            this.txt_chargeablegainsyear_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainsyear_ly.TabIndex = 1;
            this.txt_chargeablegainsyear_ly.TabStop = false;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(1, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(60, 13);
            this.label103.TabIndex = 0;
            this.label103.Text = "Last Year";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(575, 36);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(48, 13);
            this.label104.TabIndex = 0;
            this.label104.Text = "Spouse";
            // 
            // label105
            // 
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(11, 108);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(167, 19);
            this.label105.TabIndex = 0;
            this.label105.Text = "Losses in the year";
            // 
            // label106
            // 
            this.label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(11, 77);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(167, 20);
            this.label106.TabIndex = 0;
            this.label106.Text = "Chargeable gains in the year";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.txt_unusedlossprioryearcarriedfwspouse_cy);
            this.panel25.Controls.Add(this.txt_curlossprioryearcarriedfwspouse_cy);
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
            this.panel25.Location = new System.Drawing.Point(647, 571);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(114, 415);
            this.panel25.TabIndex = 218;
            // 
            // txt_unusedlossprioryearcarriedfwspouse_cy
            // 
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Location = new System.Drawing.Point(1, 362);
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Name = "txt_unusedlossprioryearcarriedfwspouse_cy";
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedlossprioryearcarriedfwspouse_cy.TabIndex = 33;
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_unusedlossprioryearcarriedfwspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_unusedlossprioryearcarriedfwspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_unusedlossprioryearcarriedfwspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_curlossprioryearcarriedfwspouse_cy
            // 
            this.txt_curlossprioryearcarriedfwspouse_cy.Location = new System.Drawing.Point(1, 330);
            this.txt_curlossprioryearcarriedfwspouse_cy.Name = "txt_curlossprioryearcarriedfwspouse_cy";
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_curlossprioryearcarriedfwspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_curlossprioryearcarriedfwspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_curlossprioryearcarriedfwspouse_cy.TabIndex = 32;
            this.txt_curlossprioryearcarriedfwspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_curlossprioryearcarriedfwspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_curlossprioryearcarriedfwspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_connectedpersonlossspouse_cy_KeyPress);
            this.txt_curlossprioryearcarriedfwspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_Amountgainrelievedunders604BSpouse_cy
            // 
            this.txt_Amountgainrelievedunders604BSpouse_cy.Location = new System.Drawing.Point(1, 57);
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
            this.txt_Amountgainrelievedunders604BSpouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_Amountgainrelievedunders604BSpouse_cy.TabIndex = 31;
            this.txt_Amountgainrelievedunders604BSpouse_cy.TabStop = false;
            // 
            // txt_gainrelievedunders604aspouse_cy
            // 
            this.txt_gainrelievedunders604aspouse_cy.Location = new System.Drawing.Point(1, 31);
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
            this.txt_gainrelievedunders604aspouse_cy.Size = new System.Drawing.Size(112, 20);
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
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(79, 13);
            this.label170.TabIndex = 7;
            this.label170.Text = "Current Year";
            // 
            // txt_exemptionspouse_cy
            // 
            this.txt_exemptionspouse_cy.Location = new System.Drawing.Point(0, 212);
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
            this.txt_exemptionspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_exemptionspouse_cy.TabIndex = 25;
            this.txt_exemptionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_exemptionspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_exemptionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_exemptionspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_losscarriedforwardspouse_cy
            // 
            this.txt_losscarriedforwardspouse_cy.Location = new System.Drawing.Point(0, 395);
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
            this.txt_losscarriedforwardspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losscarriedforwardspouse_cy.TabIndex = 28;
            this.txt_losscarriedforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_losscarriedforwardspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_losscarriedforwardspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_losscarriedforwardspouse_cy.Leave += new System.EventHandler(this.txt_losscarriedforwardspouse_cy_Leave);
            // 
            // txt_foreignlifehighrtspouse_cy
            // 
            this.txt_foreignlifehighrtspouse_cy.Location = new System.Drawing.Point(1, 302);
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
            this.txt_foreignlifehighrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifehighrtspouse_cy.TabIndex = 27;
            this.txt_foreignlifehighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifehighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_foreignlifehighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifehighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargeablegainspouse_cy
            // 
            this.txt_chargeablegainspouse_cy.Location = new System.Drawing.Point(0, 272);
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
            this.txt_chargeablegainspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeablegainspouse_cy.TabIndex = 26;
            this.txt_chargeablegainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeablegainspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_chargeablegainspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeablegainspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossforwardspouse_cy
            // 
            this.txt_lossforwardspouse_cy.Location = new System.Drawing.Point(0, 168);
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
            this.txt_lossforwardspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossforwardspouse_cy.TabIndex = 24;
            this.txt_lossforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossforwardspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossforwardspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossforwardspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_lossspouse_cy
            // 
            this.txt_lossspouse_cy.Location = new System.Drawing.Point(0, 144);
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
            this.txt_lossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossspouse_cy.TabIndex = 23;
            this.txt_lossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_lossspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_lossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_lossspouse_cy.Leave += new System.EventHandler(this.txt_lossspouse_cy_Leave);
            // 
            // txt_previousgainsrolledoverspouse_cy
            // 
            this.txt_previousgainsrolledoverspouse_cy.Location = new System.Drawing.Point(1, 113);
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
        }
    }
}
