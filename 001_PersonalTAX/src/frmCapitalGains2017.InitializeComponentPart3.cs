/*
 * Configures numeric masks, layout and shared handlers for editable current-year and read-only
 * last-year gain fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Personal_TAX
{
  public partial class frmCapitalGains2017 : frm_Master
  {
    private void InitializeComponentPart3()
    {
      txt_lossesinyear_cy.TextChanged += new EventHandler(txt_sharesquotedaggconsid_cy_TextChanged);
      this.txt_chargeablegainsyear_cy.Location = new Point(2, 21);
      this.txt_chargeablegainsyear_cy.Name = "txt_chargeablegainsyear_cy";
      this.txt_chargeablegainsyear_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_chargeablegainsyear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_chargeablegainsyear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_chargeablegainsyear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainsyear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_chargeablegainsyear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainsyear_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_chargeablegainsyear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_chargeablegainsyear_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_chargeablegainsyear_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_chargeablegainsyear_cy.Size = new Size(112, 20);
      this.txt_chargeablegainsyear_cy.TabIndex = 2;
      this.txt_chargeablegainsyear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_chargeablegainsyear_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // label102
      // 
      this.label102.AutoSize = true;
      this.label102.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label102.Location = new Point(0, 0);
      this.label102.Name = "label102";
      this.label102.Size = new Size(79, 13);
      this.label102.TabIndex = 0;
      this.label102.Text = "Current Year";
      // 
      // panel39
      // 
      this.panel39.Controls.Add(this.txt_lossesinyear_ly);
      this.panel39.Controls.Add(this.txt_chargeablegainsyear_ly);
      this.panel39.Controls.Add(this.label103);
      this.panel39.Location = new Point(252, 59);
      this.panel39.Name = "panel39";
      this.panel39.Size = new Size(116, 82);
      this.panel39.TabIndex = 197;
      // 
      // txt_lossesinyear_ly
      // 
      this.txt_lossesinyear_ly.Location = new Point(2, 50);
      this.txt_lossesinyear_ly.Name = "txt_lossesinyear_ly";
      this.txt_lossesinyear_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_lossesinyear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_lossesinyear_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_lossesinyear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_lossesinyear_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_lossesinyear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossesinyear_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_lossesinyear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossesinyear_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_lossesinyear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_lossesinyear_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_lossesinyear_ly.Properties.ReadOnly = true;
      this.txt_lossesinyear_ly.Size = new Size(112, 20);
      this.txt_lossesinyear_ly.TabIndex = 1;
      this.txt_lossesinyear_ly.TabStop = false;
      // 
      // txt_chargeablegainsyear_ly
      // 
      this.txt_chargeablegainsyear_ly.Location = new Point(2, 20);
      this.txt_chargeablegainsyear_ly.Name = "txt_chargeablegainsyear_ly";
      this.txt_chargeablegainsyear_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_chargeablegainsyear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_chargeablegainsyear_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_chargeablegainsyear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_chargeablegainsyear_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_chargeablegainsyear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainsyear_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_chargeablegainsyear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainsyear_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_chargeablegainsyear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_chargeablegainsyear_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_chargeablegainsyear_ly.Properties.ReadOnly = true;
      this.txt_chargeablegainsyear_ly.Size = new Size(112, 20);
      this.txt_chargeablegainsyear_ly.TabIndex = 1;
      this.txt_chargeablegainsyear_ly.TabStop = false;
      // 
      // label103
      // 
      this.label103.AutoSize = true;
      this.label103.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label103.Location = new Point(1, 0);
      this.label103.Name = "label103";
      this.label103.Size = new Size(60, 13);
      this.label103.TabIndex = 0;
      this.label103.Text = "Last Year";
      // 
      // label104
      // 
      this.label104.AutoSize = true;
      this.label104.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label104.Location = new Point(575, 36);
      this.label104.Name = "label104";
      this.label104.Size = new Size(48, 13);
      this.label104.TabIndex = 0;
      this.label104.Text = "Spouse";
      // 
      // label105
      // 
      this.label105.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label105.Location = new Point(11, 108);
      this.label105.Name = "label105";
      this.label105.Size = new Size(167, 19);
      this.label105.TabIndex = 0;
      this.label105.Text = "Losses in the year";
      // 
      // label106
      // 
      this.label106.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label106.Location = new Point(11, 77);
      this.label106.Name = "label106";
      this.label106.Size = new Size(167, 20);
      this.label106.TabIndex = 0;
      this.label106.Text = "Chargeable gains in the year";
      // 
      // panel25
      // 
      this.panel25.Controls.Add(this.label170);
      this.panel25.Controls.Add(this.txt_exemptionspouse_cy);
      this.panel25.Controls.Add(this.txt_losscarriedforwardspouse_cy);
      this.panel25.Controls.Add(this.txt_foreignlifehighrtspouse_cy);
      this.panel25.Controls.Add(this.txt_chargeablegainspouse_cy);
      this.panel25.Controls.Add(this.txt_lossforwardspouse_cy);
      this.panel25.Controls.Add(this.txt_lossspouse_cy);
      this.panel25.Controls.Add(this.txt_previousgainsrolledoverspouse_cy);
      this.panel25.Controls.Add(this.txt_gainspouse_cy);
      this.panel25.Location = new Point(647, 571);
      this.panel25.Name = "panel25";
      this.panel25.Size = new Size(114, 293);
      this.panel25.TabIndex = 218;
      // 
      // label170
      // 
      this.label170.AutoSize = true;
      this.label170.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label170.Location = new Point(0, 0);
      this.label170.Name = "label170";
      this.label170.Size = new Size(79, 13);
      this.label170.TabIndex = 7;
      this.label170.Text = "Current Year";
      // 
      // txt_exemptionspouse_cy
      // 
      this.txt_exemptionspouse_cy.Location = new Point(0, 155);
      this.txt_exemptionspouse_cy.Name = "txt_exemptionspouse_cy";
      this.txt_exemptionspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_exemptionspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_exemptionspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
      this.txt_exemptionspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_exemptionspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
      this.txt_exemptionspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_exemptionspouse_cy.Properties.Mask.EditMask = "#,##0";
      this.txt_exemptionspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_exemptionspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_exemptionspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_exemptionspouse_cy.Size = new Size(112, 20);
      this.txt_exemptionspouse_cy.TabIndex = 25;
      this.txt_exemptionspouse_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_exemptionspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_exemptionspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_exemptionspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_losscarriedforwardspouse_cy
      // 
      this.txt_losscarriedforwardspouse_cy.Location = new Point(0, 267);
      this.txt_losscarriedforwardspouse_cy.Name = "txt_losscarriedforwardspouse_cy";
      this.txt_losscarriedforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_losscarriedforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_losscarriedforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_losscarriedforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_losscarriedforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_losscarriedforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_losscarriedforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_losscarriedforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_losscarriedforwardspouse_cy.Size = new Size(112, 20);
      this.txt_losscarriedforwardspouse_cy.TabIndex = 28;
      this.txt_losscarriedforwardspouse_cy.Leave += new EventHandler(this.txt_losscarriedforwardspouse_cy_Leave);
      this.txt_losscarriedforwardspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_losscarriedforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_losscarriedforwardspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_foreignlifehighrtspouse_cy
      // 
      this.txt_foreignlifehighrtspouse_cy.Location = new Point(0, 245);
      this.txt_foreignlifehighrtspouse_cy.Name = "txt_foreignlifehighrtspouse_cy";
      this.txt_foreignlifehighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_foreignlifehighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_foreignlifehighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_foreignlifehighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_foreignlifehighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_foreignlifehighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_foreignlifehighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_foreignlifehighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_foreignlifehighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_foreignlifehighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_foreignlifehighrtspouse_cy.Size = new Size(112, 20);
      this.txt_foreignlifehighrtspouse_cy.TabIndex = 27;
      this.txt_foreignlifehighrtspouse_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_foreignlifehighrtspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_foreignlifehighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_foreignlifehighrtspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_chargeablegainspouse_cy
      // 
      this.txt_chargeablegainspouse_cy.Location = new Point(0, 215);
      this.txt_chargeablegainspouse_cy.Name = "txt_chargeablegainspouse_cy";
      this.txt_chargeablegainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_chargeablegainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_chargeablegainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_chargeablegainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_chargeablegainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_chargeablegainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_chargeablegainspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_chargeablegainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_chargeablegainspouse_cy.Size = new Size(112, 20);
      this.txt_chargeablegainspouse_cy.TabIndex = 26;
      this.txt_chargeablegainspouse_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_chargeablegainspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_chargeablegainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_chargeablegainspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_lossforwardspouse_cy
      // 
      this.txt_lossforwardspouse_cy.Location = new Point(0, 111);
      this.txt_lossforwardspouse_cy.Name = "txt_lossforwardspouse_cy";
      this.txt_lossforwardspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_lossforwardspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_lossforwardspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_lossforwardspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossforwardspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_lossforwardspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossforwardspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_lossforwardspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_lossforwardspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_lossforwardspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_lossforwardspouse_cy.Size = new Size(112, 20);
      this.txt_lossforwardspouse_cy.TabIndex = 24;
      this.txt_lossforwardspouse_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_lossforwardspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_lossforwardspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_lossforwardspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_lossspouse_cy
      // 
      this.txt_lossspouse_cy.Location = new Point(0, 87);
      this.txt_lossspouse_cy.Name = "txt_lossspouse_cy";
      this.txt_lossspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_lossspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_lossspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_lossspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_lossspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_lossspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_lossspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_lossspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_lossspouse_cy.Properties.Leave += new EventHandler(this.txt_lossspouse_cy_Properties_Leave);
      this.txt_lossspouse_cy.Size = new Size(112, 20);
      this.txt_lossspouse_cy.TabIndex = 23;
      this.txt_lossspouse_cy.Leave += new EventHandler(this.txt_lossspouse_cy_Leave);
      this.txt_lossspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_lossspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_lossspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_previousgainsrolledoverspouse_cy
      // 
      this.txt_previousgainsrolledoverspouse_cy.Location = new Point(1, 56);
      this.txt_previousgainsrolledoverspouse_cy.Name = "txt_previousgainsrolledoverspouse_cy";
      this.txt_previousgainsrolledoverspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_previousgainsrolledoverspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_previousgainsrolledoverspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_previousgainsrolledoverspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_previousgainsrolledoverspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_previousgainsrolledoverspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_previousgainsrolledoverspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_previousgainsrolledoverspouse_cy.Size = new Size(112, 20);
      this.txt_previousgainsrolledoverspouse_cy.TabIndex = 22;
      this.txt_previousgainsrolledoverspouse_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_previousgainsrolledoverspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_previousgainsrolledoverspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_previousgainsrolledoverspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_gainspouse_cy
      // 
      this.txt_gainspouse_cy.Location = new Point(1, 27);
      this.txt_gainspouse_cy.Name = "txt_gainspouse_cy";
      this.txt_gainspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_gainspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_gainspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_gainspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_gainspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_gainspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_gainspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_gainspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_gainspouse_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_gainspouse_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_gainspouse_cy.Properties.Leave += new EventHandler(this.txt_gainspouse_cy_Properties_Leave);
      this.txt_gainspouse_cy.Size = new Size(112, 20);
      this.txt_gainspouse_cy.TabIndex = 21;
      this.txt_gainspouse_cy.Leave += new EventHandler(this.txt_gainspouse_cy_Leave);
      this.txt_gainspouse_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_gainspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_gainspouse_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // label109
      // 
      this.label109.AutoSize = true;
      this.label109.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label109.Location = new Point(359, 36);
      this.label109.Name = "label109";
      this.label109.Size = new Size(28, 13);
      this.label109.TabIndex = 0;
      this.label109.Text = "Self";
      // 
      // panel24
      // 
      this.panel24.Controls.Add(this.label169);
      this.panel24.Controls.Add(this.txt_exemptionspouse_ly);
      this.panel24.Controls.Add(this.txt_losscarriedforwardspouse_ly);
      this.panel24.Controls.Add(this.txt_foreignlifehighrtspouse_ly);
      this.panel24.Controls.Add(this.txt_chargeablegainspouse_ly);
      this.panel24.Controls.Add(this.txt_lossforwardspouse_ly);
      this.panel24.Controls.Add(this.txt_lossspouse_ly);
      this.panel24.Controls.Add(this.txt_previousgainsrolledoverspouse_ly);
      this.panel24.Controls.Add(this.txt_gainspouse_ly);
      this.panel24.Location = new Point(525, 571);
      this.panel24.Name = "panel24";
      this.panel24.Size = new Size(114, 293);
      this.panel24.TabIndex = 400;
      // 
      // label169
      // 
      this.label169.AutoSize = true;
      this.label169.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label169.Location = new Point(0, 0);
      this.label169.Name = "label169";
      this.label169.Size = new Size(60, 13);
      this.label169.TabIndex = 2;
      this.label169.Text = "Last Year";
      // 
      // txt_exemptionspouse_ly
      // 
      this.txt_exemptionspouse_ly.Location = new Point(0, 155);
      this.txt_exemptionspouse_ly.Name = "txt_exemptionspouse_ly";
      this.txt_exemptionspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_exemptionspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_exemptionspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_exemptionspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_exemptionspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###}";
      this.txt_exemptionspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_exemptionspouse_ly.Properties.EditFormat.FormatString = "{0:#,###}";
      this.txt_exemptionspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_exemptionspouse_ly.Properties.Mask.EditMask = "#,###";
      this.txt_exemptionspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_exemptionspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_exemptionspouse_ly.Properties.ReadOnly = true;
      this.txt_exemptionspouse_ly.Size = new Size(112, 20);
      this.txt_exemptionspouse_ly.TabIndex = 1;
      this.txt_exemptionspouse_ly.TabStop = false;
      // 
      // txt_losscarriedforwardspouse_ly
      // 
      this.txt_losscarriedforwardspouse_ly.Location = new Point(0, 267);
      this.txt_losscarriedforwardspouse_ly.Name = "txt_losscarriedforwardspouse_ly";
      this.txt_losscarriedforwardspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_losscarriedforwardspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_losscarriedforwardspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_losscarriedforwardspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_losscarriedforwardspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_losscarriedforwardspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_losscarriedforwardspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_losscarriedforwardspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_losscarriedforwardspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_losscarriedforwardspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_losscarriedforwardspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_losscarriedforwardspouse_ly.Properties.ReadOnly = true;
      this.txt_losscarriedforwardspouse_ly.Size = new Size(112, 20);
      this.txt_losscarriedforwardspouse_ly.TabIndex = 1;
      this.txt_losscarriedforwardspouse_ly.TabStop = false;
      // 
      // txt_foreignlifehighrtspouse_ly
      // 
      this.txt_foreignlifehighrtspouse_ly.Location = new Point(0, 245);
      this.txt_foreignlifehighrtspouse_ly.Name = "txt_foreignlifehighrtspouse_ly";
      this.txt_foreignlifehighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_foreignlifehighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_foreignlifehighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_foreignlifehighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_foreignlifehighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_foreignlifehighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_foreignlifehighrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_foreignlifehighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_foreignlifehighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_foreignlifehighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_foreignlifehighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_foreignlifehighrtspouse_ly.Properties.ReadOnly = true;
      this.txt_foreignlifehighrtspouse_ly.Size = new Size(112, 20);
      this.txt_foreignlifehighrtspouse_ly.TabIndex = 1;
      this.txt_foreignlifehighrtspouse_ly.TabStop = false;
      // 
      // txt_chargeablegainspouse_ly
      // 
      this.txt_chargeablegainspouse_ly.Location = new Point(0, 215);
      this.txt_chargeablegainspouse_ly.Name = "txt_chargeablegainspouse_ly";
      this.txt_chargeablegainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_chargeablegainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_chargeablegainspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_chargeablegainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_chargeablegainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_chargeablegainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_chargeablegainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_chargeablegainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_chargeablegainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_chargeablegainspouse_ly.Properties.ReadOnly = true;
      this.txt_chargeablegainspouse_ly.Size = new Size(112, 20);
      this.txt_chargeablegainspouse_ly.TabIndex = 1;
      this.txt_chargeablegainspouse_ly.TabStop = false;
      // 
      // txt_lossforwardspouse_ly
      // 
      this.txt_lossforwardspouse_ly.Location = new Point(0, 111);
      this.txt_lossforwardspouse_ly.Name = "txt_lossforwardspouse_ly";
      this.txt_lossforwardspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_lossforwardspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_lossforwardspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_lossforwardspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_lossforwardspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_lossforwardspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossforwardspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_lossforwardspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossforwardspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_lossforwardspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_lossforwardspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_lossforwardspouse_ly.Properties.ReadOnly = true;
      this.txt_lossforwardspouse_ly.Size = new Size(112, 20);
      this.txt_lossforwardspouse_ly.TabIndex = 1;
      this.txt_lossforwardspouse_ly.TabStop = false;
      // 
      // txt_lossspouse_ly
      // 
      this.txt_lossspouse_ly.Location = new Point(0, 87);
      this.txt_lossspouse_ly.Name = "txt_lossspouse_ly";
      this.txt_lossspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_lossspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_lossspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_lossspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_lossspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_lossspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_lossspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_lossspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_lossspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_lossspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_lossspouse_ly.Properties.ReadOnly = true;
      this.txt_lossspouse_ly.Size = new Size(112, 20);
      this.txt_lossspouse_ly.TabIndex = 1;
      this.txt_lossspouse_ly.TabStop = false;
      // 
      // txt_previousgainsrolledoverspouse_ly
      // 
      this.txt_previousgainsrolledoverspouse_ly.Location = new Point(1, 56);
      this.txt_previousgainsrolledoverspouse_ly.Name = "txt_previousgainsrolledoverspouse_ly";
      this.txt_previousgainsrolledoverspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_previousgainsrolledoverspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_previousgainsrolledoverspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_previousgainsrolledoverspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_previousgainsrolledoverspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_previousgainsrolledoverspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_previousgainsrolledoverspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_previousgainsrolledoverspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_previousgainsrolledoverspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_previousgainsrolledoverspouse_ly.Properties.ReadOnly = true;
      this.txt_previousgainsrolledoverspouse_ly.Size = new Size(112, 20);
      this.txt_previousgainsrolledoverspouse_ly.TabIndex = 1;
      this.txt_previousgainsrolledoverspouse_ly.TabStop = false;
      // 
      // txt_gainspouse_ly
      // 
      this.txt_gainspouse_ly.Location = new Point(1, 27);
      this.txt_gainspouse_ly.Name = "txt_gainspouse_ly";
      this.txt_gainspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_gainspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_gainspouse_ly.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
      this.txt_gainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.txt_gainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_gainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_gainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
      this.txt_gainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_gainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
      this.txt_gainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_gainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
      this.txt_gainspouse_ly.Properties.ReadOnly = true;
      this.txt_gainspouse_ly.Size = new Size(112, 20);
      this.txt_gainspouse_ly.TabIndex = 1;
      this.txt_gainspouse_ly.TabStop = false;
      // 
      // panelControl6
      // 
      this.panelControl6.Appearance.BackColor = Color.LightSkyBlue;
      this.panelControl6.Appearance.BackColor2 = Color.Navy;
      this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.panelControl6.Appearance.Options.UseBackColor = true;
      this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl6.Controls.Add(this.label110);
      this.panelControl6.Location = new Point(2, 0);
      this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
      this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl6.Name = "panelControl6";
      this.panelControl6.Size = new Size(819, 24);
      this.panelControl6.TabIndex = 196;
      this.panelControl6.VisibleChanged += new EventHandler(this.panelControl5_VisibleChanged);
      // 
      // label110
      // 
      this.label110.AutoSize = true;
      this.label110.BackColor = Color.Transparent;
      this.label110.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label110.ForeColor = Color.White;
      this.label110.Location = new Point(3, 3);
      this.label110.Name = "label110";
      this.label110.Size = new Size(240, 16);
      this.label110.TabIndex = 0;
      this.label110.Text = "Gains / losses / net chargeable gains";
      // 
      // panel23
      // 
      this.panel23.Controls.Add(this.label168);
      this.panel23.Controls.Add(this.txt_exemptionself_cy);
      this.panel23.Controls.Add(this.txt_losscarriedforwardself_cy);
      this.panel23.Controls.Add(this.txt_foreignlifehighrt_cy);
      this.panel23.Controls.Add(this.txt_chargeablegainself_cy);
      this.panel23.Controls.Add(this.txt_lossforwardself_cy);
      this.panel23.Controls.Add(this.txt_lossself_cy);
      this.panel23.Controls.Add(this.txt_previousgainsrolledoverself_cy);
      this.panel23.Controls.Add(this.txt_gainself_cy);
      this.panel23.Location = new Point(385, 571);
      this.panel23.Name = "panel23";
      this.panel23.Size = new Size(116, 292);
      this.panel23.TabIndex = 216;
      // 
      // label168
      // 
      this.label168.AutoSize = true;
      this.label168.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.label168.Location = new Point(0, 0);
      this.label168.Name = "label168";
      this.label168.Size = new Size(79, 13);
      this.label168.TabIndex = 4;
      this.label168.Text = "Current Year";
      // 
      // txt_exemptionself_cy
      // 
      this.txt_exemptionself_cy.Location = new Point(2, 155);
      this.txt_exemptionself_cy.Name = "txt_exemptionself_cy";
      this.txt_exemptionself_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_exemptionself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_exemptionself_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
      this.txt_exemptionself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_exemptionself_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
      this.txt_exemptionself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_exemptionself_cy.Properties.Mask.EditMask = "#,##0";
      this.txt_exemptionself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_exemptionself_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_exemptionself_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_exemptionself_cy.Size = new Size(112, 20);
      this.txt_exemptionself_cy.TabIndex = 16;
      this.txt_exemptionself_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_exemptionself_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_exemptionself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_exemptionself_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_losscarriedforwardself_cy
      // 
      this.txt_losscarriedforwardself_cy.Location = new Point(2, 267);
      this.txt_losscarriedforwardself_cy.Name = "txt_losscarriedforwardself_cy";
      this.txt_losscarriedforwardself_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_losscarriedforwardself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_losscarriedforwardself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_losscarriedforwardself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_losscarriedforwardself_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_losscarriedforwardself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_losscarriedforwardself_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_losscarriedforwardself_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_losscarriedforwardself_cy.Size = new Size(112, 20);
      this.txt_losscarriedforwardself_cy.TabIndex = 19;
      this.txt_losscarriedforwardself_cy.Leave += new EventHandler(this.txt_losscarriedforwardself_cy_Leave);
      this.txt_losscarriedforwardself_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_losscarriedforwardself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_losscarriedforwardself_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_foreignlifehighrt_cy
      // 
      this.txt_foreignlifehighrt_cy.Location = new Point(2, 245);
      this.txt_foreignlifehighrt_cy.Name = "txt_foreignlifehighrt_cy";
      this.txt_foreignlifehighrt_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_foreignlifehighrt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_foreignlifehighrt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_foreignlifehighrt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_foreignlifehighrt_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_foreignlifehighrt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_foreignlifehighrt_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_foreignlifehighrt_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_foreignlifehighrt_cy.Size = new Size(112, 20);
      this.txt_foreignlifehighrt_cy.TabIndex = 18;
      this.txt_foreignlifehighrt_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_foreignlifehighrt_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_foreignlifehighrt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_foreignlifehighrt_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
      // 
      // txt_chargeablegainself_cy
      // 
      this.txt_chargeablegainself_cy.Location = new Point(2, 215);
      this.txt_chargeablegainself_cy.Name = "txt_chargeablegainself_cy";
      this.txt_chargeablegainself_cy.Properties.Appearance.Options.UseTextOptions = true;
      this.txt_chargeablegainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_chargeablegainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
      this.txt_chargeablegainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txt_chargeablegainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
      this.txt_chargeablegainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txt_chargeablegainself_cy.Properties.Mask.PlaceHolder = ' ';
      this.txt_chargeablegainself_cy.Properties.Mask.ShowPlaceHolders = false;
      this.txt_chargeablegainself_cy.Size = new Size(112, 20);
      this.txt_chargeablegainself_cy.TabIndex = 17;
      this.txt_chargeablegainself_cy.Leave += new EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
      this.txt_chargeablegainself_cy.KeyPress += new KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
      this.txt_chargeablegainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
      this.txt_chargeablegainself_cy.TextChanged += new EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
    }
  }
}
