namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2011 : frm_Master
    {
        private void InitializeComponentPart20()
        {
            this.panel80.Location = new System.Drawing.Point(504, 126);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(14, 105);
            this.panel80.TabIndex = 235;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = System.Drawing.Color.Green;
            label48.Location = new System.Drawing.Point(2, 85);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(14, 13);
            label48.TabIndex = 229;
            label48.Text = "€";
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.Color.Green;
            label49.Location = new System.Drawing.Point(2, 63);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(14, 13);
            label49.TabIndex = 229;
            label49.Text = "€";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label52.ForeColor = System.Drawing.Color.Green;
            label52.Location = new System.Drawing.Point(2, 41);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(14, 13);
            label52.TabIndex = 229;
            label52.Text = "€";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label53.ForeColor = System.Drawing.Color.Green;
            label53.Location = new System.Drawing.Point(2, 2);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(14, 13);
            label53.TabIndex = 230;
            label53.Text = "€";
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.label165);
            this.panel79.Controls.Add(this.label160);
            this.panel79.Controls.Add(this.label148);
            this.panel79.Controls.Add(this.label149);
            this.panel79.Location = new System.Drawing.Point(234, 126);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(14, 105);
            this.panel79.TabIndex = 235;
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(2, 85);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(14, 13);
            this.label165.TabIndex = 229;
            this.label165.Text = "€";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label160.ForeColor = System.Drawing.Color.Green;
            this.label160.Location = new System.Drawing.Point(2, 63);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(14, 13);
            this.label160.TabIndex = 229;
            this.label160.Text = "€";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(2, 41);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(14, 13);
            this.label148.TabIndex = 229;
            this.label148.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(2, 2);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(14, 13);
            this.label149.TabIndex = 230;
            this.label149.Text = "€";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label150);
            this.panel28.Controls.Add(this.txt_adjustedincomespouse_cy);
            this.panel28.Controls.Add(this.txt_totalringfencespouse_cy);
            this.panel28.Controls.Add(this.txt_aggspecifiedreliefspouse_cy);
            this.panel28.Controls.Add(this.txt_taxableincomespouse_cy);
            this.panel28.Location = new System.Drawing.Point(644, 106);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(117, 125);
            this.panel28.TabIndex = 234;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(0, 1);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(79, 13);
            this.label150.TabIndex = 223;
            this.label150.Text = "Current Year";
            // 
            // txt_adjustedincomespouse_cy
            // 
            this.txt_adjustedincomespouse_cy.Location = new System.Drawing.Point(3, 102);
            this.txt_adjustedincomespouse_cy.Name = "txt_adjustedincomespouse_cy";
            this.txt_adjustedincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustedincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomespouse_cy.TabIndex = 11;
            this.txt_adjustedincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_adjustedincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_adjustedincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_adjustedincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalringfencespouse_cy
            // 
            this.txt_totalringfencespouse_cy.Location = new System.Drawing.Point(3, 80);
            this.txt_totalringfencespouse_cy.Name = "txt_totalringfencespouse_cy";
            this.txt_totalringfencespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfencespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfencespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfencespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfencespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfencespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfencespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalringfencespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfencespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalringfencespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfencespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfencespouse_cy.TabIndex = 10;
            this.txt_totalringfencespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_totalringfencespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_totalringfencespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_totalringfencespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_aggspecifiedreliefspouse_cy
            // 
            this.txt_aggspecifiedreliefspouse_cy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_aggspecifiedreliefspouse_cy.Location = new System.Drawing.Point(3, 58);
            this.txt_aggspecifiedreliefspouse_cy.Name = "txt_aggspecifiedreliefspouse_cy";
            this.txt_aggspecifiedreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggspecifiedreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefspouse_cy.TabIndex = 9;
            this.txt_aggspecifiedreliefspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_aggspecifiedreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_aggspecifiedreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_aggspecifiedreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_taxableincomespouse_cy
            // 
            this.txt_taxableincomespouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_taxableincomespouse_cy.Name = "txt_taxableincomespouse_cy";
            this.txt_taxableincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxableincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomespouse_cy.TabIndex = 8;
            this.txt_taxableincomespouse_cy.Leave += new System.EventHandler(this.txt_taxableincomespouse_cy_Leave);
            this.txt_taxableincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // label264
            // 
            label264.AutoSize = true;
            label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label264.ForeColor = System.Drawing.Color.Green;
            label264.Location = new System.Drawing.Point(358, 49);
            label264.Name = "label264";
            label264.Size = new System.Drawing.Size(14, 13);
            label264.TabIndex = 230;
            label264.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label151);
            this.panel27.Controls.Add(this.txt_adjustedincomespouse_ly);
            this.panel27.Controls.Add(this.txt_totalringfencespouse_ly);
            this.panel27.Controls.Add(this.txt_aggspecifiedreliefspouse_ly);
            this.panel27.Controls.Add(this.txt_taxableincomespouse_ly);
            this.panel27.Location = new System.Drawing.Point(520, 106);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(118, 125);
            this.panel27.TabIndex = 233;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.Location = new System.Drawing.Point(2, 1);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(60, 13);
            this.label151.TabIndex = 221;
            this.label151.Text = "Last Year";
            // 
            // txt_adjustedincomespouse_ly
            // 
            this.txt_adjustedincomespouse_ly.Location = new System.Drawing.Point(3, 102);
            this.txt_adjustedincomespouse_ly.Name = "txt_adjustedincomespouse_ly";
            this.txt_adjustedincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustedincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustedincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_adjustedincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_adjustedincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_adjustedincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomespouse_ly.Properties.ReadOnly = true;
            this.txt_adjustedincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomespouse_ly.TabIndex = 218;
            this.txt_adjustedincomespouse_ly.TabStop = false;
            // 
            // txt_totalringfencespouse_ly
            // 
            this.txt_totalringfencespouse_ly.Location = new System.Drawing.Point(3, 80);
            this.txt_totalringfencespouse_ly.Name = "txt_totalringfencespouse_ly";
            this.txt_totalringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_totalringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_totalringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_totalringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_totalringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfencespouse_ly.TabIndex = 218;
            this.txt_totalringfencespouse_ly.TabStop = false;
            // 
            // txt_aggspecifiedreliefspouse_ly
            // 
            this.txt_aggspecifiedreliefspouse_ly.Location = new System.Drawing.Point(3, 58);
            this.txt_aggspecifiedreliefspouse_ly.Name = "txt_aggspecifiedreliefspouse_ly";
            this.txt_aggspecifiedreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aggspecifiedreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aggspecifiedreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aggspecifiedreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aggspecifiedreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_aggspecifiedreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_aggspecifiedreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefspouse_ly.TabIndex = 218;
            this.txt_aggspecifiedreliefspouse_ly.TabStop = false;
            // 
            // txt_taxableincomespouse_ly
            // 
            this.txt_taxableincomespouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_taxableincomespouse_ly.Name = "txt_taxableincomespouse_ly";
            this.txt_taxableincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxableincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxableincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxableincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomespouse_ly.Properties.ReadOnly = true;
            this.txt_taxableincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomespouse_ly.TabIndex = 217;
            this.txt_taxableincomespouse_ly.TabStop = false;
            // 
            // txt_jointtaxableinc
            // 
            this.txt_jointtaxableinc.Location = new System.Drawing.Point(373, 46);
            this.txt_jointtaxableinc.Name = "txt_jointtaxableinc";
            this.txt_jointtaxableinc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_jointtaxableinc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_jointtaxableinc.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_jointtaxableinc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_jointtaxableinc.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_jointtaxableinc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_jointtaxableinc.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_jointtaxableinc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_jointtaxableinc.Properties.Mask.ShowPlaceHolders = false;
            this.txt_jointtaxableinc.Size = new System.Drawing.Size(112, 20);
            this.txt_jointtaxableinc.TabIndex = 1;
            this.txt_jointtaxableinc.TabStop = false;
            this.txt_jointtaxableinc.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_jointtaxableinc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_jointtaxableinc.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_jointtaxableinc.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.label152);
            this.panel26.Controls.Add(this.txt_adjustedincomeself_cy);
            this.panel26.Controls.Add(this.txt_totalringfenceself_cy);
            this.panel26.Controls.Add(this.txt_aggspecifiedreliefself_cy);
            this.panel26.Controls.Add(this.txt_taxableincomeself_cy);
            this.panel26.Location = new System.Drawing.Point(372, 106);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(117, 125);
            this.panel26.TabIndex = 232;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.Location = new System.Drawing.Point(0, 1);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(79, 13);
            this.label152.TabIndex = 224;
            this.label152.Text = "Current Year";
            // 
            // txt_adjustedincomeself_cy
            // 
            this.txt_adjustedincomeself_cy.Location = new System.Drawing.Point(3, 102);
            this.txt_adjustedincomeself_cy.Name = "txt_adjustedincomeself_cy";
            this.txt_adjustedincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_adjustedincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_adjustedincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_adjustedincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomeself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomeself_cy.TabIndex = 5;
            this.txt_adjustedincomeself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_adjustedincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_adjustedincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_adjustedincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalringfenceself_cy
            // 
            this.txt_totalringfenceself_cy.Location = new System.Drawing.Point(3, 80);
            this.txt_totalringfenceself_cy.Name = "txt_totalringfenceself_cy";
            this.txt_totalringfenceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfenceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfenceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfenceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfenceself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalringfenceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfenceself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalringfenceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfenceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfenceself_cy.TabIndex = 4;
            this.txt_totalringfenceself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_totalringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_totalringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_totalringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_aggspecifiedreliefself_cy
            // 
            this.txt_aggspecifiedreliefself_cy.Location = new System.Drawing.Point(3, 58);
            this.txt_aggspecifiedreliefself_cy.Name = "txt_aggspecifiedreliefself_cy";
            this.txt_aggspecifiedreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggspecifiedreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggspecifiedreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefself_cy.TabIndex = 3;
            this.txt_aggspecifiedreliefself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            this.txt_aggspecifiedreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_aggspecifiedreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_aggspecifiedreliefself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_taxableincomeself_cy
            // 
            this.txt_taxableincomeself_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_taxableincomeself_cy.Name = "txt_taxableincomeself_cy";
            this.txt_taxableincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomeself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxableincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomeself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomeself_cy.TabIndex = 2;
            this.txt_taxableincomeself_cy.EditValueChanged += new System.EventHandler(this.txt_taxableincomeself_cy_EditValueChanged);
            this.txt_taxableincomeself_cy.Leave += new System.EventHandler(this.txt_taxableincomeself_cy_Leave);
            this.txt_taxableincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label155);
            this.panel25.Controls.Add(this.txt_adjustedincomeself_ly);
            this.panel25.Controls.Add(this.txt_totalringfenceself_ly);
            this.panel25.Controls.Add(this.txt_aggspecifiedreliefself_ly);
            this.panel25.Controls.Add(this.txt_taxableincomeself_ly);
            this.panel25.Location = new System.Drawing.Point(249, 106);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(116, 125);
            this.panel25.TabIndex = 231;
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.Location = new System.Drawing.Point(0, 1);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(60, 13);
            this.label155.TabIndex = 219;
            this.label155.Text = "Last Year";
            // 
            // txt_adjustedincomeself_ly
            // 
            this.txt_adjustedincomeself_ly.Location = new System.Drawing.Point(2, 102);
            this.txt_adjustedincomeself_ly.Name = "txt_adjustedincomeself_ly";
            this.txt_adjustedincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_adjustedincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_adjustedincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_adjustedincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_adjustedincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_adjustedincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_adjustedincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_adjustedincomeself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_adjustedincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_adjustedincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_adjustedincomeself_ly.Properties.ReadOnly = true;
            this.txt_adjustedincomeself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_adjustedincomeself_ly.TabIndex = 214;
            this.txt_adjustedincomeself_ly.TabStop = false;
            // 
            // txt_totalringfenceself_ly
            // 
            this.txt_totalringfenceself_ly.Location = new System.Drawing.Point(2, 80);
            this.txt_totalringfenceself_ly.Name = "txt_totalringfenceself_ly";
            this.txt_totalringfenceself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalringfenceself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalringfenceself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totalringfenceself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_totalringfenceself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_totalringfenceself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfenceself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_totalringfenceself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_totalringfenceself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_totalringfenceself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalringfenceself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalringfenceself_ly.Properties.ReadOnly = true;
            this.txt_totalringfenceself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_totalringfenceself_ly.TabIndex = 214;
            this.txt_totalringfenceself_ly.TabStop = false;
            // 
            // txt_aggspecifiedreliefself_ly
            // 
            this.txt_aggspecifiedreliefself_ly.Location = new System.Drawing.Point(2, 58);
            this.txt_aggspecifiedreliefself_ly.Name = "txt_aggspecifiedreliefself_ly";
            this.txt_aggspecifiedreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggspecifiedreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aggspecifiedreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aggspecifiedreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aggspecifiedreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aggspecifiedreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_aggspecifiedreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_aggspecifiedreliefself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_aggspecifiedreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggspecifiedreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggspecifiedreliefself_ly.Properties.ReadOnly = true;
            this.txt_aggspecifiedreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_aggspecifiedreliefself_ly.TabIndex = 214;
            this.txt_aggspecifiedreliefself_ly.TabStop = false;
            // 
            // txt_taxableincomeself_ly
            // 
            this.txt_taxableincomeself_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_taxableincomeself_ly.Name = "txt_taxableincomeself_ly";
            this.txt_taxableincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxableincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxableincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txt_taxableincomeself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxableincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincomeself_ly.Properties.ReadOnly = true;
            this.txt_taxableincomeself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincomeself_ly.TabIndex = 213;
            this.txt_taxableincomeself_ly.TabStop = false;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.Location = new System.Drawing.Point(578, 88);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(123, 13);
            this.label153.TabIndex = 222;
            this.label153.Text = "Spouse/Civil Partner";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(356, 88);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(28, 13);
            this.label154.TabIndex = 220;
            this.label154.Text = "Self";
            // 
            // label164
            // 
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(10, 211);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(222, 17);
            this.label164.TabIndex = 209;
            this.label164.Text = "Adjusted Income";
            // 
            // label159
            // 
            this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label159.Location = new System.Drawing.Point(10, 189);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(222, 17);
            this.label159.TabIndex = 209;
            this.label159.Text = "Ring-fenced income";
            // 
            // label156
            // 
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.Location = new System.Drawing.Point(10, 167);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(222, 17);
            this.label156.TabIndex = 209;
            this.label156.Text = "Aggregate of Specified Reliefs";
            // 
            // label263
            // 
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.Location = new System.Drawing.Point(10, 40);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(213, 61);
            this.label263.TabIndex = 210;
            this.label263.Text = "Joint Assessment cases only:Insert joint taxable income calculated on the basis t" +
                "hat limitation on use of reliefs does not apply";
            // 
            // label157
            // 
            this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label157.Location = new System.Drawing.Point(10, 123);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(217, 42);
            this.label157.TabIndex = 210;
            this.label157.Text = "Each individual\'s taxable income calculated on the basis that limitation on use o" +
                "f reliefs does not apply";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label158);
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(797, 24);
            this.panelControl6.TabIndex = 208;
            // 
            // label158
            // 
            this.label158.BackColor = System.Drawing.Color.Transparent;
            this.label158.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label158.ForeColor = System.Drawing.Color.White;
            this.label158.Location = new System.Drawing.Point(3, 3);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(264, 20);
            this.label158.TabIndex = 93;
            this.label158.Text = "Computation of Adjusted Income";
            // 
            // pnl_IncomeSource
            // 
            this.pnl_IncomeSource.Controls.Add(this.panel70);
            this.pnl_IncomeSource.Controls.Add(this.panel69);
            this.pnl_IncomeSource.Controls.Add(this.panel8);
            this.pnl_IncomeSource.Controls.Add(this.panel7);
            this.pnl_IncomeSource.Controls.Add(this.panel6);
            this.pnl_IncomeSource.Controls.Add(this.panel5);
            this.pnl_IncomeSource.Controls.Add(this.label26);
            this.pnl_IncomeSource.Controls.Add(this.label25);
            this.pnl_IncomeSource.Controls.Add(this.label65);
            this.pnl_IncomeSource.Controls.Add(this.label60);
            this.pnl_IncomeSource.Controls.Add(this.label55);
            this.pnl_IncomeSource.Controls.Add(this.label50);
            this.pnl_IncomeSource.Controls.Add(this.label45);
            this.pnl_IncomeSource.Controls.Add(this.label40);
            this.pnl_IncomeSource.Controls.Add(this.label35);
            this.pnl_IncomeSource.Controls.Add(this.label30);
            this.pnl_IncomeSource.Controls.Add(this.label258);
            this.pnl_IncomeSource.Controls.Add(this.label22);
            this.pnl_IncomeSource.Controls.Add(this.panelControl5);
            this.pnl_IncomeSource.Location = new System.Drawing.Point(6, 393);
            this.pnl_IncomeSource.Name = "pnl_IncomeSource";
            this.pnl_IncomeSource.Size = new System.Drawing.Size(763, 433);
            this.pnl_IncomeSource.TabIndex = 20;
            this.pnl_IncomeSource.Visible = false;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.label9);
            this.panel70.Controls.Add(this.label10);
            this.panel70.Controls.Add(this.label11);
            this.panel70.Controls.Add(this.label12);
            this.panel70.Controls.Add(this.label27);
            this.panel70.Controls.Add(this.label28);
            this.panel70.Controls.Add(this.label29);
            this.panel70.Controls.Add(this.label32);
            this.panel70.Controls.Add(this.label259);
            this.panel70.Controls.Add(this.label33);
            this.panel70.Location = new System.Drawing.Point(506, 66);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(13, 361);
            this.panel70.TabIndex = 212;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Green;
            this.label9.Location = new System.Drawing.Point(1, 341);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 207;
            this.label9.Text = "€";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(1, 314);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 207;
            this.label10.Text = "€";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Location = new System.Drawing.Point(1, 277);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 207;
            this.label11.Text = "€";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Green;
            this.label12.Location = new System.Drawing.Point(1, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 207;
            this.label12.Text = "€";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Green;
            this.label27.Location = new System.Drawing.Point(1, 205);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(14, 13);
            this.label27.TabIndex = 207;
            this.label27.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(1, 170);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 13);
            this.label28.TabIndex = 207;
            this.label28.Text = "€";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Green;
            this.label29.Location = new System.Drawing.Point(1, 135);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(14, 13);
            this.label29.TabIndex = 207;
            this.label29.Text = "€";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(1, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 13);
            this.label32.TabIndex = 207;
            this.label32.Text = "€";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label259.ForeColor = System.Drawing.Color.Green;
            this.label259.Location = new System.Drawing.Point(1, 40);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(14, 13);
            this.label259.TabIndex = 207;
            this.label259.Text = "€";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(1, 2);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(14, 13);
            this.label33.TabIndex = 207;
            this.label33.Text = "€";
            // 
            // panel69
            // 
            this.panel69.Controls.Add(this.label67);
        }
    }
}
