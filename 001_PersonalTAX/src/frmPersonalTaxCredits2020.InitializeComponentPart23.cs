/*
 * Sets layout, text and shared event handlers for the medical insurance and child credit controls.
 */
namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        /// <summary>
        /// All controls must already be constructed, and only rows 1 to 10 get the KeyPress
        /// handler.
        /// </summary>
        private void InitializeComponentPart23()
        {
            this.label34.Text = "€";

            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(4, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 200;
            this.label32.Text = "€";

            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(4, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 200;
            this.label35.Text = "€";

            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(4, 31);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 200;
            this.label33.Text = "€";

            this.label287.AutoSize = true;
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(4, 8);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(13, 13);
            this.label287.TabIndex = 200;
            this.label287.Text = "€";

            // panel40
            this.panel40.Controls.Add(this.txt_mednamespouse16_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse15_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse14_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse13_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse12_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse11_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse10_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse9_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse8_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse7_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse6_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse5_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse4_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse3_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse2_cy);
            this.panel40.Controls.Add(this.txt_mednamespouse1_cy);
            this.panel40.Location = new System.Drawing.Point(11, 648);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(118, 382);
            this.panel40.TabIndex = 206;

            this.txt_mednamespouse16_cy.Location = new System.Drawing.Point(3, 354);
            this.txt_mednamespouse16_cy.Name = "txt_mednamespouse16_cy";
            this.txt_mednamespouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse16_cy.TabIndex = 156;
            this.txt_mednamespouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_mednamespouse15_cy.Name = "txt_mednamespouse15_cy";
            this.txt_mednamespouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse15_cy.TabIndex = 151;
            this.txt_mednamespouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_mednamespouse14_cy.Name = "txt_mednamespouse14_cy";
            this.txt_mednamespouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse14_cy.TabIndex = 146;
            this.txt_mednamespouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_mednamespouse13_cy.Name = "txt_mednamespouse13_cy";
            this.txt_mednamespouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse13_cy.TabIndex = 141;
            this.txt_mednamespouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_mednamespouse12_cy.Name = "txt_mednamespouse12_cy";
            this.txt_mednamespouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse12_cy.TabIndex = 136;
            this.txt_mednamespouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_mednamespouse11_cy.Name = "txt_mednamespouse11_cy";
            this.txt_mednamespouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse11_cy.TabIndex = 131;
            this.txt_mednamespouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_mednamespouse10_cy.Name = "txt_mednamespouse10_cy";
            this.txt_mednamespouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse10_cy.TabIndex = 126;
            this.txt_mednamespouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_mednamespouse9_cy.Name = "txt_mednamespouse9_cy";
            this.txt_mednamespouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse9_cy.TabIndex = 121;
            this.txt_mednamespouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_mednamespouse8_cy.Name = "txt_mednamespouse8_cy";
            this.txt_mednamespouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse8_cy.TabIndex = 116;
            this.txt_mednamespouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse7_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_mednamespouse7_cy.Name = "txt_mednamespouse7_cy";
            this.txt_mednamespouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse7_cy.TabIndex = 111;
            this.txt_mednamespouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse6_cy.Location = new System.Drawing.Point(3, 121);
            this.txt_mednamespouse6_cy.Name = "txt_mednamespouse6_cy";
            this.txt_mednamespouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse6_cy.TabIndex = 106;
            this.txt_mednamespouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse5_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_mednamespouse5_cy.Name = "txt_mednamespouse5_cy";
            this.txt_mednamespouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse5_cy.TabIndex = 101;
            this.txt_mednamespouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse4_cy.Location = new System.Drawing.Point(3, 75);
            this.txt_mednamespouse4_cy.Name = "txt_mednamespouse4_cy";
            this.txt_mednamespouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse4_cy.TabIndex = 96;
            this.txt_mednamespouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse3_cy.Location = new System.Drawing.Point(3, 52);
            this.txt_mednamespouse3_cy.Name = "txt_mednamespouse3_cy";
            this.txt_mednamespouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse3_cy.TabIndex = 91;
            this.txt_mednamespouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse2_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_mednamespouse2_cy.Name = "txt_mednamespouse2_cy";
            this.txt_mednamespouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse2_cy.TabIndex = 86;
            this.txt_mednamespouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednamespouse1_cy.Location = new System.Drawing.Point(3, 6);
            this.txt_mednamespouse1_cy.Name = "txt_mednamespouse1_cy";
            this.txt_mednamespouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse1_cy.TabIndex = 81;
            this.txt_mednamespouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednamespouse1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            // panel37
            this.panel37.Controls.Add(this.txt_mednameself16_cy);
            this.panel37.Controls.Add(this.txt_mednameself15_cy);
            this.panel37.Controls.Add(this.txt_mednameself14_cy);
            this.panel37.Controls.Add(this.txt_mednameself13_cy);
            this.panel37.Controls.Add(this.txt_mednameself12_cy);
            this.panel37.Controls.Add(this.txt_mednameself11_cy);
            this.panel37.Controls.Add(this.txt_mednameself10_cy);
            this.panel37.Controls.Add(this.txt_mednameself9_cy);
            this.panel37.Controls.Add(this.txt_mednameself8_cy);
            this.panel37.Controls.Add(this.txt_mednameself7_cy);
            this.panel37.Controls.Add(this.txt_mednameself6_cy);
            this.panel37.Controls.Add(this.txt_mednameself5_cy);
            this.panel37.Controls.Add(this.txt_mednameself4_cy);
            this.panel37.Controls.Add(this.txt_mednameself3_cy);
            this.panel37.Controls.Add(this.txt_mednameself2_cy);
            this.panel37.Controls.Add(this.txt_mednameself1_cy);
            this.panel37.Location = new System.Drawing.Point(12, 150);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(118, 382);
            this.panel37.TabIndex = 206;

            this.txt_mednameself16_cy.Location = new System.Drawing.Point(3, 354);
            this.txt_mednameself16_cy.Name = "txt_mednameself16_cy";
            this.txt_mednameself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself16_cy.TabIndex = 76;
            this.txt_mednameself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself15_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_mednameself15_cy.Name = "txt_mednameself15_cy";
            this.txt_mednameself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself15_cy.TabIndex = 71;
            this.txt_mednameself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself14_cy.Location = new System.Drawing.Point(3, 308);
            this.txt_mednameself14_cy.Name = "txt_mednameself14_cy";
            this.txt_mednameself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself14_cy.TabIndex = 66;
            this.txt_mednameself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself13_cy.Location = new System.Drawing.Point(3, 285);
            this.txt_mednameself13_cy.Name = "txt_mednameself13_cy";
            this.txt_mednameself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself13_cy.TabIndex = 61;
            this.txt_mednameself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself12_cy.Location = new System.Drawing.Point(3, 262);
            this.txt_mednameself12_cy.Name = "txt_mednameself12_cy";
            this.txt_mednameself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself12_cy.TabIndex = 56;
            this.txt_mednameself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself11_cy.Location = new System.Drawing.Point(3, 239);
            this.txt_mednameself11_cy.Name = "txt_mednameself11_cy";
            this.txt_mednameself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself11_cy.TabIndex = 51;
            this.txt_mednameself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself10_cy.Location = new System.Drawing.Point(3, 216);
            this.txt_mednameself10_cy.Name = "txt_mednameself10_cy";
            this.txt_mednameself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself10_cy.TabIndex = 46;
            this.txt_mednameself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_mednameself9_cy.Name = "txt_mednameself9_cy";
            this.txt_mednameself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself9_cy.TabIndex = 41;
            this.txt_mednameself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_mednameself8_cy.Name = "txt_mednameself8_cy";
            this.txt_mednameself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself8_cy.TabIndex = 36;
            this.txt_mednameself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself7_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_mednameself7_cy.Name = "txt_mednameself7_cy";
            this.txt_mednameself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself7_cy.TabIndex = 31;
            this.txt_mednameself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself6_cy.Location = new System.Drawing.Point(3, 121);
            this.txt_mednameself6_cy.Name = "txt_mednameself6_cy";
            this.txt_mednameself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself6_cy.TabIndex = 26;
            this.txt_mednameself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself5_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_mednameself5_cy.Name = "txt_mednameself5_cy";
            this.txt_mednameself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself5_cy.TabIndex = 21;
            this.txt_mednameself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself4_cy.Location = new System.Drawing.Point(3, 75);
            this.txt_mednameself4_cy.Name = "txt_mednameself4_cy";
            this.txt_mednameself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself4_cy.TabIndex = 16;
            this.txt_mednameself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself3_cy.Location = new System.Drawing.Point(3, 52);
            this.txt_mednameself3_cy.Name = "txt_mednameself3_cy";
            this.txt_mednameself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself3_cy.TabIndex = 11;
            this.txt_mednameself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself2_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_mednameself2_cy.Name = "txt_mednameself2_cy";
            this.txt_mednameself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself2_cy.TabIndex = 6;
            this.txt_mednameself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            this.txt_mednameself1_cy.Location = new System.Drawing.Point(3, 6);
            this.txt_mednameself1_cy.Name = "txt_mednameself1_cy";
            this.txt_mednameself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself1_cy.TabIndex = 1;
            this.txt_mednameself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);

            // Medical table header labels
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(333, 590);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(103, 55);
            this.label230.TabIndex = 200;
            this.label230.Text = "(iii) If this individual is a ‘child’ tick this box";

            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(334, 92);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(103, 55);
            this.label199.TabIndex = 200;
            this.label199.Text = "(iii) If this individual is a ‘child’ tick this box";

            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(606, 590);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(148, 55);
            this.label229.TabIndex = 200;
            this.label229.Text = "(v) Number of months in 2015 where the policy was active.";

            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.Location = new System.Drawing.Point(607, 92);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(148, 55);
            this.label223.TabIndex = 200;
            this.label223.Text = "(v) Number of months in 2015 where the policy was active.";

            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(437, 590);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(148, 55);
            this.label228.TabIndex = 200;
            this.label228.Text = "(iv) Amount of any contribution towards this premium made by you to your employer";

            this.label200.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(438, 92);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(148, 55);
            this.label200.TabIndex = 200;
            this.label200.Text = "(iv) Amount of any contribution towards this premium made by you to your employer";

            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(167, 590);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(152, 51);
            this.label227.TabIndex = 200;
            this.label227.Text = "(ii) Amount of the Gross premium attributable to this individual";

            this.label198.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(168, 92);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(152, 51);
            this.label198.TabIndex = 200;
            this.label198.Text = "(ii) Amount of the Gross premium attributable to this individual";

            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(9, 590);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(123, 32);
            this.label226.TabIndex = 200;
            this.label226.Text = "(i) Name of person covered by policy";

            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(10, 92);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(123, 32);
            this.label94.TabIndex = 200;
            this.label94.Text = "(i) Name of person covered by policy";

            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.Location = new System.Drawing.Point(12, 565);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(697, 13);
            this.label225.TabIndex = 200;
            this.label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2020 state, in respect of each such premium:";

            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(697, 13);
            this.label43.TabIndex = 200;
            this.label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an authorised insurer in 2020 state, in respect of each such premium:";

            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.Location = new System.Drawing.Point(12, 542);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(447, 13);
            this.label224.TabIndex = 200;
            this.label224.Text = "Medical Insurance Premiums paid by your spouse’s or civil partner’s employer";

            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(12, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(308, 13);
            this.label42.TabIndex = 200;
            this.label42.Text = "Medical Insurance Premiums - paid by your employer";

            // panelControl14
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label99);
            this.panelControl14.Location = new System.Drawing.Point(3, 2);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(791, 24);
            this.panelControl14.TabIndex = 199;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // label99
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.White;
            this.label99.Location = new System.Drawing.Point(1, 3);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(447, 20);
            this.label99.TabIndex = 93;
            this.label99.Text = "Medical Insurance Relief ";

            // pnl_IncapacitatedChildTaxCredit
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label51);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label44);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.pnl_dob);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label8);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel18);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel17);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel16);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label87);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label85);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panelControl12);
            this.pnl_IncapacitatedChildTaxCredit.Location = new System.Drawing.Point(13, 2089);
            this.pnl_IncapacitatedChildTaxCredit.Name = "pnl_IncapacitatedChildTaxCredit";
            this.pnl_IncapacitatedChildTaxCredit.Size = new System.Drawing.Size(760, 409);
            this.pnl_IncapacitatedChildTaxCredit.TabIndex = 200;
            this.pnl_IncapacitatedChildTaxCredit.Visible = false;

            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(293, 147);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(68, 13);
            this.label51.TabIndex = 318;
            this.label51.Text = "Date of Birth";

            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(452, 147);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 317;
            this.label44.Text = "Child’s PPS No.";

            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn10);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn9);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn8);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn7);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn6);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn5);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn4);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn3);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn2);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn1);
            this.pnl_dob.Controls.Add(this.dt_childdate10);
            this.pnl_dob.Controls.Add(this.dt_childdate9);
            this.pnl_dob.Controls.Add(this.dt_childdate8);
            this.pnl_dob.Controls.Add(this.dt_childdate7);
            this.pnl_dob.Controls.Add(this.dt_childdate6);
            this.pnl_dob.Controls.Add(this.dt_childdate5);
            this.pnl_dob.Controls.Add(this.dt_childdate4);
            this.pnl_dob.Controls.Add(this.dt_childdate3);
            this.pnl_dob.Controls.Add(this.dt_childdate2);
            this.pnl_dob.Controls.Add(this.dt_childdate1);
            this.pnl_dob.Location = new System.Drawing.Point(262, 163);
            this.pnl_dob.Name = "pnl_dob";
            this.pnl_dob.Size = new System.Drawing.Size(317, 240);
            this.pnl_dob.TabIndex = 316;

            this.txt_incapacitatedchildppsn10.Location = new System.Drawing.Point(172, 215);
            this.txt_incapacitatedchildppsn10.Name = "txt_incapacitatedchildppsn10";
            this.txt_incapacitatedchildppsn10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn10.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn10.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn10.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn10.TabIndex = 35;
            this.txt_incapacitatedchildppsn10.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn10_Leave);

            this.txt_incapacitatedchildppsn9.Location = new System.Drawing.Point(172, 190);
            this.txt_incapacitatedchildppsn9.Name = "txt_incapacitatedchildppsn9";
        }
    }
}
