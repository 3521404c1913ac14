namespace Personal_TAX
{

    partial class frmRestrictionOfReliefs2013 : frm_Master
    {

        #region Component Designer generated code

        private void InitializeComponentPart7()
        {
            ((System.Windows.Forms.Control)(this.txt_besreliefself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_besreliefself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_besreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_besreliefself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_empinvestrelself_cy
            // 
            this.txt_empinvestrelself_cy.Location = new System.Drawing.Point(3, 205);
            this.txt_empinvestrelself_cy.Name = "txt_empinvestrelself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empinvestrelself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_empinvestrelself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empinvestrelself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelself_cy.TabIndex = 76;
            ((System.Windows.Forms.Control)(this.txt_empinvestrelself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_empinvestrelself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_empinvestrelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_empinvestrelself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdexcessrelself_cy
            // 
            this.txt_carryfwdexcessrelself_cy.Location = new System.Drawing.Point(3, 173);
            this.txt_carryfwdexcessrelself_cy.Name = "txt_carryfwdexcessrelself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdexcessrelself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdexcessrelself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelself_cy.TabIndex = 75;
            ((System.Windows.Forms.Control)(this.txt_carryfwdexcessrelself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_carryfwdexcessrelself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdexcessrelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_carryfwdexcessrelself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_sigbuildingself_cy
            // 
            this.txt_sigbuildingself_cy.Location = new System.Drawing.Point(3, 141);
            this.txt_sigbuildingself_cy.Name = "txt_sigbuildingself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sigbuildingself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sigbuildingself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sigbuildingself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingself_cy.TabIndex = 74;
            ((System.Windows.Forms.Control)(this.txt_sigbuildingself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_sigbuildingself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sigbuildingself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_sigbuildingself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_investfilmself_cy
            // 
            this.txt_investfilmself_cy.Location = new System.Drawing.Point(3, 115);
            this.txt_investfilmself_cy.Name = "txt_investfilmself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_investfilmself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_investfilmself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_investfilmself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmself_cy.TabIndex = 73;
            ((System.Windows.Forms.Control)(this.txt_investfilmself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_investfilmself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_investfilmself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_investfilmself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_terminallosssself_cy
            // 
            this.txt_terminallosssself_cy.Location = new System.Drawing.Point(3, 88);
            this.txt_terminallosssself_cy.Name = "txt_terminallosssself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_terminallosssself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_terminallosssself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_terminallosssself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssself_cy.TabIndex = 72;
            ((System.Windows.Forms.Control)(this.txt_terminallosssself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_terminallosssself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_terminallosssself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_terminallosssself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcasevlossself_cy
            // 
            this.txt_reliefcasevlossself_cy.Location = new System.Drawing.Point(3, 61);
            this.txt_reliefcasevlossself_cy.Name = "txt_reliefcasevlossself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcasevlossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcasevlossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcasevlossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossself_cy.TabIndex = 71;
            ((System.Windows.Forms.Control)(this.txt_reliefcasevlossself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_reliefcasevlossself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcasevlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_reliefcasevlossself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcaseivlossself_cy
            // 
            this.txt_reliefcaseivlossself_cy.Location = new System.Drawing.Point(3, 33);
            this.txt_reliefcaseivlossself_cy.Name = "txt_reliefcaseivlossself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcaseivlossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcaseivlossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcaseivlossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossself_cy.TabIndex = 70;
            ((System.Windows.Forms.Control)(this.txt_reliefcaseivlossself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_reliefcaseivlossself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcaseivlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_reliefcaseivlossself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdlossself_cy
            // 
            this.txt_carryfwdlossself_cy.Location = new System.Drawing.Point(3, 2);
            this.txt_carryfwdlossself_cy.Name = "txt_carryfwdlossself_cy";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_cy.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_cy.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_cy.Properties).DisplayFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_cy.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_cy.Properties).EditFormat.FormatString = "{0:#,###,###,##0}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_cy.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdlossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdlossself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdlossself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossself_cy.TabIndex = 69;
            ((System.Windows.Forms.Control)(this.txt_carryfwdlossself_cy)).Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            ((System.Windows.Forms.Control)(this.txt_carryfwdlossself_cy)).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            ((System.Windows.Forms.Control)(this.txt_carryfwdlossself_cy)).TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.txt_sec288balancingallownchargesself_ly);
            this.panel65.Controls.Add(this.txt_sec284wearntearallowself_ly);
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
            this.panel65.Location = new System.Drawing.Point(275, 2659);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(117, 672);
            this.panel65.TabIndex = 400;
            // 
            // txt_sec288balancingallownchargesself_ly
            // 
            this.txt_sec288balancingallownchargesself_ly.Location = new System.Drawing.Point(2, 605);
            this.txt_sec288balancingallownchargesself_ly.Name = "txt_sec288balancingallownchargesself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec288balancingallownchargesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec288balancingallownchargesself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec288balancingallownchargesself_ly.Properties).ReadOnly = true;
            this.txt_sec288balancingallownchargesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec288balancingallownchargesself_ly.TabIndex = 216;
            this.txt_sec288balancingallownchargesself_ly.TabStop = false;
            // 
            // txt_sec284wearntearallowself_ly
            // 
            this.txt_sec284wearntearallowself_ly.Location = new System.Drawing.Point(4, 561);
            this.txt_sec284wearntearallowself_ly.Name = "txt_sec284wearntearallowself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec284wearntearallowself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec284wearntearallowself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sec284wearntearallowself_ly.Properties).ReadOnly = true;
            this.txt_sec284wearntearallowself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec284wearntearallowself_ly.TabIndex = 215;
            this.txt_sec284wearntearallowself_ly.TabStop = false;
            // 
            // txt_caltotalcapallusedself_ly
            // 
            this.txt_caltotalcapallusedself_ly.Location = new System.Drawing.Point(3, 648);
            this.txt_caltotalcapallusedself_ly.Name = "txt_caltotalcapallusedself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_caltotalcapallusedself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_caltotalcapallusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_caltotalcapallusedself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_caltotalcapallusedself_ly.Properties).ReadOnly = true;
            this.txt_caltotalcapallusedself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_caltotalcapallusedself_ly.TabIndex = 214;
            this.txt_caltotalcapallusedself_ly.TabStop = false;
            // 
            // txt_otherurbandblrentself_ly
            // 
            this.txt_otherurbandblrentself_ly.Location = new System.Drawing.Point(3, 490);
            this.txt_otherurbandblrentself_ly.Name = "txt_otherurbandblrentself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbandblrentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbandblrentself_ly.Properties).ReadOnly = true;
            this.txt_otherurbandblrentself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentself_ly.TabIndex = 213;
            this.txt_otherurbandblrentself_ly.TabStop = false;
            // 
            // txt_otherurbanrenewalself_ly
            // 
            this.txt_otherurbanrenewalself_ly.Location = new System.Drawing.Point(3, 413);
            this.txt_otherurbanrenewalself_ly.Name = "txt_otherurbanrenewalself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherurbanrenewalself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_otherurbanrenewalself_ly.Properties).ReadOnly = true;
            this.txt_otherurbanrenewalself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalself_ly.TabIndex = 213;
            this.txt_otherurbanrenewalself_ly.TabStop = false;
            // 
            // txt_donatapprovbodiesself_ly
            // 
            this.txt_donatapprovbodiesself_ly.Location = new System.Drawing.Point(3, 387);
            this.txt_donatapprovbodiesself_ly.Name = "txt_donatapprovbodiesself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatapprovbodiesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatapprovbodiesself_ly.Properties).ReadOnly = true;
            this.txt_donatapprovbodiesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesself_ly.TabIndex = 213;
            this.txt_donatapprovbodiesself_ly.TabStop = false;
            // 
            // txt_donatsportself_ly
            // 
            this.txt_donatsportself_ly.Location = new System.Drawing.Point(3, 362);
            this.txt_donatsportself_ly.Name = "txt_donatsportself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatsportself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_donatsportself_ly.Properties).ReadOnly = true;
            this.txt_donatsportself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportself_ly.TabIndex = 213;
            this.txt_donatsportself_ly.TabStop = false;
            // 
            // txt_childcareself_ly
            // 
            this.txt_childcareself_ly.Location = new System.Drawing.Point(3, 330);
            this.txt_childcareself_ly.Name = "txt_childcareself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcareself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_childcareself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcareself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_childcareself_ly.Properties).ReadOnly = true;
            this.txt_childcareself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childcareself_ly.TabIndex = 213;
            this.txt_childcareself_ly.TabStop = false;
            // 
            // txt_thirdlevelself_ly
            // 
            this.txt_thirdlevelself_ly.Location = new System.Drawing.Point(3, 299);
            this.txt_thirdlevelself_ly.Name = "txt_thirdlevelself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_thirdlevelself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thirdlevelself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_thirdlevelself_ly.Properties).ReadOnly = true;
            this.txt_thirdlevelself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_thirdlevelself_ly.TabIndex = 213;
            this.txt_thirdlevelself_ly.TabStop = false;
            // 
            // txt_besreliefself_ly
            // 
            this.txt_besreliefself_ly.Location = new System.Drawing.Point(3, 236);
            this.txt_besreliefself_ly.Name = "txt_besreliefself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_besreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_besreliefself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_besreliefself_ly.Properties).ReadOnly = true;
            this.txt_besreliefself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefself_ly.TabIndex = 213;
            this.txt_besreliefself_ly.TabStop = false;
            // 
            // txt_empinvestrelself_ly
            // 
            this.txt_empinvestrelself_ly.Location = new System.Drawing.Point(3, 204);
            this.txt_empinvestrelself_ly.Name = "txt_empinvestrelself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_empinvestrelself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_empinvestrelself_ly.Properties).ReadOnly = true;
            this.txt_empinvestrelself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelself_ly.TabIndex = 213;
            this.txt_empinvestrelself_ly.TabStop = false;
            // 
            // txt_carryfwdexcessrelself_ly
            // 
            this.txt_carryfwdexcessrelself_ly.Location = new System.Drawing.Point(3, 173);
            this.txt_carryfwdexcessrelself_ly.Name = "txt_carryfwdexcessrelself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdexcessrelself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdexcessrelself_ly.Properties).ReadOnly = true;
            this.txt_carryfwdexcessrelself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelself_ly.TabIndex = 213;
            this.txt_carryfwdexcessrelself_ly.TabStop = false;
            // 
            // txt_sigbuildingself_ly
            // 
            this.txt_sigbuildingself_ly.Location = new System.Drawing.Point(3, 141);
            this.txt_sigbuildingself_ly.Name = "txt_sigbuildingself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sigbuildingself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_sigbuildingself_ly.Properties).ReadOnly = true;
            this.txt_sigbuildingself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingself_ly.TabIndex = 213;
            this.txt_sigbuildingself_ly.TabStop = false;
            // 
            // txt_investfilmself_ly
            // 
            this.txt_investfilmself_ly.Location = new System.Drawing.Point(3, 115);
            this.txt_investfilmself_ly.Name = "txt_investfilmself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_investfilmself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_investfilmself_ly.Properties).ReadOnly = true;
            this.txt_investfilmself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmself_ly.TabIndex = 213;
            this.txt_investfilmself_ly.TabStop = false;
            // 
            // txt_terminallosssself_ly
            // 
            this.txt_terminallosssself_ly.Location = new System.Drawing.Point(3, 88);
            this.txt_terminallosssself_ly.Name = "txt_terminallosssself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_terminallosssself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_terminallosssself_ly.Properties).ReadOnly = true;
            this.txt_terminallosssself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssself_ly.TabIndex = 213;
            this.txt_terminallosssself_ly.TabStop = false;
            // 
            // txt_reliefcasevlossself_ly
            // 
            this.txt_reliefcasevlossself_ly.Location = new System.Drawing.Point(3, 61);
            this.txt_reliefcasevlossself_ly.Name = "txt_reliefcasevlossself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcasevlossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcasevlossself_ly.Properties).ReadOnly = true;
            this.txt_reliefcasevlossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossself_ly.TabIndex = 213;
            this.txt_reliefcasevlossself_ly.TabStop = false;
            // 
            // txt_reliefcaseivlossself_ly
            // 
            this.txt_reliefcaseivlossself_ly.Location = new System.Drawing.Point(3, 33);
            this.txt_reliefcaseivlossself_ly.Name = "txt_reliefcaseivlossself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcaseivlossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_reliefcaseivlossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcaseivlossself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_reliefcaseivlossself_ly.Properties).ReadOnly = true;
            this.txt_reliefcaseivlossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcaseivlossself_ly.TabIndex = 213;
            this.txt_reliefcaseivlossself_ly.TabStop = false;
            // 
            // txt_carryfwdlossself_ly
            // 
            this.txt_carryfwdlossself_ly.Location = new System.Drawing.Point(3, 2);
            this.txt_carryfwdlossself_ly.Name = "txt_carryfwdlossself_ly";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).Appearance.Options.UseTextOptions = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).AppearanceReadOnly.Options.UseBackColor = true;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).DisplayFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).EditFormat.FormatString = "{0:#,###,###,###}";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdlossself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_carryfwdlossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdlossself_ly.Properties.Mask.SaveLiteral = false;
            ((DevExpress.XtraEditors.Repository.RepositoryItem)this.txt_carryfwdlossself_ly.Properties).ReadOnly = true;
            this.txt_carryfwdlossself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdlossself_ly.TabIndex = 213;
            this.txt_carryfwdlossself_ly.TabStop = false;
            // 
            // panel64
            // 
            this.panel64.Controls.Add(this.txt_repaytaxreflossextspouse_cy);
            this.panel64.Controls.Add(this.txt_repaytaxreflossspouse_cy);
            this.panel64.Controls.Add(this.txt_sec372refurbishmentofpremisesspouse_cy);
            this.panel64.Controls.Add(this.txt_clawbackreliefspouse_cy);
            this.panel64.Controls.Add(this.txt_lessorsreliefspouse_cy);
            this.panel64.Controls.Add(this.txt_midshannoncapallspouse_cy);
            this.panel64.Controls.Add(this.txt_midshannonacccapallspouse_cy);
            this.panel64.Controls.Add(this.txt_townrenewcapallspouse_cy);
            this.panel64.Controls.Add(this.txt_townrenewacccapallspouse_cy);
        }

        #endregion
    }
}
