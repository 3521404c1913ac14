namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2021 : frm_Master
    {
        private void InitializeComponentPart11()
        {
			this.txt_deductionforincreasecarbontax_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
			this.txt_deductionforincreasecarbontax_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_deductionforincreasecarbontax_ly.Properties.Mask.EditMask = "#,###,###,###";
			this.txt_deductionforincreasecarbontax_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_deductionforincreasecarbontax_ly.Properties.Mask.ShowPlaceHolders = false;
			this.txt_deductionforincreasecarbontax_ly.Properties.ReadOnly = true;
			this.txt_deductionforincreasecarbontax_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_deductionforincreasecarbontax_ly.TabIndex = 204;
			this.txt_deductionforincreasecarbontax_ly.TabStop = false;
			// 
			// chk_norequiredajusttoprofit_ly
			// 
			this.chk_norequiredajusttoprofit_ly.Location = new System.Drawing.Point(27, 39);
			this.chk_norequiredajusttoprofit_ly.Margin = new System.Windows.Forms.Padding(4);
			this.chk_norequiredajusttoprofit_ly.Name = "chk_norequiredajusttoprofit_ly";
			this.chk_norequiredajusttoprofit_ly.Properties.Caption = "";
			this.chk_norequiredajusttoprofit_ly.Properties.ReadOnly = true;
			this.chk_norequiredajusttoprofit_ly.Size = new System.Drawing.Size(23, 19);
			this.chk_norequiredajusttoprofit_ly.TabIndex = 203;
			// 
			// label218
			// 
			this.label218.AutoSize = true;
			this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label218.ForeColor = System.Drawing.Color.Black;
			this.label218.Location = new System.Drawing.Point(24, 10);
			this.label218.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label218.Name = "label218";
			this.label218.Size = new System.Drawing.Size(72, 17);
			this.label218.TabIndex = 202;
			this.label218.Text = "Last Year";
			// 
			// label217
			// 
			this.label217.AutoSize = true;
			this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label217.ForeColor = System.Drawing.Color.Green;
			this.label217.Location = new System.Drawing.Point(7, 136);
			this.label217.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label217.Name = "label217";
			this.label217.Size = new System.Drawing.Size(16, 17);
			this.label217.TabIndex = 110;
			this.label217.Text = "€";
			// 
			// label274
			// 
			this.label274.AutoSize = true;
			this.label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label274.ForeColor = System.Drawing.Color.Green;
			this.label274.Location = new System.Drawing.Point(7, 250);
			this.label274.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label274.Name = "label274";
			this.label274.Size = new System.Drawing.Size(16, 17);
			this.label274.TabIndex = 110;
			this.label274.Text = "€";
			// 
			// label247
			// 
			this.label247.AutoSize = true;
			this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label247.ForeColor = System.Drawing.Color.Green;
			this.label247.Location = new System.Drawing.Point(7, 221);
			this.label247.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label247.Name = "label247";
			this.label247.Size = new System.Drawing.Size(16, 17);
			this.label247.TabIndex = 110;
			this.label247.Text = "€";
			// 
			// label216
			// 
			this.label216.AutoSize = true;
			this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label216.ForeColor = System.Drawing.Color.Green;
			this.label216.Location = new System.Drawing.Point(7, 194);
			this.label216.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label216.Name = "label216";
			this.label216.Size = new System.Drawing.Size(16, 17);
			this.label216.TabIndex = 110;
			this.label216.Text = "€";
			// 
			// label215
			// 
			this.label215.AutoSize = true;
			this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label215.ForeColor = System.Drawing.Color.Green;
			this.label215.Location = new System.Drawing.Point(7, 107);
			this.label215.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label215.Name = "label215";
			this.label215.Size = new System.Drawing.Size(16, 17);
			this.label215.TabIndex = 110;
			this.label215.Text = "€";
			// 
			// label214
			// 
			this.label214.AutoSize = true;
			this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label214.ForeColor = System.Drawing.Color.Green;
			this.label214.Location = new System.Drawing.Point(7, 165);
			this.label214.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label214.Name = "label214";
			this.label214.Size = new System.Drawing.Size(16, 17);
			this.label214.TabIndex = 110;
			this.label214.Text = "€";
			// 
			// label213
			// 
			this.label213.AutoSize = true;
			this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label213.ForeColor = System.Drawing.Color.Green;
			this.label213.Location = new System.Drawing.Point(7, 77);
			this.label213.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label213.Name = "label213";
			this.label213.Size = new System.Drawing.Size(16, 17);
			this.label213.TabIndex = 110;
			this.label213.Text = "€";
			// 
			// txt_lightheatphoneless250_ly
			// 
			this.txt_lightheatphoneless250_ly.Location = new System.Drawing.Point(25, 131);
			this.txt_lightheatphoneless250_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_lightheatphoneless250_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_lightheatphoneless250_ly.TabIndex = 109;
			this.txt_lightheatphoneless250_ly.TabStop = false;
			// 
			// txt_stockrelief667B_ly
			// 
			this.txt_stockrelief667B_ly.Location = new System.Drawing.Point(25, 246);
			this.txt_stockrelief667B_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_stockrelief667B_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_stockrelief667B_ly.TabIndex = 109;
			this.txt_stockrelief667B_ly.TabStop = false;
			// 
			// txt_stockrelief666_ly
			// 
			this.txt_stockrelief666_ly.Location = new System.Drawing.Point(25, 217);
			this.txt_stockrelief666_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_stockrelief666_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_stockrelief666_ly.TabIndex = 109;
			this.txt_stockrelief666_ly.TabStop = false;
			// 
			// txt_losssaleassets_ly
			// 
			this.txt_losssaleassets_ly.Location = new System.Drawing.Point(25, 188);
			this.txt_losssaleassets_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_losssaleassets_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_losssaleassets_ly.TabIndex = 109;
			this.txt_losssaleassets_ly.TabStop = false;
			// 
			// txt_donation_ly
			// 
			this.txt_donation_ly.Location = new System.Drawing.Point(25, 102);
			this.txt_donation_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_donation_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_donation_ly.TabIndex = 109;
			this.txt_donation_ly.TabStop = false;
			// 
			// txt_gainssaleassets_ly
			// 
			this.txt_gainssaleassets_ly.Location = new System.Drawing.Point(25, 160);
			this.txt_gainssaleassets_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_gainssaleassets_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_gainssaleassets_ly.TabIndex = 109;
			this.txt_gainssaleassets_ly.TabStop = false;
			// 
			// txt_motorexpenseless250_ly
			// 
			this.txt_motorexpenseless250_ly.Location = new System.Drawing.Point(25, 73);
			this.txt_motorexpenseless250_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_motorexpenseless250_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_motorexpenseless250_ly.TabIndex = 109;
			this.txt_motorexpenseless250_ly.TabStop = false;
			// 
			// label145
			// 
			this.label145.AutoSize = true;
			this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label145.ForeColor = System.Drawing.Color.Black;
			this.label145.Location = new System.Drawing.Point(29, 179);
			this.label145.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label145.Name = "label145";
			this.label145.Size = new System.Drawing.Size(144, 17);
			this.label145.TabIndex = 108;
			this.label145.Text = "Light, Heat and Phone";
			// 
			// label280
			// 
			this.label280.AutoSize = true;
			this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label280.ForeColor = System.Drawing.Color.Black;
			this.label280.Location = new System.Drawing.Point(29, 294);
			this.label280.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label280.Name = "label280";
			this.label280.Size = new System.Drawing.Size(208, 17);
			this.label280.TabIndex = 108;
			this.label280.Text = "Deduction claimed under S 667B";
			// 
			// label279
			// 
			this.label279.AutoSize = true;
			this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label279.ForeColor = System.Drawing.Color.Black;
			this.label279.Location = new System.Drawing.Point(29, 265);
			this.label279.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label279.Name = "label279";
			this.label279.Size = new System.Drawing.Size(203, 17);
			this.label279.TabIndex = 108;
			this.label279.Text = "Stock relief claimed under S 666";
			// 
			// label144
			// 
			this.label144.AutoSize = true;
			this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label144.ForeColor = System.Drawing.Color.Black;
			this.label144.Location = new System.Drawing.Point(29, 235);
			this.label144.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label144.Name = "label144";
			this.label144.Size = new System.Drawing.Size(270, 17);
			this.label144.TabIndex = 108;
			this.label144.Text = "Net loss on sale of fixed / chargeable assets";
			// 
			// label143
			// 
			this.label143.AutoSize = true;
			this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label143.ForeColor = System.Drawing.Color.Black;
			this.label143.Location = new System.Drawing.Point(29, 150);
			this.label143.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label143.Name = "label143";
			this.label143.Size = new System.Drawing.Size(310, 17);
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
			this.panelControl11.Location = new System.Drawing.Point(3, 4);
			this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl11.Margin = new System.Windows.Forms.Padding(4);
			this.panelControl11.Name = "panelControl11";
			this.panelControl11.Size = new System.Drawing.Size(1017, 31);
			this.panelControl11.TabIndex = 196;
			this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
			// 
			// label140
			// 
			this.label140.BackColor = System.Drawing.Color.Transparent;
			this.label140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label140.ForeColor = System.Drawing.Color.White;
			this.label140.Location = new System.Drawing.Point(3, 3);
			this.label140.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label140.Name = "label140";
			this.label140.Size = new System.Drawing.Size(467, 22);
			this.label140.TabIndex = 93;
			this.label140.Text = "Adjustments made to Profit/Loss per Accounts";
			// 
			// label142
			// 
			this.label142.AutoSize = true;
			this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label142.ForeColor = System.Drawing.Color.Black;
			this.label142.Location = new System.Drawing.Point(29, 208);
			this.label142.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label142.Name = "label142";
			this.label142.Size = new System.Drawing.Size(273, 17);
			this.label142.TabIndex = 108;
			this.label142.Text = "Net gain on sale of fixed / chargeable assets";
			// 
			// label141
			// 
			this.label141.AutoSize = true;
			this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label141.ForeColor = System.Drawing.Color.Black;
			this.label141.Location = new System.Drawing.Point(29, 122);
			this.label141.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label141.Name = "label141";
			this.label141.Size = new System.Drawing.Size(106, 17);
			this.label141.TabIndex = 108;
			this.label141.Text = "Motor Expenses";
			// 
			// pnl_ExtractsAdjustedProfitComputation
			// 
			this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel20);
			this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel2);
			this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panelControl10);
			this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label132);
			this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label138);
			this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label129);
			this.pnl_ExtractsAdjustedProfitComputation.Location = new System.Drawing.Point(13, 5422);
			this.pnl_ExtractsAdjustedProfitComputation.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_ExtractsAdjustedProfitComputation.Name = "pnl_ExtractsAdjustedProfitComputation";
			this.pnl_ExtractsAdjustedProfitComputation.Size = new System.Drawing.Size(1019, 160);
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
			this.panel20.Location = new System.Drawing.Point(836, 48);
			this.panel20.Margin = new System.Windows.Forms.Padding(4);
			this.panel20.Name = "panel20";
			this.panel20.Size = new System.Drawing.Size(175, 107);
			this.panel20.TabIndex = 207;
			// 
			// label211
			// 
			this.label211.AutoSize = true;
			this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label211.ForeColor = System.Drawing.Color.Black;
			this.label211.Location = new System.Drawing.Point(12, 16);
			this.label211.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label211.Name = "label211";
			this.label211.Size = new System.Drawing.Size(97, 17);
			this.label211.TabIndex = 203;
			this.label211.Text = "Current Year";
			// 
			// label135
			// 
			this.label135.AutoSize = true;
			this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label135.ForeColor = System.Drawing.Color.Green;
			this.label135.Location = new System.Drawing.Point(0, 75);
			this.label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(16, 17);
			this.label135.TabIndex = 110;
			this.label135.Text = "€";
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label131.ForeColor = System.Drawing.Color.Green;
			this.label131.Location = new System.Drawing.Point(0, 46);
			this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(16, 17);
			this.label131.TabIndex = 110;
			this.label131.Text = "€";
			// 
			// txt_loss_cy
			// 
			this.txt_loss_cy.Location = new System.Drawing.Point(17, 69);
			this.txt_loss_cy.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_loss_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_loss_cy.TabIndex = 2;
			this.txt_loss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_loss_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
			this.txt_loss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_loss_cy.Leave += new System.EventHandler(this.txt_loss_cy_Leave);
			// 
			// txt_profit_cy
			// 
			this.txt_profit_cy.Location = new System.Drawing.Point(17, 41);
			this.txt_profit_cy.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_profit_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_profit_cy.TabIndex = 1;
			this.txt_profit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_profit_cy.TextChanged += new System.EventHandler(this.txt_profit_cy_TextChanged);
			this.txt_profit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_profit_cy.Leave += new System.EventHandler(this.txt_profit_cy_Leave);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label212);
			this.panel2.Controls.Add(this.label210);
			this.panel2.Controls.Add(this.label209);
			this.panel2.Controls.Add(this.txt_loss_ly);
			this.panel2.Controls.Add(this.txt_profit_ly);
			this.panel2.Location = new System.Drawing.Point(644, 48);
			this.panel2.Margin = new System.Windows.Forms.Padding(4);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(183, 106);
			this.panel2.TabIndex = 204;
			// 
			// label212
			// 
			this.label212.AutoSize = true;
			this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label212.ForeColor = System.Drawing.Color.Black;
			this.label212.Location = new System.Drawing.Point(29, 16);
			this.label212.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label212.Name = "label212";
			this.label212.Size = new System.Drawing.Size(72, 17);
			this.label212.TabIndex = 202;
			this.label212.Text = "Last Year";
			// 
			// label210
			// 
			this.label210.AutoSize = true;
			this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label210.ForeColor = System.Drawing.Color.Green;
			this.label210.Location = new System.Drawing.Point(5, 73);
			this.label210.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label210.Name = "label210";
			this.label210.Size = new System.Drawing.Size(16, 17);
			this.label210.TabIndex = 110;
			this.label210.Text = "€";
			// 
			// label209
			// 
			this.label209.AutoSize = true;
			this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label209.ForeColor = System.Drawing.Color.Green;
			this.label209.Location = new System.Drawing.Point(7, 44);
			this.label209.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label209.Name = "label209";
			this.label209.Size = new System.Drawing.Size(16, 17);
			this.label209.TabIndex = 110;
			this.label209.Text = "€";
			// 
			// txt_loss_ly
			// 
			this.txt_loss_ly.Location = new System.Drawing.Point(27, 69);
			this.txt_loss_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_loss_ly.Size = new System.Drawing.Size(149, 22);
			this.txt_loss_ly.TabIndex = 109;
			this.txt_loss_ly.TabStop = false;
			// 
			// txt_profit_ly
			// 
			this.txt_profit_ly.Location = new System.Drawing.Point(27, 41);
			this.txt_profit_ly.Margin = new System.Windows.Forms.Padding(4);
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
			this.txt_profit_ly.Size = new System.Drawing.Size(149, 22);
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
			this.panelControl10.Location = new System.Drawing.Point(3, 9);
			this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
			this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl10.Margin = new System.Windows.Forms.Padding(4);
			this.panelControl10.Name = "panelControl10";
			this.panelControl10.Size = new System.Drawing.Size(1017, 31);
			this.panelControl10.TabIndex = 197;
			this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
			// 
			// label126
			// 
			this.label126.BackColor = System.Drawing.Color.Transparent;
			this.label126.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label126.ForeColor = System.Drawing.Color.White;
			this.label126.Location = new System.Drawing.Point(4, 3);
			this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(464, 21);
			this.label126.TabIndex = 93;
			this.label126.Text = "Extracts from Adjusted Net Profit/Loss Computation";
			// 
			// label132
			// 
			this.label132.AutoSize = true;
			this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label132.ForeColor = System.Drawing.Color.Black;
			this.label132.Location = new System.Drawing.Point(28, 124);
			this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(145, 17);
			this.label132.TabIndex = 108;
			this.label132.Text = "Net Loss per Accounts";
			// 
			// label138
			// 
			this.label138.AutoSize = true;
			this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label138.ForeColor = System.Drawing.Color.Black;
			this.label138.Location = new System.Drawing.Point(21, 55);
			this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label138.Name = "label138";
			this.label138.Size = new System.Drawing.Size(193, 17);
			this.label138.TabIndex = 108;
			this.label138.Text = "* Profit/Loss per Accounts\r\n";
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label129.ForeColor = System.Drawing.Color.Black;
			this.label129.Location = new System.Drawing.Point(28, 95);
			this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(150, 17);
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
			this.pnl_CapitalAccountBalanceSheet.Location = new System.Drawing.Point(12, 4927);
			this.pnl_CapitalAccountBalanceSheet.Margin = new System.Windows.Forms.Padding(4);
			this.pnl_CapitalAccountBalanceSheet.Name = "pnl_CapitalAccountBalanceSheet";
			this.pnl_CapitalAccountBalanceSheet.Size = new System.Drawing.Size(1021, 485);
			this.pnl_CapitalAccountBalanceSheet.TabIndex = 206;
			this.pnl_CapitalAccountBalanceSheet.Visible = false;
			// 
			// panel19
			// 
			this.panel19.Controls.Add(this.label208);
			this.panel19.Controls.Add(this.label123);
			this.panel19.Controls.Add(this.label139);
			this.panel19.Controls.Add(this.label120);
			this.panel19.Controls.Add(this.label137);
			this.panel19.Controls.Add(this.label136);
			this.panel19.Controls.Add(this.label134);
			this.panel19.Controls.Add(this.label133);
			this.panel19.Controls.Add(this.label115);
			this.panel19.Controls.Add(this.txt_clientaccbalancedebit_cy);
			this.panel19.Controls.Add(this.txt_taxcreditors_cy);
			this.panel19.Controls.Add(this.txt_bankcredit_cy);
			this.panel19.Controls.Add(this.txt_creditorsaccruals_cy);
			this.panel19.Controls.Add(this.txt_assets_cy);
			this.panel19.Controls.Add(this.txt_clientaccbalancecredit_cy);
			this.panel19.Controls.Add(this.label122);
			this.panel19.Controls.Add(this.label119);
			this.panel19.Controls.Add(this.txt_assetsneg_cy);
			this.panel19.Controls.Add(this.label121);
			this.panel19.Controls.Add(this.label118);
			this.panel19.Controls.Add(this.label117);
			this.panel19.Controls.Add(this.label116);
			this.panel19.Controls.Add(this.txt_debtors_cy);
			this.panel19.Controls.Add(this.txt_closingbalance_cy);
			this.panel19.Controls.Add(this.txt_stock_cy);
			this.panel19.Controls.Add(this.txt_drawings_cy);
			this.panel19.Controls.Add(this.txt_bankdebit_cy);
			this.panel19.Controls.Add(this.txt_closingbalanceneg_cy);
			this.panel19.Controls.Add(this.txt_capitalintroduced_cy);
			this.panel19.Location = new System.Drawing.Point(835, 43);
			this.panel19.Margin = new System.Windows.Forms.Padding(4);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(179, 438);
			this.panel19.TabIndex = 235;
			// 
			// label208
			// 
			this.label208.AutoSize = true;
			this.label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label208.ForeColor = System.Drawing.Color.Black;
			this.label208.Location = new System.Drawing.Point(15, 4);
			this.label208.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label208.Name = "label208";
			this.label208.Size = new System.Drawing.Size(97, 17);
			this.label208.TabIndex = 234;
			this.label208.Text = "Current Year";
			// 
			// label123
			// 
			this.label123.AutoSize = true;
			this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label123.ForeColor = System.Drawing.Color.Green;
			this.label123.Location = new System.Drawing.Point(1, 265);
			this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(16, 17);
			this.label123.TabIndex = 224;
			this.label123.Text = "€";
			// 
			// label139
			// 
			this.label139.AutoSize = true;
			this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label139.ForeColor = System.Drawing.Color.Green;
			this.label139.Location = new System.Drawing.Point(1, 352);
			this.label139.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label139.Name = "label139";
			this.label139.Size = new System.Drawing.Size(16, 17);
			this.label139.TabIndex = 223;
			this.label139.Text = "€";
			// 
			// label120
			// 
			this.label120.AutoSize = true;
			this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label120.ForeColor = System.Drawing.Color.Green;
			this.label120.Location = new System.Drawing.Point(1, 237);
			this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(16, 17);
			this.label120.TabIndex = 226;
			this.label120.Text = "€";
			// 
			// label137
			// 
			this.label137.AutoSize = true;
			this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label137.ForeColor = System.Drawing.Color.Green;
			this.label137.Location = new System.Drawing.Point(1, 409);
			this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(16, 17);
			this.label137.TabIndex = 225;
			this.label137.Text = "€";
			// 
			// label136
			// 
			this.label136.AutoSize = true;
			this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label136.ForeColor = System.Drawing.Color.Green;
			this.label136.Location = new System.Drawing.Point(1, 323);
			this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label136.Name = "label136";
			this.label136.Size = new System.Drawing.Size(16, 17);
			this.label136.TabIndex = 221;
			this.label136.Text = "€";
			// 
			// label134
			// 
			this.label134.AutoSize = true;
			this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label134.ForeColor = System.Drawing.Color.Green;
			this.label134.Location = new System.Drawing.Point(1, 381);
			this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(16, 17);
			this.label134.TabIndex = 222;
			this.label134.Text = "€";
			// 
			// label133
			// 
			this.label133.AutoSize = true;
			this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label133.ForeColor = System.Drawing.Color.Green;
			this.label133.Location = new System.Drawing.Point(1, 294);
			this.label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(16, 17);
			this.label133.TabIndex = 228;
			this.label133.Text = "€";
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label115.ForeColor = System.Drawing.Color.Green;
			this.label115.Location = new System.Drawing.Point(1, 34);
			this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(16, 17);
			this.label115.TabIndex = 229;
			this.label115.Text = "€";
			// 
			// txt_clientaccbalancedebit_cy
			// 
			this.txt_clientaccbalancedebit_cy.Location = new System.Drawing.Point(19, 260);
			this.txt_clientaccbalancedebit_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_clientaccbalancedebit_cy.Name = "txt_clientaccbalancedebit_cy";
			this.txt_clientaccbalancedebit_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_clientaccbalancedebit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_clientaccbalancedebit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_clientaccbalancedebit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_clientaccbalancedebit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_clientaccbalancedebit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_clientaccbalancedebit_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_clientaccbalancedebit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_clientaccbalancedebit_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_clientaccbalancedebit_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_clientaccbalancedebit_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_clientaccbalancedebit_cy.TabIndex = 9;
			this.txt_clientaccbalancedebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_clientaccbalancedebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			this.txt_clientaccbalancedebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_clientaccbalancedebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			// 
			// txt_taxcreditors_cy
			// 
			this.txt_taxcreditors_cy.Location = new System.Drawing.Point(19, 347);
			this.txt_taxcreditors_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_taxcreditors_cy.Name = "txt_taxcreditors_cy";
			this.txt_taxcreditors_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_taxcreditors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_taxcreditors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_taxcreditors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_taxcreditors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_taxcreditors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txt_taxcreditors_cy.Properties.Mask.EditMask = "#,###,###,##0";
			this.txt_taxcreditors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt_taxcreditors_cy.Properties.Mask.PlaceHolder = ' ';
			this.txt_taxcreditors_cy.Properties.Mask.ShowPlaceHolders = false;
			this.txt_taxcreditors_cy.Size = new System.Drawing.Size(149, 22);
			this.txt_taxcreditors_cy.TabIndex = 12;
			this.txt_taxcreditors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
			this.txt_taxcreditors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
			this.txt_taxcreditors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
			this.txt_taxcreditors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
			// 
			// txt_bankcredit_cy
			// 
			this.txt_bankcredit_cy.Location = new System.Drawing.Point(19, 231);
			this.txt_bankcredit_cy.Margin = new System.Windows.Forms.Padding(4);
			this.txt_bankcredit_cy.Name = "txt_bankcredit_cy";
			this.txt_bankcredit_cy.Properties.Appearance.Options.UseTextOptions = true;
			this.txt_bankcredit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt_bankcredit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			this.txt_bankcredit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		}
	}
}
