/*
 * Sets the layout, numeric and date masks, and shared change handlers for the form's loss-relief
 * and profit input fields.
 */
namespace Personal_TAX
{
	partial class frmSelfEmployedIncome2024
	{
        private void InitializeComponentPart8()
        {
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lossescarriedbacksubsequentyrone_cy.Properties.MaxLength = 8;
            this.txt_lossescarriedbacksubsequentyrone_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lossescarriedbacksubsequentyrone_cy.TabIndex = 4;
            this.txt_lossescarriedbacksubsequentyrone_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_qualifyFarmerReliefPriorYears_Spin);
            this.txt_lossescarriedbacksubsequentyrone_cy.EditValueChanged += new System.EventHandler(this.txt_amountoflossrelief_cy_EditValueChanged);
            this.txt_lossescarriedbacksubsequentyrone_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_lossescarriedbacksubsequentyrone_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            // 
            // label384
            // 
            this.label384.AutoSize = true;
            this.label384.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label384.ForeColor = System.Drawing.Color.Black;
            this.label384.Location = new System.Drawing.Point(33, 263);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(276, 13);
            this.label384.TabIndex = 200;
            this.label384.Text = "(b)(i)(ll) State the amount of losses carried back to 2019";
            // 
            // chk_losssubsequentyrone_cy
            // 
            this.chk_losssubsequentyrone_cy.Location = new System.Drawing.Point(647, 234);
            this.chk_losssubsequentyrone_cy.Name = "chk_losssubsequentyrone_cy";
            this.chk_losssubsequentyrone_cy.Properties.Caption = "";
            this.chk_losssubsequentyrone_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_losssubsequentyrone_cy.TabIndex = 199;
            this.chk_losssubsequentyrone_cy.CheckedChanged += new System.EventHandler(this.chk_losssubsequentyrone_cy_CheckedChanged);
            // 
            // label232
            // 
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.Black;
            this.label232.Location = new System.Drawing.Point(33, 228);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(314, 34);
            this.label232.TabIndex = 198;
            this.label232.Text = "(b)(i)(I) Confirm that you have incurred, or reasonably expect to incur, a loss i" +
    "n the 2020 year of assessment";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.ForeColor = System.Drawing.Color.Black;
            this.label231.Location = new System.Drawing.Point(24, 138);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(190, 13);
            this.label231.TabIndex = 197;
            this.label231.Text = "Loss arising in subsequent years";
            // 
            // dt_datetradeceased_cy
            // 
            this.dt_datetradeceased_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_datetradeceased_cy.Location = new System.Drawing.Point(646, 560);
            this.dt_datetradeceased_cy.Name = "dt_datetradeceased_cy";
            this.dt_datetradeceased_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_datetradeceased_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_datetradeceased_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_datetradeceased_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datetradeceased_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_datetradeceased_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datetradeceased_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_datetradeceased_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_datetradeceased_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_datetradeceased_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_datetradeceased_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_datetradeceased_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_datetradeceased_cy.TabIndex = 8;
            this.dt_datetradeceased_cy.EditValueChanged += new System.EventHandler(this.dt_datetradeceased_cy_EditValueChanged);
            this.dt_datetradeceased_cy.TextChanged += new System.EventHandler(this.dt_datetradeceased_cy_TextChanged);
            // 
            // label299
            // 
            this.label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label299.ForeColor = System.Drawing.Color.Black;
            this.label299.Location = new System.Drawing.Point(22, 168);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(550, 32);
            this.label299.TabIndex = 112;
            this.label299.Text = "(b) If you wish to claim terminal loss relief / Covid-19 relief for the year 2020" +
    " in respect of a loss made in a subsequent year state the amount of the relief " +
    "available for 2020";
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.ForeColor = System.Drawing.Color.Black;
            this.label296.Location = new System.Drawing.Point(22, 54);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(554, 13);
            this.label296.TabIndex = 112;
            this.label296.Text = "(a) If this trade ceased in 2019 and you wish to claim terminal loss relief for th" +
    "e years 2018, 2017, and 2016 state";
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label303.ForeColor = System.Drawing.Color.Black;
            this.label303.Location = new System.Drawing.Point(21, 564);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(568, 13);
            this.label303.TabIndex = 112;
            this.label303.Text = "(b)(iii)(l) Where the amount at (b) is a claim for terminal loss relief for the y" +
    "ear 2019, state the date the trade ceased";
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label298.ForeColor = System.Drawing.Color.Black;
            this.label298.Location = new System.Drawing.Point(22, 104);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(423, 13);
            this.label298.TabIndex = 112;
            this.label298.Text = "(ii) Amount of unused capital allowances in the final 12 months to the date of ce" +
    "ssation";
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.ForeColor = System.Drawing.Color.Green;
            this.label297.Location = new System.Drawing.Point(635, 109);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(13, 13);
            this.label297.TabIndex = 110;
            this.label297.Text = "€";
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label301.ForeColor = System.Drawing.Color.Black;
            this.label301.Location = new System.Drawing.Point(22, 207);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(322, 13);
            this.label301.TabIndex = 112;
            this.label301.Text = "(b)(i) If this is a claim for Covid-19 relief for losses arising in 2020:";
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label292.ForeColor = System.Drawing.Color.Black;
            this.label292.Location = new System.Drawing.Point(22, 80);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(353, 13);
            this.label292.TabIndex = 112;
            this.label292.Text = "(i) Amount of unused loss in the final 12 months to the date of cessation";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.ForeColor = System.Drawing.Color.Green;
            this.label300.Location = new System.Drawing.Point(635, 174);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(13, 13);
            this.label300.TabIndex = 110;
            this.label300.Text = "€";
            // 
            // txt_amountofunusedcapallw_cy
            // 
            this.txt_amountofunusedcapallw_cy.Location = new System.Drawing.Point(648, 105);
            this.txt_amountofunusedcapallw_cy.Name = "txt_amountofunusedcapallw_cy";
            this.txt_amountofunusedcapallw_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofunusedcapallw_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofunusedcapallw_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedcapallw_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedcapallw_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofunusedcapallw_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofunusedcapallw_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofunusedcapallw_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofunusedcapallw_cy.Properties.MaxLength = 8;
            this.txt_amountofunusedcapallw_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofunusedcapallw_cy.TabIndex = 2;
            this.txt_amountofunusedcapallw_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofunusedcapallw_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofunusedcapallw_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountofunusedcapallw_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_amountoflossrelief_cy
            // 
            this.txt_amountoflossrelief_cy.Location = new System.Drawing.Point(648, 169);
            this.txt_amountoflossrelief_cy.Name = "txt_amountoflossrelief_cy";
            this.txt_amountoflossrelief_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountoflossrelief_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountoflossrelief_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountoflossrelief_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountoflossrelief_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountoflossrelief_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountoflossrelief_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountoflossrelief_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountoflossrelief_cy.Properties.MaxLength = 8;
            this.txt_amountoflossrelief_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountoflossrelief_cy.TabIndex = 3;
            this.txt_amountoflossrelief_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountoflossrelief_cy.EditValueChanged += new System.EventHandler(this.txt_amountoflossrelief_cy_EditValueChanged);
            this.txt_amountoflossrelief_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountoflossrelief_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountoflossrelief_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label294.ForeColor = System.Drawing.Color.Green;
            this.label294.Location = new System.Drawing.Point(635, 85);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(13, 13);
            this.label294.TabIndex = 110;
            this.label294.Text = "€";
            // 
            // txt_amountofunusedloss_cy
            // 
            this.txt_amountofunusedloss_cy.Location = new System.Drawing.Point(648, 81);
            this.txt_amountofunusedloss_cy.Name = "txt_amountofunusedloss_cy";
            this.txt_amountofunusedloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofunusedloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofunusedloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountofunusedloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofunusedloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofunusedloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofunusedloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofunusedloss_cy.Properties.MaxLength = 8;
            this.txt_amountofunusedloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofunusedloss_cy.TabIndex = 1;
            this.txt_amountofunusedloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofunusedloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_amountofunusedloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_amountofunusedloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // panelControl18
            // 
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label295);
            this.panelControl18.Location = new System.Drawing.Point(2, 3);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(763, 24);
            this.panelControl18.TabIndex = 196;
            this.panelControl18.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.BackColor = System.Drawing.Color.Transparent;
            this.label295.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label295.ForeColor = System.Drawing.Color.White;
            this.label295.Location = new System.Drawing.Point(4, 3);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(457, 16);
            this.label295.TabIndex = 93;
            this.label295.Text = "Terminal loss relief / Covid-19 relief (under section 395A and/or 304(3A))";
            // 
            // pnl_ProfitGains
            // 
            this.pnl_ProfitGains.Controls.Add(this.label54);
            this.pnl_ProfitGains.Controls.Add(this.label163);
            this.pnl_ProfitGains.Controls.Add(this.txt_rezoninggains);
            this.pnl_ProfitGains.Controls.Add(this.panelControl17);
            this.pnl_ProfitGains.Location = new System.Drawing.Point(6, 2460);
            this.pnl_ProfitGains.Name = "pnl_ProfitGains";
            this.pnl_ProfitGains.Size = new System.Drawing.Size(763, 81);
            this.pnl_ProfitGains.TabIndex = 200;
            this.pnl_ProfitGains.Visible = false;
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(22, 45);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(430, 31);
            this.label54.TabIndex = 112;
            this.label54.Text = "Enter the profits or gains attributable to rezoning decisions/relevant planning d" +
    "ecisions liable to Income Tax at 80% (S. 644AB)";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label163.ForeColor = System.Drawing.Color.Green;
            this.label163.Location = new System.Drawing.Point(635, 50);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(13, 13);
            this.label163.TabIndex = 110;
            this.label163.Text = "€";
            // 
            // txt_rezoninggains
            // 
            this.txt_rezoninggains.Location = new System.Drawing.Point(648, 46);
            this.txt_rezoninggains.Name = "txt_rezoninggains";
            this.txt_rezoninggains.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rezoninggains.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rezoninggains.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rezoninggains.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rezoninggains.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rezoninggains.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rezoninggains.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rezoninggains.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rezoninggains.Properties.Mask.PlaceHolder = ' ';
            this.txt_rezoninggains.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rezoninggains.Properties.MaxLength = 8;
            this.txt_rezoninggains.Size = new System.Drawing.Size(112, 20);
            this.txt_rezoninggains.TabIndex = 4;
            this.txt_rezoninggains.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_rezoninggains.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_rezoninggains.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_rezoninggains.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // panelControl17
            // 
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.label248);
            this.panelControl17.Location = new System.Drawing.Point(2, 3);
            this.panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(763, 24);
            this.panelControl17.TabIndex = 196;
            // 
            // label248
            // 
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label248.ForeColor = System.Drawing.Color.White;
            this.label248.Location = new System.Drawing.Point(4, 3);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(752, 17);
            this.label248.TabIndex = 93;
            this.label248.Text = "Profits or gains attributable to rezoning decisions/relevant planning decisions";
            this.label248.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // pnl_ProfitAssessable2007
            // 
            this.pnl_ProfitAssessable2007.Controls.Add(this.label383);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label314);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel10);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel9);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel8);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panel7);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label258);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label253);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label52);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label302);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label282);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label23);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label305);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label304);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label285);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label20);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label246);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label35);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label18);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label233);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label17);
            this.pnl_ProfitAssessable2007.Controls.Add(this.panelControl1);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label15);
            this.pnl_ProfitAssessable2007.Controls.Add(this.label12);
            this.pnl_ProfitAssessable2007.Location = new System.Drawing.Point(6, 856);
            this.pnl_ProfitAssessable2007.Name = "pnl_ProfitAssessable2007";
            this.pnl_ProfitAssessable2007.Size = new System.Drawing.Size(764, 593);
            this.pnl_ProfitAssessable2007.TabIndex = 198;
            this.pnl_ProfitAssessable2007.Visible = false;
            // 
            // label383
            // 
            this.label383.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label383.ForeColor = System.Drawing.Color.Black;
            this.label383.Location = new System.Drawing.Point(25, 316);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(464, 31);
            this.label383.TabIndex = 202;
            this.label383.Text = "Note: This relief is only available to businesses which commenced on or before 3" +
    "1 December 2018.";
            // 
            // label314
            // 
            this.label314.AutoSize = true;
            this.label314.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label314.ForeColor = System.Drawing.Color.Black;
            this.label314.Location = new System.Drawing.Point(22, 276);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(319, 13);
            this.label314.TabIndex = 201;
            this.label314.Text = "If you are claiming under s.472AA for starting your own business";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label22);
            this.panel10.Controls.Add(this.txt_unusedcap_cy);
            this.panel10.Controls.Add(this.txt_otherspecreliefcap_cy);
            this.panel10.Controls.Add(this.txt_specreliefcap_cy);
            this.panel10.Controls.Add(this.txt_unusedcapnotded_cy);
            this.panel10.Controls.Add(this.label257);
            this.panel10.Controls.Add(this.label256);
            this.panel10.Controls.Add(this.label250);
            this.panel10.Location = new System.Drawing.Point(633, 414);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(128, 163);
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
            this.txt_unusedcap_cy.TabIndex = 14;
            this.txt_unusedcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_unusedcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_otherspecreliefcap_cy
            // 
            this.txt_otherspecreliefcap_cy.Location = new System.Drawing.Point(15, 140);
            this.txt_otherspecreliefcap_cy.Name = "txt_otherspecreliefcap_cy";
            this.txt_otherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherspecreliefcap_cy.TabIndex = 17;
            this.txt_otherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_otherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_otherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_specreliefcap_cy
            // 
            this.txt_specreliefcap_cy.Location = new System.Drawing.Point(15, 116);
            this.txt_specreliefcap_cy.Name = "txt_specreliefcap_cy";
            this.txt_specreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_specreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_specreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_specreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_specreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_specreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_specreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_specreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_specreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_specreliefcap_cy.TabIndex = 16;
            this.txt_specreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_specreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_specreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_specreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_unusedcapnotded_cy.TabIndex = 15;
            this.txt_unusedcapnotded_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_unusedcapnotded_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_unusedcapnotded_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_unusedcapnotded_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(3, 143);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(13, 13);
            this.label257.TabIndex = 102;
            this.label257.Text = "€";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.ForeColor = System.Drawing.Color.Green;
            this.label256.Location = new System.Drawing.Point(2, 119);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(13, 13);
            this.label256.TabIndex = 102;
            this.label256.Text = "€";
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
            this.panel9.Controls.Add(this.txt_otherspecreliefcap_ly);
            this.panel9.Controls.Add(this.txt_specreliefcap_ly);
            this.panel9.Controls.Add(this.textEdit3);
            this.panel9.Controls.Add(this.txt_unusedcapnotded_ly);
            this.panel9.Controls.Add(this.label255);
            this.panel9.Controls.Add(this.label254);
            this.panel9.Controls.Add(this.label249);
            this.panel9.Controls.Add(this.txt_unusedcap_ly);
            this.panel9.Location = new System.Drawing.Point(497, 414);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(132, 163);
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
            // txt_otherspecreliefcap_ly
            // 
            this.txt_otherspecreliefcap_ly.Location = new System.Drawing.Point(16, 140);
            this.txt_otherspecreliefcap_ly.Name = "txt_otherspecreliefcap_ly";
            this.txt_otherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_otherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_otherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherspecreliefcap_ly.TabIndex = 101;
            this.txt_otherspecreliefcap_ly.TabStop = false;
            // 
            // txt_specreliefcap_ly
            // 
            this.txt_specreliefcap_ly.Location = new System.Drawing.Point(16, 116);
            this.txt_specreliefcap_ly.Name = "txt_specreliefcap_ly";
            this.txt_specreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_specreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_specreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_specreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_specreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_specreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_specreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_specreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_specreliefcap_ly.Properties.ReadOnly = true;
            this.txt_specreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_specreliefcap_ly.TabIndex = 101;
            this.txt_specreliefcap_ly.TabStop = false;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(151, 140);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "#,###,###,##0";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.PlaceHolder = ' ';
            this.textEdit3.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit3.Size = new System.Drawing.Size(112, 20);
            this.textEdit3.TabIndex = 7;
            this.textEdit3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.textEdit3.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.textEdit3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.textEdit3.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.Color.Green;
            this.label255.Location = new System.Drawing.Point(3, 143);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(13, 13);
            this.label255.TabIndex = 102;
            this.label255.Text = "€";
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label254.ForeColor = System.Drawing.Color.Green;
            this.label254.Location = new System.Drawing.Point(3, 119);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(13, 13);
            this.label254.TabIndex = 102;
            this.label254.Text = "€";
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
            this.panel8.Controls.Add(this.chk_unemployedfortwelvemonths_cy);
            this.panel8.Controls.Add(this.dt_newbusinesscommencementdate_cy);
            this.panel8.Controls.Add(this.label160);
            this.panel8.Controls.Add(this.label284);
            this.panel8.Controls.Add(this.label21);
            this.panel8.Controls.Add(this.txt_balchargesnotrelusc_cy);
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
            this.panel8.Size = new System.Drawing.Size(126, 349);
            this.panel8.TabIndex = 198;
            // 
            // chk_unemployedfortwelvemonths_cy
            // 
            this.chk_unemployedfortwelvemonths_cy.Location = new System.Drawing.Point(11, 323);
            this.chk_unemployedfortwelvemonths_cy.Name = "chk_unemployedfortwelvemonths_cy";
            this.chk_unemployedfortwelvemonths_cy.Properties.Caption = "";
            this.chk_unemployedfortwelvemonths_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_unemployedfortwelvemonths_cy.TabIndex = 13;
            this.chk_unemployedfortwelvemonths_cy.CheckedChanged += new System.EventHandler(this.chk_unemployedfortwelvemonths_cy_CheckedChanged);
            this.chk_unemployedfortwelvemonths_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // dt_newbusinesscommencementdate_cy
            // 
            this.dt_newbusinesscommencementdate_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_newbusinesscommencementdate_cy.Location = new System.Drawing.Point(13, 260);
            this.dt_newbusinesscommencementdate_cy.Name = "dt_newbusinesscommencementdate_cy";
            this.dt_newbusinesscommencementdate_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_newbusinesscommencementdate_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_newbusinesscommencementdate_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_newbusinesscommencementdate_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_newbusinesscommencementdate_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_newbusinesscommencementdate_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_newbusinesscommencementdate_cy.TabIndex = 12;
            this.dt_newbusinesscommencementdate_cy.EditValueChanged += new System.EventHandler(this.dt_newbusinesscommencementdate_cy_EditValueChanged);
            this.dt_newbusinesscommencementdate_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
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
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ForeColor = System.Drawing.Color.Green;
            this.label284.Location = new System.Drawing.Point(0, 191);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(13, 13);
            this.label284.TabIndex = 107;
            this.label284.Text = "€";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Green;
            this.label21.Location = new System.Drawing.Point(0, 158);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 107;
            this.label21.Text = "€";
            // 
            // txt_balchargesnotrelusc_cy
            // 
            this.txt_balchargesnotrelusc_cy.Location = new System.Drawing.Point(13, 188);
            this.txt_balchargesnotrelusc_cy.Name = "txt_balchargesnotrelusc_cy";
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_balchargesnotrelusc_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_balchargesnotrelusc_cy.Properties.Mask.EditMask = "#,###,###,##0";
		}
	}
}
