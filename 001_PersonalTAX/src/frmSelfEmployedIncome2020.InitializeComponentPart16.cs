/*
 * Lays out two columns of euro amount editors: current-year values in one panel and read-only,
 * grey last-year values in the other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        #region Initialisation
        /// <summary>
        /// Most current-year editors share one TextChanged handler, so an edit in any of them runs
        /// the same code.
        /// </summary>
        private void InitializeComponentPart16()
        {
            this.label259.TabIndex = 202;
            this.label259.Text = "Living City Initiative";
            // 
            // linkLabel19
            // 
            this.linkLabel19.AutoSize = true;
            this.linkLabel19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel19.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel19.Location = new System.Drawing.Point(29, 467);
            this.linkLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(351, 17);
            this.linkLabel19.TabIndex = 201;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Tag = "6";
            this.linkLabel19.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
            this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel19_LinkClicked);
            // 
            // lnklbl_CapitalAllowancesSchedule
            // 
            this.lnklbl_CapitalAllowancesSchedule.AutoSize = true;
            this.lnklbl_CapitalAllowancesSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnklbl_CapitalAllowancesSchedule.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklbl_CapitalAllowancesSchedule.LinkColor = System.Drawing.Color.Blue;
            this.lnklbl_CapitalAllowancesSchedule.Location = new System.Drawing.Point(29, 98);
            this.lnklbl_CapitalAllowancesSchedule.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnklbl_CapitalAllowancesSchedule.Name = "lnklbl_CapitalAllowancesSchedule";
            this.lnklbl_CapitalAllowancesSchedule.Size = new System.Drawing.Size(176, 17);
            this.lnklbl_CapitalAllowancesSchedule.TabIndex = 200;
            this.lnklbl_CapitalAllowancesSchedule.TabStop = true;
            this.lnklbl_CapitalAllowancesSchedule.Tag = "6";
            this.lnklbl_CapitalAllowancesSchedule.Text = "Capital Allowances Schedule";
            this.lnklbl_CapitalAllowancesSchedule.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_CapitalAllowancesSchedule_LinkClicked);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.txt_childCareOrFitnessBuildCap_cy);
            this.panel12.Controls.Add(this.label379);
            this.panel12.Controls.Add(this.label376);
            this.panel12.Controls.Add(this.txt_machinerygasrefuelcentreequip_cy);
            this.panel12.Controls.Add(this.label373);
            this.panel12.Controls.Add(this.txt_machinerychildfitnesscentreequip_cy);
            this.panel12.Controls.Add(this.label366);
            this.panel12.Controls.Add(this.txt_energyefficientequipment_cy);
            this.panel12.Controls.Add(this.txt_aviationservicesfacility_cy);
            this.panel12.Controls.Add(this.label337);
            this.panel12.Controls.Add(this.label324);
            this.panel12.Controls.Add(this.txt_livingCity_cy);
            this.panel12.Controls.Add(this.label169);
            this.panel12.Controls.Add(this.label32);
            this.panel12.Controls.Add(this.label265);
            this.panel12.Controls.Add(this.label262);
            this.panel12.Controls.Add(this.label30);
            this.panel12.Controls.Add(this.label242);
            this.panel12.Controls.Add(this.label28);
            this.panel12.Controls.Add(this.txt_other_cy);
            this.panel12.Controls.Add(this.txt_CAotherspecreliefcap_cy);
            this.panel12.Controls.Add(this.txt_CAspecreliefcap_cy);
            this.panel12.Controls.Add(this.txt_farmnitrates_cy);
            this.panel12.Controls.Add(this.txt_machinery_cy);
            this.panel12.Controls.Add(this.txt_industrial_cy);
            this.panel12.Location = new System.Drawing.Point(844, 105);
            this.panel12.Margin = new System.Windows.Forms.Padding(4);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(171, 613);
            this.panel12.TabIndex = 198;
            // 
            // txt_childCareOrFitnessBuildCap_cy
            // 
            this.txt_childCareOrFitnessBuildCap_cy.Location = new System.Drawing.Point(19, 500);
            this.txt_childCareOrFitnessBuildCap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_childCareOrFitnessBuildCap_cy.Name = "txt_childCareOrFitnessBuildCap_cy";
            this.txt_childCareOrFitnessBuildCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_childCareOrFitnessBuildCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_childCareOrFitnessBuildCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_childCareOrFitnessBuildCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_childCareOrFitnessBuildCap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_childCareOrFitnessBuildCap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_childCareOrFitnessBuildCap_cy.Properties.ReadOnly = true;
            this.txt_childCareOrFitnessBuildCap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_childCareOrFitnessBuildCap_cy.TabIndex = 125;
            this.txt_childCareOrFitnessBuildCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_childCareOrFitnessBuildCap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_childCareOrFitnessBuildCap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            // 
            // label379
            // 
            this.label379.AutoSize = true;
            this.label379.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label379.ForeColor = System.Drawing.Color.Green;
            this.label379.Location = new System.Drawing.Point(1, 502);
            this.label379.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(16, 17);
            this.label379.TabIndex = 124;
            this.label379.Text = "€";
            // 
            // label376
            // 
            this.label376.AutoSize = true;
            this.label376.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label376.ForeColor = System.Drawing.Color.Green;
            this.label376.Location = new System.Drawing.Point(1, 153);
            this.label376.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(16, 17);
            this.label376.TabIndex = 123;
            this.label376.Text = "€";
            // 
            // txt_machinerygasrefuelcentreequip_cy
            // 
            this.txt_machinerygasrefuelcentreequip_cy.Location = new System.Drawing.Point(19, 149);
            this.txt_machinerygasrefuelcentreequip_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_machinerygasrefuelcentreequip_cy.Name = "txt_machinerygasrefuelcentreequip_cy";
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinerygasrefuelcentreequip_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_machinerygasrefuelcentreequip_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_machinerygasrefuelcentreequip_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_machinerygasrefuelcentreequip_cy.Size = new System.Drawing.Size(149, 22);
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
            this.label373.Location = new System.Drawing.Point(1, 107);
            this.label373.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(16, 17);
            this.label373.TabIndex = 121;
            this.label373.Text = "€";
            // 
            // txt_machinerychildfitnesscentreequip_cy
            // 
            this.txt_machinerychildfitnesscentreequip_cy.Location = new System.Drawing.Point(19, 103);
            this.txt_machinerychildfitnesscentreequip_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_machinerychildfitnesscentreequip_cy.Size = new System.Drawing.Size(149, 22);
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
            this.label366.Location = new System.Drawing.Point(1, 73);
            this.label366.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(16, 17);
            this.label366.TabIndex = 119;
            this.label366.Text = "€";
            // 
            // txt_energyefficientequipment_cy
            // 
            this.txt_energyefficientequipment_cy.Location = new System.Drawing.Point(19, 69);
            this.txt_energyefficientequipment_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_energyefficientequipment_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_energyefficientequipment_cy.TabIndex = 118;
            this.txt_energyefficientequipment_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_aviationservicesfacility_cy
            // 
            this.txt_aviationservicesfacility_cy.Location = new System.Drawing.Point(19, 467);
            this.txt_aviationservicesfacility_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_aviationservicesfacility_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_aviationservicesfacility_cy.TabIndex = 117;
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label337.ForeColor = System.Drawing.Color.Green;
            this.label337.Location = new System.Drawing.Point(1, 471);
            this.label337.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(16, 17);
            this.label337.TabIndex = 116;
            this.label337.Text = "€";
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label324.ForeColor = System.Drawing.Color.Green;
            this.label324.Location = new System.Drawing.Point(1, 439);
            this.label324.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(16, 17);
            this.label324.TabIndex = 112;
            this.label324.Text = "€";
            // 
            // txt_livingCity_cy
            // 
            this.txt_livingCity_cy.Location = new System.Drawing.Point(19, 433);
            this.txt_livingCity_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_livingCity_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_livingCity_cy.TabIndex = 111;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label169.ForeColor = System.Drawing.Color.Black;
            this.label169.Location = new System.Drawing.Point(16, 3);
            this.label169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(97, 17);
            this.label169.TabIndex = 6;
            this.label169.Text = "Current Year";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Green;
            this.label32.Location = new System.Drawing.Point(1, 585);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(16, 17);
            this.label32.TabIndex = 110;
            this.label32.Text = "€";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label265.ForeColor = System.Drawing.Color.Green;
            this.label265.Location = new System.Drawing.Point(1, 547);
            this.label265.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(16, 17);
            this.label265.TabIndex = 110;
            this.label265.Text = "€";
            // 
            // label262
            // 
            this.label262.AutoSize = true;
            this.label262.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label262.ForeColor = System.Drawing.Color.Green;
            this.label262.Location = new System.Drawing.Point(1, 405);
            this.label262.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(16, 17);
            this.label262.TabIndex = 110;
            this.label262.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Green;
            this.label30.Location = new System.Drawing.Point(3, 303);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(16, 17);
            this.label30.TabIndex = 110;
            this.label30.Text = "€";
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.ForeColor = System.Drawing.Color.Green;
            this.label242.Location = new System.Drawing.Point(3, 33);
            this.label242.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(16, 17);
            this.label242.TabIndex = 110;
            this.label242.Text = "€";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Green;
            this.label28.Location = new System.Drawing.Point(3, 224);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(16, 17);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            // 
            // txt_other_cy
            // 
            this.txt_other_cy.Location = new System.Drawing.Point(19, 577);
            this.txt_other_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_other_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_other_cy.TabIndex = 4;
            this.txt_other_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_other_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_other_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_other_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_CAotherspecreliefcap_cy
            // 
            this.txt_CAotherspecreliefcap_cy.Location = new System.Drawing.Point(19, 543);
            this.txt_CAotherspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_CAotherspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_CAotherspecreliefcap_cy.TabIndex = 3;
            this.txt_CAotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_CAotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_CAotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_CAotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_CAspecreliefcap_cy
            // 
            this.txt_CAspecreliefcap_cy.Location = new System.Drawing.Point(19, 399);
            this.txt_CAspecreliefcap_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_CAspecreliefcap_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_CAspecreliefcap_cy.TabIndex = 3;
            this.txt_CAspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_CAspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_CAspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_CAspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_farmnitrates_cy
            // 
            this.txt_farmnitrates_cy.Location = new System.Drawing.Point(20, 299);
            this.txt_farmnitrates_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_farmnitrates_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_farmnitrates_cy.TabIndex = 3;
            this.txt_farmnitrates_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_farmnitrates_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_farmnitrates_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_farmnitrates_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            // 
            // txt_industrial_cy
            // 
            this.txt_industrial_cy.Location = new System.Drawing.Point(20, 220);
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
            this.panel11.Location = new System.Drawing.Point(661, 103);
            this.panel11.Margin = new System.Windows.Forms.Padding(4);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(179, 615);
            this.panel11.TabIndex = 197;
            // 
            // txt_childCareOrFitnessBuildCap_ly
            // 
            this.txt_childCareOrFitnessBuildCap_ly.Location = new System.Drawing.Point(23, 503);
            this.txt_childCareOrFitnessBuildCap_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_childCareOrFitnessBuildCap_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_childCareOrFitnessBuildCap_ly.TabIndex = 126;
            this.txt_childCareOrFitnessBuildCap_ly.TabStop = false;
            // 
            // label378
            // 
            this.label378.AutoSize = true;
            this.label378.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label378.ForeColor = System.Drawing.Color.Green;
            this.label378.Location = new System.Drawing.Point(5, 507);
            this.label378.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(16, 17);
            this.label378.TabIndex = 125;
            this.label378.Text = "€";
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label375.ForeColor = System.Drawing.Color.Green;
            this.label375.Location = new System.Drawing.Point(4, 156);
            this.label375.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(16, 17);
            this.label375.TabIndex = 124;
            this.label375.Text = "€";
            // 
            // txt_machinerygasrefuelcentreequip_ly
            // 
            this.txt_machinerygasrefuelcentreequip_ly.Location = new System.Drawing.Point(21, 152);
            this.txt_machinerygasrefuelcentreequip_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_machinerygasrefuelcentreequip_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_machinerygasrefuelcentreequip_ly.TabIndex = 123;
            this.txt_machinerygasrefuelcentreequip_ly.TabStop = false;
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label372.ForeColor = System.Drawing.Color.Green;
            this.label372.Location = new System.Drawing.Point(4, 110);
            this.label372.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(16, 17);
            this.label372.TabIndex = 122;
            this.label372.Text = "€";
            // 
            // txt_machinerychildfitnesscentreequip_ly
            // 
            this.txt_machinerychildfitnesscentreequip_ly.Location = new System.Drawing.Point(21, 106);
            this.txt_machinerychildfitnesscentreequip_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_machinerychildfitnesscentreequip_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_machinerychildfitnesscentreequip_ly.TabIndex = 121;
            this.txt_machinerychildfitnesscentreequip_ly.TabStop = false;
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label367.ForeColor = System.Drawing.Color.Green;
            this.label367.Location = new System.Drawing.Point(4, 75);
            this.label367.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(16, 17);
            this.label367.TabIndex = 120;
            this.label367.Text = "€";
            // 
            // txt_energyefficientequipment_ly
            // 
            this.txt_energyefficientequipment_ly.Location = new System.Drawing.Point(21, 71);
            this.txt_energyefficientequipment_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_energyefficientequipment_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_energyefficientequipment_ly.TabIndex = 115;
            this.txt_energyefficientequipment_ly.TabStop = false;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(5, 475);
            this.label235.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(16, 17);
            this.label235.TabIndex = 114;
            this.label235.Text = "€";
            // 
            // txt_aviationservicesfacility_ly
            // 
            this.txt_aviationservicesfacility_ly.Location = new System.Drawing.Point(23, 471);
            this.txt_aviationservicesfacility_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_aviationservicesfacility_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_aviationservicesfacility_ly.TabIndex = 113;
            this.txt_aviationservicesfacility_ly.TabStop = false;
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label323.ForeColor = System.Drawing.Color.Green;
            this.label323.Location = new System.Drawing.Point(5, 441);
            this.label323.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(16, 17);
            this.label323.TabIndex = 112;
            this.label323.Text = "€";
            // 
            // txt_livingCity_ly
            // 
            this.txt_livingCity_ly.Location = new System.Drawing.Point(23, 437);
            this.txt_livingCity_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_livingCity_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_livingCity_ly.TabIndex = 111;
            this.txt_livingCity_ly.TabStop = false;
            // 
            // label168
            // 
            this.label168.AutoSize = true;
            this.label168.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label168.ForeColor = System.Drawing.Color.Black;
            this.label168.Location = new System.Drawing.Point(19, 4);
            this.label168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(72, 17);
            this.label168.TabIndex = 6;
            this.label168.Text = "Last Year";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label165.ForeColor = System.Drawing.Color.Green;
            this.label165.Location = new System.Drawing.Point(4, 583);
            this.label165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(16, 17);
            this.label165.TabIndex = 110;
            this.label165.Text = "€";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.ForeColor = System.Drawing.Color.Green;
            this.label264.Location = new System.Drawing.Point(5, 551);
            this.label264.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(16, 17);
            this.label264.TabIndex = 110;
            this.label264.Text = "€";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label261.ForeColor = System.Drawing.Color.Green;
            this.label261.Location = new System.Drawing.Point(4, 405);
            this.label261.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(16, 17);
            this.label261.TabIndex = 110;
            this.label261.Text = "€";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label162.ForeColor = System.Drawing.Color.Green;
            this.label162.Location = new System.Drawing.Point(4, 303);
            this.label162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(16, 17);
            this.label162.TabIndex = 110;
            this.label162.Text = "€";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Green;
            this.label55.Location = new System.Drawing.Point(4, 34);
        }
        #endregion
    }
}
