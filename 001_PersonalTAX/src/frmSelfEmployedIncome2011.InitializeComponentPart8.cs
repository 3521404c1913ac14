namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2011
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2011));
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(22, 64);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(364, 13);
            this.label59.TabIndex = 112;
            this.label59.Text = "Tick the box if a cessation of trade took place in 2011 (Section 67(1)(a)(ii))";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(22, 45);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(357, 13);
            this.label57.TabIndex = 112;
            this.label57.Text = "Tick the box if there was a change in the accounting date (Section 65(3))";
            // 
            // label63
            // 
			this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(635, 116);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(13, 13);
            this.label63.TabIndex = 110;
            this.label63.Text = "€";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(635, 90);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(13, 13);
            this.label61.TabIndex = 110;
            this.label61.Text = "€";
            // 
            // txt_adjustedprofits
            // 
            this.txt_adjustedprofits.Location = new System.Drawing.Point(648, 112);
            this.txt_adjustedprofits.Name = "txt_adjustedprofits";
            this.txt_adjustedprofits.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedprofits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedprofits.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedprofits.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedprofits.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedprofits.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_adjustedprofits.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedprofits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedprofits.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustedprofits.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedprofits.Properties.MaxLength = 8;
            this.txt_adjustedprofits.Size = new System.Drawing.Size(112, 20);
			this.txt_adjustedprofits.TabIndex = 5;
            this.txt_adjustedprofits.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_adjustedprofits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustedprofits.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_adjustedprofits.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // txt_profitsassessed
            // 
            this.txt_profitsassessed.Location = new System.Drawing.Point(648, 86);
            this.txt_profitsassessed.Name = "txt_profitsassessed";
            this.txt_profitsassessed.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profitsassessed.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profitsassessed.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profitsassessed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsassessed.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profitsassessed.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profitsassessed.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profitsassessed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profitsassessed.Properties.Mask.PlaceHolder = ' ';
            this.txt_profitsassessed.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profitsassessed.Properties.MaxLength = 8;
            this.txt_profitsassessed.Size = new System.Drawing.Size(112, 20);
			this.txt_profitsassessed.TabIndex = 4;
            this.txt_profitsassessed.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_profitsassessed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profitsassessed.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profitsassessed.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(22, 112);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(269, 13);
            this.label62.TabIndex = 108;
            this.label62.Text = "Revised profits assessable in 2010 year of assessment";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(22, 86);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(223, 13);
            this.label60.TabIndex = 108;
            this.label60.Text = "Profits assessed in 2010 year of assessment ";
            // 
            // chk_cessationoftrade
            // 
            this.chk_cessationoftrade.Location = new System.Drawing.Point(646, 63);
            this.chk_cessationoftrade.Name = "chk_cessationoftrade";
            this.chk_cessationoftrade.Properties.Caption = "";
            this.chk_cessationoftrade.Size = new System.Drawing.Size(17, 19);
            this.chk_cessationoftrade.TabIndex = 3;
            this.chk_cessationoftrade.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_cessationoftrade.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_havechangedperiod
            // 
            this.chk_havechangedperiod.Location = new System.Drawing.Point(646, 44);
            this.chk_havechangedperiod.Name = "chk_havechangedperiod";
            this.chk_havechangedperiod.Properties.Caption = "";
            this.chk_havechangedperiod.Size = new System.Drawing.Size(17, 19);
            this.chk_havechangedperiod.TabIndex = 2;
            this.chk_havechangedperiod.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_havechangedperiod.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl3.Controls.Add(this.label67);
            this.panelControl3.Location = new System.Drawing.Point(2, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(763, 24);
            this.panelControl3.TabIndex = 196;
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.White;
            this.label67.Location = new System.Drawing.Point(4, 3);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(606, 17);
            this.label67.TabIndex = 93;
            this.label67.Text = "Review of Income Tax Year 2010 (Only complete this section if a review of 2010 is" +
                " required)                      ";
            // 
            // pnl_CapitalAllowances2007
            // 
            this.pnl_CapitalAllowances2007.Controls.Add(this.lnklbl_CapitalAllowancesSchedule);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel12);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel11);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panelControl2);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label26);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label25);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label31);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label251);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label29);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label53);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label27);
            this.pnl_CapitalAllowances2007.Controls.Add(this.chk_propertyincentive);
            this.pnl_CapitalAllowances2007.Location = new System.Drawing.Point(6, 712);
            this.pnl_CapitalAllowances2007.Name = "pnl_CapitalAllowances2007";
            this.pnl_CapitalAllowances2007.Size = new System.Drawing.Size(763, 270);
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
            this.panel12.Controls.Add(this.label242);
            this.panel12.Controls.Add(this.label28);
            this.panel12.Controls.Add(this.txt_other_cy);
            this.panel12.Controls.Add(this.txt_farmnitrates_cy);
            this.panel12.Controls.Add(this.txt_machinery_cy);
            this.panel12.Controls.Add(this.txt_industrial_cy);
            this.panel12.Location = new System.Drawing.Point(633, 80);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(128, 187);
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
            this.label32.Location = new System.Drawing.Point(2, 166);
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
            this.label30.Location = new System.Drawing.Point(2, 132);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 13);
            this.label30.TabIndex = 110;
            this.label30.Text = "€";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.ForeColor = System.Drawing.Color.Green;
            this.label242.Location = new System.Drawing.Point(2, 27);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(13, 13);
            this.label242.TabIndex = 110;
            this.label242.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(2, 72);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            // 
            // txt_other_cy
            // 
            this.txt_other_cy.Location = new System.Drawing.Point(15, 163);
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
            this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // txt_farmnitrates_cy
            // 
            this.txt_farmnitrates_cy.Location = new System.Drawing.Point(15, 129);
            this.txt_farmnitrates_cy.Name = "txt_farmnitrates_cy";
            this.txt_farmnitrates_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmnitrates_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmnitrates_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmnitrates_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmnitrates_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_farmnitrates_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmnitrates_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_farmnitrates_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmnitrates_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_farmnitrates_cy.TabIndex = 3;
            this.txt_farmnitrates_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_farmnitrates_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_farmnitrates_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_farmnitrates_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // txt_machinery_cy
            // 
            this.txt_machinery_cy.Location = new System.Drawing.Point(15, 25);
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
            this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // txt_industrial_cy
            // 
            this.txt_industrial_cy.Location = new System.Drawing.Point(15, 69);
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
            this.txt_industrial_cy.TabIndex = 2;
            this.txt_industrial_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_industrial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label168);
            this.panel11.Controls.Add(this.label165);
            this.panel11.Controls.Add(this.label162);
            this.panel11.Controls.Add(this.label55);
            this.panel11.Controls.Add(this.label161);
            this.panel11.Controls.Add(this.txt_other_ly);
            this.panel11.Controls.Add(this.txt_farmnitrates_ly);
            this.panel11.Controls.Add(this.txt_machinery_ly);
            this.panel11.Controls.Add(this.txt_industrial_ly);
            this.panel11.Location = new System.Drawing.Point(496, 79);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(134, 188);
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
            this.label165.Location = new System.Drawing.Point(3, 167);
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
            this.label162.Location = new System.Drawing.Point(3, 132);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(13, 13);
            this.label162.TabIndex = 110;
            this.label162.Text = "€";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Green;
            this.label55.Location = new System.Drawing.Point(3, 28);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(13, 13);
            this.label55.TabIndex = 110;
            this.label55.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(3, 73);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(13, 13);
            this.label161.TabIndex = 110;
            this.label161.Text = "€";
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(16, 164);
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
            // txt_farmnitrates_ly
            // 
            this.txt_farmnitrates_ly.Location = new System.Drawing.Point(16, 129);
            this.txt_farmnitrates_ly.Name = "txt_farmnitrates_ly";
            this.txt_farmnitrates_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmnitrates_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmnitrates_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmnitrates_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmnitrates_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmnitrates_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmnitrates_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_farmnitrates_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmnitrates_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmnitrates_ly.Properties.ReadOnly = true;
            this.txt_farmnitrates_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_farmnitrates_ly.TabIndex = 109;
            this.txt_farmnitrates_ly.TabStop = false;
            // 
            // txt_machinery_ly
            // 
            this.txt_machinery_ly.Location = new System.Drawing.Point(16, 26);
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
            // txt_industrial_ly
            // 
            this.txt_industrial_ly.Location = new System.Drawing.Point(16, 70);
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
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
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
            this.label24.Text = "Capital Allowances for the year 2011";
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
            this.label31.Location = new System.Drawing.Point(22, 246);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label251
            // 
            this.label251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.ForeColor = System.Drawing.Color.Black;
            this.label251.Location = new System.Drawing.Point(22, 206);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(404, 33);
            this.label251.TabIndex = 108;
            this.label251.Text = "(b) Amount which is not-allowable as a deduction for USC, i.e. allowances other t" +
                "han those claimed under the Sections specified in (a) above.";
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(22, 149);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(404, 51);
            this.label29.TabIndex = 108;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(22, 108);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(104, 13);
            this.label53.TabIndex = 108;
            this.label53.Text = "Machinery and Plant";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(22, 129);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(253, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "Industrial Buildings and/or Farm Buildings Allowance";
            // 
            // chk_propertyincentive
            // 
            this.chk_propertyincentive.Location = new System.Drawing.Point(510, 48);
            this.chk_propertyincentive.Name = "chk_propertyincentive";
            this.chk_propertyincentive.Properties.Caption = "";
            this.chk_propertyincentive.Size = new System.Drawing.Size(17, 19);
            this.chk_propertyincentive.TabIndex = 1;
            this.chk_propertyincentive.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_propertyincentive.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            this.pnl_ProfitAssessable2007.Controls.Add(this.label246);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label35);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label6);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label233);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(6, 360);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(763, 363);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            this.pnl_ProfitAssessable2007.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_unusedcap_cy);
            this.panel10.Controls.Add(this.txt_unusedcapnotded_cy);
            this.panel10.Controls.Add(this.label250);
            this.panel10.Location = new System.Drawing.Point(633, 256);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(128, 91);
            this.panel10.TabIndex = 200;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(2, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 110;
            this.label22.Text = "€";
            // 
            // txt_unusedcap_cy
            // 
            this.txt_unusedcap_cy.Location = new System.Drawing.Point(15, 5);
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
            this.txt_unusedcap_cy.TabIndex = 7;
            this.txt_unusedcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_unusedcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_unusedcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // txt_unusedcapnotded_cy
            // 
            this.txt_unusedcapnotded_cy.Location = new System.Drawing.Point(15, 61);
            this.txt_unusedcapnotded_cy.Name = "txt_unusedcapnotded_cy";
            this.txt_unusedcapnotded_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcapnotded_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcapnotded_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_unusedcapnotded_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_unusedcapnotded_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_unusedcapnotded_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcapnotded_cy.TabIndex = 7;
            this.txt_unusedcapnotded_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_unusedcapnotded_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcapnotded_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_unusedcapnotded_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.ForeColor = System.Drawing.Color.Green;
            this.label250.Location = new System.Drawing.Point(2, 64);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(13, 13);
            this.label250.TabIndex = 102;
            this.label250.Text = "€";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label158);
            this.panel9.Controls.Add(this.txt_unusedcapnotded_ly);
            this.panel9.Controls.Add(this.label249);
            this.panel9.Controls.Add(this.txt_unusedcap_ly);
            this.panel9.Location = new System.Drawing.Point(497, 256);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(132, 91);
            this.panel9.TabIndex = 199;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.Green;
            this.label158.Location = new System.Drawing.Point(3, 8);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(13, 13);
            this.label158.TabIndex = 110;
            this.label158.Text = "€";
            // 
            // txt_unusedcapnotded_ly
            // 
            this.txt_unusedcapnotded_ly.Location = new System.Drawing.Point(16, 61);
            this.txt_unusedcapnotded_ly.Name = "txt_unusedcapnotded_ly";
            this.txt_unusedcapnotded_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_unusedcapnotded_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_unusedcapnotded_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_unusedcapnotded_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_unusedcapnotded_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_unusedcapnotded_ly.Properties.ReadOnly = true;
            this.txt_unusedcapnotded_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_unusedcapnotded_ly.TabIndex = 101;
            this.txt_unusedcapnotded_ly.TabStop = false;
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.ForeColor = System.Drawing.Color.Green;
            this.label249.Location = new System.Drawing.Point(3, 63);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(13, 13);
            this.label249.TabIndex = 102;
            this.label249.Text = "€";
            // 
            // txt_unusedcap_ly
            // 
            this.txt_unusedcap_ly.Location = new System.Drawing.Point(16, 5);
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
            // panel8
            // 
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label236);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.txt_balcharges_cy);
            this.panel8.Controls.Add(this.label16);
            this.panel8.Controls.Add(this.txt_greyhoundfees_cy);
            this.panel8.Controls.Add(this.txt_stallionfees_cy);
            this.panel8.Controls.Add(this.txt_profityear_cy);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.txt_adjustednetloss_cy);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.txt_adjustednetprofit_cy);
            this.panel8.Location = new System.Drawing.Point(635, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(126, 211);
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
            this.label236.Location = new System.Drawing.Point(0, 162);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 102;
            this.label236.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(0, 184);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Green;
            this.label19.Location = new System.Drawing.Point(0, 142);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 13);
            this.label19.TabIndex = 102;
            this.label19.Text = "€";
            // 
            // txt_balcharges_cy
            // 
            this.txt_balcharges_cy.Location = new System.Drawing.Point(13, 181);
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
            this.txt_balcharges_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_balcharges_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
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
            this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(13, 159);
            this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
            this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_greyhoundfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_greyhoundfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
        }
    }
}
