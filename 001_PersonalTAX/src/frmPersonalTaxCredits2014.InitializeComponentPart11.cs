namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2014 : frm_Master
    {
        private void InitializeComponentPart11()
        {
            txt_medmonthsself13_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself12_cy
            // 
            txt_medmonthsself12_cy.Location = new System.Drawing.Point(3, 262);
            txt_medmonthsself12_cy.Name = "txt_medmonthsself12_cy";
            txt_medmonthsself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself12_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself12_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself12_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself12_cy.TabIndex = 60;
            txt_medmonthsself12_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself12_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself11_cy
            // 
            txt_medmonthsself11_cy.Location = new System.Drawing.Point(3, 239);
            txt_medmonthsself11_cy.Name = "txt_medmonthsself11_cy";
            txt_medmonthsself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself11_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself11_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself11_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself11_cy.TabIndex = 55;
            txt_medmonthsself11_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself11_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself10_cy
            // 
            txt_medmonthsself10_cy.Location = new System.Drawing.Point(3, 216);
            txt_medmonthsself10_cy.Name = "txt_medmonthsself10_cy";
            txt_medmonthsself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself10_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself10_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself10_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself10_cy.TabIndex = 50;
            txt_medmonthsself10_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself10_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself9_cy
            // 
            txt_medmonthsself9_cy.Location = new System.Drawing.Point(3, 192);
            txt_medmonthsself9_cy.Name = "txt_medmonthsself9_cy";
            txt_medmonthsself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself9_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself9_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself9_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself9_cy.TabIndex = 45;
            txt_medmonthsself9_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself9_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself8_cy
            // 
            txt_medmonthsself8_cy.Location = new System.Drawing.Point(3, 169);
            txt_medmonthsself8_cy.Name = "txt_medmonthsself8_cy";
            txt_medmonthsself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself8_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself8_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself8_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself8_cy.TabIndex = 40;
            txt_medmonthsself8_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself8_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself7_cy
            // 
            txt_medmonthsself7_cy.Location = new System.Drawing.Point(3, 145);
            txt_medmonthsself7_cy.Name = "txt_medmonthsself7_cy";
            txt_medmonthsself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself7_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself7_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself7_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself7_cy.TabIndex = 35;
            txt_medmonthsself7_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself7_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself6_cy
            // 
            txt_medmonthsself6_cy.Location = new System.Drawing.Point(3, 121);
            txt_medmonthsself6_cy.Name = "txt_medmonthsself6_cy";
            txt_medmonthsself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself6_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself6_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself6_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself6_cy.TabIndex = 30;
            txt_medmonthsself6_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself6_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself5_cy
            // 
            txt_medmonthsself5_cy.Location = new System.Drawing.Point(3, 98);
            txt_medmonthsself5_cy.Name = "txt_medmonthsself5_cy";
            txt_medmonthsself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself5_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself5_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself5_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself5_cy.TabIndex = 25;
            txt_medmonthsself5_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself5_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself4_cy
            // 
            txt_medmonthsself4_cy.Location = new System.Drawing.Point(3, 75);
            txt_medmonthsself4_cy.Name = "txt_medmonthsself4_cy";
            txt_medmonthsself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself4_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself4_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself4_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself4_cy.TabIndex = 20;
            txt_medmonthsself4_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself4_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself3_cy
            // 
            txt_medmonthsself3_cy.Location = new System.Drawing.Point(3, 52);
            txt_medmonthsself3_cy.Name = "txt_medmonthsself3_cy";
            txt_medmonthsself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself3_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself3_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself3_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself3_cy.TabIndex = 15;
            txt_medmonthsself3_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself3_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself2_cy
            // 
            txt_medmonthsself2_cy.Location = new System.Drawing.Point(3, 29);
            txt_medmonthsself2_cy.Name = "txt_medmonthsself2_cy";
            txt_medmonthsself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself2_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself2_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself2_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself2_cy.TabIndex = 10;
            txt_medmonthsself2_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself2_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medmonthsself1_cy
            // 
            txt_medmonthsself1_cy.Location = new System.Drawing.Point(3, 6);
            txt_medmonthsself1_cy.Name = "txt_medmonthsself1_cy";
            txt_medmonthsself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medmonthsself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medmonthsself1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medmonthsself1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medmonthsself1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medmonthsself1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medmonthsself1_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medmonthsself1_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medmonthsself1_cy.Size = new System.Drawing.Size(112, 20);
            txt_medmonthsself1_cy.TabIndex = 5;
            txt_medmonthsself1_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medmonthsself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medmonthsself1_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // panel70
            // 
            panel70.Controls.Add(txt_medamtpaidspouse16_cy);
            panel70.Controls.Add(txt_medamtpaidspouse15_cy);
            panel70.Controls.Add(txt_medamtpaidspouse14_cy);
            panel70.Controls.Add(txt_medamtpaidspouse13_cy);
            panel70.Controls.Add(txt_medamtpaidspouse12_cy);
            panel70.Controls.Add(txt_medamtpaidspouse11_cy);
            panel70.Controls.Add(txt_medamtpaidspouse10_cy);
            panel70.Controls.Add(txt_medamtpaidspouse9_cy);
            panel70.Controls.Add(txt_medamtpaidspouse8_cy);
            panel70.Controls.Add(txt_medamtpaidspouse7_cy);
            panel70.Controls.Add(txt_medamtpaidspouse6_cy);
            panel70.Controls.Add(txt_medamtpaidspouse5_cy);
            panel70.Controls.Add(txt_medamtpaidspouse4_cy);
            panel70.Controls.Add(txt_medamtpaidspouse3_cy);
            panel70.Controls.Add(txt_medamtpaidspouse2_cy);
            panel70.Controls.Add(txt_medamtpaidspouse1_cy);
            panel70.Location = new System.Drawing.Point(457, 648);
            panel70.Name = "panel70";
            panel70.Size = new System.Drawing.Size(118, 382);
            panel70.TabIndex = 210;
            // 
            // txt_medamtpaidspouse16_cy
            // 
            txt_medamtpaidspouse16_cy.Location = new System.Drawing.Point(3, 354);
            txt_medamtpaidspouse16_cy.Name = "txt_medamtpaidspouse16_cy";
            txt_medamtpaidspouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse16_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse16_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse16_cy.TabIndex = 159;
            txt_medamtpaidspouse16_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse16_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse15_cy
            // 
            txt_medamtpaidspouse15_cy.Location = new System.Drawing.Point(3, 331);
            txt_medamtpaidspouse15_cy.Name = "txt_medamtpaidspouse15_cy";
            txt_medamtpaidspouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse15_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse15_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse15_cy.TabIndex = 154;
            txt_medamtpaidspouse15_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse15_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse14_cy
            // 
            txt_medamtpaidspouse14_cy.Location = new System.Drawing.Point(3, 308);
            txt_medamtpaidspouse14_cy.Name = "txt_medamtpaidspouse14_cy";
            txt_medamtpaidspouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse14_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse14_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse14_cy.TabIndex = 149;
            txt_medamtpaidspouse14_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse14_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse13_cy
            // 
            txt_medamtpaidspouse13_cy.Location = new System.Drawing.Point(3, 285);
            txt_medamtpaidspouse13_cy.Name = "txt_medamtpaidspouse13_cy";
            txt_medamtpaidspouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse13_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse13_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse13_cy.TabIndex = 144;
            txt_medamtpaidspouse13_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse13_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse12_cy
            // 
            txt_medamtpaidspouse12_cy.Location = new System.Drawing.Point(3, 262);
            txt_medamtpaidspouse12_cy.Name = "txt_medamtpaidspouse12_cy";
            txt_medamtpaidspouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse12_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse12_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse12_cy.TabIndex = 139;
            txt_medamtpaidspouse12_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse12_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse11_cy
            // 
            txt_medamtpaidspouse11_cy.Location = new System.Drawing.Point(3, 239);
            txt_medamtpaidspouse11_cy.Name = "txt_medamtpaidspouse11_cy";
            txt_medamtpaidspouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse11_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse11_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse11_cy.TabIndex = 134;
            txt_medamtpaidspouse11_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse11_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse10_cy
            // 
            txt_medamtpaidspouse10_cy.Location = new System.Drawing.Point(3, 216);
            txt_medamtpaidspouse10_cy.Name = "txt_medamtpaidspouse10_cy";
            txt_medamtpaidspouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse10_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse10_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse10_cy.TabIndex = 129;
            txt_medamtpaidspouse10_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse10_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse9_cy
            // 
            txt_medamtpaidspouse9_cy.Location = new System.Drawing.Point(3, 192);
            txt_medamtpaidspouse9_cy.Name = "txt_medamtpaidspouse9_cy";
            txt_medamtpaidspouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse9_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse9_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse9_cy.TabIndex = 124;
            txt_medamtpaidspouse9_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse9_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse8_cy
            // 
            txt_medamtpaidspouse8_cy.Location = new System.Drawing.Point(3, 169);
            txt_medamtpaidspouse8_cy.Name = "txt_medamtpaidspouse8_cy";
            txt_medamtpaidspouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse8_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse8_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse8_cy.TabIndex = 119;
            txt_medamtpaidspouse8_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse8_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse7_cy
            // 
            txt_medamtpaidspouse7_cy.Location = new System.Drawing.Point(3, 145);
            txt_medamtpaidspouse7_cy.Name = "txt_medamtpaidspouse7_cy";
            txt_medamtpaidspouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse7_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse7_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse7_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse7_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse7_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse7_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse7_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse7_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse7_cy.TabIndex = 114;
            txt_medamtpaidspouse7_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse7_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse6_cy
            // 
            txt_medamtpaidspouse6_cy.Location = new System.Drawing.Point(3, 121);
            txt_medamtpaidspouse6_cy.Name = "txt_medamtpaidspouse6_cy";
            txt_medamtpaidspouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse6_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse6_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse6_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse6_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse6_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse6_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse6_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse6_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse6_cy.TabIndex = 109;
            txt_medamtpaidspouse6_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse6_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse5_cy
            // 
            txt_medamtpaidspouse5_cy.Location = new System.Drawing.Point(3, 98);
            txt_medamtpaidspouse5_cy.Name = "txt_medamtpaidspouse5_cy";
            txt_medamtpaidspouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse5_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse5_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse5_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse5_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse5_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse5_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse5_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse5_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse5_cy.TabIndex = 104;
            txt_medamtpaidspouse5_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse5_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse4_cy
            // 
            txt_medamtpaidspouse4_cy.Location = new System.Drawing.Point(3, 75);
            txt_medamtpaidspouse4_cy.Name = "txt_medamtpaidspouse4_cy";
            txt_medamtpaidspouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse4_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse4_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse4_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse4_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse4_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse4_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse4_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse4_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse4_cy.TabIndex = 99;
            txt_medamtpaidspouse4_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse4_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse3_cy
            // 
            txt_medamtpaidspouse3_cy.Location = new System.Drawing.Point(3, 52);
            txt_medamtpaidspouse3_cy.Name = "txt_medamtpaidspouse3_cy";
            txt_medamtpaidspouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse3_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse3_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse3_cy.TabIndex = 94;
            txt_medamtpaidspouse3_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse3_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse2_cy
            // 
            txt_medamtpaidspouse2_cy.Location = new System.Drawing.Point(3, 29);
            txt_medamtpaidspouse2_cy.Name = "txt_medamtpaidspouse2_cy";
            txt_medamtpaidspouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse2_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse2_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse2_cy.TabIndex = 89;
            txt_medamtpaidspouse2_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse2_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_medamtpaidspouse1_cy
            // 
            txt_medamtpaidspouse1_cy.Location = new System.Drawing.Point(3, 6);
            txt_medamtpaidspouse1_cy.Name = "txt_medamtpaidspouse1_cy";
            txt_medamtpaidspouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_medamtpaidspouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_medamtpaidspouse1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_medamtpaidspouse1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_medamtpaidspouse1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            txt_medamtpaidspouse1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_medamtpaidspouse1_cy.Properties.Mask.PlaceHolder = ' ';
            txt_medamtpaidspouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_medamtpaidspouse1_cy.Size = new System.Drawing.Size(112, 20);
            txt_medamtpaidspouse1_cy.TabIndex = 84;
            txt_medamtpaidspouse1_cy.Leave += new System.EventHandler(txt_medmonthsspouse16_cy_Leave);
            txt_medamtpaidspouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_claim_Spin);
            txt_medamtpaidspouse1_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // panel38
            // 
            panel38.Controls.Add(txt_medamtpaidself16_cy);
            panel38.Controls.Add(txt_medamtpaidself15_cy);
            panel38.Controls.Add(txt_medamtpaidself14_cy);
            panel38.Controls.Add(txt_medamtpaidself13_cy);
            panel38.Controls.Add(txt_medamtpaidself12_cy);
            panel38.Controls.Add(txt_medamtpaidself11_cy);
            panel38.Controls.Add(txt_medamtpaidself10_cy);
            panel38.Controls.Add(txt_medamtpaidself9_cy);
            panel38.Controls.Add(txt_medamtpaidself8_cy);
            panel38.Controls.Add(txt_medamtpaidself7_cy);
            panel38.Controls.Add(txt_medamtpaidself6_cy);
            panel38.Controls.Add(txt_medamtpaidself5_cy);
            panel38.Controls.Add(txt_medamtpaidself4_cy);
            panel38.Controls.Add(txt_medamtpaidself3_cy);
            panel38.Controls.Add(txt_medamtpaidself2_cy);
            panel38.Controls.Add(txt_medamtpaidself1_cy);
            panel38.Location = new System.Drawing.Point(458, 150);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(118, 382);
            panel38.TabIndex = 210;
            // 
            // txt_medamtpaidself16_cy
            // 
            txt_medamtpaidself16_cy.Location = new System.Drawing.Point(3, 354);
        }
    }
}
