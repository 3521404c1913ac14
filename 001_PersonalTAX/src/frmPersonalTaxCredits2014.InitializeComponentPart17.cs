namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2014
    {
        private void InitializeComponentPart17()
        {
            this.pnl_SeedCapitalBusinessScheme.TabIndex = 200;
            this.pnl_SeedCapitalBusinessScheme.Visible = false;
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(625, 29);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(123, 13);
            this.label48.TabIndex = 204;
            this.label48.Text = "Spouse/Civil Partner";
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(362, 29);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(28, 13);
            this.label54.TabIndex = 203;
            this.label54.Text = "Self";
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse10);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse9);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse8);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse7);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse6);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse5);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse4);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse3);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse2);
            this.panel36.Controls.Add(this.txt_EiiCertamountspouse1);
            this.panel36.Controls.Add(this.txt_eiiamtspouse_cy);
            this.panel36.Controls.Add(this.label146);
            this.panel36.Location = new System.Drawing.Point(628, 354);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(131, 259);
            this.panel36.TabIndex = 202;
            this.txt_EiiCertamountspouse10.Location = new System.Drawing.Point(17, 231);
            this.txt_EiiCertamountspouse10.Name = "txt_EiiCertamountspouse10";
            this.txt_EiiCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse10.TabIndex = 32;
            this.txt_EiiCertamountspouse10.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse9
            // 
            this.txt_EiiCertamountspouse9.Location = new System.Drawing.Point(17, 210);
            this.txt_EiiCertamountspouse9.Name = "txt_EiiCertamountspouse9";
            this.txt_EiiCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse9.TabIndex = 31;
            this.txt_EiiCertamountspouse9.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse8
            // 
            this.txt_EiiCertamountspouse8.Location = new System.Drawing.Point(17, 189);
            this.txt_EiiCertamountspouse8.Name = "txt_EiiCertamountspouse8";
            this.txt_EiiCertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse8.TabIndex = 30;
            this.txt_EiiCertamountspouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse7
            // 
            this.txt_EiiCertamountspouse7.Location = new System.Drawing.Point(17, 168);
            this.txt_EiiCertamountspouse7.Name = "txt_EiiCertamountspouse7";
            this.txt_EiiCertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse7.TabIndex = 29;
            this.txt_EiiCertamountspouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse6
            // 
            this.txt_EiiCertamountspouse6.Location = new System.Drawing.Point(17, 147);
            this.txt_EiiCertamountspouse6.Name = "txt_EiiCertamountspouse6";
            this.txt_EiiCertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse6.TabIndex = 28;
            this.txt_EiiCertamountspouse6.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse5
            // 
            this.txt_EiiCertamountspouse5.Location = new System.Drawing.Point(17, 126);
            this.txt_EiiCertamountspouse5.Name = "txt_EiiCertamountspouse5";
            this.txt_EiiCertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse5.TabIndex = 27;
            this.txt_EiiCertamountspouse5.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse4
            // 
            this.txt_EiiCertamountspouse4.Location = new System.Drawing.Point(17, 105);
            this.txt_EiiCertamountspouse4.Name = "txt_EiiCertamountspouse4";
            this.txt_EiiCertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse4.TabIndex = 26;
            this.txt_EiiCertamountspouse4.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse3
            // 
            this.txt_EiiCertamountspouse3.Location = new System.Drawing.Point(17, 84);
            this.txt_EiiCertamountspouse3.Name = "txt_EiiCertamountspouse3";
            this.txt_EiiCertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse3.TabIndex = 25;
            this.txt_EiiCertamountspouse3.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse2
            // 
            this.txt_EiiCertamountspouse2.Location = new System.Drawing.Point(17, 63);
            this.txt_EiiCertamountspouse2.Name = "txt_EiiCertamountspouse2";
            this.txt_EiiCertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse2.TabIndex = 24;
            this.txt_EiiCertamountspouse2.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_EiiCertamountspouse1
            // 
            this.txt_EiiCertamountspouse1.Location = new System.Drawing.Point(17, 41);
            this.txt_EiiCertamountspouse1.Name = "txt_EiiCertamountspouse1";
            this.txt_EiiCertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse1.TabIndex = 23;
            this.txt_EiiCertamountspouse1.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_EiiCertamountspouse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_EiiCertamountspouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_EiiCertamountspouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_eiiamtspouse_cy
            // 
            this.txt_eiiamtspouse_cy.Location = new System.Drawing.Point(17, 4);
            this.txt_eiiamtspouse_cy.Name = "txt_eiiamtspouse_cy";
            this.txt_eiiamtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiamtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiamtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_eiiamtspouse_cy.TabIndex = 21;
            this.txt_eiiamtspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_eiiamtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_eiiamtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_eiiamtspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(2, 7);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(13, 13);
            this.label146.TabIndex = 200;
            this.label146.Text = "€";
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse10);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse9);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse8);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse7);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse6);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse5);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse4);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse3);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse2);
            this.panel58.Controls.Add(this.txt_ServiceCertamountSpouse1);
            this.panel58.Controls.Add(this.txt_amtbesspouse);
            this.panel58.Controls.Add(this.label62);
            this.panel58.Controls.Add(this.txt_seedcapitalspouse);
            this.panel58.Controls.Add(this.label50);
            this.panel58.Location = new System.Drawing.Point(628, 49);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(131, 298);
            this.panel58.TabIndex = 202;
            this.txt_ServiceCertamountSpouse10.Location = new System.Drawing.Point(17, 273);
            this.txt_ServiceCertamountSpouse10.Name = "txt_ServiceCertamountSpouse10";
            this.txt_ServiceCertamountSpouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse10.TabIndex = 32;
            this.txt_ServiceCertamountSpouse10.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse9
            // 
            this.txt_ServiceCertamountSpouse9.Location = new System.Drawing.Point(17, 252);
            this.txt_ServiceCertamountSpouse9.Name = "txt_ServiceCertamountSpouse9";
            this.txt_ServiceCertamountSpouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse9.TabIndex = 31;
            this.txt_ServiceCertamountSpouse9.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse8
            // 
            this.txt_ServiceCertamountSpouse8.Location = new System.Drawing.Point(17, 231);
            this.txt_ServiceCertamountSpouse8.Name = "txt_ServiceCertamountSpouse8";
            this.txt_ServiceCertamountSpouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse8.TabIndex = 30;
            this.txt_ServiceCertamountSpouse8.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse7
            // 
            this.txt_ServiceCertamountSpouse7.Location = new System.Drawing.Point(17, 210);
            this.txt_ServiceCertamountSpouse7.Name = "txt_ServiceCertamountSpouse7";
            this.txt_ServiceCertamountSpouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse7.TabIndex = 29;
            this.txt_ServiceCertamountSpouse7.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse6
            // 
            this.txt_ServiceCertamountSpouse6.Location = new System.Drawing.Point(17, 189);
            this.txt_ServiceCertamountSpouse6.Name = "txt_ServiceCertamountSpouse6";
            this.txt_ServiceCertamountSpouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse6.TabIndex = 28;
            this.txt_ServiceCertamountSpouse6.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse5
            // 
            this.txt_ServiceCertamountSpouse5.Location = new System.Drawing.Point(17, 168);
            this.txt_ServiceCertamountSpouse5.Name = "txt_ServiceCertamountSpouse5";
            this.txt_ServiceCertamountSpouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse5.TabIndex = 27;
            this.txt_ServiceCertamountSpouse5.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse4
            // 
            this.txt_ServiceCertamountSpouse4.Location = new System.Drawing.Point(17, 147);
            this.txt_ServiceCertamountSpouse4.Name = "txt_ServiceCertamountSpouse4";
            this.txt_ServiceCertamountSpouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse4.TabIndex = 26;
            this.txt_ServiceCertamountSpouse4.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse3
            // 
            this.txt_ServiceCertamountSpouse3.Location = new System.Drawing.Point(17, 126);
            this.txt_ServiceCertamountSpouse3.Name = "txt_ServiceCertamountSpouse3";
            this.txt_ServiceCertamountSpouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse3.TabIndex = 25;
            this.txt_ServiceCertamountSpouse3.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse2
            // 
            this.txt_ServiceCertamountSpouse2.Location = new System.Drawing.Point(17, 105);
            this.txt_ServiceCertamountSpouse2.Name = "txt_ServiceCertamountSpouse2";
            this.txt_ServiceCertamountSpouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse2.TabIndex = 24;
            this.txt_ServiceCertamountSpouse2.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_ServiceCertamountSpouse1
            // 
            this.txt_ServiceCertamountSpouse1.Location = new System.Drawing.Point(17, 83);
            this.txt_ServiceCertamountSpouse1.Name = "txt_ServiceCertamountSpouse1";
            this.txt_ServiceCertamountSpouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ServiceCertamountSpouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ServiceCertamountSpouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ServiceCertamountSpouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ServiceCertamountSpouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_ServiceCertamountSpouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ServiceCertamountSpouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_ServiceCertamountSpouse1.TabIndex = 23;
            this.txt_ServiceCertamountSpouse1.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_ServiceCertamountSpouse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_ServiceCertamountSpouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_ServiceCertamountSpouse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtbesspouse
            // 
            this.txt_amtbesspouse.Location = new System.Drawing.Point(17, 48);
            this.txt_amtbesspouse.Name = "txt_amtbesspouse";
            this.txt_amtbesspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtbesspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtbesspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtbesspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtbesspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtbesspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtbesspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtbesspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtbesspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtbesspouse.TabIndex = 22;
            this.txt_amtbesspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_amtbesspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtbesspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtbesspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Green;
            this.label62.Location = new System.Drawing.Point(2, 51);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(13, 13);
            this.label62.TabIndex = 200;
            this.label62.Text = "€";
            this.txt_seedcapitalspouse.Location = new System.Drawing.Point(17, 4);
            this.txt_seedcapitalspouse.Name = "txt_seedcapitalspouse";
            this.txt_seedcapitalspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_seedcapitalspouse.TabIndex = 21;
            this.txt_seedcapitalspouse.Leave += new System.EventHandler(this.txt_amount_Leave);
            this.txt_seedcapitalspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_seedcapitalspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_seedcapitalspouse.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(2, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 13);
            this.label50.TabIndex = 200;
            this.label50.Text = "€";
            this.panel6.Controls.Add(this.txt_EiiCertamountself10);
            this.panel6.Controls.Add(this.txt_EiiCertamountself9);
            this.panel6.Controls.Add(this.txt_EiiCertamountself8);
            this.panel6.Controls.Add(this.txt_EiiCertamountself7);
            this.panel6.Controls.Add(this.txt_EiiCertamountself6);
            this.panel6.Controls.Add(this.txt_EiiCertamountself5);
            this.panel6.Controls.Add(this.txt_EiiCertamountself4);
            this.panel6.Controls.Add(this.txt_EiiCertamountself3);
            this.panel6.Controls.Add(this.txt_EiiCertamountself2);
            this.panel6.Controls.Add(this.txt_EiiCertamountself1);
            this.panel6.Controls.Add(this.txt_eiiamtself_cy);
            this.panel6.Controls.Add(this.label138);
            this.panel6.Location = new System.Drawing.Point(362, 354);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(131, 259);
            this.panel6.TabIndex = 201;
            this.txt_EiiCertamountself10.Location = new System.Drawing.Point(17, 231);
            this.txt_EiiCertamountself10.Name = "txt_EiiCertamountself10";
            this.txt_EiiCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself10.TabIndex = 16;
            this.txt_EiiCertamountself10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself9
            // 
            this.txt_EiiCertamountself9.Location = new System.Drawing.Point(17, 210);
            this.txt_EiiCertamountself9.Name = "txt_EiiCertamountself9";
            this.txt_EiiCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself9.TabIndex = 15;
            this.txt_EiiCertamountself9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself8
            // 
            this.txt_EiiCertamountself8.Location = new System.Drawing.Point(17, 189);
            this.txt_EiiCertamountself8.Name = "txt_EiiCertamountself8";
            this.txt_EiiCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself8.TabIndex = 14;
            this.txt_EiiCertamountself8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself7
            // 
            this.txt_EiiCertamountself7.Location = new System.Drawing.Point(17, 168);
            this.txt_EiiCertamountself7.Name = "txt_EiiCertamountself7";
            this.txt_EiiCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself7.TabIndex = 13;
            this.txt_EiiCertamountself7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself6
            // 
            this.txt_EiiCertamountself6.Location = new System.Drawing.Point(17, 147);
            this.txt_EiiCertamountself6.Name = "txt_EiiCertamountself6";
            this.txt_EiiCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself6.TabIndex = 12;
            this.txt_EiiCertamountself6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself5
            // 
            this.txt_EiiCertamountself5.Location = new System.Drawing.Point(17, 126);
            this.txt_EiiCertamountself5.Name = "txt_EiiCertamountself5";
            this.txt_EiiCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself5.TabIndex = 11;
            this.txt_EiiCertamountself5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself4
            // 
            this.txt_EiiCertamountself4.Location = new System.Drawing.Point(17, 105);
            this.txt_EiiCertamountself4.Name = "txt_EiiCertamountself4";
            this.txt_EiiCertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself4.TabIndex = 10;
            this.txt_EiiCertamountself4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_EiiCertamountself3
            // 
            this.txt_EiiCertamountself3.Location = new System.Drawing.Point(17, 84);
            this.txt_EiiCertamountself3.Name = "txt_EiiCertamountself3";
            this.txt_EiiCertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.Mask.PlaceHolder = ' ';
        }
    }
}
