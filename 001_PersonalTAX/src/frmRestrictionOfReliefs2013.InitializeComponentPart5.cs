namespace Personal_TAX
{
    public partial class frmRestrictionOfReliefs2013 : frm_Master
    {
        private void InitializeComponentPart5()
        {
            this.label262.ForeColor = System.Drawing.Color.Green;
            this.label262.Location = new System.Drawing.Point(2, 106);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(14, 13);
            this.label262.TabIndex = 230;
            this.label262.Text = "€";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.ForeColor = System.Drawing.Color.Green;
            this.label257.Location = new System.Drawing.Point(2, 74);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(14, 13);
            this.label257.TabIndex = 230;
            this.label257.Text = "€";
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.ForeColor = System.Drawing.Color.Green;
            this.label307.Location = new System.Drawing.Point(2, 330);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(14, 13);
            this.label307.TabIndex = 230;
            this.label307.Text = "€";
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.ForeColor = System.Drawing.Color.Green;
            this.label297.Location = new System.Drawing.Point(2, 305);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(14, 13);
            this.label297.TabIndex = 230;
            this.label297.Text = "€";
            // 
            // label292
            // 
            this.label292.AutoSize = true;
            this.label292.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label292.ForeColor = System.Drawing.Color.Green;
            this.label292.Location = new System.Drawing.Point(2, 279);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(14, 13);
            this.label292.TabIndex = 230;
            this.label292.Text = "€";
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label287.ForeColor = System.Drawing.Color.Green;
            this.label287.Location = new System.Drawing.Point(2, 253);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(14, 13);
            this.label287.TabIndex = 230;
            this.label287.Text = "€";
            // 
            // label282
            // 
            this.label282.AutoSize = true;
            this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label282.ForeColor = System.Drawing.Color.Green;
            this.label282.Location = new System.Drawing.Point(2, 227);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(14, 13);
            this.label282.TabIndex = 230;
            this.label282.Text = "€";
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.ForeColor = System.Drawing.Color.Green;
            this.label277.Location = new System.Drawing.Point(2, 201);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(14, 13);
            this.label277.TabIndex = 230;
            this.label277.Text = "€";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label252.ForeColor = System.Drawing.Color.Green;
            this.label252.Location = new System.Drawing.Point(2, 48);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(14, 13);
            this.label252.TabIndex = 230;
            this.label252.Text = "€";
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.ForeColor = System.Drawing.Color.Green;
            this.label247.Location = new System.Drawing.Point(2, 25);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(14, 13);
            this.label247.TabIndex = 230;
            this.label247.Text = "€";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label236.ForeColor = System.Drawing.Color.Green;
            this.label236.Location = new System.Drawing.Point(2, 3);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(14, 13);
            this.label236.TabIndex = 230;
            this.label236.Text = "€";
            // 
            // panel68
            // 
            this.panel68.Controls.Add(this.txt_sec288balancingallownchargesspouse_cy);
            this.panel68.Controls.Add(this.txt_sec284wearntearallowspouse_cy);
            this.panel68.Controls.Add(this.txt_totalcapallusedspouse_cy);
            this.panel68.Controls.Add(this.txt_otherurbandblrentspouse_cy);
            this.panel68.Controls.Add(this.txt_otherurbanrenewalspouse_cy);
            this.panel68.Controls.Add(this.txt_donatapprovbodiesspouse_cy);
            this.panel68.Controls.Add(this.txt_donatsportspouse_cy);
            this.panel68.Controls.Add(this.txt_childcarespouse_cy);
            this.panel68.Controls.Add(this.txt_thirdlevelspouse_cy);
            this.panel68.Controls.Add(this.txt_s823aforeignstatespouse_cy);
            this.panel68.Controls.Add(this.txt_besreliefspouse_cy);
            this.panel68.Controls.Add(this.txt_empinvestrelspouse_cy);
            this.panel68.Controls.Add(this.txt_carryfwdexcessrelspouse_cy);
            this.panel68.Controls.Add(this.txt_sigbuildingspouse_cy);
            this.panel68.Controls.Add(this.txt_investfilmspouse_cy);
            this.panel68.Controls.Add(this.txt_terminallosssspouse_cy);
            this.panel68.Controls.Add(this.txt_reliefcasevlossspouse_cy);
            this.panel68.Controls.Add(this.txt_reliefcaseivlossspouse_cy);
            this.panel68.Controls.Add(this.txt_carryfwdlossspouse_cy);
            this.panel68.Location = new System.Drawing.Point(650, 2659);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(118, 674);
            this.panel68.TabIndex = 243;
            // 
            // txt_sec288balancingallownchargesspouse_cy
            // 
            this.txt_sec288balancingallownchargesspouse_cy.Location = new System.Drawing.Point(4, 605);
            this.txt_sec288balancingallownchargesspouse_cy.Name = "txt_sec288balancingallownchargesspouse_cy";
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec288balancingallownchargesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec288balancingallownchargesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec288balancingallownchargesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_sec288balancingallownchargesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sec288balancingallownchargesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sec288balancingallownchargesspouse_cy.TabIndex = 169;
            this.txt_sec288balancingallownchargesspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_sec288balancingallownchargesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sec288balancingallownchargesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sec288balancingallownchargesspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_sec284wearntearallowspouse_cy
            // 
            this.txt_sec284wearntearallowspouse_cy.Location = new System.Drawing.Point(3, 561);
            this.txt_sec284wearntearallowspouse_cy.Name = "txt_sec284wearntearallowspouse_cy";
            this.txt_sec284wearntearallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sec284wearntearallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sec284wearntearallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec284wearntearallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sec284wearntearallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sec284wearntearallowspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sec284wearntearallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sec284wearntearallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sec284wearntearallowspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_sec284wearntearallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sec284wearntearallowspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sec284wearntearallowspouse_cy.TabIndex = 168;
            this.txt_sec284wearntearallowspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_sec284wearntearallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sec284wearntearallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sec284wearntearallowspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_totalcapallusedspouse_cy
            // 
            this.txt_totalcapallusedspouse_cy.Enabled = false;
            this.txt_totalcapallusedspouse_cy.Location = new System.Drawing.Point(4, 646);
            this.txt_totalcapallusedspouse_cy.Name = "txt_totalcapallusedspouse_cy";
            this.txt_totalcapallusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalcapallusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalcapallusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalcapallusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalcapallusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalcapallusedspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_totalcapallusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalcapallusedspouse_cy.Properties.ReadOnly = true;
            this.txt_totalcapallusedspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalcapallusedspouse_cy.TabIndex = 167;
            this.txt_totalcapallusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            // 
            // txt_otherurbandblrentspouse_cy
            // 
            this.txt_otherurbandblrentspouse_cy.Location = new System.Drawing.Point(4, 490);
            this.txt_otherurbandblrentspouse_cy.Name = "txt_otherurbandblrentspouse_cy";
            this.txt_otherurbandblrentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbandblrentspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbandblrentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbandblrentspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbandblrentspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbandblrentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherurbandblrentspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbandblrentspouse_cy.TabIndex = 166;
            this.txt_otherurbandblrentspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_otherurbandblrentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbandblrentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbandblrentspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_otherurbanrenewalspouse_cy
            // 
            this.txt_otherurbanrenewalspouse_cy.Location = new System.Drawing.Point(4, 413);
            this.txt_otherurbanrenewalspouse_cy.Name = "txt_otherurbanrenewalspouse_cy";
            this.txt_otherurbanrenewalspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherurbanrenewalspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherurbanrenewalspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbanrenewalspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherurbanrenewalspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_otherurbanrenewalspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherurbanrenewalspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherurbanrenewalspouse_cy.TabIndex = 165;
            this.txt_otherurbanrenewalspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_otherurbanrenewalspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_otherurbanrenewalspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_otherurbanrenewalspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_donatapprovbodiesspouse_cy
            // 
            this.txt_donatapprovbodiesspouse_cy.Location = new System.Drawing.Point(4, 387);
            this.txt_donatapprovbodiesspouse_cy.Name = "txt_donatapprovbodiesspouse_cy";
            this.txt_donatapprovbodiesspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatapprovbodiesspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatapprovbodiesspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatapprovbodiesspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatapprovbodiesspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_donatapprovbodiesspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatapprovbodiesspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatapprovbodiesspouse_cy.TabIndex = 164;
            this.txt_donatapprovbodiesspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatapprovbodiesspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatapprovbodiesspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatapprovbodiesspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_donatsportspouse_cy
            // 
            this.txt_donatsportspouse_cy.Location = new System.Drawing.Point(4, 362);
            this.txt_donatsportspouse_cy.Name = "txt_donatsportspouse_cy";
            this.txt_donatsportspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donatsportspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donatsportspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_donatsportspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donatsportspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_donatsportspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donatsportspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_donatsportspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_donatsportspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donatsportspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_donatsportspouse_cy.TabIndex = 163;
            this.txt_donatsportspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_donatsportspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_donatsportspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_donatsportspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_childcarespouse_cy
            // 
            this.txt_childcarespouse_cy.Location = new System.Drawing.Point(4, 330);
            this.txt_childcarespouse_cy.Name = "txt_childcarespouse_cy";
            this.txt_childcarespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childcarespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childcarespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcarespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childcarespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childcarespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_childcarespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childcarespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_childcarespouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_childcarespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_childcarespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_childcarespouse_cy.TabIndex = 162;
            this.txt_childcarespouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_childcarespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_childcarespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_childcarespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_thirdlevelspouse_cy
            // 
            this.txt_thirdlevelspouse_cy.Location = new System.Drawing.Point(4, 299);
            this.txt_thirdlevelspouse_cy.Name = "txt_thirdlevelspouse_cy";
            this.txt_thirdlevelspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_thirdlevelspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_thirdlevelspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thirdlevelspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_thirdlevelspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_thirdlevelspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_thirdlevelspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_thirdlevelspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_thirdlevelspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_thirdlevelspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_thirdlevelspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_thirdlevelspouse_cy.TabIndex = 161;
            this.txt_thirdlevelspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_thirdlevelspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_thirdlevelspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_thirdlevelspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_s823aforeignstatespouse_cy
            // 
            this.txt_s823aforeignstatespouse_cy.Location = new System.Drawing.Point(4, 267);
            this.txt_s823aforeignstatespouse_cy.Name = "txt_s823aforeignstatespouse_cy";
            this.txt_s823aforeignstatespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_s823aforeignstatespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_s823aforeignstatespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s823aforeignstatespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s823aforeignstatespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_s823aforeignstatespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_s823aforeignstatespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_s823aforeignstatespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_s823aforeignstatespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_s823aforeignstatespouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_s823aforeignstatespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_s823aforeignstatespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_s823aforeignstatespouse_cy.TabIndex = 160;
            this.txt_s823aforeignstatespouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_s823aforeignstatespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_s823aforeignstatespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_s823aforeignstatespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_besreliefspouse_cy
            // 
            this.txt_besreliefspouse_cy.Location = new System.Drawing.Point(4, 236);
            this.txt_besreliefspouse_cy.Name = "txt_besreliefspouse_cy";
            this.txt_besreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_besreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_besreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_besreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_besreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_besreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_besreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_besreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_besreliefspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_besreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_besreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_besreliefspouse_cy.TabIndex = 159;
            this.txt_besreliefspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_besreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_besreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_besreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_empinvestrelspouse_cy
            // 
            this.txt_empinvestrelspouse_cy.Location = new System.Drawing.Point(4, 205);
            this.txt_empinvestrelspouse_cy.Name = "txt_empinvestrelspouse_cy";
            this.txt_empinvestrelspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_empinvestrelspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_empinvestrelspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empinvestrelspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_empinvestrelspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_empinvestrelspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_empinvestrelspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_empinvestrelspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_empinvestrelspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_empinvestrelspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_empinvestrelspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_empinvestrelspouse_cy.TabIndex = 158;
            this.txt_empinvestrelspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_empinvestrelspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_empinvestrelspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_empinvestrelspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdexcessrelspouse_cy
            // 
            this.txt_carryfwdexcessrelspouse_cy.Location = new System.Drawing.Point(4, 173);
            this.txt_carryfwdexcessrelspouse_cy.Name = "txt_carryfwdexcessrelspouse_cy";
            this.txt_carryfwdexcessrelspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_carryfwdexcessrelspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdexcessrelspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_carryfwdexcessrelspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_carryfwdexcessrelspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_carryfwdexcessrelspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_carryfwdexcessrelspouse_cy.TabIndex = 157;
            this.txt_carryfwdexcessrelspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdexcessrelspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdexcessrelspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdexcessrelspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_sigbuildingspouse_cy
            // 
            this.txt_sigbuildingspouse_cy.Location = new System.Drawing.Point(4, 141);
            this.txt_sigbuildingspouse_cy.Name = "txt_sigbuildingspouse_cy";
            this.txt_sigbuildingspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sigbuildingspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sigbuildingspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sigbuildingspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sigbuildingspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sigbuildingspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sigbuildingspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sigbuildingspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sigbuildingspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_sigbuildingspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sigbuildingspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sigbuildingspouse_cy.TabIndex = 156;
            this.txt_sigbuildingspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_sigbuildingspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_sigbuildingspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_sigbuildingspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_investfilmspouse_cy
            // 
            this.txt_investfilmspouse_cy.Location = new System.Drawing.Point(4, 115);
            this.txt_investfilmspouse_cy.Name = "txt_investfilmspouse_cy";
            this.txt_investfilmspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_investfilmspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_investfilmspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_investfilmspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_investfilmspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_investfilmspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_investfilmspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_investfilmspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_investfilmspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_investfilmspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_investfilmspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_investfilmspouse_cy.TabIndex = 155;
            this.txt_investfilmspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_investfilmspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_investfilmspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_investfilmspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_terminallosssspouse_cy
            // 
            this.txt_terminallosssspouse_cy.Location = new System.Drawing.Point(4, 88);
            this.txt_terminallosssspouse_cy.Name = "txt_terminallosssspouse_cy";
            this.txt_terminallosssspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_terminallosssspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_terminallosssspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_terminallosssspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_terminallosssspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_terminallosssspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_terminallosssspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_terminallosssspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_terminallosssspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_terminallosssspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_terminallosssspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_terminallosssspouse_cy.TabIndex = 154;
            this.txt_terminallosssspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_terminallosssspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_terminallosssspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_terminallosssspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcasevlossspouse_cy
            // 
            this.txt_reliefcasevlossspouse_cy.Location = new System.Drawing.Point(4, 61);
            this.txt_reliefcasevlossspouse_cy.Name = "txt_reliefcasevlossspouse_cy";
            this.txt_reliefcasevlossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_reliefcasevlossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_reliefcasevlossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcasevlossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_reliefcasevlossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.SaveLiteral = false;
            this.txt_reliefcasevlossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_reliefcasevlossspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_reliefcasevlossspouse_cy.TabIndex = 153;
            this.txt_reliefcasevlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcasevlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcasevlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcasevlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_reliefcaseivlossspouse_cy
            // 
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
            this.txt_reliefcaseivlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_reliefcaseivlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_reliefcaseivlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_reliefcaseivlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // txt_carryfwdlossspouse_cy
            // 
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
            this.txt_carryfwdlossspouse_cy.Leave += new System.EventHandler(this.txt_stallionfeeusedself_cy_Leave);
            this.txt_carryfwdlossspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_carryfwdlossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_carryfwdlossspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            // 
            // panel67
            // 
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
            this.panel67.Location = new System.Drawing.Point(527, 2659);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(117, 675);
            this.panel67.TabIndex = 400;
            // 
            // txt_sec288balancingallownchargesspouse_ly
            // 
            this.txt_sec288balancingallownchargesspouse_ly.Location = new System.Drawing.Point(-1, 605);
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
            this.txt_sec284wearntearallowspouse_ly.Location = new System.Drawing.Point(2, 561);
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
            this.txt_caltotalcapallusedspouse_ly.Location = new System.Drawing.Point(3, 648);
            this.txt_caltotalcapallusedspouse_ly.Name = "txt_caltotalcapallusedspouse_ly";
            this.txt_caltotalcapallusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_caltotalcapallusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_caltotalcapallusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_caltotalcapallusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
