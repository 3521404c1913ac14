namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        void InitializeComponentPart11()
        {
            this.txt_chargebcpospouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebcpospouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpospouse_ly.Properties.ReadOnly = true;
            this.txt_chargebcpospouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebcpospouse_ly.TabIndex = 1;
            this.txt_chargebcpospouse_ly.TabStop = false;
            // 
            // txt_chargegainblowrtspouse_ly
            // 
            this.txt_chargegainblowrtspouse_ly.Location = new System.Drawing.Point(3, 263);
            this.txt_chargegainblowrtspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainblowrtspouse_ly.Name = "txt_chargegainblowrtspouse_ly";
            this.txt_chargegainblowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowrtspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainblowrtspouse_ly.TabIndex = 1;
            this.txt_chargegainblowrtspouse_ly.TabStop = false;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(0, 7);
            this.label241.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(72, 17);
            this.label241.TabIndex = 0;
            this.label241.Text = "Last Year";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.txt_chargebdisposalbusinessassetself_cy);
            this.panel13.Controls.Add(this.dt_chargebcpodatedisposalself_cy);
            this.panel13.Controls.Add(this.txt_foreignlifebself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbmediumrtself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbmidrtself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbhighrtself_cy);
            this.panel13.Controls.Add(this.txt_chargebrezoneself_cy);
            this.panel13.Controls.Add(this.txt_chargebcpoself_cy);
            this.panel13.Controls.Add(this.txt_chargegainblowrtself_cy);
            this.panel13.Controls.Add(this.label240);
            this.panel13.Location = new System.Drawing.Point(497, 56);
            this.panel13.Margin = new System.Windows.Forms.Padding(4);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(156, 558);
            this.panel13.TabIndex = 199;
            // 
            // txt_chargebdisposalbusinessassetself_cy
            // 
            this.txt_chargebdisposalbusinessassetself_cy.Location = new System.Drawing.Point(3, 191);
            this.txt_chargebdisposalbusinessassetself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargebdisposalbusinessassetself_cy.Name = "txt_chargebdisposalbusinessassetself_cy";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebdisposalbusinessassetself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebdisposalbusinessassetself_cy.TabIndex = 8;
            this.txt_chargebdisposalbusinessassetself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebdisposalbusinessassetself_cy.TextChanged += new System.EventHandler(this.txt_chargebdisposalbusinessassetself_cy_TextChanged);
            this.txt_chargebdisposalbusinessassetself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebdisposalbusinessassetself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // dt_chargebcpodatedisposalself_cy
            // 
            this.dt_chargebcpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalself_cy.Location = new System.Drawing.Point(3, 390);
            this.dt_chargebcpodatedisposalself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.dt_chargebcpodatedisposalself_cy.Name = "dt_chargebcpodatedisposalself_cy";
            this.dt_chargebcpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dt_chargebcpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalself_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargebcpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalself_cy.Size = new System.Drawing.Size(149, 22);
            this.dt_chargebcpodatedisposalself_cy.TabIndex = 6;
            this.dt_chargebcpodatedisposalself_cy.EditValueChanged += new System.EventHandler(this.dt_chargeacpodatedisposalself_cy_EditValueChanged);
            this.dt_chargebcpodatedisposalself_cy.TextChanged += new System.EventHandler(this.dt_chargebcpodatedisposalself_cy_TextChanged);
            // 
            // txt_foreignlifebself_cy
            // 
            this.txt_foreignlifebself_cy.Location = new System.Drawing.Point(3, 129);
            this.txt_foreignlifebself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignlifebself_cy.Name = "txt_foreignlifebself_cy";
            this.txt_foreignlifebself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifebself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifebself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifebself_cy.TabIndex = 3;
            this.txt_foreignlifebself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifebself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifebself_cy_TextChanged);
            this.txt_foreignlifebself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifebself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainbmediumrtself_cy
            // 
            this.txt_chargegainbmediumrtself_cy.Location = new System.Drawing.Point(1, 518);
            this.txt_chargegainbmediumrtself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainbmediumrtself_cy.Name = "txt_chargegainbmediumrtself_cy";
            this.txt_chargegainbmediumrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainbmediumrtself_cy.TabIndex = 1;
            this.txt_chargegainbmediumrtself_cy.Visible = false;
            this.txt_chargegainbmediumrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmediumrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainbmediumrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmediumrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainbmidrtself_cy
            // 
            this.txt_chargegainbmidrtself_cy.Location = new System.Drawing.Point(4, 31);
            this.txt_chargegainbmidrtself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainbmidrtself_cy.Name = "txt_chargegainbmidrtself_cy";
            this.txt_chargegainbmidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmidrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainbmidrtself_cy.TabIndex = 1;
            this.txt_chargegainbmidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainbmidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainbhighrtself_cy
            // 
            this.txt_chargegainbhighrtself_cy.Location = new System.Drawing.Point(3, 80);
            this.txt_chargegainbhighrtself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainbhighrtself_cy.Name = "txt_chargegainbhighrtself_cy";
            this.txt_chargegainbhighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbhighrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbhighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainbhighrtself_cy.TabIndex = 2;
            this.txt_chargegainbhighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbhighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainbhighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbhighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargebrezoneself_cy
            // 
            this.txt_chargebrezoneself_cy.Location = new System.Drawing.Point(3, 434);
            this.txt_chargebrezoneself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargebrezoneself_cy.Name = "txt_chargebrezoneself_cy";
            this.txt_chargebrezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezoneself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezoneself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezoneself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezoneself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebrezoneself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezoneself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebrezoneself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezoneself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebrezoneself_cy.TabIndex = 7;
            this.txt_chargebrezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebrezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargebrezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebrezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargebcpoself_cy
            // 
            this.txt_chargebcpoself_cy.Location = new System.Drawing.Point(3, 320);
            this.txt_chargebcpoself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargebcpoself_cy.Name = "txt_chargebcpoself_cy";
            this.txt_chargebcpoself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpoself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpoself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebcpoself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpoself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebcpoself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpoself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebcpoself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpoself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebcpoself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpoself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebcpoself_cy.TabIndex = 5;
            this.txt_chargebcpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebcpoself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargebcpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebcpoself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainblowrtself_cy
            // 
            this.txt_chargegainblowrtself_cy.Location = new System.Drawing.Point(3, 263);
            this.txt_chargegainblowrtself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainblowrtself_cy.Name = "txt_chargegainblowrtself_cy";
            this.txt_chargegainblowrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainblowrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainblowrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainblowrtself_cy.TabIndex = 4;
            this.txt_chargegainblowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainblowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(1, 3);
            this.label240.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(97, 17);
            this.label240.TabIndex = 0;
            this.label240.Text = "Current Year";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txt_chargebdisposalbusinessassetself_ly);
            this.panel12.Controls.Add(this.dt_chargebcpodatedisposalself_ly);
            this.panel12.Controls.Add(this.txt_foreignlifebself_ly);
            this.panel12.Controls.Add(this.txt_chargegainbmediumrtself_ly);
            this.panel12.Controls.Add(this.txt_chargegainbmidrtself_ly);
            this.panel12.Controls.Add(this.txt_chargegainbhighrtself_ly);
            this.panel12.Controls.Add(this.txt_chargebrezoneself_ly);
            this.panel12.Controls.Add(this.txt_chargebcpoself_ly);
            this.panel12.Controls.Add(this.txt_chargegainblowrtself_ly);
            this.panel12.Controls.Add(this.label239);
            this.panel12.Location = new System.Drawing.Point(333, 56);
            this.panel12.Margin = new System.Windows.Forms.Padding(4);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(153, 558);
            this.panel12.TabIndex = 198;
            // 
            // txt_chargebdisposalbusinessassetself_ly
            // 
            this.txt_chargebdisposalbusinessassetself_ly.Location = new System.Drawing.Point(3, 191);
            this.txt_chargebdisposalbusinessassetself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargebdisposalbusinessassetself_ly.Name = "txt_chargebdisposalbusinessassetself_ly";
            this.txt_chargebdisposalbusinessassetself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebdisposalbusinessassetself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebdisposalbusinessassetself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebdisposalbusinessassetself_ly.Properties.ReadOnly = true;
            this.txt_chargebdisposalbusinessassetself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebdisposalbusinessassetself_ly.TabIndex = 205;
            this.txt_chargebdisposalbusinessassetself_ly.TabStop = false;
            // 
            // dt_chargebcpodatedisposalself_ly
            // 
            this.dt_chargebcpodatedisposalself_ly.EditValue = null;
            this.dt_chargebcpodatedisposalself_ly.Location = new System.Drawing.Point(3, 390);
            this.dt_chargebcpodatedisposalself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.dt_chargebcpodatedisposalself_ly.Name = "dt_chargebcpodatedisposalself_ly";
            this.dt_chargebcpodatedisposalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargebcpodatedisposalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargebcpodatedisposalself_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalself_ly.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalself_ly.Properties.ReadOnly = true;
            this.dt_chargebcpodatedisposalself_ly.Size = new System.Drawing.Size(149, 22);
            this.dt_chargebcpodatedisposalself_ly.TabIndex = 204;
            this.dt_chargebcpodatedisposalself_ly.TabStop = false;
            // 
            // txt_foreignlifebself_ly
            // 
            this.txt_foreignlifebself_ly.Location = new System.Drawing.Point(3, 129);
            this.txt_foreignlifebself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_foreignlifebself_ly.Name = "txt_foreignlifebself_ly";
            this.txt_foreignlifebself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifebself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifebself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifebself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifebself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebself_ly.Properties.ReadOnly = true;
            this.txt_foreignlifebself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifebself_ly.TabIndex = 1;
            this.txt_foreignlifebself_ly.TabStop = false;
            // 
            // txt_chargegainbmediumrtself_ly
            // 
            this.txt_chargegainbmediumrtself_ly.Location = new System.Drawing.Point(1, 518);
            this.txt_chargegainbmediumrtself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainbmediumrtself_ly.Name = "txt_chargegainbmediumrtself_ly";
            this.txt_chargegainbmediumrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmediumrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmediumrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmediumrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmediumrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmediumrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainbmediumrtself_ly.TabIndex = 1;
            this.txt_chargegainbmediumrtself_ly.TabStop = false;
            this.txt_chargegainbmediumrtself_ly.Visible = false;
            // 
            // txt_chargegainbmidrtself_ly
            // 
            this.txt_chargegainbmidrtself_ly.Location = new System.Drawing.Point(1, 31);
            this.txt_chargegainbmidrtself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainbmidrtself_ly.Name = "txt_chargegainbmidrtself_ly";
            this.txt_chargegainbmidrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmidrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmidrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmidrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmidrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmidrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainbmidrtself_ly.TabIndex = 1;
            this.txt_chargegainbmidrtself_ly.TabStop = false;
            // 
            // txt_chargegainbhighrtself_ly
            // 
            this.txt_chargegainbhighrtself_ly.Location = new System.Drawing.Point(3, 80);
            this.txt_chargegainbhighrtself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainbhighrtself_ly.Name = "txt_chargegainbhighrtself_ly";
            this.txt_chargegainbhighrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbhighrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbhighrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbhighrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbhighrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainbhighrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainbhighrtself_ly.TabIndex = 1;
            this.txt_chargegainbhighrtself_ly.TabStop = false;
            // 
            // txt_chargebrezoneself_ly
            // 
            this.txt_chargebrezoneself_ly.Location = new System.Drawing.Point(3, 434);
            this.txt_chargebrezoneself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargebrezoneself_ly.Name = "txt_chargebrezoneself_ly";
            this.txt_chargebrezoneself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezoneself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezoneself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebrezoneself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebrezoneself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebrezoneself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebrezoneself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezoneself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezoneself_ly.Properties.ReadOnly = true;
            this.txt_chargebrezoneself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebrezoneself_ly.TabIndex = 1;
            this.txt_chargebrezoneself_ly.TabStop = false;
            // 
            // txt_chargebcpoself_ly
            // 
            this.txt_chargebcpoself_ly.Location = new System.Drawing.Point(3, 320);
            this.txt_chargebcpoself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargebcpoself_ly.Name = "txt_chargebcpoself_ly";
            this.txt_chargebcpoself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpoself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpoself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebcpoself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebcpoself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebcpoself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpoself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpoself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebcpoself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpoself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpoself_ly.Properties.ReadOnly = true;
            this.txt_chargebcpoself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargebcpoself_ly.TabIndex = 1;
            this.txt_chargebcpoself_ly.TabStop = false;
            // 
            // txt_chargegainblowrtself_ly
            // 
            this.txt_chargegainblowrtself_ly.Location = new System.Drawing.Point(3, 263);
            this.txt_chargegainblowrtself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainblowrtself_ly.Name = "txt_chargegainblowrtself_ly";
            this.txt_chargegainblowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainblowrtself_ly.TabIndex = 1;
            this.txt_chargegainblowrtself_ly.TabStop = false;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.Location = new System.Drawing.Point(0, 1);
            this.label239.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(72, 17);
            this.label239.TabIndex = 0;
            this.label239.Text = "Last Year";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label96);
            this.panelControl4.Location = new System.Drawing.Point(7, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1084, 31);
            this.panelControl4.TabIndex = 197;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label96
            // 
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.White;
            this.label96.Location = new System.Drawing.Point(4, 4);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(863, 26);
            this.label96.TabIndex = 93;
            this.label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2018 - 31 D" +
    "ecember 2018";
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(11, 187);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(292, 35);
            this.label101.TabIndex = 0;
            this.label101.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(11, 564);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(292, 37);
            this.label59.TabIndex = 0;
            this.label59.Text = "a)(ii) Enter amount of net gain to be charged at 33% (6/12/2012 - 31/12/2012)";
            this.label59.Visible = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(13, 92);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(292, 37);
            this.label12.TabIndex = 0;
            this.label12.Text = "a) Enter amount of net gain to be charged at 33%\r\n";
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(11, 140);
            this.label100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(292, 37);
            this.label100.TabIndex = 0;
            this.label100.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies" +
    ")";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(11, 447);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(104, 17);
            this.label53.TabIndex = 0;
            this.label53.Text = "Date of disposal";
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(11, 481);
            this.label54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(296, 71);
            this.label54.TabIndex = 0;
            this.label54.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/releva" +
    "nt planning decisions to be charged at 80% (S. 649B)";
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(11, 365);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(297, 68);
            this.label43.TabIndex = 0;
            this.label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Pur" +
    "chase Order (CPO) which has accrued in 2018 by virtue of S. 542(1)(d)";
            // 
            // label99
            // 
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(11, 314);
            this.label99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(297, 34);
            this.label99.TabIndex = 0;
            this.label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 1" +
    "5%";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(819, 38);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(59, 17);
            this.label98.TabIndex = 0;
            this.label98.Text = "Spouse";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(476, 38);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(33, 17);
            this.label97.TabIndex = 0;
            this.label97.Text = "Self";
            // 
            // pnl_NetChargeableGain1stJan
            // 
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label234);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label80);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel18);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel11);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel10);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel9);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel8);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel7);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panelControl3);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label33);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label37);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label88);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label36);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label22);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label38);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label87);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label86);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label85);
            this.pnl_NetChargeableGain1stJan.Location = new System.Drawing.Point(3, 2778);
            this.pnl_NetChargeableGain1stJan.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_NetChargeableGain1stJan.Name = "pnl_NetChargeableGain1stJan";
            this.pnl_NetChargeableGain1stJan.Size = new System.Drawing.Size(1017, 706);
            this.pnl_NetChargeableGain1stJan.TabIndex = 203;
            this.pnl_NetChargeableGain1stJan.Visible = false;
            // 
            // label234
            // 
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label234.Location = new System.Drawing.Point(12, 309);
            this.label234.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(296, 105);
            this.label234.TabIndex = 207;
            this.label234.Text = "Amount of net gain on disposal of chargeable business asset by a relevant individ" +
    "ual to be charged at 10% under S.597AA for the previous year (Entrepreneur relie" +
    "f)";
            this.label234.Visible = false;
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.Location = new System.Drawing.Point(13, 226);
            this.label80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(296, 71);
            this.label80.TabIndex = 206;
            this.label80.Text = "d)Enter amount of net gain on disposal of chargeable business asset by a relevant" +
    " individual to be charged at 10% under S 597AA (Entrepreneur relief)";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label235);
            this.panel18.Controls.Add(this.label82);
        }
    }
}
