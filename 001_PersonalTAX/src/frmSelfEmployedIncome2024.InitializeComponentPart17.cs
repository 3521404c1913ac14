namespace Personal_TAX
{
public partial class frmSelfEmployedIncome2024 : frm_Master
{
    private void InitializeComponentPart17()
    {
        // 
        // txt_machinerychildfitnesscentreequip_cy.Properties
        // 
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
        this.txt_machinerychildfitnesscentreequip_cy.TabIndex = 2;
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
        // 
        // txt_energyefficientequipment_cy.Properties
        // 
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
        this.txt_energyefficientequipment_cy.TabIndex = 1;
        this.txt_energyefficientequipment_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        //
        // txt_aviationservicesfacility_cy
        //
        this.txt_aviationservicesfacility_cy.Location = new System.Drawing.Point(14, 498);
        this.txt_aviationservicesfacility_cy.Name = "txt_aviationservicesfacility_cy";
        // 
        // txt_aviationservicesfacility_cy.Properties
        // 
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
        this.txt_aviationservicesfacility_cy.TabIndex = 12;
        //
        // label337
        //
        this.label337.AutoSize = true;
        this.label337.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label337.ForeColor = System.Drawing.Color.Green;
        this.label337.Location = new System.Drawing.Point(1, 501);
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
        this.label324.Location = new System.Drawing.Point(1, 476);
        this.label324.Name = "label324";
        this.label324.Size = new System.Drawing.Size(13, 13);
        this.label324.TabIndex = 112;
        this.label324.Text = "€";
        //
        // txt_livingCity_cy
        //
        this.txt_livingCity_cy.Location = new System.Drawing.Point(14, 472);
        this.txt_livingCity_cy.Name = "txt_livingCity_cy";
        // 
        // txt_livingCity_cy.Properties
        // 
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
        this.txt_livingCity_cy.TabIndex = 11;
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
        this.label32.Location = new System.Drawing.Point(1, 588);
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
        this.label265.Location = new System.Drawing.Point(1, 559);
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
        this.label262.Location = new System.Drawing.Point(1, 450);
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
        this.label30.Location = new System.Drawing.Point(2, 382);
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
        this.txt_other_cy.Location = new System.Drawing.Point(14, 582);
        this.txt_other_cy.Name = "txt_other_cy";
        // 
        // txt_other_cy.Properties
        // 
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
        this.txt_other_cy.TabIndex = 5;
        this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_other_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        //
        // txt_CAotherspecreliefcap_cy
        //
        this.txt_CAotherspecreliefcap_cy.Location = new System.Drawing.Point(14, 556);
        this.txt_CAotherspecreliefcap_cy.Name = "txt_CAotherspecreliefcap_cy";
        // 
        // txt_CAotherspecreliefcap_cy.Properties
        // 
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
        this.txt_CAotherspecreliefcap_cy.TabIndex = 14;
        this.txt_CAotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_CAotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_CAotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_CAotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        //
        // txt_CAspecreliefcap_cy
        //
        this.txt_CAspecreliefcap_cy.Location = new System.Drawing.Point(14, 446);
        this.txt_CAspecreliefcap_cy.Name = "txt_CAspecreliefcap_cy";
        // 
        // txt_CAspecreliefcap_cy.Properties
        // 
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
        this.txt_CAspecreliefcap_cy.TabIndex = 10;
        this.txt_CAspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_CAspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_CAspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_CAspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        //
        // txt_farmnitrates_cy
        //
        this.txt_farmnitrates_cy.Location = new System.Drawing.Point(15, 379);
        this.txt_farmnitrates_cy.Name = "txt_farmnitrates_cy";
        // 
        // txt_farmnitrates_cy.Properties
        // 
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
        this.txt_farmnitrates_cy.TabIndex = 9;
        this.txt_farmnitrates_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_farmnitrates_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_farmnitrates_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_farmnitrates_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        //
        // txt_machinery_cy
        //
        this.txt_machinery_cy.Location = new System.Drawing.Point(14, 23);
        this.txt_machinery_cy.Name = "txt_machinery_cy";
        // 
        // txt_machinery_cy.Properties
        // 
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
        this.txt_machinery_cy.TabIndex = 0;
        this.txt_machinery_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_machinery_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_machinery_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_machinery_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        //
        // txt_industrial_cy
        //
        this.txt_industrial_cy.Location = new System.Drawing.Point(15, 222);
        this.txt_industrial_cy.Name = "txt_industrial_cy";
        // 
        // txt_industrial_cy.Properties
        // 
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
        this.txt_industrial_cy.TabIndex = 5;
        this.txt_industrial_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_industrial_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_industrial_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_industrial_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        //
        // panel11
        //
        this.panel11.Controls.Add(this.label464);
        this.panel11.Controls.Add(this.txt_slurrystorageamtb_ly);
        this.panel11.Controls.Add(this.label463);
        this.panel11.Controls.Add(this.txt_slurrystorageamta_ly);
        this.panel11.Controls.Add(this.label462);
        this.panel11.Controls.Add(this.txt_farmbuildingsamt_ly);
        this.panel11.Controls.Add(this.label440);
        this.panel11.Controls.Add(this.txt_farmsafetyequip_ly);
        this.panel11.Controls.Add(this.txt_childCareOrFitnessBuildCap_ly);
        this.panel11.Controls.Add(this.label378);
        this.panel11.Controls.Add(this.label375);
        this.panel11.Controls.Add(this.txt_machinerygasrefuelcentreequip_ly);
        this.panel11.Controls.Add(this.label372);
        this.panel11.Controls.Add(this.txt_machinerychildfitnesscentreequip_ly);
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
        this.panel11.Size = new System.Drawing.Size(134, 617);
        this.panel11.TabIndex = 197;
        //
        // label464
        //
        this.label464.AutoSize = true;
        this.label464.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label464.ForeColor = System.Drawing.Color.Green;
        this.label464.Location = new System.Drawing.Point(3, 337);
        this.label464.Name = "label464";
        this.label464.Size = new System.Drawing.Size(13, 13);
        this.label464.TabIndex = 134;
        this.label464.Text = "€";
        //
        // txt_slurrystorageamtb_ly
        //
        this.txt_slurrystorageamtb_ly.Location = new System.Drawing.Point(16, 334);
        this.txt_slurrystorageamtb_ly.Name = "txt_slurrystorageamtb_ly";
        // 
        // txt_slurrystorageamtb_ly.Properties
        // 
        this.txt_slurrystorageamtb_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_slurrystorageamtb_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_slurrystorageamtb_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_slurrystorageamtb_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_slurrystorageamtb_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_slurrystorageamtb_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_slurrystorageamtb_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_slurrystorageamtb_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_slurrystorageamtb_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_slurrystorageamtb_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_slurrystorageamtb_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_slurrystorageamtb_ly.Properties.ReadOnly = true;
        this.txt_slurrystorageamtb_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_slurrystorageamtb_ly.TabIndex = 133;
        this.txt_slurrystorageamtb_ly.TabStop = false;
        //
        // label463
        //
        this.label463.AutoSize = true;
        this.label463.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label463.ForeColor = System.Drawing.Color.Green;
        this.label463.Location = new System.Drawing.Point(3, 302);
        this.label463.Name = "label463";
        this.label463.Size = new System.Drawing.Size(13, 13);
        this.label463.TabIndex = 132;
        this.label463.Text = "€";
        //
        // txt_slurrystorageamta_ly
        //
        this.txt_slurrystorageamta_ly.Location = new System.Drawing.Point(16, 299);
        this.txt_slurrystorageamta_ly.Name = "txt_slurrystorageamta_ly";
        // 
        // txt_slurrystorageamta_ly.Properties
        // 
        this.txt_slurrystorageamta_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_slurrystorageamta_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_slurrystorageamta_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_slurrystorageamta_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_slurrystorageamta_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_slurrystorageamta_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_slurrystorageamta_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_slurrystorageamta_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_slurrystorageamta_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_slurrystorageamta_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_slurrystorageamta_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_slurrystorageamta_ly.Properties.ReadOnly = true;
        this.txt_slurrystorageamta_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_slurrystorageamta_ly.TabIndex = 131;
        this.txt_slurrystorageamta_ly.TabStop = false;
        //
        // label462
        //
        this.label462.AutoSize = true;
        this.label462.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label462.ForeColor = System.Drawing.Color.Green;
        this.label462.Location = new System.Drawing.Point(3, 266);
        this.label462.Name = "label462";
        this.label462.Size = new System.Drawing.Size(13, 13);
        this.label462.TabIndex = 130;
        this.label462.Text = "€";
        //
        // txt_farmbuildingsamt_ly
        //
        this.txt_farmbuildingsamt_ly.Location = new System.Drawing.Point(16, 263);
        this.txt_farmbuildingsamt_ly.Name = "txt_farmbuildingsamt_ly";
        // 
        // txt_farmbuildingsamt_ly.Properties
        // 
        this.txt_farmbuildingsamt_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_farmbuildingsamt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_farmbuildingsamt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_farmbuildingsamt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_farmbuildingsamt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_farmbuildingsamt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_farmbuildingsamt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_farmbuildingsamt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_farmbuildingsamt_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_farmbuildingsamt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_farmbuildingsamt_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_farmbuildingsamt_ly.Properties.ReadOnly = true;
        this.txt_farmbuildingsamt_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_farmbuildingsamt_ly.TabIndex = 129;
        this.txt_farmbuildingsamt_ly.TabStop = false;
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
        // 
        // txt_farmsafetyequip_ly.Properties
        // 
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
        this.txt_childCareOrFitnessBuildCap_ly.Location = new System.Drawing.Point(17, 525);
        this.txt_childCareOrFitnessBuildCap_ly.Name = "txt_childCareOrFitnessBuildCap_ly";
        // 
        // txt_childCareOrFitnessBuildCap_ly.Properties
        // 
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
        this.label378.Location = new System.Drawing.Point(4, 528);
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
        // 
        // txt_machinerygasrefuelcentreequip_ly.Properties
        // 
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
        // 
        // txt_machinerychildfitnesscentreequip_ly.Properties
        // 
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
        // 
        // txt_energyefficientequipment_ly.Properties
        // 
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
        this.label235.Location = new System.Drawing.Point(4, 504);
        this.label235.Name = "label235";
        this.label235.Size = new System.Drawing.Size(13, 13);
        this.label235.TabIndex = 114;
        this.label235.Text = "€";
        //
        // txt_aviationservicesfacility_ly
        //
        this.txt_aviationservicesfacility_ly.Location = new System.Drawing.Point(17, 501);
        this.txt_aviationservicesfacility_ly.Name = "txt_aviationservicesfacility_ly";
        // 
        // txt_aviationservicesfacility_ly.Properties
        // 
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
        this.label323.Location = new System.Drawing.Point(4, 478);
        this.label323.Name = "label323";
        this.label323.Size = new System.Drawing.Size(13, 13);
        this.label323.TabIndex = 112;
        this.label323.Text = "€";
        //
        // txt_livingCity_ly
        //
        this.txt_livingCity_ly.Location = new System.Drawing.Point(17, 475);
        this.txt_livingCity_ly.Name = "txt_livingCity_ly";
        // 
        // txt_livingCity_ly.Properties
        // 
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
        this.label165.Location = new System.Drawing.Point(3, 587);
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
        this.label264.Location = new System.Drawing.Point(4, 562);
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
        this.label261.Location = new System.Drawing.Point(3, 450);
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
        this.label162.Location = new System.Drawing.Point(3, 382);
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
        this.txt_other_ly.Location = new System.Drawing.Point(16, 585);
        this.txt_other_ly.Name = "txt_other_ly";
        // 
        // txt_other_ly.Properties
        // 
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
        this.txt_CAotherspecreliefcap_ly.Location = new System.Drawing.Point(17, 559);
        this.txt_CAotherspecreliefcap_ly.Name = "txt_CAotherspecreliefcap_ly";
        // 
        // txt_CAotherspecreliefcap_ly.Properties
        // 
        this.txt_CAotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_CAotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_CAotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_CAotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_CAotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
    }
}
}
