namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2022
    {
        private void InitializeComponentPart27()
        {
            this.txt_medamtgrosspremiumspouse4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse4_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumspouse4_cy.TabIndex = 97;
            this.txt_medamtgrosspremiumspouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumspouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumspouse3_cy
            // 
            this.txt_medamtgrosspremiumspouse3_cy.Location = new System.Drawing.Point(4, 84);
            this.txt_medamtgrosspremiumspouse3_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumspouse3_cy.Name = "txt_medamtgrosspremiumspouse3_cy";
            this.txt_medamtgrosspremiumspouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse3_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumspouse3_cy.TabIndex = 92;
            this.txt_medamtgrosspremiumspouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumspouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumspouse2_cy
            // 
            this.txt_medamtgrosspremiumspouse2_cy.Location = new System.Drawing.Point(4, 47);
            this.txt_medamtgrosspremiumspouse2_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumspouse2_cy.Name = "txt_medamtgrosspremiumspouse2_cy";
            this.txt_medamtgrosspremiumspouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse2_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumspouse2_cy.TabIndex = 87;
            this.txt_medamtgrosspremiumspouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumspouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumspouse1_cy
            // 
            this.txt_medamtgrosspremiumspouse1_cy.Location = new System.Drawing.Point(4, 10);
            this.txt_medamtgrosspremiumspouse1_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumspouse1_cy.Name = "txt_medamtgrosspremiumspouse1_cy";
            this.txt_medamtgrosspremiumspouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumspouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumspouse1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumspouse1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumspouse1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumspouse1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumspouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumspouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumspouse1_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumspouse1_cy.TabIndex = 82;
            this.txt_medamtgrosspremiumspouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumspouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumspouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself16_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself15_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself14_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself13_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself12_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself11_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself10_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself9_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself8_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself7_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself6_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself5_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself4_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself3_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself2_cy);
            this.panel31.Controls.Add(this.txt_medamtgrosspremiumself1_cy);
            this.panel31.Location = new System.Drawing.Point(282, 242);
            this.panel31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(177, 618);
            this.panel31.TabIndex = 210;
            // 
            // txt_medamtgrosspremiumself16_cy
            // 
            this.txt_medamtgrosspremiumself16_cy.Location = new System.Drawing.Point(4, 572);
            this.txt_medamtgrosspremiumself16_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself16_cy.Name = "txt_medamtgrosspremiumself16_cy";
            this.txt_medamtgrosspremiumself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself16_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself16_cy.TabIndex = 77;
            this.txt_medamtgrosspremiumself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself15_cy
            // 
            this.txt_medamtgrosspremiumself15_cy.Location = new System.Drawing.Point(4, 535);
            this.txt_medamtgrosspremiumself15_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself15_cy.Name = "txt_medamtgrosspremiumself15_cy";
            this.txt_medamtgrosspremiumself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself15_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself15_cy.TabIndex = 72;
            this.txt_medamtgrosspremiumself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself14_cy
            // 
            this.txt_medamtgrosspremiumself14_cy.Location = new System.Drawing.Point(4, 498);
            this.txt_medamtgrosspremiumself14_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself14_cy.Name = "txt_medamtgrosspremiumself14_cy";
            this.txt_medamtgrosspremiumself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself14_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself14_cy.TabIndex = 67;
            this.txt_medamtgrosspremiumself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself13_cy
            // 
            this.txt_medamtgrosspremiumself13_cy.Location = new System.Drawing.Point(4, 461);
            this.txt_medamtgrosspremiumself13_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself13_cy.Name = "txt_medamtgrosspremiumself13_cy";
            this.txt_medamtgrosspremiumself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself13_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself13_cy.TabIndex = 62;
            this.txt_medamtgrosspremiumself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself12_cy
            // 
            this.txt_medamtgrosspremiumself12_cy.Location = new System.Drawing.Point(4, 424);
            this.txt_medamtgrosspremiumself12_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself12_cy.Name = "txt_medamtgrosspremiumself12_cy";
            this.txt_medamtgrosspremiumself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself12_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself12_cy.TabIndex = 57;
            this.txt_medamtgrosspremiumself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself11_cy
            // 
            this.txt_medamtgrosspremiumself11_cy.Location = new System.Drawing.Point(4, 387);
            this.txt_medamtgrosspremiumself11_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself11_cy.Name = "txt_medamtgrosspremiumself11_cy";
            this.txt_medamtgrosspremiumself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself11_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself11_cy.TabIndex = 52;
            this.txt_medamtgrosspremiumself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself10_cy
            // 
            this.txt_medamtgrosspremiumself10_cy.Location = new System.Drawing.Point(4, 348);
            this.txt_medamtgrosspremiumself10_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself10_cy.Name = "txt_medamtgrosspremiumself10_cy";
            this.txt_medamtgrosspremiumself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself10_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself10_cy.TabIndex = 47;
            this.txt_medamtgrosspremiumself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself9_cy
            // 
            this.txt_medamtgrosspremiumself9_cy.Location = new System.Drawing.Point(4, 310);
            this.txt_medamtgrosspremiumself9_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself9_cy.Name = "txt_medamtgrosspremiumself9_cy";
            this.txt_medamtgrosspremiumself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself9_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself9_cy.TabIndex = 42;
            this.txt_medamtgrosspremiumself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself8_cy
            // 
            this.txt_medamtgrosspremiumself8_cy.Location = new System.Drawing.Point(4, 273);
            this.txt_medamtgrosspremiumself8_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself8_cy.Name = "txt_medamtgrosspremiumself8_cy";
            this.txt_medamtgrosspremiumself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself8_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself8_cy.TabIndex = 37;
            this.txt_medamtgrosspremiumself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself7_cy
            // 
            this.txt_medamtgrosspremiumself7_cy.Location = new System.Drawing.Point(4, 235);
            this.txt_medamtgrosspremiumself7_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself7_cy.Name = "txt_medamtgrosspremiumself7_cy";
            this.txt_medamtgrosspremiumself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself7_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself7_cy.TabIndex = 32;
            this.txt_medamtgrosspremiumself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself6_cy
            // 
            this.txt_medamtgrosspremiumself6_cy.Location = new System.Drawing.Point(4, 195);
            this.txt_medamtgrosspremiumself6_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself6_cy.Name = "txt_medamtgrosspremiumself6_cy";
            this.txt_medamtgrosspremiumself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself6_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself6_cy.TabIndex = 27;
            this.txt_medamtgrosspremiumself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself5_cy
            // 
            this.txt_medamtgrosspremiumself5_cy.Location = new System.Drawing.Point(4, 158);
            this.txt_medamtgrosspremiumself5_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself5_cy.Name = "txt_medamtgrosspremiumself5_cy";
            this.txt_medamtgrosspremiumself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself5_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself5_cy.TabIndex = 22;
            this.txt_medamtgrosspremiumself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself4_cy
            // 
            this.txt_medamtgrosspremiumself4_cy.Location = new System.Drawing.Point(4, 121);
            this.txt_medamtgrosspremiumself4_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself4_cy.Name = "txt_medamtgrosspremiumself4_cy";
            this.txt_medamtgrosspremiumself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself4_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself4_cy.TabIndex = 17;
            this.txt_medamtgrosspremiumself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself3_cy
            // 
            this.txt_medamtgrosspremiumself3_cy.Location = new System.Drawing.Point(4, 84);
            this.txt_medamtgrosspremiumself3_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself3_cy.Name = "txt_medamtgrosspremiumself3_cy";
            this.txt_medamtgrosspremiumself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself3_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself3_cy.TabIndex = 12;
            this.txt_medamtgrosspremiumself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself2_cy
            // 
            this.txt_medamtgrosspremiumself2_cy.Location = new System.Drawing.Point(4, 47);
            this.txt_medamtgrosspremiumself2_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself2_cy.Name = "txt_medamtgrosspremiumself2_cy";
            this.txt_medamtgrosspremiumself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself2_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself2_cy.TabIndex = 7;
            this.txt_medamtgrosspremiumself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtgrosspremiumself1_cy
            // 
            this.txt_medamtgrosspremiumself1_cy.Location = new System.Drawing.Point(4, 10);
            this.txt_medamtgrosspremiumself1_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_medamtgrosspremiumself1_cy.Name = "txt_medamtgrosspremiumself1_cy";
            this.txt_medamtgrosspremiumself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtgrosspremiumself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtgrosspremiumself1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtgrosspremiumself1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtgrosspremiumself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtgrosspremiumself1_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_medamtgrosspremiumself1_cy.TabIndex = 2;
            this.txt_medamtgrosspremiumself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtgrosspremiumself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtgrosspremiumself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // panel66
            // 
            this.panel66.Controls.Add(this.label292);
            this.panel66.Controls.Add(this.label293);
            this.panel66.Controls.Add(this.label294);
            this.panel66.Controls.Add(this.label295);
            this.panel66.Controls.Add(this.label296);
            this.panel66.Controls.Add(this.label297);
            this.panel66.Controls.Add(this.label322);
            this.panel66.Controls.Add(this.label323);
            this.panel66.Controls.Add(this.label324);
            this.panel66.Controls.Add(this.label325);
            this.panel66.Controls.Add(this.label326);
            this.panel66.Controls.Add(this.label327);
            this.panel66.Controls.Add(this.label328);
            this.panel66.Controls.Add(this.label329);
            this.panel66.Controls.Add(this.label330);
            this.panel66.Controls.Add(this.label331);
            this.panel66.Location = new System.Drawing.Point(656, 1046);
            this.panel66.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(27, 618);
            this.panel66.TabIndex = 209;
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.ForeColor = System.Drawing.Color.Green;
            this.label292.Location = new System.Drawing.Point(6, 577);
            this.label292.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(19, 21);
            this.label292.TabIndex = 212;
            this.label292.Text = "€";
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.ForeColor = System.Drawing.Color.Green;
            this.label293.Location = new System.Drawing.Point(6, 540);
            this.label293.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(19, 21);
            this.label293.TabIndex = 211;
            this.label293.Text = "€";
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.ForeColor = System.Drawing.Color.Green;
            this.label294.Location = new System.Drawing.Point(6, 503);
            this.label294.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(19, 21);
            this.label294.TabIndex = 210;
            this.label294.Text = "€";
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.ForeColor = System.Drawing.Color.Green;
            this.label295.Location = new System.Drawing.Point(6, 466);
            this.label295.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(19, 21);
            this.label295.TabIndex = 209;
            this.label295.Text = "€";
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.ForeColor = System.Drawing.Color.Green;
            this.label296.Location = new System.Drawing.Point(6, 429);
            this.label296.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(19, 21);
            this.label296.TabIndex = 208;
            this.label296.Text = "€";
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.ForeColor = System.Drawing.Color.Green;
            this.label297.Location = new System.Drawing.Point(6, 390);
            this.label297.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(19, 21);
            this.label297.TabIndex = 207;
            this.label297.Text = "€";
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.ForeColor = System.Drawing.Color.Green;
            this.label322.Location = new System.Drawing.Point(6, 353);
            this.label322.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(19, 21);
            this.label322.TabIndex = 206;
            this.label322.Text = "€";
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.ForeColor = System.Drawing.Color.Green;
            this.label323.Location = new System.Drawing.Point(6, 315);
            this.label323.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(19, 21);
            this.label323.TabIndex = 205;
            this.label323.Text = "€";
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.ForeColor = System.Drawing.Color.Green;
            this.label324.Location = new System.Drawing.Point(6, 240);
            this.label324.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(19, 21);
            this.label324.TabIndex = 204;
            this.label324.Text = "€";
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.ForeColor = System.Drawing.Color.Green;
            this.label325.Location = new System.Drawing.Point(6, 278);
            this.label325.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(19, 21);
            this.label325.TabIndex = 203;
            this.label325.Text = "€";
            // 
            // label326
            // 
            this.label326.AutoSize = true;
            this.label326.ForeColor = System.Drawing.Color.Green;
            this.label326.Location = new System.Drawing.Point(6, 200);
            this.label326.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(19, 21);
            this.label326.TabIndex = 202;
            this.label326.Text = "€";
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.ForeColor = System.Drawing.Color.Green;
            this.label327.Location = new System.Drawing.Point(6, 163);
            this.label327.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(19, 21);
            this.label327.TabIndex = 201;
            this.label327.Text = "€";
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.ForeColor = System.Drawing.Color.Green;
            this.label328.Location = new System.Drawing.Point(6, 126);
            this.label328.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(19, 21);
            this.label328.TabIndex = 200;
            this.label328.Text = "€";
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.ForeColor = System.Drawing.Color.Green;
            this.label329.Location = new System.Drawing.Point(6, 88);
            this.label329.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(19, 21);
            this.label329.TabIndex = 200;
            this.label329.Text = "€";
            // 
            // label330
            // 
            this.label330.AutoSize = true;
            this.label330.ForeColor = System.Drawing.Color.Green;
            this.label330.Location = new System.Drawing.Point(6, 51);
            this.label330.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(19, 21);
            this.label330.TabIndex = 200;
            this.label330.Text = "€";
            // 
            // label331
            // 
            this.label331.AutoSize = true;
            this.label331.ForeColor = System.Drawing.Color.Green;
            this.label331.Location = new System.Drawing.Point(6, 12);
            this.label331.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(19, 21);
            this.label331.TabIndex = 200;
            this.label331.Text = "€";
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.label201);
            this.panel35.Controls.Add(this.label202);
            this.panel35.Controls.Add(this.label203);
            this.panel35.Controls.Add(this.label204);
            this.panel35.Controls.Add(this.label206);
            this.panel35.Controls.Add(this.label207);
            this.panel35.Controls.Add(this.label208);
            this.panel35.Controls.Add(this.label209);
            this.panel35.Controls.Add(this.label210);
            this.panel35.Controls.Add(this.label211);
            this.panel35.Controls.Add(this.label212);
            this.panel35.Controls.Add(this.label213);
            this.panel35.Controls.Add(this.label214);
            this.panel35.Controls.Add(this.label215);
            this.panel35.Controls.Add(this.label221);
            this.panel35.Controls.Add(this.label222);
            this.panel35.Location = new System.Drawing.Point(657, 242);
            this.panel35.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(27, 618);
            this.panel35.TabIndex = 209;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.ForeColor = System.Drawing.Color.Green;
            this.label201.Location = new System.Drawing.Point(6, 577);
            this.label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(19, 21);
            this.label201.TabIndex = 212;
            this.label201.Text = "€";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.ForeColor = System.Drawing.Color.Green;
            this.label202.Location = new System.Drawing.Point(6, 540);
            this.label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(19, 21);
            this.label202.TabIndex = 211;
            this.label202.Text = "€";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.ForeColor = System.Drawing.Color.Green;
            this.label203.Location = new System.Drawing.Point(6, 503);
            this.label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(19, 21);
            this.label203.TabIndex = 210;
            this.label203.Text = "€";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.ForeColor = System.Drawing.Color.Green;
            this.label204.Location = new System.Drawing.Point(6, 466);
            this.label204.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(19, 21);
            this.label204.TabIndex = 209;
            this.label204.Text = "€";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.ForeColor = System.Drawing.Color.Green;
            this.label206.Location = new System.Drawing.Point(6, 429);
            this.label206.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(19, 21);
            this.label206.TabIndex = 208;
            this.label206.Text = "€";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.ForeColor = System.Drawing.Color.Green;
            this.label207.Location = new System.Drawing.Point(6, 390);
            this.label207.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(19, 21);
            this.label207.TabIndex = 207;
            this.label207.Text = "€";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.ForeColor = System.Drawing.Color.Green;
            this.label208.Location = new System.Drawing.Point(6, 353);
            this.label208.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(19, 21);
            this.label208.TabIndex = 206;
            this.label208.Text = "€";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(6, 315);
            this.label209.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(19, 21);
            this.label209.TabIndex = 205;
            this.label209.Text = "€";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(6, 240);
            this.label210.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(19, 21);
        }
    }
}
