namespace Personal_TAX
{
    public partial class frmCapitalGains2025
    {
        private void InitializeComponentPart15()
        {
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_retirementreliefotheramountdatespouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_retirementreliefotheramountdatespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_retirementreliefotheramountdatespouse_cy.TabIndex = 13;
            this.dt_retirementreliefotheramountdatespouse_cy.EditValueChanged += new System.EventHandler(this.dt_retirementrelieffamilydate_cy_EditValueChanged);
            this.dt_retirementreliefotheramountdatespouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // 
            // dt_retirementrelieffamilydatespouse_cy
            // 
            this.dt_retirementrelieffamilydatespouse_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_retirementrelieffamilydatespouse_cy.Location = new System.Drawing.Point(2, 94);
            this.dt_retirementrelieffamilydatespouse_cy.Name = "dt_retirementrelieffamilydatespouse_cy";
            this.dt_retirementrelieffamilydatespouse_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_retirementrelieffamilydatespouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_retirementrelieffamilydatespouse_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_retirementrelieffamilydatespouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_retirementrelieffamilydatespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_retirementrelieffamilydatespouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_retirementrelieffamilydatespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_retirementrelieffamilydatespouse_cy.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_retirementrelieffamilydatespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_retirementrelieffamilydatespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_retirementrelieffamilydatespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_retirementrelieffamilydatespouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_retirementrelieffamilydatespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_retirementrelieffamilydatespouse_cy.TabIndex = 11;
            this.dt_retirementrelieffamilydatespouse_cy.EditValueChanged += new System.EventHandler(this.dt_retirementrelieffamilydate_cy_EditValueChanged);
            this.dt_retirementrelieffamilydatespouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);

            // 
            // medit_otherspecifyspouse_cy
            // 
            this.medit_otherspecifyspouse_cy.Location = new System.Drawing.Point(2, 273);
            this.medit_otherspecifyspouse_cy.Name = "medit_otherspecifyspouse_cy";
            this.medit_otherspecifyspouse_cy.Properties.MaxLength = 40;
            this.medit_otherspecifyspouse_cy.Size = new System.Drawing.Size(112, 100);
            this.medit_otherspecifyspouse_cy.TabIndex = 16;
            this.medit_otherspecifyspouse_cy.Enter += new System.EventHandler(this.medit_otherspecifyspouse_cy_Enter);

            // 
            // txt_amountconsiderationspouse_cy
            // 
            this.txt_amountconsiderationspouse_cy.Location = new System.Drawing.Point(2, 244);
            this.txt_amountconsiderationspouse_cy.Name = "txt_amountconsiderationspouse_cy";
            this.txt_amountconsiderationspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountconsiderationspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountconsiderationspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountconsiderationspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountconsiderationspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountconsiderationspouse_cy.TabIndex = 15;
            this.txt_amountconsiderationspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_amountconsiderationspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_amountconsiderationspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_amountconsiderationspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            // 
            // txt_disposalsitechildspouse_cy
            // 
            this.txt_disposalsitechildspouse_cy.Location = new System.Drawing.Point(2, 204);
            this.txt_disposalsitechildspouse_cy.Name = "txt_disposalsitechildspouse_cy";
            this.txt_disposalsitechildspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_disposalsitechildspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_disposalsitechildspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_disposalsitechildspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildspouse_cy.TabIndex = 14;
            this.txt_disposalsitechildspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_disposalsitechildspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_disposalsitechildspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_disposalsitechildspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            // 
            // txt_retirementreliefotheramountspouse_cy
            // 
            this.txt_retirementreliefotheramountspouse_cy.Location = new System.Drawing.Point(2, 132);
            this.txt_retirementreliefotheramountspouse_cy.Name = "txt_retirementreliefotheramountspouse_cy";
            this.txt_retirementreliefotheramountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementreliefotheramountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementreliefotheramountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramountspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementreliefotheramountspouse_cy.TabIndex = 12;
            this.txt_retirementreliefotheramountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementreliefotheramountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_retirementreliefotheramountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementreliefotheramountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            // 
            // txt_retirementrelieffamilyamountspouse_cy
            // 
            this.txt_retirementrelieffamilyamountspouse_cy.Location = new System.Drawing.Point(2, 33);
            this.txt_retirementrelieffamilyamountspouse_cy.Name = "txt_retirementrelieffamilyamountspouse_cy";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_retirementrelieffamilyamountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamountspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementrelieffamilyamountspouse_cy.TabIndex = 10;
            this.txt_retirementrelieffamilyamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_retirementrelieffamilyamountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_retirementrelieffamilyamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_retirementrelieffamilyamountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            // 
            // txt_residentreliefamountspouse_cy
            // 
            this.txt_residentreliefamountspouse_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_residentreliefamountspouse_cy.Name = "txt_residentreliefamountspouse_cy";
            this.txt_residentreliefamountspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamountspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamountspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamountspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentreliefamountspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_residentreliefamountspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentreliefamountspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residentreliefamountspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamountspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_residentreliefamountspouse_cy.TabIndex = 9;
            this.txt_residentreliefamountspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentreliefamountspouse_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_residentreliefamountspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentreliefamountspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);

