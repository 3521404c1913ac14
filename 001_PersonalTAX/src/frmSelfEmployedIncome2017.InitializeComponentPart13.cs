namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2017
    {

        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2017));
            this.txt_aviationservicesfacility_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aviationservicesfacility_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aviationservicesfacility_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aviationservicesfacility_cy.Properties.ReadOnly = true;
            this.txt_aviationservicesfacility_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_aviationservicesfacility_cy.TabIndex = 117;
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label337.ForeColor = System.Drawing.Color.Green;
            this.label337.Location = new System.Drawing.Point(1, 297);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(13, 13);
            this.label337.TabIndex = 116;
            this.label337.Text = "€";
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label324.ForeColor = System.Drawing.Color.Green;
            this.label324.Location = new System.Drawing.Point(1, 273);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(13, 13);
            this.label324.TabIndex = 112;
            this.label324.Text = "€";
            // 
            // txt_livingCity_cy
            // 
            this.txt_livingCity_cy.Location = new System.Drawing.Point(14, 268);
            this.txt_livingCity_cy.Name = "txt_livingCity_cy";
            this.txt_livingCity_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_livingCity_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_livingCity_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_livingCity_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCity_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_livingCity_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCity_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_livingCity_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_livingCity_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_livingCity_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_livingCity_cy.Properties.ReadOnly = true;
            this.txt_livingCity_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_livingCity_cy.TabIndex = 111;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.ForeColor = System.Drawing.Color.Black;
            this.label169.Location = new System.Drawing.Point(12, 2);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(79, 13);
            this.label169.TabIndex = 6;
            this.label169.Text = "Current Year";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(1, 351);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 13);
            this.label32.TabIndex = 110;
            this.label32.Text = "€";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label265.ForeColor = System.Drawing.Color.Green;
            this.label265.Location = new System.Drawing.Point(1, 323);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(13, 13);
            this.label265.TabIndex = 110;
            this.label265.Text = "€";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.ForeColor = System.Drawing.Color.Green;
            this.label262.Location = new System.Drawing.Point(1, 246);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(13, 13);
            this.label262.TabIndex = 110;
            this.label262.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Green;
            this.label30.Location = new System.Drawing.Point(2, 168);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(13, 13);
            this.label30.TabIndex = 110;
            this.label30.Text = "€";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.ForeColor = System.Drawing.Color.Green;
            this.label242.Location = new System.Drawing.Point(2, 25);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(13, 13);
            this.label242.TabIndex = 110;
            this.label242.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(2, 108);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            // 
            // txt_other_cy
            // 
            this.txt_other_cy.Location = new System.Drawing.Point(14, 346);
            this.txt_other_cy.Name = "txt_other_cy";
            this.txt_other_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_other_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_other_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_other_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_other_cy.TabIndex = 4;
            this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_other_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_CAotherspecreliefcap_cy
            // 
            this.txt_CAotherspecreliefcap_cy.Location = new System.Drawing.Point(14, 320);
            this.txt_CAotherspecreliefcap_cy.Name = "txt_CAotherspecreliefcap_cy";
            this.txt_CAotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_CAotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAotherspecreliefcap_cy.Properties.ReadOnly = true;
            this.txt_CAotherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_CAotherspecreliefcap_cy.TabIndex = 3;
            this.txt_CAotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_CAotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_CAotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_CAotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_CAspecreliefcap_cy
            // 
            this.txt_CAspecreliefcap_cy.Location = new System.Drawing.Point(14, 242);
            this.txt_CAspecreliefcap_cy.Name = "txt_CAspecreliefcap_cy";
            this.txt_CAspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_CAspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_CAspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_CAspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAspecreliefcap_cy.Properties.ReadOnly = true;
            this.txt_CAspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_CAspecreliefcap_cy.TabIndex = 3;
            this.txt_CAspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_CAspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_CAspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_CAspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_farmnitrates_cy
            // 
            this.txt_farmnitrates_cy.Location = new System.Drawing.Point(15, 165);
            this.txt_farmnitrates_cy.Name = "txt_farmnitrates_cy";
            this.txt_farmnitrates_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmnitrates_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmnitrates_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmnitrates_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_farmnitrates_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_farmnitrates_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmnitrates_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_farmnitrates_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmnitrates_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_farmnitrates_cy.TabIndex = 3;
            this.txt_farmnitrates_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_farmnitrates_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_farmnitrates_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_farmnitrates_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_machinery_cy
            // 
            this.txt_machinery_cy.Location = new System.Drawing.Point(15, 23);
            this.txt_machinery_cy.Name = "txt_machinery_cy";
            this.txt_machinery_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinery_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinery_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinery_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_machinery_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_machinery_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_machinery_cy.TabIndex = 2;
            this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_machinery_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_machinery_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_industrial_cy
            // 
            this.txt_industrial_cy.Location = new System.Drawing.Point(15, 105);
            this.txt_industrial_cy.Name = "txt_industrial_cy";
            this.txt_industrial_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_industrial_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_industrial_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_industrial_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_industrial_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_industrial_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_industrial_cy.TabIndex = 2;
            this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_industrial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_industrial_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label367);
            this.panel11.Controls.Add(this.txt_energyefficientequipment_ly);
            this.panel11.Controls.Add(this.label235);
            this.panel11.Controls.Add(this.txt_aviationservicesfacility_ly);
            this.panel11.Controls.Add(this.label323);
            this.panel11.Controls.Add(this.txt_livingCity_ly);
            this.panel11.Controls.Add(this.label168);
            this.panel11.Controls.Add(this.label165);
            this.panel11.Controls.Add(this.label264);
            this.panel11.Controls.Add(this.label261);
            this.panel11.Controls.Add(this.label162);
            this.panel11.Controls.Add(this.label55);
            this.panel11.Controls.Add(this.label161);
            this.panel11.Controls.Add(this.txt_other_ly);
            this.panel11.Controls.Add(this.txt_CAotherspecreliefcap_ly);
            this.panel11.Controls.Add(this.txt_CAspecreliefcap_ly);
            this.panel11.Controls.Add(this.txt_farmnitrates_ly);
            this.panel11.Controls.Add(this.txt_machinery_ly);
            this.panel11.Controls.Add(this.txt_industrial_ly);
            this.panel11.Location = new System.Drawing.Point(496, 79);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(134, 374);
            this.panel11.TabIndex = 197;
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label367.ForeColor = System.Drawing.Color.Green;
            this.label367.Location = new System.Drawing.Point(3, 57);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(13, 13);
            this.label367.TabIndex = 120;
            this.label367.Text = "€";
            // 
            // txt_energyefficientequipment_ly
            // 
            this.txt_energyefficientequipment_ly.Location = new System.Drawing.Point(16, 54);
            this.txt_energyefficientequipment_ly.Name = "txt_energyefficientequipment_ly";
            this.txt_energyefficientequipment_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_energyefficientequipment_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_energyefficientequipment_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_energyefficientequipment_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_energyefficientequipment_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_energyefficientequipment_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_energyefficientequipment_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_energyefficientequipment_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_energyefficientequipment_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_energyefficientequipment_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_energyefficientequipment_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_energyefficientequipment_ly.Properties.ReadOnly = true;
            this.txt_energyefficientequipment_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_energyefficientequipment_ly.TabIndex = 115;
            this.txt_energyefficientequipment_ly.TabStop = false;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(4, 300);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(13, 13);
            this.label235.TabIndex = 114;
            this.label235.Text = "€";
            // 
            // txt_aviationservicesfacility_ly
            // 
            this.txt_aviationservicesfacility_ly.Location = new System.Drawing.Point(17, 297);
            this.txt_aviationservicesfacility_ly.Name = "txt_aviationservicesfacility_ly";
            this.txt_aviationservicesfacility_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aviationservicesfacility_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aviationservicesfacility_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_aviationservicesfacility_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_aviationservicesfacility_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_aviationservicesfacility_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicesfacility_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_aviationservicesfacility_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicesfacility_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_aviationservicesfacility_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aviationservicesfacility_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aviationservicesfacility_ly.Properties.ReadOnly = true;
            this.txt_aviationservicesfacility_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_aviationservicesfacility_ly.TabIndex = 113;
            this.txt_aviationservicesfacility_ly.TabStop = false;
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label323.ForeColor = System.Drawing.Color.Green;
            this.label323.Location = new System.Drawing.Point(4, 274);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(13, 13);
            this.label323.TabIndex = 112;
            this.label323.Text = "€";
            // 
            // txt_livingCity_ly
            // 
            this.txt_livingCity_ly.Location = new System.Drawing.Point(17, 271);
            this.txt_livingCity_ly.Name = "txt_livingCity_ly";
            this.txt_livingCity_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_livingCity_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_livingCity_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_livingCity_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_livingCity_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_livingCity_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCity_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_livingCity_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCity_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_livingCity_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_livingCity_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_livingCity_ly.Properties.ReadOnly = true;
            this.txt_livingCity_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_livingCity_ly.TabIndex = 111;
            this.txt_livingCity_ly.TabStop = false;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.ForeColor = System.Drawing.Color.Black;
            this.label168.Location = new System.Drawing.Point(14, 3);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(60, 13);
            this.label168.TabIndex = 6;
            this.label168.Text = "Last Year";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(3, 356);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(13, 13);
            this.label165.TabIndex = 110;
            this.label165.Text = "€";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.ForeColor = System.Drawing.Color.Green;
            this.label264.Location = new System.Drawing.Point(4, 326);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(13, 13);
            this.label264.TabIndex = 110;
            this.label264.Text = "€";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.ForeColor = System.Drawing.Color.Green;
            this.label261.Location = new System.Drawing.Point(3, 247);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(13, 13);
            this.label261.TabIndex = 110;
            this.label261.Text = "€";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.Green;
            this.label162.Location = new System.Drawing.Point(3, 168);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(13, 13);
            this.label162.TabIndex = 110;
            this.label162.Text = "€";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Green;
            this.label55.Location = new System.Drawing.Point(3, 26);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(13, 13);
            this.label55.TabIndex = 110;
            this.label55.Text = "€";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label161.ForeColor = System.Drawing.Color.Green;
            this.label161.Location = new System.Drawing.Point(3, 109);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(13, 13);
            this.label161.TabIndex = 110;
            this.label161.Text = "€";
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(16, 349);
            this.txt_other_ly.Name = "txt_other_ly";
            this.txt_other_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_other_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_other_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_other_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_other_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_other_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_other_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_other_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_other_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_other_ly.Properties.ReadOnly = true;
            this.txt_other_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_other_ly.TabIndex = 109;
            this.txt_other_ly.TabStop = false;
            // 
            // txt_CAotherspecreliefcap_ly
            // 
            this.txt_CAotherspecreliefcap_ly.Location = new System.Drawing.Point(17, 323);
            this.txt_CAotherspecreliefcap_ly.Name = "txt_CAotherspecreliefcap_ly";
            this.txt_CAotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAotherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_CAotherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_CAotherspecreliefcap_ly.TabIndex = 109;
            this.txt_CAotherspecreliefcap_ly.TabStop = false;
            // 
            // txt_CAspecreliefcap_ly
            // 
            this.txt_CAspecreliefcap_ly.Location = new System.Drawing.Point(16, 244);
            this.txt_CAspecreliefcap_ly.Name = "txt_CAspecreliefcap_ly";
            this.txt_CAspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CAspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_CAspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_CAspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_CAspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_CAspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_CAspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_CAspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_CAspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_CAspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_CAspecreliefcap_ly.TabIndex = 109;
            this.txt_CAspecreliefcap_ly.TabStop = false;
            // 
            // txt_farmnitrates_ly
            // 
            this.txt_farmnitrates_ly.Location = new System.Drawing.Point(16, 165);
            this.txt_farmnitrates_ly.Name = "txt_farmnitrates_ly";
            this.txt_farmnitrates_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmnitrates_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmnitrates_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmnitrates_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmnitrates_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmnitrates_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmnitrates_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmnitrates_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_farmnitrates_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmnitrates_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmnitrates_ly.Properties.ReadOnly = true;
            this.txt_farmnitrates_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_farmnitrates_ly.TabIndex = 109;
            this.txt_farmnitrates_ly.TabStop = false;
            // 
            // txt_machinery_ly
            // 
            this.txt_machinery_ly.Location = new System.Drawing.Point(16, 24);
            this.txt_machinery_ly.Name = "txt_machinery_ly";
            this.txt_machinery_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinery_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_machinery_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_machinery_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinery_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinery_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_machinery_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinery_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinery_ly.Properties.ReadOnly = true;
            this.txt_machinery_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_machinery_ly.TabIndex = 109;
            this.txt_machinery_ly.TabStop = false;
            // 
            // txt_industrial_ly
            // 
            this.txt_industrial_ly.Location = new System.Drawing.Point(16, 106);
            this.txt_industrial_ly.Name = "txt_industrial_ly";
            this.txt_industrial_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_industrial_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_industrial_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_industrial_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_industrial_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_industrial_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_industrial_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_industrial_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_industrial_ly.Properties.ReadOnly = true;
            this.txt_industrial_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_industrial_ly.TabIndex = 109;
            this.txt_industrial_ly.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Location = new System.Drawing.Point(2, 3);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(787, 24);
            this.panelControl2.TabIndex = 196;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(4, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(261, 16);
            this.label24.TabIndex = 93;
            this.label24.Text = "Capital Allowances for the year 2017";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(22, 52);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(313, 13);
            this.label26.TabIndex = 111;
            this.label26.Text = "the box and give details on the property based incentives panel";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(22, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(424, 13);
            this.label25.TabIndex = 111;
            this.label25.Text = "Where a claim to tax relief on property based incentive schemes is included below, tick ";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.ForeColor = System.Drawing.Color.Black;
            this.label263.Location = new System.Drawing.Point(22, 403);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(208, 13);
            this.label263.TabIndex = 108;
            this.label263.Text = "All other specified relief capital allowances";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.ForeColor = System.Drawing.Color.Black;
            this.label260.Location = new System.Drawing.Point(22, 327);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(329, 13);
            this.label260.TabIndex = 108;
            this.label260.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(22, 431);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 13);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label251
            // 
            this.label251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.ForeColor = System.Drawing.Color.Black;
            this.label251.Location = new System.Drawing.Point(22, 242);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(404, 43);
            this.label251.TabIndex = 108;
            this.label251.Text = resources.GetString("label251.Text");
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(22, 185);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(404, 51);
            this.label29.TabIndex = 108;
            this.label29.Text = resources.GetString("label29.Text");
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(22, 105);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(104, 13);
            this.label53.TabIndex = 108;
            this.label53.Text = "Machinery and Plant";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(22, 165);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(253, 13);
            this.label27.TabIndex = 108;
            this.label27.Text = "Industrial Buildings and/or Farm Buildings Allowance";
            // 
            // chk_propertyincentive
            // 
            this.chk_propertyincentive.Location = new System.Drawing.Point(510, 44);
            this.chk_propertyincentive.Name = "chk_propertyincentive";
            this.chk_propertyincentive.Properties.Caption = "";
            this.chk_propertyincentive.Size = new System.Drawing.Size(17, 19);
            this.chk_propertyincentive.TabIndex = 1;
            this.chk_propertyincentive.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.chk_propertyincentive.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // pnl_PrimaryTradeDetails
            // 
            this.pnl_PrimaryTradeDetails.Controls.Add(this.opt_isTradeRCTRelated);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label281);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label286);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_employeeofanpost);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.panelControl13);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.dt_cease);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label42);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label10);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.medit_tradedes);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label153);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label9);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforspouse);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_rctacctperiodchange);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label8);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label7);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label5);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label4);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label3);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.label2);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnoself);
            this.pnl_PrimaryTradeDetails.Controls.Add(this.moretradnospouse);
            this.pnl_PrimaryTradeDetails.Location = new System.Drawing.Point(6, 133);
            this.pnl_PrimaryTradeDetails.Name = "pnl_PrimaryTradeDetails";
            this.pnl_PrimaryTradeDetails.Size = new System.Drawing.Size(768, 359);
            this.pnl_PrimaryTradeDetails.TabIndex = 197;
            this.pnl_PrimaryTradeDetails.Visible = false;
            // 
            // opt_isTradeRCTRelated
            // 
            this.opt_isTradeRCTRelated.Location = new System.Drawing.Point(657, 221);
            this.opt_isTradeRCTRelated.Name = "opt_isTradeRCTRelated";
            this.opt_isTradeRCTRelated.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.opt_isTradeRCTRelated.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")});
            this.opt_isTradeRCTRelated.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.opt_isTradeRCTRelated_Properties_MouseWheel);
            this.opt_isTradeRCTRelated.Size = new System.Drawing.Size(97, 30);
            this.opt_isTradeRCTRelated.TabIndex = 204;
            this.opt_isTradeRCTRelated.Visible = false;
            this.opt_isTradeRCTRelated.SelectedIndexChanged += new System.EventHandler(this.opt_isTradeRCTRelated_SelectedIndexChanged);
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.ForeColor = System.Drawing.Color.Black;
            this.label281.Location = new System.Drawing.Point(17, 225);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(504, 26);
            this.label281.TabIndex = 203;
            this.label281.Text = "* Is this trade a relevant trade for the purposes of Relevant Contracts Tax \r\n(RCT" +
    "). A relevant trade includes activities from the construction, forestry and meat" +
    "-processing sectors.";
            this.label281.Visible = false;
            // 
            // label286
            // 
            this.label286.AutoSize = true;
            this.label286.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label286.ForeColor = System.Drawing.Color.Black;
            this.label286.Location = new System.Drawing.Point(17, 265);
            this.label286.Name = "label286";
            this.label286.Size = new System.Drawing.Size(387, 13);
            this.label286.TabIndex = 201;
            this.label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress tick the box.";
            // 
            // chk_employeeofanpost
            // 
            this.chk_employeeofanpost.Location = new System.Drawing.Point(659, 259);
            this.chk_employeeofanpost.Name = "chk_employeeofanpost";
            this.chk_employeeofanpost.Properties.Caption = "";
            this.chk_employeeofanpost.Size = new System.Drawing.Size(25, 19);
            this.chk_employeeofanpost.TabIndex = 200;
            this.chk_employeeofanpost.CheckedChanged += new System.EventHandler(this.chk_employeeofanpost_CheckedChanged);
            this.chk_employeeofanpost.CheckStateChanged += new System.EventHandler(this.chk_employeeofanpost_CheckStateChanged);
            this.chk_employeeofanpost.TextChanged += new System.EventHandler(this.chk_employeeofanpost_TextChanged);
            // 
            // panelControl13
            // 
            this.panelControl13.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl13.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl13.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl13.Appearance.Options.UseBackColor = true;
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.label155);
            this.panelControl13.Location = new System.Drawing.Point(2, 3);
            this.panelControl13.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl13.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(763, 24);
            this.panelControl13.TabIndex = 197;
            this.panelControl13.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label155
            // 
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.White;
            this.label155.Location = new System.Drawing.Point(3, 2);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(178, 20);
            this.label155.TabIndex = 93;
            this.label155.Text = "Trade Details";
            // 
            // dt_cease
            // 
            this.dt_cease.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_cease.Location = new System.Drawing.Point(661, 293);
            this.dt_cease.Name = "dt_cease";
            this.dt_cease.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_cease.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_cease.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_cease.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_cease.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_cease.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_cease.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_cease.Properties.Mask.PlaceHolder = ' ';
        }
    }
}
