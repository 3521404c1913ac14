namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2009
    {
        private void InitializeComponentPart21()
        {
            this.txt_rfoffshoregaintax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshoregaintax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshoregaintax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshoregaintax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax23spouse_cy
            // 
            this.txt_rfoffshorepayttax23spouse_cy.Location = new System.Drawing.Point(3, 294);
            this.txt_rfoffshorepayttax23spouse_cy.Name = "txt_rfoffshorepayttax23spouse_cy";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23spouse_cy.TabIndex = 18;
            this.txt_rfoffshorepayttax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax20spouse_cy
            // 
            this.txt_rfoffshorepayttax20spouse_cy.Location = new System.Drawing.Point(3, 257);
            this.txt_rfoffshorepayttax20spouse_cy.Name = "txt_rfoffshorepayttax20spouse_cy";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax20spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20spouse_cy.TabIndex = 17;
            this.txt_rfoffshorepayttax20spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax20spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax20spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax20spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflpgaintax23spouse_cy
            // 
            this.txt_rfflpgaintax23spouse_cy.Location = new System.Drawing.Point(3, 222);
            this.txt_rfflpgaintax23spouse_cy.Name = "txt_rfflpgaintax23spouse_cy";
            this.txt_rfflpgaintax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflpgaintax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23spouse_cy.TabIndex = 16;
            this.txt_rfflpgaintax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflpgaintax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflpgaintax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflpgaintax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax23spouse_cy
            // 
            this.txt_rfflppayttax23spouse_cy.Location = new System.Drawing.Point(3, 187);
            this.txt_rfflppayttax23spouse_cy.Name = "txt_rfflppayttax23spouse_cy";
            this.txt_rfflppayttax23spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax23spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23spouse_cy.TabIndex = 15;
            this.txt_rfflppayttax23spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax23spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax23spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax23spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax20spouse_cy
            // 
            this.txt_rfflppayttax20spouse_cy.Location = new System.Drawing.Point(3, 151);
            this.txt_rfflppayttax20spouse_cy.Name = "txt_rfflppayttax20spouse_cy";
            this.txt_rfflppayttax20spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax20spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20spouse_cy.TabIndex = 14;
            this.txt_rfflppayttax20spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax20spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax20spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax20spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfenceeudirtspouse_cy
            // 
            this.txt_ringfenceeudirtspouse_cy.Location = new System.Drawing.Point(3, 110);
            this.txt_ringfenceeudirtspouse_cy.Name = "txt_ringfenceeudirtspouse_cy";
            this.txt_ringfenceeudirtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfenceeudirtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfenceeudirtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtspouse_cy.TabIndex = 13;
            this.txt_ringfenceeudirtspouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfenceeudirtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfenceeudirtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfenceeudirtspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfencedirtsec256spouse_cy
            // 
            this.txt_ringfencedirtsec256spouse_cy.Location = new System.Drawing.Point(3, 57);
            this.txt_ringfencedirtsec256spouse_cy.Name = "txt_ringfencedirtsec256spouse_cy";
            this.txt_ringfencedirtsec256spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtsec256spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtsec256spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256spouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256spouse_cy.TabIndex = 12;
            this.txt_ringfencedirtsec256spouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtsec256spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtsec256spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtsec256spouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_ringfencedirtspouse_cy
            // 
            this.txt_ringfencedirtspouse_cy.Location = new System.Drawing.Point(3, 19);
            this.txt_ringfencedirtspouse_cy.Name = "txt_ringfencedirtspouse_cy";
            this.txt_ringfencedirtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_ringfencedirtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_ringfencedirtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ringfencedirtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtspouse_cy.TabIndex = 11;
            this.txt_ringfencedirtspouse_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_ringfencedirtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_ringfencedirtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_ringfencedirtspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label23);
            this.panel7.Controls.Add(this.txt_caltotalringfencespouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshoregaintax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshorepayttax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfoffshorepayttax20spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflpgaintax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflppayttax23spouse_ly);
            this.panel7.Controls.Add(this.txt_rfflppayttax20spouse_ly);
            this.panel7.Controls.Add(this.txt_ringfenceeudirtspouse_ly);
            this.panel7.Controls.Add(this.txt_ringfencedirtsec256spouse_ly);
            this.panel7.Controls.Add(this.txt_ringfencedirtspouse_ly);
            this.panel7.Location = new System.Drawing.Point(520, 46);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(119, 381);
            this.panel7.TabIndex = 210;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(60, 13);
            this.label23.TabIndex = 205;
            this.label23.Text = "Last Year";
            // 
            // txt_caltotalringfencespouse_ly
            // 
            this.txt_caltotalringfencespouse_ly.Location = new System.Drawing.Point(4, 358);
            this.txt_caltotalringfencespouse_ly.Name = "txt_caltotalringfencespouse_ly";
            this.txt_caltotalringfencespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfencespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfencespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalringfencespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalringfencespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfencespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalringfencespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalringfencespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfencespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfencespouse_ly.Properties.ReadOnly = true;
            this.txt_caltotalringfencespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfencespouse_ly.TabIndex = 204;
            this.txt_caltotalringfencespouse_ly.TabStop = false;
            // 
            // txt_rfoffshoregaintax23spouse_ly
            // 
            this.txt_rfoffshoregaintax23spouse_ly.Location = new System.Drawing.Point(4, 331);
            this.txt_rfoffshoregaintax23spouse_ly.Name = "txt_rfoffshoregaintax23spouse_ly";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshoregaintax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23spouse_ly.TabIndex = 204;
            this.txt_rfoffshoregaintax23spouse_ly.TabStop = false;
            // 
            // txt_rfoffshorepayttax23spouse_ly
            // 
            this.txt_rfoffshorepayttax23spouse_ly.Location = new System.Drawing.Point(4, 294);
            this.txt_rfoffshorepayttax23spouse_ly.Name = "txt_rfoffshorepayttax23spouse_ly";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23spouse_ly.TabIndex = 204;
            this.txt_rfoffshorepayttax23spouse_ly.TabStop = false;
            // 
            // txt_rfoffshorepayttax20spouse_ly
            // 
            this.txt_rfoffshorepayttax20spouse_ly.Location = new System.Drawing.Point(4, 257);
            this.txt_rfoffshorepayttax20spouse_ly.Name = "txt_rfoffshorepayttax20spouse_ly";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20spouse_ly.Properties.ReadOnly = true;
            this.txt_rfoffshorepayttax20spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20spouse_ly.TabIndex = 204;
            this.txt_rfoffshorepayttax20spouse_ly.TabStop = false;
            // 
            // txt_rfflpgaintax23spouse_ly
            // 
            this.txt_rfflpgaintax23spouse_ly.Location = new System.Drawing.Point(4, 222);
            this.txt_rfflpgaintax23spouse_ly.Name = "txt_rfflpgaintax23spouse_ly";
            this.txt_rfflpgaintax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflpgaintax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflpgaintax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflpgaintax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflpgaintax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23spouse_ly.TabIndex = 204;
            this.txt_rfflpgaintax23spouse_ly.TabStop = false;
            // 
            // txt_rfflppayttax23spouse_ly
            // 
            this.txt_rfflppayttax23spouse_ly.Location = new System.Drawing.Point(4, 187);
            this.txt_rfflppayttax23spouse_ly.Name = "txt_rfflppayttax23spouse_ly";
            this.txt_rfflppayttax23spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax23spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax23spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax23spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax23spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax23spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23spouse_ly.TabIndex = 204;
            this.txt_rfflppayttax23spouse_ly.TabStop = false;
            // 
            // txt_rfflppayttax20spouse_ly
            // 
            this.txt_rfflppayttax20spouse_ly.Location = new System.Drawing.Point(4, 151);
            this.txt_rfflppayttax20spouse_ly.Name = "txt_rfflppayttax20spouse_ly";
            this.txt_rfflppayttax20spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rfflppayttax20spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rfflppayttax20spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_rfflppayttax20spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_rfflppayttax20spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax20spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax20spouse_ly.Properties.ReadOnly = true;
            this.txt_rfflppayttax20spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax20spouse_ly.TabIndex = 204;
            this.txt_rfflppayttax20spouse_ly.TabStop = false;
            // 
            // txt_ringfenceeudirtspouse_ly
            // 
            this.txt_ringfenceeudirtspouse_ly.Location = new System.Drawing.Point(4, 110);
            this.txt_ringfenceeudirtspouse_ly.Name = "txt_ringfenceeudirtspouse_ly";
            this.txt_ringfenceeudirtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfenceeudirtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfenceeudirtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfenceeudirtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfenceeudirtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfenceeudirtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfenceeudirtspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfenceeudirtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfenceeudirtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfenceeudirtspouse_ly.Properties.ReadOnly = true;
            this.txt_ringfenceeudirtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfenceeudirtspouse_ly.TabIndex = 204;
            this.txt_ringfenceeudirtspouse_ly.TabStop = false;
            // 
            // txt_ringfencedirtsec256spouse_ly
            // 
            this.txt_ringfencedirtsec256spouse_ly.Location = new System.Drawing.Point(4, 57);
            this.txt_ringfencedirtsec256spouse_ly.Name = "txt_ringfencedirtsec256spouse_ly";
            this.txt_ringfencedirtsec256spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtsec256spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtsec256spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtsec256spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtsec256spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtsec256spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtsec256spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtsec256spouse_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtsec256spouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtsec256spouse_ly.TabIndex = 204;
            this.txt_ringfencedirtsec256spouse_ly.TabStop = false;
            // 
            // txt_ringfencedirtspouse_ly
            // 
            this.txt_ringfencedirtspouse_ly.Location = new System.Drawing.Point(4, 19);
            this.txt_ringfencedirtspouse_ly.Name = "txt_ringfencedirtspouse_ly";
            this.txt_ringfencedirtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ringfencedirtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtspouse_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtspouse_ly.TabIndex = 204;
            this.txt_ringfencedirtspouse_ly.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label126);
            this.panel6.Controls.Add(this.txt_caltotalringfenceself_cy);
            this.panel6.Controls.Add(this.txt_rfoffshoregaintax23self_cy);
            this.panel6.Controls.Add(this.txt_rfoffshorepayttax23self_cy);
            this.panel6.Controls.Add(this.txt_rfoffshorepayttax20self_cy);
            this.panel6.Controls.Add(this.txt_rfflpgaintax23self_cy);
            this.panel6.Controls.Add(this.txt_rfflppayttax23self_cy);
            this.panel6.Controls.Add(this.txt_rfflppayttax20self_cy);
            this.panel6.Controls.Add(this.txt_ringfenceeudirtself_cy);
            this.panel6.Controls.Add(this.txt_ringfencedirtsec256self_cy);
            this.panel6.Controls.Add(this.txt_ringfencedirtself_cy);
            this.panel6.Location = new System.Drawing.Point(380, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(117, 381);
            this.panel6.TabIndex = 209;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(0, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(79, 13);
            this.label126.TabIndex = 206;
            this.label126.Text = "Current Year";
            // 
            // txt_caltotalringfenceself_cy
            // 
            this.txt_caltotalringfenceself_cy.Location = new System.Drawing.Point(3, 358);
            this.txt_caltotalringfenceself_cy.Name = "txt_caltotalringfenceself_cy";
            this.txt_caltotalringfenceself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalringfenceself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalringfenceself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfenceself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_caltotalringfenceself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalringfenceself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_caltotalringfenceself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalringfenceself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_caltotalringfenceself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_caltotalringfenceself_cy.Properties.ReadOnly = true;
            this.txt_caltotalringfenceself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalringfenceself_cy.TabIndex = 10;
            this.txt_caltotalringfenceself_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_caltotalringfenceself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_caltotalringfenceself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_caltotalringfenceself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshoregaintax23self_cy
            // 
            this.txt_rfoffshoregaintax23self_cy.Location = new System.Drawing.Point(3, 331);
            this.txt_rfoffshoregaintax23self_cy.Name = "txt_rfoffshoregaintax23self_cy";
            this.txt_rfoffshoregaintax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshoregaintax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshoregaintax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshoregaintax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshoregaintax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshoregaintax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshoregaintax23self_cy.TabIndex = 9;
            this.txt_rfoffshoregaintax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshoregaintax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshoregaintax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshoregaintax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax23self_cy
            // 
            this.txt_rfoffshorepayttax23self_cy.Location = new System.Drawing.Point(3, 294);
            this.txt_rfoffshorepayttax23self_cy.Name = "txt_rfoffshorepayttax23self_cy";
            this.txt_rfoffshorepayttax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax23self_cy.TabIndex = 8;
            this.txt_rfoffshorepayttax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfoffshorepayttax20self_cy
            // 
            this.txt_rfoffshorepayttax20self_cy.Location = new System.Drawing.Point(3, 257);
            this.txt_rfoffshorepayttax20self_cy.Name = "txt_rfoffshorepayttax20self_cy";
            this.txt_rfoffshorepayttax20self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfoffshorepayttax20self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfoffshorepayttax20self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfoffshorepayttax20self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfoffshorepayttax20self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfoffshorepayttax20self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfoffshorepayttax20self_cy.TabIndex = 7;
            this.txt_rfoffshorepayttax20self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfoffshorepayttax20self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfoffshorepayttax20self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfoffshorepayttax20self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflpgaintax23self_cy
            // 
            this.txt_rfflpgaintax23self_cy.Location = new System.Drawing.Point(3, 222);
            this.txt_rfflpgaintax23self_cy.Name = "txt_rfflpgaintax23self_cy";
            this.txt_rfflpgaintax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflpgaintax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflpgaintax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflpgaintax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflpgaintax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflpgaintax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflpgaintax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflpgaintax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflpgaintax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflpgaintax23self_cy.TabIndex = 6;
            this.txt_rfflpgaintax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflpgaintax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflpgaintax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflpgaintax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax23self_cy
            // 
            this.txt_rfflppayttax23self_cy.Location = new System.Drawing.Point(3, 187);
            this.txt_rfflppayttax23self_cy.Name = "txt_rfflppayttax23self_cy";
            this.txt_rfflppayttax23self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax23self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax23self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax23self_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax23self_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rfflppayttax23self_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rfflppayttax23self_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rfflppayttax23self_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rfflppayttax23self_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_rfflppayttax23self_cy.TabIndex = 5;
            this.txt_rfflppayttax23self_cy.Leave += new System.EventHandler(this.txt_ringfencedirtself_cy_Leave);
            this.txt_rfflppayttax23self_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_rfflppayttax23self_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_rfflppayttax23self_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_rfflppayttax20self_cy
            // 
            this.txt_rfflppayttax20self_cy.Location = new System.Drawing.Point(3, 151);
            this.txt_rfflppayttax20self_cy.Name = "txt_rfflppayttax20self_cy";
            this.txt_rfflppayttax20self_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rfflppayttax20self_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rfflppayttax20self_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rfflppayttax20self_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rfflppayttax20self_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        }
    }
}
