namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2017
    {
        private void InitializeComponentPart20()
        {
            this.pnl_PermanentHealthBenefit.Size = new System.Drawing.Size(760, 109);
            this.pnl_PermanentHealthBenefit.TabIndex = 200;
            this.pnl_PermanentHealthBenefit.Visible = false;
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.label305);
            this.panel84.Location = new System.Drawing.Point(504, 67);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(16, 16);
            this.panel84.TabIndex = 213;
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.ForeColor = System.Drawing.Color.Green;
            this.label305.Location = new System.Drawing.Point(2, 0);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(13, 13);
            this.label305.TabIndex = 212;
            this.label305.Text = "€";
            // 
            // panel61
            // 
            this.panel61.Controls.Add(this.label304);
            this.panel61.Location = new System.Drawing.Point(230, 65);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(17, 20);
            this.panel61.TabIndex = 211;
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.ForeColor = System.Drawing.Color.Green;
            this.label304.Location = new System.Drawing.Point(1, 2);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(13, 13);
            this.label304.TabIndex = 200;
            this.label304.Text = "€";
            // 
            // panel56
            // 
            this.panel56.Controls.Add(this.label309);
            this.panel56.Controls.Add(this.txt_amthealthspouse_cy);
            this.panel56.Location = new System.Drawing.Point(642, 43);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(117, 44);
            this.panel56.TabIndex = 210;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.Location = new System.Drawing.Point(0, 3);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(79, 13);
            this.label309.TabIndex = 206;
            this.label309.Text = "Current Year";
            // 
            // txt_amthealthspouse_cy
            // 
            this.txt_amthealthspouse_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthspouse_cy.Name = "txt_amthealthspouse_cy";
            this.txt_amthealthspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amthealthspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amthealthspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthspouse_cy.TabIndex = 20;
            this.txt_amthealthspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amthealthspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amthealthspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amthealthspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.label308);
            this.panel55.Controls.Add(this.txt_amthealthspouse_ly);
            this.panel55.Location = new System.Drawing.Point(520, 43);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(117, 44);
            this.panel55.TabIndex = 209;
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.Location = new System.Drawing.Point(1, 3);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(60, 13);
            this.label308.TabIndex = 205;
            this.label308.Text = "Last Year";
            // 
            // txt_amthealthspouse_ly
            // 
            this.txt_amthealthspouse_ly.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthspouse_ly.Name = "txt_amthealthspouse_ly";
            this.txt_amthealthspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amthealthspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amthealthspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthspouse_ly.Properties.ReadOnly = true;
            this.txt_amthealthspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthspouse_ly.TabIndex = 202;
            this.txt_amthealthspouse_ly.TabStop = false;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.label307);
            this.panel54.Controls.Add(this.txt_amthealthself_cy);
            this.panel54.Location = new System.Drawing.Point(375, 43);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(118, 44);
            this.panel54.TabIndex = 208;
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.Location = new System.Drawing.Point(-1, 2);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(79, 13);
            this.label307.TabIndex = 206;
            this.label307.Text = "Current Year";
            // 
            // txt_amthealthself_cy
            // 
            this.txt_amthealthself_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_amthealthself_cy.Name = "txt_amthealthself_cy";
            this.txt_amthealthself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amthealthself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amthealthself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amthealthself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthself_cy.TabIndex = 4;
            this.txt_amthealthself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amthealthself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amthealthself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amthealthself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.txt_amthealthself_ly);
            this.panel53.Controls.Add(this.label306);
            this.panel53.Location = new System.Drawing.Point(250, 43);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(117, 44);
            this.panel53.TabIndex = 207;
            // 
            // txt_amthealthself_ly
            // 
            this.txt_amthealthself_ly.Location = new System.Drawing.Point(2, 20);
            this.txt_amthealthself_ly.Name = "txt_amthealthself_ly";
            this.txt_amthealthself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amthealthself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amthealthself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amthealthself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amthealthself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amthealthself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amthealthself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amthealthself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amthealthself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amthealthself_ly.Properties.ReadOnly = true;
            this.txt_amthealthself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amthealthself_ly.TabIndex = 202;
            this.txt_amthealthself_ly.TabStop = false;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.Location = new System.Drawing.Point(0, 2);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(60, 13);
            this.label306.TabIndex = 205;
            this.label306.Text = "Last Year";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(577, 28);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(123, 13);
            this.label37.TabIndex = 200;
            this.label37.Text = "Spouse/Civil Partner";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 53);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(227, 53);
            this.label45.TabIndex = 200;
            this.label45.Text = "Permanent Health Benefit (not health/medical insurance) - Amount paid (where not d" +
                "educted from gross pay by employer)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(358, 27);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(28, 13);
            this.label46.TabIndex = 200;
            this.label46.Text = "Self";
            // 
            // panelControl8
            // 
            this.panelControl8.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl8.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl8.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl8.Appearance.Options.UseBackColor = true;
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.label47);
            this.panelControl8.Location = new System.Drawing.Point(3, 1);
            this.panelControl8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(790, 24);
            this.panelControl8.TabIndex = 199;
            this.panelControl8.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(3, 2);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(365, 20);
            this.label47.TabIndex = 93;
            this.label47.Text = "Permanent Health Benefit ";
            // 
            // pnl_EmployingCarer
            // 
            this.pnl_EmployingCarer.Controls.Add(this.panel83);
            this.pnl_EmployingCarer.Controls.Add(this.panel60);
            this.pnl_EmployingCarer.Controls.Add(this.panel52);
            this.pnl_EmployingCarer.Controls.Add(this.panel51);
            this.pnl_EmployingCarer.Controls.Add(this.panel50);
            this.pnl_EmployingCarer.Controls.Add(this.panel49);
            this.pnl_EmployingCarer.Controls.Add(this.label25);
            this.pnl_EmployingCarer.Controls.Add(this.label38);
            this.pnl_EmployingCarer.Controls.Add(this.label39);
            this.pnl_EmployingCarer.Controls.Add(this.panelControl7);
            this.pnl_EmployingCarer.Location = new System.Drawing.Point(6, 1002);
            this.pnl_EmployingCarer.Name = "pnl_EmployingCarer";
            this.pnl_EmployingCarer.Size = new System.Drawing.Size(760, 95);
            this.pnl_EmployingCarer.TabIndex = 200;
            this.pnl_EmployingCarer.Visible = false;
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.label310);
            this.panel83.Location = new System.Drawing.Point(504, 69);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(17, 18);
            this.panel83.TabIndex = 213;
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.ForeColor = System.Drawing.Color.Green;
            this.label310.Location = new System.Drawing.Point(2, 0);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(13, 13);
            this.label310.TabIndex = 212;
            this.label310.Text = "€";
            // 
            // panel60
            // 
            this.panel60.Controls.Add(this.label311);
            this.panel60.Location = new System.Drawing.Point(230, 67);
            this.panel60.Name = "panel60";
            this.panel60.Size = new System.Drawing.Size(17, 21);
            this.panel60.TabIndex = 211;
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.ForeColor = System.Drawing.Color.Green;
            this.label311.Location = new System.Drawing.Point(2, 2);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(13, 13);
            this.label311.TabIndex = 200;
            this.label311.Text = "€";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.label315);
            this.panel52.Controls.Add(this.txt_incappersonallowspouse_cy);
            this.panel52.Location = new System.Drawing.Point(642, 47);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(117, 43);
            this.panel52.TabIndex = 210;
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label315.Location = new System.Drawing.Point(3, 1);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(79, 13);
            this.label315.TabIndex = 206;
            this.label315.Text = "Current Year";
            // 
            // txt_incappersonallowspouse_cy
            // 
            this.txt_incappersonallowspouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_incappersonallowspouse_cy.Name = "txt_incappersonallowspouse_cy";
            this.txt_incappersonallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incappersonallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incappersonallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incappersonallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incappersonallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallowspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incappersonallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incappersonallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incappersonallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incappersonallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incappersonallowspouse_cy.TabIndex = 19;
            this.txt_incappersonallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_incappersonallowspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_incappersonallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // panel51
            // 
            this.panel51.Controls.Add(this.label314);
            this.panel51.Controls.Add(this.txt_incappersonallowspouse_ly);
            this.panel51.Location = new System.Drawing.Point(520, 47);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(117, 43);
            this.panel51.TabIndex = 209;
            // 
            // label314
            // 
            this.label314.AutoSize = true;
            this.label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label314.Location = new System.Drawing.Point(1, 1);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(60, 13);
            this.label314.TabIndex = 205;
            this.label314.Text = "Last Year";
            // 
            // txt_incappersonallowspouse_ly
            // 
            this.txt_incappersonallowspouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_incappersonallowspouse_ly.Name = "txt_incappersonallowspouse_ly";
            this.txt_incappersonallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incappersonallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incappersonallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incappersonallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incappersonallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incappersonallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incappersonallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallowspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incappersonallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incappersonallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incappersonallowspouse_ly.Properties.ReadOnly = true;
            this.txt_incappersonallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incappersonallowspouse_ly.TabIndex = 202;
            this.txt_incappersonallowspouse_ly.TabStop = false;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.label313);
            this.panel50.Controls.Add(this.txt_incappersonallow_cy);
            this.panel50.Location = new System.Drawing.Point(375, 47);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(118, 42);
            this.panel50.TabIndex = 208;
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label313.Location = new System.Drawing.Point(0, 1);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(79, 13);
            this.label313.TabIndex = 206;
            this.label313.Text = "Current Year";
            // 
            // txt_incappersonallow_cy
            // 
            this.txt_incappersonallow_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_incappersonallow_cy.Name = "txt_incappersonallow_cy";
            this.txt_incappersonallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incappersonallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incappersonallow_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incappersonallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallow_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incappersonallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallow_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incappersonallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incappersonallow_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incappersonallow_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incappersonallow_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_incappersonallow_cy.TabIndex = 3;
            this.txt_incappersonallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_incappersonallow_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_incappersonallow_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.txt_incappersonallow_ly);
            this.panel49.Controls.Add(this.label312);
            this.panel49.Location = new System.Drawing.Point(250, 47);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(117, 42);
            this.panel49.TabIndex = 207;
            // 
            // txt_incappersonallow_ly
            // 
            this.txt_incappersonallow_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_incappersonallow_ly.Name = "txt_incappersonallow_ly";
            this.txt_incappersonallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incappersonallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incappersonallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incappersonallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incappersonallow_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incappersonallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallow_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_incappersonallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incappersonallow_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_incappersonallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incappersonallow_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incappersonallow_ly.Properties.ReadOnly = true;
            this.txt_incappersonallow_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_incappersonallow_ly.TabIndex = 202;
            this.txt_incappersonallow_ly.TabStop = false;
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label312.Location = new System.Drawing.Point(0, 1);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(60, 13);
            this.label312.TabIndex = 205;
            this.label312.Text = "Last Year";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(577, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(123, 13);
            this.label25.TabIndex = 200;
            this.label25.Text = "Spouse/Civil Partner";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(10, 60);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(216, 31);
            this.label38.TabIndex = 200;
            this.label38.Text = "Employing a Carer to care for an incapacitated individual - Amount claimed";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(358, 29);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(28, 13);
            this.label39.TabIndex = 200;
            this.label39.Text = "Self";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label40);
            this.panelControl7.Location = new System.Drawing.Point(3, 1);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(790, 24);
            this.panelControl7.TabIndex = 199;
            this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(3, 2);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(365, 20);
            this.label40.TabIndex = 93;
            this.label40.Text = "Employing a Carer";
            // 
            // pnl_DependentRelativeTaxCredit
            // 
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel82);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel59);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel48);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel47);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel46);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel45);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label23);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label26);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label28);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label29);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panelControl6);
            this.pnl_DependentRelativeTaxCredit.Location = new System.Drawing.Point(6, 888);
            this.pnl_DependentRelativeTaxCredit.Name = "pnl_DependentRelativeTaxCredit";
            this.pnl_DependentRelativeTaxCredit.Size = new System.Drawing.Size(760, 115);
            this.pnl_DependentRelativeTaxCredit.TabIndex = 200;
            this.pnl_DependentRelativeTaxCredit.Visible = false;
            // 
            // panel82
            // 
            this.panel82.Controls.Add(this.label317);
            this.panel82.Location = new System.Drawing.Point(504, 87);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(17, 19);
            this.panel82.TabIndex = 213;
            // 
            // label317
            // 
            this.label317.AutoSize = true;
            this.label317.ForeColor = System.Drawing.Color.Green;
            this.label317.Location = new System.Drawing.Point(2, 3);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(13, 13);
            this.label317.TabIndex = 212;
            this.label317.Text = "€";
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.label316);
            this.panel59.Location = new System.Drawing.Point(230, 88);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(16, 18);
            this.panel59.TabIndex = 211;
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(0, 2);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(13, 13);
            this.label316.TabIndex = 200;
            this.label316.Text = "€";
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.label321);
            this.panel48.Controls.Add(this.txt_norelativespouse_cy);
            this.panel48.Controls.Add(this.txt_relativeallowspouse_cy);
            this.panel48.Location = new System.Drawing.Point(642, 48);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(116, 63);
            this.panel48.TabIndex = 210;
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(0, 1);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(79, 13);
            this.label321.TabIndex = 206;
            this.label321.Text = "Current Year";
            // 
            // txt_norelativespouse_cy
            // 
            this.txt_norelativespouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_norelativespouse_cy.Name = "txt_norelativespouse_cy";
            this.txt_norelativespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_cy.Properties.DisplayFormat.FormatString = "#0";
            this.txt_norelativespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelativespouse_cy.Properties.EditFormat.FormatString = "#0";
            this.txt_norelativespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelativespouse_cy.Properties.Mask.EditMask = "#0";
            this.txt_norelativespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norelativespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norelativespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norelativespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_norelativespouse_cy.TabIndex = 17;
            this.txt_norelativespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelativespouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_norelativespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelativespouse_cy.Leave += new System.EventHandler(this.txt_norelativespouse_cy_Leave);
            // 
            // txt_relativeallowspouse_cy
            // 
            this.txt_relativeallowspouse_cy.Location = new System.Drawing.Point(3, 40);
            this.txt_relativeallowspouse_cy.Name = "txt_relativeallowspouse_cy";
            this.txt_relativeallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relativeallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallowspouse_cy.Properties.ReadOnly = true;
            this.txt_relativeallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallowspouse_cy.TabIndex = 18;
            this.txt_relativeallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_relativeallowspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_relativeallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_relativeallowspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.label320);
            this.panel47.Controls.Add(this.txt_norelativespouse_ly);
            this.panel47.Controls.Add(this.txt_relativeallowspouse_ly);
            this.panel47.Location = new System.Drawing.Point(520, 48);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(117, 63);
            this.panel47.TabIndex = 209;
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.Location = new System.Drawing.Point(1, 1);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(60, 13);
            this.label320.TabIndex = 205;
            this.label320.Text = "Last Year";
            // 
            // txt_norelativespouse_ly
            // 
            this.txt_norelativespouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_norelativespouse_ly.Name = "txt_norelativespouse_ly";
            this.txt_norelativespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelativespouse_ly.Properties.ReadOnly = true;
            this.txt_norelativespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norelativespouse_ly.TabIndex = 202;
            this.txt_norelativespouse_ly.TabStop = false;
            // 
            // txt_relativeallowspouse_ly
            // 
            this.txt_relativeallowspouse_ly.Location = new System.Drawing.Point(3, 40);
            this.txt_relativeallowspouse_ly.Name = "txt_relativeallowspouse_ly";
            this.txt_relativeallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relativeallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relativeallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallowspouse_ly.Properties.ReadOnly = true;
            this.txt_relativeallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallowspouse_ly.TabIndex = 202;
            this.txt_relativeallowspouse_ly.TabStop = false;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.label319);
            this.panel46.Controls.Add(this.txt_norelative_cy);
            this.panel46.Controls.Add(this.txt_relativeallow_cy);
            this.panel46.Location = new System.Drawing.Point(375, 48);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(117, 63);
            this.panel46.TabIndex = 208;
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.Location = new System.Drawing.Point(-1, 1);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(79, 13);
            this.label319.TabIndex = 206;
            this.label319.Text = "Current Year";
            // 
            // txt_norelative_cy
            // 
            this.txt_norelative_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_norelative_cy.Name = "txt_norelative_cy";
            this.txt_norelative_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_cy.Properties.DisplayFormat.FormatString = "#0";
            this.txt_norelative_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelative_cy.Properties.EditFormat.FormatString = "#0";
            this.txt_norelative_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelative_cy.Properties.Mask.EditMask = "#0";
            this.txt_norelative_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norelative_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norelative_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norelative_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_norelative_cy.TabIndex = 1;
            this.txt_norelative_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelative_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_norelative_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelative_cy.Leave += new System.EventHandler(this.txt_norelative_cy_Leave);
            // 
            // txt_relativeallow_cy
            // 
            this.txt_relativeallow_cy.Location = new System.Drawing.Point(2, 40);
            this.txt_relativeallow_cy.Name = "txt_relativeallow_cy";
            this.txt_relativeallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallow_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallow_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relativeallow_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallow_cy.Properties.ReadOnly = true;
            this.txt_relativeallow_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallow_cy.TabIndex = 2;
            this.txt_relativeallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_relativeallow_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_relativeallow_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_relativeallow_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.txt_norelative_ly);
            this.panel45.Controls.Add(this.txt_relativeallow_ly);
            this.panel45.Controls.Add(this.label318);
            this.panel45.Location = new System.Drawing.Point(250, 48);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(117, 63);
            this.panel45.TabIndex = 207;
            // 
            // txt_norelative_ly
            // 
            this.txt_norelative_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_norelative_ly.Name = "txt_norelative_ly";
            this.txt_norelative_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelative_ly.Properties.ReadOnly = true;
            this.txt_norelative_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norelative_ly.TabIndex = 202;
            this.txt_norelative_ly.TabStop = false;
            // 
            // txt_relativeallow_ly
            // 
            this.txt_relativeallow_ly.Location = new System.Drawing.Point(2, 40);
            this.txt_relativeallow_ly.Name = "txt_relativeallow_ly";
            this.txt_relativeallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relativeallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relativeallow_ly.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_ly.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_ly.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallow_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallow_ly.Properties.ReadOnly = true;
            this.txt_relativeallow_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallow_ly.TabIndex = 202;
            this.txt_relativeallow_ly.TabStop = false;
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.Location = new System.Drawing.Point(0, 1);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(60, 13);
            this.label318.TabIndex = 205;
            this.label318.Text = "Last Year";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(576, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(123, 13);
            this.label23.TabIndex = 200;
            this.label23.Text = "Spouse/Civil Partner";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(197, 27);
            this.label26.TabIndex = 200;
            this.label26.Text = "Dependent Relative Tax Credit - Amount claimed";
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(160, 13);
            this.label28.TabIndex = 200;
            this.label28.Text = "Number of Dependent Relatives";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(358, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 200;
            this.label29.Text = "Self";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label30);
            this.panelControl6.Location = new System.Drawing.Point(3, 1);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(792, 24);
            this.panelControl6.TabIndex = 199;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(3, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(365, 20);
            this.label30.TabIndex = 93;
            this.label30.Text = "Dependent Relative Tax Credit";
            // 
            // pnl_BlindGuideDogTaxCredit
            // 
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_dogallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_dogallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label12);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label21);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label20);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label14);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label15);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.panelControl5);
            this.pnl_BlindGuideDogTaxCredit.Location = new System.Drawing.Point(6, 770);
            this.pnl_BlindGuideDogTaxCredit.Name = "pnl_BlindGuideDogTaxCredit";
            this.pnl_BlindGuideDogTaxCredit.Size = new System.Drawing.Size(760, 114);
            this.pnl_BlindGuideDogTaxCredit.TabIndex = 200;
            this.pnl_BlindGuideDogTaxCredit.Visible = false;
            // 
            // chk_dogallowspouse
            // 
            this.chk_dogallowspouse.Location = new System.Drawing.Point(710, 80);
            this.chk_dogallowspouse.Name = "chk_dogallowspouse";
            this.chk_dogallowspouse.Properties.Caption = "";
            this.chk_dogallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowspouse.TabIndex = 9;
            this.chk_dogallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_dogallowself
            // 
            this.chk_dogallowself.Location = new System.Drawing.Point(550, 80);
        }
    }
}
