/*
 * Lays out numeric current-year and greyed prior-year relief boxes.
 */
namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2017
    {
        /// <summary>
        /// Current-year boxes share the same spin, text, keypress and leave handlers.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.txt_totalcapallusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            // 
            // txt_otherurbandblrentself_cy
            // 
            this.txt_otherurbandblrentself_cy.Location = new System.Drawing.Point(2, 516);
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
            this.txt_otherurbandblrentself_cy.TabIndex = 86;
            this.txt_otherurbandblrentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbandblrentself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_otherurbandblrentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbandblrentself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_otherurbanrenewalself_cy
            // 
            this.txt_otherurbanrenewalself_cy.Location = new System.Drawing.Point(3, 439);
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
            this.txt_otherurbanrenewalself_cy.TabIndex = 85;
            this.txt_otherurbanrenewalself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbanrenewalself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_otherurbanrenewalself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbanrenewalself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_donatapprovbodiesself_cy
            // 
            this.txt_donatapprovbodiesself_cy.Location = new System.Drawing.Point(3, 408);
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
            this.txt_donatapprovbodiesself_cy.Properties.ReadOnly = true;
            this.txt_donatapprovbodiesself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesself_cy.TabIndex = 84;
            this.txt_donatapprovbodiesself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatapprovbodiesself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_donatapprovbodiesself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatapprovbodiesself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_donatsportself_cy
            // 
            this.txt_donatsportself_cy.Location = new System.Drawing.Point(3, 380);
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
            this.txt_donatsportself_cy.TabIndex = 83;
            this.txt_donatsportself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatsportself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_donatsportself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatsportself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_childcareself_cy
            // 
            this.txt_childcareself_cy.Location = new System.Drawing.Point(3, 303);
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
            this.txt_childcareself_cy.TabIndex = 82;
            this.txt_childcareself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_childcareself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_childcareself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_childcareself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_thirdlevelself_cy
            // 
            this.txt_thirdlevelself_cy.Location = new System.Drawing.Point(3, 272);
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
            this.txt_thirdlevelself_cy.TabIndex = 81;
            this.txt_thirdlevelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thirdlevelself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_thirdlevelself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thirdlevelself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_s823aforeignstateself_cy
            // 
            this.txt_s823aforeignstateself_cy.Location = new System.Drawing.Point(3, 240);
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
            this.txt_s823aforeignstateself_cy.TabIndex = 80;
            this.txt_s823aforeignstateself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_s823aforeignstateself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_s823aforeignstateself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_s823aforeignstateself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // txt_besreliefself_cy
            // 
            this.txt_besreliefself_cy.Location = new System.Drawing.Point(2, 689);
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
            this.txt_besreliefself_cy.TabIndex = 79;
            this.txt_besreliefself_cy.Visible = false;
            this.txt_besreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_besreliefself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_besreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_besreliefself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_empinvestrelself_cy.Properties.ReadOnly = true;
            this.txt_empinvestrelself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelself_cy.TabIndex = 78;
            this.txt_empinvestrelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_empinvestrelself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_empinvestrelself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_empinvestrelself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_carryfwdexcessrelself_cy.TabIndex = 77;
            this.txt_carryfwdexcessrelself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdexcessrelself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_carryfwdexcessrelself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdexcessrelself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_sigbuildingself_cy.TabIndex = 76;
            this.txt_sigbuildingself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sigbuildingself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_sigbuildingself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sigbuildingself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_investfilmself_cy.TabIndex = 75;
            this.txt_investfilmself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_investfilmself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_investfilmself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_investfilmself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_terminallosssself_cy.TabIndex = 74;
            this.txt_terminallosssself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_terminallosssself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_terminallosssself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_terminallosssself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_reliefcasevlossself_cy.TabIndex = 73;
            this.txt_reliefcasevlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcasevlossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_reliefcasevlossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcasevlossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_reliefcaseivlossself_cy.TabIndex = 72;
            this.txt_reliefcaseivlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcaseivlossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_reliefcaseivlossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcaseivlossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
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
            this.txt_carryfwdlossself_cy.TabIndex = 71;
            this.txt_carryfwdlossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdlossself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_carryfwdlossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdlossself_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            // 
            // panel65
            // 
            this.panel65.Controls.Add(this.txt_childcarefitnesscentreself_ly);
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
            this.panel65.Location = new System.Drawing.Point(275, 2783);
            this.panel65.Name = "panel65";
            this.panel65.Size = new System.Drawing.Size(117, 721);
            this.panel65.TabIndex = 400;
            // 
            // txt_childcarefitnesscentreself_ly
            // 
            this.txt_childcarefitnesscentreself_ly.Location = new System.Drawing.Point(3, 342);
            this.txt_childcarefitnesscentreself_ly.Name = "txt_childcarefitnesscentreself_ly";
            this.txt_childcarefitnesscentreself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarefitnesscentreself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarefitnesscentreself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_childcarefitnesscentreself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_childcarefitnesscentreself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarefitnesscentreself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarefitnesscentreself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcarefitnesscentreself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarefitnesscentreself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_childcarefitnesscentreself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarefitnesscentreself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_childcarefitnesscentreself_ly.Properties.ReadOnly = true;
            this.txt_childcarefitnesscentreself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarefitnesscentreself_ly.TabIndex = 217;
            this.txt_childcarefitnesscentreself_ly.TabStop = false;
            this.txt_childcarefitnesscentreself_ly.Visible = false;
            // 
            // txt_sec288balancingallownchargesself_ly
            // 
            this.txt_sec288balancingallownchargesself_ly.Location = new System.Drawing.Point(3, 632);
            this.txt_sec288balancingallownchargesself_ly.Name = "txt_sec288balancingallownchargesself_ly";
            this.txt_sec288balancingallownchargesself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec288balancingallownchargesself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec288balancingallownchargesself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sec288balancingallownchargesself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sec288balancingallownchargesself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec288balancingallownchargesself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec288balancingallownchargesself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec288balancingallownchargesself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec288balancingallownchargesself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sec288balancingallownchargesself_ly.Properties.ReadOnly = true;
            this.txt_sec288balancingallownchargesself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec288balancingallownchargesself_ly.TabIndex = 216;
            this.txt_sec288balancingallownchargesself_ly.TabStop = false;
            // 
            // txt_sec284wearntearallowself_ly
            // 
            this.txt_sec284wearntearallowself_ly.Location = new System.Drawing.Point(3, 587);
            this.txt_sec284wearntearallowself_ly.Name = "txt_sec284wearntearallowself_ly";
            this.txt_sec284wearntearallowself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec284wearntearallowself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec284wearntearallowself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sec284wearntearallowself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sec284wearntearallowself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec284wearntearallowself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sec284wearntearallowself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sec284wearntearallowself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec284wearntearallowself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_sec284wearntearallowself_ly.Properties.ReadOnly = true;
            this.txt_sec284wearntearallowself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sec284wearntearallowself_ly.TabIndex = 215;
            this.txt_sec284wearntearallowself_ly.TabStop = false;
            // 
            // txt_caltotalcapallusedself_ly
            // 
            this.txt_caltotalcapallusedself_ly.Location = new System.Drawing.Point(2, 665);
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
            this.txt_otherurbandblrentself_ly.Location = new System.Drawing.Point(3, 516);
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
            this.txt_otherurbanrenewalself_ly.Location = new System.Drawing.Point(3, 439);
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
            this.txt_donatapprovbodiesself_ly.Location = new System.Drawing.Point(3, 408);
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
            this.txt_donatsportself_ly.Location = new System.Drawing.Point(3, 380);
            this.txt_donatsportself_ly.Name = "txt_donatsportself_ly";
            this.txt_donatsportself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donatsportself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donatsportself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatsportself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donatsportself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donatsportself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_donatsportself_ly.Properties.ReadOnly = true;
            this.txt_donatsportself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportself_ly.TabIndex = 213;
            this.txt_donatsportself_ly.TabStop = false;
            // 
            // txt_childcareself_ly
            // 
            this.txt_childcareself_ly.Location = new System.Drawing.Point(3, 303);
            this.txt_childcareself_ly.Name = "txt_childcareself_ly";
            this.txt_childcareself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcareself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcareself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_childcareself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_childcareself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcareself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcareself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_childcareself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcareself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_childcareself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcareself_ly.Properties.Mask.SaveLiteral = false;
            this.txt_childcareself_ly.Properties.ReadOnly = true;
            this.txt_childcareself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childcareself_ly.TabIndex = 213;
            this.txt_childcareself_ly.TabStop = false;
            // 
            // txt_thirdlevelself_ly
            // 
            this.txt_thirdlevelself_ly.Location = new System.Drawing.Point(3, 272);
            this.txt_thirdlevelself_ly.Name = "txt_thirdlevelself_ly";
            this.txt_thirdlevelself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thirdlevelself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thirdlevelself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_thirdlevelself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_thirdlevelself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thirdlevelself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_thirdlevelself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelself_ly.Properties.Mask.EditMask = "#,###,###,###";
        }
    }
}
