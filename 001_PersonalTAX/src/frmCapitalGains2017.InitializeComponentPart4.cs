/*
 * Lays out and formats the capital gains, loss and double taxation relief input controls and wires
 * their event handlers.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
#pragma warning disable CS0618

namespace Personal_TAX
{
public partial class frmCapitalGains2017 : frm_Master
{
    /// <summary>
    /// Last-year boxes are read-only and shown grey.
    /// </summary>
    private void InitializeComponentPart4()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapitalGains2017));
        this.txt_lossforwardself_cy.Location = new System.Drawing.Point(2, 111);
        this.txt_lossforwardself_cy.Name = "txt_lossforwardself_cy";
        this.txt_lossforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_lossforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_lossforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_lossforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_lossforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_lossforwardself_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_lossforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_lossforwardself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_lossforwardself_cy.TabIndex = 15;
        this.txt_lossforwardself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
        this.txt_lossforwardself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
        this.txt_lossforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
        this.txt_lossforwardself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
        //
        // txt_lossself_cy
        //
        this.txt_lossself_cy.Location = new System.Drawing.Point(2, 87);
        this.txt_lossself_cy.Name = "txt_lossself_cy";
        this.txt_lossself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_lossself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_lossself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_lossself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_lossself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_lossself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_lossself_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_lossself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_lossself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_lossself_cy.TabIndex = 14;
        this.txt_lossself_cy.Leave += new System.EventHandler(this.txt_lossself_cy_Leave);
        this.txt_lossself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
        this.txt_lossself_cy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_lossself_cy_KeyDown);
        this.txt_lossself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
        this.txt_lossself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
        //
        // txt_previousgainsrolledoverself_cy
        //
        this.txt_previousgainsrolledoverself_cy.Location = new System.Drawing.Point(2, 56);
        this.txt_previousgainsrolledoverself_cy.Name = "txt_previousgainsrolledoverself_cy";
        this.txt_previousgainsrolledoverself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_previousgainsrolledoverself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_previousgainsrolledoverself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_previousgainsrolledoverself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_previousgainsrolledoverself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_previousgainsrolledoverself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_previousgainsrolledoverself_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_previousgainsrolledoverself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_previousgainsrolledoverself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_previousgainsrolledoverself_cy.TabIndex = 13;
        this.txt_previousgainsrolledoverself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
        this.txt_previousgainsrolledoverself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
        this.txt_previousgainsrolledoverself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
        this.txt_previousgainsrolledoverself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
        //
        // txt_gainself_cy
        //
        this.txt_gainself_cy.Location = new System.Drawing.Point(2, 27);
        this.txt_gainself_cy.Name = "txt_gainself_cy";
        this.txt_gainself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_gainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_gainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_gainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_gainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_gainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_gainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_gainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_gainself_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_gainself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_gainself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_gainself_cy.TabIndex = 12;
        this.txt_gainself_cy.Leave += new System.EventHandler(this.txt_gainself_cy_Leave);
        this.txt_gainself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
        this.txt_gainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
        this.txt_gainself_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
        //
        // panel22
        //
        this.panel22.Controls.Add(this.label167);
        this.panel22.Controls.Add(this.txt_exemptionself_ly);
        this.panel22.Controls.Add(this.txt_losscarriedforwardself_ly);
        this.panel22.Controls.Add(this.txt_foreignlifehighrt_ly);
        this.panel22.Controls.Add(this.txt_chargeablegainself_ly);
        this.panel22.Controls.Add(this.txt_lossforwardself_ly);
        this.panel22.Controls.Add(this.txt_lossself_ly);
        this.panel22.Controls.Add(this.txt_previousgainsrolledoverself_ly);
        this.panel22.Controls.Add(this.txt_gainself_ly);
        this.panel22.Location = new System.Drawing.Point(262, 571);
        this.panel22.Name = "panel22";
        this.panel22.Size = new System.Drawing.Size(115, 292);
        this.panel22.TabIndex = 400;
        //
        // label167
        //
        this.label167.AutoSize = true;
        this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label167.Location = new System.Drawing.Point(-1, 0);
        this.label167.Name = "label167";
        this.label167.Size = new System.Drawing.Size(60, 13);
        this.label167.TabIndex = 2;
        this.label167.Text = "Last Year";
        //
        // txt_exemptionself_ly
        //
        this.txt_exemptionself_ly.Location = new System.Drawing.Point(1, 155);
        this.txt_exemptionself_ly.Name = "txt_exemptionself_ly";
        this.txt_exemptionself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_exemptionself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_exemptionself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_exemptionself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_exemptionself_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
        this.txt_exemptionself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_exemptionself_ly.Properties.EditFormat.FormatString = "{0:#,###}";
        this.txt_exemptionself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_exemptionself_ly.Properties.Mask.EditMask = "#,###";
        this.txt_exemptionself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_exemptionself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_exemptionself_ly.Properties.ReadOnly = true;
        this.txt_exemptionself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_exemptionself_ly.TabIndex = 1;
        this.txt_exemptionself_ly.TabStop = false;
        //
        // txt_losscarriedforwardself_ly
        //
        this.txt_losscarriedforwardself_ly.Location = new System.Drawing.Point(1, 267);
        this.txt_losscarriedforwardself_ly.Name = "txt_losscarriedforwardself_ly";
        this.txt_losscarriedforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_losscarriedforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_losscarriedforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_losscarriedforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_losscarriedforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_losscarriedforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_losscarriedforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_losscarriedforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_losscarriedforwardself_ly.Properties.ReadOnly = true;
        this.txt_losscarriedforwardself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_losscarriedforwardself_ly.TabIndex = 1;
        this.txt_losscarriedforwardself_ly.TabStop = false;
        //
        // txt_foreignlifehighrt_ly
        //
        this.txt_foreignlifehighrt_ly.Location = new System.Drawing.Point(1, 245);
        this.txt_foreignlifehighrt_ly.Name = "txt_foreignlifehighrt_ly";
        this.txt_foreignlifehighrt_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_foreignlifehighrt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_foreignlifehighrt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_foreignlifehighrt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_foreignlifehighrt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_foreignlifehighrt_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_foreignlifehighrt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_foreignlifehighrt_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_foreignlifehighrt_ly.Properties.ReadOnly = true;
        this.txt_foreignlifehighrt_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_foreignlifehighrt_ly.TabIndex = 1;
        this.txt_foreignlifehighrt_ly.TabStop = false;
        //
        // txt_chargeablegainself_ly
        //
        this.txt_chargeablegainself_ly.Location = new System.Drawing.Point(1, 215);
        this.txt_chargeablegainself_ly.Name = "txt_chargeablegainself_ly";
        this.txt_chargeablegainself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_chargeablegainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_chargeablegainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_chargeablegainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_chargeablegainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_chargeablegainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_chargeablegainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_chargeablegainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_chargeablegainself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_chargeablegainself_ly.Properties.ReadOnly = true;
        this.txt_chargeablegainself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_chargeablegainself_ly.TabIndex = 1;
        this.txt_chargeablegainself_ly.TabStop = false;
        //
        // txt_lossforwardself_ly
        //
        this.txt_lossforwardself_ly.Location = new System.Drawing.Point(1, 111);
        this.txt_lossforwardself_ly.Name = "txt_lossforwardself_ly";
        this.txt_lossforwardself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_lossforwardself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_lossforwardself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_lossforwardself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossforwardself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_lossforwardself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossforwardself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_lossforwardself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_lossforwardself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_lossforwardself_ly.Properties.ReadOnly = true;
        this.txt_lossforwardself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_lossforwardself_ly.TabIndex = 1;
        this.txt_lossforwardself_ly.TabStop = false;
        //
        // txt_lossself_ly
        //
        this.txt_lossself_ly.Location = new System.Drawing.Point(1, 87);
        this.txt_lossself_ly.Name = "txt_lossself_ly";
        this.txt_lossself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_lossself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_lossself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_lossself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_lossself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_lossself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_lossself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_lossself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_lossself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_lossself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_lossself_ly.Properties.ReadOnly = true;
        this.txt_lossself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_lossself_ly.TabIndex = 1;
        this.txt_lossself_ly.TabStop = false;
        //
        // txt_previousgainsrolledoverself_ly
        //
        this.txt_previousgainsrolledoverself_ly.Location = new System.Drawing.Point(1, 56);
        this.txt_previousgainsrolledoverself_ly.Name = "txt_previousgainsrolledoverself_ly";
        this.txt_previousgainsrolledoverself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_previousgainsrolledoverself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_previousgainsrolledoverself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_previousgainsrolledoverself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_previousgainsrolledoverself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_previousgainsrolledoverself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_previousgainsrolledoverself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_previousgainsrolledoverself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_previousgainsrolledoverself_ly.Properties.ReadOnly = true;
        this.txt_previousgainsrolledoverself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_previousgainsrolledoverself_ly.TabIndex = 1;
        this.txt_previousgainsrolledoverself_ly.TabStop = false;
        //
        // txt_gainself_ly
        //
        this.txt_gainself_ly.Location = new System.Drawing.Point(1, 27);
        this.txt_gainself_ly.Name = "txt_gainself_ly";
        this.txt_gainself_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_gainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_gainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_gainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_gainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_gainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_gainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_gainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_gainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_gainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_gainself_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_gainself_ly.Properties.ReadOnly = true;
        this.txt_gainself_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_gainself_ly.TabIndex = 1;
        this.txt_gainself_ly.TabStop = false;
        //
        // label56
        //
        this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label56.Location = new System.Drawing.Point(5, 599);
        this.label56.Name = "label56";
        this.label56.Size = new System.Drawing.Size(223, 28);
        this.label56.TabIndex = 0;
        this.label56.Text = "Chargeable Gain/s (excluding Foreign Life Policies)";
        //
        // label62
        //
        this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label62.Location = new System.Drawing.Point(5, 628);
        this.label62.Name = "label62";
        this.label62.Size = new System.Drawing.Size(223, 28);
        this.label62.TabIndex = 0;
        this.label62.Text = "Previous Gain/s Rolled-over (now chargeable)";
        //
        // label65
        //
        this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label65.Location = new System.Drawing.Point(5, 659);
        this.label65.Name = "label65";
        this.label65.Size = new System.Drawing.Size(116, 15);
        this.label65.TabIndex = 0;
        this.label65.Text = "Net Loss/es in 2017";
        //
        // label68
        //
        this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label68.Location = new System.Drawing.Point(5, 679);
        this.label68.Name = "label68";
        this.label68.Size = new System.Drawing.Size(230, 48);
        this.label68.TabIndex = 0;
        this.label68.Text = "Amount of unused loss(es) from prior year(s) available for offset against chargeab" +
            "le\r\ngain(s) above";
        //
        // label75
        //
        this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label75.Location = new System.Drawing.Point(5, 787);
        this.label75.Name = "label75";
        this.label75.Size = new System.Drawing.Size(213, 29);
        this.label75.TabIndex = 0;
        this.label75.Text = "Net Chargeable Gain (excluding Foreign Life Policies)";
        //
        // label71
        //
        this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label71.Location = new System.Drawing.Point(5, 727);
        this.label71.Name = "label71";
        this.label71.Size = new System.Drawing.Size(200, 29);
        this.label71.TabIndex = 0;
        this.label71.Text = "Personal Exemption (max €1270 per spouse and non-transferable)";
        //
        // label81
        //
        this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label81.Location = new System.Drawing.Point(5, 840);
        this.label81.Name = "label81";
        this.label81.Size = new System.Drawing.Size(224, 18);
        this.label81.TabIndex = 0;
        this.label81.Text = "Unused Loss/es for carry forward to 2018";
        //
        // label78
        //
        this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label78.Location = new System.Drawing.Point(5, 817);
        this.label78.Name = "label78";
        this.label78.Size = new System.Drawing.Size(213, 15);
        this.label78.TabIndex = 0;
        this.label78.Text = "Chargeable Gain on Foreign Life Policies";
        //
        // label74
        //
        this.label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label74.Location = new System.Drawing.Point(5, 757);
        this.label74.Name = "label74";
        this.label74.Size = new System.Drawing.Size(200, 29);
        this.label74.TabIndex = 0;
        this.label74.Text = "Note: losses, including losses forward must be used first";
        //
        // pnl_DoubleTaxationBrw
        //
        this.pnl_DoubleTaxationBrw.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.pnl_DoubleTaxationBrw.Appearance.Options.UseBackColor = true;
        this.pnl_DoubleTaxationBrw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.pnl_DoubleTaxationBrw.Controls.Add(this.panelControl1);
        this.pnl_DoubleTaxationBrw.Controls.Add(this.grdTaxation);
        this.pnl_DoubleTaxationBrw.Controls.Add(this.pnl_Buttons);
        this.pnl_DoubleTaxationBrw.Location = new System.Drawing.Point(6, 3162);
        this.pnl_DoubleTaxationBrw.Name = "pnl_DoubleTaxationBrw";
        this.pnl_DoubleTaxationBrw.Size = new System.Drawing.Size(765, 247);
        this.pnl_DoubleTaxationBrw.TabIndex = 216;
        //
        // panelControl1
        //
        this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
        this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.panelControl1.Appearance.Options.UseBackColor = true;
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.label69);
        this.panelControl1.Location = new System.Drawing.Point(5, 4);
        this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
        this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(760, 24);
        this.panelControl1.TabIndex = 197;
        this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
        //
        // label69
        //
        this.label69.AutoSize = true;
        this.label69.BackColor = System.Drawing.Color.Transparent;
        this.label69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label69.ForeColor = System.Drawing.Color.White;
        this.label69.Location = new System.Drawing.Point(3, 3);
        this.label69.Name = "label69";
        this.label69.Size = new System.Drawing.Size(153, 16);
        this.label69.TabIndex = 0;
        this.label69.Text = "Double Taxation Relief";
        //
        // grdTaxation
        //
        this.grdTaxation.EmbeddedNavigator.Name = "";
        this.grdTaxation.Location = new System.Drawing.Point(0, 72);
        this.grdTaxation.MainView = this.grdTaxationView;
        this.grdTaxation.Name = "grdTaxation";
        this.grdTaxation.Size = new System.Drawing.Size(765, 172);
        this.grdTaxation.TabIndex = 1;
        this.grdTaxation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
        {
            this.grdTaxationView
        });
        //
        // grdTaxationView
        //
        this.grdTaxationView.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.grdTaxationView.Appearance.HeaderPanel.Options.UseTextOptions = true;
        this.grdTaxationView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.grdTaxationView.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.grdTaxationView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
        {
            this.col_countryself,
            this.col_amountofgainself,
            this.col_amountforeigntaxreliefself,
            this.col_FromDate,
            this.col_TaxationNo
        });
        this.grdTaxationView.GridControl = this.grdTaxation;
        this.grdTaxationView.Name = "grdTaxationView";
        this.grdTaxationView.OptionsBehavior.Editable = false;
        this.grdTaxationView.OptionsSelection.EnableAppearanceFocusedCell = false;
        this.grdTaxationView.OptionsView.EnableAppearanceEvenRow = true;
        this.grdTaxationView.OptionsView.ShowGroupPanel = false;
        this.grdTaxationView.OptionsView.ShowIndicator = false;
        this.grdTaxationView.PaintStyleName = "Skin";
        //
        // col_countryself
        //
        this.col_countryself.Caption = "Country";
        this.col_countryself.FieldName = "countryself";
        this.col_countryself.Name = "col_countryself";
        this.col_countryself.Visible = true;
        this.col_countryself.VisibleIndex = 0;
        //
        // col_amountofgainself
        //
        this.col_amountofgainself.Caption = "Amount Gain";
        this.col_amountofgainself.DisplayFormat.FormatString = "n";
        this.col_amountofgainself.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.col_amountofgainself.FieldName = "amountofgainself";
        this.col_amountofgainself.Name = "col_amountofgainself";
        this.col_amountofgainself.Visible = true;
        this.col_amountofgainself.VisibleIndex = 1;
        //
        // col_amountforeigntaxreliefself
        //
        this.col_amountforeigntaxreliefself.Caption = "Foreign Tax Relief";
        this.col_amountforeigntaxreliefself.DisplayFormat.FormatString = "n";
        this.col_amountforeigntaxreliefself.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.col_amountforeigntaxreliefself.FieldName = "amountforeigntaxreliefself";
        this.col_amountforeigntaxreliefself.Name = "col_amountforeigntaxreliefself";
        this.col_amountforeigntaxreliefself.Visible = true;
        this.col_amountforeigntaxreliefself.VisibleIndex = 2;
        //
        // col_FromDate
        //
        this.col_FromDate.Caption = "Extracts From Date";
        this.col_FromDate.Name = "col_FromDate";
        //
        // col_TaxationNo
        //
        this.col_TaxationNo.Caption = "TaxationNo";
        this.col_TaxationNo.FieldName = "TaxationNo";
        this.col_TaxationNo.Name = "col_TaxationNo";
        //
        // pnl_Buttons
        //
        this.pnl_Buttons.Controls.Add(this.btnDelete);
        this.pnl_Buttons.Controls.Add(this.btnEdit);
        this.pnl_Buttons.Controls.Add(this.btnAdd);
        this.pnl_Buttons.Location = new System.Drawing.Point(0, 38);
        this.pnl_Buttons.LookAndFeel.UseDefaultLookAndFeel = false;
        this.pnl_Buttons.LookAndFeel.UseWindowsXPTheme = true;
        this.pnl_Buttons.Name = "pnl_Buttons";
        this.pnl_Buttons.Size = new System.Drawing.Size(765, 31);
        this.pnl_Buttons.TabIndex = 0;
        //
        // btnDelete
        //
        this.btnDelete.Location = new System.Drawing.Point(310, 1);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new System.Drawing.Size(80, 23);
        this.btnDelete.TabIndex = 1;
        this.btnDelete.Text = "Delete";
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        //
        // btnEdit
        //
        this.btnEdit.Location = new System.Drawing.Point(226, 1);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new System.Drawing.Size(80, 23);
        this.btnEdit.TabIndex = 0;
        this.btnEdit.Text = "Edit";
        this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
        //
        // btnAdd
        //
        this.btnAdd.Appearance.Options.UseImage = true;
        this.btnAdd.Appearance.Options.UseTextOptions = true;
        this.btnAdd.Location = new System.Drawing.Point(6, 1);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(217, 23);
        this.btnAdd.TabIndex = 0;
        this.btnAdd.Text = "Add Taxation Relief for another Country";
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        //
        // pnl_DoubleTaxation
        //
        this.pnl_DoubleTaxation.Controls.Add(this.panel32);
        this.pnl_DoubleTaxation.Controls.Add(this.label287);
        this.pnl_DoubleTaxation.Controls.Add(this.panel72);
        this.pnl_DoubleTaxation.Controls.Add(this.panel90);
        this.pnl_DoubleTaxation.Controls.Add(this.panel91);
        this.pnl_DoubleTaxation.Controls.Add(this.panel92);
        this.pnl_DoubleTaxation.Controls.Add(this.panel93);
        this.pnl_DoubleTaxation.Controls.Add(this.label299);
        this.pnl_DoubleTaxation.Controls.Add(this.label300);
        this.pnl_DoubleTaxation.Controls.Add(this.label301);
        this.pnl_DoubleTaxation.Controls.Add(this.lblCountry);
        this.pnl_DoubleTaxation.Controls.Add(this.label304);
        this.pnl_DoubleTaxation.Controls.Add(this.panelControl17);
        this.pnl_DoubleTaxation.Location = new System.Drawing.Point(5, 2929);
        this.pnl_DoubleTaxation.Name = "pnl_DoubleTaxation";
        this.pnl_DoubleTaxation.Size = new System.Drawing.Size(759, 230);
        this.pnl_DoubleTaxation.TabIndex = 215;
        this.pnl_DoubleTaxation.Visible = false;
        //
        // panel32
        //
        this.panel32.Controls.Add(this.label64);
        this.panel32.Controls.Add(this.label67);
        this.panel32.Location = new System.Drawing.Point(489, 157);
        this.panel32.Name = "panel32";
        this.panel32.Size = new System.Drawing.Size(17, 63);
        this.panel32.TabIndex = 213;
        //
        // label64
        //
        this.label64.AutoSize = true;
        this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label64.ForeColor = System.Drawing.Color.Green;
        this.label64.Location = new System.Drawing.Point(1, 36);
        this.label64.Name = "label64";
        this.label64.Size = new System.Drawing.Size(14, 13);
        this.label64.TabIndex = 0;
        this.label64.Text = "€";
        //
        // label67
        //
        this.label67.AutoSize = true;
        this.label67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label67.ForeColor = System.Drawing.Color.Green;
        this.label67.Location = new System.Drawing.Point(1, 7);
        this.label67.Name = "label67";
        this.label67.Size = new System.Drawing.Size(14, 13);
        this.label67.TabIndex = 0;
        this.label67.Text = "€";
        //
        // label287
        //
        this.label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label287.Location = new System.Drawing.Point(11, 42);
        this.label287.Name = "label287";
        this.label287.Size = new System.Drawing.Size(526, 41);
        this.label287.TabIndex = 212;
        this.label287.Text = resources.GetString("label287.Text");
        //
        // panel72
        //
        this.panel72.Controls.Add(this.label293);
        this.panel72.Controls.Add(this.label294);
        this.panel72.Location = new System.Drawing.Point(226, 157);
        this.panel72.Name = "panel72";
        this.panel72.Size = new System.Drawing.Size(17, 63);
        this.panel72.TabIndex = 201;
        //
        // label293
        //
        this.label293.AutoSize = true;
        this.label293.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label293.ForeColor = System.Drawing.Color.Green;
        this.label293.Location = new System.Drawing.Point(1, 36);
        this.label293.Name = "label293";
        this.label293.Size = new System.Drawing.Size(14, 13);
        this.label293.TabIndex = 0;
        this.label293.Text = "€";
        //
        // label294
        //
        this.label294.AutoSize = true;
        this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label294.ForeColor = System.Drawing.Color.Green;
        this.label294.Location = new System.Drawing.Point(1, 6);
        this.label294.Name = "label294";
        this.label294.Size = new System.Drawing.Size(14, 13);
        this.label294.TabIndex = 0;
        this.label294.Text = "€";
        //
        // panel90
        //
        this.panel90.Controls.Add(this.txt_countryspouse_cy);
        this.panel90.Controls.Add(this.txt_amountforeigntaxreliefspouse_cy);
        this.panel90.Controls.Add(this.txt_amountofgainspouse_cy);
        this.panel90.Controls.Add(this.label295);
        this.panel90.Location = new System.Drawing.Point(630, 102);
        this.panel90.Name = "panel90";
        this.panel90.Size = new System.Drawing.Size(116, 119);
        this.panel90.TabIndex = 200;
        //
        // txt_countryspouse_cy
        //
        this.txt_countryspouse_cy.Location = new System.Drawing.Point(2, 27);
        this.txt_countryspouse_cy.Name = "txt_countryspouse_cy";
        this.txt_countryspouse_cy.Properties.MaxLength = 100;
        this.txt_countryspouse_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_countryspouse_cy.TabIndex = 4;
        this.txt_countryspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_countryspouse_cy_KeyPress);
        this.txt_countryspouse_cy.TextChanged += new System.EventHandler(this.txt_countryself_cy_TextChanged);
        //
        // txt_amountforeigntaxreliefspouse_cy
        //
        this.txt_amountforeigntaxreliefspouse_cy.Location = new System.Drawing.Point(2, 87);
        this.txt_amountforeigntaxreliefspouse_cy.Name = "txt_amountforeigntaxreliefspouse_cy";
        this.txt_amountforeigntaxreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amountforeigntaxreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amountforeigntaxreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amountforeigntaxreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountforeigntaxreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amountforeigntaxreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountforeigntaxreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_amountforeigntaxreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amountforeigntaxreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_amountforeigntaxreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amountforeigntaxreliefspouse_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_amountforeigntaxreliefspouse_cy.TabIndex = 6;
        this.txt_amountforeigntaxreliefspouse_cy.TextChanged += new System.EventHandler(this.txt_countryself_cy_TextChanged);
        //
        // txt_amountofgainspouse_cy
        //
        this.txt_amountofgainspouse_cy.Location = new System.Drawing.Point(2, 58);
        this.txt_amountofgainspouse_cy.Name = "txt_amountofgainspouse_cy";
        this.txt_amountofgainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amountofgainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amountofgainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amountofgainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountofgainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amountofgainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountofgainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_amountofgainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amountofgainspouse_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_amountofgainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amountofgainspouse_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_amountofgainspouse_cy.TabIndex = 5;
        this.txt_amountofgainspouse_cy.TextChanged += new System.EventHandler(this.txt_countryself_cy_TextChanged);
        //
        // label295
        //
        this.label295.AutoSize = true;
        this.label295.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label295.Location = new System.Drawing.Point(-1, 0);
        this.label295.Name = "label295";
        this.label295.Size = new System.Drawing.Size(79, 13);
        this.label295.TabIndex = 0;
        this.label295.Text = "Current Year";
        //
        // panel91
        //
        this.panel91.Controls.Add(this.txt_amountforeigntaxreliefspouse_ly);
        this.panel91.Controls.Add(this.txt_countryspouse_ly);
        this.panel91.Controls.Add(this.txt_amountofgainspouse_ly);
        this.panel91.Controls.Add(this.label296);
        this.panel91.Location = new System.Drawing.Point(510, 103);
        this.panel91.Name = "panel91";
        this.panel91.Size = new System.Drawing.Size(117, 118);
        this.panel91.TabIndex = 199;
        //
        // txt_amountforeigntaxreliefspouse_ly
        //
        this.txt_amountforeigntaxreliefspouse_ly.Location = new System.Drawing.Point(3, 86);
        this.txt_amountforeigntaxreliefspouse_ly.Name = "txt_amountforeigntaxreliefspouse_ly";
        this.txt_amountforeigntaxreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amountforeigntaxreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amountforeigntaxreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_amountforeigntaxreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amountforeigntaxreliefspouse_ly.Properties.ReadOnly = true;
        this.txt_amountforeigntaxreliefspouse_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_amountforeigntaxreliefspouse_ly.TabIndex = 1;
        this.txt_amountforeigntaxreliefspouse_ly.TabStop = false;
        //
        // txt_countryspouse_ly
        //
        this.txt_countryspouse_ly.Location = new System.Drawing.Point(3, 26);
        this.txt_countryspouse_ly.Name = "txt_countryspouse_ly";
        this.txt_countryspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_countryspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_countryspouse_ly.Properties.MaxLength = 100;
        this.txt_countryspouse_ly.Properties.ReadOnly = true;
        this.txt_countryspouse_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_countryspouse_ly.TabIndex = 5;
        //
        // txt_amountofgainspouse_ly
        //
        this.txt_amountofgainspouse_ly.Location = new System.Drawing.Point(3, 57);
        this.txt_amountofgainspouse_ly.Name = "txt_amountofgainspouse_ly";
        this.txt_amountofgainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amountofgainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amountofgainspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_amountofgainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_amountofgainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amountofgainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountofgainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
        this.txt_amountofgainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountofgainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_amountofgainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amountofgainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amountofgainspouse_ly.Properties.ReadOnly = true;
        this.txt_amountofgainspouse_ly.Size = new System.Drawing.Size(112, 20);
        this.txt_amountofgainspouse_ly.TabIndex = 1;
        this.txt_amountofgainspouse_ly.TabStop = false;
        //
        // label296
        //
        this.label296.AutoSize = true;
        this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label296.Location = new System.Drawing.Point(1, 0);
        this.label296.Name = "label296";
        this.label296.Size = new System.Drawing.Size(60, 13);
        this.label296.TabIndex = 0;
        this.label296.Text = "Last Year";
        //
        // panel92
        //
        this.panel92.Controls.Add(this.txt_countryself_cy);
        this.panel92.Controls.Add(this.txt_amountforeigntaxreliefself_cy);
        this.panel92.Controls.Add(this.txt_amountofgainself_cy);
        this.panel92.Controls.Add(this.label297);
        this.panel92.Location = new System.Drawing.Point(369, 106);
        this.panel92.Name = "panel92";
        this.panel92.Size = new System.Drawing.Size(116, 115);
        this.panel92.TabIndex = 198;
        //
        // txt_countryself_cy
        //
        this.txt_countryself_cy.Location = new System.Drawing.Point(2, 23);
        this.txt_countryself_cy.Name = "txt_countryself_cy";
        this.txt_countryself_cy.Properties.MaxLength = 100;
        this.txt_countryself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_countryself_cy.TabIndex = 1;
        this.txt_countryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_countryself_cy_KeyPress);
        this.txt_countryself_cy.TextChanged += new System.EventHandler(this.txt_countryself_cy_TextChanged);
        //
        // txt_amountforeigntaxreliefself_cy
        //
        this.txt_amountforeigntaxreliefself_cy.Location = new System.Drawing.Point(2, 82);
        this.txt_amountforeigntaxreliefself_cy.Name = "txt_amountforeigntaxreliefself_cy";
        this.txt_amountforeigntaxreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amountforeigntaxreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.txt_amountforeigntaxreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amountforeigntaxreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountforeigntaxreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_amountforeigntaxreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_amountforeigntaxreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_amountforeigntaxreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_amountforeigntaxreliefself_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_amountforeigntaxreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_amountforeigntaxreliefself_cy.Size = new System.Drawing.Size(112, 20);
        this.txt_amountforeigntaxreliefself_cy.TabIndex = 3;
        this.txt_amountforeigntaxreliefself_cy.TextChanged += new System.EventHandler(this.txt_countryself_cy_TextChanged);
        //
        // txt_amountofgainself_cy
        //
        this.txt_amountofgainself_cy.Location = new System.Drawing.Point(2, 53);
        this.txt_amountofgainself_cy.Name = "txt_amountofgainself_cy";
        this.txt_amountofgainself_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_amountofgainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    }
} // End Of Class
}
