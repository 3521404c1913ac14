namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2011
    {
        private void InitializeComponentPart18()
        {
            // 
            // label331
            // 
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(247, 18);
            this.label331.TabIndex = 210;
            this.label331.Text = "Hotels written-off at 15% rate (Sec.268(1)(d))";
            // 
            // label336
            // 
            this.label336.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label336.Location = new System.Drawing.Point(10, 559);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(247, 26);
            this.label336.TabIndex = 210;
            this.label336.Text = "Sec.272 - writing-down allowances in respect of capital expenditure on:";
            // 
            // label326
            // 
            this.label326.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label326.Location = new System.Drawing.Point(10, 528);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(247, 26);
            this.label326.TabIndex = 210;
            this.label326.Text = "Sec.253 - relief for interest paid on loans used to acquire an interest in a part" +
    "nership";
            // 
            // label34
            // 
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(10, 462);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(242, 27);
            this.label34.TabIndex = 210;
            this.label34.Text = "Sec.248 - relief for interest paid on loans used to acquire an interest in a comp" +
    "any";
            // 
            // label321
            // 
            this.label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(10, 496);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(242, 27);
            this.label321.TabIndex = 210;
            this.label321.Text = "Sec.248 - relief for interest paid on loans used to acquire an interest in a comp" +
    "any Sec.250";
            // 
            // label316
            // 
            this.label316.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label316.Location = new System.Drawing.Point(10, 439);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(243, 19);
            this.label316.TabIndex = 210;
            this.label316.Text = "Sec.234 - exempt income from patent royalties";
            this.label316.Click += new System.EventHandler(this.label316_Click);
            // 
            // label271
            // 
            this.label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label271.Location = new System.Drawing.Point(10, 241);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(232, 32);
            this.label271.TabIndex = 210;
            this.label271.Text = "Sec.195 - exempt income, profits or gains of artists, writers or composers from:"
                ;
            // 
            // label306
            // 
            this.label306.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label306.Location = new System.Drawing.Point(10, 407);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(250, 28);
            this.label306.TabIndex = 210;
            this.label306.Text = "Sec.232 - exempt profits from occupation of woodlands";
            // 
            // label266
            // 
            this.label266.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.Location = new System.Drawing.Point(10, 210);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(232, 29);
            this.label266.TabIndex = 210;
            this.label266.Text = "Sec.143 - dividends and distributions out of income from certain mining operation" +
    "s";
            // 
            // label296
            // 
            this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.Location = new System.Drawing.Point(10, 379);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(199, 17);
            this.label296.TabIndex = 210;
            this.label296.Text = "Sculptures";
            // 
            // label291
            // 
            this.label291.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label291.Location = new System.Drawing.Point(10, 353);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(199, 17);
            this.label291.TabIndex = 210;
            this.label291.Text = "Paintings and other like pictures";
            // 
            // label261
            // 
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.Location = new System.Drawing.Point(10, 179);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(232, 32);
            this.label261.TabIndex = 210;
            this.label261.Text = "Sec.142 - dividends and distributions out of income from certain mining operation" +
    "s";
            // 
            // label286
            // 
            this.label286.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label286.Location = new System.Drawing.Point(10, 327);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(134, 17);
            this.label286.TabIndex = 210;
            this.label286.Text = "Musical compositions";
            // 
            // label281
            // 
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.Location = new System.Drawing.Point(10, 301);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(134, 17);
            this.label281.TabIndex = 210;
            this.label281.Text = "Plays";
            // 
            // label256
            // 
            this.label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.Location = new System.Drawing.Point(10, 147);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(232, 32);
            this.label256.TabIndex = 210;
            this.label256.Text = "Sec.141 - dividends and distributions out of exempt patent income";
            // 
            // label276
            // 
            this.label276.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label276.Location = new System.Drawing.Point(10, 275);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(134, 17);
            this.label276.TabIndex = 210;
            this.label276.Text = "Books or other writings";
            // 
            // label251
            // 
            this.label251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.Location = new System.Drawing.Point(10, 121);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(96, 18);
            this.label251.TabIndex = 210;
            this.label251.Text = "Woodlands";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.Location = new System.Drawing.Point(10, 98);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(208, 13);
            this.label246.TabIndex = 210;
            this.label246.Text = "Stud greyhounds (prior to 1 August 2008)";
            // 
            // label245
            // 
            this.label245.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.Location = new System.Drawing.Point(10, 27);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(203, 33);
            this.label245.TabIndex = 210;
            this.label245.Text = "Sec.140 - dividends and distributions out of income from:";
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label243.Location = new System.Drawing.Point(10, 76);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(184, 13);
            this.label243.TabIndex = 210;
            this.label243.Text = "Stallion fees (prior to 1 August 2008)";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label244);
            this.panelControl11.Location = new System.Drawing.Point(2, 0);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(797, 24);
            this.panelControl11.TabIndex = 208;
            // 
            // label244
            // 
            this.label244.BackColor = System.Drawing.Color.Transparent;
            this.label244.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label244.ForeColor = System.Drawing.Color.White;
            this.label244.Location = new System.Drawing.Point(3, 3);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(180, 20);
            this.label244.TabIndex = 93;
            this.label244.Text = "Specified Reliefs";
            // 
            // pnl_TotalTaxLiabilityAftertheApplication
            // 
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panel88);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panel87);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panel44);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panel43);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panel42);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panel41);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.label228);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.label229);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.label231);
            this.pnl_TotalTaxLiabilityAftertheApplication.Controls.Add(this.panelControl10);
            this.pnl_TotalTaxLiabilityAftertheApplication.Location = new System.Drawing.Point(6, 1821);
            this.pnl_TotalTaxLiabilityAftertheApplication.Name = "pnl_TotalTaxLiabilityAftertheApplication";
            this.pnl_TotalTaxLiabilityAftertheApplication.Size = new System.Drawing.Size(763, 93);
            this.pnl_TotalTaxLiabilityAftertheApplication.TabIndex = 21;
            this.pnl_TotalTaxLiabilityAftertheApplication.Visible = false;
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.label64);
            this.panel88.Location = new System.Drawing.Point(506, 66);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(13, 20);
            this.panel88.TabIndex = 235;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Green;
            this.label64.Location = new System.Drawing.Point(1, 4);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 13);
            this.label64.TabIndex = 230;
            this.label64.Text = "€";
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.label222);
            this.panel87.Location = new System.Drawing.Point(235, 66);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(13, 20);
            this.panel87.TabIndex = 235;
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.ForeColor = System.Drawing.Color.Green;
            this.label222.Location = new System.Drawing.Point(1, 4);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(14, 13);
            this.label222.TabIndex = 230;
            this.label222.Text = "€";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.label225);
            this.panel44.Controls.Add(this.txt_taxliabsect485spouse_cy);
            this.panel44.Location = new System.Drawing.Point(644, 47);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(118, 42);
            this.panel44.TabIndex = 234;
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.Location = new System.Drawing.Point(1, 2);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(79, 13);
            this.label225.TabIndex = 223;
            this.label225.Text = "Current Year";
            // 
            // txt_taxliabsect485spouse_cy
            // 
            this.txt_taxliabsect485spouse_cy.Location = new System.Drawing.Point(4, 20);
            this.txt_taxliabsect485spouse_cy.Name = "txt_taxliabsect485spouse_cy";
            this.txt_taxliabsect485spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxliabsect485spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxliabsect485spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485spouse_cy.TabIndex = 6;
            this.txt_taxliabsect485spouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxliabsect485spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxliabsect485spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxliabsect485spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.label226);
            this.panel43.Controls.Add(this.txt_taxliabsect485spouse_ly);
            this.panel43.Location = new System.Drawing.Point(520, 47);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(117, 43);
            this.panel43.TabIndex = 233;
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(2, 2);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(60, 13);
            this.label226.TabIndex = 221;
            this.label226.Text = "Last Year";
            // 
            // txt_taxliabsect485spouse_ly
            // 
            this.txt_taxliabsect485spouse_ly.Location = new System.Drawing.Point(3, 20);
            this.txt_taxliabsect485spouse_ly.Name = "txt_taxliabsect485spouse_ly";
            this.txt_taxliabsect485spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxliabsect485spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxliabsect485spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxliabsect485spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485spouse_ly.Properties.ReadOnly = true;
            this.txt_taxliabsect485spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485spouse_ly.TabIndex = 217;
            this.txt_taxliabsect485spouse_ly.TabStop = false;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.label227);
            this.panel42.Controls.Add(this.txt_taxliabsect485self_cy);
            this.panel42.Location = new System.Drawing.Point(372, 47);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(117, 43);
            this.panel42.TabIndex = 232;
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(0, 2);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(79, 13);
            this.label227.TabIndex = 224;
            this.label227.Text = "Current Year";
            // 
            // txt_taxliabsect485self_cy
            // 
            this.txt_taxliabsect485self_cy.Location = new System.Drawing.Point(3, 20);
            this.txt_taxliabsect485self_cy.Name = "txt_taxliabsect485self_cy";
            this.txt_taxliabsect485self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxliabsect485self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxliabsect485self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxliabsect485self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485self_cy.TabIndex = 6;
            this.txt_taxliabsect485self_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_taxliabsect485self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxliabsect485self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxliabsect485self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel41
            // 
            this.panel41.Controls.Add(this.label230);
            this.panel41.Controls.Add(this.txt_taxliabsect485self_ly);
            this.panel41.Location = new System.Drawing.Point(249, 47);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(116, 42);
            this.panel41.TabIndex = 231;
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(0, 2);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(60, 13);
            this.label230.TabIndex = 219;
            this.label230.Text = "Last Year";
            // 
            // txt_taxliabsect485self_ly
            // 
            this.txt_taxliabsect485self_ly.Location = new System.Drawing.Point(2, 20);
            this.txt_taxliabsect485self_ly.Name = "txt_taxliabsect485self_ly";
            this.txt_taxliabsect485self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxliabsect485self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxliabsect485self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxliabsect485self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxliabsect485self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxliabsect485self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxliabsect485self_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxliabsect485self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxliabsect485self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxliabsect485self_ly.Properties.ReadOnly = true;
            this.txt_taxliabsect485self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxliabsect485self_ly.TabIndex = 213;
            this.txt_taxliabsect485self_ly.TabStop = false;
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(578, 29);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(123, 13);
            this.label228.TabIndex = 222;
            this.label228.Text = "Spouse/Civil Partner";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(358, 29);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(28, 13);
            this.label229.TabIndex = 220;
            this.label229.Text = "Self";
            // 
            // label231
            // 
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(10, 69);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(107, 18);
            this.label231.TabIndex = 210;
            this.label231.Text = "Total Tax Liability";
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label232);
            this.panelControl10.Location = new System.Drawing.Point(2, 2);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(798, 24);
            this.panelControl10.TabIndex = 208;
            // 
            // label232
            // 
            this.label232.BackColor = System.Drawing.Color.Transparent;
            this.label232.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.White;
            this.label232.Location = new System.Drawing.Point(3, 3);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(498, 20);
            this.label232.TabIndex = 93;
            this.label232.Text = "Amount of Tax Assessed after application of Section 485E TCA 1997";
            // 
            // pnl_ComputationOfAmountDeductedFromAdjustedIncome
            // 
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel86);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel85);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel36);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel35);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel34);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panel33);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.label206);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.label207);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.label210);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Controls.Add(this.panelControl9);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Location = new System.Drawing.Point(6, 1695);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Name = "pnl_ComputationOfAmountDeductedFromAdjustedIncome";
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Size = new System.Drawing.Size(763, 121);
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.TabIndex = 21;
            this.pnl_ComputationOfAmountDeductedFromAdjustedIncome.Visible = false;
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.label63);
            this.panel86.Location = new System.Drawing.Point(505, 69);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(14, 19);
            this.panel86.TabIndex = 235;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(2, 3);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(14, 13);
            this.label63.TabIndex = 230;
            this.label63.Text = "€";
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.label201);
            this.panel85.Location = new System.Drawing.Point(235, 69);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(14, 19);
            this.panel85.TabIndex = 235;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.ForeColor = System.Drawing.Color.Green;
            this.label201.Location = new System.Drawing.Point(2, 3);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(14, 13);
            this.label201.TabIndex = 230;
            this.label201.Text = "€";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.label202);
            this.panel36.Controls.Add(this.txt_maxreliefallowspouse_cy);
            this.panel36.Location = new System.Drawing.Point(644, 50);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(116, 43);
            this.panel36.TabIndex = 234;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.Location = new System.Drawing.Point(-1, 1);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(79, 13);
            this.label202.TabIndex = 223;
            this.label202.Text = "Current Year";
            // 
            // txt_maxreliefallowspouse_cy
            // 
            this.txt_maxreliefallowspouse_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_maxreliefallowspouse_cy.Name = "txt_maxreliefallowspouse_cy";
            this.txt_maxreliefallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_maxreliefallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_maxreliefallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowspouse_cy.TabIndex = 13;
            this.txt_maxreliefallowspouse_cy.Leave += new System.EventHandler(this.txt_maxreliefallowspouse_cy_Leave);
            this.txt_maxreliefallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_maxreliefallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_maxreliefallowspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label203);
            this.panel35.Controls.Add(this.txt_maxreliefallowspouse_ly);
            this.panel35.Location = new System.Drawing.Point(520, 50);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(117, 43);
            this.panel35.TabIndex = 233;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label203.Location = new System.Drawing.Point(2, 1);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(60, 13);
            this.label203.TabIndex = 221;
            this.label203.Text = "Last Year";
            // 
            // txt_maxreliefallowspouse_ly
            // 
            this.txt_maxreliefallowspouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_maxreliefallowspouse_ly.Name = "txt_maxreliefallowspouse_ly";
            this.txt_maxreliefallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_maxreliefallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_maxreliefallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_maxreliefallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowspouse_ly.Properties.ReadOnly = true;
            this.txt_maxreliefallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowspouse_ly.TabIndex = 217;
            this.txt_maxreliefallowspouse_ly.TabStop = false;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.label205);
            this.panel34.Controls.Add(this.txt_maxreliefallowself_cy);
            this.panel34.Location = new System.Drawing.Point(372, 50);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(117, 42);
            this.panel34.TabIndex = 232;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.Location = new System.Drawing.Point(1, 1);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(79, 13);
            this.label205.TabIndex = 224;
            this.label205.Text = "Current Year";
            // 
            // txt_maxreliefallowself_cy
            // 
            this.txt_maxreliefallowself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_maxreliefallowself_cy.Name = "txt_maxreliefallowself_cy";
            this.txt_maxreliefallowself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_maxreliefallowself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_maxreliefallowself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_maxreliefallowself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowself_cy.TabIndex = 7;
            this.txt_maxreliefallowself_cy.Leave += new System.EventHandler(this.txt_maxreliefallowself_cy_Leave);
            this.txt_maxreliefallowself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_maxreliefallowself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_maxreliefallowself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.label209);
            this.panel33.Controls.Add(this.txt_maxreliefallowself_ly);
            this.panel33.Location = new System.Drawing.Point(249, 50);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(116, 42);
            this.panel33.TabIndex = 231;
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.Location = new System.Drawing.Point(0, 1);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(60, 13);
            this.label209.TabIndex = 219;
            this.label209.Text = "Last Year";
            // 
            // txt_maxreliefallowself_ly
            // 
            this.txt_maxreliefallowself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_maxreliefallowself_ly.Name = "txt_maxreliefallowself_ly";
            this.txt_maxreliefallowself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_maxreliefallowself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_maxreliefallowself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_maxreliefallowself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_maxreliefallowself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_maxreliefallowself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_maxreliefallowself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_maxreliefallowself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_maxreliefallowself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_maxreliefallowself_ly.Properties.ReadOnly = true;
            this.txt_maxreliefallowself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_maxreliefallowself_ly.TabIndex = 213;
            this.txt_maxreliefallowself_ly.TabStop = false;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label206.Location = new System.Drawing.Point(578, 31);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(123, 13);
            this.label206.TabIndex = 222;
            this.label206.Text = "Spouse/Civil Partner";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label207.Location = new System.Drawing.Point(356, 31);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(28, 13);
            this.label207.TabIndex = 220;
            this.label207.Text = "Self";
            // 
            // label210
            // 
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(10, 62);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(185, 55);
            this.label210.TabIndex = 210;
            this.label210.Text = "This is either the Relief Threshold Amount of €80,000 or, if greater, 20 per cen" +
    "t of Adjusted Income";
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label211);
            this.panelControl9.Location = new System.Drawing.Point(2, 3);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(798, 24);
            this.panelControl9.TabIndex = 208;
            // 
            // label211
            // 
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.ForeColor = System.Drawing.Color.White;
            this.label211.Location = new System.Drawing.Point(3, 3);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(498, 20);
            this.label211.TabIndex = 93;
            this.label211.Text = "Computation of Unrestricted Amount of Specified Reliefs ";
            // 
            // pnl_ComputationOfThresholdAmount
            // 
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel84);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel83);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel32);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel31);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel30);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panel29);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.label216);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.label217);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.label223);
            this.pnl_ComputationOfThresholdAmount.Controls.Add(this.panelControl8);
            this.pnl_ComputationOfThresholdAmount.Location = new System.Drawing.Point(6, 1599);
            this.pnl_ComputationOfThresholdAmount.Name = "pnl_ComputationOfThresholdAmount";
            this.pnl_ComputationOfThresholdAmount.Size = new System.Drawing.Size(763, 91);
            this.pnl_ComputationOfThresholdAmount.TabIndex = 21;
            this.pnl_ComputationOfThresholdAmount.Visible = false;
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.label62);
            this.panel84.Location = new System.Drawing.Point(506, 67);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(13, 19);
            this.panel84.TabIndex = 235;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Green;
            this.label62.Location = new System.Drawing.Point(1, 3);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 13);
            this.label62.TabIndex = 230;
            this.label62.Text = "€";
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.label212);
            this.panel83.Location = new System.Drawing.Point(235, 67);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(13, 19);
            this.panel83.TabIndex = 235;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Green;
            this.label212.Location = new System.Drawing.Point(1, 3);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(14, 13);
            this.label212.TabIndex = 230;
            this.label212.Text = "€";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.label213);
            this.panel32.Controls.Add(this.txt_thresholdamtringfencespouse_cy);
            this.panel32.Location = new System.Drawing.Point(644, 49);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(118, 39);
            this.panel32.TabIndex = 234;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.Location = new System.Drawing.Point(1, 0);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(79, 13);
            this.label213.TabIndex = 223;
            this.label213.Text = "Current Year";
            // 
            // txt_thresholdamtringfencespouse_cy
            // 
            this.txt_thresholdamtringfencespouse_cy.Location = new System.Drawing.Point(4, 18);
            this.txt_thresholdamtringfencespouse_cy.Name = "txt_thresholdamtringfencespouse_cy";
            this.txt_thresholdamtringfencespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfencespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfencespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfencespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfencespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thresholdamtringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfencespouse_cy.TabIndex = 12;
            this.txt_thresholdamtringfencespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_thresholdamtringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thresholdamtringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thresholdamtringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label214);
            this.panel31.Controls.Add(this.txt_thresholdamtringfencespouse_ly);
            this.panel31.Location = new System.Drawing.Point(520, 49);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(117, 40);
            this.panel31.TabIndex = 233;
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label214.Location = new System.Drawing.Point(2, 0);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(60, 13);
            this.label214.TabIndex = 221;
            this.label214.Text = "Last Year";
            // 
            // txt_thresholdamtringfencespouse_ly
            // 
            this.txt_thresholdamtringfencespouse_ly.Location = new System.Drawing.Point(3, 18);
            this.txt_thresholdamtringfencespouse_ly.Name = "txt_thresholdamtringfencespouse_ly";
            this.txt_thresholdamtringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thresholdamtringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thresholdamtringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thresholdamtringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thresholdamtringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_thresholdamtringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfencespouse_ly.TabIndex = 217;
            this.txt_thresholdamtringfencespouse_ly.TabStop = false;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label215);
            this.panel30.Controls.Add(this.txt_thresholdamtringfenceself_cy);
            this.panel30.Location = new System.Drawing.Point(372, 49);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(117, 40);
            this.panel30.TabIndex = 232;
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label215.Location = new System.Drawing.Point(0, 0);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(79, 13);
            this.label215.TabIndex = 224;
            this.label215.Text = "Current Year";
            // 
            // txt_thresholdamtringfenceself_cy
            // 
            this.txt_thresholdamtringfenceself_cy.Location = new System.Drawing.Point(3, 18);
            this.txt_thresholdamtringfenceself_cy.Name = "txt_thresholdamtringfenceself_cy";
            this.txt_thresholdamtringfenceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thresholdamtringfenceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thresholdamtringfenceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfenceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thresholdamtringfenceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thresholdamtringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thresholdamtringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thresholdamtringfenceself_cy.TabIndex = 6;
            this.txt_thresholdamtringfenceself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_thresholdamtringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thresholdamtringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thresholdamtringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label218);
            this.panel29.Controls.Add(this.txt_thresholdamtringfenceself_ly);
            this.panel29.Location = new System.Drawing.Point(249, 49);
        }
    }
}