            // Spouse LY group panel (panel20)
            this.panel20.Controls.Add(this.dt_retirementreliefotheramountdatespouse_ly);
            this.panel20.Controls.Add(this.dt_retirementrelieffamilydatespouse_ly);
            this.panel20.Controls.Add(this.medit_otherspecifyspouse_ly);
            this.panel20.Controls.Add(this.txt_amountconsiderationspouse_ly);
            this.panel20.Controls.Add(this.txt_disposalsitechildspouse_ly);
            this.panel20.Controls.Add(this.txt_retirementreliefotheramountspouse_ly);
            this.panel20.Controls.Add(this.txt_retirementrelieffamilyamountspouse_ly);
            this.panel20.Controls.Add(this.txt_residentreliefamountspouse_ly);
            this.panel20.Location = new System.Drawing.Point(524, 62);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(114, 393);
            this.panel20.TabIndex = 400;

            // 
            // dt_retirementreliefotheramountdatespouse_ly
            // 
            this.dt_retirementreliefotheramountdatespouse_ly.EditValue = null;
            this.dt_retirementreliefotheramountdatespouse_ly.Location = new System.Drawing.Point(1, 170);
            this.dt_retirementreliefotheramountdatespouse_ly.Name = "dt_retirementreliefotheramountdatespouse_ly";
            this.dt_retirementreliefotheramountdatespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_retirementreliefotheramountdatespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_retirementreliefotheramountdatespouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_retirementreliefotheramountdatespouse_ly.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_retirementreliefotheramountdatespouse_ly.Properties.ReadOnly = true;
            this.dt_retirementreliefotheramountdatespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_retirementreliefotheramountdatespouse_ly.TabIndex = 205;
            this.dt_retirementreliefotheramountdatespouse_ly.TabStop = false;

            // 
            // dt_retirementrelieffamilydatespouse_ly
            // 
            this.dt_retirementrelieffamilydatespouse_ly.EditValue = null;
            this.dt_retirementrelieffamilydatespouse_ly.Location = new System.Drawing.Point(0, 94);
            this.dt_retirementrelieffamilydatespouse_ly.Name = "dt_retirementrelieffamilydatespouse_ly";
            this.dt_retirementrelieffamilydatespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_retirementrelieffamilydatespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_retirementrelieffamilydatespouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_retirementrelieffamilydatespouse_ly.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_retirementrelieffamilydatespouse_ly.Properties.ReadOnly = true;
            this.dt_retirementrelieffamilydatespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_retirementrelieffamilydatespouse_ly.TabIndex = 204;
            this.dt_retirementrelieffamilydatespouse_ly.TabStop = false;

