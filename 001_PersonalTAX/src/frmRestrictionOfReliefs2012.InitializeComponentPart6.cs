namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2012 : frm_Master
    {
        private void InitializeComponentPart6()
        {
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
            this.panel66.Location = new System.Drawing.Point(398, 2556);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(116, 623);
            this.panel66.TabIndex = 237;
            // 
            // txt_totalcapallusedself_cy
            // 
            this.txt_totalcapallusedself_cy.Enabled = false;
            this.txt_totalcapallusedself_cy.Location = new System.Drawing.Point(3, 570);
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
            this.txt_totalcapallusedself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedself_cy.TabIndex = 81;
            this.txt_totalcapallusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            // 
            // txt_otherurbandblrentself_cy
            // 
            this.txt_otherurbandblrentself_cy.Location = new System.Drawing.Point(2, 491);
            this.txt_otherurbandblrentself_cy.Name = "txt_otherurbandblrentself_cy";
            this.txt_otherurbandblrentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbandblrentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbandblrentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbandblrentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbandblrentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherurbandblrentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherurbandblrentself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherurbandblrentself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentself_cy.TabIndex = 80;
            this.txt_otherurbandblrentself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_otherurbandblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbandblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbandblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_otherurbanrenewalself_cy
            // 
            this.txt_otherurbanrenewalself_cy.Location = new System.Drawing.Point(3, 413);
            this.txt_otherurbanrenewalself_cy.Name = "txt_otherurbanrenewalself_cy";
            this.txt_otherurbanrenewalself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbanrenewalself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbanrenewalself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbanrenewalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbanrenewalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherurbanrenewalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherurbanrenewalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherurbanrenewalself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalself_cy.TabIndex = 79;
            this.txt_otherurbanrenewalself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_otherurbanrenewalself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbanrenewalself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbanrenewalself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_donatapprovbodiesself_cy
            // 
            this.txt_donatapprovbodiesself_cy.Location = new System.Drawing.Point(3, 387);
            this.txt_donatapprovbodiesself_cy.Name = "txt_donatapprovbodiesself_cy";
            this.txt_donatapprovbodiesself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatapprovbodiesself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatapprovbodiesself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatapprovbodiesself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatapprovbodiesself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatapprovbodiesself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatapprovbodiesself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatapprovbodiesself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesself_cy.TabIndex = 78;
            this.txt_donatapprovbodiesself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatapprovbodiesself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatapprovbodiesself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatapprovbodiesself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_donatsportself_cy
            // 
            this.txt_donatsportself_cy.Location = new System.Drawing.Point(3, 362);
            this.txt_donatsportself_cy.Name = "txt_donatsportself_cy";
            this.txt_donatsportself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatsportself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatsportself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatsportself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportself_cy.TabIndex = 77;
            this.txt_donatsportself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatsportself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatsportself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatsportself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_childcareself_cy
            // 
            this.txt_childcareself_cy.Location = new System.Drawing.Point(3, 330);
            this.txt_childcareself_cy.Name = "txt_childcareself_cy";
            this.txt_childcareself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcareself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcareself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcareself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcareself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcareself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcareself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_childcareself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcareself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_childcareself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_childcareself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_childcareself_cy.TabIndex = 76;
            this.txt_childcareself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_childcareself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_childcareself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_childcareself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_thirdlevelself_cy
            // 
            this.txt_thirdlevelself_cy.Location = new System.Drawing.Point(3, 299);
            this.txt_thirdlevelself_cy.Name = "txt_thirdlevelself_cy";
            this.txt_thirdlevelself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thirdlevelself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thirdlevelself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thirdlevelself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thirdlevelself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thirdlevelself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thirdlevelself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thirdlevelself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thirdlevelself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thirdlevelself_cy.TabIndex = 75;
            this.txt_thirdlevelself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_thirdlevelself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thirdlevelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thirdlevelself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_s823aforeignstateself_cy
            // 
            this.txt_s823aforeignstateself_cy.Location = new System.Drawing.Point(3, 267);
            this.txt_s823aforeignstateself_cy.Name = "txt_s823aforeignstateself_cy";
            this.txt_s823aforeignstateself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s823aforeignstateself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s823aforeignstateself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s823aforeignstateself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s823aforeignstateself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s823aforeignstateself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s823aforeignstateself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s823aforeignstateself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s823aforeignstateself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_s823aforeignstateself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s823aforeignstateself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_s823aforeignstateself_cy.TabIndex = 74;
            this.txt_s823aforeignstateself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_s823aforeignstateself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_s823aforeignstateself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_s823aforeignstateself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_besreliefself_cy
            // 
            this.txt_besreliefself_cy.Location = new System.Drawing.Point(3, 236);
            this.txt_besreliefself_cy.Name = "txt_besreliefself_cy";
            this.txt_besreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_besreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_besreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_besreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_besreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_besreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_besreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_besreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_besreliefself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefself_cy.TabIndex = 74;
            this.txt_besreliefself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_besreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_besreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_besreliefself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_empinvestrelself_cy
            // 
            this.txt_empinvestrelself_cy.Location = new System.Drawing.Point(3, 205);
            this.txt_empinvestrelself_cy.Name = "txt_empinvestrelself_cy";
            this.txt_empinvestrelself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empinvestrelself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empinvestrelself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empinvestrelself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empinvestrelself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empinvestrelself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_empinvestrelself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empinvestrelself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelself_cy.TabIndex = 73;
            this.txt_empinvestrelself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_empinvestrelself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_empinvestrelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_empinvestrelself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdexcessrelself_cy
            // 
            this.txt_carryfwdexcessrelself_cy.Location = new System.Drawing.Point(3, 173);
            this.txt_carryfwdexcessrelself_cy.Name = "txt_carryfwdexcessrelself_cy";
            this.txt_carryfwdexcessrelself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdexcessrelself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdexcessrelself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdexcessrelself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdexcessrelself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdexcessrelself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelself_cy.TabIndex = 73;
            this.txt_carryfwdexcessrelself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdexcessrelself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdexcessrelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdexcessrelself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_sigbuildingself_cy
            // 
            this.txt_sigbuildingself_cy.Location = new System.Drawing.Point(3, 141);
            this.txt_sigbuildingself_cy.Name = "txt_sigbuildingself_cy";
            this.txt_sigbuildingself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sigbuildingself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sigbuildingself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sigbuildingself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sigbuildingself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sigbuildingself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sigbuildingself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sigbuildingself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingself_cy.TabIndex = 72;
            this.txt_sigbuildingself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_sigbuildingself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sigbuildingself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sigbuildingself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_investfilmself_cy
            // 
            this.txt_investfilmself_cy.Location = new System.Drawing.Point(3, 115);
            this.txt_investfilmself_cy.Name = "txt_investfilmself_cy";
            this.txt_investfilmself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_investfilmself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_investfilmself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_investfilmself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_investfilmself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_investfilmself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_investfilmself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_investfilmself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmself_cy.TabIndex = 71;
            this.txt_investfilmself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_investfilmself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_investfilmself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_investfilmself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_terminallosssself_cy
            // 
            this.txt_terminallosssself_cy.Location = new System.Drawing.Point(3, 88);
            this.txt_terminallosssself_cy.Name = "txt_terminallosssself_cy";
            this.txt_terminallosssself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_terminallosssself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_terminallosssself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_terminallosssself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_terminallosssself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_terminallosssself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_terminallosssself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_terminallosssself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssself_cy.TabIndex = 70;
            this.txt_terminallosssself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_terminallosssself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_terminallosssself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_terminallosssself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcasevlossself_cy
            // 
            this.txt_reliefcasevlossself_cy.Location = new System.Drawing.Point(3, 61);
            this.txt_reliefcasevlossself_cy.Name = "txt_reliefcasevlossself_cy";
            this.txt_reliefcasevlossself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcasevlossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcasevlossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcasevlossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcasevlossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcasevlossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcasevlossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcasevlossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossself_cy.TabIndex = 69;
            this.txt_reliefcasevlossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcasevlossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcasevlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcasevlossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcaseivlossself_cy
            // 
            this.txt_reliefcaseivlossself_cy.Location = new System.Drawing.Point(3, 33);
            this.txt_reliefcaseivlossself_cy.Name = "txt_reliefcaseivlossself_cy";
            this.txt_reliefcaseivlossself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcaseivlossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcaseivlossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcaseivlossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcaseivlossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcaseivlossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcaseivlossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcaseivlossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossself_cy.TabIndex = 68;
            this.txt_reliefcaseivlossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcaseivlossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcaseivlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcaseivlossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdlossself_cy
            // 
            this.txt_carryfwdlossself_cy.Location = new System.Drawing.Point(3, 2);
            this.txt_carryfwdlossself_cy.Name = "txt_carryfwdlossself_cy";
            this.txt_carryfwdlossself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdlossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdlossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdlossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdlossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdlossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdlossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdlossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossself_cy.TabIndex = 67;
            this.txt_carryfwdlossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdlossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdlossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.txt_caltotalcapallusedself_ly);
            this.panel65.Controls.Add(this.txt_otherurbandblrentself_ly);
            this.panel65.Controls.Add(this.txt_otherurbanrenewalself_ly);
            this.panel65.Controls.Add(this.txt_donatapprovbodiesself_ly);
            this.panel65.Controls.Add(this.txt_donatsportself_ly);
            this.panel65.Controls.Add(this.txt_childcareself_ly);
            this.panel65.Controls.Add(this.txt_thirdlevelself_ly);
            this.panel65.Controls.Add(this.txt_besreliefself_ly);
            this.panel65.Controls.Add(this.txt_empinvestrelself_ly);
            this.panel65.Controls.Add(this.txt_carryfwdexcessrelself_ly);
            this.panel65.Controls.Add(this.txt_sigbuildingself_ly);
            this.panel65.Controls.Add(this.txt_investfilmself_ly);
            this.panel65.Controls.Add(this.txt_terminallosssself_ly);
            this.panel65.Controls.Add(this.txt_reliefcasevlossself_ly);
            this.panel65.Controls.Add(this.txt_reliefcaseivlossself_ly);
            this.panel65.Controls.Add(this.txt_carryfwdlossself_ly);
            this.panel65.Location = new System.Drawing.Point(278, 2556);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(117, 623);
            this.panel65.TabIndex = 400;
            // 
            // txt_caltotalcapallusedself_ly
            // 
            this.txt_caltotalcapallusedself_ly.Location = new System.Drawing.Point(3, 570);
            this.txt_caltotalcapallusedself_ly.Name = "txt_caltotalcapallusedself_ly";
            this.txt_caltotalcapallusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalcapallusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalcapallusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalcapallusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_caltotalcapallusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalcapallusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_caltotalcapallusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalcapallusedself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_caltotalcapallusedself_ly.Properties.ReadOnly = true;
            this.txt_caltotalcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalcapallusedself_ly.TabIndex = 214;
            this.txt_caltotalcapallusedself_ly.TabStop = false;
            // 
            // txt_otherurbandblrentself_ly
            // 
            this.txt_otherurbandblrentself_ly.Location = new System.Drawing.Point(3, 490);
            this.txt_otherurbandblrentself_ly.Name = "txt_otherurbandblrentself_ly";
            this.txt_otherurbandblrentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbandblrentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbandblrentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherurbandblrentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherurbandblrentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbandblrentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbandblrentself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbandblrentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbandblrentself_ly.Properties.ReadOnly = true;
            this.txt_otherurbandblrentself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentself_ly.TabIndex = 213;
            this.txt_otherurbandblrentself_ly.TabStop = false;
            // 
            // txt_otherurbanrenewalself_ly
            // 
            this.txt_otherurbanrenewalself_ly.Location = new System.Drawing.Point(3, 413);
            this.txt_otherurbanrenewalself_ly.Name = "txt_otherurbanrenewalself_ly";
            this.txt_otherurbanrenewalself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbanrenewalself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbanrenewalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherurbanrenewalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherurbanrenewalself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbanrenewalself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherurbanrenewalself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbanrenewalself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbanrenewalself_ly.Properties.ReadOnly = true;
            this.txt_otherurbanrenewalself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalself_ly.TabIndex = 213;
            this.txt_otherurbanrenewalself_ly.TabStop = false;
            // 
            // txt_donatapprovbodiesself_ly
            // 
            this.txt_donatapprovbodiesself_ly.Location = new System.Drawing.Point(3, 387);
            this.txt_donatapprovbodiesself_ly.Name = "txt_donatapprovbodiesself_ly";
            this.txt_donatapprovbodiesself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatapprovbodiesself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatapprovbodiesself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatapprovbodiesself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatapprovbodiesself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatapprovbodiesself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatapprovbodiesself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatapprovbodiesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_donatapprovbodiesself_ly.Properties.ReadOnly = true;
            this.txt_donatapprovbodiesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesself_ly.TabIndex = 213;
            this.txt_donatapprovbodiesself_ly.TabStop = false;
            // 
            // txt_donatsportself_ly
            // 
            this.txt_donatsportself_ly.Location = new System.Drawing.Point(3, 362);
            this.txt_donatsportself_ly.Name = "txt_donatsportself_ly";
            this.txt_donatsportself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatsportself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatsportself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
        }
    }
}
