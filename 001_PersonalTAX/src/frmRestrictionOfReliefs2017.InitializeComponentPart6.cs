namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2017
    {
        private void InitializeComponentPart6()
        {
            txt_reliefcasevlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcaseivlossspouse_cy.Location = new System.Drawing.Point(4, 33);
            this.txt_reliefcaseivlossspouse_cy.Name = "txt_reliefcaseivlossspouse_cy";
            this.txt_reliefcaseivlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcaseivlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcaseivlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcaseivlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcaseivlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcaseivlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcaseivlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossspouse_cy.TabIndex = 152;
            this.txt_reliefcaseivlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcaseivlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_reliefcaseivlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcaseivlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdlossspouse_cy.Location = new System.Drawing.Point(4, 2);
            this.txt_carryfwdlossspouse_cy.Name = "txt_carryfwdlossspouse_cy";
            this.txt_carryfwdlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdlossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossspouse_cy.TabIndex = 151;
            this.txt_carryfwdlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_carryfwdlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            //
            // panel67
            //
            this.panel67.Controls.Add(this.txt_childcarefitnesscentrespouse_ly);
            this.panel67.Controls.Add(this.txt_sec288balancingallownchargesspouse_ly);
            this.panel67.Controls.Add(this.txt_sec284wearntearallowspouse_ly);
            this.panel67.Controls.Add(this.txt_caltotalcapallusedspouse_ly);
            this.panel67.Controls.Add(this.txt_otherurbandblrentspouse_ly);
            this.panel67.Controls.Add(this.txt_otherurbanrenewalspouse_ly);
            this.panel67.Controls.Add(this.txt_donatapprovbodiesspouse_ly);
            this.panel67.Controls.Add(this.txt_donatsportspouse_ly);
            this.panel67.Controls.Add(this.txt_childcarespouse_ly);
            this.panel67.Controls.Add(this.txt_thirdlevelspouse_ly);
            this.panel67.Controls.Add(this.txt_besreliefspouse_ly);
            this.panel67.Controls.Add(this.txt_empinvestrelspouse_ly);
            this.panel67.Controls.Add(this.txt_carryfwdexcessrelspouse_ly);
            this.panel67.Controls.Add(this.txt_sigbuildingspouse_ly);
            this.panel67.Controls.Add(this.txt_investfilmspouse_ly);
            this.panel67.Controls.Add(this.txt_terminallosssspouse_ly);
            this.panel67.Controls.Add(this.txt_reliefcasevlossspouse_ly);
            this.panel67.Controls.Add(this.txt_reliefcaseivlossspouse_ly);
            this.panel67.Controls.Add(this.txt_carryfwdlossspouse_ly);
            this.panel67.Location = new System.Drawing.Point(527, 2783);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(117, 723);
            this.panel67.TabIndex = 400;
            //
            // txt_childcarefitnesscentrespouse_ly
            //
            this.txt_childcarefitnesscentrespouse_ly.Location = new System.Drawing.Point(3, 342);
            this.txt_childcarefitnesscentrespouse_ly.Name = "txt_childcarefitnesscentrespouse_ly";
            this.txt_childcarefitnesscentrespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarefitnesscentrespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarefitnesscentrespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_childcarefitnesscentrespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_childcarefitnesscentrespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarefitnesscentrespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarefitnesscentrespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarefitnesscentrespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarefitnesscentrespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_childcarefitnesscentrespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarefitnesscentrespouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_childcarefitnesscentrespouse_ly.Properties.ReadOnly = true;
            this.txt_childcarefitnesscentrespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarefitnesscentrespouse_ly.TabIndex = 230;
            this.txt_childcarefitnesscentrespouse_ly.TabStop = false;
            this.txt_childcarefitnesscentrespouse_ly.Visible = false;
            //
            // txt_sec288balancingallownchargesspouse_ly
            //
            this.txt_sec288balancingallownchargesspouse_ly.Location = new System.Drawing.Point(4, 632);
            this.txt_sec288balancingallownchargesspouse_ly.Name = "txt_sec288balancingallownchargesspouse_ly";
            this.txt_sec288balancingallownchargesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec288balancingallownchargesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec288balancingallownchargesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec288balancingallownchargesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sec288balancingallownchargesspouse_ly.Properties.ReadOnly = true;
            this.txt_sec288balancingallownchargesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec288balancingallownchargesspouse_ly.TabIndex = 229;
            this.txt_sec288balancingallownchargesspouse_ly.TabStop = false;
            //
            // txt_sec284wearntearallowspouse_ly
            //
            this.txt_sec284wearntearallowspouse_ly.Location = new System.Drawing.Point(2, 587);
            this.txt_sec284wearntearallowspouse_ly.Name = "txt_sec284wearntearallowspouse_ly";
            this.txt_sec284wearntearallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec284wearntearallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec284wearntearallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sec284wearntearallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sec284wearntearallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec284wearntearallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec284wearntearallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec284wearntearallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec284wearntearallowspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sec284wearntearallowspouse_ly.Properties.ReadOnly = true;
            this.txt_sec284wearntearallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec284wearntearallowspouse_ly.TabIndex = 228;
            this.txt_sec284wearntearallowspouse_ly.TabStop = false;
            //
            // txt_caltotalcapallusedspouse_ly
            //
            this.txt_caltotalcapallusedspouse_ly.Location = new System.Drawing.Point(3, 665);
            this.txt_caltotalcapallusedspouse_ly.Name = "txt_caltotalcapallusedspouse_ly";
            this.txt_caltotalcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalcapallusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalcapallusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalcapallusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalcapallusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalcapallusedspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_caltotalcapallusedspouse_ly.Properties.ReadOnly = true;
            this.txt_caltotalcapallusedspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalcapallusedspouse_ly.TabIndex = 227;
            this.txt_caltotalcapallusedspouse_ly.TabStop = false;
            //
            // txt_otherurbandblrentspouse_ly
            //
            this.txt_otherurbandblrentspouse_ly.Location = new System.Drawing.Point(3, 515);
            this.txt_otherurbandblrentspouse_ly.Name = "txt_otherurbandblrentspouse_ly";
            this.txt_otherurbandblrentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbandblrentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbandblrentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherurbandblrentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherurbandblrentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbandblrentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbandblrentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbandblrentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbandblrentspouse_ly.Properties.ReadOnly = true;
            this.txt_otherurbandblrentspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentspouse_ly.TabIndex = 217;
            this.txt_otherurbandblrentspouse_ly.TabStop = false;
            //
            // txt_otherurbanrenewalspouse_ly
            //
            this.txt_otherurbanrenewalspouse_ly.Location = new System.Drawing.Point(3, 439);
            this.txt_otherurbanrenewalspouse_ly.Name = "txt_otherurbanrenewalspouse_ly";
            this.txt_otherurbanrenewalspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbanrenewalspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbanrenewalspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherurbanrenewalspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherurbanrenewalspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbanrenewalspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbanrenewalspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbanrenewalspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbanrenewalspouse_ly.Properties.ReadOnly = true;
            this.txt_otherurbanrenewalspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalspouse_ly.TabIndex = 217;
            this.txt_otherurbanrenewalspouse_ly.TabStop = false;
            //
            // txt_donatapprovbodiesspouse_ly
            //
            this.txt_donatapprovbodiesspouse_ly.Location = new System.Drawing.Point(3, 408);
            this.txt_donatapprovbodiesspouse_ly.Name = "txt_donatapprovbodiesspouse_ly";
            this.txt_donatapprovbodiesspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatapprovbodiesspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatapprovbodiesspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatapprovbodiesspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatapprovbodiesspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatapprovbodiesspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatapprovbodiesspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatapprovbodiesspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_donatapprovbodiesspouse_ly.Properties.ReadOnly = true;
            this.txt_donatapprovbodiesspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesspouse_ly.TabIndex = 217;
            this.txt_donatapprovbodiesspouse_ly.TabStop = false;
            //
            // txt_donatsportspouse_ly
            //
            this.txt_donatsportspouse_ly.Location = new System.Drawing.Point(3, 380);
            this.txt_donatsportspouse_ly.Name = "txt_donatsportspouse_ly";
            this.txt_donatsportspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatsportspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatsportspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatsportspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatsportspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatsportspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_donatsportspouse_ly.Properties.ReadOnly = true;
            this.txt_donatsportspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportspouse_ly.TabIndex = 217;
            this.txt_donatsportspouse_ly.TabStop = false;
            //
            // txt_childcarespouse_ly
            //
            this.txt_childcarespouse_ly.Location = new System.Drawing.Point(3, 303);
            this.txt_childcarespouse_ly.Name = "txt_childcarespouse_ly";
            this.txt_childcarespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_childcarespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_childcarespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_childcarespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarespouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_childcarespouse_ly.Properties.ReadOnly = true;
            this.txt_childcarespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarespouse_ly.TabIndex = 217;
            this.txt_childcarespouse_ly.TabStop = false;
            //
            // txt_thirdlevelspouse_ly
            //
            this.txt_thirdlevelspouse_ly.Location = new System.Drawing.Point(3, 272);
            this.txt_thirdlevelspouse_ly.Name = "txt_thirdlevelspouse_ly";
            this.txt_thirdlevelspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thirdlevelspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thirdlevelspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thirdlevelspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thirdlevelspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thirdlevelspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thirdlevelspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_thirdlevelspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thirdlevelspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_thirdlevelspouse_ly.Properties.ReadOnly = true;
            this.txt_thirdlevelspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thirdlevelspouse_ly.TabIndex = 217;
            this.txt_thirdlevelspouse_ly.TabStop = false;
            //
            // txt_besreliefspouse_ly
            //
            this.txt_besreliefspouse_ly.Location = new System.Drawing.Point(3, 690);
            this.txt_besreliefspouse_ly.Name = "txt_besreliefspouse_ly";
            this.txt_besreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_besreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_besreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_besreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_besreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_besreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_besreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_besreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_besreliefspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_besreliefspouse_ly.Properties.ReadOnly = true;
            this.txt_besreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefspouse_ly.TabIndex = 217;
            this.txt_besreliefspouse_ly.TabStop = false;
            this.txt_besreliefspouse_ly.Visible = false;
            //
            // txt_empinvestrelspouse_ly
            //
            this.txt_empinvestrelspouse_ly.Location = new System.Drawing.Point(3, 205);
            this.txt_empinvestrelspouse_ly.Name = "txt_empinvestrelspouse_ly";
            this.txt_empinvestrelspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empinvestrelspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empinvestrelspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_empinvestrelspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_empinvestrelspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_empinvestrelspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_empinvestrelspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_empinvestrelspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_empinvestrelspouse_ly.Properties.ReadOnly = true;
            this.txt_empinvestrelspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelspouse_ly.TabIndex = 217;
            this.txt_empinvestrelspouse_ly.TabStop = false;
            //
            // txt_carryfwdexcessrelspouse_ly
            //
            this.txt_carryfwdexcessrelspouse_ly.Location = new System.Drawing.Point(3, 173);
            this.txt_carryfwdexcessrelspouse_ly.Name = "txt_carryfwdexcessrelspouse_ly";
            this.txt_carryfwdexcessrelspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdexcessrelspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdexcessrelspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carryfwdexcessrelspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carryfwdexcessrelspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdexcessrelspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdexcessrelspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdexcessrelspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdexcessrelspouse_ly.Properties.ReadOnly = true;
            this.txt_carryfwdexcessrelspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelspouse_ly.TabIndex = 217;
            this.txt_carryfwdexcessrelspouse_ly.TabStop = false;
            //
            // txt_sigbuildingspouse_ly
            //
            this.txt_sigbuildingspouse_ly.Location = new System.Drawing.Point(3, 141);
            this.txt_sigbuildingspouse_ly.Name = "txt_sigbuildingspouse_ly";
            this.txt_sigbuildingspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sigbuildingspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sigbuildingspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sigbuildingspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sigbuildingspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sigbuildingspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sigbuildingspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sigbuildingspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sigbuildingspouse_ly.Properties.ReadOnly = true;
            this.txt_sigbuildingspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingspouse_ly.TabIndex = 217;
            this.txt_sigbuildingspouse_ly.TabStop = false;
            //
            // txt_investfilmspouse_ly
            //
            this.txt_investfilmspouse_ly.Location = new System.Drawing.Point(3, 115);
            this.txt_investfilmspouse_ly.Name = "txt_investfilmspouse_ly";
            this.txt_investfilmspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_investfilmspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_investfilmspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_investfilmspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_investfilmspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_investfilmspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_investfilmspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_investfilmspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_investfilmspouse_ly.Properties.ReadOnly = true;
            this.txt_investfilmspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmspouse_ly.TabIndex = 217;
            this.txt_investfilmspouse_ly.TabStop = false;
            //
            // txt_terminallosssspouse_ly
            //
            this.txt_terminallosssspouse_ly.Location = new System.Drawing.Point(3, 88);
            this.txt_terminallosssspouse_ly.Name = "txt_terminallosssspouse_ly";
            this.txt_terminallosssspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_terminallosssspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_terminallosssspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_terminallosssspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_terminallosssspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_terminallosssspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_terminallosssspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_terminallosssspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_terminallosssspouse_ly.Properties.ReadOnly = true;
            this.txt_terminallosssspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssspouse_ly.TabIndex = 217;
            this.txt_terminallosssspouse_ly.TabStop = false;
            //
            // txt_reliefcasevlossspouse_ly
            //
            this.txt_reliefcasevlossspouse_ly.Location = new System.Drawing.Point(3, 61);
            this.txt_reliefcasevlossspouse_ly.Name = "txt_reliefcasevlossspouse_ly";
            this.txt_reliefcasevlossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcasevlossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcasevlossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_reliefcasevlossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_reliefcasevlossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcasevlossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcasevlossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcasevlossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcasevlossspouse_ly.Properties.ReadOnly = true;
            this.txt_reliefcasevlossspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossspouse_ly.TabIndex = 217;
            this.txt_reliefcasevlossspouse_ly.TabStop = false;
            //
            // txt_reliefcaseivlossspouse_ly
            //
            this.txt_reliefcaseivlossspouse_ly.Location = new System.Drawing.Point(3, 33);
            this.txt_reliefcaseivlossspouse_ly.Name = "txt_reliefcaseivlossspouse_ly";
            this.txt_reliefcaseivlossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcaseivlossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcaseivlossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_reliefcaseivlossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_reliefcaseivlossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcaseivlossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_reliefcaseivlossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcaseivlossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcaseivlossspouse_ly.Properties.ReadOnly = true;
            this.txt_reliefcaseivlossspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossspouse_ly.TabIndex = 217;
            this.txt_reliefcaseivlossspouse_ly.TabStop = false;
            //
            // txt_carryfwdlossspouse_ly
            //
            this.txt_carryfwdlossspouse_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_carryfwdlossspouse_ly.Name = "txt_carryfwdlossspouse_ly";
            this.txt_carryfwdlossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdlossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdlossspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_carryfwdlossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_carryfwdlossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdlossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_carryfwdlossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdlossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossspouse_ly.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdlossspouse_ly.Properties.ReadOnly = true;
            this.txt_carryfwdlossspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossspouse_ly.TabIndex = 217;
            this.txt_carryfwdlossspouse_ly.TabStop = false;
            //
            // panel66
            //
            this.panel66.Controls.Add(this.txt_childcarefitnesscentreself_cy);
            this.panel66.Controls.Add(this.txt_sec288balancingallownchargesself_cy);
            this.panel66.Controls.Add(this.txt_sec284wearntearallowself_cy);
            this.panel66.Controls.Add(this.txt_totalcapallusedself_cy);
            this.panel66.Controls.Add(this.txt_otherurbandblrentself_cy);
            this.panel66.Controls.Add(this.txt_otherurbanrenewalself_cy);
            this.panel66.Controls.Add(this.txt_donatapprovbodiesself_cy);
            this.panel66.Controls.Add(this.txt_donatsportself_cy);
            this.panel66.Controls.Add(this.txt_childcareself_cy);
            this.panel66.Controls.Add(this.txt_thirdlevelself_cy);
            this.panel66.Controls.Add(this.txt_s823aforeignstateself_cy);
            this.panel66.Controls.Add(this.txt_besreliefself_cy);
            this.panel66.Controls.Add(this.txt_empinvestrelself_cy);
            this.panel66.Controls.Add(this.txt_carryfwdexcessrelself_cy);
            this.panel66.Controls.Add(this.txt_sigbuildingself_cy);
            this.panel66.Controls.Add(this.txt_investfilmself_cy);
            this.panel66.Controls.Add(this.txt_terminallosssself_cy);
            this.panel66.Controls.Add(this.txt_reliefcasevlossself_cy);
            this.panel66.Controls.Add(this.txt_reliefcaseivlossself_cy);
            this.panel66.Controls.Add(this.txt_carryfwdlossself_cy);
            this.panel66.Location = new System.Drawing.Point(395, 2783);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(116, 719);
            this.panel66.TabIndex = 237;
            //
            // txt_childcarefitnesscentreself_cy
            //
            this.txt_childcarefitnesscentreself_cy.Location = new System.Drawing.Point(3, 342);
            this.txt_childcarefitnesscentreself_cy.Name = "txt_childcarefitnesscentreself_cy";
            this.txt_childcarefitnesscentreself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarefitnesscentreself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarefitnesscentreself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcarefitnesscentreself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarefitnesscentreself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcarefitnesscentreself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarefitnesscentreself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_childcarefitnesscentreself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarefitnesscentreself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_childcarefitnesscentreself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_childcarefitnesscentreself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarefitnesscentreself_cy.TabIndex = 90;
            this.txt_childcarefitnesscentreself_cy.Visible = false;
            this.txt_childcarefitnesscentreself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_childcarefitnesscentreself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_childcarefitnesscentreself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_childcarefitnesscentreself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            //
            // txt_sec288balancingallownchargesself_cy
            //
            this.txt_sec288balancingallownchargesself_cy.Location = new System.Drawing.Point(2, 632);
            this.txt_sec288balancingallownchargesself_cy.Name = "txt_sec288balancingallownchargesself_cy";
            this.txt_sec288balancingallownchargesself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec288balancingallownchargesself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec288balancingallownchargesself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec288balancingallownchargesself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec288balancingallownchargesself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sec288balancingallownchargesself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec288balancingallownchargesself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sec288balancingallownchargesself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sec288balancingallownchargesself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sec288balancingallownchargesself_cy.TabIndex = 88;
            this.txt_sec288balancingallownchargesself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sec288balancingallownchargesself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_sec288balancingallownchargesself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sec288balancingallownchargesself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            //
            // txt_sec284wearntearallowself_cy
            //
            this.txt_sec284wearntearallowself_cy.Location = new System.Drawing.Point(2, 587);
            this.txt_sec284wearntearallowself_cy.Name = "txt_sec284wearntearallowself_cy";
            this.txt_sec284wearntearallowself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec284wearntearallowself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec284wearntearallowself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec284wearntearallowself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec284wearntearallowself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sec284wearntearallowself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec284wearntearallowself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sec284wearntearallowself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sec284wearntearallowself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sec284wearntearallowself_cy.TabIndex = 87;
            this.txt_sec284wearntearallowself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sec284wearntearallowself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_sec284wearntearallowself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sec284wearntearallowself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            //
            // txt_totalcapallusedself_cy
            //
            this.txt_totalcapallusedself_cy.Location = new System.Drawing.Point(2, 665);
            this.txt_totalcapallusedself_cy.Name = "txt_totalcapallusedself_cy";
            this.txt_totalcapallusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalcapallusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalcapallusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalcapallusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalcapallusedself_cy.Properties.ReadOnly = true;
            this.txt_totalcapallusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedself_cy.TabIndex = 89;
        }
    }
}
