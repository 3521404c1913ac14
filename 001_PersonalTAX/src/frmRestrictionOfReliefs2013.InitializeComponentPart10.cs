namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        private void InitializeComponentPart10()
        {
            this.txt_parkridefaccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_parkridefaccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_parkridefaccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_parkridefaccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallspouse_ly.TabIndex = 217;
            this.txt_parkridefaccapallspouse_ly.TabStop = false;
            // 
            // txt_qualruralcapallspouse_ly
            // 
            this.txt_qualruralcapallspouse_ly.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallspouse_ly.Name = "txt_qualruralcapallspouse_ly";
            this.txt_qualruralcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualruralcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallspouse_ly.TabIndex = 217;
            this.txt_qualruralcapallspouse_ly.TabStop = false;
            // 
            // txt_qualruralacccapallspouse_ly
            // 
            this.txt_qualruralacccapallspouse_ly.Location = new System.Drawing.Point(3, 331);
            this.txt_qualruralacccapallspouse_ly.Name = "txt_qualruralacccapallspouse_ly";
            this.txt_qualruralacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualruralacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallspouse_ly.TabIndex = 217;
            this.txt_qualruralacccapallspouse_ly.TabStop = false;
            // 
            // txt_overshopcapallspouse_ly
            // 
            this.txt_overshopcapallspouse_ly.Location = new System.Drawing.Point(3, 273);
            this.txt_overshopcapallspouse_ly.Name = "txt_overshopcapallspouse_ly";
            this.txt_overshopcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_overshopcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_overshopcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_overshopcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_overshopcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_overshopcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_overshopcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_overshopcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallspouse_ly.TabIndex = 217;
            this.txt_overshopcapallspouse_ly.TabStop = false;
            // 
            // txt_qualareasacccapallspouse_ly
            // 
            this.txt_qualareasacccapallspouse_ly.Location = new System.Drawing.Point(3, 216);
            this.txt_qualareasacccapallspouse_ly.Name = "txt_qualareasacccapallspouse_ly";
            this.txt_qualareasacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualareasacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualareasacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualareasacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualareasacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualareasacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualareasacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallspouse_ly.TabIndex = 217;
            this.txt_qualareasacccapallspouse_ly.TabStop = false;
            // 
            // txt_qualresdblrentallspouse_ly
            // 
            this.txt_qualresdblrentallspouse_ly.Location = new System.Drawing.Point(3, 169);
            this.txt_qualresdblrentallspouse_ly.Name = "txt_qualresdblrentallspouse_ly";
            this.txt_qualresdblrentallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresdblrentallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresdblrentallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresdblrentallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresdblrentallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualresdblrentallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualresdblrentallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallspouse_ly.TabIndex = 217;
            this.txt_qualresdblrentallspouse_ly.TabStop = false;
            // 
            // txt_qualrescapallspouse_ly
            // 
            this.txt_qualrescapallspouse_ly.Location = new System.Drawing.Point(3, 118);
            this.txt_qualrescapallspouse_ly.Name = "txt_qualrescapallspouse_ly";
            this.txt_qualrescapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualrescapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualrescapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualrescapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualrescapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualrescapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualrescapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallspouse_ly.TabIndex = 217;
            this.txt_qualrescapallspouse_ly.TabStop = false;
            // 
            // txt_qualresacccapallspouse_ly
            // 
            this.txt_qualresacccapallspouse_ly.Location = new System.Drawing.Point(3, 57);
            this.txt_qualresacccapallspouse_ly.Name = "txt_qualresacccapallspouse_ly";
            this.txt_qualresacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualresacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_qualresacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallspouse_ly.TabIndex = 217;
            this.txt_qualresacccapallspouse_ly.TabStop = false;
            // 
            // txt_urbrenewdblrentallspouse_ly
            // 
            this.txt_urbrenewdblrentallspouse_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_urbrenewdblrentallspouse_ly.Name = "txt_urbrenewdblrentallspouse_ly";
            this.txt_urbrenewdblrentallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewdblrentallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewdblrentallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewdblrentallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewdblrentallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewdblrentallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewdblrentallspouse_ly.Properties.ReadOnly = true;
            this.txt_urbrenewdblrentallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallspouse_ly.TabIndex = 217;
            this.txt_urbrenewdblrentallspouse_ly.TabStop = false;
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.txt_parkridefaccapallself_cy);
            this.panel58.Controls.Add(this.txt_qualruralcapallself_cy);
            this.panel58.Controls.Add(this.txt_qualruralacccapallself_cy);
            this.panel58.Controls.Add(this.txt_overshopcapallself_cy);
            this.panel58.Controls.Add(this.txt_qualareasacccapallself_cy);
            this.panel58.Controls.Add(this.txt_qualresdblrentallself_cy);
            this.panel58.Controls.Add(this.txt_qualrescapallself_cy);
            this.panel58.Controls.Add(this.txt_qualresacccapallself_cy);
            this.panel58.Controls.Add(this.txt_urbrenewdblrentallself_cy);
            this.panel58.Location = new System.Drawing.Point(398, 1729);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(116, 458);
            this.panel58.TabIndex = 235;
            // txt_parkridefaccapallself_cy
            this.txt_parkridefaccapallself_cy.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallself_cy.Name = "txt_parkridefaccapallself_cy";
            this.txt_parkridefaccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_parkridefaccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkridefaccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkridefaccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_parkridefaccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_parkridefaccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_parkridefaccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallself_cy.TabIndex = 58;
            this.txt_parkridefaccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_parkridefaccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_parkridefaccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_parkridefaccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualruralcapallself_cy
            // 
            this.txt_qualruralcapallself_cy.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallself_cy.Name = "txt_qualruralcapallself_cy";
            this.txt_qualruralcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallself_cy.TabIndex = 57;
            this.txt_qualruralcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualruralcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualruralacccapallself_cy
            // 
            this.txt_qualruralacccapallself_cy.Location = new System.Drawing.Point(2, 331);
            this.txt_qualruralacccapallself_cy.Name = "txt_qualruralacccapallself_cy";
            this.txt_qualruralacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualruralacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualruralacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualruralacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualruralacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallself_cy.TabIndex = 56;
            this.txt_qualruralacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualruralacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualruralacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualruralacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_overshopcapallself_cy
            // 
            this.txt_overshopcapallself_cy.Location = new System.Drawing.Point(2, 273);
            this.txt_overshopcapallself_cy.Name = "txt_overshopcapallself_cy";
            this.txt_overshopcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_overshopcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_overshopcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_overshopcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_overshopcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_overshopcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_overshopcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_overshopcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallself_cy.TabIndex = 55;
            this.txt_overshopcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_overshopcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_overshopcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_overshopcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualareasacccapallself_cy
            // 
            this.txt_qualareasacccapallself_cy.Location = new System.Drawing.Point(2, 216);
            this.txt_qualareasacccapallself_cy.Name = "txt_qualareasacccapallself_cy";
            this.txt_qualareasacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualareasacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualareasacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualareasacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualareasacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualareasacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallself_cy.TabIndex = 54;
            this.txt_qualareasacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualareasacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualareasacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualareasacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresdblrentallself_cy
            // 
            this.txt_qualresdblrentallself_cy.Location = new System.Drawing.Point(2, 169);
            this.txt_qualresdblrentallself_cy.Name = "txt_qualresdblrentallself_cy";
            this.txt_qualresdblrentallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresdblrentallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresdblrentallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresdblrentallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresdblrentallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresdblrentallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallself_cy.TabIndex = 53;
            this.txt_qualresdblrentallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualresdblrentallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresdblrentallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresdblrentallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualrescapallself_cy
            // 
            this.txt_qualrescapallself_cy.Location = new System.Drawing.Point(2, 118);
            this.txt_qualrescapallself_cy.Name = "txt_qualrescapallself_cy";
            this.txt_qualrescapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualrescapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualrescapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualrescapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualrescapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualrescapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallself_cy.TabIndex = 52;
            this.txt_qualrescapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualrescapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualrescapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualrescapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_qualresacccapallself_cy
            // 
            this.txt_qualresacccapallself_cy.Location = new System.Drawing.Point(2, 57);
            this.txt_qualresacccapallself_cy.Name = "txt_qualresacccapallself_cy";
            this.txt_qualresacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_qualresacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_qualresacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_qualresacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_qualresacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallself_cy.TabIndex = 51;
            this.txt_qualresacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_qualresacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_qualresacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_qualresacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewdblrentallself_cy
            // 
            this.txt_urbrenewdblrentallself_cy.Location = new System.Drawing.Point(2, 2);
            this.txt_urbrenewdblrentallself_cy.Name = "txt_urbrenewdblrentallself_cy";
            this.txt_urbrenewdblrentallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewdblrentallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewdblrentallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewdblrentallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewdblrentallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewdblrentallself_cy.TabIndex = 50;
            this.txt_urbrenewdblrentallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_urbrenewdblrentallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewdblrentallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewdblrentallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.txt_parkridefaccapallself_ly);
            this.panel57.Controls.Add(this.txt_qualruralcapallself_ly);
            this.panel57.Controls.Add(this.txt_qualruralacccapallself_ly);
            this.panel57.Controls.Add(this.txt_overshopcapallself_ly);
            this.panel57.Controls.Add(this.txt_qualareasacccapallself_ly);
            this.panel57.Controls.Add(this.txt_qualresdblrentallself_ly);
            this.panel57.Controls.Add(this.txt_qualrescapallself_ly);
            this.panel57.Controls.Add(this.txt_qualresacccapallself_ly);
            this.panel57.Controls.Add(this.txt_urbrenewdblrentallself_ly);
            this.panel57.Location = new System.Drawing.Point(278, 1729);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(117, 458);
            this.panel57.TabIndex = 400;
            // txt_parkridefaccapallself_ly
            this.txt_parkridefaccapallself_ly.Location = new System.Drawing.Point(3, 436);
            this.txt_parkridefaccapallself_ly.Name = "txt_parkridefaccapallself_ly";
            this.txt_parkridefaccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkridefaccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_parkridefaccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_parkridefaccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_parkridefaccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_parkridefaccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_parkridefaccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkridefaccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_parkridefaccapallself_ly.Properties.ReadOnly = true;
            this.txt_parkridefaccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_parkridefaccapallself_ly.TabIndex = 213;
            this.txt_parkridefaccapallself_ly.TabStop = false;
            // 
            // txt_qualruralcapallself_ly
            // 
            this.txt_qualruralcapallself_ly.Location = new System.Drawing.Point(3, 388);
            this.txt_qualruralcapallself_ly.Name = "txt_qualruralcapallself_ly";
            this.txt_qualruralcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralcapallself_ly.Properties.ReadOnly = true;
            this.txt_qualruralcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralcapallself_ly.TabIndex = 213;
            this.txt_qualruralcapallself_ly.TabStop = false;
            // 
            // txt_qualruralacccapallself_ly
            // 
            this.txt_qualruralacccapallself_ly.Location = new System.Drawing.Point(3, 331);
            this.txt_qualruralacccapallself_ly.Name = "txt_qualruralacccapallself_ly";
            this.txt_qualruralacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualruralacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualruralacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualruralacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualruralacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualruralacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualruralacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualruralacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualruralacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualruralacccapallself_ly.Properties.ReadOnly = true;
            this.txt_qualruralacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualruralacccapallself_ly.TabIndex = 213;
            this.txt_qualruralacccapallself_ly.TabStop = false;
            // 
            // txt_overshopcapallself_ly
            // 
            this.txt_overshopcapallself_ly.Location = new System.Drawing.Point(3, 273);
            this.txt_overshopcapallself_ly.Name = "txt_overshopcapallself_ly";
            this.txt_overshopcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_overshopcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_overshopcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_overshopcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_overshopcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_overshopcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_overshopcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_overshopcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_overshopcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_overshopcapallself_ly.Properties.ReadOnly = true;
            this.txt_overshopcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_overshopcapallself_ly.TabIndex = 213;
            this.txt_overshopcapallself_ly.TabStop = false;
            // 
            // txt_qualareasacccapallself_ly
            // 
            this.txt_qualareasacccapallself_ly.Location = new System.Drawing.Point(3, 216);
            this.txt_qualareasacccapallself_ly.Name = "txt_qualareasacccapallself_ly";
            this.txt_qualareasacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualareasacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualareasacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualareasacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualareasacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualareasacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualareasacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualareasacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualareasacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualareasacccapallself_ly.Properties.ReadOnly = true;
            this.txt_qualareasacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualareasacccapallself_ly.TabIndex = 213;
            this.txt_qualareasacccapallself_ly.TabStop = false;
            // 
            // txt_qualresdblrentallself_ly
            // 
            this.txt_qualresdblrentallself_ly.Location = new System.Drawing.Point(3, 169);
            this.txt_qualresdblrentallself_ly.Name = "txt_qualresdblrentallself_ly";
            this.txt_qualresdblrentallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresdblrentallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresdblrentallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresdblrentallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresdblrentallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresdblrentallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresdblrentallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresdblrentallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresdblrentallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualresdblrentallself_ly.Properties.ReadOnly = true;
            this.txt_qualresdblrentallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresdblrentallself_ly.TabIndex = 213;
            this.txt_qualresdblrentallself_ly.TabStop = false;
            // 
            // txt_qualrescapallself_ly
            // 
            this.txt_qualrescapallself_ly.Location = new System.Drawing.Point(3, 118);
            this.txt_qualrescapallself_ly.Name = "txt_qualrescapallself_ly";
            this.txt_qualrescapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualrescapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualrescapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualrescapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualrescapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualrescapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualrescapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualrescapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualrescapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualrescapallself_ly.Properties.ReadOnly = true;
            this.txt_qualrescapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualrescapallself_ly.TabIndex = 213;
            this.txt_qualrescapallself_ly.TabStop = false;
            // 
            // txt_qualresacccapallself_ly
            // 
            this.txt_qualresacccapallself_ly.Location = new System.Drawing.Point(3, 58);
            this.txt_qualresacccapallself_ly.Name = "txt_qualresacccapallself_ly";
            this.txt_qualresacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_qualresacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_qualresacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_qualresacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_qualresacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_qualresacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_qualresacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_qualresacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_qualresacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_qualresacccapallself_ly.Properties.ReadOnly = true;
            this.txt_qualresacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_qualresacccapallself_ly.TabIndex = 213;
            this.txt_qualresacccapallself_ly.TabStop = false;
            // 
            // txt_urbrenewdblrentallself_ly
            // 
            this.txt_urbrenewdblrentallself_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_urbrenewdblrentallself_ly.Name = "txt_urbrenewdblrentallself_ly";
            this.txt_urbrenewdblrentallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewdblrentallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewdblrentallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewdblrentallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewdblrentallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
