/*
 * Sets up right-aligned numeric masked editors that share spin, text-change and leave handlers,
 * then stacks them in panels.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        private void InitializeComponentPart26() {
            this.txt_medmonthsspouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsspouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsspouse3_cy
            // 
            this.txt_medmonthsspouse3_cy.Location = new System.Drawing.Point(3, 52);
            this.txt_medmonthsspouse3_cy.Name = "txt_medmonthsspouse3_cy";
            this.txt_medmonthsspouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsspouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsspouse3_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsspouse3_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse3_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsspouse3_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse3_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse3_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsspouse3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse3_cy.TabIndex = 95;
            this.txt_medmonthsspouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsspouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsspouse2_cy
            // 
            this.txt_medmonthsspouse2_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_medmonthsspouse2_cy.Name = "txt_medmonthsspouse2_cy";
            this.txt_medmonthsspouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsspouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsspouse2_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsspouse2_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse2_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsspouse2_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse2_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse2_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsspouse2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse2_cy.TabIndex = 90;
            this.txt_medmonthsspouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsspouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsspouse1_cy
            // 
            this.txt_medmonthsspouse1_cy.Location = new System.Drawing.Point(3, 6);
            this.txt_medmonthsspouse1_cy.Name = "txt_medmonthsspouse1_cy";
            this.txt_medmonthsspouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsspouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsspouse1_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsspouse1_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse1_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsspouse1_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsspouse1_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsspouse1_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsspouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsspouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsspouse1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsspouse1_cy.TabIndex = 85;
            this.txt_medmonthsspouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsspouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsspouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.txt_medmonthsself16_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself15_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself14_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself13_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself12_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself11_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself10_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself9_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself8_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself7_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself6_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself5_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself4_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself3_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself2_cy);
            this.panel39.Controls.Add(this.txt_medmonthsself1_cy);
            this.panel39.Location = new System.Drawing.Point(609, 150);
            this.panel39.Name = "panel39";
            this.panel39.Size = new System.Drawing.Size(118, 382);
            this.panel39.TabIndex = 210;
            // 
            // txt_medmonthsself16_cy
            // 
            this.txt_medmonthsself16_cy.Location = new System.Drawing.Point(3, 354);
            this.txt_medmonthsself16_cy.Name = "txt_medmonthsself16_cy";
            this.txt_medmonthsself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself16_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself16_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself16_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself16_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself16_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself16_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself16_cy.TabIndex = 80;
            this.txt_medmonthsself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself15_cy
            // 
            this.txt_medmonthsself15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_medmonthsself15_cy.Name = "txt_medmonthsself15_cy";
            this.txt_medmonthsself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself15_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself15_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself15_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself15_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself15_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself15_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself15_cy.TabIndex = 75;
            this.txt_medmonthsself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself14_cy
            // 
            this.txt_medmonthsself14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_medmonthsself14_cy.Name = "txt_medmonthsself14_cy";
            this.txt_medmonthsself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself14_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself14_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself14_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself14_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself14_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself14_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself14_cy.TabIndex = 70;
            this.txt_medmonthsself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself13_cy
            // 
            this.txt_medmonthsself13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_medmonthsself13_cy.Name = "txt_medmonthsself13_cy";
            this.txt_medmonthsself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself13_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself13_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself13_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself13_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself13_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself13_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself13_cy.TabIndex = 65;
            this.txt_medmonthsself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself12_cy
            // 
            this.txt_medmonthsself12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_medmonthsself12_cy.Name = "txt_medmonthsself12_cy";
            this.txt_medmonthsself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself12_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself12_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself12_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself12_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself12_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself12_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself12_cy.TabIndex = 60;
            this.txt_medmonthsself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself11_cy
            // 
            this.txt_medmonthsself11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_medmonthsself11_cy.Name = "txt_medmonthsself11_cy";
            this.txt_medmonthsself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself11_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself11_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself11_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself11_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself11_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself11_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself11_cy.TabIndex = 55;
            this.txt_medmonthsself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself10_cy
            // 
            this.txt_medmonthsself10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_medmonthsself10_cy.Name = "txt_medmonthsself10_cy";
            this.txt_medmonthsself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself10_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself10_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself10_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself10_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself10_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself10_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself10_cy.TabIndex = 50;
            this.txt_medmonthsself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself9_cy
            // 
            this.txt_medmonthsself9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_medmonthsself9_cy.Name = "txt_medmonthsself9_cy";
            this.txt_medmonthsself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself9_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself9_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself9_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself9_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself9_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself9_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself9_cy.TabIndex = 45;
            this.txt_medmonthsself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself8_cy
            // 
            this.txt_medmonthsself8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_medmonthsself8_cy.Name = "txt_medmonthsself8_cy";
            this.txt_medmonthsself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_medmonthsself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_medmonthsself8_cy.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself8_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself8_cy.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_medmonthsself8_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_medmonthsself8_cy.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_medmonthsself8_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_medmonthsself8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_medmonthsself8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_medmonthsself8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself8_cy.TabIndex = 40;
            this.txt_medmonthsself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself7_cy
            // 
            this.txt_medmonthsself7_cy.Location = new System.Drawing.Point(3, 145);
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
            this.txt_medmonthsself7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself7_cy.TabIndex = 35;
            this.txt_medmonthsself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself6_cy
            // 
            this.txt_medmonthsself6_cy.Location = new System.Drawing.Point(3, 121);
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
            this.txt_medmonthsself6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself6_cy.TabIndex = 30;
            this.txt_medmonthsself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself5_cy
            // 
            this.txt_medmonthsself5_cy.Location = new System.Drawing.Point(3, 98);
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
            this.txt_medmonthsself5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself5_cy.TabIndex = 25;
            this.txt_medmonthsself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself4_cy
            // 
            this.txt_medmonthsself4_cy.Location = new System.Drawing.Point(3, 75);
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
            this.txt_medmonthsself4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself4_cy.TabIndex = 20;
            this.txt_medmonthsself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself3_cy
            // 
            this.txt_medmonthsself3_cy.Location = new System.Drawing.Point(3, 52);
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
            this.txt_medmonthsself3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself3_cy.TabIndex = 15;
            this.txt_medmonthsself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself2_cy
            // 
            this.txt_medmonthsself2_cy.Location = new System.Drawing.Point(3, 29);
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
            this.txt_medmonthsself2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself2_cy.TabIndex = 10;
            this.txt_medmonthsself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medmonthsself1_cy
            // 
            this.txt_medmonthsself1_cy.Location = new System.Drawing.Point(3, 6);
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
            this.txt_medmonthsself1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medmonthsself1_cy.TabIndex = 5;
            this.txt_medmonthsself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medmonthsself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medmonthsself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // panel70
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
            this.panel70.Location = new System.Drawing.Point(457, 648);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(118, 382);
            this.panel70.TabIndex = 210;
            // 
            // txt_medamtpaidspouse16_cy
            // 
            this.txt_medamtpaidspouse16_cy.Location = new System.Drawing.Point(3, 354);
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
            this.txt_medamtpaidspouse16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse16_cy.TabIndex = 159;
            this.txt_medamtpaidspouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse15_cy
            // 
            this.txt_medamtpaidspouse15_cy.Location = new System.Drawing.Point(3, 331);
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
            this.txt_medamtpaidspouse15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse15_cy.TabIndex = 154;
            this.txt_medamtpaidspouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse14_cy
            // 
            this.txt_medamtpaidspouse14_cy.Location = new System.Drawing.Point(3, 308);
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
            this.txt_medamtpaidspouse14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse14_cy.TabIndex = 149;
            this.txt_medamtpaidspouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse13_cy
            // 
            this.txt_medamtpaidspouse13_cy.Location = new System.Drawing.Point(3, 285);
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
            this.txt_medamtpaidspouse13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse13_cy.TabIndex = 144;
            this.txt_medamtpaidspouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse12_cy
            // 
            this.txt_medamtpaidspouse12_cy.Location = new System.Drawing.Point(3, 262);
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
            this.txt_medamtpaidspouse12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse12_cy.TabIndex = 139;
            this.txt_medamtpaidspouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse11_cy
            // 
            this.txt_medamtpaidspouse11_cy.Location = new System.Drawing.Point(3, 239);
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
            this.txt_medamtpaidspouse11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse11_cy.TabIndex = 134;
            this.txt_medamtpaidspouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse10_cy
            // 
            this.txt_medamtpaidspouse10_cy.Location = new System.Drawing.Point(3, 216);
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
            this.txt_medamtpaidspouse10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse10_cy.TabIndex = 129;
            this.txt_medamtpaidspouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse9_cy
            // 
            this.txt_medamtpaidspouse9_cy.Location = new System.Drawing.Point(3, 192);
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
            this.txt_medamtpaidspouse9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse9_cy.TabIndex = 124;
            this.txt_medamtpaidspouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_medamtpaidspouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_medamtpaidspouse8_cy
            // 
            this.txt_medamtpaidspouse8_cy.Location = new System.Drawing.Point(3, 169);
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
            this.txt_medamtpaidspouse8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_medamtpaidspouse8_cy.TabIndex = 119;
            this.txt_medamtpaidspouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_medamtpaidspouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
        }
    }
}
