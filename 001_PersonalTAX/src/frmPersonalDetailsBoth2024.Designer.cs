namespace Personal_TAX {
    public partial class frmPersonalDetailsBoth2024 : Personal_TAX.frm_Master {
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalDetailsBoth2024));
            this.pnl_DeMinimis.Controls.Add(this.label173);
            this.pnl_DeMinimis.Controls.Add(this.label170);
            this.pnl_DeMinimis.Controls.Add(this.txt_genDeMinAid);
            this.pnl_DeMinimis.Controls.Add(this.label171);
            this.pnl_DeMinimis.Controls.Add(this.label168);
            this.pnl_DeMinimis.Controls.Add(this.label169);
            this.pnl_DeMinimis.Controls.Add(this.txt_aicrSection667C);
            this.pnl_DeMinimis.Controls.Add(this.label167);
            this.pnl_DeMinimis.Controls.Add(this.label164);
            this.pnl_DeMinimis.Controls.Add(this.txt_aicrSection216F);
            this.pnl_DeMinimis.Controls.Add(this.label166);
            this.pnl_DeMinimis.Controls.Add(this.label165);
            this.pnl_DeMinimis.Controls.Add(this.label163);
            this.pnl_DeMinimis.Controls.Add(this.txt_aicrSection286N);
            this.pnl_DeMinimis.Controls.Add(this.label161);
            this.pnl_DeMinimis.Controls.Add(this.txt_aicrSection372AAD);
            this.pnl_DeMinimis.Controls.Add(this.label162);
            this.pnl_DeMinimis.Controls.Add(this.label159);
            this.pnl_DeMinimis.Controls.Add(this.txt_aicrSection372AAC);
            this.pnl_DeMinimis.Controls.Add(this.label160);
            this.pnl_DeMinimis.Controls.Add(this.label158);
            this.pnl_DeMinimis.Controls.Add(this.chk_aicrCheckbox);
            this.pnl_DeMinimis.Controls.Add(this.label157);
            this.pnl_DeMinimis.Controls.Add(this.txt_dmaGrossGrant);
            this.pnl_DeMinimis.Controls.Add(this.label156);
            this.pnl_DeMinimis.Controls.Add(this.txt_dmaPreviousYearAid);
            this.pnl_DeMinimis.Controls.Add(this.label155);
            this.pnl_DeMinimis.Controls.Add(this.label154);
            this.pnl_DeMinimis.Controls.Add(this.label153);
            this.pnl_DeMinimis.Controls.Add(this.chk_dmaCheckbox);
            this.pnl_DeMinimis.Controls.Add(this.label147);
            this.pnl_DeMinimis.Controls.Add(this.label148);
            this.pnl_DeMinimis.Controls.Add(this.label149);
            this.pnl_DeMinimis.Controls.Add(this.label150);
            this.pnl_DeMinimis.Controls.Add(this.label151);
            this.pnl_DeMinimis.Controls.Add(this.panelControl13);
            this.pnl_DeMinimis.Location = new System.Drawing.Point(9, 6829);
            this.pnl_DeMinimis.Name = "pnl_DeMinimis";
            this.pnl_DeMinimis.Size = new System.Drawing.Size(644, 835);
            this.pnl_DeMinimis.TabIndex = 152;
            this.pnl_DeMinimis.Visible = false;
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.ForeColor = System.Drawing.Color.DarkGreen;
            this.label176.Location = new System.Drawing.Point(402, 734);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(16, 13);
            this.label176.TabIndex = 408;
            this.label176.Text = "€ ";
            // 
            // txt_genEconomicInterestAid
            // 
            this.txt_genEconomicInterestAid.Location = new System.Drawing.Point(418, 730);
            this.txt_genEconomicInterestAid.Name = "txt_genEconomicInterestAid";
            this.txt_genEconomicInterestAid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_genEconomicInterestAid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_genEconomicInterestAid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_genEconomicInterestAid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_genEconomicInterestAid.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_genEconomicInterestAid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_genEconomicInterestAid.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_genEconomicInterestAid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_genEconomicInterestAid.Properties.Mask.PlaceHolder = ' ';
            this.txt_genEconomicInterestAid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_genEconomicInterestAid.Size = new System.Drawing.Size(112, 20);
            this.txt_genEconomicInterestAid.TabIndex = 12;
            this.txt_genEconomicInterestAid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_genEconomicInterestAid.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_genEconomicInterestAid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label177
            // 
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label177.Location = new System.Drawing.Point(24, 730);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(361, 58);
            this.label177.TabIndex = 406;
            this.label177.Text = resources.GetString("label177.Text");
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.ForeColor = System.Drawing.Color.DarkGreen;
            this.label174.Location = new System.Drawing.Point(402, 656);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(16, 13);
            this.label174.TabIndex = 405;
            this.label174.Text = "€ ";
            // 
            // txt_fishAndAquaAid
            // 
            this.txt_fishAndAquaAid.Location = new System.Drawing.Point(418, 652);
            this.txt_fishAndAquaAid.Name = "txt_fishAndAquaAid";
            this.txt_fishAndAquaAid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_fishAndAquaAid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_fishAndAquaAid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_fishAndAquaAid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fishAndAquaAid.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_fishAndAquaAid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_fishAndAquaAid.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_fishAndAquaAid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_fishAndAquaAid.Properties.Mask.PlaceHolder = ' ';
            this.txt_fishAndAquaAid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_fishAndAquaAid.Size = new System.Drawing.Size(112, 20);
            this.txt_fishAndAquaAid.TabIndex = 11;
            this.txt_fishAndAquaAid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_fishAndAquaAid.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_fishAndAquaAid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label175
            // 
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label175.Location = new System.Drawing.Point(24, 652);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(361, 64);
            this.label175.TabIndex = 403;
            this.label175.Text = resources.GetString("label175.Text");
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.ForeColor = System.Drawing.Color.DarkGreen;
            this.label172.Location = new System.Drawing.Point(402, 604);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(16, 13);
            this.label172.TabIndex = 402;
            this.label172.Text = "€ ";
            // 
            // txt_agriDeMinAid
            // 
            this.txt_agriDeMinAid.Location = new System.Drawing.Point(418, 600);
            this.txt_agriDeMinAid.Name = "txt_agriDeMinAid";
            this.txt_agriDeMinAid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriDeMinAid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriDeMinAid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriDeMinAid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriDeMinAid.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriDeMinAid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriDeMinAid.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_agriDeMinAid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriDeMinAid.Properties.Mask.PlaceHolder = ' ';
            this.txt_agriDeMinAid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriDeMinAid.Size = new System.Drawing.Size(112, 20);
            this.txt_agriDeMinAid.TabIndex = 10;
            this.txt_agriDeMinAid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_agriDeMinAid.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_agriDeMinAid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label173
            // 
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label173.Location = new System.Drawing.Point(24, 600);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(361, 44);
            this.label173.TabIndex = 400;
            this.label173.Text = resources.GetString("label173.Text");
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.ForeColor = System.Drawing.Color.DarkGreen;
            this.label170.Location = new System.Drawing.Point(402, 552);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(16, 13);
            this.label170.TabIndex = 399;
            this.label170.Text = "€ ";
            // 
            // txt_genDeMinAid
            // 
            this.txt_genDeMinAid.Location = new System.Drawing.Point(418, 548);
            this.txt_genDeMinAid.Name = "txt_genDeMinAid";
            this.txt_genDeMinAid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_genDeMinAid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_genDeMinAid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_genDeMinAid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_genDeMinAid.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_genDeMinAid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_genDeMinAid.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_genDeMinAid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_genDeMinAid.Properties.Mask.PlaceHolder = ' ';
            this.txt_genDeMinAid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_genDeMinAid.Size = new System.Drawing.Size(112, 20);
            this.txt_genDeMinAid.TabIndex = 9;
            this.txt_genDeMinAid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_genDeMinAid.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_genDeMinAid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label171
            // 
            this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label171.Location = new System.Drawing.Point(24, 548);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(361, 44);
            this.label171.TabIndex = 397;
            this.label171.Text = "6. I confirm that I have been granted only the following amount of aid (gross gran" +
    "t equivalent) under the General De Minimis Regulation within the past three year" +
    "s. Exclude the aid in this return.";
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label168.Location = new System.Drawing.Point(24, 526);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(223, 13);
            this.label168.TabIndex = 396;
            this.label168.Text = "5. Section 667C Registered Farm Partnership";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.ForeColor = System.Drawing.Color.DarkGreen;
            this.label169.Location = new System.Drawing.Point(402, 526);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(16, 13);
            this.label169.TabIndex = 395;
            this.label169.Text = "€ ";
            // 
            // txt_aicrSection667C
            // 
            this.txt_aicrSection667C.Location = new System.Drawing.Point(418, 522);
            this.txt_aicrSection667C.Name = "txt_aicrSection667C";
            this.txt_aicrSection667C.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aicrSection667C.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aicrSection667C.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection667C.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection667C.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection667C.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection667C.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aicrSection667C.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aicrSection667C.Properties.Mask.PlaceHolder = ' ';
            this.txt_aicrSection667C.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aicrSection667C.Size = new System.Drawing.Size(112, 20);
            this.txt_aicrSection667C.TabIndex = 8;
            this.txt_aicrSection667C.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_aicrSection667C.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_aicrSection667C.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label167
            // 
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label167.Location = new System.Drawing.Point(24, 490);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(361, 30);
            this.label167.TabIndex = 393;
            this.label167.Text = "Enter the gross grant equivalent of the aid under the Agricultural De Minimis Regu" +
    "lation in this return under the following provision –";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.ForeColor = System.Drawing.Color.DarkGreen;
            this.label164.Location = new System.Drawing.Point(402, 456);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(16, 13);
            this.label164.TabIndex = 392;
            this.label164.Text = "€ ";
            // 
            // txt_aicrSection216F
            // 
            this.txt_aicrSection216F.Location = new System.Drawing.Point(418, 452);
            this.txt_aicrSection216F.Name = "txt_aicrSection216F";
            this.txt_aicrSection216F.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aicrSection216F.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aicrSection216F.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection216F.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection216F.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection216F.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection216F.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aicrSection216F.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aicrSection216F.Properties.Mask.PlaceHolder = ' ';
            this.txt_aicrSection216F.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aicrSection216F.Size = new System.Drawing.Size(112, 20);
            this.txt_aicrSection216F.TabIndex = 7;
            this.txt_aicrSection216F.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_aicrSection216F.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_aicrSection216F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label166
            // 
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label166.Location = new System.Drawing.Point(24, 452);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(361, 30);
            this.label166.TabIndex = 390;
            this.label166.Text = "4. Section 216F Exemption of certain profits from production, maintenance and repa" +
    "ir of certain musical instrument";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label165.Location = new System.Drawing.Point(24, 430);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(328, 13);
            this.label165.TabIndex = 389;
            this.label165.Text = "3. Section 286 (1)(N) Industrial Buildings Aviation Services Facilities";
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.ForeColor = System.Drawing.Color.DarkGreen;
            this.label163.Location = new System.Drawing.Point(402, 430);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(16, 13);
            this.label163.TabIndex = 388;
            this.label163.Text = "€ ";
            // 
            // txt_aicrSection286N
            // 
            this.txt_aicrSection286N.Location = new System.Drawing.Point(418, 426);
            this.txt_aicrSection286N.Name = "txt_aicrSection286N";
            this.txt_aicrSection286N.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aicrSection286N.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aicrSection286N.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection286N.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection286N.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection286N.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection286N.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aicrSection286N.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aicrSection286N.Properties.Mask.PlaceHolder = ' ';
            this.txt_aicrSection286N.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aicrSection286N.Size = new System.Drawing.Size(112, 20);
            this.txt_aicrSection286N.TabIndex = 6;
            this.txt_aicrSection286N.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_aicrSection286N.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_aicrSection286N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.ForeColor = System.Drawing.Color.DarkGreen;
            this.label161.Location = new System.Drawing.Point(402, 404);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(16, 13);
            this.label161.TabIndex = 385;
            this.label161.Text = "€ ";
            // 
            // txt_aicrSection372AAD
            // 
            this.txt_aicrSection372AAD.Location = new System.Drawing.Point(418, 400);
            this.txt_aicrSection372AAD.Name = "txt_aicrSection372AAD";
            this.txt_aicrSection372AAD.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aicrSection372AAD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aicrSection372AAD.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection372AAD.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection372AAD.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection372AAD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection372AAD.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aicrSection372AAD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aicrSection372AAD.Properties.Mask.PlaceHolder = ' ';
            this.txt_aicrSection372AAD.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aicrSection372AAD.Size = new System.Drawing.Size(112, 20);
            this.txt_aicrSection372AAD.TabIndex = 5;
            this.txt_aicrSection372AAD.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_aicrSection372AAD.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_aicrSection372AAD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label162.Location = new System.Drawing.Point(24, 404);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(197, 13);
            this.label162.TabIndex = 383;
            this.label162.Text = "2. Section 372 AAD Living City Initiative";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.ForeColor = System.Drawing.Color.DarkGreen;
            this.label159.Location = new System.Drawing.Point(402, 378);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(16, 13);
            this.label159.TabIndex = 382;
            this.label159.Text = "€ ";
            // 
            // txt_aicrSection372AAC
            // 
            this.txt_aicrSection372AAC.Location = new System.Drawing.Point(418, 374);
            this.txt_aicrSection372AAC.Name = "txt_aicrSection372AAC";
            this.txt_aicrSection372AAC.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aicrSection372AAC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aicrSection372AAC.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection372AAC.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection372AAC.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aicrSection372AAC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aicrSection372AAC.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aicrSection372AAC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aicrSection372AAC.Properties.Mask.PlaceHolder = ' ';
            this.txt_aicrSection372AAC.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aicrSection372AAC.Size = new System.Drawing.Size(112, 20);
            this.txt_aicrSection372AAC.TabIndex = 4;
            this.txt_aicrSection372AAC.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_aicrSection372AAC.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_aicrSection372AAC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label160.Location = new System.Drawing.Point(24, 378);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(197, 13);
            this.label160.TabIndex = 380;
            this.label160.Text = "1. Section 372 AAC Living City Initiative";
            // 
            // label158
            // 
            this.label158.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label158.Location = new System.Drawing.Point(24, 341);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(361, 34);
            this.label158.TabIndex = 379;
            this.label158.Text = "If you are applying for aid under the Agricultural De Minimis Regulation, please t" +
    "ick the box\t";
            // 
            // chk_aicrCheckbox
            // 
            this.chk_aicrCheckbox.Location = new System.Drawing.Point(418, 340);
            this.chk_aicrCheckbox.Name = "chk_aicrCheckbox";
            this.chk_aicrCheckbox.Properties.Caption = "";
            this.chk_aicrCheckbox.Size = new System.Drawing.Size(21, 19);
            this.chk_aicrCheckbox.TabIndex = 3;
            this.chk_aicrCheckbox.CheckedChanged += new System.EventHandler(this.chk_aicrCheckbox_CheckedChanged);
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.ForeColor = System.Drawing.Color.DarkGreen;
            this.label157.Location = new System.Drawing.Point(402, 298);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(16, 13);
            this.label157.TabIndex = 377;
            this.label157.Text = "€ ";
            // 
            // txt_dmaGrossGrant
            // 
            this.txt_dmaGrossGrant.Location = new System.Drawing.Point(418, 295);
            this.txt_dmaGrossGrant.Name = "txt_dmaGrossGrant";
            this.txt_dmaGrossGrant.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dmaGrossGrant.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dmaGrossGrant.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dmaGrossGrant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dmaGrossGrant.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dmaGrossGrant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dmaGrossGrant.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_dmaGrossGrant.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dmaGrossGrant.Properties.Mask.PlaceHolder = ' ';
            this.txt_dmaGrossGrant.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dmaGrossGrant.Size = new System.Drawing.Size(112, 20);
            this.txt_dmaGrossGrant.TabIndex = 2;
            this.txt_dmaGrossGrant.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaGrossGrant_Spin);
            this.txt_dmaGrossGrant.TextChanged += new System.EventHandler(this.txt_dmaGrossGrant_TextChanged);
            this.txt_dmaGrossGrant.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaGrossGrant_KeyPress);
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.ForeColor = System.Drawing.Color.DarkGreen;
            this.label156.Location = new System.Drawing.Point(402, 222);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(16, 13);
            this.label156.TabIndex = 375;
            this.label156.Text = "€ ";
            // 
            // txt_dmaPreviousYearAid
            // 
            this.txt_dmaPreviousYearAid.Location = new System.Drawing.Point(418, 219);
            this.txt_dmaPreviousYearAid.Name = "txt_dmaPreviousYearAid";
            this.txt_dmaPreviousYearAid.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dmaPreviousYearAid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dmaPreviousYearAid.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dmaPreviousYearAid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dmaPreviousYearAid.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_dmaPreviousYearAid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dmaPreviousYearAid.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_dmaPreviousYearAid.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dmaPreviousYearAid.Properties.Mask.PlaceHolder = ' ';
            this.txt_dmaPreviousYearAid.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dmaPreviousYearAid.Size = new System.Drawing.Size(112, 20);
            this.txt_dmaPreviousYearAid.TabIndex = 1;
            this.txt_dmaPreviousYearAid.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dmaPreviousYearAid_Spin);
            this.txt_dmaPreviousYearAid.TextChanged += new System.EventHandler(this.txt_dmaPreviousYearAid_TextChanged);
            this.txt_dmaPreviousYearAid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dmaPreviousYearAid_KeyPress);
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label155.Location = new System.Drawing.Point(24, 298);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(262, 13);
            this.label155.TabIndex = 373;
            this.label155.Text = "The gross grant equivalent of the aid in this return is ";
            // 
            // label154
            // 
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label154.Location = new System.Drawing.Point(24, 222);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(361, 73);
            this.label154.TabIndex = 372;
            this.label154.Text = resources.GetString("label154.Text");
            // 
            // label153
            // 
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label153.Location = new System.Drawing.Point(24, 186);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(361, 34);
            this.label153.TabIndex = 371;
            this.label153.Text = "If you are applying for aid under the General De Minimis Regulation, please tick t" +
    "he box ";
            // 
            // chk_dmaCheckbox
            // 
            this.chk_dmaCheckbox.Location = new System.Drawing.Point(418, 185);
            this.chk_dmaCheckbox.Name = "chk_dmaCheckbox";
            this.chk_dmaCheckbox.Properties.Caption = "";
            this.chk_dmaCheckbox.Size = new System.Drawing.Size(21, 19);
            this.chk_dmaCheckbox.TabIndex = 0;
            this.chk_dmaCheckbox.CheckedChanged += new System.EventHandler(this.chk_dmaCheckbox_CheckedChanged);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label147.Location = new System.Drawing.Point(10, 162);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(561, 13);
            this.label147.TabIndex = 369;
            this.label147.Text = "4. Section 216F Exemption of certain profit from production, maintenance, and repa" +
    "ir of certain musical instruments";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label148.Location = new System.Drawing.Point(10, 136);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(310, 13);
            this.label148.TabIndex = 368;
            this.label148.Text = "3. Sec 286 (1)(N) Industrial Buildings Aviation Services Facilities";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label149.Location = new System.Drawing.Point(10, 110);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(179, 13);
            this.label149.TabIndex = 367;
            this.label149.Text = "2. Sec 372 AAD Living City Initiative";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label150.Location = new System.Drawing.Point(10, 84);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(179, 13);
            this.label150.TabIndex = 366;
            this.label150.Text = "1. Sec 372 AAC Living City Initiative";
            // 
            // label151
            // 
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label151.Location = new System.Drawing.Point(10, 39);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(589, 39);
            this.label151.TabIndex = 365;
            this.label151.Text = "Where a claim is made under the following provisions, a declaration in respect of" +
    " Commission Regulation (EU) 2023/2831 of 13 December 2023 (\"the General De Minim" +
    "is Regulation\") is required-";
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label152);
            this.panelControl13.Location = new System.Drawing.Point(5, 3);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(638, 24);
            this.panelControl13.TabIndex = 144;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label152
            // 
            this.label152.BackColor = System.Drawing.Color.Transparent;
            this.label152.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label152.ForeColor = System.Drawing.Color.White;
            this.label152.Location = new System.Drawing.Point(5, 3);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(233, 20);
            this.label152.TabIndex = 126;
            this.label152.Text = "De Minimis - EU State Aid";
            // 
            // pnl_ChargeablePerson
            // 
            this.pnl_ChargeablePerson.Controls.Add(this.txt_reason_otherreason);
            this.pnl_ChargeablePerson.Controls.Add(this.label146);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checknoneabove);
            this.pnl_ChargeablePerson.Controls.Add(this.label145);
            this.pnl_ChargeablePerson.Controls.Add(this.label144);
            this.pnl_ChargeablePerson.Controls.Add(this.label143);
            this.pnl_ChargeablePerson.Controls.Add(this.label142);
            this.pnl_ChargeablePerson.Controls.Add(this.label141);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checknonpayeincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label139);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkrentalincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label140);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkforeignincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label132);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkshareoptions);
            this.pnl_ChargeablePerson.Controls.Add(this.label135);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkforeignbank);
            this.pnl_ChargeablePerson.Controls.Add(this.label131);
            this.pnl_ChargeablePerson.Controls.Add(this.panelControl12);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkother);
            this.pnl_ChargeablePerson.Controls.Add(this.label130);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkproprietarydirector);
            this.pnl_ChargeablePerson.Controls.Add(this.label133);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkpaygrossincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label134);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checkpayenetincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label136);
            this.pnl_ChargeablePerson.Controls.Add(this.chk_reason_checktradeincome);
            this.pnl_ChargeablePerson.Controls.Add(this.label137);
            this.pnl_ChargeablePerson.Controls.Add(this.label138);
            this.pnl_ChargeablePerson.Location = new System.Drawing.Point(9, 183);
            this.pnl_ChargeablePerson.Name = "pnl_ChargeablePerson";
            this.pnl_ChargeablePerson.Size = new System.Drawing.Size(641, 467);
            this.pnl_ChargeablePerson.TabIndex = 151;
            this.pnl_ChargeablePerson.Visible = false;
            // 
            // txt_reason_otherreason
            // 
            this.txt_reason_otherreason.Location = new System.Drawing.Point(351, 398);
            this.txt_reason_otherreason.Name = "txt_reason_otherreason";
            this.txt_reason_otherreason.Properties.MaxLength = 170;
            this.txt_reason_otherreason.Size = new System.Drawing.Size(214, 44);
            this.txt_reason_otherreason.TabIndex = 24;
            this.txt_reason_otherreason.Properties.Enter += new System.EventHandler(this.medit_prsiexemptreasonself_Properties_Enter);
            this.txt_reason_otherreason.TextChanged += new System.EventHandler(this.txt_reason_otherreason_TextChanged);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(20, 400);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(43, 13);
            this.label146.TabIndex = 187;
            this.label146.Text = "Reason";
            // 
            // chk_reason_checknoneabove
            // 
            this.chk_reason_checknoneabove.Location = new System.Drawing.Point(350, 446);
            this.chk_reason_checknoneabove.Name = "chk_reason_checknoneabove";
            this.chk_reason_checknoneabove.Properties.Caption = "";
            this.chk_reason_checknoneabove.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checknoneabove.TabIndex = 22;
            this.chk_reason_checknoneabove.CheckedChanged += new System.EventHandler(this.chk_reason_checknoneabove_CheckedChanged);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(20, 446);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(245, 13);
            this.label145.TabIndex = 184;
            this.label145.Text = "None of the above but you wish to file a Form 11 ";
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(19, 113);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(574, 31);
            this.label144.TabIndex = 183;
            this.label144.Text = "Please confirm the reason why you are a chargeable person and filing a Form 11 or" +
    " are filing on behalf of a chargeable person. ";
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(20, 76);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(574, 31);
            this.label143.TabIndex = 182;
            this.label143.Text = "All chargeable persons are required to file a Form 11 and pay the liabilities aris" +
    "ing for the tax years for which they are a \'chargeable person\'.";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label142.Location = new System.Drawing.Point(26, 148);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(117, 13);
            this.label142.TabIndex = 181;
            this.label142.Text = "* Tick all that apply";
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(20, 42);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(574, 31);
            this.label141.TabIndex = 180;
            this.label141.Text = "A \'chargeable person\' for self-assessment purposes is a person who is chargeable " +
    "to tax on that person\'s own account or on another person\'s account in respect of" +
    " a chargeable period.";
            // 
            // chk_reason_checknonpayeincome
            // 
            this.chk_reason_checknonpayeincome.Location = new System.Drawing.Point(350, 353);
            this.chk_reason_checknonpayeincome.Name = "chk_reason_checknonpayeincome";
            this.chk_reason_checknonpayeincome.Properties.Caption = "";
            this.chk_reason_checknonpayeincome.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checknonpayeincome.TabIndex = 20;
            this.chk_reason_checknonpayeincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(20, 354);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(300, 13);
            this.label139.TabIndex = 178;
            this.label139.Text = "Other non-PAYE income only (dividends, deposit interest etc)";
            // 
            // chk_reason_checkrentalincome
            // 
            this.chk_reason_checkrentalincome.Location = new System.Drawing.Point(350, 330);
            this.chk_reason_checkrentalincome.Name = "chk_reason_checkrentalincome";
            this.chk_reason_checkrentalincome.Properties.Caption = "";
            this.chk_reason_checkrentalincome.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkrentalincome.TabIndex = 18;
            this.chk_reason_checkrentalincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(20, 331);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(99, 13);
            this.label140.TabIndex = 177;
            this.label140.Text = "Rental Income only";
            // 
            // chk_reason_checkforeignincome
            // 
            this.chk_reason_checkforeignincome.Location = new System.Drawing.Point(351, 307);
            this.chk_reason_checkforeignincome.Name = "chk_reason_checkforeignincome";
            this.chk_reason_checkforeignincome.Properties.Caption = "";
            this.chk_reason_checkforeignincome.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkforeignincome.TabIndex = 14;
            this.chk_reason_checkforeignincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(20, 308);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(104, 13);
            this.label132.TabIndex = 174;
            this.label132.Text = "Foreign Income only";
            // 
            // chk_reason_checkshareoptions
            // 
            this.chk_reason_checkshareoptions.Location = new System.Drawing.Point(351, 284);
            this.chk_reason_checkshareoptions.Name = "chk_reason_checkshareoptions";
            this.chk_reason_checkshareoptions.Properties.Caption = "";
            this.chk_reason_checkshareoptions.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkshareoptions.TabIndex = 12;
            this.chk_reason_checkshareoptions.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(20, 285);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(114, 13);
            this.label135.TabIndex = 173;
            this.label135.Text = "Share options granted";
            // 
            // chk_reason_checkforeignbank
            // 
            this.chk_reason_checkforeignbank.Location = new System.Drawing.Point(350, 262);
            this.chk_reason_checkforeignbank.Name = "chk_reason_checkforeignbank";
            this.chk_reason_checkforeignbank.Properties.Caption = "";
            this.chk_reason_checkforeignbank.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkforeignbank.TabIndex = 10;
            this.chk_reason_checkforeignbank.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(20, 262);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(234, 13);
            this.label131.TabIndex = 170;
            this.label131.Text = "Opened a Foreign Bank account in the tax year";
            // 
            // panelControl12
            // 
            this.panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl12.Appearance.Options.UseBackColor = true;
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.label129);
            this.panelControl12.Location = new System.Drawing.Point(3, 3);
            this.panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(638, 24);
            this.panelControl12.TabIndex = 166;
            this.panelControl12.VisibleChanged += new System.EventHandler(this.panelControl10_VisibleChanged);
            // 
            // label129
            // 
            this.label129.BackColor = System.Drawing.Color.Transparent;
            this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label129.ForeColor = System.Drawing.Color.White;
            this.label129.Location = new System.Drawing.Point(5, 3);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(595, 21);
            this.label129.TabIndex = 54;
            this.label129.Text = "Chargeable Person";
            // 
            // chk_reason_checkother
            // 
            this.chk_reason_checkother.Location = new System.Drawing.Point(350, 376);
            this.chk_reason_checkother.Name = "chk_reason_checkother";
            this.chk_reason_checkother.Properties.Caption = "";
            this.chk_reason_checkother.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkother.TabIndex = 26;
            this.chk_reason_checkother.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(20, 377);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(281, 13);
            this.label130.TabIndex = 162;
            this.label130.Text = "Required to file a Form 11 for another reason (eg. SARP)";
            // 
            // chk_reason_checkproprietarydirector
            // 
            this.chk_reason_checkproprietarydirector.Location = new System.Drawing.Point(350, 239);
            this.chk_reason_checkproprietarydirector.Name = "chk_reason_checkproprietarydirector";
            this.chk_reason_checkproprietarydirector.Properties.Caption = "";
            this.chk_reason_checkproprietarydirector.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkproprietarydirector.TabIndex = 8;
            this.chk_reason_checkproprietarydirector.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(20, 239);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(102, 13);
            this.label133.TabIndex = 148;
            this.label133.Text = "Proprietary Director";
            // 
            // chk_reason_checkpaygrossincome
            // 
            this.chk_reason_checkpaygrossincome.Location = new System.Drawing.Point(350, 216);
            this.chk_reason_checkpaygrossincome.Name = "chk_reason_checkpaygrossincome";
            this.chk_reason_checkpaygrossincome.Properties.Caption = "";
            this.chk_reason_checkpaygrossincome.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkpaygrossincome.TabIndex = 6;
            this.chk_reason_checkpaygrossincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(20, 216);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(315, 13);
            this.label134.TabIndex = 145;
            this.label134.Text = "PAYE income, and other non-PAYE income over €30,000(grosss)";
            // 
            // chk_reason_checkpayenetincome
            // 
            this.chk_reason_checkpayenetincome.Location = new System.Drawing.Point(350, 193);
            this.chk_reason_checkpayenetincome.Name = "chk_reason_checkpayenetincome";
            this.chk_reason_checkpayenetincome.Properties.Caption = "";
            this.chk_reason_checkpayenetincome.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checkpayenetincome.TabIndex = 4;
            this.chk_reason_checkpayenetincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(20, 193);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(294, 13);
            this.label136.TabIndex = 141;
            this.label136.Text = "PAYE income, and other non-PAYE income over €5,000(net)";
            // 
            // chk_reason_checktradeincome
            // 
            this.chk_reason_checktradeincome.Location = new System.Drawing.Point(350, 170);
            this.chk_reason_checktradeincome.Name = "chk_reason_checktradeincome";
            this.chk_reason_checktradeincome.Properties.Caption = "";
            this.chk_reason_checktradeincome.Size = new System.Drawing.Size(21, 19);
            this.chk_reason_checktradeincome.TabIndex = 2;
            this.chk_reason_checktradeincome.CheckedChanged += new System.EventHandler(this.chk_reason_checktradeincome_CheckedChanged);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(20, 171);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(166, 13);
            this.label137.TabIndex = 138;
            this.label137.Text = "Trading income (no PAYE income)";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label138.Location = new System.Drawing.Point(336, 148);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(150, 13);
            this.label138.TabIndex = 137;
            this.label138.Text = "Self/Spouse/Civil Partner";
            // 
            // pnlNewContacDetails
            // 
            this.pnlNewContacDetails.Controls.Add(this.label86);
            this.pnlNewContacDetails.Controls.Add(this.label84);
            this.pnlNewContacDetails.Controls.Add(this.label82);
            this.pnlNewContacDetails.Controls.Add(this.label81);
            this.pnlNewContacDetails.Controls.Add(this.label53);
            this.pnlNewContacDetails.Controls.Add(this.panelControl11);
            this.pnlNewContacDetails.Location = new System.Drawing.Point(9, 6630);
            this.pnlNewContacDetails.Name = "pnlNewContacDetails";
            this.pnlNewContacDetails.Size = new System.Drawing.Size(644, 186);
            this.pnlNewContacDetails.TabIndex = 150;
            this.pnlNewContacDetails.Visible = false;
            // 
            // label86
            // 
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label86.Location = new System.Drawing.Point(10, 141);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(607, 39);
            this.label86.TabIndex = 369;
        }
    }
}
