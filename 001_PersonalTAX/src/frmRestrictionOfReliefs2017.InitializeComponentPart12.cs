namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2017
    {
        private void InitializeComponentPart12()
        {
            // 
            // txt_templebaracccapallspouse_cy
            // 
            this.txt_templebaracccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebaracccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebaracccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebaracccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_templebaracccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebaracccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallspouse_cy.TabIndex = 125;
            this.txt_templebaracccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebaracccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_templebaracccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebaracccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_custhsedblrentspouse_cy
            // 
            this.txt_custhsedblrentspouse_cy.Location = new System.Drawing.Point(3, 49);
            this.txt_custhsedblrentspouse_cy.Name = "txt_custhsedblrentspouse_cy";
            this.txt_custhsedblrentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsedblrentspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsedblrentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsedblrentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsedblrentspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_custhsedblrentspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_custhsedblrentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_custhsedblrentspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentspouse_cy.TabIndex = 124;
            this.txt_custhsedblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsedblrentspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_custhsedblrentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsedblrentspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_custhsecapallspouse_cy
            // 
            this.txt_custhsecapallspouse_cy.Location = new System.Drawing.Point(3, 3);
            this.txt_custhsecapallspouse_cy.Name = "txt_custhsecapallspouse_cy";
            this.txt_custhsecapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsecapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsecapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsecapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsecapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_custhsecapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_custhsecapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_custhsecapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallspouse_cy.TabIndex = 123;
            this.txt_custhsecapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsecapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_custhsecapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsecapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.txt_carparkcapallspouse_ly);
            this.panel55.Controls.Add(this.txt_entareacapallspouse_ly);
            this.panel55.Controls.Add(this.txt_urbrenewcapallusedspouse_ly);
            this.panel55.Controls.Add(this.txt_urbrenewacccapallspouse_ly);
            this.panel55.Controls.Add(this.txt_templebardblrentspouse_ly);
            this.panel55.Controls.Add(this.txt_templebarcapallspouse_ly);
            this.panel55.Controls.Add(this.txt_templebaracccapallspouse_ly);
            this.panel55.Controls.Add(this.txt_custhsedblrentspouse_ly);
            this.panel55.Controls.Add(this.txt_custhsecapallspouse_ly);
            this.panel55.Location = new System.Drawing.Point(530, 1280);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(117, 440);
            this.panel55.TabIndex = 400;
            // 
            // txt_carparkcapallspouse_ly
            // 
            this.txt_carparkcapallspouse_ly.Location = new System.Drawing.Point(3, 417);
            this.txt_carparkcapallspouse_ly.Name = "txt_carparkcapallspouse_ly";
            this.txt_carparkcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carparkcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carparkcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carparkcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carparkcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carparkcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carparkcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carparkcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carparkcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_carparkcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallspouse_ly.TabIndex = 217;
            this.txt_carparkcapallspouse_ly.TabStop = false;
            // 
            // txt_entareacapallspouse_ly
            // 
            this.txt_entareacapallspouse_ly.Location = new System.Drawing.Point(3, 372);
            this.txt_entareacapallspouse_ly.Name = "txt_entareacapallspouse_ly";
            this.txt_entareacapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_entareacapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_entareacapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_entareacapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_entareacapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_entareacapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_entareacapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_entareacapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_entareacapallspouse_ly.Properties.ReadOnly = true;
            this.txt_entareacapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallspouse_ly.TabIndex = 217;
            this.txt_entareacapallspouse_ly.TabStop = false;
            // 
            // txt_urbrenewcapallusedspouse_ly
            // 
            this.txt_urbrenewcapallusedspouse_ly.Location = new System.Drawing.Point(3, 312);
            this.txt_urbrenewcapallusedspouse_ly.Name = "txt_urbrenewcapallusedspouse_ly";
            this.txt_urbrenewcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewcapallusedspouse_ly.Properties.ReadOnly = true;
            this.txt_urbrenewcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedspouse_ly.TabIndex = 217;
            this.txt_urbrenewcapallusedspouse_ly.TabStop = false;
            // 
            // txt_urbrenewacccapallspouse_ly
            // 
            this.txt_urbrenewacccapallspouse_ly.Location = new System.Drawing.Point(3, 242);
            this.txt_urbrenewacccapallspouse_ly.Name = "txt_urbrenewacccapallspouse_ly";
            this.txt_urbrenewacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_urbrenewacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallspouse_ly.TabIndex = 217;
            this.txt_urbrenewacccapallspouse_ly.TabStop = false;
            // 
            // txt_templebardblrentspouse_ly
            // 
            this.txt_templebardblrentspouse_ly.Location = new System.Drawing.Point(3, 197);
            this.txt_templebardblrentspouse_ly.Name = "txt_templebardblrentspouse_ly";
            this.txt_templebardblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebardblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebardblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebardblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebardblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebardblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebardblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_templebardblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebardblrentspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebardblrentspouse_ly.Properties.ReadOnly = true;
            this.txt_templebardblrentspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentspouse_ly.TabIndex = 217;
            this.txt_templebardblrentspouse_ly.TabStop = false;
            // 
            // txt_templebarcapallspouse_ly
            // 
            this.txt_templebarcapallspouse_ly.Location = new System.Drawing.Point(3, 152);
            this.txt_templebarcapallspouse_ly.Name = "txt_templebarcapallspouse_ly";
            this.txt_templebarcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebarcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebarcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebarcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebarcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebarcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebarcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_templebarcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebarcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_templebarcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallspouse_ly.TabIndex = 217;
            this.txt_templebarcapallspouse_ly.TabStop = false;
            // 
            // txt_templebaracccapallspouse_ly
            // 
            this.txt_templebaracccapallspouse_ly.Location = new System.Drawing.Point(3, 94);
            this.txt_templebaracccapallspouse_ly.Name = "txt_templebaracccapallspouse_ly";
            this.txt_templebaracccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebaracccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebaracccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebaracccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebaracccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebaracccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebaracccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_templebaracccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebaracccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_templebaracccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_templebaracccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallspouse_ly.TabIndex = 217;
            this.txt_templebaracccapallspouse_ly.TabStop = false;
            // 
            // txt_custhsedblrentspouse_ly
            // 
            this.txt_custhsedblrentspouse_ly.Location = new System.Drawing.Point(3, 49);
            this.txt_custhsedblrentspouse_ly.Name = "txt_custhsedblrentspouse_ly";
            this.txt_custhsedblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsedblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsedblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_custhsedblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_custhsedblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsedblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsedblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_custhsedblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsedblrentspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_custhsedblrentspouse_ly.Properties.ReadOnly = true;
            this.txt_custhsedblrentspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentspouse_ly.TabIndex = 217;
            this.txt_custhsedblrentspouse_ly.TabStop = false;
            // 
            // txt_custhsecapallspouse_ly
            // 
            this.txt_custhsecapallspouse_ly.Location = new System.Drawing.Point(3, 3);
            this.txt_custhsecapallspouse_ly.Name = "txt_custhsecapallspouse_ly";
            this.txt_custhsecapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsecapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsecapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_custhsecapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_custhsecapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsecapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_custhsecapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_custhsecapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsecapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_custhsecapallspouse_ly.Properties.ReadOnly = true;
            this.txt_custhsecapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallspouse_ly.TabIndex = 217;
            this.txt_custhsecapallspouse_ly.TabStop = false;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.txt_carparkcapallself_cy);
            this.panel54.Controls.Add(this.txt_entareacapallself_cy);
            this.panel54.Controls.Add(this.txt_urbrenewcapallusedself_cy);
            this.panel54.Controls.Add(this.txt_urbrenewacccapallself_cy);
            this.panel54.Controls.Add(this.txt_templebardblrentself_cy);
            this.panel54.Controls.Add(this.txt_templebarcapallself_cy);
            this.panel54.Controls.Add(this.txt_templebaracccapallself_cy);
            this.panel54.Controls.Add(this.txt_custhsedblrentself_cy);
            this.panel54.Controls.Add(this.txt_custhsecapallself_cy);
            this.panel54.Location = new System.Drawing.Point(398, 1280);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(116, 440);
            this.panel54.TabIndex = 234;
            // 
            // txt_carparkcapallself_cy
            // 
            this.txt_carparkcapallself_cy.Location = new System.Drawing.Point(2, 417);
            this.txt_carparkcapallself_cy.Name = "txt_carparkcapallself_cy";
            this.txt_carparkcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carparkcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carparkcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carparkcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carparkcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carparkcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carparkcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carparkcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallself_cy.TabIndex = 49;
            this.txt_carparkcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carparkcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_carparkcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carparkcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_entareacapallself_cy
            // 
            this.txt_entareacapallself_cy.Location = new System.Drawing.Point(2, 372);
            this.txt_entareacapallself_cy.Name = "txt_entareacapallself_cy";
            this.txt_entareacapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_entareacapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_entareacapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_entareacapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_entareacapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_entareacapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_entareacapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_entareacapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallself_cy.TabIndex = 48;
            this.txt_entareacapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_entareacapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_entareacapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_entareacapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_urbrenewcapallusedself_cy
            // 
            this.txt_urbrenewcapallusedself_cy.Location = new System.Drawing.Point(2, 312);
            this.txt_urbrenewcapallusedself_cy.Name = "txt_urbrenewcapallusedself_cy";
            this.txt_urbrenewcapallusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewcapallusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewcapallusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewcapallusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewcapallusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewcapallusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewcapallusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedself_cy.TabIndex = 47;
            this.txt_urbrenewcapallusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewcapallusedself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_urbrenewcapallusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewcapallusedself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_urbrenewacccapallself_cy
            // 
            this.txt_urbrenewacccapallself_cy.Location = new System.Drawing.Point(2, 242);
            this.txt_urbrenewacccapallself_cy.Name = "txt_urbrenewacccapallself_cy";
            this.txt_urbrenewacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_urbrenewacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_urbrenewacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_urbrenewacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_urbrenewacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallself_cy.TabIndex = 46;
            this.txt_urbrenewacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_urbrenewacccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_urbrenewacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_urbrenewacccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_templebardblrentself_cy
            // 
            this.txt_templebardblrentself_cy.Location = new System.Drawing.Point(2, 197);
            this.txt_templebardblrentself_cy.Name = "txt_templebardblrentself_cy";
            this.txt_templebardblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebardblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebardblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebardblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebardblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebardblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebardblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebardblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebardblrentself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebardblrentself_cy.TabIndex = 45;
            this.txt_templebardblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebardblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_templebardblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebardblrentself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_templebarcapallself_cy
            // 
            this.txt_templebarcapallself_cy.Location = new System.Drawing.Point(2, 152);
            this.txt_templebarcapallself_cy.Name = "txt_templebarcapallself_cy";
            this.txt_templebarcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebarcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebarcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebarcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebarcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebarcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebarcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebarcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebarcapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebarcapallself_cy.TabIndex = 44;
            this.txt_templebarcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebarcapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_templebarcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebarcapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_templebaracccapallself_cy
            // 
            this.txt_templebaracccapallself_cy.Location = new System.Drawing.Point(2, 94);
            this.txt_templebaracccapallself_cy.Name = "txt_templebaracccapallself_cy";
            this.txt_templebaracccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebaracccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebaracccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_templebaracccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebaracccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_templebaracccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_templebaracccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_templebaracccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_templebaracccapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_templebaracccapallself_cy.TabIndex = 43;
            this.txt_templebaracccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_templebaracccapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_templebaracccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_templebaracccapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_custhsedblrentself_cy
            // 
            this.txt_custhsedblrentself_cy.Location = new System.Drawing.Point(2, 49);
            this.txt_custhsedblrentself_cy.Name = "txt_custhsedblrentself_cy";
            this.txt_custhsedblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsedblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsedblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsedblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsedblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsedblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsedblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_custhsedblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_custhsedblrentself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsedblrentself_cy.TabIndex = 42;
            this.txt_custhsedblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsedblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_custhsedblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsedblrentself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_custhsecapallself_cy
            // 
            this.txt_custhsecapallself_cy.Location = new System.Drawing.Point(2, 3);
            this.txt_custhsecapallself_cy.Name = "txt_custhsecapallself_cy";
            this.txt_custhsecapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_custhsecapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_custhsecapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_custhsecapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_custhsecapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_custhsecapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_custhsecapallself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_custhsecapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_custhsecapallself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_custhsecapallself_cy.TabIndex = 41;
            this.txt_custhsecapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_custhsecapallself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_custhsecapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_custhsecapallself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.txt_carparkcapallself_ly);
            this.panel53.Controls.Add(this.txt_entareacapallself_ly);
            this.panel53.Controls.Add(this.txt_urbrenewcapallusedself_ly);
            this.panel53.Controls.Add(this.txt_urbrenewacccapallself_ly);
            this.panel53.Controls.Add(this.txt_templebardblrentself_ly);
            this.panel53.Controls.Add(this.txt_templebarcapallself_ly);
            this.panel53.Controls.Add(this.txt_templebaracccapallself_ly);
            this.panel53.Controls.Add(this.txt_custhsedblrentself_ly);
            this.panel53.Controls.Add(this.txt_custhsecapallself_ly);
            this.panel53.Location = new System.Drawing.Point(278, 1280);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(116, 440);
            this.panel53.TabIndex = 400;
            // 
            // txt_carparkcapallself_ly
            // 
            this.txt_carparkcapallself_ly.Location = new System.Drawing.Point(3, 417);
            this.txt_carparkcapallself_ly.Name = "txt_carparkcapallself_ly";
            this.txt_carparkcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carparkcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carparkcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carparkcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carparkcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carparkcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carparkcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carparkcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carparkcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carparkcapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carparkcapallself_ly.Properties.ReadOnly = true;
            this.txt_carparkcapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carparkcapallself_ly.TabIndex = 213;
            this.txt_carparkcapallself_ly.TabStop = false;
            // 
            // txt_entareacapallself_ly
            // 
            this.txt_entareacapallself_ly.Location = new System.Drawing.Point(3, 372);
            this.txt_entareacapallself_ly.Name = "txt_entareacapallself_ly";
            this.txt_entareacapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_entareacapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_entareacapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_entareacapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_entareacapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_entareacapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_entareacapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_entareacapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_entareacapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_entareacapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_entareacapallself_ly.Properties.ReadOnly = true;
            this.txt_entareacapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_entareacapallself_ly.TabIndex = 213;
            this.txt_entareacapallself_ly.TabStop = false;
            // 
            // txt_urbrenewcapallusedself_ly
            // 
            this.txt_urbrenewcapallusedself_ly.Location = new System.Drawing.Point(3, 312);
            this.txt_urbrenewcapallusedself_ly.Name = "txt_urbrenewcapallusedself_ly";
            this.txt_urbrenewcapallusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewcapallusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewcapallusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewcapallusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewcapallusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewcapallusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewcapallusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewcapallusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewcapallusedself_ly.Properties.ReadOnly = true;
            this.txt_urbrenewcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewcapallusedself_ly.TabIndex = 213;
            this.txt_urbrenewcapallusedself_ly.TabStop = false;
            // 
            // txt_urbrenewacccapallself_ly
            // 
            this.txt_urbrenewacccapallself_ly.Location = new System.Drawing.Point(3, 242);
            this.txt_urbrenewacccapallself_ly.Name = "txt_urbrenewacccapallself_ly";
            this.txt_urbrenewacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_urbrenewacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_urbrenewacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_urbrenewacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_urbrenewacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_urbrenewacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_urbrenewacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_urbrenewacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_urbrenewacccapallself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_urbrenewacccapallself_ly.Properties.ReadOnly = true;
            this.txt_urbrenewacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_urbrenewacccapallself_ly.TabIndex = 213;
            this.txt_urbrenewacccapallself_ly.TabStop = false;
            // 
            // txt_templebardblrentself_ly
            // 
            this.txt_templebardblrentself_ly.Location = new System.Drawing.Point(3, 197);
            this.txt_templebardblrentself_ly.Name = "txt_templebardblrentself_ly";
            this.txt_templebardblrentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_templebardblrentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_templebardblrentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_templebardblrentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_templebardblrentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_templebardblrentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_templebardblrentself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
