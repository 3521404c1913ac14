namespace Personal_TAX
{
    public partial class frmCapitalGains
    {
        private void InitializeComponentPart2()
        {
            // txt_chargegainblowt22spouse_cy
            this.txt_chargegainblowt22spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowt22spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainblowt22spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowt22spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainblowt22spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowt22spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowt22spouse_cy.TabIndex = 12;
            this.txt_chargegainblowt22spouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainblowt22spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowt22spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowt22spouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainblowt22spouse_cy_TextChanged);
            // 
            // txt_chargegainblowrtspouse_cy
            // 
            this.txt_chargegainblowrtspouse_cy.Location = new System.Drawing.Point(5, 22);
            this.txt_chargegainblowrtspouse_cy.Name = "txt_chargegainblowrtspouse_cy";
            this.txt_chargegainblowrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtspouse_cy.TabIndex = 11;
            this.txt_chargegainblowrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainblowrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainblowrtspouse_cy_TextChanged);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(3, 5);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(79, 13);
            this.label242.TabIndex = 0;
            this.label242.Text = "Current Year";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.txt_foreignlifebspouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainbhighrtspouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainblowt22spouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainblowrtspouse_ly);
            this.panel14.Controls.Add(this.label241);
            this.panel14.Location = new System.Drawing.Point(519, 43);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(116, 157);
            this.panel14.TabIndex = 200;
            // 
            // txt_foreignlifebspouse_ly
            // 
            this.txt_foreignlifebspouse_ly.Location = new System.Drawing.Point(2, 129);
            this.txt_foreignlifebspouse_ly.Name = "txt_foreignlifebspouse_ly";
            this.txt_foreignlifebspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifebspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifebspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifebspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifebspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebspouse_ly.Properties.ReadOnly = true;
            this.txt_foreignlifebspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebspouse_ly.TabIndex = 1;
            this.txt_foreignlifebspouse_ly.TabStop = false;
            // 
            // txt_chargegainbhighrtspouse_ly
            // 
            this.txt_chargegainbhighrtspouse_ly.Location = new System.Drawing.Point(2, 91);
            this.txt_chargegainbhighrtspouse_ly.Name = "txt_chargegainbhighrtspouse_ly";
            this.txt_chargegainbhighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbhighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbhighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbhighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbhighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbhighrtspouse_ly.TabStop = false;
            // 
            // txt_chargegainblowt22spouse_ly
            // 
            this.txt_chargegainblowt22spouse_ly.Location = new System.Drawing.Point(2, 57);
            this.txt_chargegainblowt22spouse_ly.Name = "txt_chargegainblowt22spouse_ly";
            this.txt_chargegainblowt22spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowt22spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowt22spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowt22spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowt22spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowt22spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22spouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowt22spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowt22spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowt22spouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowt22spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowt22spouse_ly.TabIndex = 1;
            this.txt_chargegainblowt22spouse_ly.TabStop = false;
            // 
            // txt_chargegainblowrtspouse_ly
            // 
            this.txt_chargegainblowrtspouse_ly.Location = new System.Drawing.Point(2, 22);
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
            this.txt_chargegainblowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtspouse_ly.TabIndex = 1;
            this.txt_chargegainblowrtspouse_ly.TabStop = false;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(0, 5);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(60, 13);
            this.label241.TabIndex = 0;
            this.label241.Text = "Last Year";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.txt_foreignlifebself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbhighrtself_cy);
            this.panel13.Controls.Add(this.txt_chargegainblowt22self_cy);
            this.panel13.Controls.Add(this.txt_chargegainblowrtself_cy);
            this.panel13.Controls.Add(this.label240);
            this.panel13.Location = new System.Drawing.Point(373, 45);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(117, 155);
            this.panel13.TabIndex = 199;
            // 
            // txt_foreignlifebself_cy
            // 
            this.txt_foreignlifebself_cy.Location = new System.Drawing.Point(3, 127);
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
            this.txt_foreignlifebself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebself_cy.TabIndex = 7;
            this.txt_foreignlifebself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifebself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifebself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifebself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifebself_cy_TextChanged);
            // 
            // txt_chargegainbhighrtself_cy
            // 
            this.txt_chargegainbhighrtself_cy.Location = new System.Drawing.Point(3, 89);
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
            this.txt_chargegainbhighrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtself_cy.TabIndex = 6;
            this.txt_chargegainbhighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbhighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbhighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbhighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainbhighrtself_cy_TextChanged);
            // 
            // txt_chargegainblowt22self_cy
            // 
            this.txt_chargegainblowt22self_cy.Location = new System.Drawing.Point(3, 55);
            this.txt_chargegainblowt22self_cy.Name = "txt_chargegainblowt22self_cy";
            this.txt_chargegainblowt22self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowt22self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowt22self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowt22self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowt22self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainblowt22self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowt22self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainblowt22self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowt22self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowt22self_cy.TabIndex = 5;
            this.txt_chargegainblowt22self_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainblowt22self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowt22self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowt22self_cy.TextChanged += new System.EventHandler(this.txt_chargegainblowt22self_cy_TextChanged);
            // 
            // txt_chargegainblowrtself_cy
            // 
            this.txt_chargegainblowrtself_cy.Location = new System.Drawing.Point(3, 20);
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
            this.txt_chargegainblowrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtself_cy.TabIndex = 4;
            this.txt_chargegainblowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainblowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainblowrtself_cy_TextChanged);
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(1, 1);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(79, 13);
            this.label240.TabIndex = 0;
            this.label240.Text = "Current Year";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txt_foreignlifebself_ly);
            this.panel12.Controls.Add(this.txt_chargegainbhighrtself_ly);
            this.panel12.Controls.Add(this.txt_chargegainblowt22self_ly);
            this.panel12.Controls.Add(this.txt_chargegainblowrtself_ly);
            this.panel12.Controls.Add(this.label239);
            this.panel12.Location = new System.Drawing.Point(250, 46);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(115, 154);
            this.panel12.TabIndex = 198;
            // 
            // txt_foreignlifebself_ly
            // 
            this.txt_foreignlifebself_ly.Location = new System.Drawing.Point(1, 126);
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
            this.txt_foreignlifebself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebself_ly.TabIndex = 1;
            this.txt_foreignlifebself_ly.TabStop = false;
            // 
            // txt_chargegainbhighrtself_ly
            // 
            this.txt_chargegainbhighrtself_ly.Location = new System.Drawing.Point(1, 88);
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
            this.txt_chargegainbhighrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtself_ly.TabIndex = 1;
            this.txt_chargegainbhighrtself_ly.TabStop = false;
            // 
            // txt_chargegainblowt22self_ly
            // 
            this.txt_chargegainblowt22self_ly.Location = new System.Drawing.Point(1, 54);
            this.txt_chargegainblowt22self_ly.Name = "txt_chargegainblowt22self_ly";
            this.txt_chargegainblowt22self_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowt22self_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowt22self_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowt22self_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowt22self_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowt22self_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22self_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowt22self_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowt22self_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowt22self_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowt22self_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowt22self_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowt22self_ly.TabIndex = 1;
            this.txt_chargegainblowt22self_ly.TabStop = false;
            // 
            // txt_chargegainblowrtself_ly
            // 
            this.txt_chargegainblowrtself_ly.Location = new System.Drawing.Point(1, 19);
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
            this.txt_chargegainblowrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtself_ly.TabIndex = 1;
            this.txt_chargegainblowrtself_ly.TabStop = false;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label239.Location = new System.Drawing.Point(0, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(60, 13);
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
            this.panelControl4.Location = new System.Drawing.Point(5, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(813, 24);
            this.panelControl4.TabIndex = 197;
            // 
            // label96
            // 
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.White;
            this.label96.Location = new System.Drawing.Point(3, 3);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(647, 20);
            this.label96.TabIndex = 93;
            this.label96.Text = "In respect of net chargeable gains that arose in the period 1 October 2007 to 31 D" +
    "ecember 2007\r\n";
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label101.Location = new System.Drawing.Point(10, 172);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(219, 27);
            this.label101.TabIndex = 0;
            this.label101.Text = "Enter chargeable gain on Foreign Life Policies at 40%";
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label100.Location = new System.Drawing.Point(10, 136);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(219, 24);
            this.label100.TabIndex = 0;
            this.label100.Text = "Enter chargeable gain at 40%";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(10, 101);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(219, 30);
            this.label16.TabIndex = 0;
            this.label16.Text = "Enter amount of net gain to be charged at 22% (15/10/08 - 31/12/08)";
            // 
            // label99
            // 
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.Location = new System.Drawing.Point(10, 66);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(219, 27);
            this.label99.TabIndex = 0;
            this.label99.Text = "Enter chargeable gain at 20%";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(614, 29);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(48, 13);
            this.label98.TabIndex = 0;
            this.label98.Text = "Spouse";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.Location = new System.Drawing.Point(357, 29);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(28, 13);
            this.label97.TabIndex = 0;
            this.label97.Text = "Self";
            // 
            // pnl_NetChargeableGain1stJan
            // 
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel18);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel11);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel10);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel9);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel8);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel7);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panelControl3);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label89);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label88);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label87);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label86);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label85);
            this.pnl_NetChargeableGain1stJan.Location = new System.Drawing.Point(6, 1452);
            this.pnl_NetChargeableGain1stJan.Name = "pnl_NetChargeableGain1stJan";
            this.pnl_NetChargeableGain1stJan.Size = new System.Drawing.Size(763, 165);
            this.pnl_NetChargeableGain1stJan.TabIndex = 203;
            this.pnl_NetChargeableGain1stJan.Visible = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label228);
            this.panel18.Controls.Add(this.label227);
            this.panel18.Controls.Add(this.label226);
            this.panel18.Location = new System.Drawing.Point(235, 67);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(15, 82);
            this.panel18.TabIndex = 203;
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.ForeColor = System.Drawing.Color.Green;
            this.label228.Location = new System.Drawing.Point(3, 64);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(14, 13);
            this.label228.TabIndex = 0;
            this.label228.Text = "€";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.ForeColor = System.Drawing.Color.Green;
            this.label227.Location = new System.Drawing.Point(3, 32);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(14, 13);
            this.label227.TabIndex = 0;
            this.label227.Text = "€";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.ForeColor = System.Drawing.Color.Green;
            this.label226.Location = new System.Drawing.Point(3, 2);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(14, 13);
            this.label226.TabIndex = 0;
            this.label226.Text = "€";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label225);
            this.panel11.Controls.Add(this.label224);
            this.panel11.Controls.Add(this.label223);
            this.panel11.Location = new System.Drawing.Point(503, 66);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(17, 86);
            this.panel11.TabIndex = 202;
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.ForeColor = System.Drawing.Color.Green;
            this.label225.Location = new System.Drawing.Point(2, 66);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(14, 13);
            this.label225.TabIndex = 0;
            this.label225.Text = "€";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.ForeColor = System.Drawing.Color.Green;
            this.label224.Location = new System.Drawing.Point(2, 34);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(14, 13);
            this.label224.TabIndex = 0;
            this.label224.Text = "€";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.ForeColor = System.Drawing.Color.Green;
            this.label223.Location = new System.Drawing.Point(2, 4);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(14, 13);
            this.label223.TabIndex = 0;
            this.label223.Text = "€";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txt_foreignlifeaspouse_cy);
            this.panel10.Controls.Add(this.txt_chargegainahighrtspouse_cy);
            this.panel10.Controls.Add(this.txt_chargegainalowrtspouse_cy);
            this.panel10.Controls.Add(this.label230);
            this.panel10.Location = new System.Drawing.Point(643, 43);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(117, 112);
            this.panel10.TabIndex = 201;
            // 
            // txt_foreignlifeaspouse_cy
            // 
            this.txt_foreignlifeaspouse_cy.Location = new System.Drawing.Point(3, 86);
            this.txt_foreignlifeaspouse_cy.Name = "txt_foreignlifeaspouse_cy";
            this.txt_foreignlifeaspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaspouse_cy.TabIndex = 10;
            this.txt_foreignlifeaspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifeaspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaspouse_cy.TextChanged += new System.EventHandler(this.txt_foreignlifeaspouse_cy_TextChanged);
            // 
            // txt_chargegainahighrtspouse_cy
            // 
            this.txt_chargegainahighrtspouse_cy.Location = new System.Drawing.Point(3, 54);
            this.txt_chargegainahighrtspouse_cy.Name = "txt_chargegainahighrtspouse_cy";
            this.txt_chargegainahighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtspouse_cy.TabIndex = 9;
            this.txt_chargegainahighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainahighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainahighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainahighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainahighrtspouse_cy_TextChanged);
            // 
            // txt_chargegainalowrtspouse_cy
            // 
            this.txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(3, 24);
            this.txt_chargegainalowrtspouse_cy.Name = "txt_chargegainalowrtspouse_cy";
            this.txt_chargegainalowrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtspouse_cy.TabIndex = 8;
            this.txt_chargegainalowrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainalowrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainalowrtspouse_cy_TextChanged);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(0, 6);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(79, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Current Year";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_foreignlifeaspouse_ly);
            this.panel9.Controls.Add(this.txt_chargegainahighrtspouse_ly);
            this.panel9.Controls.Add(this.txt_chargegainalowrtspouse_ly);
            this.panel9.Controls.Add(this.label229);
            this.panel9.Location = new System.Drawing.Point(519, 45);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(116, 110);
            this.panel9.TabIndex = 200;
            // 
            // txt_foreignlifeaspouse_ly
            // 
            this.txt_foreignlifeaspouse_ly.Location = new System.Drawing.Point(2, 84);
            this.txt_foreignlifeaspouse_ly.Name = "txt_foreignlifeaspouse_ly";
            this.txt_foreignlifeaspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifeaspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaspouse_ly.Properties.ReadOnly = true;
            this.txt_foreignlifeaspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaspouse_ly.TabIndex = 1;
            this.txt_foreignlifeaspouse_ly.TabStop = false;
            // 
            // txt_chargegainahighrtspouse_ly
            // 
            this.txt_chargegainahighrtspouse_ly.Location = new System.Drawing.Point(2, 52);
            this.txt_chargegainahighrtspouse_ly.Name = "txt_chargegainahighrtspouse_ly";
            this.txt_chargegainahighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainahighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainahighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtspouse_ly.TabIndex = 1;
            this.txt_chargegainahighrtspouse_ly.TabStop = false;
            // 
            // txt_chargegainalowrtspouse_ly
            // 
            this.txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 22);
            this.txt_chargegainalowrtspouse_ly.Name = "txt_chargegainalowrtspouse_ly";
            this.txt_chargegainalowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainalowrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainalowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtspouse_ly.TabIndex = 1;
            this.txt_chargegainalowrtspouse_ly.TabStop = false;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(1, 4);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(60, 13);
            this.label229.TabIndex = 0;
            this.label229.Text = "Last Year";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txt_foreignlifeaself_cy);
            this.panel8.Controls.Add(this.txt_chargegainahighrtself_cy);
            this.panel8.Controls.Add(this.txt_chargegainalowrtself_cy);
            this.panel8.Controls.Add(this.label232);
            this.panel8.Location = new System.Drawing.Point(373, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(117, 109);
            this.panel8.TabIndex = 199;
            // 
            // txt_foreignlifeaself_cy
            // 
            this.txt_foreignlifeaself_cy.Location = new System.Drawing.Point(3, 83);
            this.txt_foreignlifeaself_cy.Name = "txt_foreignlifeaself_cy";
            this.txt_foreignlifeaself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaself_cy.TabIndex = 3;
        }
    }
}