            // 
            // medit_otherspecifyspouse_ly
            // 
            this.medit_otherspecifyspouse_ly.Location = new System.Drawing.Point(0, 273);
            this.medit_otherspecifyspouse_ly.Name = "medit_otherspecifyspouse_ly";
            this.medit_otherspecifyspouse_ly.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_otherspecifyspouse_ly.Properties.Appearance.Options.UseBackColor = true;
            this.medit_otherspecifyspouse_ly.Properties.MaxLength = 40;
            this.medit_otherspecifyspouse_ly.Properties.ReadOnly = true;
            this.medit_otherspecifyspouse_ly.Size = new System.Drawing.Size(112, 100);
            this.medit_otherspecifyspouse_ly.TabIndex = 21;
            this.medit_otherspecifyspouse_ly.TabStop = false;

            // 
            // txt_amountconsiderationspouse_ly
            // 
            this.txt_amountconsiderationspouse_ly.Location = new System.Drawing.Point(0, 244);
            this.txt_amountconsiderationspouse_ly.Name = "txt_amountconsiderationspouse_ly";
            this.txt_amountconsiderationspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountconsiderationspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountconsiderationspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amountconsiderationspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amountconsiderationspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amountconsiderationspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amountconsiderationspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountconsiderationspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amountconsiderationspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountconsiderationspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountconsiderationspouse_ly.Properties.ReadOnly = true;
            this.txt_amountconsiderationspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amountconsiderationspouse_ly.TabIndex = 1;
            this.txt_amountconsiderationspouse_ly.TabStop = false;

            // 
            // txt_disposalsitechildspouse_ly
            // 
            this.txt_disposalsitechildspouse_ly.Location = new System.Drawing.Point(0, 204);
            this.txt_disposalsitechildspouse_ly.Name = "txt_disposalsitechildspouse_ly";
            this.txt_disposalsitechildspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_disposalsitechildspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_disposalsitechildspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_disposalsitechildspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildspouse_ly.Properties.ReadOnly = true;
            this.txt_disposalsitechildspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildspouse_ly.TabIndex = 1;
            this.txt_disposalsitechildspouse_ly.TabStop = false;

            // 
            // txt_retirementreliefotheramountspouse_ly
            // 
            this.txt_retirementreliefotheramountspouse_ly.Location = new System.Drawing.Point(0, 132);
            this.txt_retirementreliefotheramountspouse_ly.Name = "txt_retirementreliefotheramountspouse_ly";
            this.txt_retirementreliefotheramountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementreliefotheramountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementreliefotheramountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementreliefotheramountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementreliefotheramountspouse_ly.TabIndex = 1;
            this.txt_retirementreliefotheramountspouse_ly.TabStop = false;

            // 
            // txt_retirementrelieffamilyamountspouse_ly
            // 
            this.txt_retirementrelieffamilyamountspouse_ly.Location = new System.Drawing.Point(0, 33);
            this.txt_retirementrelieffamilyamountspouse_ly.Name = "txt_retirementrelieffamilyamountspouse_ly";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementrelieffamilyamountspouse_ly.TabIndex = 1;
            this.txt_retirementrelieffamilyamountspouse_ly.TabStop = false;

            // 
            // txt_residentreliefamountspouse_ly
            // 
            this.txt_residentreliefamountspouse_ly.Location = new System.Drawing.Point(0, 2);
            this.txt_residentreliefamountspouse_ly.Name = "txt_residentreliefamountspouse_ly";
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residentreliefamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residentreliefamountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_residentreliefamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamountspouse_ly.Properties.ReadOnly = true;
            this.txt_residentreliefamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_residentreliefamountspouse_ly.TabIndex = 1;
            this.txt_residentreliefamountspouse_ly.TabStop = false;

