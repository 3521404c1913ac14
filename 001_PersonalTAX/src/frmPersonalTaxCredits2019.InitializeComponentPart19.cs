namespace Personal_TAX
{
    /// <summary>
    /// 2019 Personal Tax Credits form.
    /// This partial Designer.cs handles form layout and DevExpress controls.
    /// </summary>
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        private void InitializeComponentPart19()
        {
            txt_medmonthsself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_medmonthsself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself7_cy
            //
            this.txt_medmonthsself7_cy.Location = new System.Drawing.Point(4, 190);
            this.txt_medmonthsself7_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself7_cy.Name = "txt_medmonthsself7_cy";
            this.txt_medmonthsself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself7_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself7_cy.TabIndex = 35;
            this.txt_medmonthsself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself6_cy
            //
            this.txt_medmonthsself6_cy.Location = new System.Drawing.Point(4, 158);
            this.txt_medmonthsself6_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself6_cy.Name = "txt_medmonthsself6_cy";
            this.txt_medmonthsself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself6_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself6_cy.TabIndex = 30;
            this.txt_medmonthsself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself5_cy
            //
            this.txt_medmonthsself5_cy.Location = new System.Drawing.Point(4, 128);
            this.txt_medmonthsself5_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself5_cy.Name = "txt_medmonthsself5_cy";
            this.txt_medmonthsself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself5_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself5_cy.TabIndex = 25;
            this.txt_medmonthsself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself4_cy
            //
            this.txt_medmonthsself4_cy.Location = new System.Drawing.Point(4, 98);
            this.txt_medmonthsself4_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself4_cy.Name = "txt_medmonthsself4_cy";
            this.txt_medmonthsself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself4_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself4_cy.TabIndex = 20;
            this.txt_medmonthsself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself3_cy
            //
            this.txt_medmonthsself3_cy.Location = new System.Drawing.Point(4, 68);
            this.txt_medmonthsself3_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself3_cy.Name = "txt_medmonthsself3_cy";
            this.txt_medmonthsself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself3_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself3_cy.TabIndex = 15;
            this.txt_medmonthsself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself2_cy
            //
            this.txt_medmonthsself2_cy.Location = new System.Drawing.Point(4, 38);
            this.txt_medmonthsself2_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself2_cy.Name = "txt_medmonthsself2_cy";
            this.txt_medmonthsself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself2_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself2_cy.TabIndex = 10;
            this.txt_medmonthsself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medmonthsself1_cy
            //
            this.txt_medmonthsself1_cy.Location = new System.Drawing.Point(4, 8);
            this.txt_medmonthsself1_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medmonthsself1_cy.Name = "txt_medmonthsself1_cy";
            this.txt_medmonthsself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself1_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medmonthsself1_cy.TabIndex = 5;
            this.txt_medmonthsself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // panel70 - medamtpaidspouse
            //
            this.panel70.Controls.Add(this.txt_medamtpaidspouse16_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse15_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse14_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse13_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse12_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse11_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse10_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse9_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse8_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse7_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse6_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse5_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse4_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse3_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse2_cy);
            this.panel70.Controls.Add(this.txt_medamtpaidspouse1_cy);
            this.panel70.Location = new System.Drawing.Point(609, 847);
            this.panel70.Margin = new System.Windows.Forms.Padding(4);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(157, 500);
            this.panel70.TabIndex = 210;
            //
            // txt_medamtpaidspouse16_cy
            //
            this.txt_medamtpaidspouse16_cy.Location = new System.Drawing.Point(4, 463);
            this.txt_medamtpaidspouse16_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse16_cy.Name = "txt_medamtpaidspouse16_cy";
            this.txt_medamtpaidspouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse16_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse16_cy.TabIndex = 159;
            this.txt_medamtpaidspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse15_cy
            //
            this.txt_medamtpaidspouse15_cy.Location = new System.Drawing.Point(4, 433);
            this.txt_medamtpaidspouse15_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse15_cy.Name = "txt_medamtpaidspouse15_cy";
            this.txt_medamtpaidspouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse15_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse15_cy.TabIndex = 154;
            this.txt_medamtpaidspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse14_cy
            //
            this.txt_medamtpaidspouse14_cy.Location = new System.Drawing.Point(4, 403);
            this.txt_medamtpaidspouse14_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse14_cy.Name = "txt_medamtpaidspouse14_cy";
            this.txt_medamtpaidspouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse14_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse14_cy.TabIndex = 149;
            this.txt_medamtpaidspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse13_cy
            //
            this.txt_medamtpaidspouse13_cy.Location = new System.Drawing.Point(4, 373);
            this.txt_medamtpaidspouse13_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse13_cy.Name = "txt_medamtpaidspouse13_cy";
            this.txt_medamtpaidspouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse13_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse13_cy.TabIndex = 144;
            this.txt_medamtpaidspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse12_cy
            //
            this.txt_medamtpaidspouse12_cy.Location = new System.Drawing.Point(4, 343);
            this.txt_medamtpaidspouse12_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse12_cy.Name = "txt_medamtpaidspouse12_cy";
            this.txt_medamtpaidspouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse12_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse12_cy.TabIndex = 139;
            this.txt_medamtpaidspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse11_cy
            //
            this.txt_medamtpaidspouse11_cy.Location = new System.Drawing.Point(4, 313);
            this.txt_medamtpaidspouse11_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse11_cy.Name = "txt_medamtpaidspouse11_cy";
            this.txt_medamtpaidspouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse11_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse11_cy.TabIndex = 134;
            this.txt_medamtpaidspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse10_cy
            //
            this.txt_medamtpaidspouse10_cy.Location = new System.Drawing.Point(4, 282);
            this.txt_medamtpaidspouse10_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse10_cy.Name = "txt_medamtpaidspouse10_cy";
            this.txt_medamtpaidspouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse10_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse10_cy.TabIndex = 129;
            this.txt_medamtpaidspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse9_cy
            //
            this.txt_medamtpaidspouse9_cy.Location = new System.Drawing.Point(4, 251);
            this.txt_medamtpaidspouse9_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse9_cy.Name = "txt_medamtpaidspouse9_cy";
            this.txt_medamtpaidspouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse9_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse9_cy.TabIndex = 124;
            this.txt_medamtpaidspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse8_cy
            //
            this.txt_medamtpaidspouse8_cy.Location = new System.Drawing.Point(4, 221);
            this.txt_medamtpaidspouse8_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse8_cy.Name = "txt_medamtpaidspouse8_cy";
            this.txt_medamtpaidspouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse8_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse8_cy.TabIndex = 119;
            this.txt_medamtpaidspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse7_cy
            //
            this.txt_medamtpaidspouse7_cy.Location = new System.Drawing.Point(4, 190);
            this.txt_medamtpaidspouse7_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse7_cy.Name = "txt_medamtpaidspouse7_cy";
            this.txt_medamtpaidspouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse7_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse7_cy.TabIndex = 114;
            this.txt_medamtpaidspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse6_cy
            //
            this.txt_medamtpaidspouse6_cy.Location = new System.Drawing.Point(4, 158);
            this.txt_medamtpaidspouse6_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse6_cy.Name = "txt_medamtpaidspouse6_cy";
            this.txt_medamtpaidspouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse6_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse6_cy.TabIndex = 109;
            this.txt_medamtpaidspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse5_cy
            //
            this.txt_medamtpaidspouse5_cy.Location = new System.Drawing.Point(4, 128);
            this.txt_medamtpaidspouse5_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse5_cy.Name = "txt_medamtpaidspouse5_cy";
            this.txt_medamtpaidspouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse5_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse5_cy.TabIndex = 104;
            this.txt_medamtpaidspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse4_cy
            //
            this.txt_medamtpaidspouse4_cy.Location = new System.Drawing.Point(4, 98);
            this.txt_medamtpaidspouse4_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse4_cy.Name = "txt_medamtpaidspouse4_cy";
            this.txt_medamtpaidspouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse4_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse4_cy.TabIndex = 99;
            this.txt_medamtpaidspouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse3_cy
            //
            this.txt_medamtpaidspouse3_cy.Location = new System.Drawing.Point(4, 68);
            this.txt_medamtpaidspouse3_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse3_cy.Name = "txt_medamtpaidspouse3_cy";
            this.txt_medamtpaidspouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse3_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse3_cy.TabIndex = 94;
            this.txt_medamtpaidspouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse2_cy
            //
            this.txt_medamtpaidspouse2_cy.Location = new System.Drawing.Point(4, 38);
            this.txt_medamtpaidspouse2_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse2_cy.Name = "txt_medamtpaidspouse2_cy";
            this.txt_medamtpaidspouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse2_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse2_cy.TabIndex = 89;
            this.txt_medamtpaidspouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidspouse1_cy
            //
            this.txt_medamtpaidspouse1_cy.Location = new System.Drawing.Point(4, 8);
            this.txt_medamtpaidspouse1_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidspouse1_cy.Name = "txt_medamtpaidspouse1_cy";
            this.txt_medamtpaidspouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidspouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidspouse1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidspouse1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidspouse1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidspouse1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidspouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidspouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidspouse1_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidspouse1_cy.TabIndex = 84;
            this.txt_medamtpaidspouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // panel38 - medamtpaidself
            //
            this.panel38.Controls.Add(this.txt_medamtpaidself16_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself15_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself14_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself13_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself12_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself11_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself10_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself9_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself8_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself7_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself6_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself5_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself4_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself3_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself2_cy);
            this.panel38.Controls.Add(this.txt_medamtpaidself1_cy);
            this.panel38.Location = new System.Drawing.Point(611, 196);
            this.panel38.Margin = new System.Windows.Forms.Padding(4);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(157, 500);
            this.panel38.TabIndex = 210;
            //
            // txt_medamtpaidself16_cy
            //
            this.txt_medamtpaidself16_cy.Location = new System.Drawing.Point(4, 463);
            this.txt_medamtpaidself16_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidself16_cy.Name = "txt_medamtpaidself16_cy";
            this.txt_medamtpaidself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself16_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidself16_cy.TabIndex = 79;
            this.txt_medamtpaidself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidself15_cy
            //
            this.txt_medamtpaidself15_cy.Location = new System.Drawing.Point(4, 433);
            this.txt_medamtpaidself15_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidself15_cy.Name = "txt_medamtpaidself15_cy";
            this.txt_medamtpaidself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself15_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidself15_cy.TabIndex = 74;
            this.txt_medamtpaidself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidself14_cy
            //
            this.txt_medamtpaidself14_cy.Location = new System.Drawing.Point(4, 403);
            this.txt_medamtpaidself14_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidself14_cy.Name = "txt_medamtpaidself14_cy";
            this.txt_medamtpaidself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medamtpaidself14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medamtpaidself14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medamtpaidself14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medamtpaidself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medamtpaidself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medamtpaidself14_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_medamtpaidself14_cy.TabIndex = 69;
            this.txt_medamtpaidself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            //
            // txt_medamtpaidself13_cy
            //
            this.txt_medamtpaidself13_cy.Location = new System.Drawing.Point(4, 373);
            this.txt_medamtpaidself13_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_medamtpaidself13_cy.Name = "txt_medamtpaidself13_cy";
            this.txt_medamtpaidself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medamtpaidself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medamtpaidself13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        }
    }
}
