namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2017 : Personal_TAX.frm_Master
    {
        private void InitializeComponentPart8()
        {
            label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label147.ForeColor = System.Drawing.Color.Green;
            label147.Location = new System.Drawing.Point(0, 96);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(13, 13);
            label147.TabIndex = 110;
            label147.Text = "€";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 29);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 110;
            this.label146.Text = "€";
            // 
            // txt_lightheatphoneless250_cy
            // 
            this.txt_lightheatphoneless250_cy.Location = new System.Drawing.Point(13, 70);
            this.txt_lightheatphoneless250_cy.Name = "txt_lightheatphoneless250_cy";
            this.txt_lightheatphoneless250_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lightheatphoneless250_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lightheatphoneless250_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lightheatphoneless250_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lightheatphoneless250_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lightheatphoneless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lightheatphoneless250_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lightheatphoneless250_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lightheatphoneless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_cy.TabIndex = 5;
            this.txt_lightheatphoneless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_lightheatphoneless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lightheatphoneless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_lightheatphoneless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_stockrelief667B_cy
            // 
            this.txt_stockrelief667B_cy.Location = new System.Drawing.Point(13, 158);
            this.txt_stockrelief667B_cy.Name = "txt_stockrelief667B_cy";
            this.txt_stockrelief667B_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief667B_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief667B_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief667B_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief667B_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stockrelief667B_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief667B_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stockrelief667B_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief667B_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667B_cy.TabIndex = 7;
            this.txt_stockrelief667B_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stockrelief667B_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stockrelief667B_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stockrelief667B_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            // 
            // txt_stockrelief666_cy
            // 
            this.txt_stockrelief666_cy.Location = new System.Drawing.Point(13, 136);
            this.txt_stockrelief666_cy.Name = "txt_stockrelief666_cy";
            this.txt_stockrelief666_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief666_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief666_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief666_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stockrelief666_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stockrelief666_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief666_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stockrelief666_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief666_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief666_cy.TabIndex = 7;
            this.txt_stockrelief666_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stockrelief666_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stockrelief666_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stockrelief666_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            // 
            // txt_losssaleassets_cy
            // 
            this.txt_losssaleassets_cy.Location = new System.Drawing.Point(13, 114);
            this.txt_losssaleassets_cy.Name = "txt_losssaleassets_cy";
            this.txt_losssaleassets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losssaleassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losssaleassets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losssaleassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_losssaleassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_losssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_losssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_cy.TabIndex = 7;
            this.txt_losssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_losssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_losssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_losssaleassets_cy.Leave += new System.EventHandler(this.txt_losssaleassets_cy_Leave);
            // 
            // txt_donation_cy
            // 
            this.txt_donation_cy.Location = new System.Drawing.Point(13, 48);
            this.txt_donation_cy.Name = "txt_donation_cy";
            this.txt_donation_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donation_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donation_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_cy.TabIndex = 4;
            this.txt_donation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_donation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_donation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_donation_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_gainssaleassets_cy
            // 
            this.txt_gainssaleassets_cy.Location = new System.Drawing.Point(13, 92);
            this.txt_gainssaleassets_cy.Name = "txt_gainssaleassets_cy";
            this.txt_gainssaleassets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainssaleassets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainssaleassets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainssaleassets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_gainssaleassets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_gainssaleassets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainssaleassets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_gainssaleassets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainssaleassets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_cy.TabIndex = 6;
            this.txt_gainssaleassets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_gainssaleassets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_gainssaleassets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_gainssaleassets_cy.Leave += new System.EventHandler(this.txt_gainssaleassets_cy_Leave);
            // 
            // txt_motorexpenseless250_cy
            // 
            this.txt_motorexpenseless250_cy.Location = new System.Drawing.Point(13, 26);
            this.txt_motorexpenseless250_cy.Name = "txt_motorexpenseless250_cy";
            this.txt_motorexpenseless250_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motorexpenseless250_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motorexpenseless250_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motorexpenseless250_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motorexpenseless250_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_motorexpenseless250_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motorexpenseless250_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_motorexpenseless250_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motorexpenseless250_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_cy.TabIndex = 3;
            this.txt_motorexpenseless250_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_motorexpenseless250_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_motorexpenseless250_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_motorexpenseless250_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label218);
            this.panel1.Controls.Add(this.label217);
            this.panel1.Controls.Add(this.label274);
            this.panel1.Controls.Add(this.label247);
            this.panel1.Controls.Add(this.label216);
            this.panel1.Controls.Add(this.label215);
            this.panel1.Controls.Add(this.label214);
            this.panel1.Controls.Add(this.label213);
            this.panel1.Controls.Add(this.txt_lightheatphoneless250_ly);
            this.panel1.Controls.Add(this.txt_stockrelief667B_ly);
            this.panel1.Controls.Add(this.txt_stockrelief666_ly);
            this.panel1.Controls.Add(this.txt_losssaleassets_ly);
            this.panel1.Controls.Add(this.txt_donation_ly);
            this.panel1.Controls.Add(this.txt_gainssaleassets_ly);
            this.panel1.Controls.Add(this.txt_motorexpenseless250_ly);
            this.panel1.Location = new System.Drawing.Point(484, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 189);
            this.panel1.TabIndex = 204;
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.ForeColor = System.Drawing.Color.Black;
            this.label218.Location = new System.Drawing.Point(18, 8);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(60, 13);
            this.label218.TabIndex = 202;
            this.label218.Text = "Last Year";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.ForeColor = System.Drawing.Color.Green;
            this.label217.Location = new System.Drawing.Point(7, 74);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(13, 13);
            this.label217.TabIndex = 110;
            this.label217.Text = "€";
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label274.ForeColor = System.Drawing.Color.Green;
            this.label274.Location = new System.Drawing.Point(7, 161);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(13, 13);
            this.label274.TabIndex = 110;
            this.label274.Text = "€";
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.ForeColor = System.Drawing.Color.Green;
            this.label247.Location = new System.Drawing.Point(7, 139);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(13, 13);
            this.label247.TabIndex = 110;
            this.label247.Text = "€";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(7, 118);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(13, 13);
            this.label216.TabIndex = 110;
            this.label216.Text = "€";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.ForeColor = System.Drawing.Color.Green;
            this.label215.Location = new System.Drawing.Point(7, 52);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(13, 13);
            this.label215.TabIndex = 110;
            this.label215.Text = "€";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(7, 96);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(13, 13);
            this.label214.TabIndex = 110;
            this.label214.Text = "€";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(7, 29);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(13, 13);
            this.label213.TabIndex = 110;
            this.label213.Text = "€";
            // 
            // txt_lightheatphoneless250_ly
            // 
            this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(20, 70);
            this.txt_lightheatphoneless250_ly.Name = "txt_lightheatphoneless250_ly";
            this.txt_lightheatphoneless250_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lightheatphoneless250_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_lightheatphoneless250_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lightheatphoneless250_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lightheatphoneless250_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lightheatphoneless250_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lightheatphoneless250_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lightheatphoneless250_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_lightheatphoneless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lightheatphoneless250_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lightheatphoneless250_ly.Properties.ReadOnly = true;
            this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lightheatphoneless250_ly.TabIndex = 109;
            this.txt_lightheatphoneless250_ly.TabStop = false;
            // 
            // txt_stockrelief667B_ly
            // 
            this.txt_stockrelief667B_ly.Location = new System.Drawing.Point(20, 158);
            this.txt_stockrelief667B_ly.Name = "txt_stockrelief667B_ly";
            this.txt_stockrelief667B_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief667B_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief667B_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stockrelief667B_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stockrelief667B_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief667B_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief667B_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief667B_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stockrelief667B_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief667B_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief667B_ly.Properties.ReadOnly = true;
            this.txt_stockrelief667B_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief667B_ly.TabIndex = 109;
            this.txt_stockrelief667B_ly.TabStop = false;
            // 
            // txt_stockrelief666_ly
            // 
            this.txt_stockrelief666_ly.Location = new System.Drawing.Point(20, 136);
            this.txt_stockrelief666_ly.Name = "txt_stockrelief666_ly";
            this.txt_stockrelief666_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stockrelief666_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stockrelief666_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stockrelief666_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stockrelief666_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief666_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_stockrelief666_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stockrelief666_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_stockrelief666_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stockrelief666_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stockrelief666_ly.Properties.ReadOnly = true;
            this.txt_stockrelief666_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief666_ly.TabIndex = 109;
            this.txt_stockrelief666_ly.TabStop = false;
            // 
            // txt_losssaleassets_ly
            // 
            this.txt_losssaleassets_ly.Location = new System.Drawing.Point(20, 114);
            this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
            this.txt_losssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_losssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_losssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losssaleassets_ly.Properties.ReadOnly = true;
            this.txt_losssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_ly.TabIndex = 109;
            this.txt_losssaleassets_ly.TabStop = false;
            // 
            // txt_donation_ly
            // 
            this.txt_donation_ly.Location = new System.Drawing.Point(20, 48);
            this.txt_donation_ly.Name = "txt_donation_ly";
            this.txt_donation_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donation_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donation_ly.Properties.ReadOnly = true;
            this.txt_donation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_ly.TabIndex = 109;
            this.txt_donation_ly.TabStop = false;
            // 
            // txt_gainssaleassets_ly
            // 
            this.txt_gainssaleassets_ly.Location = new System.Drawing.Point(20, 92);
            this.txt_gainssaleassets_ly.Name = "txt_gainssaleassets_ly";
            this.txt_gainssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_gainssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_gainssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_gainssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainssaleassets_ly.Properties.ReadOnly = true;
            this.txt_gainssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_ly.TabIndex = 109;
            this.txt_gainssaleassets_ly.TabStop = false;
            // 
            // txt_motorexpenseless250_ly
            // 
            this.txt_motorexpenseless250_ly.Location = new System.Drawing.Point(20, 26);
            this.txt_motorexpenseless250_ly.Name = "txt_motorexpenseless250_ly";
            this.txt_motorexpenseless250_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motorexpenseless250_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motorexpenseless250_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_motorexpenseless250_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_motorexpenseless250_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motorexpenseless250_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motorexpenseless250_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_motorexpenseless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motorexpenseless250_ly.Properties.ReadOnly = true;
            this.txt_motorexpenseless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_ly.TabIndex = 109;
            this.txt_motorexpenseless250_ly.TabStop = false;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(22, 107);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(114, 13);
            this.label145.TabIndex = 108;
            this.label145.Text = "Light, Heat and Phone";
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.ForeColor = System.Drawing.Color.Black;
            this.label280.Location = new System.Drawing.Point(22, 195);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(165, 13);
            this.label280.TabIndex = 108;
            this.label280.Text = "Stock relief claimed under S 667B";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.ForeColor = System.Drawing.Color.Black;
            this.label279.Location = new System.Drawing.Point(22, 173);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(159, 13);
            this.label279.TabIndex = 108;
            this.label279.Text = "Stock relief claimed under S 666";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Location = new System.Drawing.Point(22, 151);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(219, 13);
            this.label144.TabIndex = 108;
            this.label144.Text = "Net loss on sale of fixed / chargeable assets";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Black;
            this.label143.Location = new System.Drawing.Point(22, 85);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(246, 13);
            this.label143.TabIndex = 108;
            this.label143.Text = "Donations (Political and Charitable)/Entertainment";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label140);
            this.panelControl11.Location = new System.Drawing.Point(2, 3);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(763, 24);
            this.panelControl11.TabIndex = 196;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label140
            // 
            this.label140.BackColor = System.Drawing.Color.Transparent;
            this.label140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.ForeColor = System.Drawing.Color.White;
            this.label140.Location = new System.Drawing.Point(2, 2);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(350, 17);
            this.label140.TabIndex = 93;
            this.label140.Text = "Adjustments made to Profit/Loss per Accounts";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(22, 129);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(221, 13);
            this.label142.TabIndex = 108;
            this.label142.Text = "Net gain on sale of fixed / chargeable assets";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Black;
            this.label141.Location = new System.Drawing.Point(22, 63);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(84, 13);
            this.label141.TabIndex = 108;
            this.label141.Text = "Motor Expenses";
            // 
            // pnl_ExtractsAdjustedProfitComputation
            // 
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel20);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label232);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label231);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel2);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panelControl10);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label132);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label138);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label129);
            this.pnl_ExtractsAdjustedProfitComputation.Location = new System.Drawing.Point(6, 3097);
            this.pnl_ExtractsAdjustedProfitComputation.Name = "pnl_ExtractsAdjustedProfitComputation";
            this.pnl_ExtractsAdjustedProfitComputation.Size = new System.Drawing.Size(763, 122);
            this.pnl_ExtractsAdjustedProfitComputation.TabIndex = 207;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label211);
            this.panel20.Controls.Add(this.label135);
            this.panel20.Controls.Add(this.label131);
            this.panel20.Controls.Add(this.txt_loss_cy);
            this.panel20.Controls.Add(this.txt_profit_cy);
            this.panel20.Location = new System.Drawing.Point(635, 39);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(127, 80);
            this.panel20.TabIndex = 207;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Location = new System.Drawing.Point(9, 12);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(79, 13);
            this.label211.TabIndex = 203;
            this.label211.Text = "Current Year";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(0, 57);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(13, 13);
            this.label135.TabIndex = 110;
            this.label135.Text = "€";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 35);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(13, 13);
            this.label131.TabIndex = 110;
            this.label131.Text = "€";
            // 
            // txt_loss_cy
            // 
            this.txt_loss_cy.Location = new System.Drawing.Point(13, 53);
            this.txt_loss_cy.Name = "txt_loss_cy";
            this.txt_loss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_loss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_loss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_loss_cy.TabIndex = 2;
            this.txt_loss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_loss_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            this.txt_loss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_loss_cy.Leave += new System.EventHandler(this.txt_loss_cy_Leave);
            // 
            // txt_profit_cy
            // 
            this.txt_profit_cy.Location = new System.Drawing.Point(13, 31);
            this.txt_profit_cy.Name = "txt_profit_cy";
            this.txt_profit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profit_cy.TabIndex = 1;
            this.txt_profit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profit_cy.TextChanged += new System.EventHandler(this.txt_profit_cy_TextChanged);
            this.txt_profit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profit_cy.Leave += new System.EventHandler(this.txt_profit_cy_Leave);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.Black;
            this.label232.Location = new System.Drawing.Point(7, 97);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(13, 13);
            this.label232.TabIndex = 206;
            this.label232.Text = "*";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.ForeColor = System.Drawing.Color.Black;
            this.label231.Location = new System.Drawing.Point(7, 75);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(13, 13);
            this.label231.TabIndex = 205;
            this.label231.Text = "*";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label212);
            this.panel2.Controls.Add(this.label210);
            this.panel2.Controls.Add(this.label209);
            this.panel2.Controls.Add(this.txt_loss_ly);
            this.panel2.Controls.Add(this.txt_profit_ly);
            this.panel2.Location = new System.Drawing.Point(484, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(138, 81);
            this.panel2.TabIndex = 204;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Black;
            this.label212.Location = new System.Drawing.Point(22, 14);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(60, 13);
            this.label212.TabIndex = 202;
            this.label212.Text = "Last Year";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(11, 59);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(13, 13);
            this.label210.TabIndex = 110;
            this.label210.Text = "€";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(11, 37);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(13, 13);
            this.label209.TabIndex = 110;
            this.label209.Text = "€";
            // 
            // txt_loss_ly
            // 
            this.txt_loss_ly.Location = new System.Drawing.Point(24, 55);
            this.txt_loss_ly.Name = "txt_loss_ly";
            this.txt_loss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_loss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_loss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_loss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_loss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_loss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loss_ly.Properties.ReadOnly = true;
            this.txt_loss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_loss_ly.TabIndex = 109;
            this.txt_loss_ly.TabStop = false;
            // 
            // txt_profit_ly
            // 
            this.txt_profit_ly.Location = new System.Drawing.Point(24, 33);
            this.txt_profit_ly.Name = "txt_profit_ly";
            this.txt_profit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_profit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_profit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_profit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_profit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_profit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profit_ly.Properties.ReadOnly = true;
            this.txt_profit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_profit_ly.TabIndex = 109;
            this.txt_profit_ly.TabStop = false;
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label126);
            this.panelControl10.Location = new System.Drawing.Point(2, 7);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(763, 24);
            this.panelControl10.TabIndex = 197;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label126
            // 
            this.label126.BackColor = System.Drawing.Color.Transparent;
            this.label126.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.Color.White;
            this.label126.Location = new System.Drawing.Point(3, 2);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(292, 16);
            this.label126.TabIndex = 93;
            this.label126.Text = "Extracts from Adjusted Profit Computation";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.ForeColor = System.Drawing.Color.Black;
            this.label132.Location = new System.Drawing.Point(22, 95);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(114, 13);
            this.label132.TabIndex = 108;
            this.label132.Text = "Net Loss per Accounts";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.ForeColor = System.Drawing.Color.Black;
            this.label138.Location = new System.Drawing.Point(22, 42);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(69, 13);
            this.label138.TabIndex = 108;
            this.label138.Text = "Profit/Loss";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.Black;
            this.label129.Location = new System.Drawing.Point(22, 73);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(119, 13);
            this.label129.TabIndex = 108;
            this.label129.Text = "Net Profit per Accounts";
            // 
            // pnl_CapitalAccountBalanceSheet
            // 
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.panel19);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label230);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label229);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label228);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.panel3);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.panelControl9);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label114);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label113);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label130);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label112);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label111);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label128);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label110);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label127);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label109);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label108);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label125);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label107);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label124);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label106);
            this.pnl_CapitalAccountBalanceSheet.Location = new System.Drawing.Point(6, 2709);
            this.pnl_CapitalAccountBalanceSheet.Name = "pnl_CapitalAccountBalanceSheet";
            this.pnl_CapitalAccountBalanceSheet.Size = new System.Drawing.Size(763, 371);
            this.pnl_CapitalAccountBalanceSheet.TabIndex = 206;
            this.pnl_CapitalAccountBalanceSheet.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label208);
            this.panel19.Controls.Add(this.label123);
        }
    }
}
