using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        private void InitializeComponentPart8()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelfEmployedIncome2020));
        this.textEdit3.Location = new System.Drawing.Point(201, 183);
        this.textEdit3.Margin = new System.Windows.Forms.Padding(4);
        this.textEdit3.Name = "textEdit3";
        this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
        this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.textEdit3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textEdit3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.textEdit3.Properties.Mask.EditMask = "#,###,###,##0";
        this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.textEdit3.Properties.Mask.PlaceHolder = ' ';
        this.textEdit3.Properties.Mask.ShowPlaceHolders = false;
        this.textEdit3.Size = new System.Drawing.Size(149, 22);
        this.textEdit3.TabIndex = 7;
        this.textEdit3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.textEdit3.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.textEdit3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.textEdit3.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        // 
        // txt_unusedcapnotded_ly
        // 
        this.txt_unusedcapnotded_ly.Location = new System.Drawing.Point(21, 80);
        this.txt_unusedcapnotded_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_unusedcapnotded_ly.Name = "txt_unusedcapnotded_ly";
        this.txt_unusedcapnotded_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_unusedcapnotded_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_unusedcapnotded_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_unusedcapnotded_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_unusedcapnotded_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_unusedcapnotded_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_unusedcapnotded_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_unusedcapnotded_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_unusedcapnotded_ly.Properties.ReadOnly = true;
        this.txt_unusedcapnotded_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_unusedcapnotded_ly.TabIndex = 101;
        this.txt_unusedcapnotded_ly.TabStop = false;
        // 
        // label255
        // 
        this.label255.AutoSize = true;
        this.label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label255.ForeColor = System.Drawing.Color.Green;
        this.label255.Location = new System.Drawing.Point(4, 187);
        this.label255.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label255.Name = "label255";
        this.label255.Size = new System.Drawing.Size(16, 17);
        this.label255.TabIndex = 102;
        this.label255.Text = "€";
        // 
        // label254
        // 
        this.label254.AutoSize = true;
        this.label254.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label254.ForeColor = System.Drawing.Color.Green;
        this.label254.Location = new System.Drawing.Point(4, 156);
        this.label254.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label254.Name = "label254";
        this.label254.Size = new System.Drawing.Size(16, 17);
        this.label254.TabIndex = 102;
        this.label254.Text = "€";
        // 
        // label249
        // 
        this.label249.AutoSize = true;
        this.label249.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label249.ForeColor = System.Drawing.Color.Green;
        this.label249.Location = new System.Drawing.Point(4, 82);
        this.label249.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label249.Name = "label249";
        this.label249.Size = new System.Drawing.Size(16, 17);
        this.label249.TabIndex = 102;
        this.label249.Text = "€";
        // 
        // txt_unusedcap_ly
        // 
        this.txt_unusedcap_ly.Location = new System.Drawing.Point(21, 7);
        this.txt_unusedcap_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_unusedcap_ly.Name = "txt_unusedcap_ly";
        this.txt_unusedcap_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_unusedcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_unusedcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_unusedcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_unusedcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_unusedcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_unusedcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_unusedcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_unusedcap_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_unusedcap_ly.Properties.ReadOnly = true;
        this.txt_unusedcap_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_unusedcap_ly.TabIndex = 109;
        this.txt_unusedcap_ly.TabStop = false;
        // 
        // panel8
        // 
        this.panel8.Controls.Add(this.chk_unemployedfortwelvemonths_cy);
        this.panel8.Controls.Add(this.dt_newbusinesscommencementdate_cy);
        this.panel8.Controls.Add(this.label160);
        this.panel8.Controls.Add(this.label284);
        this.panel8.Controls.Add(this.label21);
        this.panel8.Controls.Add(this.txt_balchargesnotrelusc_cy);
        this.panel8.Controls.Add(this.txt_balcharges_cy);
        this.panel8.Controls.Add(this.label16);
        this.panel8.Controls.Add(this.txt_greyhoundfees_cy);
        this.panel8.Controls.Add(this.txt_stallionfees_cy);
        this.panel8.Controls.Add(this.txt_profityear_cy);
        this.panel8.Controls.Add(this.label14);
        this.panel8.Controls.Add(this.txt_adjustednetloss_cy);
        this.panel8.Controls.Add(this.label13);
        this.panel8.Controls.Add(this.txt_adjustednetprofit_cy);
        this.panel8.Location = new System.Drawing.Point(847, 42);
        this.panel8.Margin = new System.Windows.Forms.Padding(4);
        this.panel8.Name = "panel8";
        this.panel8.Size = new System.Drawing.Size(168, 456);
        this.panel8.TabIndex = 198;
        // 
        // chk_unemployedfortwelvemonths_cy
        // 
        this.chk_unemployedfortwelvemonths_cy.Location = new System.Drawing.Point(15, 422);
        this.chk_unemployedfortwelvemonths_cy.Margin = new System.Windows.Forms.Padding(4);
        this.chk_unemployedfortwelvemonths_cy.Name = "chk_unemployedfortwelvemonths_cy";
        this.chk_unemployedfortwelvemonths_cy.Properties.Caption = "";
        this.chk_unemployedfortwelvemonths_cy.Size = new System.Drawing.Size(23, 19);
        this.chk_unemployedfortwelvemonths_cy.TabIndex = 13;
        this.chk_unemployedfortwelvemonths_cy.CheckedChanged += new System.EventHandler(this.chk_unemployedfortwelvemonths_cy_CheckedChanged);
        this.chk_unemployedfortwelvemonths_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        // 
        // dt_newbusinesscommencementdate_cy
        // 
        this.dt_newbusinesscommencementdate_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
        this.dt_newbusinesscommencementdate_cy.Location = new System.Drawing.Point(17, 340);
        this.dt_newbusinesscommencementdate_cy.Margin = new System.Windows.Forms.Padding(4);
        this.dt_newbusinesscommencementdate_cy.Name = "dt_newbusinesscommencementdate_cy";
        this.dt_newbusinesscommencementdate_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.dt_newbusinesscommencementdate_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dt_newbusinesscommencementdate_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
        this.dt_newbusinesscommencementdate_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
        this.dt_newbusinesscommencementdate_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        this.dt_newbusinesscommencementdate_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
        this.dt_newbusinesscommencementdate_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.dt_newbusinesscommencementdate_cy.Properties.Mask.PlaceHolder = ' ';
        this.dt_newbusinesscommencementdate_cy.Properties.Mask.ShowPlaceHolders = false;
        this.dt_newbusinesscommencementdate_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
        this.dt_newbusinesscommencementdate_cy.Size = new System.Drawing.Size(149, 22);
        this.dt_newbusinesscommencementdate_cy.TabIndex = 12;
        this.dt_newbusinesscommencementdate_cy.EditValueChanged += new System.EventHandler(this.dt_newbusinesscommencementdate_cy_EditValueChanged);
        this.dt_newbusinesscommencementdate_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        // 
        // label160
        // 
        this.label160.AutoSize = true;
        this.label160.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label160.ForeColor = System.Drawing.Color.Black;
        this.label160.Location = new System.Drawing.Point(13, 7);
        this.label160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label160.Name = "label160";
        this.label160.Size = new System.Drawing.Size(97, 17);
        this.label160.TabIndex = 6;
        this.label160.Text = "Current Year";
        // 
        // label284
        // 
        this.label284.AutoSize = true;
        this.label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label284.ForeColor = System.Drawing.Color.Green;
        this.label284.Location = new System.Drawing.Point(0, 250);
        this.label284.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label284.Name = "label284";
        this.label284.Size = new System.Drawing.Size(16, 17);
        this.label284.TabIndex = 107;
        this.label284.Text = "€";
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label21.ForeColor = System.Drawing.Color.Green;
        this.label21.Location = new System.Drawing.Point(0, 207);
        this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(16, 17);
        this.label21.TabIndex = 107;
        this.label21.Text = "€";
        // 
        // txt_balchargesnotrelusc_cy
        // 
        this.txt_balchargesnotrelusc_cy.Location = new System.Drawing.Point(17, 246);
        this.txt_balchargesnotrelusc_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_balchargesnotrelusc_cy.Name = "txt_balchargesnotrelusc_cy";
        this.txt_balchargesnotrelusc_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_balchargesnotrelusc_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_balchargesnotrelusc_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_balchargesnotrelusc_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balchargesnotrelusc_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_balchargesnotrelusc_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_balchargesnotrelusc_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_balchargesnotrelusc_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_balchargesnotrelusc_cy.Size = new System.Drawing.Size(149, 22);
        this.txt_balchargesnotrelusc_cy.TabIndex = 11;
        this.txt_balchargesnotrelusc_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_balchargesnotrelusc_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_balchargesnotrelusc_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_balchargesnotrelusc_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        // 
        // txt_balcharges_cy
        // 
        this.txt_balcharges_cy.Location = new System.Drawing.Point(17, 203);
        this.txt_balcharges_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_balcharges_cy.Name = "txt_balcharges_cy";
        this.txt_balcharges_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_balcharges_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_balcharges_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_balcharges_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balcharges_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_balcharges_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balcharges_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_balcharges_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_balcharges_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_balcharges_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_balcharges_cy.Size = new System.Drawing.Size(149, 22);
        this.txt_balcharges_cy.TabIndex = 10;
        this.txt_balcharges_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_balcharges_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_balcharges_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_balcharges_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label16.ForeColor = System.Drawing.Color.Green;
        this.label16.Location = new System.Drawing.Point(0, 90);
        this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(16, 17);
        this.label16.TabIndex = 102;
        this.label16.Text = "€";
        // 
        // txt_greyhoundfees_cy
        // 
        this.txt_greyhoundfees_cy.Location = new System.Drawing.Point(41, 119);
        this.txt_greyhoundfees_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_greyhoundfees_cy.Name = "txt_greyhoundfees_cy";
        this.txt_greyhoundfees_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_greyhoundfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_greyhoundfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_greyhoundfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_greyhoundfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_greyhoundfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_greyhoundfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_greyhoundfees_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_greyhoundfees_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_greyhoundfees_cy.Size = new System.Drawing.Size(20, 22);
        this.txt_greyhoundfees_cy.TabIndex = 9;
        this.txt_greyhoundfees_cy.Visible = false;
        this.txt_greyhoundfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_greyhoundfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_greyhoundfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_greyhoundfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        // 
        // txt_stallionfees_cy
        // 
        this.txt_stallionfees_cy.Location = new System.Drawing.Point(8, 119);
        this.txt_stallionfees_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_stallionfees_cy.Name = "txt_stallionfees_cy";
        this.txt_stallionfees_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_stallionfees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_stallionfees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_stallionfees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_stallionfees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_stallionfees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_stallionfees_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_stallionfees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_stallionfees_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_stallionfees_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_stallionfees_cy.Size = new System.Drawing.Size(19, 22);
        this.txt_stallionfees_cy.TabIndex = 8;
        this.txt_stallionfees_cy.Visible = false;
        this.txt_stallionfees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_stallionfees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_stallionfees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_stallionfees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        // 
        // txt_profityear_cy
        // 
        this.txt_profityear_cy.Location = new System.Drawing.Point(17, 85);
        this.txt_profityear_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_profityear_cy.Name = "txt_profityear_cy";
        this.txt_profityear_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_profityear_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_profityear_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_profityear_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_profityear_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_profityear_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_profityear_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_profityear_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_profityear_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_profityear_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_profityear_cy.Size = new System.Drawing.Size(149, 22);
        this.txt_profityear_cy.TabIndex = 6;
        this.txt_profityear_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_profityear_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_profityear_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_profityear_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label14.ForeColor = System.Drawing.Color.Green;
        this.label14.Location = new System.Drawing.Point(0, 63);
        this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(16, 17);
        this.label14.TabIndex = 99;
        this.label14.Text = "€";
        // 
        // txt_adjustednetloss_cy
        // 
        this.txt_adjustednetloss_cy.Location = new System.Drawing.Point(17, 58);
        this.txt_adjustednetloss_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_adjustednetloss_cy.Name = "txt_adjustednetloss_cy";
        this.txt_adjustednetloss_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_adjustednetloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_adjustednetloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_adjustednetloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_adjustednetloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_adjustednetloss_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_adjustednetloss_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_adjustednetloss_cy.Size = new System.Drawing.Size(149, 22);
        this.txt_adjustednetloss_cy.TabIndex = 5;
        this.txt_adjustednetloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_adjustednetloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_adjustednetloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_adjustednetloss_cy.Leave += new System.EventHandler(this.txt_adjustednetloss_cy_Leave);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label13.ForeColor = System.Drawing.Color.Green;
        this.label13.Location = new System.Drawing.Point(0, 35);
        this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(16, 17);
        this.label13.TabIndex = 96;
        this.label13.Text = "€";
        // 
        // txt_adjustednetprofit_cy
        // 
        this.txt_adjustednetprofit_cy.AllowDrop = true;
        this.txt_adjustednetprofit_cy.Location = new System.Drawing.Point(17, 30);
        this.txt_adjustednetprofit_cy.Margin = new System.Windows.Forms.Padding(4);
        this.txt_adjustednetprofit_cy.Name = "txt_adjustednetprofit_cy";
        this.txt_adjustednetprofit_cy.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_adjustednetprofit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
        this.txt_adjustednetprofit_cy.Properties.AppearanceFocused.Options.UseBackColor = true;
        this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_adjustednetprofit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
        this.txt_adjustednetprofit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetprofit_cy.Properties.Mask.EditMask = "#,###,###,##0";
        this.txt_adjustednetprofit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_adjustednetprofit_cy.Properties.Mask.PlaceHolder = ' ';
        this.txt_adjustednetprofit_cy.Properties.Mask.ShowPlaceHolders = false;
        this.txt_adjustednetprofit_cy.Size = new System.Drawing.Size(149, 22);
        this.txt_adjustednetprofit_cy.TabIndex = 4;
        this.txt_adjustednetprofit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        this.txt_adjustednetprofit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        this.txt_adjustednetprofit_cy.Enter += new System.EventHandler(this.txt_adjustednetprofit_cy_Enter);
        this.txt_adjustednetprofit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
        this.txt_adjustednetprofit_cy.Leave += new System.EventHandler(this.txt_adjustednetprofit_cy_Leave);
        // 
        // panel7
        // 
        this.panel7.Controls.Add(this.label159);
        this.panel7.Controls.Add(this.label283);
        this.panel7.Controls.Add(this.label157);
        this.panel7.Controls.Add(this.txt_balchargesnotrelusc_ly);
        this.panel7.Controls.Add(this.txt_balcharges_ly);
        this.panel7.Controls.Add(this.label156);
        this.panel7.Controls.Add(this.txt_greyhoundfees_ly);
        this.panel7.Controls.Add(this.txt_stallionfees_ly);
        this.panel7.Controls.Add(this.txt_profityear_ly);
        this.panel7.Controls.Add(this.label154);
        this.panel7.Controls.Add(this.txt_adjustednetloss_ly);
        this.panel7.Controls.Add(this.label1);
        this.panel7.Controls.Add(this.txt_adjustednetprofit_ly);
        this.panel7.Location = new System.Drawing.Point(665, 48);
        this.panel7.Margin = new System.Windows.Forms.Padding(4);
        this.panel7.Name = "panel7";
        this.panel7.Size = new System.Drawing.Size(176, 451);
        this.panel7.TabIndex = 197;
        // 
        // label159
        // 
        this.label159.AutoSize = true;
        this.label159.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label159.ForeColor = System.Drawing.Color.Black;
        this.label159.Location = new System.Drawing.Point(15, 0);
        this.label159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label159.Name = "label159";
        this.label159.Size = new System.Drawing.Size(72, 17);
        this.label159.TabIndex = 6;
        this.label159.Text = "Last Year";
        // 
        // label283
        // 
        this.label283.AutoSize = true;
        this.label283.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label283.ForeColor = System.Drawing.Color.Green;
        this.label283.Location = new System.Drawing.Point(1, 242);
        this.label283.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label283.Name = "label283";
        this.label283.Size = new System.Drawing.Size(16, 17);
        this.label283.TabIndex = 107;
        this.label283.Text = "€";
        // 
        // label157
        // 
        this.label157.AutoSize = true;
        this.label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label157.ForeColor = System.Drawing.Color.Green;
        this.label157.Location = new System.Drawing.Point(1, 199);
        this.label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label157.Name = "label157";
        this.label157.Size = new System.Drawing.Size(16, 17);
        this.label157.TabIndex = 107;
        this.label157.Text = "€";
        // 
        // txt_balchargesnotrelusc_ly
        // 
        this.txt_balchargesnotrelusc_ly.Location = new System.Drawing.Point(19, 238);
        this.txt_balchargesnotrelusc_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_balchargesnotrelusc_ly.Name = "txt_balchargesnotrelusc_ly";
        this.txt_balchargesnotrelusc_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_balchargesnotrelusc_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_balchargesnotrelusc_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_balchargesnotrelusc_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balchargesnotrelusc_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balchargesnotrelusc_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_balchargesnotrelusc_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_balchargesnotrelusc_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_balchargesnotrelusc_ly.Properties.ReadOnly = true;
        this.txt_balchargesnotrelusc_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_balchargesnotrelusc_ly.TabIndex = 106;
        this.txt_balchargesnotrelusc_ly.TabStop = false;
        // 
        // txt_balcharges_ly
        // 
        this.txt_balcharges_ly.Location = new System.Drawing.Point(19, 195);
        this.txt_balcharges_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_balcharges_ly.Name = "txt_balcharges_ly";
        this.txt_balcharges_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_balcharges_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_balcharges_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_balcharges_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_balcharges_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balcharges_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_balcharges_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_balcharges_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_balcharges_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_balcharges_ly.Properties.ReadOnly = true;
        this.txt_balcharges_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_balcharges_ly.TabIndex = 106;
        this.txt_balcharges_ly.TabStop = false;
        // 
        // label156
        // 
        this.label156.AutoSize = true;
        this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label156.ForeColor = System.Drawing.Color.Green;
        this.label156.Location = new System.Drawing.Point(1, 84);
        this.label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label156.Name = "label156";
        this.label156.Size = new System.Drawing.Size(16, 17);
        this.label156.TabIndex = 102;
        this.label156.Text = "€";
        // 
        // txt_greyhoundfees_ly
        // 
        this.txt_greyhoundfees_ly.Location = new System.Drawing.Point(43, 123);
        this.txt_greyhoundfees_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_greyhoundfees_ly.Name = "txt_greyhoundfees_ly";
        this.txt_greyhoundfees_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_greyhoundfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_greyhoundfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_greyhoundfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_greyhoundfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_greyhoundfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_greyhoundfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_greyhoundfees_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_greyhoundfees_ly.Properties.ReadOnly = true;
        this.txt_greyhoundfees_ly.Size = new System.Drawing.Size(25, 22);
        this.txt_greyhoundfees_ly.TabIndex = 101;
        this.txt_greyhoundfees_ly.TabStop = false;
        this.txt_greyhoundfees_ly.Visible = false;
        // 
        // txt_stallionfees_ly
        // 
        this.txt_stallionfees_ly.Location = new System.Drawing.Point(12, 123);
        this.txt_stallionfees_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_stallionfees_ly.Name = "txt_stallionfees_ly";
        this.txt_stallionfees_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_stallionfees_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_stallionfees_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_stallionfees_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_stallionfees_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_stallionfees_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_stallionfees_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_stallionfees_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_stallionfees_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_stallionfees_ly.Properties.ReadOnly = true;
        this.txt_stallionfees_ly.Size = new System.Drawing.Size(25, 22);
        this.txt_stallionfees_ly.TabIndex = 101;
        this.txt_stallionfees_ly.TabStop = false;
        this.txt_stallionfees_ly.Visible = false;
        // 
        // txt_profityear_ly
        // 
        this.txt_profityear_ly.Location = new System.Drawing.Point(19, 78);
        this.txt_profityear_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_profityear_ly.Name = "txt_profityear_ly";
        this.txt_profityear_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_profityear_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_profityear_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_profityear_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_profityear_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_profityear_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_profityear_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_profityear_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_profityear_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_profityear_ly.Properties.ReadOnly = true;
        this.txt_profityear_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_profityear_ly.TabIndex = 101;
        this.txt_profityear_ly.TabStop = false;
        // 
        // label154
        // 
        this.label154.AutoSize = true;
        this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label154.ForeColor = System.Drawing.Color.Green;
        this.label154.Location = new System.Drawing.Point(1, 56);
        this.label154.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label154.Name = "label154";
        this.label154.Size = new System.Drawing.Size(16, 17);
        this.label154.TabIndex = 99;
        this.label154.Text = "€";
        // 
        // txt_adjustednetloss_ly
        // 
        this.txt_adjustednetloss_ly.Location = new System.Drawing.Point(19, 51);
        this.txt_adjustednetloss_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_adjustednetloss_ly.Name = "txt_adjustednetloss_ly";
        this.txt_adjustednetloss_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_adjustednetloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_adjustednetloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_adjustednetloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_adjustednetloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_adjustednetloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_adjustednetloss_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_adjustednetloss_ly.Properties.ReadOnly = true;
        this.txt_adjustednetloss_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_adjustednetloss_ly.TabIndex = 98;
        this.txt_adjustednetloss_ly.TabStop = false;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.Green;
        this.label1.Location = new System.Drawing.Point(1, 29);
        this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(16, 17);
        this.label1.TabIndex = 96;
        this.label1.Text = "€";
        // 
        // txt_adjustednetprofit_ly
        // 
        this.txt_adjustednetprofit_ly.Location = new System.Drawing.Point(19, 24);
        this.txt_adjustednetprofit_ly.Margin = new System.Windows.Forms.Padding(4);
        this.txt_adjustednetprofit_ly.Name = "txt_adjustednetprofit_ly";
        this.txt_adjustednetprofit_ly.Properties.Appearance.Options.UseTextOptions = true;
        this.txt_adjustednetprofit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.txt_adjustednetprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
        this.txt_adjustednetprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        this.txt_adjustednetprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.txt_adjustednetprofit_ly.Properties.Mask.EditMask = "#,###,##,#0";
        this.txt_adjustednetprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txt_adjustednetprofit_ly.Properties.Mask.ShowPlaceHolders = false;
        this.txt_adjustednetprofit_ly.Properties.ReadOnly = true;
        this.txt_adjustednetprofit_ly.Size = new System.Drawing.Size(149, 22);
        this.txt_adjustednetprofit_ly.TabIndex = 95;
        this.txt_adjustednetprofit_ly.TabStop = false;
        // 
        // label258
        // 
        this.label258.AutoSize = true;
        this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label258.ForeColor = System.Drawing.Color.Black;
        this.label258.Location = new System.Drawing.Point(29, 728);
        this.label258.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label258.Name = "label258";
        this.label258.Size = new System.Drawing.Size(253, 17);
        this.label258.TabIndex = 108;
        this.label258.Text = "All other specified relief capital allowances";
        // 
        // label253
        // 
        this.label253.AutoSize = true;
        this.label253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label253.ForeColor = System.Drawing.Color.Black;
        this.label253.Location = new System.Drawing.Point(29, 702);
        this.label253.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label253.Name = "label253";
        this.label253.Size = new System.Drawing.Size(407, 17);
        this.label253.TabIndex = 108;
        this.label253.Text = "Specified property relief capital allowances, as defined in S 531AAE";
        // 
        // label52
        // 
        this.label52.AutoSize = true;
        this.label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label52.ForeColor = System.Drawing.Color.Black;
        this.label52.Location = new System.Drawing.Point(29, 676);
        this.label52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label52.Name = "label52";
        this.label52.Size = new System.Drawing.Size(351, 17);
        this.label52.TabIndex = 108;
        this.label52.Text = "Specified Relief Capital allowances (as set out in Sch 25B)";
        // 
        // label302
        // 
        this.label302.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label302.ForeColor = System.Drawing.Color.Black;
        this.label302.Location = new System.Drawing.Point(29, 330);
        this.label302.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label302.Name = "label302";
        this.label302.Size = new System.Drawing.Size(207, 17);
        this.label302.TabIndex = 108;
        this.label302.Text = "Start Your Own Business Relief\r\n";
        // 
        // label282
        // 
        this.label282.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label282.ForeColor = System.Drawing.Color.Black;
        this.label282.Location = new System.Drawing.Point(29, 289);
        this.label282.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label282.Name = "label282";
        this.label282.Size = new System.Drawing.Size(593, 41);
        this.label282.TabIndex = 108;
        this.label282.Text = "Amount arising from capital allowances which were not deductible in arriving at r" +
    "elevant income for USC";
        // 
        // label23
        // 
        this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label23.ForeColor = System.Drawing.Color.Black;
        this.label23.Location = new System.Drawing.Point(29, 248);
        this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(593, 41);
        this.label23.TabIndex = 108;
        this.label23.Text = "Amount arising from capital allowances which were deductible in arriving at rele" +
    "vant income for USC";
        // 
        // label305
        // 
        this.label305.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label305.ForeColor = System.Drawing.Color.Black;
        this.label305.Location = new System.Drawing.Point(32, 462);
        this.label305.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label305.Name = "label305";
        this.label305.Size = new System.Drawing.Size(619, 42);
        this.label305.TabIndex = 105;
        this.label305.Text = "(b) Confirm that you have been unemployed for 12 months immediately preceding the" +
    " commencement date";
        // 
        // label304
        // 
        this.label304.AutoSize = true;
        this.label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label304.ForeColor = System.Drawing.Color.Black;
        this.label304.Location = new System.Drawing.Point(32, 388);
        this.label304.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label304.Name = "label304";
        this.label304.Size = new System.Drawing.Size(456, 17);
        this.label304.TabIndex = 105;
        this.label304.Text = "(a) State the date of commencement of the new business (DD/MM/YYYY)";
        // 
        // label285
        // 
        this.label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label285.ForeColor = System.Drawing.Color.Black;
        this.label285.Location = new System.Drawing.Point(29, 513);
        this.label285.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label285.Name = "label285";
        this.label285.Size = new System.Drawing.Size(297, 17);
        this.label285.TabIndex = 105;
        this.label285.Text = "Unused Capital Allowances from a prior year:";
        // 
        // label20
        // 
        this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label20.ForeColor = System.Drawing.Color.Black;
        this.label20.Location = new System.Drawing.Point(29, 217);
        this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(224, 31);
        this.label20.TabIndex = 105;
        this.label20.Text = "Balancing Charges";
        // 
        // label246
        // 
        this.label246.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label246.ForeColor = System.Drawing.Color.Black;
        this.label246.Location = new System.Drawing.Point(29, 615);
        this.label246.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label246.Name = "label246";
        this.label246.Size = new System.Drawing.Size(539, 55);
        this.label246.TabIndex = 103;
        this.label246.Text = resources.GetString("label246.Text");
        // 
        // label35
        // 
        this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label35.ForeColor = System.Drawing.Color.Black;
        this.label35.Location = new System.Drawing.Point(29, 541);
        this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(565, 77);
        this.label35.TabIndex = 103;
        this.label35.Text = resources.GetString("label35.Text");
        // 
        // label18
        // 
        this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label18.ForeColor = System.Drawing.Color.Black;
        this.label18.Location = new System.Drawing.Point(29, 175);
        this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(539, 37);
        this.label18.TabIndex = 103;
        this.label18.Text = "This should include income assessable under S. 98A(4), (Reverse Premiums in trad" +
    "ing situations) where appropriate";
        // 
        // label233
        // 
        this.label233.AutoSize = true;
        this.label233.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label233.ForeColor = System.Drawing.Color.Black;
        this.label233.Location = new System.Drawing.Point(9, 135);
        this.label233.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label233.Name = "label233";
        this.label233.Size = new System.Drawing.Size(16, 17);
        this.label233.TabIndex = 100;
        this.label233.Text = "*";
        // 
        // label17
        // 
        this.label17.BackColor = System.Drawing.Color.Transparent;
        this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label17.ForeColor = System.Drawing.Color.Black;
        this.label17.Location = new System.Drawing.Point(29, 132);
        this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(525, 35);
        this.label17.TabIndex = 100;
        this.label17.Text = "Enter the assessable profit even if this is the same as the adjusted net profit a" +
    "bove (if a loss enter 0)\r\n";
        // 
        // panelControl1
        // 
        this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
        this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
        this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.panelControl1.Appearance.Options.UseBackColor = true;
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.label58);
        this.panelControl1.Location = new System.Drawing.Point(3, 4);
        this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
        this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
        this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.Size = new System.Drawing.Size(1017, 31);
        this.panelControl1.TabIndex = 196;
        this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
        // 
        // label58
        // 
        this.label58.BackColor = System.Drawing.Color.Transparent;
        this.label58.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
     }
}
