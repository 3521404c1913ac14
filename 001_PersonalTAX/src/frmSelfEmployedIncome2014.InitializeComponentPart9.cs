namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2014
    {
        #region "Private Methods"

        /// <summary>
        /// This method is used to initialize part of the controls
        /// in the Screen.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.panel15.Controls.Add(this.txt_pswt_cy);
            this.panel15.Location = new System.Drawing.Point(633, 26);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(128, 45);
            this.panel15.TabIndex = 201;
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label171.ForeColor = System.Drawing.Color.Black;
            this.label171.Location = new System.Drawing.Point(13, 2);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(79, 13);
            this.label171.TabIndex = 199;
            this.label171.Text = "Current Year";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Green;
            this.label65.Location = new System.Drawing.Point(2, 25);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(13, 13);
            this.label65.TabIndex = 110;
            this.label65.Text = "€";
            // 
            // txt_pswt_cy
            // 
            this.txt_pswt_cy.Location = new System.Drawing.Point(15, 21);
            this.txt_pswt_cy.Name = "txt_pswt_cy";
            this.txt_pswt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_pswt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_pswt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_cy.Properties.Mask.EditMask = "#,###,###,###0.##";
            this.txt_pswt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_pswt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_pswt_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_pswt_cy.TabIndex = 9;
            this.txt_pswt_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_pswt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_pswt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_pswt_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label172);
            this.panel14.Controls.Add(this.label170);
            this.panel14.Controls.Add(this.txt_pswt_ly);
            this.panel14.Location = new System.Drawing.Point(502, 26);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 45);
            this.panel14.TabIndex = 200;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.ForeColor = System.Drawing.Color.Black;
            this.label172.Location = new System.Drawing.Point(15, 2);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(60, 13);
            this.label172.TabIndex = 198;
            this.label172.Text = "Last Year";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.ForeColor = System.Drawing.Color.Green;
            this.label170.Location = new System.Drawing.Point(4, 26);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(13, 13);
            this.label170.TabIndex = 110;
            this.label170.Text = "€";
            // 
            // txt_pswt_ly
            // 
            this.txt_pswt_ly.Location = new System.Drawing.Point(17, 22);
            this.txt_pswt_ly.Name = "txt_pswt_ly";
            this.txt_pswt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_pswt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_pswt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_pswt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_pswt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            this.txt_pswt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswt_ly.Properties.ReadOnly = true;
            this.txt_pswt_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_pswt_ly.TabIndex = 109;
            this.txt_pswt_ly.TabStop = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panel13);
            this.panelControl4.Controls.Add(this.label56);
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(780, 24);
            this.panelControl4.TabIndex = 197;
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(433, 23);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(130, 46);
            this.panel13.TabIndex = 94;
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(5, 2);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(375, 19);
            this.label56.TabIndex = 93;
            this.label56.Text = "Credit for Professional Services Withholding Tax (PSWT)                               " +
    "                                                   ";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(22, 59);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(262, 13);
            this.label66.TabIndex = 108;
            this.label66.Text = "Do not include credit for Relevant Contracts Tax paid";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(22, 46);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(404, 13);
            this.label64.TabIndex = 108;
            this.label64.Text = "Gross withholding tax in the basis period for 2014 on fees for Professional Servi" +
    "ces";
            // 
            // pnl_ReviewIncomeTax2006
            // 
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label59);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label57);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label63);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label61);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.txt_adjustedprofits);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.txt_profitsassessed);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label62);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label60);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.chk_cessationoftrade);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.chk_havechangedperiod);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.panelControl3);
            this.pnl_ReviewIncomeTax2006.Location = new System.Drawing.Point(6, 1805);
            this.pnl_ReviewIncomeTax2006.Name = "pnl_ReviewIncomeTax2006";
            this.pnl_ReviewIncomeTax2006.Size = new System.Drawing.Size(763, 133);
            this.pnl_ReviewIncomeTax2006.TabIndex = 200;
            this.pnl_ReviewIncomeTax2006.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(22, 64);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(364, 13);
            this.label59.TabIndex = 112;
            this.label59.Text = "Tick the box if a cessation of trade took place in 2014 (Section 67(1)(a)(ii))";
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
            this.txt_adjustedprofits.TabIndex = 8;
            this.txt_adjustedprofits.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_adjustedprofits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_adjustedprofits.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_adjustedprofits.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            this.txt_profitsassessed.TabIndex = 7;
            this.txt_profitsassessed.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_profitsassessed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profitsassessed.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profitsassessed.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            this.label62.Text = "Revised profits assessable in 2013 year of assessment";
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
            this.label60.Text = "Profits assessed in 2013 year of assessment ";
            // 
            // chk_cessationoftrade
            // 
            this.chk_cessationoftrade.Location = new System.Drawing.Point(646, 63);
            this.chk_cessationoftrade.Name = "chk_cessationoftrade";
            this.chk_cessationoftrade.Properties.Caption = "";
            this.chk_cessationoftrade.Size = new System.Drawing.Size(17, 19);
            this.chk_cessationoftrade.TabIndex = 6;
            this.chk_cessationoftrade.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_cessationoftrade.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // chk_havechangedperiod
            // 
            this.chk_havechangedperiod.Location = new System.Drawing.Point(646, 44);
            this.chk_havechangedperiod.Name = "chk_havechangedperiod";
            this.chk_havechangedperiod.Properties.Caption = "";
            this.chk_havechangedperiod.Size = new System.Drawing.Size(17, 19);
            this.chk_havechangedperiod.TabIndex = 5;
            this.chk_havechangedperiod.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_havechangedperiod.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label67);
            this.panelControl3.Location = new System.Drawing.Point(2, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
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
            this.label67.Text = "Review of Income Tax Year 2013 (Only complete this section if a review of 2013 is" +
    " required)                ";
            // 
            // pnl_CapitalAllowances2007
            // 
            this.pnl_CapitalAllowances2007.Controls.Add(this.lnklbl_CapitalAllowancesSchedule);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel12);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panel11);
            this.pnl_CapitalAllowances2007.Controls.Add(this.panelControl2);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label26);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label25);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label263);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label260);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label259);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label31);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label251);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label29);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label53);
            this.pnl_CapitalAllowances2007.Controls.Add(this.label27);
            this.pnl_CapitalAllowances2007.Controls.Add(this.chk_propertyincentive);
            this.pnl_CapitalAllowances2007.Location = new System.Drawing.Point(1, 960);
            this.pnl_CapitalAllowances2007.Name = "pnl_CapitalAllowances2007";
            this.pnl_CapitalAllowances2007.Size = new System.Drawing.Size(763, 355);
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
            this.panel12.Controls.Add(this.label265);
            this.panel12.Controls.Add(this.label262);
            this.panel12.Controls.Add(this.label30);
            this.panel12.Controls.Add(this.label242);
            this.panel12.Controls.Add(this.label28);
            this.panel12.Controls.Add(this.txt_other_cy);
            this.panel12.Controls.Add(this.txt_CAotherspecreliefcap_cy);
            this.panel12.Controls.Add(this.txt_CAspecreliefcap_cy);
            this.panel12.Controls.Add(this.txt_farmnitrates_cy);
            this.panel12.Controls.Add(this.txt_machinery_cy);
            this.panel12.Controls.Add(this.txt_industrial_cy);
            this.panel12.Location = new System.Drawing.Point(633, 80);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(128, 270);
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
            this.label32.Location = new System.Drawing.Point(2, 243);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 110;
            this.label32.Text = "€";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label265.ForeColor = System.Drawing.Color.Green;
            this.label265.Location = new System.Drawing.Point(2, 220);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(13, 13);
            this.label265.TabIndex = 110;
            this.label265.Text = "€";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.ForeColor = System.Drawing.Color.Green;
            this.label262.Location = new System.Drawing.Point(2, 197);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(13, 13);
            this.label262.TabIndex = 110;
            this.label262.Text = "€";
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
            this.txt_other_cy.Location = new System.Drawing.Point(15, 240);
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
            // txt_CAotherspecreliefcap_cy
            // 
            this.txt_CAotherspecreliefcap_cy.Location = new System.Drawing.Point(15, 217);
            this.txt_CAotherspecreliefcap_cy.Name = "txt_CAotherspecreliefcap_cy";
            this.txt_CAotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAotherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_CAotherspecreliefcap_cy.TabIndex = 3;
            this.txt_CAotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_CAotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_CAotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_CAotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_CAspecreliefcap_cy
            // 
            this.txt_CAspecreliefcap_cy.Location = new System.Drawing.Point(15, 194);
            this.txt_CAspecreliefcap_cy.Name = "txt_CAspecreliefcap_cy";
            this.txt_CAspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_CAspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_CAspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_CAspecreliefcap_cy.TabIndex = 3;
            this.txt_CAspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_CAspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_CAspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_CAspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            this.txt_farmnitrates_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_farmnitrates_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label168);
            this.panel11.Controls.Add(this.label165);
            this.panel11.Controls.Add(this.label264);
            this.panel11.Controls.Add(this.label261);
            this.panel11.Controls.Add(this.label162);
            this.panel11.Controls.Add(this.label55);
            this.panel11.Controls.Add(this.label161);
            this.panel11.Controls.Add(this.txt_other_ly);
            this.panel11.Controls.Add(this.txt_CAotherspecreliefcap_ly);
            this.panel11.Controls.Add(this.txt_CAspecreliefcap_ly);
            this.panel11.Controls.Add(this.txt_farmnitrates_ly);
            this.panel11.Controls.Add(this.txt_machinery_ly);
            this.panel11.Controls.Add(this.txt_industrial_ly);
            this.panel11.Location = new System.Drawing.Point(496, 79);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(134, 271);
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
            this.label165.Location = new System.Drawing.Point(3, 244);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(13, 13);
            this.label165.TabIndex = 110;
            this.label165.Text = "€";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.ForeColor = System.Drawing.Color.Green;
            this.label264.Location = new System.Drawing.Point(3, 221);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(13, 13);
            this.label264.TabIndex = 110;
            this.label264.Text = "€";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.ForeColor = System.Drawing.Color.Green;
            this.label261.Location = new System.Drawing.Point(3, 198);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(13, 13);
            this.label261.TabIndex = 110;
            this.label261.Text = "€";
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
            this.txt_other_ly.Location = new System.Drawing.Point(16, 241);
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
            // txt_CAotherspecreliefcap_ly
            // 
            this.txt_CAotherspecreliefcap_ly.Location = new System.Drawing.Point(16, 218);
            this.txt_CAotherspecreliefcap_ly.Name = "txt_CAotherspecreliefcap_ly";
            this.txt_CAotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAotherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_CAotherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_CAotherspecreliefcap_ly.TabIndex = 109;
            this.txt_CAotherspecreliefcap_ly.TabStop = false;
            // 
            // txt_CAspecreliefcap_ly
            // 
            this.txt_CAspecreliefcap_ly.Location = new System.Drawing.Point(16, 195);
            this.txt_CAspecreliefcap_ly.Name = "txt_CAspecreliefcap_ly";
            this.txt_CAspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_CAspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CAspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_CAspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_CAspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_CAspecreliefcap_ly.TabIndex = 109;
            this.txt_CAspecreliefcap_ly.TabStop = false;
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
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Location = new System.Drawing.Point(2, 3);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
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
            this.label24.Text = "Capital Allowances for the year 2014";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(22, 43);
        }

        #endregion
    }
}
