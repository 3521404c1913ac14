/*
 * Builds two hidden panels of euro amounts: editable current-year boxes beside read-only last-year
 * boxes.
 */
namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2009
    {
        /// <summary>
        /// Current-year boxes and the checkbox share one TextChanged handler.
        /// </summary>
        private void InitializeComponentPart8()
        {


                   label67.Location = new System.Drawing.Point(4, 3);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(606, 17);
            label67.TabIndex = 93;
            label67.Text =
                "Review of Income Tax Year 2008 (Only complete this section if a review of 2008 is required)                      ";
  pnl_CapitalAllowances2007.Controls.Add(this.lnklbl_CapitalAllowancesSchedule);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel12);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel11);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panelControl2);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label26);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label25);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label31);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label29);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label27);
            this.pnl_CapitalAllowances2007.Controls.Add(this.chk_propertyincentive);
            this.pnl_CapitalAllowances2007.Location = new System.Drawing.Point(6, 740);
            this.pnl_CapitalAllowances2007.Name = "pnl_CapitalAllowances2007";
            this.pnl_CapitalAllowances2007.Size = new System.Drawing.Size(763, 168);
            this.pnl_CapitalAllowances2007.TabIndex = 199;
            this.pnl_CapitalAllowances2007.Visible = false;
            // 
            // lnklbl_CapitalAllowancesSchedule
            // 
            this.lnklbl_CapitalAllowancesSchedule.AutoSize = true;
            this.lnklbl_CapitalAllowancesSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnklbl_CapitalAllowancesSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklbl_CapitalAllowancesSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lnklbl_CapitalAllowancesSchedule.Location = new System.Drawing.Point(22, 79);
            this.lnklbl_CapitalAllowancesSchedule.Name = "lnklbl_CapitalAllowancesSchedule";
            this.lnklbl_CapitalAllowancesSchedule.Size = new System.Drawing.Size(142, 13);
            this.lnklbl_CapitalAllowancesSchedule.TabIndex = 200;
            this.lnklbl_CapitalAllowancesSchedule.TabStop = true;
            this.lnklbl_CapitalAllowancesSchedule.Tag = "6";
            this.lnklbl_CapitalAllowancesSchedule.Text = "Capital Allowances Schedule";
            this.lnklbl_CapitalAllowancesSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_CapitalAllowancesSchedule_LinkClicked);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label169);
            this.panel12.Controls.Add(this.label32);
            this.panel12.Controls.Add(this.label30);
            this.panel12.Controls.Add(this.label28);
            this.panel12.Controls.Add(this.txt_other_cy);
            this.panel12.Controls.Add(this.txt_industrial_cy);
            this.panel12.Controls.Add(this.txt_machinery_cy);
            this.panel12.Location = new System.Drawing.Point(633, 80);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(128, 90);
            this.panel12.TabIndex = 198;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.ForeColor = System.Drawing.Color.Black;
            this.label169.Location = new System.Drawing.Point(12, 2);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(79, 13);
            this.label169.TabIndex = 6;
            this.label169.Text = "Current Year";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(2, 68);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 110;
            this.label32.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Green;
            this.label30.Location = new System.Drawing.Point(2, 46);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 13);
            this.label30.TabIndex = 110;
            this.label30.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(2, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            // 
            // txt_other_cy
            // 
            this.txt_other_cy.Location = new System.Drawing.Point(15, 64);
            this.txt_other_cy.Name = "txt_other_cy";
            this.txt_other_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_other_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_other_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_other_cy.TabIndex = 4;
            this.txt_other_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_industrial_cy
            // 
            this.txt_industrial_cy.Location = new System.Drawing.Point(15, 42);
            this.txt_industrial_cy.Name = "txt_industrial_cy";
            this.txt_industrial_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_industrial_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_industrial_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_industrial_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_industrial_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_industrial_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_industrial_cy.TabIndex = 3;
            this.txt_industrial_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_industrial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_machinery_cy
            // 
            this.txt_machinery_cy.Location = new System.Drawing.Point(15, 20);
            this.txt_machinery_cy.Name = "txt_machinery_cy";
            this.txt_machinery_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinery_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinery_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinery_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_machinery_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_machinery_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_machinery_cy.TabIndex = 2;
            this.txt_machinery_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_machinery_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label168);
            this.panel11.Controls.Add(this.label165);
            this.panel11.Controls.Add(this.label162);
            this.panel11.Controls.Add(this.label161);
            this.panel11.Controls.Add(this.txt_other_ly);
            this.panel11.Controls.Add(this.txt_industrial_ly);
            this.panel11.Controls.Add(this.txt_machinery_ly);
            this.panel11.Location = new System.Drawing.Point(496, 79);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(134, 91);
            this.panel11.TabIndex = 197;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.ForeColor = System.Drawing.Color.Black;
            this.label168.Location = new System.Drawing.Point(14, 3);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(60, 13);
            this.label168.TabIndex = 6;
            this.label168.Text = "Last Year";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(3, 69);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(13, 13);
            this.label165.TabIndex = 110;
            this.label165.Text = "€";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.Green;
            this.label162.Location = new System.Drawing.Point(3, 47);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(13, 13);
            this.label162.TabIndex = 110;
            this.label162.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(3, 25);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(13, 13);
            this.label161.TabIndex = 110;
            this.label161.Text = "€";
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(16, 65);
            this.txt_other_ly.Name = "txt_other_ly";
            this.txt_other_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_other_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_other_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_other_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_ly.Properties.ReadOnly = true;
            this.txt_other_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_other_ly.TabIndex = 109;
            this.txt_other_ly.TabStop = false;
            // 
            // txt_industrial_ly
            // 
            this.txt_industrial_ly.Location = new System.Drawing.Point(16, 43);
            this.txt_industrial_ly.Name = "txt_industrial_ly";
            this.txt_industrial_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_industrial_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_industrial_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_ly.Properties.ReadOnly = true;
            this.txt_industrial_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_industrial_ly.TabIndex = 109;
            this.txt_industrial_ly.TabStop = false;
            // 
            // txt_machinery_ly
            // 
            this.txt_machinery_ly.Location = new System.Drawing.Point(16, 21);
            this.txt_machinery_ly.Name = "txt_machinery_ly";
            this.txt_machinery_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_machinery_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_machinery_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_ly.Properties.ReadOnly = true;
            this.txt_machinery_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_machinery_ly.TabIndex = 109;
            this.txt_machinery_ly.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Location = new System.Drawing.Point(2, 3);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(787, 24);
            this.panelControl2.TabIndex = 196;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(4, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(261, 16);
            this.label24.TabIndex = 93;
            this.label24.Text = "Capital Allowances for the year 2009";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(22, 56);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(313, 13);
            this.label26.TabIndex = 111;
            this.label26.Text = "the box and give details on the property based incentives panel";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(22, 43);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(424, 13);
            this.label25.TabIndex = 111;
            this.label25.Text = "Where a claim to tax relief on property based incentive schemes is included below" +
                ", tick ";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(22, 151);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(22, 129);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(253, 13);
            this.label29.TabIndex = 108;
            this.label29.Text = "Industrial Buildings and/or Farm Buildings Allowance";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(22, 103);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(104, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "Machinery and Plant";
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
            this.pnl_ProfitAssessable2007.Controls.Add(this.label23);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label20);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label234);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label35);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label6);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label233);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(6, 442);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(763, 301);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            this.pnl_ProfitAssessable2007.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_unusedcap_cy);
            this.panel10.Controls.Add(this.label21);
            this.panel10.Controls.Add(this.txt_balcharges_cy);
            this.panel10.Location = new System.Drawing.Point(633, 245);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(128, 48);
            this.panel10.TabIndex = 200;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(2, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 110;
            this.label22.Text = "€";
            // 
            // txt_unusedcap_cy
            // 
            this.txt_unusedcap_cy.Location = new System.Drawing.Point(15, 25);
            this.txt_unusedcap_cy.Name = "txt_unusedcap_cy";
            this.txt_unusedcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcap_cy.TabIndex = 11;
            this.txt_unusedcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_unusedcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(2, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // txt_balcharges_cy
            // 
            this.txt_balcharges_cy.Location = new System.Drawing.Point(15, 4);
            this.txt_balcharges_cy.Name = "txt_balcharges_cy";
            this.txt_balcharges_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            // panel9
            // 
            this.panel9.Controls.Add(this.label158);
            this.panel9.Controls.Add(this.txt_unusedcap_ly);
            this.panel9.Controls.Add(this.label157);
            this.panel9.Controls.Add(this.txt_balcharges_ly);
            this.panel9.Location = new System.Drawing.Point(497, 245);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(132, 48);
            this.panel9.TabIndex = 199;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Green;
            this.label158.Location = new System.Drawing.Point(3, 29);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(13, 13);
            this.label158.TabIndex = 110;
            this.label158.Text = "€";
            // 
            // txt_unusedcap_ly
            // 
            this.txt_unusedcap_ly.Location = new System.Drawing.Point(16, 25);
            this.txt_unusedcap_ly.Name = "txt_unusedcap_ly";
            this.txt_unusedcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.ForeColor = System.Drawing.Color.Green;
            this.label157.Location = new System.Drawing.Point(3, 8);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(13, 13);
            this.label157.TabIndex = 107;
            this.label157.Text = "€";
            // 
            // txt_balcharges_ly
            // 
            this.txt_balcharges_ly.Location = new System.Drawing.Point(16, 4);
            this.txt_balcharges_ly.Name = "txt_balcharges_ly";
            this.txt_balcharges_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balcharges_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_balcharges_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_balcharges_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_balcharges_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_balcharges_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_balcharges_ly.Properties.ReadOnly = true;
            this.txt_balcharges_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_balcharges_ly.TabIndex = 106;
            this.txt_balcharges_ly.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label236);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.label42);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_greyhoundfees_cy);
            this.panel8.Controls.Add(this.txt_stallionfees_cy);
            this.panel8.Controls.Add(this.txt_doublerentded_cy);
            this.panel8.Controls.Add(this.txt_profityear_cy);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.txt_adjustednetloss_cy);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_adjustednetprofit_cy);
            this.panel8.Location = new System.Drawing.Point(635, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(126, 210);
            this.panel8.TabIndex = 198;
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
            this.label236.Location = new System.Drawing.Point(0, 191);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 102;
            this.label236.Text = "€";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(0, 159);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 102;
            this.label19.Text = "€";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Green;
            this.label42.Location = new System.Drawing.Point(0, 128);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(13, 13);
            this.label42.TabIndex = 102;
            this.label42.Text = "€";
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
            this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(13, 187);
            this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
            this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_stallionfees_cy.Location = new System.Drawing.Point(13, 155);
            this.txt_stallionfees_cy.Name = "txt_stallionfees_cy";
            this.txt_stallionfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            // txt_doublerentded_cy
            // 
            this.txt_doublerentded_cy.Location = new System.Drawing.Point(13, 124);
            this.txt_doublerentded_cy.Name = "txt_doublerentded_cy";
            this.txt_doublerentded_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_doublerentded_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_doublerentded_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_doublerentded_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_doublerentded_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_doublerentded_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_doublerentded_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_doublerentded_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_doublerentded_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_doublerentded_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_doublerentded_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_doublerentded_cy.TabIndex = 7;
            this.txt_doublerentded_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_doublerentded_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_doublerentded_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_doublerentded_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_profityear_cy
            // 
            this.txt_profityear_cy.Location = new System.Drawing.Point(13, 65);
            this.txt_profityear_cy.Name = "txt_profityear_cy";
            this.txt_profityear_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profityear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_adjustednetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.txt_adjustednetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
            this.panel7.Controls.Add(this.label11);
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
            this.panel7.Size = new System.Drawing.Size(132, 205);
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
            this.label235.Location = new System.Drawing.Point(1, 186);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(13, 13);
            this.label235.TabIndex = 102;
            this.label235.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(1, 154);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 13);
            this.label11.TabIndex = 102;
            this.label11.Text = "€";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(1, 64);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(13, 13);
            this.label156.TabIndex = 102;
            this.label156.Text = "€";
            // 
            // txt_greyhoundfees_ly
            // 
            this.txt_greyhoundfees_ly.Location = new System.Drawing.Point(14, 182);
            this.txt_greyhoundfees_ly.Name = "txt_greyhoundfees_ly";
            this.txt_greyhoundfees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_greyhoundfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_greyhoundfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_greyhoundfees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_greyhoundfees_ly.Properties.ReadOnly = true;
            this.txt_greyhoundfees_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_greyhoundfees_ly.TabIndex = 101;
            this.txt_greyhoundfees_ly.TabStop = false;
            // 
            // txt_stallionfees_ly
            // 
            this.txt_stallionfees_ly.Location = new System.Drawing.Point(14, 150);
            this.txt_stallionfees_ly.Name = "txt_stallionfees_ly";
            this.txt_stallionfees_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stallionfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stallionfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_stallionfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_stallionfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stallionfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_stallionfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stallionfees_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stallionfees_ly.Properties.ReadOnly = true;
            this.txt_stallionfees_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stallionfees_ly.TabIndex = 101;
            this.txt_stallionfees_ly.TabStop = false;
        }
    }
}
