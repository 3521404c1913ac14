namespace Personal_TAX
{
    public partial class frmCapitalGains2017 : frm_Master
    {
    #region Methods
        private void InitializeComponentPart8()
        {
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(117, 386);
            this.panel8.TabIndex = 199;
            this.txt_chargeadisposalbusinessassetself_cy.Location = new System.Drawing.Point(3, 129);
            this.txt_chargeadisposalbusinessassetself_cy.Name = "txt_chargeadisposalbusinessassetself_cy";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeadisposalbusinessassetself_cy.TabIndex = 9;
            this.txt_chargeadisposalbusinessassetself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeadisposalbusinessassetself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeadisposalbusinessassetself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeadisposalbusinessassetself_cy.TextChanged += new System.EventHandler(this.txt_chargeadisposalbusinessassetself_cy_TextChanged);
            // 
            // dt_chargeacpodatedisposalself_cy
            // 
            this.dt_chargeacpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 294);
            this.dt_chargeacpodatedisposalself_cy.Name = "dt_chargeacpodatedisposalself_cy";
            this.dt_chargeacpodatedisposalself_cy.Properties.AllowNullInput=DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargeacpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargeacpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalself_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargeacpodatedisposalself_cy.TabIndex = 6;
            // 
            // txt_chargegainamidrtself_cy
            // 
            this.txt_chargegainamidrtself_cy.Location = new System.Drawing.Point(3, 23);
            this.txt_chargegainamidrtself_cy.Name = "txt_chargegainamidrtself_cy";
            this.txt_chargegainamidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainamidrtself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainamidrtself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainamidrtself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainamidrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainamidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtself_cy.TabIndex = 1;
            this.txt_chargegainamidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainamidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainamidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainamidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_foreignlifeaself_cy
            // 
            this.txt_foreignlifeaself_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_foreignlifeaself_cy.Name = "txt_foreignlifeaself_cy";
            this.txt_foreignlifeaself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaself_cy.TabIndex = 3;
            this.txt_foreignlifeaself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifeaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifeaself_cy_TextChanged);
            // 
            // txt_chargegainahighrtself_cy
            // 
            this.txt_chargegainahighrtself_cy.Location = new System.Drawing.Point(3, 61);
            this.txt_chargegainahighrtself_cy.Name = "txt_chargegainahighrtself_cy";
            this.txt_chargegainahighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainahighrtself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainahighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtself_cy.TabIndex = 2;
            this.txt_chargegainahighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainahighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainahighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainahighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargearezoneself_cy
            // 
            this.txt_chargearezoneself_cy.Location = new System.Drawing.Point(3, 324);
            this.txt_chargearezoneself_cy.Name = "txt_chargearezoneself_cy";
            this.txt_chargearezoneself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargearezoneself_cy.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargearezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargearezoneself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargearezoneself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargearezoneself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargearezoneself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargearezoneself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargearezoneself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargearezoneself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezoneself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezoneself_cy.TabIndex = 7;
            this.txt_chargearezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargearezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargearezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargearezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargeacpoself_cy
            // 
            this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 234);
            this.txt_chargeacpoself_cy.Name = "txt_chargeacpoself_cy";
            this.txt_chargeacpoself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargeacpoself_cy.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargeacpoself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeacpoself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeacpoself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeacpoself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeacpoself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeacpoself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeacpoself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeacpoself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpoself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpoself_cy.TabIndex = 5;
            this.txt_chargeacpoself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeacpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeacpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeacpoself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargegainalowrtself_cy
            // 
            this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 191);
            this.txt_chargegainalowrtself_cy.Name = "txt_chargegainalowrtself_cy";
            this.txt_chargegainalowrtself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainalowrtself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainalowrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtself_cy.TabIndex = 4;
            this.txt_chargegainalowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainalowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.Location = new System.Drawing.Point(0, 3);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(79, 13);
            this.label232.TabIndex = 0;
            this.label232.Text = "Current Year";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txt_chargeadisposalbusinessassetself_ly);
            this.panel7.Controls.Add(this.dt_chargeacpodatedisposalself_ly);
            this.panel7.Controls.Add(this.txt_chargegainamidrtself_ly);
            this.panel7.Controls.Add(this.txt_foreignlifeaself_ly);
            this.panel7.Controls.Add(this.txt_chargegainahighrtself_ly);
            this.panel7.Controls.Add(this.txt_chargearezoneself_ly);
            this.panel7.Controls.Add(this.txt_chargeacpoself_ly);
            this.panel7.Controls.Add(this.txt_chargegainalowrtself_ly);
            this.panel7.Controls.Add(this.label231);
            this.panel7.Location = new System.Drawing.Point(250, 48);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(116, 384);
            this.panel7.TabIndex = 198;
            // 
            // txt_chargeadisposalbusinessassetself_ly
            // 
            this.txt_chargeadisposalbusinessassetself_ly.Location = new System.Drawing.Point(2, 127);
            this.txt_chargeadisposalbusinessassetself_ly.Name = "txt_chargeadisposalbusinessassetself_ly";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.ReadOnly = true;
            this.txt_chargeadisposalbusinessassetself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeadisposalbusinessassetself_ly.TabIndex = 206;
            this.txt_chargeadisposalbusinessassetself_ly.TabStop = false;
            // 
            // dt_chargeacpodatedisposalself_ly
            // 
            this.dt_chargeacpodatedisposalself_ly.EditValue = null;
            this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 292);
            this.dt_chargeacpodatedisposalself_ly.Name = "dt_chargeacpodatedisposalself_ly";
            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargeacpodatedisposalself_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_ly.Properties.ReadOnly = true;
            this.dt_chargeacpodatedisposalself_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalself_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_chargeacpodatedisposalself_ly.TabIndex = 203;
            this.dt_chargeacpodatedisposalself_ly.TabStop = false;
            // 
            // txt_chargegainamidrtself_ly
            // 
            this.txt_chargegainamidrtself_ly.Location = new System.Drawing.Point(2, 21);
            this.txt_chargegainamidrtself_ly.Name = "txt_chargegainamidrtself_ly";
            this.txt_chargegainamidrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainamidrtself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainamidrtself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainamidrtself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainamidrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainamidrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtself_ly.TabIndex = 1;
            this.txt_chargegainamidrtself_ly.TabStop = false;
            // 
            // txt_foreignlifeaself_ly
            // 
            this.txt_foreignlifeaself_ly.Location = new System.Drawing.Point(2, 92);
            this.txt_foreignlifeaself_ly.Name = "txt_foreignlifeaself_ly";
            this.txt_foreignlifeaself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifeaself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaself_ly.Properties.ReadOnly = true;
            this.txt_foreignlifeaself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaself_ly.TabIndex = 1;
            this.txt_foreignlifeaself_ly.TabStop = false;
            // 
            // txt_chargegainahighrtself_ly
            // 
            this.txt_chargegainahighrtself_ly.Location = new System.Drawing.Point(2, 59);
            this.txt_chargegainahighrtself_ly.Name = "txt_chargegainahighrtself_ly";
            this.txt_chargegainahighrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainahighrtself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainahighrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtself_ly.TabIndex = 1;
            this.txt_chargegainahighrtself_ly.TabStop = false;
            // 
            // txt_chargearezoneself_ly
            // 
            this.txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 322);
            this.txt_chargearezoneself_ly.Name = "txt_chargearezoneself_ly";
            this.txt_chargearezoneself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargearezoneself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargearezoneself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargearezoneself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargearezoneself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargearezoneself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargearezoneself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargearezoneself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargearezoneself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargearezoneself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargearezoneself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezoneself_ly.Properties.ReadOnly = true;
            this.txt_chargearezoneself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezoneself_ly.TabIndex = 1;
            this.txt_chargearezoneself_ly.TabStop = false;
            // 
            // txt_chargeacpoself_ly
            // 
            this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 232);
            this.txt_chargeacpoself_ly.Name = "txt_chargeacpoself_ly";
            this.txt_chargeacpoself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargeacpoself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargeacpoself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeacpoself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeacpoself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeacpoself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeacpoself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeacpoself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeacpoself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeacpoself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeacpoself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpoself_ly.Properties.ReadOnly = true;
            this.txt_chargeacpoself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpoself_ly.TabIndex = 1;
            this.txt_chargeacpoself_ly.TabStop = false;
            // 
            // txt_chargegainalowrtself_ly
            // 
            this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 189);
            this.txt_chargegainalowrtself_ly.Name = "txt_chargegainalowrtself_ly";
            this.txt_chargegainalowrtself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtself_ly.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainalowrtself_ly.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainalowrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtself_ly.TabIndex = 1;
            this.txt_chargegainalowrtself_ly.TabStop = false;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(1, 1);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(60, 13);
            this.label231.TabIndex = 0;
            this.label231.Text = "Last Year";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode=System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label84);
            this.panelControl3.Location = new System.Drawing.Point(4, 3);
            this.panelControl3.LookAndFeel.Style=DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(817, 24);
            this.panelControl3.TabIndex = 197;
            this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(3, 3);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(751, 20);
            this.label84.TabIndex = 93;
            this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2017 - 30 N" +
                "ovember 2017";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(10, 69);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(220, 29);
            this.label33.TabIndex = 0;
            this.label33.Text = "a) Enter amount of net gain to be charged at 33%";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(10, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(220, 29);
            this.label37.TabIndex = 0;
            this.label37.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            // 
            // label88
            // 
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(10, 103);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(220, 29);
            this.label88.TabIndex = 0;
            this.label88.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies" +
                ")";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(10, 343);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(84, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Date of disposal";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 277);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(220, 58);
            this.label22.TabIndex = 0;
            this.label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Pur" +
                "chase Order (CPO) which has accrued in 2017 by virtue of S. 542(1)(d)";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(10, 365);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(220, 56);
            this.label38.TabIndex = 0;
            this.label38.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/releva" +
                "nt planning decisions to be charged at 80% (S. 649B)\r\n";
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(10, 235);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(225, 35);
            this.label87.TabIndex = 0;
            this.label87.Text = "d) Enter amount of net gain in respect of Venture Fund Capital to be charged at 1" +
                "5%";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(614, 30);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(48, 13);
            this.label86.TabIndex = 0;
            this.label86.Text = "Spouse";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(357, 30);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(28, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Self";
            // 
            // pnl_ClaimReliefSpouse
            // 
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel29);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel27);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label55);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label60);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel17);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel16);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label132);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label133);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel21);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel20);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label140);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label139);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panelControl2);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label50);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label49);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label48);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label47);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label46);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label45);
            this.pnl_ClaimReliefSpouse.Location = new System.Drawing.Point(6, 788);
            this.pnl_ClaimReliefSpouse.Name = "pnl_ClaimReliefSpouse";
            this.pnl_ClaimReliefSpouse.Size = new System.Drawing.Size(775, 324);
            this.pnl_ClaimReliefSpouse.TabIndex = 202;
            this.pnl_ClaimReliefSpouse.Visible = false;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label138);
            this.panel29.Controls.Add(this.label137);
            this.panel29.Controls.Add(this.label136);
            this.panel29.Controls.Add(this.label135);
            this.panel29.Controls.Add(this.label134);
            this.panel29.Location = new System.Drawing.Point(506, 66);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(16, 135);
            this.panel29.TabIndex = 221;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.ForeColor = System.Drawing.Color.Green;
            this.label138.Location = new System.Drawing.Point(2, 118);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(14, 13);
            this.label138.TabIndex = 0;
            this.label138.Text = "€";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.ForeColor = System.Drawing.Color.Green;
            this.label137.Location = new System.Drawing.Point(2, 94);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(14, 13);
            this.label137.TabIndex = 0;
            this.label137.Text = "€";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.ForeColor = System.Drawing.Color.Green;
            this.label136.Location = new System.Drawing.Point(2, 66);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(14, 13);
            this.label136.TabIndex = 0;
            this.label136.Text = "€";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(2, 33);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(14, 13);
            this.label135.TabIndex = 0;
            this.label135.Text = "€";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.ForeColor = System.Drawing.Color.Green;
            this.label134.Location = new System.Drawing.Point(2, 2);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(14, 13);
            this.label134.TabIndex = 0;
            this.label134.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label131);
            this.panel27.Controls.Add(this.label130);
            this.panel27.Controls.Add(this.label129);
            this.panel27.Controls.Add(this.label128);
            this.panel27.Controls.Add(this.label127);
            this.panel27.Location = new System.Drawing.Point(246, 65);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(14, 144);
            this.panel27.TabIndex = 219;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 121);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(14, 13);
            this.label131.TabIndex = 211;
            this.label131.Text = "€";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.Color.Green;
            this.label130.Location = new System.Drawing.Point(0, 94);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 207;
            this.label130.Text = "€";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.Green;
            this.label129.Location = new System.Drawing.Point(0, 66);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 210;
            this.label129.Text = "€";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.Green;
            this.label128.Location = new System.Drawing.Point(0, 33);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(14, 13);
            this.label128.TabIndex = 209;
            this.label128.Text = "€";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.Green;
            this.label127.Location = new System.Drawing.Point(0, 2);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(14, 13);
            this.label127.TabIndex = 208;
            this.label127.Text = "€";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(623, 27);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 13);
            this.label55.TabIndex = 218;
            this.label55.Text = "Spouse";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(365, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(28, 13);
            this.label60.TabIndex = 217;
            this.label60.Text = "Self";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.medit_otherspecify_cy);
            this.panel17.Controls.Add(this.txt_amountconsiderationself_cy);
            this.panel17.Controls.Add(this.txt_disposalsitechildself_cy);
            this.panel17.Controls.Add(this.txt_retirementreliefotheramount_cy);
            this.panel17.Controls.Add(this.txt_retirementrelieffamilyamount_cy);
            this.panel17.Controls.Add(this.txt_residentreliefamount_cy);
            this.panel17.Location = new System.Drawing.Point(384, 62);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(115, 250);
            this.panel17.TabIndex = 215;
            // 
            // medit_otherspecify_cy
            // 
            this.medit_otherspecify_cy.Location = new System.Drawing.Point(1, 147);
            this.medit_otherspecify_cy.Name = "medit_otherspecify_cy";
            this.medit_otherspecify_cy.Properties.MaxLength = 40;
            this.medit_otherspecify_cy.Size = new System.Drawing.Size(112, 100);
            this.medit_otherspecify_cy.TabIndex = 6;
            this.medit_otherspecify_cy.Enter += new System.EventHandler(this.medit_otherspecify_cy_Enter);
            // 
            // txt_amountconsiderationself_cy
            // 
            this.txt_amountconsiderationself_cy.Location = new System.Drawing.Point(1, 120);
            this.txt_amountconsiderationself_cy.Name = "txt_amountconsiderationself_cy";
            this.txt_amountconsiderationself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountconsiderationself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountconsiderationself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountconsiderationself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountconsiderationself_cy.TabIndex = 5;
            this.txt_amountconsiderationself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_amountconsiderationself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_amountconsiderationself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_amountconsiderationself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_disposalsitechildself_cy
            // 
            this.txt_disposalsitechildself_cy.Location = new System.Drawing.Point(1, 94);
            this.txt_disposalsitechildself_cy.Name = "txt_disposalsitechildself_cy";
            this.txt_disposalsitechildself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildself_cy.Properties.Appearance.TextOptions.HAlignment=DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildself_cy.Properties.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildself_cy.Properties.EditFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_disposalsitechildself_cy.Properties.Mask.MaskType= DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_disposalsitechildself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildself_cy.TabIndex = 4;
            this.txt_disposalsitechildself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_disposalsitechildself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_disposalsitechildself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_disposalsitechildself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
        }
        #endregion
    }
}
