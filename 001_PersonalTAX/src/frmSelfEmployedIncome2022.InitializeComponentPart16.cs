namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2022
    {
        void InitializeComponentPart16()
        {
            this.txt_machinerygasrefuelcentreequip_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinerygasrefuelcentreequip_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinerygasrefuelcentreequip_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_machinerygasrefuelcentreequip_cy.TabIndex = 122;
            this.txt_machinerygasrefuelcentreequip_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinerygasrefuelcentreequip_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_machinerygasrefuelcentreequip_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            //
            // label373
            //
            this.label373.AutoSize = true;
            this.label373.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label373.ForeColor = System.Drawing.Color.Green;
            this.label373.Location = new System.Drawing.Point(1, 82);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(13, 13);
            this.label373.TabIndex = 121;
            this.label373.Text = "€";
            //
            // txt_machinerychildfitnesscentreequip_cy
            //
            this.txt_machinerychildfitnesscentreequip_cy.Location = new System.Drawing.Point(14, 79);
            this.txt_machinerychildfitnesscentreequip_cy.Name = "txt_machinerychildfitnesscentreequip_cy";
            this.txt_machinerychildfitnesscentreequip_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinerychildfitnesscentreequip_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinerychildfitnesscentreequip_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinerychildfitnesscentreequip_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerychildfitnesscentreequip_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinerychildfitnesscentreequip_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerychildfitnesscentreequip_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_machinerychildfitnesscentreequip_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinerychildfitnesscentreequip_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_machinerychildfitnesscentreequip_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinerychildfitnesscentreequip_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_machinerychildfitnesscentreequip_cy.TabIndex = 120;
            this.txt_machinerychildfitnesscentreequip_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinerychildfitnesscentreequip_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_machinerychildfitnesscentreequip_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            //
            // label366
            //
            this.label366.AutoSize = true;
            this.label366.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label366.ForeColor = System.Drawing.Color.Green;
            this.label366.Location = new System.Drawing.Point(1, 56);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(13, 13);
            this.label366.TabIndex = 119;
            this.label366.Text = "€";
            //
            // txt_energyefficientequipment_cy
            //
            this.txt_energyefficientequipment_cy.Location = new System.Drawing.Point(14, 53);
            this.txt_energyefficientequipment_cy.Name = "txt_energyefficientequipment_cy";
            this.txt_energyefficientequipment_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_energyefficientequipment_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_energyefficientequipment_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_energyefficientequipment_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_energyefficientequipment_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_energyefficientequipment_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_energyefficientequipment_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_energyefficientequipment_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_energyefficientequipment_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_energyefficientequipment_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_energyefficientequipment_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_energyefficientequipment_cy.TabIndex = 118;
            this.txt_energyefficientequipment_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            //
            // txt_aviationservicesfacility_cy
            //
            this.txt_aviationservicesfacility_cy.Location = new System.Drawing.Point(14, 394);
            this.txt_aviationservicesfacility_cy.Name = "txt_aviationservicesfacility_cy";
            this.txt_aviationservicesfacility_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aviationservicesfacility_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_aviationservicesfacility_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aviationservicesfacility_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicesfacility_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aviationservicesfacility_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicesfacility_cy.Properties.Mask.EditMask = "#,###,###,##0";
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
            this.label337.Location = new System.Drawing.Point(1, 397);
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
            this.label324.Location = new System.Drawing.Point(1, 372);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(13, 13);
            this.label324.TabIndex = 112;
            this.label324.Text = "€";
            //
            // txt_livingCity_cy
            //
            this.txt_livingCity_cy.Location = new System.Drawing.Point(14, 368);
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
            this.label32.Location = new System.Drawing.Point(1, 484);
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
            this.label265.Location = new System.Drawing.Point(1, 455);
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
            this.label262.Location = new System.Drawing.Point(1, 346);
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
            this.label30.Location = new System.Drawing.Point(2, 278);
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
            this.label28.Location = new System.Drawing.Point(2, 225);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            //
            // txt_other_cy
            //
            this.txt_other_cy.Location = new System.Drawing.Point(14, 478);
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
            this.txt_CAotherspecreliefcap_cy.Location = new System.Drawing.Point(14, 452);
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
            this.txt_CAspecreliefcap_cy.Location = new System.Drawing.Point(14, 342);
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
            this.txt_farmnitrates_cy.Location = new System.Drawing.Point(15, 275);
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
            this.txt_machinery_cy.Location = new System.Drawing.Point(14, 23);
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
            this.txt_industrial_cy.Location = new System.Drawing.Point(15, 222);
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
            this.panel11.Controls.Add(label440);
            this.panel11.Controls.Add(txt_farmsafetyequip_ly);
            this.panel11.Controls.Add(txt_childCareOrFitnessBuildCap_ly);
            this.panel11.Controls.Add(label378);
            this.panel11.Controls.Add(label375);
            this.panel11.Controls.Add(txt_machinerygasrefuelcentreequip_ly);
            this.panel11.Controls.Add(label372);
            this.panel11.Controls.Add(txt_machinerychildfitnesscentreequip_ly);
            this.panel11.Controls.Add(label367);
            this.panel11.Controls.Add(txt_energyefficientequipment_ly);
            this.panel11.Controls.Add(label235);
            this.panel11.Controls.Add(txt_aviationservicesfacility_ly);
            this.panel11.Controls.Add(label323);
            this.panel11.Controls.Add(txt_livingCity_ly);
            this.panel11.Controls.Add(label168);
            this.panel11.Controls.Add(label165);
            this.panel11.Controls.Add(label264);
            this.panel11.Controls.Add(label261);
            this.panel11.Controls.Add(label162);
            this.panel11.Controls.Add(label55);
            this.panel11.Controls.Add(label161);
            this.panel11.Controls.Add(txt_other_ly);
            this.panel11.Controls.Add(txt_CAotherspecreliefcap_ly);
            this.panel11.Controls.Add(txt_CAspecreliefcap_ly);
            this.panel11.Controls.Add(txt_farmnitrates_ly);
            this.panel11.Controls.Add(txt_machinery_ly);
            this.panel11.Controls.Add(txt_industrial_ly);
            this.panel11.Location = new System.Drawing.Point(496, 79);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(134, 509);
            this.panel11.TabIndex = 197;
            //
            // label440
            //
            this.label440.AutoSize = true;
            this.label440.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label440.ForeColor = System.Drawing.Color.Green;
            this.label440.Location = new System.Drawing.Point(3, 154);
            this.label440.Name = "label440";
            this.label440.Size = new System.Drawing.Size(13, 13);
            this.label440.TabIndex = 128;
            this.label440.Text = "€";
            //
            // txt_farmsafetyequip_ly
            //
            this.txt_farmsafetyequip_ly.Location = new System.Drawing.Point(16, 151);
            this.txt_farmsafetyequip_ly.Name = "txt_farmsafetyequip_ly";
            this.txt_farmsafetyequip_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_farmsafetyequip_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_farmsafetyequip_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_farmsafetyequip_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_farmsafetyequip_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmsafetyequip_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmsafetyequip_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_farmsafetyequip_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_farmsafetyequip_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_farmsafetyequip_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_farmsafetyequip_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_farmsafetyequip_ly.Properties.ReadOnly = true;
            this.txt_farmsafetyequip_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_farmsafetyequip_ly.TabIndex = 127;
            this.txt_farmsafetyequip_ly.TabStop = false;
            //
            // txt_childCareOrFitnessBuildCap_ly
            //
            this.txt_childCareOrFitnessBuildCap_ly.Location = new System.Drawing.Point(17, 421);
            this.txt_childCareOrFitnessBuildCap_ly.Name = "txt_childCareOrFitnessBuildCap_ly";
            this.txt_childCareOrFitnessBuildCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_childCareOrFitnessBuildCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_childCareOrFitnessBuildCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_childCareOrFitnessBuildCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_childCareOrFitnessBuildCap_ly.Properties.ReadOnly = true;
            this.txt_childCareOrFitnessBuildCap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_childCareOrFitnessBuildCap_ly.TabIndex = 126;
            this.txt_childCareOrFitnessBuildCap_ly.TabStop = false;
            //
            // label378
            //
            this.label378.AutoSize = true;
            this.label378.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label378.ForeColor = System.Drawing.Color.Green;
            this.label378.Location = new System.Drawing.Point(4, 424);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(13, 13);
            this.label378.TabIndex = 125;
            this.label378.Text = "€";
            //
            // label375
            //
            this.label375.AutoSize = true;
            this.label375.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label375.ForeColor = System.Drawing.Color.Green;
            this.label375.Location = new System.Drawing.Point(3, 119);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(13, 13);
            this.label375.TabIndex = 124;
            this.label375.Text = "€";
            //
            // txt_machinerygasrefuelcentreequip_ly
            //
            this.txt_machinerygasrefuelcentreequip_ly.Location = new System.Drawing.Point(16, 116);
            this.txt_machinerygasrefuelcentreequip_ly.Name = "txt_machinerygasrefuelcentreequip_ly";
            this.txt_machinerygasrefuelcentreequip_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinerygasrefuelcentreequip_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinerygasrefuelcentreequip_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_machinerygasrefuelcentreequip_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinerygasrefuelcentreequip_ly.Properties.ReadOnly = true;
            this.txt_machinerygasrefuelcentreequip_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_machinerygasrefuelcentreequip_ly.TabIndex = 123;
            this.txt_machinerygasrefuelcentreequip_ly.TabStop = false;
            //
            // label372
            //
            this.label372.AutoSize = true;
            this.label372.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label372.ForeColor = System.Drawing.Color.Green;
            this.label372.Location = new System.Drawing.Point(3, 84);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(13, 13);
            this.label372.TabIndex = 122;
            this.label372.Text = "€";
            //
            // txt_machinerychildfitnesscentreequip_ly
            //
            this.txt_machinerychildfitnesscentreequip_ly.Location = new System.Drawing.Point(16, 81);
            this.txt_machinerychildfitnesscentreequip_ly.Name = "txt_machinerychildfitnesscentreequip_ly";
            this.txt_machinerychildfitnesscentreequip_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinerychildfitnesscentreequip_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_machinerychildfitnesscentreequip_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_machinerychildfitnesscentreequip_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinerychildfitnesscentreequip_ly.Properties.ReadOnly = true;
            this.txt_machinerychildfitnesscentreequip_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_machinerychildfitnesscentreequip_ly.TabIndex = 121;
            this.txt_machinerychildfitnesscentreequip_ly.TabStop = false;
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
            this.label235.Location = new System.Drawing.Point(4, 400);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(13, 13);
            this.label235.TabIndex = 114;
            this.label235.Text = "€";
            //
            // txt_aviationservicesfacility_ly
            //
            this.txt_aviationservicesfacility_ly.Location = new System.Drawing.Point(17, 397);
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
            this.label323.Location = new System.Drawing.Point(4, 374);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(13, 13);
            this.label323.TabIndex = 112;
            this.label323.Text = "€";
            //
            // txt_livingCity_ly
            //
            this.txt_livingCity_ly.Location = new System.Drawing.Point(17, 371);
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
            this.label165.Location = new System.Drawing.Point(3, 483);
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
            this.label264.Location = new System.Drawing.Point(4, 458);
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
            this.label261.Location = new System.Drawing.Point(3, 346);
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
            this.label162.Location = new System.Drawing.Point(3, 278);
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
            this.label161.Location = new System.Drawing.Point(3, 226);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(13, 13);
            this.label161.TabIndex = 110;
            this.label161.Text = "€";
            //
            // txt_other_ly
            //
            this.txt_other_ly.Location = new System.Drawing.Point(16, 481);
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
            this.txt_CAotherspecreliefcap_ly.Location = new System.Drawing.Point(17, 455);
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
            this.txt_CAspecreliefcap_ly.Location = new System.Drawing.Point(16, 343);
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
            this.txt_farmnitrates_ly.Location = new System.Drawing.Point(16, 275);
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
        }
    }
}
