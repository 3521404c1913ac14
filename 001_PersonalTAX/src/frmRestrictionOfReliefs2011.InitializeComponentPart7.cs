namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2011
    {
        private void InitializeComponentPart7()
        {
            this.txt_besreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefself_ly.TabIndex = 213;
            this.txt_besreliefself_ly.TabStop = false;
            // 
            // txt_empinvestrelself_ly
            // 
            this.txt_empinvestrelself_ly.Location = new System.Drawing.Point(3, 204);
            this.txt_empinvestrelself_ly.Name = "txt_empinvestrelself_ly";
            this.txt_empinvestrelself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empinvestrelself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_empinvestrelself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_empinvestrelself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_empinvestrelself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_empinvestrelself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_empinvestrelself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_empinvestrelself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_empinvestrelself_ly.Properties.ReadOnly = true;
            this.txt_empinvestrelself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelself_ly.TabIndex = 213;
            this.txt_empinvestrelself_ly.TabStop = false;
            // 
            // txt_carryfwdexcessrelself_ly
            // 
            this.txt_carryfwdexcessrelself_ly.Location = new System.Drawing.Point(3, 173);
            this.txt_carryfwdexcessrelself_ly.Name = "txt_carryfwdexcessrelself_ly";
            this.txt_carryfwdexcessrelself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdexcessrelself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_carryfwdexcessrelself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carryfwdexcessrelself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carryfwdexcessrelself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdexcessrelself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdexcessrelself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdexcessrelself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdexcessrelself_ly.Properties.ReadOnly = true;
            this.txt_carryfwdexcessrelself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelself_ly.TabIndex = 213;
            this.txt_carryfwdexcessrelself_ly.TabStop = false;
            // 
            // txt_sigbuildingself_ly
            // 
            this.txt_sigbuildingself_ly.Location = new System.Drawing.Point(3, 141);
            this.txt_sigbuildingself_ly.Name = "txt_sigbuildingself_ly";
            this.txt_sigbuildingself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sigbuildingself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_sigbuildingself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sigbuildingself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sigbuildingself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sigbuildingself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sigbuildingself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sigbuildingself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sigbuildingself_ly.Properties.ReadOnly = true;
            this.txt_sigbuildingself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingself_ly.TabIndex = 213;
            this.txt_sigbuildingself_ly.TabStop = false;
            // 
            // txt_investfilmself_ly
            // 
            this.txt_investfilmself_ly.Location = new System.Drawing.Point(3, 115);
            this.txt_investfilmself_ly.Name = "txt_investfilmself_ly";
            this.txt_investfilmself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_investfilmself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_investfilmself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_investfilmself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_investfilmself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_investfilmself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_investfilmself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_investfilmself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_investfilmself_ly.Properties.ReadOnly = true;
            this.txt_investfilmself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmself_ly.TabIndex = 213;
            this.txt_investfilmself_ly.TabStop = false;
            // 
            // txt_terminallosssself_ly
            // 
            this.txt_terminallosssself_ly.Location = new System.Drawing.Point(3, 88);
            this.txt_terminallosssself_ly.Name = "txt_terminallosssself_ly";
            this.txt_terminallosssself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_terminallosssself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_terminallosssself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_terminallosssself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_terminallosssself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_terminallosssself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_terminallosssself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_terminallosssself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_terminallosssself_ly.Properties.ReadOnly = true;
            this.txt_terminallosssself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssself_ly.TabIndex = 213;
            this.txt_terminallosssself_ly.TabStop = false;
            // 
            // txt_reliefcasevlossself_ly
            // 
            this.txt_reliefcasevlossself_ly.Location = new System.Drawing.Point(3, 61);
            this.txt_reliefcasevlossself_ly.Name = "txt_reliefcasevlossself_ly";
            this.txt_reliefcasevlossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcasevlossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_reliefcasevlossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_reliefcasevlossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_reliefcasevlossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcasevlossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcasevlossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcasevlossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcasevlossself_ly.Properties.ReadOnly = true;
            this.txt_reliefcasevlossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossself_ly.TabIndex = 213;
            this.txt_reliefcasevlossself_ly.TabStop = false;
            // 
            // txt_reliefcaseivlossself_ly
            // 
            this.txt_reliefcaseivlossself_ly.Location = new System.Drawing.Point(3, 33);
            this.txt_reliefcaseivlossself_ly.Name = "txt_reliefcaseivlossself_ly";
            this.txt_reliefcaseivlossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcaseivlossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_reliefcaseivlossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_reliefcaseivlossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_reliefcaseivlossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcaseivlossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcaseivlossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcaseivlossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcaseivlossself_ly.Properties.ReadOnly = true;
            this.txt_reliefcaseivlossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossself_ly.TabIndex = 213;
            this.txt_reliefcaseivlossself_ly.TabStop = false;
            // 
            // txt_carryfwdlossself_ly
            // 
            this.txt_carryfwdlossself_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_carryfwdlossself_ly.Name = "txt_carryfwdlossself_ly";
            this.txt_carryfwdlossself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdlossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_carryfwdlossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carryfwdlossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carryfwdlossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdlossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdlossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdlossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdlossself_ly.Properties.ReadOnly = true;
            this.txt_carryfwdlossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossself_ly.TabIndex = 213;
            this.txt_carryfwdlossself_ly.TabStop = false;
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.txt_repaytaxreflossextspouse_cy);
            this.panel64.Controls.Add(this.txt_repaytaxreflossspouse_cy);
            this.panel64.Controls.Add(this.txt_clawbackreliefspouse_cy);
            this.panel64.Controls.Add(this.txt_lessorsreliefspouse_cy);
            this.panel64.Controls.Add(this.txt_midshannoncapallspouse_cy);
            this.panel64.Controls.Add(this.txt_midshannonacccapallspouse_cy);
            this.panel64.Controls.Add(this.txt_townrenewcapallspouse_cy);
            this.panel64.Controls.Add(this.txt_townrenewacccapallspouse_cy);
            this.panel64.Controls.Add(this.txt_parkrideschcapallspouse_cy);
            this.panel64.Location = new System.Drawing.Point(653, 2134);
            this.panel64.Name = "panel64";
            this.panel64.Size = new System.Drawing.Size(118, 403);
            this.panel64.TabIndex = 242;
            // 
            // txt_repaytaxreflossextspouse_cy
            // 
            this.txt_repaytaxreflossextspouse_cy.Location = new System.Drawing.Point(2, 379);
            this.txt_repaytaxreflossextspouse_cy.Name = "txt_repaytaxreflossextspouse_cy";
            this.txt_repaytaxreflossextspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaytaxreflossextspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_repaytaxreflossextspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaytaxreflossextspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossextspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaytaxreflossextspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossextspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_repaytaxreflossextspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaytaxreflossextspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_repaytaxreflossextspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_repaytaxreflossextspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_repaytaxreflossextspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_repaytaxreflossextspouse_cy.TabIndex = 147;
            this.txt_repaytaxreflossextspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_repaytaxreflossextspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_repaytaxreflossextspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_repaytaxreflossextspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_repaytaxreflossspouse_cy
            // 
            this.txt_repaytaxreflossspouse_cy.Location = new System.Drawing.Point(2, 349);
            this.txt_repaytaxreflossspouse_cy.Name = "txt_repaytaxreflossspouse_cy";
            this.txt_repaytaxreflossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaytaxreflossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_repaytaxreflossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaytaxreflossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repaytaxreflossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_repaytaxreflossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaytaxreflossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_repaytaxreflossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_repaytaxreflossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_repaytaxreflossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_repaytaxreflossspouse_cy.TabIndex = 146;
            this.txt_repaytaxreflossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_repaytaxreflossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_repaytaxreflossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_repaytaxreflossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_clawbackreliefspouse_cy
            // 
            this.txt_clawbackreliefspouse_cy.Location = new System.Drawing.Point(2, 317);
            this.txt_clawbackreliefspouse_cy.Name = "txt_clawbackreliefspouse_cy";
            this.txt_clawbackreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clawbackreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_clawbackreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_clawbackreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clawbackreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_clawbackreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clawbackreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_clawbackreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_clawbackreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_clawbackreliefspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_clawbackreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clawbackreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_clawbackreliefspouse_cy.TabIndex = 145;
            this.txt_clawbackreliefspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_clawbackreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_clawbackreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_clawbackreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_lessorsreliefspouse_cy
            // 
            this.txt_lessorsreliefspouse_cy.Location = new System.Drawing.Point(2, 291);
            this.txt_lessorsreliefspouse_cy.Name = "txt_lessorsreliefspouse_cy";
            this.txt_lessorsreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lessorsreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_lessorsreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lessorsreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lessorsreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_lessorsreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lessorsreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_lessorsreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lessorsreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_lessorsreliefspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_lessorsreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_lessorsreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_lessorsreliefspouse_cy.TabIndex = 144;
            this.txt_lessorsreliefspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_lessorsreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_lessorsreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_lessorsreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_midshannoncapallspouse_cy
            // 
            this.txt_midshannoncapallspouse_cy.Location = new System.Drawing.Point(2, 222);
            this.txt_midshannoncapallspouse_cy.Name = "txt_midshannoncapallspouse_cy";
            this.txt_midshannoncapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_midshannoncapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_midshannoncapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_midshannoncapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannoncapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_midshannoncapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannoncapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_midshannoncapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_midshannoncapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_midshannoncapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_midshannoncapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_midshannoncapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_midshannoncapallspouse_cy.TabIndex = 143;
            this.txt_midshannoncapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_midshannoncapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_midshannoncapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_midshannoncapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_midshannonacccapallspouse_cy
            // 
            this.txt_midshannonacccapallspouse_cy.Location = new System.Drawing.Point(2, 150);
            this.txt_midshannonacccapallspouse_cy.Name = "txt_midshannonacccapallspouse_cy";
            this.txt_midshannonacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_midshannonacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_midshannonacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_midshannonacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannonacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_midshannonacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannonacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_midshannonacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_midshannonacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_midshannonacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_midshannonacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_midshannonacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_midshannonacccapallspouse_cy.TabIndex = 142;
            this.txt_midshannonacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_midshannonacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_midshannonacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_midshannonacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_townrenewcapallspouse_cy
            // 
            this.txt_townrenewcapallspouse_cy.Location = new System.Drawing.Point(2, 104);
            this.txt_townrenewcapallspouse_cy.Name = "txt_townrenewcapallspouse_cy";
            this.txt_townrenewcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_townrenewcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_townrenewcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_townrenewcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_townrenewcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_townrenewcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_townrenewcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_townrenewcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_townrenewcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_townrenewcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_townrenewcapallspouse_cy.TabIndex = 141;
            this.txt_townrenewcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_townrenewcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_townrenewcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_townrenewcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_townrenewacccapallspouse_cy
            // 
            this.txt_townrenewacccapallspouse_cy.Location = new System.Drawing.Point(3, 48);
            this.txt_townrenewacccapallspouse_cy.Name = "txt_townrenewacccapallspouse_cy";
            this.txt_townrenewacccapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_townrenewacccapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_townrenewacccapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_townrenewacccapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewacccapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_townrenewacccapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewacccapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_townrenewacccapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_townrenewacccapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_townrenewacccapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_townrenewacccapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_townrenewacccapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_townrenewacccapallspouse_cy.TabIndex = 140;
            this.txt_townrenewacccapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_townrenewacccapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_townrenewacccapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_townrenewacccapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_parkrideschcapallspouse_cy
            // 
            this.txt_parkrideschcapallspouse_cy.Location = new System.Drawing.Point(3, 2);
            this.txt_parkrideschcapallspouse_cy.Name = "txt_parkrideschcapallspouse_cy";
            this.txt_parkrideschcapallspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkrideschcapallspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_parkrideschcapallspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkrideschcapallspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkrideschcapallspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_parkrideschcapallspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_parkrideschcapallspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_parkrideschcapallspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_parkrideschcapallspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_parkrideschcapallspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_parkrideschcapallspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_parkrideschcapallspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_parkrideschcapallspouse_cy.TabIndex = 139;
            this.txt_parkrideschcapallspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_parkrideschcapallspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_parkrideschcapallspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_parkrideschcapallspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.txt_repaytaxreflossextspouse_ly);
            this.panel63.Controls.Add(this.txt_repaytaxreflossspouse_ly);
            this.panel63.Controls.Add(this.txt_clawbackreliefspouse_ly);
            this.panel63.Controls.Add(this.txt_lessorsreliefspouse_ly);
            this.panel63.Controls.Add(this.txt_midshannoncapallspouse_ly);
            this.panel63.Controls.Add(this.txt_midshannonacccapallspouse_ly);
            this.panel63.Controls.Add(this.txt_townrenewcapallspouse_ly);
            this.panel63.Controls.Add(this.txt_townrenewacccapallspouse_ly);
            this.panel63.Controls.Add(this.txt_parkrideschcapallspouse_ly);
            this.panel63.Location = new System.Drawing.Point(530, 2134);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(117, 403);
            this.panel63.TabIndex = 400;
            // 
            // txt_repaytaxreflossextspouse_ly
            // 
            this.txt_repaytaxreflossextspouse_ly.Location = new System.Drawing.Point(3, 379);
            this.txt_repaytaxreflossextspouse_ly.Name = "txt_repaytaxreflossextspouse_ly";
            this.txt_repaytaxreflossextspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaytaxreflossextspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_repaytaxreflossextspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_repaytaxreflossextspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_repaytaxreflossextspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaytaxreflossextspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossextspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaytaxreflossextspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossextspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_repaytaxreflossextspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaytaxreflossextspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_repaytaxreflossextspouse_ly.Properties.ReadOnly = true;
            this.txt_repaytaxreflossextspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repaytaxreflossextspouse_ly.TabIndex = 217;
            this.txt_repaytaxreflossextspouse_ly.TabStop = false;
            // 
            // txt_repaytaxreflossspouse_ly
            // 
            this.txt_repaytaxreflossspouse_ly.Location = new System.Drawing.Point(3, 349);
            this.txt_repaytaxreflossspouse_ly.Name = "txt_repaytaxreflossspouse_ly";
            this.txt_repaytaxreflossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repaytaxreflossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_repaytaxreflossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_repaytaxreflossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_repaytaxreflossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaytaxreflossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_repaytaxreflossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repaytaxreflossspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_repaytaxreflossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repaytaxreflossspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_repaytaxreflossspouse_ly.Properties.ReadOnly = true;
            this.txt_repaytaxreflossspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_repaytaxreflossspouse_ly.TabIndex = 217;
            this.txt_repaytaxreflossspouse_ly.TabStop = false;
            // 
            // txt_clawbackreliefspouse_ly
            // 
            this.txt_clawbackreliefspouse_ly.Location = new System.Drawing.Point(3, 317);
            this.txt_clawbackreliefspouse_ly.Name = "txt_clawbackreliefspouse_ly";
            this.txt_clawbackreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clawbackreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_clawbackreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_clawbackreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_clawbackreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clawbackreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clawbackreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clawbackreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clawbackreliefspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_clawbackreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_clawbackreliefspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_clawbackreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_clawbackreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_clawbackreliefspouse_ly.TabIndex = 217;
            this.txt_clawbackreliefspouse_ly.TabStop = false;
            // 
            // txt_lessorsreliefspouse_ly
            // 
            this.txt_lessorsreliefspouse_ly.Location = new System.Drawing.Point(3, 291);
            this.txt_lessorsreliefspouse_ly.Name = "txt_lessorsreliefspouse_ly";
            this.txt_lessorsreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_lessorsreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_lessorsreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_lessorsreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_lessorsreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lessorsreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lessorsreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_lessorsreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_lessorsreliefspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_lessorsreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lessorsreliefspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_lessorsreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_lessorsreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_lessorsreliefspouse_ly.TabIndex = 217;
            this.txt_lessorsreliefspouse_ly.TabStop = false;
            // 
            // txt_midshannoncapallspouse_ly
            // 
            this.txt_midshannoncapallspouse_ly.Location = new System.Drawing.Point(3, 222);
            this.txt_midshannoncapallspouse_ly.Name = "txt_midshannoncapallspouse_ly";
            this.txt_midshannoncapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_midshannoncapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_midshannoncapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_midshannoncapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_midshannoncapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannoncapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannoncapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannoncapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannoncapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_midshannoncapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_midshannoncapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_midshannoncapallspouse_ly.Properties.ReadOnly = true;
            this.txt_midshannoncapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_midshannoncapallspouse_ly.TabIndex = 217;
            this.txt_midshannoncapallspouse_ly.TabStop = false;
            // 
            // txt_midshannonacccapallspouse_ly
            // 
            this.txt_midshannonacccapallspouse_ly.Location = new System.Drawing.Point(3, 150);
            this.txt_midshannonacccapallspouse_ly.Name = "txt_midshannonacccapallspouse_ly";
            this.txt_midshannonacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_midshannonacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_midshannonacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_midshannonacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_midshannonacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannonacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannonacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_midshannonacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_midshannonacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_midshannonacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_midshannonacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_midshannonacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_midshannonacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_midshannonacccapallspouse_ly.TabIndex = 217;
            this.txt_midshannonacccapallspouse_ly.TabStop = false;
            // 
            // txt_townrenewcapallspouse_ly
            // 
            this.txt_townrenewcapallspouse_ly.Location = new System.Drawing.Point(3, 104);
            this.txt_townrenewcapallspouse_ly.Name = "txt_townrenewcapallspouse_ly";
            this.txt_townrenewcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_townrenewcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_townrenewcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_townrenewcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_townrenewcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewcapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewcapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewcapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewcapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_townrenewcapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_townrenewcapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_townrenewcapallspouse_ly.Properties.ReadOnly = true;
            this.txt_townrenewcapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_townrenewcapallspouse_ly.TabIndex = 217;
            this.txt_townrenewcapallspouse_ly.TabStop = false;
            // 
            // txt_townrenewacccapallspouse_ly
            // 
            this.txt_townrenewacccapallspouse_ly.Location = new System.Drawing.Point(3, 48);
            this.txt_townrenewacccapallspouse_ly.Name = "txt_townrenewacccapallspouse_ly";
            this.txt_townrenewacccapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_townrenewacccapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_townrenewacccapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_townrenewacccapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_townrenewacccapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewacccapallspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewacccapallspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_townrenewacccapallspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_townrenewacccapallspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_townrenewacccapallspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_townrenewacccapallspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_townrenewacccapallspouse_ly.Properties.ReadOnly = true;
            this.txt_townrenewacccapallspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_townrenewacccapallspouse_ly.TabIndex = 217;
            this.txt_townrenewacccapallspouse_ly.TabStop = false;
            // 
            // txt_parkrideschcapallspouse_ly
            // 
            this.txt_parkrideschcapallspouse_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_parkrideschcapallspouse_ly.Name = "txt_parkrideschcapallspouse_ly";
            this.txt_parkrideschcapallspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_parkrideschcapallspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_parkrideschcapallspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_parkrideschcapallspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_parkrideschcapallspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
