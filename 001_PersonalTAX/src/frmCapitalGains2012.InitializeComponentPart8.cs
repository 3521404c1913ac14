namespace Personal_TAX
{
    partial class frmCapitalGains2012
    {
        private void InitializeComponentPart8()
        {
            this.txt_foreignlifeaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_devaggconsid_cy
            // 
            this.txt_devaggconsid_cy.Location = new System.Drawing.Point(2, 81);
            this.txt_devaggconsid_cy.Name = "txt_devaggconsid_cy";
            this.txt_devaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_devaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_devaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_devaggconsid_cy.TabIndex = 8;
            this.txt_devaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_devaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_devaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_devaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agriaggconsid_cy
            // 
            this.txt_agriaggconsid_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_agriaggconsid_cy.Name = "txt_agriaggconsid_cy";
            this.txt_agriaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_agriaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agriaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_agriaggconsid_cy.TabIndex = 5;
            this.txt_agriaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_agriaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agriaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_agriaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesunquotedaggconsid_cy
            // 
            this.txt_sharesunquotedaggconsid_cy.Location = new System.Drawing.Point(2, 39);
            this.txt_sharesunquotedaggconsid_cy.Name = "txt_sharesunquotedaggconsid_cy";
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesunquotedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesunquotedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesunquotedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesunquotedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesunquotedaggconsid_cy.TabIndex = 2;
            this.txt_sharesunquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesunquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesunquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesunquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesquotedaggconsid_cy
            // 
            this.txt_sharesquotedaggconsid_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_sharesquotedaggconsid_cy.Name = "txt_sharesquotedaggconsid_cy";
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquotedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedaggconsid_cy.TabIndex = 1;
            this.txt_sharesquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(-2, 2);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(79, 13);
            this.label122.TabIndex = 0;
            this.label122.Text = "Current Year";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_venturefuncapaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesexchangedaggconsid_ly);
            this.panel5.Controls.Add(this.txt_offshorefundshighrtaggconsid_ly);
            this.panel5.Controls.Add(this.txt_totalconsid_ly);
            this.panel5.Controls.Add(this.txt_otherassetsaggconsid_ly);
            this.panel5.Controls.Add(this.txt_residentialaggconsid_ly);
            this.panel5.Controls.Add(this.txt_commercialaggconsid_ly);
            this.panel5.Controls.Add(this.txt_foreignlifeaggconsid_ly);
            this.panel5.Controls.Add(this.txt_devaggconsid_ly);
            this.panel5.Controls.Add(this.txt_agriaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesunquotedaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesquotedaggconsid_ly);
            this.panel5.Controls.Add(this.label121);
            this.panel5.Location = new System.Drawing.Point(538, 49);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(116, 330);
            this.panel5.TabIndex = 216;
            // 
            // txt_venturefuncapaggconsid_ly
            // 
            this.txt_venturefuncapaggconsid_ly.Location = new System.Drawing.Point(2, 255);
            this.txt_venturefuncapaggconsid_ly.Name = "txt_venturefuncapaggconsid_ly";
            this.txt_venturefuncapaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_venturefuncapaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_venturefuncapaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_venturefuncapaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_venturefuncapaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_venturefuncapaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_venturefuncapaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_venturefuncapaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_venturefuncapaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_venturefuncapaggconsid_ly.Properties.ReadOnly = true;
            this.txt_venturefuncapaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_venturefuncapaggconsid_ly.TabIndex = 1;
            this.txt_venturefuncapaggconsid_ly.TabStop = false;
            // 
            // txt_sharesexchangedaggconsid_ly
            // 
            this.txt_sharesexchangedaggconsid_ly.Location = new System.Drawing.Point(2, 224);
            this.txt_sharesexchangedaggconsid_ly.Name = "txt_sharesexchangedaggconsid_ly";
            this.txt_sharesexchangedaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchangedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesexchangedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesexchangedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesexchangedaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesexchangedaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesexchangedaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesexchangedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchangedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchangedaggconsid_ly.Properties.ReadOnly = true;
            this.txt_sharesexchangedaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesexchangedaggconsid_ly.TabIndex = 1;
            this.txt_sharesexchangedaggconsid_ly.TabStop = false;
            // 
            // txt_offshorefundshighrtaggconsid_ly
            // 
            this.txt_offshorefundshighrtaggconsid_ly.Location = new System.Drawing.Point(2, 135);
            this.txt_offshorefundshighrtaggconsid_ly.Name = "txt_offshorefundshighrtaggconsid_ly";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_offshorefundshighrtaggconsid_ly.Properties.ReadOnly = true;
            this.txt_offshorefundshighrtaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_offshorefundshighrtaggconsid_ly.TabIndex = 1;
            this.txt_offshorefundshighrtaggconsid_ly.TabStop = false;
            // 
            // txt_totalconsid_ly
            // 
            this.txt_totalconsid_ly.Location = new System.Drawing.Point(2, 307);
            this.txt_totalconsid_ly.Name = "txt_totalconsid_ly";
            this.txt_totalconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_totalconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_totalconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalconsid_ly.Properties.ReadOnly = true;
            this.txt_totalconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalconsid_ly.TabIndex = 1;
            this.txt_totalconsid_ly.TabStop = false;
            // 
            // txt_otherassetsaggconsid_ly
            // 
            this.txt_otherassetsaggconsid_ly.Location = new System.Drawing.Point(2, 281);
            this.txt_otherassetsaggconsid_ly.Name = "txt_otherassetsaggconsid_ly";
            this.txt_otherassetsaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassetsaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherassetsaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherassetsaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherassetsaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_otherassetsaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_otherassetsaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_otherassetsaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherassetsaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherassetsaggconsid_ly.Properties.ReadOnly = true;
            this.txt_otherassetsaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherassetsaggconsid_ly.TabIndex = 1;
            this.txt_otherassetsaggconsid_ly.TabStop = false;
            // 
            // txt_residentialaggconsid_ly
            // 
            this.txt_residentialaggconsid_ly.Location = new System.Drawing.Point(2, 193);
            this.txt_residentialaggconsid_ly.Name = "txt_residentialaggconsid_ly";
            this.txt_residentialaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentialaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentialaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residentialaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residentialaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentialaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentialaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_residentialaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentialaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentialaggconsid_ly.Properties.ReadOnly = true;
            this.txt_residentialaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_residentialaggconsid_ly.TabIndex = 1;
            this.txt_residentialaggconsid_ly.TabStop = false;
            // 
            // txt_commercialaggconsid_ly
            // 
            this.txt_commercialaggconsid_ly.Location = new System.Drawing.Point(2, 170);
            this.txt_commercialaggconsid_ly.Name = "txt_commercialaggconsid_ly";
            this.txt_commercialaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercialaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commercialaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_commercialaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_commercialaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commercialaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_commercialaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_commercialaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commercialaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commercialaggconsid_ly.Properties.ReadOnly = true;
            this.txt_commercialaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_commercialaggconsid_ly.TabIndex = 1;
            this.txt_commercialaggconsid_ly.TabStop = false;
            // 
            // txt_foreignlifeaggconsid_ly
            // 
            this.txt_foreignlifeaggconsid_ly.Location = new System.Drawing.Point(2, 101);
            this.txt_foreignlifeaggconsid_ly.Name = "txt_foreignlifeaggconsid_ly";
            this.txt_foreignlifeaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifeaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifeaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifeaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaggconsid_ly.Properties.ReadOnly = true;
            this.txt_foreignlifeaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaggconsid_ly.TabIndex = 1;
            this.txt_foreignlifeaggconsid_ly.TabStop = false;
            // 
            // txt_devaggconsid_ly
            // 
            this.txt_devaggconsid_ly.Location = new System.Drawing.Point(2, 80);
            this.txt_devaggconsid_ly.Name = "txt_devaggconsid_ly";
            this.txt_devaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_devaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_devaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_devaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_devaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devaggconsid_ly.Properties.ReadOnly = true;
            this.txt_devaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_devaggconsid_ly.TabIndex = 1;
            this.txt_devaggconsid_ly.TabStop = false;
            // 
            // txt_agriaggconsid_ly
            // 
            this.txt_agriaggconsid_ly.Location = new System.Drawing.Point(2, 59);
            this.txt_agriaggconsid_ly.Name = "txt_agriaggconsid_ly";
            this.txt_agriaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_agriaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_agriaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_agriaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_agriaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_agriaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriaggconsid_ly.Properties.ReadOnly = true;
            this.txt_agriaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_agriaggconsid_ly.TabIndex = 1;
            this.txt_agriaggconsid_ly.TabStop = false;
            // 
            // txt_sharesunquotedaggconsid_ly
            // 
            this.txt_sharesunquotedaggconsid_ly.Location = new System.Drawing.Point(2, 38);
            this.txt_sharesunquotedaggconsid_ly.Name = "txt_sharesunquotedaggconsid_ly";
            this.txt_sharesunquotedaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesunquotedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesunquotedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesunquotedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesunquotedaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesunquotedaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesunquotedaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesunquotedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesunquotedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesunquotedaggconsid_ly.Properties.ReadOnly = true;
            this.txt_sharesunquotedaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesunquotedaggconsid_ly.TabIndex = 1;
            this.txt_sharesunquotedaggconsid_ly.TabStop = false;
            // 
            // txt_sharesquotedaggconsid_ly
            // 
            this.txt_sharesquotedaggconsid_ly.Location = new System.Drawing.Point(2, 17);
            this.txt_sharesquotedaggconsid_ly.Name = "txt_sharesquotedaggconsid_ly";
            this.txt_sharesquotedaggconsid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedaggconsid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquotedaggconsid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sharesquotedaggconsid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sharesquotedaggconsid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquotedaggconsid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_sharesquotedaggconsid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_sharesquotedaggconsid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedaggconsid_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedaggconsid_ly.Properties.ReadOnly = true;
            this.txt_sharesquotedaggconsid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedaggconsid_ly.TabIndex = 1;
            this.txt_sharesquotedaggconsid_ly.TabStop = false;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Location = new System.Drawing.Point(-1, 1);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(60, 13);
            this.label121.TabIndex = 0;
            this.label121.Text = "Last Year";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_developmentlandacreage_cy);
            this.panel4.Controls.Add(this.txt_agriculturalacreage_cy);
            this.panel4.Location = new System.Drawing.Point(427, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(88, 45);
            this.panel4.TabIndex = 215;
            // 
            // txt_developmentlandacreage_cy
            // 
            this.txt_developmentlandacreage_cy.Location = new System.Drawing.Point(1, 23);
            this.txt_developmentlandacreage_cy.Name = "txt_developmentlandacreage_cy";
            this.txt_developmentlandacreage_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentlandacreage_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_developmentlandacreage_cy.Properties.DisplayFormat.FormatString = "{0:#######0.###}";
            this.txt_developmentlandacreage_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentlandacreage_cy.Properties.EditFormat.FormatString = "{0:#######0,###}";
            this.txt_developmentlandacreage_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentlandacreage_cy.Properties.Mask.EditMask = "#######0.###";
            this.txt_developmentlandacreage_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_developmentlandacreage_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_developmentlandacreage_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_developmentlandacreage_cy.Size = new System.Drawing.Size(85, 20);
            this.txt_developmentlandacreage_cy.TabIndex = 7;
            this.txt_developmentlandacreage_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_developmentlandacreage_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agriculturalacreage_cy
            // 
            this.txt_agriculturalacreage_cy.Location = new System.Drawing.Point(1, 2);
            this.txt_agriculturalacreage_cy.Name = "txt_agriculturalacreage_cy";
            this.txt_agriculturalacreage_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriculturalacreage_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriculturalacreage_cy.Properties.DisplayFormat.FormatString = "{0:#######0.###}";
            this.txt_agriculturalacreage_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriculturalacreage_cy.Properties.EditFormat.FormatString = "{0:#######0.###}";
            this.txt_agriculturalacreage_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriculturalacreage_cy.Properties.Mask.EditMask = "#######0.###";
            this.txt_agriculturalacreage_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriculturalacreage_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agriculturalacreage_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriculturalacreage_cy.Size = new System.Drawing.Size(85, 20);
            this.txt_agriculturalacreage_cy.TabIndex = 4;
            this.txt_agriculturalacreage_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agriculturalacreage_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_developmentlandacreage_ly);
            this.panel3.Controls.Add(this.txt_agriculturalacreage_ly);
            this.panel3.Location = new System.Drawing.Point(336, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(88, 44);
            this.panel3.TabIndex = 214;
            // 
            // txt_developmentlandacreage_ly
            // 
            this.txt_developmentlandacreage_ly.Location = new System.Drawing.Point(1, 22);
            this.txt_developmentlandacreage_ly.Name = "txt_developmentlandacreage_ly";
            this.txt_developmentlandacreage_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentlandacreage_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_developmentlandacreage_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_developmentlandacreage_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_developmentlandacreage_ly.Properties.ReadOnly = true;
            this.txt_developmentlandacreage_ly.Size = new System.Drawing.Size(85, 20);
            this.txt_developmentlandacreage_ly.TabIndex = 1;
            this.txt_developmentlandacreage_ly.TabStop = false;
            // 
            // txt_agriculturalacreage_ly
            // 
            this.txt_agriculturalacreage_ly.Location = new System.Drawing.Point(1, 1);
            this.txt_agriculturalacreage_ly.Name = "txt_agriculturalacreage_ly";
            this.txt_agriculturalacreage_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriculturalacreage_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriculturalacreage_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_agriculturalacreage_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_agriculturalacreage_ly.Properties.ReadOnly = true;
            this.txt_agriculturalacreage_ly.Size = new System.Drawing.Size(85, 20);
            this.txt_agriculturalacreage_ly.TabIndex = 1;
            this.txt_agriculturalacreage_ly.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_sharesexchanged_cy);
            this.panel2.Controls.Add(this.txt_offshorefundshighrt_cy);
            this.panel2.Controls.Add(this.txt_otherassets_cy);
            this.panel2.Controls.Add(this.txt_residential_cy);
            this.panel2.Controls.Add(this.txt_commercial_cy);
            this.panel2.Controls.Add(this.txt_foreignlife_cy);
            this.panel2.Controls.Add(this.txt_developmentland_cy);
            this.panel2.Controls.Add(this.txt_agricultural_cy);
            this.panel2.Location = new System.Drawing.Point(257, 106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(59, 247);
            this.panel2.TabIndex = 213;
            // 
            // txt_sharesexchanged_cy
            // 
            this.txt_sharesexchanged_cy.Location = new System.Drawing.Point(2, 167);
            this.txt_sharesexchanged_cy.Name = "txt_sharesexchanged_cy";
            this.txt_sharesexchanged_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchanged_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesexchanged_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_sharesexchanged_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchanged_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchanged_cy.Properties.Mask.EditMask = "####0";
            this.txt_sharesexchanged_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchanged_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesexchanged_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchanged_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_sharesexchanged_cy.TabIndex = 17;
            this.txt_sharesexchanged_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesexchanged_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_offshorefundshighrt_cy
            // 
            this.txt_offshorefundshighrt_cy.Location = new System.Drawing.Point(2, 78);
            this.txt_offshorefundshighrt_cy.Name = "txt_offshorefundshighrt_cy";
            this.txt_offshorefundshighrt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_offshorefundshighrt_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_offshorefundshighrt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrt_cy.Properties.Mask.EditMask = "####0";
            this.txt_offshorefundshighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_offshorefundshighrt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_offshorefundshighrt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_offshorefundshighrt_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_offshorefundshighrt_cy.TabIndex = 11;
            this.txt_offshorefundshighrt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_offshorefundshighrt_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_otherassets_cy
            // 
            this.txt_otherassets_cy.Location = new System.Drawing.Point(2, 224);
            this.txt_otherassets_cy.Name = "txt_otherassets_cy";
            this.txt_otherassets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherassets_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_otherassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassets_cy.Properties.Mask.EditMask = "####0";
            this.txt_otherassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherassets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherassets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherassets_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_otherassets_cy.TabIndex = 20;
            this.txt_otherassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_otherassets_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_residential_cy
            // 
            this.txt_residential_cy.Location = new System.Drawing.Point(2, 136);
            this.txt_residential_cy.Name = "txt_residential_cy";
            this.txt_residential_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residential_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residential_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_residential_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residential_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residential_cy.Properties.Mask.EditMask = "####0";
            this.txt_residential_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residential_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residential_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residential_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_residential_cy.TabIndex = 15;
            this.txt_residential_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residential_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_commercial_cy
            // 
            this.txt_commercial_cy.Location = new System.Drawing.Point(2, 113);
            this.txt_commercial_cy.Name = "txt_commercial_cy";
            this.txt_commercial_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercial_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commercial_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_commercial_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercial_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercial_cy.Properties.Mask.EditMask = "####0";
            this.txt_commercial_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commercial_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_commercial_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commercial_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_commercial_cy.TabIndex = 13;
            this.txt_commercial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_commercial_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_foreignlife_cy
            // 
            this.txt_foreignlife_cy.Location = new System.Drawing.Point(2, 44);
            this.txt_foreignlife_cy.Name = "txt_foreignlife_cy";
            this.txt_foreignlife_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlife_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlife_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_foreignlife_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlife_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlife_cy.Properties.Mask.EditMask = "####0";
            this.txt_foreignlife_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlife_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlife_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlife_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_foreignlife_cy.TabIndex = 9;
            this.txt_foreignlife_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlife_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_developmentland_cy
            // 
            this.txt_developmentland_cy.Location = new System.Drawing.Point(2, 23);
            this.txt_developmentland_cy.Name = "txt_developmentland_cy";
            this.txt_developmentland_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_developmentland_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_developmentland_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_developmentland_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentland_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_developmentland_cy.Properties.Mask.EditMask = "####0";
            this.txt_developmentland_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_developmentland_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_developmentland_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_developmentland_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_developmentland_cy.TabIndex = 6;
            this.txt_developmentland_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_developmentland_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agricultural_cy
            // 
            this.txt_agricultural_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_agricultural_cy.Name = "txt_agricultural_cy";
            this.txt_agricultural_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agricultural_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agricultural_cy.Properties.DisplayFormat.FormatString = "####0";
            this.txt_agricultural_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agricultural_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agricultural_cy.Properties.Mask.EditMask = "####0";
            this.txt_agricultural_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agricultural_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agricultural_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agricultural_cy.Size = new System.Drawing.Size(55, 20);
            this.txt_agricultural_cy.TabIndex = 3;
            this.txt_agricultural_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agricultural_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_sharesexchanged_ly);
            this.panel1.Controls.Add(this.txt_offshorefundshighrt_ly);
            this.panel1.Controls.Add(this.txt_otherassets_ly);
            this.panel1.Controls.Add(this.txt_residential_ly);
        }
    }
}
