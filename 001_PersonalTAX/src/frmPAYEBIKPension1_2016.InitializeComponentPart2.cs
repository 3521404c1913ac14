namespace Personal_TAX
{
    partial class frmPAYEBIKPension1_2016
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPAYEBIKPension1_2016));
            this.txt_uscdeductedspouse_cy.Name = "txt_uscdeductedspouse_cy";
            this.txt_uscdeductedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeductedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeductedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_uscdeductedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeductedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_uscdeductedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeductedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_uscdeductedspouse_cy.TabIndex = 27;
            this.txt_uscdeductedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_uscdeductedspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_uscdeductedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_empincforuscspouse_cy
            // 
            this.txt_empincforuscspouse_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_empincforuscspouse_cy.Name = "txt_empincforuscspouse_cy";
            this.txt_empincforuscspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincforuscspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincforuscspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincforuscspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincforuscspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empincforuscspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincforuscspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_empincforuscspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincforuscspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empincforuscspouse_cy.TabIndex = 26;
            this.txt_empincforuscspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_empincforuscspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_empincforuscspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(-1, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(79, 13);
            this.label105.TabIndex = 0;
            this.label105.Text = "Current Year";
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.txt_uscdeductedspouse_ly);
            this.panel83.Controls.Add(this.txt_empincforuscspouse_ly);
            this.panel83.Controls.Add(this.label106);
            this.panel83.Location = new System.Drawing.Point(510, 82);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(117, 109);
            this.panel83.TabIndex = 199;
            // 
            // txt_uscdeductedspouse_ly
            // 
            this.txt_uscdeductedspouse_ly.Location = new System.Drawing.Point(3, 64);
            this.txt_uscdeductedspouse_ly.Name = "txt_uscdeductedspouse_ly";
            this.txt_uscdeductedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeductedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeductedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_uscdeductedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_uscdeductedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_uscdeductedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_uscdeductedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_uscdeductedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeductedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeductedspouse_ly.Properties.ReadOnly = true;
            this.txt_uscdeductedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_uscdeductedspouse_ly.TabIndex = 1;
            this.txt_uscdeductedspouse_ly.TabStop = false;
            // 
            // txt_empincforuscspouse_ly
            // 
            this.txt_empincforuscspouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_empincforuscspouse_ly.Name = "txt_empincforuscspouse_ly";
            this.txt_empincforuscspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincforuscspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincforuscspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_empincforuscspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_empincforuscspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_empincforuscspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_empincforuscspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_empincforuscspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincforuscspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincforuscspouse_ly.Properties.ReadOnly = true;
            this.txt_empincforuscspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_empincforuscspouse_ly.TabIndex = 1;
            this.txt_empincforuscspouse_ly.TabStop = false;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.Location = new System.Drawing.Point(1, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(60, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "Last Year";
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.chk_bankbonusself);
            this.panel84.Controls.Add(this.txt_uscdeductedself_cy);
            this.panel84.Controls.Add(this.txt_empincforuscself_cy);
            this.panel84.Controls.Add(this.label113);
            this.panel84.Location = new System.Drawing.Point(369, 83);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(116, 186);
            this.panel84.TabIndex = 198;
            // 
            // chk_bankbonusself
            // 
            this.chk_bankbonusself.Location = new System.Drawing.Point(2, 132);
            this.chk_bankbonusself.Name = "chk_bankbonusself";
            this.chk_bankbonusself.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chk_bankbonusself.Properties.Caption = "";
            this.chk_bankbonusself.Size = new System.Drawing.Size(27, 19);
            this.chk_bankbonusself.TabIndex = 29;
            // 
            // txt_uscdeductedself_cy
            // 
            this.txt_uscdeductedself_cy.Location = new System.Drawing.Point(2, 64);
            this.txt_uscdeductedself_cy.Name = "txt_uscdeductedself_cy";
            this.txt_uscdeductedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeductedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeductedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_uscdeductedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_uscdeductedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeductedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_uscdeductedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeductedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_uscdeductedself_cy.TabIndex = 24;
            this.txt_uscdeductedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_uscdeductedself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_uscdeductedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_empincforuscself_cy
            // 
            this.txt_empincforuscself_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_empincforuscself_cy.Name = "txt_empincforuscself_cy";
            this.txt_empincforuscself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincforuscself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincforuscself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincforuscself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empincforuscself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empincforuscself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincforuscself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_empincforuscself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincforuscself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empincforuscself_cy.TabIndex = 23;
            this.txt_empincforuscself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_empincforuscself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_empincforuscself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.Location = new System.Drawing.Point(0, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(79, 13);
            this.label113.TabIndex = 0;
            this.label113.Text = "Current Year";
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.txt_uscdeductedself_ly);
            this.panel85.Controls.Add(this.txt_empincforuscself_ly);
            this.panel85.Controls.Add(this.label114);
            this.panel85.Location = new System.Drawing.Point(244, 83);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(116, 109);
            this.panel85.TabIndex = 197;
            // 
            // txt_uscdeductedself_ly
            // 
            this.txt_uscdeductedself_ly.Location = new System.Drawing.Point(2, 63);
            this.txt_uscdeductedself_ly.Name = "txt_uscdeductedself_ly";
            this.txt_uscdeductedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_uscdeductedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_uscdeductedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_uscdeductedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_uscdeductedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_uscdeductedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_uscdeductedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_uscdeductedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_uscdeductedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_uscdeductedself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_uscdeductedself_ly.Properties.ReadOnly = true;
            this.txt_uscdeductedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_uscdeductedself_ly.TabIndex = 1;
            this.txt_uscdeductedself_ly.TabStop = false;
            // 
            // txt_empincforuscself_ly
            // 
            this.txt_empincforuscself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_empincforuscself_ly.Name = "txt_empincforuscself_ly";
            this.txt_empincforuscself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empincforuscself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empincforuscself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_empincforuscself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_empincforuscself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_empincforuscself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_empincforuscself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empincforuscself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_empincforuscself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empincforuscself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empincforuscself_ly.Properties.ReadOnly = true;
            this.txt_empincforuscself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_empincforuscself_ly.TabIndex = 1;
            this.txt_empincforuscself_ly.TabStop = false;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.Location = new System.Drawing.Point(1, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(60, 13);
            this.label114.TabIndex = 0;
            this.label114.Text = "Last Year";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(567, 61);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(123, 13);
            this.label116.TabIndex = 0;
            this.label116.Text = "Spouse/Civil Partner";
            // 
            // label117
            // 
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.Location = new System.Drawing.Point(10, 147);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(201, 44);
            this.label117.TabIndex = 0;
            this.label117.Text = "Amount of USC deducted (available from your P60/P45).";
            // 
            // label125
            // 
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(10, 103);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(213, 39);
            this.label125.TabIndex = 0;
            this.label125.Text = "Gross income for Universal Social Charge (USC) available from your P60/P45";
            // 
            // label139
            // 
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(10, 29);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(735, 30);
            this.label139.TabIndex = 0;
            this.label139.Text = resources.GetString("label139.Text");
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(351, 61);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(28, 13);
            this.label127.TabIndex = 0;
            this.label127.Text = "Self";
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label128);
            this.panelControl13.Location = new System.Drawing.Point(2, 1);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(748, 24);
            this.panelControl13.TabIndex = 196;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.BackColor = System.Drawing.Color.Transparent;
            this.label128.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.White;
            this.label128.Location = new System.Drawing.Point(3, 3);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(430, 16);
            this.label128.TabIndex = 0;
            this.label128.Text = "Universal Social Charge - Gross Income from Employment/Pension";
            // 
            // pnl_DistributionsFromApproved
            // 
            this.pnl_DistributionsFromApproved.Controls.Add(this.panel6);
            this.pnl_DistributionsFromApproved.Controls.Add(this.panel7);
            this.pnl_DistributionsFromApproved.Controls.Add(this.panel8);
            this.pnl_DistributionsFromApproved.Controls.Add(this.panel52);
            this.pnl_DistributionsFromApproved.Controls.Add(this.label140);
            this.pnl_DistributionsFromApproved.Controls.Add(this.label163);
            this.pnl_DistributionsFromApproved.Controls.Add(this.label167);
            this.pnl_DistributionsFromApproved.Controls.Add(this.label168);
            this.pnl_DistributionsFromApproved.Controls.Add(this.label171);
            this.pnl_DistributionsFromApproved.Controls.Add(this.panelControl1);
            this.pnl_DistributionsFromApproved.Location = new System.Drawing.Point(9, 2620);
            this.pnl_DistributionsFromApproved.Name = "pnl_DistributionsFromApproved";
            this.pnl_DistributionsFromApproved.Size = new System.Drawing.Size(765, 166);
            this.pnl_DistributionsFromApproved.TabIndex = 221;
            this.pnl_DistributionsFromApproved.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label39);
            this.panel6.Controls.Add(this.label42);
            this.panel6.Controls.Add(this.label43);
            this.panel6.Location = new System.Drawing.Point(615, 70);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(14, 87);
            this.panel6.TabIndex = 206;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(-1, 64);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(14, 13);
            this.label39.TabIndex = 205;
            this.label39.Text = "€";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Green;
            this.label42.Location = new System.Drawing.Point(-1, 34);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 13);
            this.label42.TabIndex = 202;
            this.label42.Text = "€";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Green;
            this.label43.Location = new System.Drawing.Point(-1, 2);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(14, 13);
            this.label43.TabIndex = 203;
            this.label43.Text = "€";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label49);
            this.panel7.Controls.Add(this.label92);
            this.panel7.Controls.Add(this.label94);
            this.panel7.Location = new System.Drawing.Point(351, 68);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(17, 89);
            this.panel7.TabIndex = 201;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(1, 66);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "€";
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
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.Green;
            this.label94.Location = new System.Drawing.Point(1, 4);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(14, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "€";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txt_distprsaretirespouse_cy);
            this.panel8.Controls.Add(this.txt_distminretirespouse_cy);
            this.panel8.Controls.Add(this.txt_distappretirespouse_cy);
            this.panel8.Controls.Add(this.label100);
            this.panel8.Location = new System.Drawing.Point(630, 50);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(116, 107);
            this.panel8.TabIndex = 200;
            // 
            // txt_distprsaretirespouse_cy
            // 
            this.txt_distprsaretirespouse_cy.Location = new System.Drawing.Point(2, 81);
            this.txt_distprsaretirespouse_cy.Name = "txt_distprsaretirespouse_cy";
            this.txt_distprsaretirespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_distprsaretirespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_distprsaretirespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distprsaretirespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distprsaretirespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distprsaretirespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distprsaretirespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_distprsaretirespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_distprsaretirespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_distprsaretirespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_distprsaretirespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_distprsaretirespouse_cy.TabIndex = 22;
            this.txt_distprsaretirespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_distprsaretirespouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_distprsaretirespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_distminretirespouse_cy
            // 
            this.txt_distminretirespouse_cy.Location = new System.Drawing.Point(2, 51);
            this.txt_distminretirespouse_cy.Name = "txt_distminretirespouse_cy";
            this.txt_distminretirespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_distminretirespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_distminretirespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distminretirespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distminretirespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distminretirespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distminretirespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_distminretirespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_distminretirespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_distminretirespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_distminretirespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_distminretirespouse_cy.TabIndex = 21;
            this.txt_distminretirespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_distminretirespouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_distminretirespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_distappretirespouse_cy
            // 
            this.txt_distappretirespouse_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_distappretirespouse_cy.Name = "txt_distappretirespouse_cy";
            this.txt_distappretirespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_distappretirespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_distappretirespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distappretirespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distappretirespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distappretirespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distappretirespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_distappretirespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_distappretirespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_distappretirespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_distappretirespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_distappretirespouse_cy.TabIndex = 20;
            this.txt_distappretirespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_distappretirespouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_distappretirespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(-1, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(79, 13);
            this.label100.TabIndex = 0;
            this.label100.Text = "Current Year";
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.txt_distprsaretireself_cy);
            this.panel52.Controls.Add(this.txt_distminretireself_cy);
            this.panel52.Controls.Add(this.txt_distappretireself_cy);
            this.panel52.Controls.Add(this.label123);
            this.panel52.Location = new System.Drawing.Point(369, 50);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(116, 107);
            this.panel52.TabIndex = 198;
            // 
            // txt_distprsaretireself_cy
            // 
            this.txt_distprsaretireself_cy.Location = new System.Drawing.Point(2, 81);
            this.txt_distprsaretireself_cy.Name = "txt_distprsaretireself_cy";
            this.txt_distprsaretireself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_distprsaretireself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_distprsaretireself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distprsaretireself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distprsaretireself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distprsaretireself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distprsaretireself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_distprsaretireself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_distprsaretireself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_distprsaretireself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_distprsaretireself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_distprsaretireself_cy.TabIndex = 19;
            this.txt_distprsaretireself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_distprsaretireself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_distprsaretireself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_distminretireself_cy
            // 
            this.txt_distminretireself_cy.Location = new System.Drawing.Point(2, 51);
            this.txt_distminretireself_cy.Name = "txt_distminretireself_cy";
            this.txt_distminretireself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_distminretireself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_distminretireself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distminretireself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distminretireself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distminretireself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distminretireself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_distminretireself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_distminretireself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_distminretireself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_distminretireself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_distminretireself_cy.TabIndex = 18;
            this.txt_distminretireself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_distminretireself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_distminretireself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // txt_distappretireself_cy
            // 
            this.txt_distappretireself_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_distappretireself_cy.Name = "txt_distappretireself_cy";
            this.txt_distappretireself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_distappretireself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_distappretireself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distappretireself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distappretireself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_distappretireself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_distappretireself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_distappretireself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_distappretireself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_distappretireself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_distappretireself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_distappretireself_cy.TabIndex = 17;
            this.txt_distappretireself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_distappretireself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_distappretireself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.Location = new System.Drawing.Point(0, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(79, 13);
            this.label123.TabIndex = 0;
            this.label123.Text = "Current Year";
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(630, 30);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(123, 13);
            this.label140.TabIndex = 0;
            this.label140.Text = "Spouse/Civil Partner";
            // 
            // label163
            // 
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.Location = new System.Drawing.Point(10, 132);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(188, 28);
            this.label163.TabIndex = 0;
            this.label163.Text = "Distributions received from a PRSA (S. 787G)";
            // 
            // label167
            // 
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(10, 100);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(210, 28);
            this.label167.TabIndex = 0;
            this.label167.Text = "Distributions received from an Approved Minimum Retirement Fund (S. 784C)";
            // 
            // label168
            // 
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(10, 69);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(201, 27);
            this.label168.TabIndex = 0;
            this.label168.Text = "Distributions received from an Approved Retirement Fund (S. 784A)";
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label171.Location = new System.Drawing.Point(369, 30);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(28, 13);
            this.label171.TabIndex = 0;
            this.label171.Text = "Self";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label172);
            this.panelControl1.Location = new System.Drawing.Point(2, 1);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(802, 24);
            this.panelControl1.TabIndex = 196;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.BackColor = System.Drawing.Color.Transparent;
            this.label172.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.ForeColor = System.Drawing.Color.White;
            this.label172.Location = new System.Drawing.Point(3, 3);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(728, 16);
            this.label172.TabIndex = 0;
            this.label172.Text = "Distributions from Approved Retirement Funds, Approved Minimum Retirement Funds &&" +
    " PRSA (Part 30 Chs 2 && 2A)";
            // 
            // pnlWithdrawl
            // 
            this.pnlWithdrawl.Controls.Add(this.panel39);
            this.pnlWithdrawl.Controls.Add(this.panel44);
            this.pnlWithdrawl.Controls.Add(this.panel47);
            this.pnlWithdrawl.Controls.Add(this.panel48);
            this.pnlWithdrawl.Controls.Add(this.panel65);
            this.pnlWithdrawl.Controls.Add(this.panel67);
            this.pnlWithdrawl.Controls.Add(this.label283);
            this.pnlWithdrawl.Controls.Add(this.label284);
            this.pnlWithdrawl.Controls.Add(this.label285);
            this.pnlWithdrawl.Controls.Add(this.panelControl16);
            this.pnlWithdrawl.Location = new System.Drawing.Point(9, 2499);
            this.pnlWithdrawl.Name = "pnlWithdrawl";
            this.pnlWithdrawl.Size = new System.Drawing.Size(765, 117);
            this.pnlWithdrawl.TabIndex = 220;
            this.pnlWithdrawl.Tag = "11";
            this.pnlWithdrawl.Visible = false;
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.label277);
            this.panel39.Location = new System.Drawing.Point(494, 65);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(15, 32);
            this.panel39.TabIndex = 201;
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(1, 3);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(14, 13);
            this.label277.TabIndex = 0;
            this.label277.Text = "€";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.label278);
            this.panel44.Location = new System.Drawing.Point(228, 65);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(15, 32);
            this.panel44.TabIndex = 201;
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(1, 3);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(14, 13);
            this.label278.TabIndex = 0;
            this.label278.Text = "€";
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.txt_fundsfromavcspouse_cy);
            this.panel47.Controls.Add(this.label279);
            this.panel47.Location = new System.Drawing.Point(634, 45);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(116, 52);
            this.panel47.TabIndex = 200;
            // 
            // txt_fundsfromavcspouse_cy
            // 
            this.txt_fundsfromavcspouse_cy.Location = new System.Drawing.Point(2, 20);
            this.txt_fundsfromavcspouse_cy.Name = "txt_fundsfromavcspouse_cy";
            this.txt_fundsfromavcspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_fundsfromavcspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_fundsfromavcspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_fundsfromavcspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_fundsfromavcspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_fundsfromavcspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_fundsfromavcspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_fundsfromavcspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_fundsfromavcspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_fundsfromavcspouse_cy.TabIndex = 16;
            this.txt_fundsfromavcspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_fundsfromavcspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            this.txt_fundsfromavcspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.Location = new System.Drawing.Point(-2, 2);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(79, 13);
            this.label279.TabIndex = 0;
            this.label279.Text = "Current Year";
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.txt_fundsfromavcspouse_ly);
            this.panel48.Controls.Add(this.label280);
            this.panel48.Location = new System.Drawing.Point(512, 45);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(118, 52);
            this.panel48.TabIndex = 199;
            // 
            // txt_fundsfromavcspouse_ly
            // 
            this.txt_fundsfromavcspouse_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_fundsfromavcspouse_ly.Name = "txt_fundsfromavcspouse_ly";
            this.txt_fundsfromavcspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_fundsfromavcspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_fundsfromavcspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_fundsfromavcspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_fundsfromavcspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_fundsfromavcspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_fundsfromavcspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_fundsfromavcspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_fundsfromavcspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_fundsfromavcspouse_ly.Properties.ReadOnly = true;
            this.txt_fundsfromavcspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_fundsfromavcspouse_ly.TabIndex = 1;
            this.txt_fundsfromavcspouse_ly.TabStop = false;
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.Location = new System.Drawing.Point(0, 2);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(60, 13);
            this.label280.TabIndex = 0;
            this.label280.Text = "Last Year";
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.txt_fundsfromavcself_cy);
            this.panel65.Controls.Add(this.label281);
            this.panel65.Location = new System.Drawing.Point(369, 45);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(118, 52);
            this.panel65.TabIndex = 198;
            // 
            // txt_fundsfromavcself_cy
            // 
            this.txt_fundsfromavcself_cy.Location = new System.Drawing.Point(4, 20);
            this.txt_fundsfromavcself_cy.Name = "txt_fundsfromavcself_cy";
            this.txt_fundsfromavcself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_fundsfromavcself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_fundsfromavcself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_fundsfromavcself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_fundsfromavcself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fundsfromavcself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_fundsfromavcself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_fundsfromavcself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_fundsfromavcself_cy.Properties.Mask.ShowPlaceHolders = false;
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
        }
    }
}