            // CY vs LY headers
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(644, 44);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(79, 13);
            this.label140.TabIndex = 200;
            this.label140.Text = "Current Year";

            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(522, 44);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(60, 13);
            this.label139.TabIndex = 199;
            this.label139.Text = "Last Year";

            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label44);
            this.panelControl2.Location = new System.Drawing.Point(0, 2);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(775, 24);
            this.panelControl2.TabIndex = 197;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(3, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(178, 20);
            this.label44.TabIndex = 93;
            this.label44.Text = "Claim to Reliefs";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(10, 307);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(133, 16);
            this.label50.TabIndex = 0;
            this.label50.Text = "Amount of Consideration";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(10, 338);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "Other (specify)";
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(10, 271);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(212, 26);
            this.label48.TabIndex = 0;
            this.label48.Text = "Disposal of site to a child - enter amount of consideration";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(10, 196);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(232, 27);
            this.label47.TabIndex = 0;
            this.label47.Text = "Retirement Relief - under Sec. 598 - enter consideration on disposal of qualifying" +
    " assets";
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(10, 99);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(230, 48);
            this.label46.TabIndex = 0;
            this.label46.Text = "The amount of consideration, as provided for in S. 599(1)(b), on the disposal of " +
    "qualifying assets";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 62);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(223, 27);
            this.label45.TabIndex = 0;
            this.label45.Text = "Disposal of Principal Private Residence: enter amount of consideration";

            // 
            // pnl_DetailsofAssets
            // 
            this.pnl_DetailsofAssets.Controls.Add(this.label253);
            this.pnl_DetailsofAssets.Controls.Add(this.txt_s5994adiamountspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.txt_s5994adiamountself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_s5994adispouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_s5994adiself);
            this.pnl_DetailsofAssets.Controls.Add(this.label252);
            this.pnl_DetailsofAssets.Controls.Add(this.label73);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_eleccgtspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_eleccgtself);
            this.pnl_DetailsofAssets.Controls.Add(this.label72);
            this.pnl_DetailsofAssets.Controls.Add(this.panel31);
            this.pnl_DetailsofAssets.Controls.Add(this.panel6);
            this.pnl_DetailsofAssets.Controls.Add(this.panel5);
            this.pnl_DetailsofAssets.Controls.Add(this.panel4);
            this.pnl_DetailsofAssets.Controls.Add(this.panel3);
            this.pnl_DetailsofAssets.Controls.Add(this.panel2);
            this.pnl_DetailsofAssets.Controls.Add(this.panel1);
            this.pnl_DetailsofAssets.Controls.Add(this.panelControl5);
            this.pnl_DetailsofAssets.Controls.Add(this.label23);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_mktacqspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_orgacqspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_disposalconnectpartiesspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_mktacqself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_orgacqself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_disposalconnectpartiesself);
            this.pnl_DetailsofAssets.Controls.Add(this.label29);
            this.pnl_DetailsofAssets.Controls.Add(this.label28);
            this.pnl_DetailsofAssets.Controls.Add(this.label32);
            this.pnl_DetailsofAssets.Controls.Add(this.label31);
            this.pnl_DetailsofAssets.Controls.Add(this.label30);
            this.pnl_DetailsofAssets.Controls.Add(this.label27);
            this.pnl_DetailsofAssets.Controls.Add(this.label25);
            this.pnl_DetailsofAssets.Controls.Add(this.label2);
            this.pnl_DetailsofAssets.Controls.Add(this.label18);
            this.pnl_DetailsofAssets.Controls.Add(this.label21);
            this.pnl_DetailsofAssets.Controls.Add(this.label19);
            this.pnl_DetailsofAssets.Controls.Add(this.label15);
            this.pnl_DetailsofAssets.Controls.Add(this.label17);
            this.pnl_DetailsofAssets.Controls.Add(this.label13);
            this.pnl_DetailsofAssets.Controls.Add(this.label126);
            this.pnl_DetailsofAssets.Controls.Add(this.label124);
            this.pnl_DetailsofAssets.Controls.Add(this.label125);
            this.pnl_DetailsofAssets.Controls.Add(this.label123);
            this.pnl_DetailsofAssets.Controls.Add(this.label4);
            this.pnl_DetailsofAssets.Controls.Add(this.label11);
            this.pnl_DetailsofAssets.Controls.Add(this.label9);
            this.pnl_DetailsofAssets.Controls.Add(this.label3);
            this.pnl_DetailsofAssets.Controls.Add(this.label7);
            this.pnl_DetailsofAssets.Controls.Add(this.label5);
            this.pnl_DetailsofAssets.Controls.Add(this.label1);
            this.pnl_DetailsofAssets.Location = new System.Drawing.Point(6, 133);
            this.pnl_DetailsofAssets.Name = "pnl_DetailsofAssets";
            this.pnl_DetailsofAssets.Size = new System.Drawing.Size(775, 657);
            this.pnl_DetailsofAssets.TabIndex = 200;
            this.pnl_DetailsofAssets.Visible = false;

            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label253.Location = new System.Drawing.Point(10, 508);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(197, 13);
            this.label253.TabIndex = 228;
            this.label253.Text = "Amount of tax due under S. 599(4A)(d)";

            // 
            // txt_s5994adiamountspouse
            // 
            this.txt_s5994adiamountspouse.Location = new System.Drawing.Point(341, 505);
            this.txt_s5994adiamountspouse.Name = "txt_s5994adiamountspouse";
            this.txt_s5994adiamountspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s5994adiamountspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s5994adiamountspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s5994adiamountspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s5994adiamountspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s5994adiamountspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s5994adiamountspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s5994adiamountspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s5994adiamountspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_s5994adiamountspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s5994adiamountspouse.Size = new System.Drawing.Size(85, 20);
            this.txt_s5994adiamountspouse.TabIndex = 28;
            this.txt_s5994adiamountspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_s5994adiamountspouse.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_s5994adiamountspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            // 
            // txt_s5994adiamountself
            // 
            this.txt_s5994adiamountself.Location = new System.Drawing.Point(234, 505);
            this.txt_s5994adiamountself.Name = "txt_s5994adiamountself";
            this.txt_s5994adiamountself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s5994adiamountself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s5994adiamountself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s5994adiamountself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s5994adiamountself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s5994adiamountself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s5994adiamountself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s5994adiamountself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s5994adiamountself.Properties.Mask.PlaceHolder = ' ';
            this.txt_s5994adiamountself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s5994adiamountself.Size = new System.Drawing.Size(85, 20);
            this.txt_s5994adiamountself.TabIndex = 27;
            this.txt_s5994adiamountself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_s5994adiamountself.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            this.txt_s5994adiamountself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);

            // 
            // chk_s5994adispouse
            // 
            this.chk_s5994adispouse.Location = new System.Drawing.Point(341, 452);
            this.chk_s5994adispouse.Name = "chk_s5994adispouse";
            this.chk_s5994adispouse.Properties.Caption = "";
            this.chk_s5994adispouse.Size = new System.Drawing.Size(26, 19);
            this.chk_s5994adispouse.TabIndex = 26;
            this.chk_s5994adispouse.CheckedChanged += new System.EventHandler(this.chk_s5994adispouse_CheckedChanged);

            // 
            // chk_s5994adiself
            // 
            this.chk_s5994adiself.Location = new System.Drawing.Point(234, 452);
            this.chk_s5994adiself.Name = "chk_s5994adiself";
            this.chk_s5994adiself.Properties.Caption = "";
            this.chk_s5994adiself.Size = new System.Drawing.Size(26, 19);
            this.chk_s5994adiself.TabIndex = 25;
            this.chk_s5994adiself.CheckedChanged += new System.EventHandler(this.chk_s5994adiself_CheckedChanged);

            // 
            // label252
            // 
            this.label252.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label252.Location = new System.Drawing.Point(10, 453);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(214, 48);
            this.label252.TabIndex = 223;
            this.label252.Text = "Previously deferred capital gains tax is now due under S. 599(4A)(d)(i)[(due to th" +
    "e disposal occurring within 12 years)]";

            // 
            // label73 (for audit)
            // 
            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(522, 467);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(193, 54);
            this.label73.TabIndex = 222;
            this.label73.Text = "For audit purposes, the person concerned should retain the letter issued by Standa" +
    "rd Life plc to that person, confirming the position)";
            this.label73.Visible = false;

            // 
            // chk_eleccgtspouse / chk_eleccgtself (Standard Life)
            // 
            this.chk_eleccgtspouse.Location = new System.Drawing.Point(603, 537);
            this.chk_eleccgtspouse.Name = "chk_eleccgtspouse";
            this.chk_eleccgtspouse.Properties.Caption = "";
            this.chk_eleccgtspouse.Size = new System.Drawing.Size(26, 19);
            this.chk_eleccgtspouse.TabIndex = 221;
            this.chk_eleccgtspouse.Visible = false;
            this.chk_eleccgtspouse.CheckedChanged += new System.EventHandler(this.chk_eleccgtspouse_CheckedChanged);

            this.chk_eleccgtself.Location = new System.Drawing.Point(559, 537);
            this.chk_eleccgtself.Name = "chk_eleccgtself";
            this.chk_eleccgtself.Properties.Caption = "";
            this.chk_eleccgtself.Size = new System.Drawing.Size(26, 19);
            this.chk_eleccgtself.TabIndex = 220;
            this.chk_eleccgtself.Visible = false;
            this.chk_eleccgtself.CheckedChanged += new System.EventHandler(this.chk_eleccgtself_CheckedChanged);

            // 
            // label72 (election statement)
            // 
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(523, 405);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(214, 72);
            this.label72.TabIndex = 219;
            this.label72.Text = "- If an election for CGT (rather than income tax) treatment on a return of value by" +
    " Standard Life plc was received after the deadline set by the company, due to de" +
    "lays in the postal system";
            this.label72.Visible = false;

            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label120);
            this.panel31.Controls.Add(this.label119);
            this.panel31.Controls.Add(this.label20);
            this.panel31.Controls.Add(this.label118);
            this.panel31.Controls.Add(this.label117);
            this.panel31.Controls.Add(this.label116);
            this.panel31.Controls.Add(this.label115);
            this.panel31.Controls.Add(this.label114);
            this.panel31.Controls.Add(this.label113);
            this.panel31.Controls.Add(this.label112);
            this.panel31.Controls.Add(this.label70);
            this.panel31.Controls.Add(this.label66);
            this.panel31.Location = new System.Drawing.Point(524, 68);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(16, 311);
            this.panel31.TabIndex = 218;

            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.Green;
            this.label120.Location = new System.Drawing.Point(1, 291);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(14, 13);
            this.label120.TabIndex = 0;
            this.label120.Text = "€";

            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.Green;
            this.label119.Location = new System.Drawing.Point(1, 265);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(14, 13);
            this.label119.TabIndex = 0;
            this.label119.Text = "€";

            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Green;
            this.label20.Location = new System.Drawing.Point(1, 239);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "€";

            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.Green;
            this.label118.Location = new System.Drawing.Point(1, 208);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(14, 13);
            this.label118.TabIndex = 0;
            this.label118.Text = "€";

            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.Green;
            this.label117.Location = new System.Drawing.Point(1, 177);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(14, 13);
            this.label117.TabIndex = 0;
            this.label117.Text = "€";

            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.Green;
            this.label116.Location = new System.Drawing.Point(1, 119);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(14, 13);
            this.label116.TabIndex = 0;
            this.label116.Text = "€";

            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.Green;
            this.label115.Location = new System.Drawing.Point(1, 154);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(14, 13);
            this.label115.TabIndex = 0;
            this.label115.Text = "€";

            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.ForeColor = System.Drawing.Color.Green;
            this.label114.Location = new System.Drawing.Point(1, 85);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(14, 13);
            this.label114.TabIndex = 0;
            this.label114.Text = "€";

            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
