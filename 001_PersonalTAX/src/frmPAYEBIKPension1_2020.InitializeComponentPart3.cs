namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2020
    {
        private void InitializeComponentPart3()
        {
            this.txt_fundsfromavcself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_fundsfromavcself_cy.TabIndex = 15;
            this.txt_fundsfromavcself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_fundsfromavcself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_fundsfromavcself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // label281
            //
            this.label281.AutoSize = true;
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.Location = new System.Drawing.Point(2, 2);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(79, 13);
            this.label281.TabIndex = 0;
            this.label281.Text = "Current Year";
            //
            // panel67
            //
            this.panel67.Controls.Add(this.txt_fundsfromavcself_ly);
            this.panel67.Controls.Add(this.label282);
            this.panel67.Location = new System.Drawing.Point(244, 45);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(116, 52);
            this.panel67.TabIndex = 197;
            //
            // txt_fundsfromavcself_ly
            //
            this.txt_fundsfromavcself_ly.Location = new System.Drawing.Point(2, 20);
            this.txt_fundsfromavcself_ly.Name = "txt_fundsfromavcself_ly";
            this.txt_fundsfromavcself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_fundsfromavcself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_fundsfromavcself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_fundsfromavcself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_fundsfromavcself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_fundsfromavcself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_fundsfromavcself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_fundsfromavcself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_fundsfromavcself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_fundsfromavcself_ly.Properties.ReadOnly = true;
            this.txt_fundsfromavcself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_fundsfromavcself_ly.TabIndex = 1;
            this.txt_fundsfromavcself_ly.TabStop = false;
            //
            // label282
            //
            this.label282.AutoSize = true;
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.Location = new System.Drawing.Point(2, 2);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(60, 13);
            this.label282.TabIndex = 0;
            this.label282.Text = "Last Year";
            //
            // label283
            //
            this.label283.AutoSize = true;
            this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label283.Location = new System.Drawing.Point(568, 28);
            this.label283.Name = "label283";
            this.label283.Size = new System.Drawing.Size(123, 13);
            this.label283.TabIndex = 0;
            this.label283.Text = "Spouse/Civil Partner";
            //
            // label284
            //
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.Location = new System.Drawing.Point(10, 67);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(213, 47);
            this.label284.TabIndex = 0;
            this.label284.Text = "Amount of funds withdrawn from an AVC under S 782A";
            //
            // label285
            //
            this.label285.AutoSize = true;
            this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label285.Location = new System.Drawing.Point(349, 28);
            this.label285.Name = "label285";
            this.label285.Size = new System.Drawing.Size(28, 13);
            this.label285.TabIndex = 0;
            this.label285.Text = "Self";
            //
            // panelControl16
            //
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.label286);
            this.panelControl16.Location = new System.Drawing.Point(3, 0);
            this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(802, 24);
            this.panelControl16.TabIndex = 196;
            this.panelControl16.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            //
            // label286
            //
            this.label286.AutoSize = true;
            this.label286.BackColor = System.Drawing.Color.Transparent;
            this.label286.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label286.ForeColor = System.Drawing.Color.White;
            this.label286.Location = new System.Drawing.Point(3, 3);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(198, 16);
            this.label286.TabIndex = 0;
            this.label286.Text = "Withdrawal of funds from AVC";
            //
            // pnl_IrishPensionsReceived
            //
            this.pnl_IrishPensionsReceived.Controls.Add(this.panel60);
            this.pnl_IrishPensionsReceived.Controls.Add(this.panel59);
            this.pnl_IrishPensionsReceived.Controls.Add(this.panel24);
            this.pnl_IrishPensionsReceived.Controls.Add(this.panel23);
            this.pnl_IrishPensionsReceived.Controls.Add(this.panel22);
            this.pnl_IrishPensionsReceived.Controls.Add(this.panel21);
            this.pnl_IrishPensionsReceived.Controls.Add(this.label84);
            this.pnl_IrishPensionsReceived.Controls.Add(this.label87);
            this.pnl_IrishPensionsReceived.Controls.Add(this.label82);
            this.pnl_IrishPensionsReceived.Controls.Add(this.label81);
            this.pnl_IrishPensionsReceived.Controls.Add(this.label74);
            this.pnl_IrishPensionsReceived.Controls.Add(this.panelControl5);
            this.pnl_IrishPensionsReceived.Location = new System.Drawing.Point(9, 2710);
            this.pnl_IrishPensionsReceived.Name = "pnl_IrishPensionsReceived";
            this.pnl_IrishPensionsReceived.Size = new System.Drawing.Size(765, 163);
            this.pnl_IrishPensionsReceived.TabIndex = 219;
            this.pnl_IrishPensionsReceived.Visible = false;
            //
            // panel60
            //
            this.panel60.Controls.Add(this.label212);
            this.panel60.Controls.Add(this.label210);
            this.panel60.Controls.Add(this.label209);
            this.panel60.Location = new System.Drawing.Point(492, 70);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(14, 82);
            this.panel60.TabIndex = 206;
            //
            // label212
            //
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Green;
            this.label212.Location = new System.Drawing.Point(-1, 59);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(14, 13);
            this.label212.TabIndex = 204;
            this.label212.Text = "€";
            //
            // label210
            //
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(-1, 29);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(14, 13);
            this.label210.TabIndex = 202;
            this.label210.Text = "€";
            //
            // label209
            //
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(-1, 2);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(14, 13);
            this.label209.TabIndex = 203;
            this.label209.Text = "€";
            //
            // panel59
            //
            this.panel59.Controls.Add(this.label216);
            this.panel59.Controls.Add(this.label214);
            this.panel59.Controls.Add(this.label213);
            this.panel59.Location = new System.Drawing.Point(226, 68);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(17, 84);
            this.panel59.TabIndex = 201;
            //
            // label216
            //
            this.label216.AutoSize = true;
            this.label216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label216.ForeColor = System.Drawing.Color.Green;
            this.label216.Location = new System.Drawing.Point(1, 60);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(14, 13);
            this.label216.TabIndex = 0;
            this.label216.Text = "€";
            //
            // label214
            //
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.ForeColor = System.Drawing.Color.Green;
            this.label214.Location = new System.Drawing.Point(1, 31);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(14, 13);
            this.label214.TabIndex = 0;
            this.label214.Text = "€";
            //
            // label213
            //
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.ForeColor = System.Drawing.Color.Green;
            this.label213.Location = new System.Drawing.Point(1, 4);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(14, 13);
            this.label213.TabIndex = 0;
            this.label213.Text = "€";
            //
            // panel24
            //
            this.panel24.Controls.Add(this.txt_annuitypensionspouse_cy);
            this.panel24.Controls.Add(this.txt_payepensionspouse_cy);
            this.panel24.Controls.Add(this.txt_farmretirementpensionspouse_cy);
            this.panel24.Controls.Add(this.label220);
            this.panel24.Location = new System.Drawing.Point(630, 51);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(116, 101);
            this.panel24.TabIndex = 200;
            //
            // txt_annuitypensionspouse_cy
            //
            this.txt_annuitypensionspouse_cy.Location = new System.Drawing.Point(2, 77);
            this.txt_annuitypensionspouse_cy.Name = "txt_annuitypensionspouse_cy";
            this.txt_annuitypensionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_annuitypensionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_annuitypensionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_annuitypensionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_annuitypensionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_annuitypensionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_annuitypensionspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_annuitypensionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_annuitypensionspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_annuitypensionspouse_cy.TabIndex = 14;
            this.txt_annuitypensionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_annuitypensionspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_annuitypensionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // txt_payepensionspouse_cy
            //
            this.txt_payepensionspouse_cy.Location = new System.Drawing.Point(2, 45);
            this.txt_payepensionspouse_cy.Name = "txt_payepensionspouse_cy";
            this.txt_payepensionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_payepensionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_payepensionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payepensionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payepensionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_payepensionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_payepensionspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_payepensionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_payepensionspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_payepensionspouse_cy.TabIndex = 12;
            this.txt_payepensionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_payepensionspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_payepensionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // txt_farmretirementpensionspouse_cy
            //
            this.txt_farmretirementpensionspouse_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_farmretirementpensionspouse_cy.Name = "txt_farmretirementpensionspouse_cy";
            this.txt_farmretirementpensionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmretirementpensionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmretirementpensionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmretirementpensionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmretirementpensionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_farmretirementpensionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmretirementpensionspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_farmretirementpensionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmretirementpensionspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_farmretirementpensionspouse_cy.TabIndex = 11;
            this.txt_farmretirementpensionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_farmretirementpensionspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_farmretirementpensionspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // label220
            //
            this.label220.AutoSize = true;
            this.label220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(-1, 0);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(79, 13);
            this.label220.TabIndex = 0;
            this.label220.Text = "Current Year";
            //
            // panel23
            //
            this.panel23.Controls.Add(this.txt_annuitypensionspouse_ly);
            this.panel23.Controls.Add(this.txt_payepensionspouse_ly);
            this.panel23.Controls.Add(this.txt_farmretirementpensionspouse_ly);
            this.panel23.Controls.Add(this.label219);
            this.panel23.Location = new System.Drawing.Point(510, 51);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(117, 101);
            this.panel23.TabIndex = 199;
            //
            // txt_annuitypensionspouse_ly
            //
            this.txt_annuitypensionspouse_ly.Location = new System.Drawing.Point(3, 76);
            this.txt_annuitypensionspouse_ly.Name = "txt_annuitypensionspouse_ly";
            this.txt_annuitypensionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_annuitypensionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_annuitypensionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_annuitypensionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_annuitypensionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_annuitypensionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_annuitypensionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_annuitypensionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_annuitypensionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_annuitypensionspouse_ly.Properties.ReadOnly = true;
            this.txt_annuitypensionspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_annuitypensionspouse_ly.TabIndex = 1;
            this.txt_annuitypensionspouse_ly.TabStop = false;
            //
            // txt_payepensionspouse_ly
            //
            this.txt_payepensionspouse_ly.Location = new System.Drawing.Point(3, 45);
            this.txt_payepensionspouse_ly.Name = "txt_payepensionspouse_ly";
            this.txt_payepensionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_payepensionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_payepensionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_payepensionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_payepensionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_payepensionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_payepensionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_payepensionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_payepensionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_payepensionspouse_ly.Properties.ReadOnly = true;
            this.txt_payepensionspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_payepensionspouse_ly.TabIndex = 1;
            this.txt_payepensionspouse_ly.TabStop = false;
            //
            // txt_farmretirementpensionspouse_ly
            //
            this.txt_farmretirementpensionspouse_ly.Location = new System.Drawing.Point(3, 18);
            this.txt_farmretirementpensionspouse_ly.Name = "txt_farmretirementpensionspouse_ly";
            this.txt_farmretirementpensionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmretirementpensionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmretirementpensionspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmretirementpensionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmretirementpensionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmretirementpensionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmretirementpensionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_farmretirementpensionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmretirementpensionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmretirementpensionspouse_ly.Properties.ReadOnly = true;
            this.txt_farmretirementpensionspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_farmretirementpensionspouse_ly.TabIndex = 1;
            this.txt_farmretirementpensionspouse_ly.TabStop = false;
            //
            // label219
            //
            this.label219.AutoSize = true;
            this.label219.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.Location = new System.Drawing.Point(1, 0);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(60, 13);
            this.label219.TabIndex = 0;
            this.label219.Text = "Last Year";
            //
            // panel22
            //
            this.panel22.Controls.Add(this.txt_annuitypensionself_cy);
            this.panel22.Controls.Add(this.txt_payepensionself_cy);
            this.panel22.Controls.Add(this.txt_farmretirementpensionself_cy);
            this.panel22.Controls.Add(this.label218);
            this.panel22.Location = new System.Drawing.Point(369, 51);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(116, 101);
            this.panel22.TabIndex = 198;
            //
            // txt_annuitypensionself_cy
            //
            this.txt_annuitypensionself_cy.Location = new System.Drawing.Point(2, 76);
            this.txt_annuitypensionself_cy.Name = "txt_annuitypensionself_cy";
            this.txt_annuitypensionself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_annuitypensionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_annuitypensionself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_annuitypensionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_annuitypensionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_annuitypensionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_annuitypensionself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_annuitypensionself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_annuitypensionself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_annuitypensionself_cy.TabIndex = 10;
            this.txt_annuitypensionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_annuitypensionself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_annuitypensionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // txt_payepensionself_cy
            //
            this.txt_payepensionself_cy.Location = new System.Drawing.Point(2, 45);
            this.txt_payepensionself_cy.Name = "txt_payepensionself_cy";
            this.txt_payepensionself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_payepensionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_payepensionself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payepensionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_payepensionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_payepensionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_payepensionself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_payepensionself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_payepensionself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_payepensionself_cy.TabIndex = 8;
            this.txt_payepensionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_payepensionself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_payepensionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // txt_farmretirementpensionself_cy
            //
            this.txt_farmretirementpensionself_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_farmretirementpensionself_cy.Name = "txt_farmretirementpensionself_cy";
            this.txt_farmretirementpensionself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmretirementpensionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmretirementpensionself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmretirementpensionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmretirementpensionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_farmretirementpensionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmretirementpensionself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_farmretirementpensionself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmretirementpensionself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_farmretirementpensionself_cy.TabIndex = 7;
            this.txt_farmretirementpensionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_farmretirementpensionself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_farmretirementpensionself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // label218
            //
            this.label218.AutoSize = true;
            this.label218.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.Location = new System.Drawing.Point(0, 0);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(79, 13);
            this.label218.TabIndex = 0;
            this.label218.Text = "Current Year";
            //
            // panel21
            //
            this.panel21.Controls.Add(this.txt_annuitypensionself_ly);
            this.panel21.Controls.Add(this.txt_payepensionself_ly);
            this.panel21.Controls.Add(this.txt_farmretirementpensionself_ly);
            this.panel21.Controls.Add(this.label217);
            this.panel21.Location = new System.Drawing.Point(244, 51);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(116, 101);
            this.panel21.TabIndex = 197;
            //
            // txt_annuitypensionself_ly
            //
            this.txt_annuitypensionself_ly.Location = new System.Drawing.Point(2, 75);
            this.txt_annuitypensionself_ly.Name = "txt_annuitypensionself_ly";
            this.txt_annuitypensionself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_annuitypensionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_annuitypensionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_annuitypensionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_annuitypensionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_annuitypensionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_annuitypensionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_annuitypensionself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_annuitypensionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_annuitypensionself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_annuitypensionself_ly.Properties.ReadOnly = true;
            this.txt_annuitypensionself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_annuitypensionself_ly.TabIndex = 1;
            this.txt_annuitypensionself_ly.TabStop = false;
            //
            // txt_payepensionself_ly
            //
            this.txt_payepensionself_ly.Location = new System.Drawing.Point(2, 45);
            this.txt_payepensionself_ly.Name = "txt_payepensionself_ly";
            this.txt_payepensionself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_payepensionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_payepensionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_payepensionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_payepensionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_payepensionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_payepensionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_payepensionself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_payepensionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_payepensionself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_payepensionself_ly.Properties.ReadOnly = true;
            this.txt_payepensionself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_payepensionself_ly.TabIndex = 1;
            this.txt_payepensionself_ly.TabStop = false;
            //
            // txt_farmretirementpensionself_ly
            //
            this.txt_farmretirementpensionself_ly.Location = new System.Drawing.Point(2, 18);
            this.txt_farmretirementpensionself_ly.Name = "txt_farmretirementpensionself_ly";
            this.txt_farmretirementpensionself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmretirementpensionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmretirementpensionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmretirementpensionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmretirementpensionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmretirementpensionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmretirementpensionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmretirementpensionself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_farmretirementpensionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmretirementpensionself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmretirementpensionself_ly.Properties.ReadOnly = true;
            this.txt_farmretirementpensionself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_farmretirementpensionself_ly.TabIndex = 1;
            this.txt_farmretirementpensionself_ly.TabStop = false;
            //
            // label217
            //
            this.label217.AutoSize = true;
            this.label217.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label217.Location = new System.Drawing.Point(1, 0);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(60, 13);
            this.label217.TabIndex = 0;
            this.label217.Text = "Last Year";
            //
            // label84
            //
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(567, 30);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(123, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "Spouse/Civil Partner";
            //
            // label87
            //
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(10, 124);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(167, 28);
            this.label87.TabIndex = 0;
            this.label87.Text = "\'Annuity\' pension payable under an RAC or a PRSA";
            //
            // label82
            //
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(10, 95);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(167, 28);
            this.label82.TabIndex = 0;
            this.label82.Text = "Employment pension (subject to PAYE)";
            //
            // label81
            //
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(10, 69);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(201, 27);
            this.label81.TabIndex = 0;
            this.label81.Text = "Early Farm Retirement Pension (subject to PAYE)";
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(351, 30);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(28, 13);
            this.label74.TabIndex = 0;
            this.label74.Text = "Self";
            //
            // panelControl5
            //
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label73);
            this.panelControl5.Location = new System.Drawing.Point(2, 1);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(802, 24);
            this.panelControl5.TabIndex = 196;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(3, 3);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(159, 16);
            this.label73.TabIndex = 0;
            this.label73.Text = "Irish Pensions Received";
            //
            // pnl_SocialWelfareTypePayments
            //
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panel51);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panel73);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panel86);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panel87);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panel88);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panel89);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.label175);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.label199);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.label201);
            this.pnl_SocialWelfareTypePayments.Controls.Add(this.panelControl14);
            this.pnl_SocialWelfareTypePayments.Location = new System.Drawing.Point(9, 2602);
            this.pnl_SocialWelfareTypePayments.Name = "pnl_SocialWelfareTypePayments";
            this.pnl_SocialWelfareTypePayments.Size = new System.Drawing.Size(765, 102);
            this.pnl_SocialWelfareTypePayments.TabIndex = 218;
            this.pnl_SocialWelfareTypePayments.Visible = false;
            //
            // panel51
            //
            this.panel51.Controls.Add(this.label34);
            this.panel51.Location = new System.Drawing.Point(492, 60);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(17, 32);
            this.panel51.TabIndex = 205;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(2, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(14, 13);
            this.label34.TabIndex = 203;
            this.label34.Text = "€";
            //
            // panel73
            //
            this.panel73.Controls.Add(this.label104);
            this.panel73.Location = new System.Drawing.Point(225, 64);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(18, 28);
            this.panel73.TabIndex = 201;
            //
            // label104
            //
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(2, 6);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(14, 13);
            this.label104.TabIndex = 0;
            this.label104.Text = "€";
            //
            // panel86
            //
            this.panel86.Controls.Add(this.txt_incomeinlieuspouse_cy);
            this.panel86.Controls.Add(this.label126);
            this.panel86.Location = new System.Drawing.Point(630, 47);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(117, 45);
            this.panel86.TabIndex = 200;
            //
            // txt_incomeinlieuspouse_cy
            //
            this.txt_incomeinlieuspouse_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_incomeinlieuspouse_cy.Name = "txt_incomeinlieuspouse_cy";
            this.txt_incomeinlieuspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incomeinlieuspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeinlieuspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeinlieuspouse_cy.TabIndex = 6;
            this.txt_incomeinlieuspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_incomeinlieuspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_incomeinlieuspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // label126
            //
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(0, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(79, 13);
            this.label126.TabIndex = 0;
            this.label126.Text = "Current Year";
            //
            // panel87
            //
            this.panel87.Controls.Add(this.txt_incomeinlieuspouse_ly);
            this.panel87.Controls.Add(this.label150);
            this.panel87.Location = new System.Drawing.Point(510, 47);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(117, 45);
            this.panel87.TabIndex = 199;
            //
            // txt_incomeinlieuspouse_ly
            //
            this.txt_incomeinlieuspouse_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_incomeinlieuspouse_ly.Name = "txt_incomeinlieuspouse_ly";
            this.txt_incomeinlieuspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeinlieuspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeinlieuspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_ly.Properties.EditFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_ly.Properties.Mask.EditMask = "#,##,#0";
            this.txt_incomeinlieuspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuspouse_ly.Properties.ReadOnly = true;
            this.txt_incomeinlieuspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeinlieuspouse_ly.TabIndex = 1;
            this.txt_incomeinlieuspouse_ly.TabStop = false;
            //
            // label150
            //
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(1, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(60, 13);
            this.label150.TabIndex = 0;
            this.label150.Text = "Last Year";
            //
            // panel88
            //
            this.panel88.Controls.Add(this.txt_incomeinlieuself_cy);
            this.panel88.Controls.Add(this.label173);
            this.panel88.Location = new System.Drawing.Point(369, 47);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(117, 45);
            this.panel88.TabIndex = 198;
            //
            // txt_incomeinlieuself_cy
            //
            this.txt_incomeinlieuself_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_incomeinlieuself_cy.Name = "txt_incomeinlieuself_cy";
            this.txt_incomeinlieuself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incomeinlieuself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeinlieuself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeinlieuself_cy.TabIndex = 5;
            this.txt_incomeinlieuself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_incomeinlieuself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_incomeinlieuself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            //
            // label173
            //
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(0, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(79, 13);
            this.label173.TabIndex = 0;
            this.label173.Text = "Current Year";
            //
            // panel89
            //
            this.panel89.Controls.Add(this.txt_incomeinlieuself_ly);
            this.panel89.Controls.Add(this.label174);
            this.panel89.Location = new System.Drawing.Point(244, 47);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(117, 45);
            this.panel89.TabIndex = 197;
            //
            // txt_incomeinlieuself_ly
            //
            this.txt_incomeinlieuself_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_incomeinlieuself_ly.Name = "txt_incomeinlieuself_ly";
            this.txt_incomeinlieuself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeinlieuself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeinlieuself_ly.Properties.DisplayFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_ly.Properties.EditFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_ly.Properties.Mask.EditMask = "#,##,#0";
            this.txt_incomeinlieuself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuself_ly.Properties.ReadOnly = true;
            this.txt_incomeinlieuself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incomeinlieuself_ly.TabIndex = 1;
            this.txt_incomeinlieuself_ly.TabStop = false;
            //
            // label174
            //
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.Location = new System.Drawing.Point(1, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(60, 13);
            this.label174.TabIndex = 0;
            this.label174.Text = "Last Year";
            //
            // label175
            //
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(568, 29);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(123, 13);
            this.label175.TabIndex = 0;
            this.label175.Text = "Spouse/Civil Partner";
            //
            // label199
            //
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(10, 64);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(168, 28);
            this.label199.TabIndex = 0;
            this.label199.Text = "Income in lieu of Social Welfare Payments";
            //
            // label201
            //
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.Location = new System.Drawing.Point(355, 29);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(28, 13);
            this.label201.TabIndex = 0;
            this.label201.Text = "Self";
        }
    }
}
