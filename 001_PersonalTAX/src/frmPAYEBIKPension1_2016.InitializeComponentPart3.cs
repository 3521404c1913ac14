namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2016 : Personal_TAX.frm_Master
    {
        private void InitializeComponentPart3()
        {
			txt_fundsfromavcself_ly.Properties.ReadOnly = true;
			txt_fundsfromavcself_ly.Size = new System.Drawing.Size(112, 20);
			txt_fundsfromavcself_ly.TabIndex = 1;
			txt_fundsfromavcself_ly.TabStop = false;
			// 
			// label282
			// 
			label282.AutoSize = true;
			label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label282.Location = new System.Drawing.Point(2, 2);
			label282.Name = "label282";
			label282.Size = new System.Drawing.Size(60, 13);
			label282.TabIndex = 0;
			label282.Text = "Last Year";
			// 
			// label283
			// 
			label283.AutoSize = true;
			label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label283.Location = new System.Drawing.Point(568, 28);
			label283.Name = "label283";
			label283.Size = new System.Drawing.Size(123, 13);
			label283.TabIndex = 0;
			label283.Text = "Spouse/Civil Partner";
			// 
			// label284
			// 
			label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label284.Location = new System.Drawing.Point(10, 67);
			label284.Name = "label284";
			label284.Size = new System.Drawing.Size(213, 47);
			label284.TabIndex = 0;
			label284.Text = "Amount of funds withdrawn from an AVC under S 782A";
			// 
			// label285
			// 
			label285.AutoSize = true;
			label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label285.Location = new System.Drawing.Point(349, 28);
			label285.Name = "label285";
			label285.Size = new System.Drawing.Size(28, 13);
			label285.TabIndex = 0;
			label285.Text = "Self";
			// 
			// panelControl16
			// 
			panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
			panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			panelControl16.Appearance.Options.UseBackColor = true;
			panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			panelControl16.Controls.Add(label286);
			panelControl16.Location = new System.Drawing.Point(3, 0);
			panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
			panelControl16.Name = "panelControl16";
			panelControl16.Size = new System.Drawing.Size(802, 24);
			panelControl16.TabIndex = 196;
			panelControl16.VisibleChanged += new System.EventHandler(panelControl18_VisibleChanged);
			// 
			// label286
			// 
			label286.AutoSize = true;
			label286.BackColor = System.Drawing.Color.Transparent;
			label286.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label286.ForeColor = System.Drawing.Color.White;
			label286.Location = new System.Drawing.Point(3, 3);
			label286.Name = "label286";
			label286.Size = new System.Drawing.Size(198, 16);
			label286.TabIndex = 0;
			label286.Text = "Withdrawal of funds from AVC";
			// 
			// pnl_IrishPensionsReceived
			// 
			pnl_IrishPensionsReceived.Controls.Add(panel60);
			pnl_IrishPensionsReceived.Controls.Add(panel59);
			pnl_IrishPensionsReceived.Controls.Add(panel24);
			pnl_IrishPensionsReceived.Controls.Add(panel23);
			pnl_IrishPensionsReceived.Controls.Add(panel22);
			pnl_IrishPensionsReceived.Controls.Add(panel21);
			pnl_IrishPensionsReceived.Controls.Add(label84);
			pnl_IrishPensionsReceived.Controls.Add(label87);
			pnl_IrishPensionsReceived.Controls.Add(label82);
			pnl_IrishPensionsReceived.Controls.Add(label81);
			pnl_IrishPensionsReceived.Controls.Add(label74);
			pnl_IrishPensionsReceived.Controls.Add(panelControl5);
			pnl_IrishPensionsReceived.Location = new System.Drawing.Point(9, 2309);
			pnl_IrishPensionsReceived.Name = "pnl_IrishPensionsReceived";
			pnl_IrishPensionsReceived.Size = new System.Drawing.Size(765, 163);
			pnl_IrishPensionsReceived.TabIndex = 219;
			pnl_IrishPensionsReceived.Visible = false;
			// 
			// panel60
			// 
			panel60.Controls.Add(label212);
			panel60.Controls.Add(label210);
			panel60.Controls.Add(label209);
			panel60.Location = new System.Drawing.Point(492, 70);
			panel60.Name = "panel60";
			panel60.Size = new System.Drawing.Size(14, 82);
			panel60.TabIndex = 206;
			// 
			// label212
			// 
			label212.AutoSize = true;
			label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label212.ForeColor = System.Drawing.Color.Green;
			label212.Location = new System.Drawing.Point(-1, 59);
			label212.Name = "label212";
			label212.Size = new System.Drawing.Size(14, 13);
			label212.TabIndex = 204;
			label212.Text = "€";
			// 
			// label210
			// 
			label210.AutoSize = true;
			label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label210.ForeColor = System.Drawing.Color.Green;
			label210.Location = new System.Drawing.Point(-1, 29);
			label210.Name = "label210";
			label210.Size = new System.Drawing.Size(14, 13);
			label210.TabIndex = 202;
			label210.Text = "€";
			// 
			// label209
			// 
			label209.AutoSize = true;
			label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label209.ForeColor = System.Drawing.Color.Green;
			label209.Location = new System.Drawing.Point(-1, 2);
			label209.Name = "label209";
			label209.Size = new System.Drawing.Size(14, 13);
			label209.TabIndex = 203;
			label209.Text = "€";
			// 
			// panel59
			// 
			panel59.Controls.Add(label216);
			panel59.Controls.Add(label214);
			panel59.Controls.Add(label213);
			panel59.Location = new System.Drawing.Point(226, 68);
			panel59.Name = "panel59";
			panel59.Size = new System.Drawing.Size(17, 84);
			panel59.TabIndex = 201;
			// 
			// label216
			// 
			label216.AutoSize = true;
			label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label216.ForeColor = System.Drawing.Color.Green;
			label216.Location = new System.Drawing.Point(1, 60);
			label216.Name = "label216";
			label216.Size = new System.Drawing.Size(14, 13);
			label216.TabIndex = 0;
			label216.Text = "€";
			// 
			// label214
			// 
			label214.AutoSize = true;
			label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label214.ForeColor = System.Drawing.Color.Green;
			label214.Location = new System.Drawing.Point(1, 31);
			label214.Name = "label214";
			label214.Size = new System.Drawing.Size(14, 13);
			label214.TabIndex = 0;
			label214.Text = "€";
			// 
			// label213
			// 
			label213.AutoSize = true;
			label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label213.ForeColor = System.Drawing.Color.Green;
			label213.Location = new System.Drawing.Point(1, 4);
			label213.Name = "label213";
			label213.Size = new System.Drawing.Size(14, 13);
			label213.TabIndex = 0;
			label213.Text = "€";
			// 
			// panel24
			// 
			panel24.Controls.Add(txt_annuitypensionspouse_cy);
			panel24.Controls.Add(txt_payepensionspouse_cy);
			panel24.Controls.Add(txt_farmretirementpensionspouse_cy);
			panel24.Controls.Add(label220);
			panel24.Location = new System.Drawing.Point(630, 51);
			panel24.Name = "panel24";
			panel24.Size = new System.Drawing.Size(116, 101);
			panel24.TabIndex = 200;
			// 
			// txt_annuitypensionspouse_cy
			// 
			txt_annuitypensionspouse_cy.Location = new System.Drawing.Point(2, 77);
			txt_annuitypensionspouse_cy.Name = "txt_annuitypensionspouse_cy";
			txt_annuitypensionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_annuitypensionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_annuitypensionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_annuitypensionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_annuitypensionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_annuitypensionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_annuitypensionspouse_cy.Properties.Mask.PlaceHolder = ' ';
			txt_annuitypensionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_annuitypensionspouse_cy.Size = new System.Drawing.Size(112, 20);
			txt_annuitypensionspouse_cy.TabIndex = 14;
			txt_annuitypensionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_annuitypensionspouse_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_annuitypensionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// txt_payepensionspouse_cy
			// 
			txt_payepensionspouse_cy.Location = new System.Drawing.Point(2, 45);
			txt_payepensionspouse_cy.Name = "txt_payepensionspouse_cy";
			txt_payepensionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_payepensionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_payepensionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_payepensionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_payepensionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_payepensionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_payepensionspouse_cy.Properties.Mask.PlaceHolder = ' ';
			txt_payepensionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_payepensionspouse_cy.Size = new System.Drawing.Size(112, 20);
			txt_payepensionspouse_cy.TabIndex = 12;
			txt_payepensionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_payepensionspouse_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_payepensionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// txt_farmretirementpensionspouse_cy
			// 
			txt_farmretirementpensionspouse_cy.Location = new System.Drawing.Point(2, 18);
			txt_farmretirementpensionspouse_cy.Name = "txt_farmretirementpensionspouse_cy";
			txt_farmretirementpensionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_farmretirementpensionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_farmretirementpensionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_farmretirementpensionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_farmretirementpensionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_farmretirementpensionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_farmretirementpensionspouse_cy.Properties.Mask.PlaceHolder = ' ';
			txt_farmretirementpensionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_farmretirementpensionspouse_cy.Size = new System.Drawing.Size(112, 20);
			txt_farmretirementpensionspouse_cy.TabIndex = 11;
			txt_farmretirementpensionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_farmretirementpensionspouse_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_farmretirementpensionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// label220
			// 
			label220.AutoSize = true;
			label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label220.Location = new System.Drawing.Point(-1, 0);
			label220.Name = "label220";
			label220.Size = new System.Drawing.Size(79, 13);
			label220.TabIndex = 0;
			label220.Text = "Current Year";
			// 
			// panel23
			// 
			panel23.Controls.Add(txt_annuitypensionspouse_ly);
			panel23.Controls.Add(txt_payepensionspouse_ly);
			panel23.Controls.Add(txt_farmretirementpensionspouse_ly);
			panel23.Controls.Add(label219);
			panel23.Location = new System.Drawing.Point(510, 51);
			panel23.Name = "panel23";
			panel23.Size = new System.Drawing.Size(117, 101);
			panel23.TabIndex = 199;
			// 
			// txt_annuitypensionspouse_ly
			// 
			txt_annuitypensionspouse_ly.Location = new System.Drawing.Point(3, 76);
			txt_annuitypensionspouse_ly.Name = "txt_annuitypensionspouse_ly";
			txt_annuitypensionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_annuitypensionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_annuitypensionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_annuitypensionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_annuitypensionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_annuitypensionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_annuitypensionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_annuitypensionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_annuitypensionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_annuitypensionspouse_ly.Properties.ReadOnly = true;
			txt_annuitypensionspouse_ly.Size = new System.Drawing.Size(112, 20);
			txt_annuitypensionspouse_ly.TabIndex = 1;
			txt_annuitypensionspouse_ly.TabStop = false;
			// 
			// txt_payepensionspouse_ly
			// 
			txt_payepensionspouse_ly.Location = new System.Drawing.Point(3, 45);
			txt_payepensionspouse_ly.Name = "txt_payepensionspouse_ly";
			txt_payepensionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_payepensionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_payepensionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_payepensionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_payepensionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_payepensionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_payepensionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_payepensionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_payepensionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_payepensionspouse_ly.Properties.ReadOnly = true;
			txt_payepensionspouse_ly.Size = new System.Drawing.Size(112, 20);
			txt_payepensionspouse_ly.TabIndex = 1;
			txt_payepensionspouse_ly.TabStop = false;
			// 
			// txt_farmretirementpensionspouse_ly
			// 
			txt_farmretirementpensionspouse_ly.Location = new System.Drawing.Point(3, 18);
			txt_farmretirementpensionspouse_ly.Name = "txt_farmretirementpensionspouse_ly";
			txt_farmretirementpensionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_farmretirementpensionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_farmretirementpensionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_farmretirementpensionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_farmretirementpensionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_farmretirementpensionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_farmretirementpensionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_farmretirementpensionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_farmretirementpensionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_farmretirementpensionspouse_ly.Properties.ReadOnly = true;
			txt_farmretirementpensionspouse_ly.Size = new System.Drawing.Size(112, 20);
			txt_farmretirementpensionspouse_ly.TabIndex = 1;
			txt_farmretirementpensionspouse_ly.TabStop = false;
			// 
			// label219
			// 
			label219.AutoSize = true;
			label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label219.Location = new System.Drawing.Point(1, 0);
			label219.Name = "label219";
			label219.Size = new System.Drawing.Size(60, 13);
			label219.TabIndex = 0;
			label219.Text = "Last Year";
			// 
			// panel22
			// 
			panel22.Controls.Add(txt_annuitypensionself_cy);
			panel22.Controls.Add(txt_payepensionself_cy);
			panel22.Controls.Add(txt_farmretirementpensionself_cy);
			panel22.Controls.Add(label218);
			panel22.Location = new System.Drawing.Point(369, 51);
			panel22.Name = "panel22";
			panel22.Size = new System.Drawing.Size(116, 101);
			panel22.TabIndex = 198;
			// 
			// txt_annuitypensionself_cy
			// 
			txt_annuitypensionself_cy.Location = new System.Drawing.Point(2, 76);
			txt_annuitypensionself_cy.Name = "txt_annuitypensionself_cy";
			txt_annuitypensionself_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_annuitypensionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_annuitypensionself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_annuitypensionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_annuitypensionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_annuitypensionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_annuitypensionself_cy.Properties.Mask.PlaceHolder = ' ';
			txt_annuitypensionself_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_annuitypensionself_cy.Size = new System.Drawing.Size(112, 20);
			txt_annuitypensionself_cy.TabIndex = 10;
			txt_annuitypensionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_annuitypensionself_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_annuitypensionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// txt_payepensionself_cy
			// 
			txt_payepensionself_cy.Location = new System.Drawing.Point(2, 45);
			txt_payepensionself_cy.Name = "txt_payepensionself_cy";
			txt_payepensionself_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_payepensionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_payepensionself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_payepensionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_payepensionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_payepensionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_payepensionself_cy.Properties.Mask.PlaceHolder = ' ';
			txt_payepensionself_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_payepensionself_cy.Size = new System.Drawing.Size(112, 20);
			txt_payepensionself_cy.TabIndex = 8;
			txt_payepensionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_payepensionself_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_payepensionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// txt_farmretirementpensionself_cy
			// 
			txt_farmretirementpensionself_cy.Location = new System.Drawing.Point(2, 18);
			txt_farmretirementpensionself_cy.Name = "txt_farmretirementpensionself_cy";
			txt_farmretirementpensionself_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_farmretirementpensionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_farmretirementpensionself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_farmretirementpensionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_farmretirementpensionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_farmretirementpensionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_farmretirementpensionself_cy.Properties.Mask.PlaceHolder = ' ';
			txt_farmretirementpensionself_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_farmretirementpensionself_cy.Size = new System.Drawing.Size(112, 20);
			txt_farmretirementpensionself_cy.TabIndex = 7;
			txt_farmretirementpensionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_farmretirementpensionself_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_farmretirementpensionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// label218
			// 
			label218.AutoSize = true;
			label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label218.Location = new System.Drawing.Point(0, 0);
			label218.Name = "label218";
			label218.Size = new System.Drawing.Size(79, 13);
			label218.TabIndex = 0;
			label218.Text = "Current Year";
			// 
			// panel21
			// 
			panel21.Controls.Add(txt_annuitypensionself_ly);
			panel21.Controls.Add(txt_payepensionself_ly);
			panel21.Controls.Add(txt_farmretirementpensionself_ly);
			panel21.Controls.Add(label217);
			panel21.Location = new System.Drawing.Point(244, 51);
			panel21.Name = "panel21";
			panel21.Size = new System.Drawing.Size(116, 101);
			panel21.TabIndex = 197;
			// 
			// txt_annuitypensionself_ly
			// 
			txt_annuitypensionself_ly.Location = new System.Drawing.Point(2, 75);
			txt_annuitypensionself_ly.Name = "txt_annuitypensionself_ly";
			txt_annuitypensionself_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_annuitypensionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_annuitypensionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_annuitypensionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_annuitypensionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_annuitypensionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_annuitypensionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_annuitypensionself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_annuitypensionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_annuitypensionself_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_annuitypensionself_ly.Properties.ReadOnly = true;
			txt_annuitypensionself_ly.Size = new System.Drawing.Size(112, 20);
			txt_annuitypensionself_ly.TabIndex = 1;
			txt_annuitypensionself_ly.TabStop = false;
			// 
			// txt_payepensionself_ly
			// 
			txt_payepensionself_ly.Location = new System.Drawing.Point(2, 45);
			txt_payepensionself_ly.Name = "txt_payepensionself_ly";
			txt_payepensionself_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_payepensionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_payepensionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_payepensionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_payepensionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_payepensionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_payepensionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_payepensionself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_payepensionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_payepensionself_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_payepensionself_ly.Properties.ReadOnly = true;
			txt_payepensionself_ly.Size = new System.Drawing.Size(112, 20);
			txt_payepensionself_ly.TabIndex = 1;
			txt_payepensionself_ly.TabStop = false;
			// 
			// txt_farmretirementpensionself_ly
			// 
			txt_farmretirementpensionself_ly.Location = new System.Drawing.Point(2, 18);
			txt_farmretirementpensionself_ly.Name = "txt_farmretirementpensionself_ly";
			txt_farmretirementpensionself_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_farmretirementpensionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_farmretirementpensionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_farmretirementpensionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_farmretirementpensionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
			txt_farmretirementpensionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
			txt_farmretirementpensionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_farmretirementpensionself_ly.Properties.Mask.EditMask = "#,###,##,#0";
			txt_farmretirementpensionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_farmretirementpensionself_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_farmretirementpensionself_ly.Properties.ReadOnly = true;
			txt_farmretirementpensionself_ly.Size = new System.Drawing.Size(112, 20);
			txt_farmretirementpensionself_ly.TabIndex = 1;
			txt_farmretirementpensionself_ly.TabStop = false;
			// 
			// label217
			// 
			label217.AutoSize = true;
			label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label217.Location = new System.Drawing.Point(1, 0);
			label217.Name = "label217";
			label217.Size = new System.Drawing.Size(60, 13);
			label217.TabIndex = 0;
			label217.Text = "Last Year";
			// 
			// label84
			// 
			label84.AutoSize = true;
			label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label84.Location = new System.Drawing.Point(567, 30);
			label84.Name = "label84";
			label84.Size = new System.Drawing.Size(123, 13);
			label84.TabIndex = 0;
			label84.Text = "Spouse/Civil Partner";
			// 
			// label87
			// 
			label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label87.Location = new System.Drawing.Point(10, 124);
			label87.Name = "label87";
			label87.Size = new System.Drawing.Size(167, 28);
			label87.TabIndex = 0;
			label87.Text = "'Annuity' pension payable under an RAC or a PRSA";
			// 
			// label82
			// 
			label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label82.Location = new System.Drawing.Point(10, 95);
			label82.Name = "label82";
			label82.Size = new System.Drawing.Size(167, 28);
			label82.TabIndex = 0;
			label82.Text = "Employment pension (subject to PAYE)";
			// 
			// label81
			// 
			label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label81.Location = new System.Drawing.Point(10, 69);
			label81.Name = "label81";
			label81.Size = new System.Drawing.Size(201, 27);
			label81.TabIndex = 0;
			label81.Text = "Early Farm Retirement Pension (subject to PAYE)";
			// 
			// label74
			// 
			label74.AutoSize = true;
			label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label74.Location = new System.Drawing.Point(351, 30);
			label74.Name = "label74";
			label74.Size = new System.Drawing.Size(28, 13);
			label74.TabIndex = 0;
			label74.Text = "Self";
			// 
			// panelControl5
			// 
			panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
			panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			panelControl5.Appearance.Options.UseBackColor = true;
			panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			panelControl5.Controls.Add(label73);
			panelControl5.Location = new System.Drawing.Point(2, 1);
			panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
			panelControl5.Name = "panelControl5";
			panelControl5.Size = new System.Drawing.Size(802, 24);
			panelControl5.TabIndex = 196;
			panelControl5.VisibleChanged += new System.EventHandler(panelControl18_VisibleChanged);
			// 
			// label73
			// 
			label73.AutoSize = true;
			label73.BackColor = System.Drawing.Color.Transparent;
			label73.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label73.ForeColor = System.Drawing.Color.White;
			label73.Location = new System.Drawing.Point(3, 3);
			label73.Name = "label73";
			label73.Size = new System.Drawing.Size(159, 16);
			label73.TabIndex = 0;
			label73.Text = "Irish Pensions Received";
			// 
			// pnl_SocialWelfareTypePayments
			// 
			pnl_SocialWelfareTypePayments.Controls.Add(panel51);
			pnl_SocialWelfareTypePayments.Controls.Add(panel73);
			pnl_SocialWelfareTypePayments.Controls.Add(panel86);
			pnl_SocialWelfareTypePayments.Controls.Add(panel87);
			pnl_SocialWelfareTypePayments.Controls.Add(panel88);
			pnl_SocialWelfareTypePayments.Controls.Add(panel89);
			pnl_SocialWelfareTypePayments.Controls.Add(label175);
			pnl_SocialWelfareTypePayments.Controls.Add(label199);
			pnl_SocialWelfareTypePayments.Controls.Add(label201);
			pnl_SocialWelfareTypePayments.Controls.Add(panelControl14);
			pnl_SocialWelfareTypePayments.Location = new System.Drawing.Point(9, 2201);
			pnl_SocialWelfareTypePayments.Name = "pnl_SocialWelfareTypePayments";
			pnl_SocialWelfareTypePayments.Size = new System.Drawing.Size(765, 102);
			pnl_SocialWelfareTypePayments.TabIndex = 218;
			pnl_SocialWelfareTypePayments.Visible = false;
			// 
			// panel51
			// 
			panel51.Controls.Add(label34);
			panel51.Location = new System.Drawing.Point(492, 60);
			panel51.Name = "panel51";
			panel51.Size = new System.Drawing.Size(17, 32);
			panel51.TabIndex = 205;
			// 
			// label34
			// 
			label34.AutoSize = true;
			label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label34.ForeColor = System.Drawing.Color.Green;
			label34.Location = new System.Drawing.Point(2, 10);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(14, 13);
			label34.TabIndex = 203;
			label34.Text = "€";
			// 
			// panel73
			// 
			panel73.Controls.Add(label104);
			panel73.Location = new System.Drawing.Point(225, 64);
			panel73.Name = "panel73";
			panel73.Size = new System.Drawing.Size(18, 28);
			panel73.TabIndex = 201;
			// 
			// label104
			// 
			label104.AutoSize = true;
			label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label104.ForeColor = System.Drawing.Color.Green;
			label104.Location = new System.Drawing.Point(2, 6);
			label104.Name = "label104";
			label104.Size = new System.Drawing.Size(14, 13);
			label104.TabIndex = 0;
			label104.Text = "€";
			// 
			// panel86
			// 
			panel86.Controls.Add(txt_incomeinlieuspouse_cy);
			panel86.Controls.Add(label126);
			panel86.Location = new System.Drawing.Point(630, 47);
			panel86.Name = "panel86";
			panel86.Size = new System.Drawing.Size(117, 45);
			panel86.TabIndex = 200;
			// 
			// txt_incomeinlieuspouse_cy
			// 
			txt_incomeinlieuspouse_cy.Location = new System.Drawing.Point(3, 20);
			txt_incomeinlieuspouse_cy.Name = "txt_incomeinlieuspouse_cy";
			txt_incomeinlieuspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_incomeinlieuspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_incomeinlieuspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_incomeinlieuspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_incomeinlieuspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_incomeinlieuspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_incomeinlieuspouse_cy.Properties.Mask.PlaceHolder = ' ';
			txt_incomeinlieuspouse_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_incomeinlieuspouse_cy.Size = new System.Drawing.Size(112, 20);
			txt_incomeinlieuspouse_cy.TabIndex = 6;
			txt_incomeinlieuspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_incomeinlieuspouse_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_incomeinlieuspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// label126
			// 
			label126.AutoSize = true;
			label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label126.Location = new System.Drawing.Point(0, 0);
			label126.Name = "label126";
			label126.Size = new System.Drawing.Size(79, 13);
			label126.TabIndex = 0;
			label126.Text = "Current Year";
			// 
			// panel87
			// 
			panel87.Controls.Add(txt_incomeinlieuspouse_ly);
			panel87.Controls.Add(label150);
			panel87.Location = new System.Drawing.Point(510, 47);
			panel87.Name = "panel87";
			panel87.Size = new System.Drawing.Size(117, 45);
			panel87.TabIndex = 199;
			// 
			// txt_incomeinlieuspouse_ly
			// 
			txt_incomeinlieuspouse_ly.Location = new System.Drawing.Point(3, 20);
			txt_incomeinlieuspouse_ly.Name = "txt_incomeinlieuspouse_ly";
			txt_incomeinlieuspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_incomeinlieuspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_incomeinlieuspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_incomeinlieuspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_incomeinlieuspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,##,#0}";
			txt_incomeinlieuspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuspouse_ly.Properties.EditFormat.FormatString = "{0:#,##,#0}";
			txt_incomeinlieuspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuspouse_ly.Properties.Mask.EditMask = "#,##,#0";
			txt_incomeinlieuspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_incomeinlieuspouse_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_incomeinlieuspouse_ly.Properties.ReadOnly = true;
			txt_incomeinlieuspouse_ly.Size = new System.Drawing.Size(112, 20);
			txt_incomeinlieuspouse_ly.TabIndex = 1;
			txt_incomeinlieuspouse_ly.TabStop = false;
			// 
			// label150
			// 
			label150.AutoSize = true;
			label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label150.Location = new System.Drawing.Point(1, 0);
			label150.Name = "label150";
			label150.Size = new System.Drawing.Size(60, 13);
			label150.TabIndex = 0;
			label150.Text = "Last Year";
			// 
			// panel88
			// 
			panel88.Controls.Add(txt_incomeinlieuself_cy);
			panel88.Controls.Add(label173);
			panel88.Location = new System.Drawing.Point(369, 47);
			panel88.Name = "panel88";
			panel88.Size = new System.Drawing.Size(117, 45);
			panel88.TabIndex = 198;
			// 
			// txt_incomeinlieuself_cy
			// 
			txt_incomeinlieuself_cy.Location = new System.Drawing.Point(3, 20);
			txt_incomeinlieuself_cy.Name = "txt_incomeinlieuself_cy";
			txt_incomeinlieuself_cy.Properties.Appearance.Options.UseTextOptions = true;
			txt_incomeinlieuself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_incomeinlieuself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
			txt_incomeinlieuself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
			txt_incomeinlieuself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuself_cy.Properties.Mask.EditMask = "#,###,###,##0";
			txt_incomeinlieuself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_incomeinlieuself_cy.Properties.Mask.PlaceHolder = ' ';
			txt_incomeinlieuself_cy.Properties.Mask.ShowPlaceHolders = false;
			txt_incomeinlieuself_cy.Size = new System.Drawing.Size(112, 20);
			txt_incomeinlieuself_cy.TabIndex = 5;
			txt_incomeinlieuself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtit_Spin);
			txt_incomeinlieuself_cy.TextChanged += new System.EventHandler(txt_salarypayeself_cy_TextChanged);
			txt_incomeinlieuself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtit_KeyPress);
			// 
			// label173
			// 
			label173.AutoSize = true;
			label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label173.Location = new System.Drawing.Point(0, 0);
			label173.Name = "label173";
			label173.Size = new System.Drawing.Size(79, 13);
			label173.TabIndex = 0;
			label173.Text = "Current Year";
			// 
			// panel89
			// 
			panel89.Controls.Add(txt_incomeinlieuself_ly);
			panel89.Controls.Add(label174);
			panel89.Location = new System.Drawing.Point(244, 47);
			panel89.Name = "panel89";
			panel89.Size = new System.Drawing.Size(117, 45);
			panel89.TabIndex = 197;
			// 
			// txt_incomeinlieuself_ly
			// 
			txt_incomeinlieuself_ly.Location = new System.Drawing.Point(3, 20);
			txt_incomeinlieuself_ly.Name = "txt_incomeinlieuself_ly";
			txt_incomeinlieuself_ly.Properties.Appearance.Options.UseTextOptions = true;
			txt_incomeinlieuself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			txt_incomeinlieuself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
			txt_incomeinlieuself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			txt_incomeinlieuself_ly.Properties.DisplayFormat.FormatString = "{0:#,##,#0}";
			txt_incomeinlieuself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuself_ly.Properties.EditFormat.FormatString = "{0:#,##,#0}";
			txt_incomeinlieuself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			txt_incomeinlieuself_ly.Properties.Mask.EditMask = "#,##,#0";
			txt_incomeinlieuself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			txt_incomeinlieuself_ly.Properties.Mask.ShowPlaceHolders = false;
			txt_incomeinlieuself_ly.Properties.ReadOnly = true;
			txt_incomeinlieuself_ly.Size = new System.Drawing.Size(112, 20);
			txt_incomeinlieuself_ly.TabIndex = 1;
			txt_incomeinlieuself_ly.TabStop = false;
			// 
			// label174
			// 
			label174.AutoSize = true;
			label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label174.Location = new System.Drawing.Point(1, 0);
			label174.Name = "label174";
			label174.Size = new System.Drawing.Size(60, 13);
			label174.TabIndex = 0;
			label174.Text = "Last Year";
			// 
			// label175
			// 
			label175.AutoSize = true;
			label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label175.Location = new System.Drawing.Point(568, 29);
			label175.Name = "label175";
			label175.Size = new System.Drawing.Size(123, 13);
			label175.TabIndex = 0;
			label175.Text = "Spouse/Civil Partner";
			// 
			// label199
			// 
			label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label199.Location = new System.Drawing.Point(10, 64);
			label199.Name = "label199";
			label199.Size = new System.Drawing.Size(168, 28);
			label199.TabIndex = 0;
			label199.Text = "Income in lieu of Social Welfare Payments";
			// 
			// label201
			// 
			label201.AutoSize = true;
			label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label201.Location = new System.Drawing.Point(355, 29);
			label201.Name = "label201";
			label201.Size = new System.Drawing.Size(28, 13);
			label201.TabIndex = 0;
			label201.Text = "Self";
			// 
			// panelControl14
			// 
			panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
			panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			panelControl14.Appearance.Options.UseBackColor = true;
			panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			panelControl14.Controls.Add(label202);
			panelControl14.Location = new System.Drawing.Point(2, 2);
			panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
			panelControl14.Name = "panelControl14";
			panelControl14.Size = new System.Drawing.Size(802, 24);
			panelControl14.TabIndex = 196;
			panelControl14.VisibleChanged += new System.EventHandler(panelControl18_VisibleChanged);
			// 
			// label202
			// 
			label202.AutoSize = true;
			label202.BackColor = System.Drawing.Color.Transparent;
			label202.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label202.ForeColor = System.Drawing.Color.White;
			label202.Location = new System.Drawing.Point(3, 3);
			label202.Name = "label202";
			label202.Size = new System.Drawing.Size(198, 16);
			label202.TabIndex = 0;
			label202.Text = "Social Welfare type payments";
			// 
			// pnl_RNDRelief
			// 
			pnl_RNDRelief.Controls.Add(label313);
			pnl_RNDRelief.Controls.Add(label312);
			pnl_RNDRelief.Controls.Add(txt_rdunusedspouse_cy);
			pnl_RNDRelief.Controls.Add(txt_rdunusedspouse_ly);
			pnl_RNDRelief.Controls.Add(txt_rdunusedself_cy);
			pnl_RNDRelief.Controls.Add(txt_rdunusedself_ly);
			pnl_RNDRelief.Controls.Add(label311);
			pnl_RNDRelief.Controls.Add(label287);
			pnl_RNDRelief.Controls.Add(txt_regnumberofemployerspouse);
			pnl_RNDRelief.Controls.Add(txt_namesofemployerspouse);
			pnl_RNDRelief.Controls.Add(txt_namesofemployerself);

		}
    }
}
