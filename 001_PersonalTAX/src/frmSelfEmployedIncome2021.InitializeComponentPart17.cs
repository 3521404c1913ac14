namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2021
    {
        private void InitializeComponentPart17()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2021));

            txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_CAspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_CAspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_CAspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_CAspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_CAspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_CAspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            txt_CAspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_CAspecreliefcap_cy.Properties.ReadOnly = true;

            txt_CAspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            txt_CAspecreliefcap_cy.TabIndex = 3;
            txt_CAspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_CAspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            txt_CAspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_CAspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            txt_farmnitrates_cy.Location = new System.Drawing.Point(20, 360);
            txt_farmnitrates_cy.Margin = new System.Windows.Forms.Padding(4);
            txt_farmnitrates_cy.Name = "txt_farmnitrates_cy";

            txt_farmnitrates_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_farmnitrates_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_farmnitrates_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_farmnitrates_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_farmnitrates_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_farmnitrates_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_farmnitrates_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_farmnitrates_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_farmnitrates_cy.Properties.Mask.PlaceHolder = ' ';
            txt_farmnitrates_cy.Properties.Mask.ShowPlaceHolders = false;

            txt_farmnitrates_cy.Size = new System.Drawing.Size(149, 22);
            txt_farmnitrates_cy.TabIndex = 3;
            txt_farmnitrates_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_adjustednetprofit_cy_Spin);
            txt_farmnitrates_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            txt_farmnitrates_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_machinery_cy_KeyPress);
            txt_farmnitrates_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            //
            // txt_machinery_cy
            //
            this.txt_machinery_cy.Location = new System.Drawing.Point(19, 30);
            this.txt_machinery_cy.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_machinery_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_machinery_cy.TabIndex = 2;
            this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_machinery_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_machinery_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);

            this.txt_industrial_cy.Location = new System.Drawing.Point(20, 290);
            this.txt_industrial_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_industrial_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_industrial_cy.TabIndex = 2;
            this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_industrial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_industrial_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // panel11
            // 
            panel11.Controls.Add(label440);
            panel11.Controls.Add(txt_farmsafetyequip_ly);
            panel11.Controls.Add(txt_childCareOrFitnessBuildCap_ly);
            panel11.Controls.Add(label378);
            panel11.Controls.Add(label375);
            panel11.Controls.Add(txt_machinerygasrefuelcentreequip_ly);
            panel11.Controls.Add(label372);
            panel11.Controls.Add(txt_machinerychildfitnesscentreequip_ly);
            panel11.Controls.Add(label367);
            panel11.Controls.Add(txt_energyefficientequipment_ly);
            panel11.Controls.Add(label235);
            panel11.Controls.Add(txt_aviationservicesfacility_ly);
            panel11.Controls.Add(label323);
            panel11.Controls.Add(txt_livingCity_ly);
            panel11.Controls.Add(label168);
            panel11.Controls.Add(label165);
            panel11.Controls.Add(label264);
            panel11.Controls.Add(label261);
            panel11.Controls.Add(label162);
            panel11.Controls.Add(label55);
            panel11.Controls.Add(label161);
            panel11.Controls.Add(this.txt_other_ly);
            panel11.Controls.Add(this.txt_CAotherspecreliefcap_ly);
            panel11.Controls.Add(this.txt_CAspecreliefcap_ly);
            panel11.Controls.Add(this.txt_farmnitrates_ly);
            panel11.Controls.Add(this.txt_machinery_ly);
            panel11.Controls.Add(this.txt_industrial_ly);
            panel11.Location = new System.Drawing.Point(661, 103);
            panel11.Margin = new System.Windows.Forms.Padding(4);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(179, 666);
            panel11.TabIndex = 197;
            // 
            // label440
            // 
            label440.AutoSize = true;
            label440.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label440.ForeColor = System.Drawing.Color.Green;
            label440.Location = new System.Drawing.Point(4, 201);
            label440.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label440.Name = "label440";
            label440.Size = new System.Drawing.Size(16, 17);
            label440.TabIndex = 128;
            label440.Text = "€";
            // 
            // txt_farmsafetyequip_ly
            // 
            txt_farmsafetyequip_ly.Location = new System.Drawing.Point(21, 197);
            txt_farmsafetyequip_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_farmsafetyequip_ly.Name = "txt_farmsafetyequip_ly";
            txt_farmsafetyequip_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_farmsafetyequip_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_farmsafetyequip_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_farmsafetyequip_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_farmsafetyequip_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_farmsafetyequip_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_farmsafetyequip_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_farmsafetyequip_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_farmsafetyequip_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_farmsafetyequip_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_farmsafetyequip_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_farmsafetyequip_ly.Properties.ReadOnly = true;
            txt_farmsafetyequip_ly.Size = new System.Drawing.Size(149, 22);
            txt_farmsafetyequip_ly.TabIndex = 127;
            txt_farmsafetyequip_ly.TabStop = false;
            // 
            // txt_childCareOrFitnessBuildCap_ly
            // 
            txt_childCareOrFitnessBuildCap_ly.Location = new System.Drawing.Point(23, 551);
            txt_childCareOrFitnessBuildCap_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_childCareOrFitnessBuildCap_ly.Name = "txt_childCareOrFitnessBuildCap_ly";
            txt_childCareOrFitnessBuildCap_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_childCareOrFitnessBuildCap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_childCareOrFitnessBuildCap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_childCareOrFitnessBuildCap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_childCareOrFitnessBuildCap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_childCareOrFitnessBuildCap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_childCareOrFitnessBuildCap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_childCareOrFitnessBuildCap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_childCareOrFitnessBuildCap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_childCareOrFitnessBuildCap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_childCareOrFitnessBuildCap_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_childCareOrFitnessBuildCap_ly.Properties.ReadOnly = true;
            txt_childCareOrFitnessBuildCap_ly.Size = new System.Drawing.Size(149, 22);
            txt_childCareOrFitnessBuildCap_ly.TabIndex = 126;
            txt_childCareOrFitnessBuildCap_ly.TabStop = false;
            // 
            // label378
            // 
            label378.AutoSize = true;
            label378.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label378.ForeColor = System.Drawing.Color.Green;
            label378.Location = new System.Drawing.Point(5, 554);
            label378.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label378.Name = "label378";
            label378.Size = new System.Drawing.Size(16, 17);
            label378.TabIndex = 125;
            label378.Text = "€";
            // 
            // label375
            // 
            label375.AutoSize = true;
            label375.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label375.ForeColor = System.Drawing.Color.Green;
            label375.Location = new System.Drawing.Point(4, 156);
            label375.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label375.Name = "label375";
            label375.Size = new System.Drawing.Size(16, 17);
            label375.TabIndex = 124;
            label375.Text = "€";
            // 
            // txt_machinerygasrefuelcentreequip_ly
            // 
            txt_machinerygasrefuelcentreequip_ly.Location = new System.Drawing.Point(21, 152);
            txt_machinerygasrefuelcentreequip_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_machinerygasrefuelcentreequip_ly.Name = "txt_machinerygasrefuelcentreequip_ly";
            txt_machinerygasrefuelcentreequip_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_machinerygasrefuelcentreequip_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_machinerygasrefuelcentreequip_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_machinerygasrefuelcentreequip_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_machinerygasrefuelcentreequip_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_machinerygasrefuelcentreequip_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_machinerygasrefuelcentreequip_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_machinerygasrefuelcentreequip_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_machinerygasrefuelcentreequip_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_machinerygasrefuelcentreequip_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_machinerygasrefuelcentreequip_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_machinerygasrefuelcentreequip_ly.Properties.ReadOnly = true;
            txt_machinerygasrefuelcentreequip_ly.Size = new System.Drawing.Size(149, 22);
            txt_machinerygasrefuelcentreequip_ly.TabIndex = 123;
            txt_machinerygasrefuelcentreequip_ly.TabStop = false;
            // 
            // label372
            // 
            label372.AutoSize = true;
            label372.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label372.ForeColor = System.Drawing.Color.Green;
            label372.Location = new System.Drawing.Point(4, 110);
            label372.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label372.Name = "label372";
            label372.Size = new System.Drawing.Size(16, 17);
            label372.TabIndex = 122;
            label372.Text = "€";
            // 
            // txt_machinerychildfitnesscentreequip_ly
            // 
            txt_machinerychildfitnesscentreequip_ly.Location = new System.Drawing.Point(21, 106);
            txt_machinerychildfitnesscentreequip_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_machinerychildfitnesscentreequip_ly.Name = "txt_machinerychildfitnesscentreequip_ly";
            txt_machinerychildfitnesscentreequip_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_machinerychildfitnesscentreequip_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_machinerychildfitnesscentreequip_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_machinerychildfitnesscentreequip_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_machinerychildfitnesscentreequip_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_machinerychildfitnesscentreequip_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_machinerychildfitnesscentreequip_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_machinerychildfitnesscentreequip_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_machinerychildfitnesscentreequip_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_machinerychildfitnesscentreequip_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_machinerychildfitnesscentreequip_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_machinerychildfitnesscentreequip_ly.Properties.ReadOnly = true;
            txt_machinerychildfitnesscentreequip_ly.Size = new System.Drawing.Size(149, 22);
            txt_machinerychildfitnesscentreequip_ly.TabIndex = 121;
            txt_machinerychildfitnesscentreequip_ly.TabStop = false;
            // 
            // label367
            // 
            label367.AutoSize = true;
            label367.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label367.ForeColor = System.Drawing.Color.Green;
            label367.Location = new System.Drawing.Point(4, 75);
            label367.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label367.Name = "label367";
            label367.Size = new System.Drawing.Size(16, 17);
            label367.TabIndex = 120;
            label367.Text = "€";
            // 
            // txt_energyefficientequipment_ly
            // 
            txt_energyefficientequipment_ly.Location = new System.Drawing.Point(21, 71);
            txt_energyefficientequipment_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_energyefficientequipment_ly.Name = "txt_energyefficientequipment_ly";
            txt_energyefficientequipment_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_energyefficientequipment_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_energyefficientequipment_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_energyefficientequipment_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_energyefficientequipment_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_energyefficientequipment_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_energyefficientequipment_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_energyefficientequipment_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_energyefficientequipment_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_energyefficientequipment_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_energyefficientequipment_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_energyefficientequipment_ly.Properties.ReadOnly = true;
            txt_energyefficientequipment_ly.Size = new System.Drawing.Size(149, 22);
            txt_energyefficientequipment_ly.TabIndex = 115;
            txt_energyefficientequipment_ly.TabStop = false;
            // 
            // label235
            // 
            label235.AutoSize = true;
            label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label235.ForeColor = System.Drawing.Color.Green;
            label235.Location = new System.Drawing.Point(5, 523);
            label235.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label235.Name = "label235";
            label235.Size = new System.Drawing.Size(16, 17);
            label235.TabIndex = 114;
            label235.Text = "€";
            // 
            // txt_aviationservicesfacility_ly
            // 
            txt_aviationservicesfacility_ly.Location = new System.Drawing.Point(23, 519);
            txt_aviationservicesfacility_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_aviationservicesfacility_ly.Name = "txt_aviationservicesfacility_ly";
            txt_aviationservicesfacility_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_aviationservicesfacility_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_aviationservicesfacility_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_aviationservicesfacility_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_aviationservicesfacility_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_aviationservicesfacility_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicesfacility_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_aviationservicesfacility_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_aviationservicesfacility_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_aviationservicesfacility_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_aviationservicesfacility_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_aviationservicesfacility_ly.Properties.ReadOnly = true;
            txt_aviationservicesfacility_ly.Size = new System.Drawing.Size(149, 22);
            txt_aviationservicesfacility_ly.TabIndex = 113;
            txt_aviationservicesfacility_ly.TabStop = false;
            // 
            // label323
            // 
            label323.AutoSize = true;
            label323.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label323.ForeColor = System.Drawing.Color.Green;
            label323.Location = new System.Drawing.Point(5, 489);
            label323.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label323.Name = "label323";
            label323.Size = new System.Drawing.Size(16, 17);
            label323.TabIndex = 112;
            label323.Text = "€";
            // 
            // txt_livingCity_ly
            // 
            txt_livingCity_ly.Location = new System.Drawing.Point(23, 485);
            txt_livingCity_ly.Margin = new System.Windows.Forms.Padding(4);
            txt_livingCity_ly.Name = "txt_livingCity_ly";
            txt_livingCity_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_livingCity_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_livingCity_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_livingCity_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_livingCity_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_livingCity_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCity_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_livingCity_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCity_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_livingCity_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_livingCity_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_livingCity_ly.Properties.ReadOnly = true;
            txt_livingCity_ly.Size = new System.Drawing.Size(149, 22);
            txt_livingCity_ly.TabIndex = 111;
            txt_livingCity_ly.TabStop = false;
            // 
            // label168
            // 
            label168.AutoSize = true;
            label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label168.ForeColor = System.Drawing.Color.Black;
            label168.Location = new System.Drawing.Point(19, 4);
            label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label168.Name = "label168";
            label168.Size = new System.Drawing.Size(72, 17);
            label168.TabIndex = 6;
            label168.Text = "Last Year";
            // 
            // label165
            // 
            label165.AutoSize = true;
            label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label165.ForeColor = System.Drawing.Color.Green;
            label165.Location = new System.Drawing.Point(4, 632);
            label165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label165.Name = "label165";
            label165.Size = new System.Drawing.Size(16, 17);
            label165.TabIndex = 110;
            label165.Text = "€";
            // 
            // label264
            // 
            label264.AutoSize = true;
            label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label264.ForeColor = System.Drawing.Color.Green;
            label264.Location = new System.Drawing.Point(5, 599);
            label264.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label264.Name = "label264";
            label264.Size = new System.Drawing.Size(16, 17);
            label264.TabIndex = 110;
            label264.Text = "€";
            // 
            // label261
            // 
            label261.AutoSize = true;
            label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label261.ForeColor = System.Drawing.Color.Green;
            label261.Location = new System.Drawing.Point(4, 452);
            label261.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label261.Name = "label261";
            label261.Size = new System.Drawing.Size(16, 17);
            label261.TabIndex = 110;
            label261.Text = "€";
            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label162.ForeColor = System.Drawing.Color.Green;
            label162.Location = new System.Drawing.Point(4, 364);
            label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(16, 17);
            label162.TabIndex = 110;
            label162.Text = "€";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label55.ForeColor = System.Drawing.Color.Green;
            label55.Location = new System.Drawing.Point(4, 34);
            label55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(16, 17);
            label55.TabIndex = 110;
            label55.Text = "€";
            // 
            // label161
            // 
            label161.AutoSize = true;
            label161.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label161.ForeColor = System.Drawing.Color.Green;
            label161.Location = new System.Drawing.Point(4, 296);
            label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(16, 17);
            label161.TabIndex = 110;
            label161.Text = "€";
            // 
            // txt_other_ly
            // 
            this.txt_other_ly.Location = new System.Drawing.Point(21, 629);
            this.txt_other_ly.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_other_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_other_ly.TabIndex = 109;
            this.txt_other_ly.TabStop = false;

            this.txt_CAotherspecreliefcap_ly.Location = new System.Drawing.Point(23, 595);
            this.txt_CAotherspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_CAotherspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_CAotherspecreliefcap_ly.TabIndex = 109;
            this.txt_CAotherspecreliefcap_ly.TabStop = false;

            this.txt_CAspecreliefcap_ly.Location = new System.Drawing.Point(21, 449);
            this.txt_CAspecreliefcap_ly.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_CAspecreliefcap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_CAspecreliefcap_ly.TabIndex = 109;
            this.txt_CAspecreliefcap_ly.TabStop = false;

            this.txt_farmnitrates_ly.Location = new System.Drawing.Point(21, 360);
            this.txt_farmnitrates_ly.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_farmnitrates_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_farmnitrates_ly.TabIndex = 109;
            this.txt_farmnitrates_ly.TabStop = false;

            //
            // txt_machinery_ly
            //
            this.txt_machinery_ly.Location = new System.Drawing.Point(21, 31);
            this.txt_machinery_ly.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_machinery_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_machinery_ly.TabIndex = 109;
            this.txt_machinery_ly.TabStop = false;

            this.txt_industrial_ly.Location = new System.Drawing.Point(21, 292);
            this.txt_industrial_ly.Margin = new System.Windows.Forms.Padding(4);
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

            this.txt_industrial_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_industrial_ly.TabIndex = 109;
            this.txt_industrial_ly.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.panelControl2.Controls.Add(this.label24);
            this.panelControl2.Location = new System.Drawing.Point(3, 4);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1049, 31);
            this.panelControl2.TabIndex = 196;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(5, 4);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(348, 21);
            this.label24.TabIndex = 93;
            this.label24.Text = "Capital Allowances for the year 2019";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(29, 68);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(395, 17);
            this.label26.TabIndex = 111;
            this.label26.Text = "the box and give details on the property based incentives panel";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(29, 51);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(537, 17);
            this.label25.TabIndex = 111;
            this.label25.Text = "Where a claim to tax relief on property based incentive schemes is included below" +
    ", tick ";
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.ForeColor = System.Drawing.Color.Black;
            this.label263.Location = new System.Drawing.Point(29, 701);
            this.label263.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(253, 17);
            this.label263.TabIndex = 108;
            this.label263.Text = "All other specified relief capital allowances";
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.ForeColor = System.Drawing.Color.Black;
            this.label260.Location = new System.Drawing.Point(29, 558);
            this.label260.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(407, 17);
            this.label260.TabIndex = 108;
            this.label260.Text = "Specified property relief capital allowances, as defined in S 531AAE";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(29, 738);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(43, 17);
            this.label31.TabIndex = 108;
            this.label31.Text = "Other";
            // 
            // label251
            // 
            this.label251.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label251.ForeColor = System.Drawing.Color.Black;
            this.label251.Location = new System.Drawing.Point(29, 459);
            this.label251.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(539, 56);
            this.label251.TabIndex = 108;
            this.label251.Text = resources.GetString("label251.Text");
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(29, 396);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(539, 54);
            this.label29.TabIndex = 108;
            this.label29.Text = "(a) Amount which is allowable as a deduction for Universal Social Charge (USC), i" +
    ".e. allowances under S. 272(3) and 658(2)(b).";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(29, 137);
            this.label53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(131, 17);
            this.label53.TabIndex = 108;
            this.label53.Text = "Machinery and Plant";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(29, 366);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(318, 17);
            this.label27.TabIndex = 108;
            this.label27.Text = "Industrial Buildings and/or Farm Buildings Allowance";
            // 
            // chk_propertyincentive
            // 
            chk_propertyincentive.Location = new System.Drawing.Point(680, 58);
            chk_propertyincentive.Margin = new System.Windows.Forms.Padding(4);
            chk_propertyincentive.Name = "chk_propertyincentive";
            chk_propertyincentive.Properties.Caption = "";
            chk_propertyincentive.Size = new System.Drawing.Size(23, 19);
            chk_propertyincentive.TabIndex = 1;
            chk_propertyincentive.CheckedChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            chk_propertyincentive.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // pnl_PrimaryTradeDetails
            // 
            pnl_PrimaryTradeDetails.Controls.Add(opt_isTradeRCTRelated);
            pnl_PrimaryTradeDetails.Controls.Add(label281);
            pnl_PrimaryTradeDetails.Controls.Add(label286);
            pnl_PrimaryTradeDetails.Controls.Add(chk_employeeofanpost);
            pnl_PrimaryTradeDetails.Controls.Add(this.panelControl13);
            pnl_PrimaryTradeDetails.Controls.Add(this.dt_cease);
            pnl_PrimaryTradeDetails.Controls.Add(label42);
            pnl_PrimaryTradeDetails.Controls.Add(label10);
            pnl_PrimaryTradeDetails.Controls.Add(this.medit_tradedes);
            pnl_PrimaryTradeDetails.Controls.Add(this.label153);
            pnl_PrimaryTradeDetails.Controls.Add(label9);
            pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforspouse);
            pnl_PrimaryTradeDetails.Controls.Add(this.chk_rctacctperiodchange);
            pnl_PrimaryTradeDetails.Controls.Add(this.chk_incomeforself);
            pnl_PrimaryTradeDetails.Controls.Add(label8);
            pnl_PrimaryTradeDetails.Controls.Add(label7);
            pnl_PrimaryTradeDetails.Controls.Add(label5);
            pnl_PrimaryTradeDetails.Controls.Add(label4);
            pnl_PrimaryTradeDetails.Controls.Add(label3);
            pnl_PrimaryTradeDetails.Controls.Add(label2);
            pnl_PrimaryTradeDetails.Controls.Add(this.moretradnoself);
            pnl_PrimaryTradeDetails.Controls.Add(this.moretradnospouse);
            pnl_PrimaryTradeDetails.Location = new System.Drawing.Point(8, 174);
            pnl_PrimaryTradeDetails.Margin = new System.Windows.Forms.Padding(4);
            pnl_PrimaryTradeDetails.Name = "pnl_PrimaryTradeDetails";
            pnl_PrimaryTradeDetails.Size = new System.Drawing.Size(1024, 469);
            pnl_PrimaryTradeDetails.TabIndex = 197;
            pnl_PrimaryTradeDetails.Visible = false;
            // 
            // opt_isTradeRCTRelated
            // 
            opt_isTradeRCTRelated.Location = new System.Drawing.Point(876, 289);
            opt_isTradeRCTRelated.Margin = new System.Windows.Forms.Padding(4);
            opt_isTradeRCTRelated.Name = "opt_isTradeRCTRelated";
            opt_isTradeRCTRelated.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            opt_isTradeRCTRelated.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
            {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "No"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Yes")
            });
            opt_isTradeRCTRelated.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(opt_isTradeRCTRelated_Properties_MouseWheel);
            opt_isTradeRCTRelated.Size = new System.Drawing.Size(129, 39);
            opt_isTradeRCTRelated.TabIndex = 204;
            opt_isTradeRCTRelated.Visible = false;
            opt_isTradeRCTRelated.SelectedIndexChanged += new System.EventHandler(opt_isTradeRCTRelated_SelectedIndexChanged);
            // 
            // label281
            // 
            label281.AutoSize = true;
            label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label281.ForeColor = System.Drawing.Color.Black;
            label281.Location = new System.Drawing.Point(23, 294);
            label281.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label281.Name = "label281";
            label281.Size = new System.Drawing.Size(634, 34);
            label281.TabIndex = 203;
            label281.Text = "* Is this trade a relevant trade for the purposes of Relevant Contracts Tax \r\n(RCT" +
    "). A relevant trade includes activities from the construction, forestry and meat" +
    "-processing sectors.";
            label281.Visible = false;
            // 
            // label286
            // 
            label286.AutoSize = true;
            label286.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label286.ForeColor = System.Drawing.Color.Black;
            label286.Location = new System.Drawing.Point(23, 347);
            label286.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label286.Name = "label286";
            label286.Size = new System.Drawing.Size(492, 17);
            label286.TabIndex = 201;
            label286.Text = "If you are employed by An Post as a sub-postmaster/postmistress tick the box.";
            // 
            // chk_employeeofanpost
            // 
            chk_employeeofanpost.Location = new System.Drawing.Point(879, 339);
        }
    }
}
