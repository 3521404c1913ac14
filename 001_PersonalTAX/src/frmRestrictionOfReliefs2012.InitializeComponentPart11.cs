namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012
    {
        private void InitializeComponentPart11()
        {
            txt_custhsecapallspouse_ly.Properties.Mask.SaveLiteral = false;
            txt_custhsecapallspouse_ly.Properties.ReadOnly = true;
            txt_custhsecapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_custhsecapallspouse_ly.TabIndex = 217;
            txt_custhsecapallspouse_ly.TabStop = false;
            panel54.Controls.Add(txt_carparkcapallself_cy);
            panel54.Controls.Add(txt_entareacapallself_cy);
            panel54.Controls.Add(txt_urbrenewcapallusedself_cy);
            panel54.Controls.Add(txt_urbrenewacccapallself_cy);
            panel54.Controls.Add(txt_templebardblrentself_cy);
            panel54.Controls.Add(txt_templebarcapallself_cy);
            panel54.Controls.Add(txt_templebaracccapallself_cy);
            panel54.Controls.Add(txt_custhsedblrentself_cy);
            panel54.Controls.Add(txt_custhsecapallself_cy);
            panel54.Location = new System.Drawing.Point(398, 1197);
            panel54.Name = "panel54";
            panel54.Size = new System.Drawing.Size(116, 440);
            panel54.TabIndex = 234;
            // 
            // txt_carparkcapallself_cy
            // 
            txt_carparkcapallself_cy.Location = new System.Drawing.Point(2, 417);
            txt_carparkcapallself_cy.Name = "txt_carparkcapallself_cy";
            txt_carparkcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_carparkcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_carparkcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_carparkcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_carparkcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_carparkcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_carparkcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_carparkcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_carparkcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_carparkcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_carparkcapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_carparkcapallself_cy.TabIndex = 48;
            txt_carparkcapallself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_carparkcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_carparkcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_carparkcapallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_entareacapallself_cy
            // 
            txt_entareacapallself_cy.Location = new System.Drawing.Point(2, 372);
            txt_entareacapallself_cy.Name = "txt_entareacapallself_cy";
            txt_entareacapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_entareacapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_entareacapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_entareacapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_entareacapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_entareacapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_entareacapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_entareacapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_entareacapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_entareacapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_entareacapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_entareacapallself_cy.TabIndex = 47;
            txt_entareacapallself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_entareacapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_entareacapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_entareacapallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewcapallusedself_cy
            // 
            txt_urbrenewcapallusedself_cy.Location = new System.Drawing.Point(2, 312);
            txt_urbrenewcapallusedself_cy.Name = "txt_urbrenewcapallusedself_cy";
            txt_urbrenewcapallusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_urbrenewcapallusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_urbrenewcapallusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_urbrenewcapallusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewcapallusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_urbrenewcapallusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewcapallusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_urbrenewcapallusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_urbrenewcapallusedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_urbrenewcapallusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_urbrenewcapallusedself_cy.Size = new System.Drawing.Size(112, 20);
            txt_urbrenewcapallusedself_cy.TabIndex = 46;
            txt_urbrenewcapallusedself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_urbrenewcapallusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_urbrenewcapallusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_urbrenewcapallusedself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_urbrenewacccapallself_cy
            // 
            txt_urbrenewacccapallself_cy.Location = new System.Drawing.Point(2, 242);
            txt_urbrenewacccapallself_cy.Name = "txt_urbrenewacccapallself_cy";
            txt_urbrenewacccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_urbrenewacccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_urbrenewacccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_urbrenewacccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewacccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_urbrenewacccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewacccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_urbrenewacccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_urbrenewacccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_urbrenewacccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_urbrenewacccapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_urbrenewacccapallself_cy.TabIndex = 45;
            txt_urbrenewacccapallself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_urbrenewacccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_urbrenewacccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_urbrenewacccapallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebardblrentself_cy
            // 
            txt_templebardblrentself_cy.Location = new System.Drawing.Point(2, 197);
            txt_templebardblrentself_cy.Name = "txt_templebardblrentself_cy";
            txt_templebardblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_templebardblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_templebardblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_templebardblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebardblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_templebardblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebardblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_templebardblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_templebardblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_templebardblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_templebardblrentself_cy.Size = new System.Drawing.Size(112, 20);
            txt_templebardblrentself_cy.TabIndex = 44;
            txt_templebardblrentself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_templebardblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_templebardblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_templebardblrentself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebarcapallself_cy
            // 
            txt_templebarcapallself_cy.Location = new System.Drawing.Point(2, 152);
            txt_templebarcapallself_cy.Name = "txt_templebarcapallself_cy";
            txt_templebarcapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_templebarcapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_templebarcapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_templebarcapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebarcapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_templebarcapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebarcapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_templebarcapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_templebarcapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_templebarcapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_templebarcapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_templebarcapallself_cy.TabIndex = 43;
            txt_templebarcapallself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_templebarcapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_templebarcapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_templebarcapallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_templebaracccapallself_cy
            // 
            txt_templebaracccapallself_cy.Location = new System.Drawing.Point(2, 94);
            txt_templebaracccapallself_cy.Name = "txt_templebaracccapallself_cy";
            txt_templebaracccapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_templebaracccapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_templebaracccapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_templebaracccapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebaracccapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_templebaracccapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebaracccapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_templebaracccapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_templebaracccapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_templebaracccapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_templebaracccapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_templebaracccapallself_cy.TabIndex = 42;
            txt_templebaracccapallself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_templebaracccapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_templebaracccapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_templebaracccapallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_custhsedblrentself_cy
            // 
            txt_custhsedblrentself_cy.Location = new System.Drawing.Point(2, 49);
            txt_custhsedblrentself_cy.Name = "txt_custhsedblrentself_cy";
            txt_custhsedblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_custhsedblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_custhsedblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_custhsedblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsedblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_custhsedblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsedblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_custhsedblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_custhsedblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_custhsedblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_custhsedblrentself_cy.Size = new System.Drawing.Size(112, 20);
            txt_custhsedblrentself_cy.TabIndex = 41;
            txt_custhsedblrentself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_custhsedblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_custhsedblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_custhsedblrentself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_custhsecapallself_cy
            // 
            txt_custhsecapallself_cy.Location = new System.Drawing.Point(2, 3);
            txt_custhsecapallself_cy.Name = "txt_custhsecapallself_cy";
            txt_custhsecapallself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_custhsecapallself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_custhsecapallself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_custhsecapallself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsecapallself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_custhsecapallself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsecapallself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_custhsecapallself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_custhsecapallself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_custhsecapallself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_custhsecapallself_cy.Size = new System.Drawing.Size(112, 20);
            txt_custhsecapallself_cy.TabIndex = 40;
            txt_custhsecapallself_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_custhsecapallself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_custhsecapallself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_custhsecapallself_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel53
            // 
            panel53.Controls.Add(txt_carparkcapallself_ly);
            panel53.Controls.Add(txt_entareacapallself_ly);
            panel53.Controls.Add(txt_urbrenewcapallusedself_ly);
            panel53.Controls.Add(txt_urbrenewacccapallself_ly);
            panel53.Controls.Add(txt_templebardblrentself_ly);
            panel53.Controls.Add(txt_templebarcapallself_ly);
            panel53.Controls.Add(txt_templebaracccapallself_ly);
            panel53.Controls.Add(txt_custhsedblrentself_ly);
            panel53.Controls.Add(txt_custhsecapallself_ly);
            panel53.Location = new System.Drawing.Point(278, 1197);
            panel53.Name = "panel53";
            panel53.Size = new System.Drawing.Size(116, 440);
            panel53.TabIndex = 400;
            // 
            // txt_carparkcapallself_ly
            // 
            txt_carparkcapallself_ly.Location = new System.Drawing.Point(3, 417);
            txt_carparkcapallself_ly.Name = "txt_carparkcapallself_ly";
            txt_carparkcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_carparkcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_carparkcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_carparkcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_carparkcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_carparkcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_carparkcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_carparkcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_carparkcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_carparkcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_carparkcapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_carparkcapallself_ly.Properties.ReadOnly = true;
            txt_carparkcapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_carparkcapallself_ly.TabIndex = 213;
            txt_carparkcapallself_ly.TabStop = false;
            // 
            // txt_entareacapallself_ly
            // 
            txt_entareacapallself_ly.Location = new System.Drawing.Point(3, 372);
            txt_entareacapallself_ly.Name = "txt_entareacapallself_ly";
            txt_entareacapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_entareacapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_entareacapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_entareacapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_entareacapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_entareacapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_entareacapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_entareacapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_entareacapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_entareacapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_entareacapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_entareacapallself_ly.Properties.ReadOnly = true;
            txt_entareacapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_entareacapallself_ly.TabIndex = 213;
            txt_entareacapallself_ly.TabStop = false;
            // 
            // txt_urbrenewcapallusedself_ly
            // 
            txt_urbrenewcapallusedself_ly.Location = new System.Drawing.Point(3, 312);
            txt_urbrenewcapallusedself_ly.Name = "txt_urbrenewcapallusedself_ly";
            txt_urbrenewcapallusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_urbrenewcapallusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_urbrenewcapallusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_urbrenewcapallusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_urbrenewcapallusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_urbrenewcapallusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewcapallusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_urbrenewcapallusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_urbrenewcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_urbrenewcapallusedself_ly.Properties.Mask.SaveLiteral = false;
            txt_urbrenewcapallusedself_ly.Properties.ReadOnly = true;
            txt_urbrenewcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
            txt_urbrenewcapallusedself_ly.TabIndex = 213;
            txt_urbrenewcapallusedself_ly.TabStop = false;
            // 
            // txt_urbrenewacccapallself_ly
            // 
            txt_urbrenewacccapallself_ly.Location = new System.Drawing.Point(3, 242);
            txt_urbrenewacccapallself_ly.Name = "txt_urbrenewacccapallself_ly";
            txt_urbrenewacccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_urbrenewacccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_urbrenewacccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_urbrenewacccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_urbrenewacccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_urbrenewacccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewacccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_urbrenewacccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_urbrenewacccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_urbrenewacccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_urbrenewacccapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_urbrenewacccapallself_ly.Properties.ReadOnly = true;
            txt_urbrenewacccapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_urbrenewacccapallself_ly.TabIndex = 213;
            txt_urbrenewacccapallself_ly.TabStop = false;
            // 
            // txt_templebardblrentself_ly
            // 
            txt_templebardblrentself_ly.Location = new System.Drawing.Point(3, 197);
            txt_templebardblrentself_ly.Name = "txt_templebardblrentself_ly";
            txt_templebardblrentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_templebardblrentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_templebardblrentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_templebardblrentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_templebardblrentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_templebardblrentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebardblrentself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_templebardblrentself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebardblrentself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_templebardblrentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_templebardblrentself_ly.Properties.Mask.SaveLiteral = false;
            txt_templebardblrentself_ly.Properties.ReadOnly = true;
            txt_templebardblrentself_ly.Size = new System.Drawing.Size(112, 20);
            txt_templebardblrentself_ly.TabIndex = 213;
            txt_templebardblrentself_ly.TabStop = false;
            // 
            // txt_templebarcapallself_ly
            // 
            txt_templebarcapallself_ly.Location = new System.Drawing.Point(3, 152);
            txt_templebarcapallself_ly.Name = "txt_templebarcapallself_ly";
            txt_templebarcapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_templebarcapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_templebarcapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_templebarcapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_templebarcapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_templebarcapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebarcapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_templebarcapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebarcapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_templebarcapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_templebarcapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_templebarcapallself_ly.Properties.ReadOnly = true;
            txt_templebarcapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_templebarcapallself_ly.TabIndex = 213;
            txt_templebarcapallself_ly.TabStop = false;
            // 
            // txt_templebaracccapallself_ly
            // 
            txt_templebaracccapallself_ly.Location = new System.Drawing.Point(3, 94);
            txt_templebaracccapallself_ly.Name = "txt_templebaracccapallself_ly";
            txt_templebaracccapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_templebaracccapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_templebaracccapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_templebaracccapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_templebaracccapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_templebaracccapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebaracccapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_templebaracccapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_templebaracccapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_templebaracccapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_templebaracccapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_templebaracccapallself_ly.Properties.ReadOnly = true;
            txt_templebaracccapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_templebaracccapallself_ly.TabIndex = 213;
            txt_templebaracccapallself_ly.TabStop = false;
            // 
            // txt_custhsedblrentself_ly
            // 
            txt_custhsedblrentself_ly.Location = new System.Drawing.Point(3, 49);
            txt_custhsedblrentself_ly.Name = "txt_custhsedblrentself_ly";
            txt_custhsedblrentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_custhsedblrentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_custhsedblrentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_custhsedblrentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_custhsedblrentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_custhsedblrentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsedblrentself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_custhsedblrentself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsedblrentself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_custhsedblrentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_custhsedblrentself_ly.Properties.Mask.SaveLiteral = false;
            txt_custhsedblrentself_ly.Properties.ReadOnly = true;
            txt_custhsedblrentself_ly.Size = new System.Drawing.Size(112, 20);
            txt_custhsedblrentself_ly.TabIndex = 213;
            txt_custhsedblrentself_ly.TabStop = false;
            // 
            // txt_custhsecapallself_ly
            // 
            txt_custhsecapallself_ly.Location = new System.Drawing.Point(3, 3);
            txt_custhsecapallself_ly.Name = "txt_custhsecapallself_ly";
            txt_custhsecapallself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_custhsecapallself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_custhsecapallself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_custhsecapallself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_custhsecapallself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_custhsecapallself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsecapallself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_custhsecapallself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_custhsecapallself_ly.Properties.Mask.EditMask = "#,###,###,###";
            txt_custhsecapallself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_custhsecapallself_ly.Properties.Mask.SaveLiteral = false;
            txt_custhsecapallself_ly.Properties.ReadOnly = true;
            txt_custhsecapallself_ly.Size = new System.Drawing.Size(112, 20);
            txt_custhsecapallself_ly.TabIndex = 213;
            txt_custhsecapallself_ly.TabStop = false;
            // 
            // panel52
            // 
            panel52.Controls.Add(txt_repaymenttaxusedspouse_cy);
            panel52.Controls.Add(txt_baholidaycampusedspouse_cy);
            panel52.Controls.Add(txt_baspecialballspouse_cy);
            panel52.Controls.Add(txt_bamentalcareusedspouse_cy);
            panel52.Controls.Add(txt_basportinjclinusedspouse_cy);
            panel52.Controls.Add(txt_bahospitalusedspouse_cy);
            panel52.Controls.Add(txt_baconvalhomeusedspouse_cy);
            panel52.Controls.Add(txt_baresidunitusedspouse_cy);
            panel52.Controls.Add(txt_banursinghomeusedspouse_cy);
            panel52.Controls.Add(txt_bahotelusedspouse_cy);
            panel52.Controls.Add(txt_wdaindbuildingusedspouse_cy);
            panel52.Controls.Add(txt_wdaholidaycampusedspouse_cy);
            panel52.Controls.Add(txt_taxingtradeusedspouse_cy);
            panel52.Controls.Add(txt_wdaspecialpallspouse_cy);
            panel52.Controls.Add(txt_wdamentalcareusedspouse_cy);
            panel52.Controls.Add(txt_wdasportinjclinusedspouse_cy);
            panel52.Controls.Add(txt_wdahospitalusedspouse_cy);
            panel52.Controls.Add(txt_wdaresidunitusedspouse_cy);
            panel52.Controls.Add(txt_wdaconvalhomeusedspouse_cy);
            panel52.Controls.Add(txt_wdanursinghomeusedspouse_cy);
            panel52.Controls.Add(txt_wdahotelusedspouse_cy);
            panel52.Controls.Add(txt_relintpdaqpshipspouse_cy);
            panel52.Controls.Add(txt_relintpdaqcompextspouse_cy);
            panel52.Controls.Add(txt_relintpdaqcompspouse_cy);
            panel52.Controls.Add(txt_exincpatentusedspouse_cy);
            panel52.Location = new System.Drawing.Point(653, 434);
            panel52.Name = "panel52";
            panel52.Size = new System.Drawing.Size(117, 760);
            panel52.TabIndex = 239;
            // 
            // txt_repaymenttaxusedspouse_cy
            // 
            txt_repaymenttaxusedspouse_cy.Location = new System.Drawing.Point(3, 727);
            txt_repaymenttaxusedspouse_cy.Name = "txt_repaymenttaxusedspouse_cy";
            txt_repaymenttaxusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_repaymenttaxusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_repaymenttaxusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_repaymenttaxusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaymenttaxusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_repaymenttaxusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_repaymenttaxusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_repaymenttaxusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_repaymenttaxusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_repaymenttaxusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_repaymenttaxusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_repaymenttaxusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_repaymenttaxusedspouse_cy.TabIndex = 120;
            txt_repaymenttaxusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            // 
            // txt_baholidaycampusedspouse_cy
            // 
            txt_baholidaycampusedspouse_cy.Location = new System.Drawing.Point(2, 672);
            txt_baholidaycampusedspouse_cy.Name = "txt_baholidaycampusedspouse_cy";
            txt_baholidaycampusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baholidaycampusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_baholidaycampusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_baholidaycampusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baholidaycampusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_baholidaycampusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baholidaycampusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_baholidaycampusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baholidaycampusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_baholidaycampusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_baholidaycampusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_baholidaycampusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_baholidaycampusedspouse_cy.TabIndex = 118;
            txt_baholidaycampusedspouse_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_baholidaycampusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_baholidaycampusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_baholidaycampusedspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baspecialballspouse_cy
            // 
            txt_baspecialballspouse_cy.Location = new System.Drawing.Point(2, 648);
            txt_baspecialballspouse_cy.Name = "txt_baspecialballspouse_cy";
            txt_baspecialballspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baspecialballspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_baspecialballspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_baspecialballspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baspecialballspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_baspecialballspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_baspecialballspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_baspecialballspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_baspecialballspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_baspecialballspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_baspecialballspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_baspecialballspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_baspecialballspouse_cy.TabIndex = 117;
            txt_baspecialballspouse_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_baspecialballspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_baspecialballspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_baspecialballspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bamentalcareusedspouse_cy
            // 
            txt_bamentalcareusedspouse_cy.Location = new System.Drawing.Point(2, 626);
            txt_bamentalcareusedspouse_cy.Name = "txt_bamentalcareusedspouse_cy";
            txt_bamentalcareusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bamentalcareusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_bamentalcareusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bamentalcareusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bamentalcareusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bamentalcareusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bamentalcareusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bamentalcareusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bamentalcareusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bamentalcareusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_bamentalcareusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bamentalcareusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_bamentalcareusedspouse_cy.TabIndex = 116;
            txt_bamentalcareusedspouse_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_bamentalcareusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_bamentalcareusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_bamentalcareusedspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_basportinjclinusedspouse_cy
            // 
            txt_basportinjclinusedspouse_cy.Location = new System.Drawing.Point(2, 604);
            txt_basportinjclinusedspouse_cy.Name = "txt_basportinjclinusedspouse_cy";
            txt_basportinjclinusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_basportinjclinusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_basportinjclinusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_basportinjclinusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basportinjclinusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_basportinjclinusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_basportinjclinusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_basportinjclinusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_basportinjclinusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_basportinjclinusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_basportinjclinusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_basportinjclinusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_basportinjclinusedspouse_cy.TabIndex = 115;
            txt_basportinjclinusedspouse_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_basportinjclinusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_basportinjclinusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_basportinjclinusedspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_bahospitalusedspouse_cy
            // 
            txt_bahospitalusedspouse_cy.Location = new System.Drawing.Point(2, 579);
            txt_bahospitalusedspouse_cy.Name = "txt_bahospitalusedspouse_cy";
            txt_bahospitalusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_bahospitalusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_bahospitalusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_bahospitalusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_bahospitalusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_bahospitalusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_bahospitalusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_bahospitalusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_bahospitalusedspouse_cy.Properties.Mask.SaveLiteral = false;
            txt_bahospitalusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_bahospitalusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_bahospitalusedspouse_cy.TabIndex = 114;
            txt_bahospitalusedspouse_cy.Leave += new System.EventHandler(txt_stallionfeeusedself_cy_Leave);
            txt_bahospitalusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_excessreliefself_KeyPress);
            txt_bahospitalusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_recalculatedincomeself_cy_Spin);
            txt_bahospitalusedspouse_cy.TextChanged += new System.EventHandler(txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_baconvalhomeusedspouse_cy
            // 
            txt_baconvalhomeusedspouse_cy.Location = new System.Drawing.Point(2, 554);
            txt_baconvalhomeusedspouse_cy.Name = "txt_baconvalhomeusedspouse_cy";
            txt_baconvalhomeusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_baconvalhomeusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
