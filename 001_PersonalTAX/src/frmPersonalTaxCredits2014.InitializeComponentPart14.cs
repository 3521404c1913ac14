namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2014
    {
        private void InitializeComponentPart14()
        {
            // 
            // label232
            // 
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(13, 13);
            this.label232.TabIndex = 211;
            this.label232.Text = "€";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.ForeColor = System.Drawing.Color.Green;
            this.label233.Location = new System.Drawing.Point(4, 311);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(13, 13);
            this.label233.TabIndex = 210;
            this.label233.Text = "€";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(4, 288);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(13, 13);
            this.label236.TabIndex = 209;
            this.label236.Text = "€";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.ForeColor = System.Drawing.Color.Green;
            this.label238.Location = new System.Drawing.Point(4, 265);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(13, 13);
            this.label238.TabIndex = 208;
            this.label238.Text = "€";
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(4, 242);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(13, 13);
            this.label277.TabIndex = 207;
            this.label277.Text = "€";
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.ForeColor = System.Drawing.Color.Green;
            this.label278.Location = new System.Drawing.Point(4, 219);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(13, 13);
            this.label278.TabIndex = 206;
            this.label278.Text = "€";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.ForeColor = System.Drawing.Color.Green;
            this.label279.Location = new System.Drawing.Point(4, 195);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(13, 13);
            this.label279.TabIndex = 205;
            this.label279.Text = "€";
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.ForeColor = System.Drawing.Color.Green;
            this.label280.Location = new System.Drawing.Point(4, 148);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(13, 13);
            this.label280.TabIndex = 204;
            this.label280.Text = "€";
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.ForeColor = System.Drawing.Color.Green;
            this.label281.Location = new System.Drawing.Point(4, 172);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(13, 13);
            this.label281.TabIndex = 203;
            this.label281.Text = "€";
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.ForeColor = System.Drawing.Color.Green;
            this.label282.Location = new System.Drawing.Point(4, 124);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(13, 13);
            this.label282.TabIndex = 202;
            this.label282.Text = "€";
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.ForeColor = System.Drawing.Color.Green;
            this.label286.Location = new System.Drawing.Point(4, 101);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(13, 13);
            this.label286.TabIndex = 201;
            this.label286.Text = "€";
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.ForeColor = System.Drawing.Color.Green;
            this.label288.Location = new System.Drawing.Point(4, 78);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(13, 13);
            this.label288.TabIndex = 200;
            this.label288.Text = "€";
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.ForeColor = System.Drawing.Color.Green;
            this.label289.Location = new System.Drawing.Point(4, 54);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(13, 13);
            this.label289.TabIndex = 200;
            this.label289.Text = "€";
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.ForeColor = System.Drawing.Color.Green;
            this.label290.Location = new System.Drawing.Point(4, 31);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(13, 13);
            this.label290.TabIndex = 200;
            this.label290.Text = "€";
            // 
            // label291
            // 
            this.label291.AutoSize = true;
            this.label291.ForeColor = System.Drawing.Color.Green;
            this.label291.Location = new System.Drawing.Point(4, 8);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(13, 13);
            this.label291.TabIndex = 200;
            this.label291.Text = "€";
            // 
            // panel89
            // 
            this.panel89.Controls.Add(this.label197);
            this.panel89.Controls.Add(this.label196);
            this.panel89.Controls.Add(this.label195);
            this.panel89.Controls.Add(this.label194);
            this.panel89.Controls.Add(this.label193);
            this.panel89.Controls.Add(this.label192);
            this.panel89.Controls.Add(this.label191);
            this.panel89.Controls.Add(this.label101);
            this.panel89.Controls.Add(this.label96);
            this.panel89.Controls.Add(this.label41);
            this.panel89.Controls.Add(this.label36);
            this.panel89.Controls.Add(this.label34);
            this.panel89.Controls.Add(this.label32);
            this.panel89.Controls.Add(this.label35);
            this.panel89.Controls.Add(this.label33);
            this.panel89.Controls.Add(this.label287);
            this.panel89.Location = new System.Drawing.Point(168, 150);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(18, 382);
            this.panel89.TabIndex = 209;
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.ForeColor = System.Drawing.Color.Green;
            this.label197.Location = new System.Drawing.Point(4, 357);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(13, 13);
            this.label197.TabIndex = 212;
            this.label197.Text = "€";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.ForeColor = System.Drawing.Color.Green;
            this.label196.Location = new System.Drawing.Point(4, 334);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(13, 13);
            this.label196.TabIndex = 211;
            this.label196.Text = "€";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.ForeColor = System.Drawing.Color.Green;
            this.label195.Location = new System.Drawing.Point(4, 311);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(13, 13);
            this.label195.TabIndex = 210;
            this.label195.Text = "€";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.ForeColor = System.Drawing.Color.Green;
            this.label194.Location = new System.Drawing.Point(4, 288);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(13, 13);
            this.label194.TabIndex = 209;
            this.label194.Text = "€";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.ForeColor = System.Drawing.Color.Green;
            this.label193.Location = new System.Drawing.Point(4, 265);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(13, 13);
            this.label193.TabIndex = 208;
            this.label193.Text = "€";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.ForeColor = System.Drawing.Color.Green;
            this.label192.Location = new System.Drawing.Point(4, 242);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(13, 13);
            this.label192.TabIndex = 207;
            this.label192.Text = "€";
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.ForeColor = System.Drawing.Color.Green;
            this.label191.Location = new System.Drawing.Point(4, 219);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(13, 13);
            this.label191.TabIndex = 206;
            this.label191.Text = "€";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.ForeColor = System.Drawing.Color.Green;
            this.label101.Location = new System.Drawing.Point(4, 195);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(13, 13);
            this.label101.TabIndex = 205;
            this.label101.Text = "€";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ForeColor = System.Drawing.Color.Green;
            this.label96.Location = new System.Drawing.Point(4, 148);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(13, 13);
            this.label96.TabIndex = 204;
            this.label96.Text = "€";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(4, 172);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(13, 13);
            this.label41.TabIndex = 203;
            this.label41.Text = "€";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(4, 124);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 202;
            this.label36.Text = "€";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(4, 101);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 13);
            this.label34.TabIndex = 201;
            this.label34.Text = "€";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(4, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 200;
            this.label32.Text = "€";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(4, 54);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 13);
            this.label35.TabIndex = 200;
            this.label35.Text = "€";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(4, 31);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 200;
            this.label33.Text = "€";
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(4, 8);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(13, 13);
            this.label287.TabIndex = 200;
            this.label287.Text = "€";
            // 
            // panel40
            // 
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
            // 
            // txt_mednamespouse16_cy
            // 
            this.txt_mednamespouse16_cy.Location = new System.Drawing.Point(3, 354);
            // 
            // txt_mednamespouse16_cy.Properties
            // 
            this.txt_mednamespouse16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse16_cy.Name = "txt_mednamespouse16_cy";
            this.txt_mednamespouse16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse16_cy.TabIndex = 156;
            this.txt_mednamespouse16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse15_cy
            // 
            this.txt_mednamespouse15_cy.Location = new System.Drawing.Point(3, 331);
            // 
            // txt_mednamespouse15_cy.Properties
            // 
            this.txt_mednamespouse15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse15_cy.Name = "txt_mednamespouse15_cy";
            this.txt_mednamespouse15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse15_cy.TabIndex = 151;
            this.txt_mednamespouse15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse14_cy
            // 
            this.txt_mednamespouse14_cy.Location = new System.Drawing.Point(3, 308);
            // 
            // txt_mednamespouse14_cy.Properties
            // 
            this.txt_mednamespouse14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse14_cy.Name = "txt_mednamespouse14_cy";
            this.txt_mednamespouse14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse14_cy.TabIndex = 146;
            this.txt_mednamespouse14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse13_cy
            // 
            this.txt_mednamespouse13_cy.Location = new System.Drawing.Point(3, 285);
            // 
            // txt_mednamespouse13_cy.Properties
            // 
            this.txt_mednamespouse13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse13_cy.Name = "txt_mednamespouse13_cy";
            this.txt_mednamespouse13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse13_cy.TabIndex = 141;
            this.txt_mednamespouse13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse12_cy
            // 
            this.txt_mednamespouse12_cy.Location = new System.Drawing.Point(3, 262);
            // 
            // txt_mednamespouse12_cy.Properties
            // 
            this.txt_mednamespouse12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse12_cy.Name = "txt_mednamespouse12_cy";
            this.txt_mednamespouse12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse12_cy.TabIndex = 136;
            this.txt_mednamespouse12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse11_cy
            // 
            this.txt_mednamespouse11_cy.Location = new System.Drawing.Point(3, 239);
            // 
            // txt_mednamespouse11_cy.Properties
            // 
            this.txt_mednamespouse11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse11_cy.Name = "txt_mednamespouse11_cy";
            this.txt_mednamespouse11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse11_cy.TabIndex = 131;
            this.txt_mednamespouse11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse10_cy
            // 
            this.txt_mednamespouse10_cy.Location = new System.Drawing.Point(3, 216);
            // 
            // txt_mednamespouse10_cy.Properties
            // 
            this.txt_mednamespouse10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse10_cy.Name = "txt_mednamespouse10_cy";
            this.txt_mednamespouse10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse10_cy.TabIndex = 126;
            this.txt_mednamespouse10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse9_cy
            // 
            this.txt_mednamespouse9_cy.Location = new System.Drawing.Point(3, 192);
            // 
            // txt_mednamespouse9_cy.Properties
            // 
            this.txt_mednamespouse9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse9_cy.Name = "txt_mednamespouse9_cy";
            this.txt_mednamespouse9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse9_cy.TabIndex = 121;
            this.txt_mednamespouse9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse8_cy
            // 
            this.txt_mednamespouse8_cy.Location = new System.Drawing.Point(3, 169);
            // 
            // txt_mednamespouse8_cy.Properties
            // 
            this.txt_mednamespouse8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse8_cy.Name = "txt_mednamespouse8_cy";
            this.txt_mednamespouse8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse8_cy.TabIndex = 116;
            this.txt_mednamespouse8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse7_cy
            // 
            this.txt_mednamespouse7_cy.Location = new System.Drawing.Point(3, 145);
            // 
            // txt_mednamespouse7_cy.Properties
            // 
            this.txt_mednamespouse7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse7_cy.Name = "txt_mednamespouse7_cy";
            this.txt_mednamespouse7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse7_cy.TabIndex = 111;
            this.txt_mednamespouse7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse6_cy
            // 
            this.txt_mednamespouse6_cy.Location = new System.Drawing.Point(3, 121);
            // 
            // txt_mednamespouse6_cy.Properties
            // 
            this.txt_mednamespouse6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse6_cy.Name = "txt_mednamespouse6_cy";
            this.txt_mednamespouse6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse6_cy.TabIndex = 106;
            this.txt_mednamespouse6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse5_cy
            // 
            this.txt_mednamespouse5_cy.Location = new System.Drawing.Point(3, 98);
            // 
            // txt_mednamespouse5_cy.Properties
            // 
            this.txt_mednamespouse5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse5_cy.Name = "txt_mednamespouse5_cy";
            this.txt_mednamespouse5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse5_cy.TabIndex = 101;
            this.txt_mednamespouse5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse4_cy
            // 
            this.txt_mednamespouse4_cy.Location = new System.Drawing.Point(3, 75);
            // 
            // txt_mednamespouse4_cy.Properties
            // 
            this.txt_mednamespouse4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse4_cy.Name = "txt_mednamespouse4_cy";
            this.txt_mednamespouse4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse4_cy.TabIndex = 96;
            this.txt_mednamespouse4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse3_cy
            // 
            this.txt_mednamespouse3_cy.Location = new System.Drawing.Point(3, 52);
            // 
            // txt_mednamespouse3_cy.Properties
            // 
            this.txt_mednamespouse3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse3_cy.Name = "txt_mednamespouse3_cy";
            this.txt_mednamespouse3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse3_cy.TabIndex = 91;
            this.txt_mednamespouse3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse2_cy
            // 
            this.txt_mednamespouse2_cy.Location = new System.Drawing.Point(3, 29);
            // 
            // txt_mednamespouse2_cy.Properties
            // 
            this.txt_mednamespouse2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse2_cy.Name = "txt_mednamespouse2_cy";
            this.txt_mednamespouse2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse2_cy.TabIndex = 86;
            this.txt_mednamespouse2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednamespouse1_cy
            // 
            this.txt_mednamespouse1_cy.Location = new System.Drawing.Point(3, 6);
            // 
            // txt_mednamespouse1_cy.Properties
            // 
            this.txt_mednamespouse1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednamespouse1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednamespouse1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednamespouse1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednamespouse1_cy.Name = "txt_mednamespouse1_cy";
            this.txt_mednamespouse1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednamespouse1_cy.TabIndex = 81;
            this.txt_mednamespouse1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednamespouse1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednamespouse1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednamespouse1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // panel37
            // 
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
            // 
            // txt_mednameself16_cy
            // 
            this.txt_mednameself16_cy.Location = new System.Drawing.Point(3, 354);
            // 
            // txt_mednameself16_cy.Properties
            // 
            this.txt_mednameself16_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself16_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself16_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself16_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself16_cy.Name = "txt_mednameself16_cy";
            this.txt_mednameself16_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself16_cy.TabIndex = 76;
            this.txt_mednameself16_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself16_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself16_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself15_cy
            // 
            this.txt_mednameself15_cy.Location = new System.Drawing.Point(3, 331);
            // 
            // txt_mednameself15_cy.Properties
            // 
            this.txt_mednameself15_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself15_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself15_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself15_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself15_cy.Name = "txt_mednameself15_cy";
            this.txt_mednameself15_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself15_cy.TabIndex = 71;
            this.txt_mednameself15_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself15_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself15_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself14_cy
            // 
            this.txt_mednameself14_cy.Location = new System.Drawing.Point(3, 308);
            // 
            // txt_mednameself14_cy.Properties
            // 
            this.txt_mednameself14_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself14_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself14_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself14_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself14_cy.Name = "txt_mednameself14_cy";
            this.txt_mednameself14_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself14_cy.TabIndex = 66;
            this.txt_mednameself14_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself14_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself14_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself13_cy
            // 
            this.txt_mednameself13_cy.Location = new System.Drawing.Point(3, 285);
            // 
            // txt_mednameself13_cy.Properties
            // 
            this.txt_mednameself13_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself13_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself13_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself13_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself13_cy.Name = "txt_mednameself13_cy";
            this.txt_mednameself13_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself13_cy.TabIndex = 61;
            this.txt_mednameself13_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself13_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself13_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself12_cy
            // 
            this.txt_mednameself12_cy.Location = new System.Drawing.Point(3, 262);
            // 
            // txt_mednameself12_cy.Properties
            // 
            this.txt_mednameself12_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself12_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself12_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself12_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself12_cy.Name = "txt_mednameself12_cy";
            this.txt_mednameself12_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself12_cy.TabIndex = 56;
            this.txt_mednameself12_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself12_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself12_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself11_cy
            // 
            this.txt_mednameself11_cy.Location = new System.Drawing.Point(3, 239);
            // 
            // txt_mednameself11_cy.Properties
            // 
            this.txt_mednameself11_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself11_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself11_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself11_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself11_cy.Name = "txt_mednameself11_cy";
            this.txt_mednameself11_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself11_cy.TabIndex = 51;
            this.txt_mednameself11_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself11_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself11_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself10_cy
            // 
            this.txt_mednameself10_cy.Location = new System.Drawing.Point(3, 216);
            // 
            // txt_mednameself10_cy.Properties
            // 
            this.txt_mednameself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself10_cy.Name = "txt_mednameself10_cy";
            this.txt_mednameself10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself10_cy.TabIndex = 46;
            this.txt_mednameself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself9_cy
            // 
            this.txt_mednameself9_cy.Location = new System.Drawing.Point(3, 192);
            // 
            // txt_mednameself9_cy.Properties
            // 
            this.txt_mednameself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself9_cy.Name = "txt_mednameself9_cy";
            this.txt_mednameself9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself9_cy.TabIndex = 41;
            this.txt_mednameself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself8_cy
            // 
            this.txt_mednameself8_cy.Location = new System.Drawing.Point(3, 169);
            // 
            // txt_mednameself8_cy.Properties
            // 
            this.txt_mednameself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself8_cy.Name = "txt_mednameself8_cy";
            this.txt_mednameself8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself8_cy.TabIndex = 36;
            this.txt_mednameself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself7_cy
            // 
            this.txt_mednameself7_cy.Location = new System.Drawing.Point(3, 145);
            // 
            // txt_mednameself7_cy.Properties
            // 
            this.txt_mednameself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself7_cy.Name = "txt_mednameself7_cy";
            this.txt_mednameself7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself7_cy.TabIndex = 31;
            this.txt_mednameself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself6_cy
            // 
            this.txt_mednameself6_cy.Location = new System.Drawing.Point(3, 121);
            // 
            // txt_mednameself6_cy.Properties
            // 
            this.txt_mednameself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself6_cy.Name = "txt_mednameself6_cy";
            this.txt_mednameself6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself6_cy.TabIndex = 26;
            this.txt_mednameself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself5_cy
            // 
            this.txt_mednameself5_cy.Location = new System.Drawing.Point(3, 98);
            // 
            // txt_mednameself5_cy.Properties
            // 
            this.txt_mednameself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself5_cy.Name = "txt_mednameself5_cy";
            this.txt_mednameself5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself5_cy.TabIndex = 21;
            this.txt_mednameself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself4_cy
            // 
            this.txt_mednameself4_cy.Location = new System.Drawing.Point(3, 75);
            // 
            // txt_mednameself4_cy.Properties
            // 
            this.txt_mednameself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself4_cy.Name = "txt_mednameself4_cy";
            this.txt_mednameself4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself4_cy.TabIndex = 16;
            this.txt_mednameself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself3_cy
            // 
            this.txt_mednameself3_cy.Location = new System.Drawing.Point(3, 52);
            // 
            // txt_mednameself3_cy.Properties
            // 
            this.txt_mednameself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself3_cy.Name = "txt_mednameself3_cy";
            this.txt_mednameself3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself3_cy.TabIndex = 11;
            this.txt_mednameself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself2_cy
            // 
            this.txt_mednameself2_cy.Location = new System.Drawing.Point(3, 29);
            // 
            // txt_mednameself2_cy.Properties
            // 
            this.txt_mednameself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself2_cy.Name = "txt_mednameself2_cy";
            this.txt_mednameself2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself2_cy.TabIndex = 6;
            this.txt_mednameself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_mednameself1_cy
            // 
            this.txt_mednameself1_cy.Location = new System.Drawing.Point(3, 6);
            // 
            // txt_mednameself1_cy.Properties
            // 
            this.txt_mednameself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself1_cy.Name = "txt_mednameself1_cy";
            this.txt_mednameself1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself1_cy.TabIndex = 1;
            this.txt_mednameself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            this.txt_mednameself1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label230
            // 
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(333, 590);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(103, 55);
            this.label230.TabIndex = 200;
            this.label230.Text = "(iii) If this individual is a ‘child’ tick this box";
            // 
            // label199
            // 
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(334, 92);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(103, 55);
            this.label199.TabIndex = 200;
            this.label199.Text = "(iii) If this individual is a ‘child’ tick this box";
            // 
            // label229
            // 
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(606, 590);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(148, 55);
            this.label229.TabIndex = 200;
            this.label229.Text = "(v) Number of months in 2014 where the policy was active.";
            // 
            // label223
            // 
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.Location = new System.Drawing.Point(607, 92);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(148, 55);
            this.label223.TabIndex = 200;
            this.label223.Text = "(v) Number of months in 2014 where the policy was active.";
            // 
            // label228
            // 
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(437, 590);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(148, 55);
            this.label228.TabIndex = 200;
            this.label228.Text = "(iv) Amount of any contribution towards this premium made by you to your employer" +
    "";
            // 
            // label200
            // 
            this.label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(438, 92);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(148, 55);
            this.label200.TabIndex = 200;
            this.label200.Text = "(iv) Amount of any contribution towards this premium made by you to your employer" +
    "";
            // 
            // label227
            // 
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(167, 590);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(152, 51);
            this.label227.TabIndex = 200;
            this.label227.Text = "(ii) Amount of the Gross premium attributable to this individual";
            // 
            // label198
            // 
            this.label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(168, 92);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(152, 51);
            this.label198.TabIndex = 200;
            this.label198.Text = "(ii) Amount of the Gross premium attributable to this individual";
            // 
            // label226
            // 
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(9, 590);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(123, 32);
        }
    }
}
