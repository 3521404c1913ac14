using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmCapitalGains2010 : frm_Master
    {
        private void InitializeComponentPart4()
        {
            this.dt_chargeacpodatedisposalself_cy.EditValue = new DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 231);
            this.dt_chargeacpodatedisposalself_cy.Name = "dt_chargeacpodatedisposalself_cy";
            this.dt_chargeacpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargeacpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargeacpodatedisposalself_cy.Properties.MaxValue = new DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalself_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargeacpodatedisposalself_cy.TabIndex = 6;
            // 
            // txt_chargegainamidrtself_cy
            // 
            this.txt_chargegainamidrtself_cy.Location = new System.Drawing.Point(3, 23);
            this.txt_chargegainamidrtself_cy.Name = "txt_chargegainamidrtself_cy";
            this.txt_chargegainamidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainamidrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainamidrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainamidrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainamidrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainamidrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainamidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtself_cy.TabIndex = 1;
            this.txt_chargegainamidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainamidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainamidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainamidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainahighrtself_cy_TextChanged);
            // 
            // txt_foreignlifeaself_cy
            // 
            this.txt_foreignlifeaself_cy.Location = new System.Drawing.Point(3, 94);
            this.txt_foreignlifeaself_cy.Name = "txt_foreignlifeaself_cy";
            this.txt_foreignlifeaself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaself_cy.TabIndex = 3;
            this.txt_foreignlifeaself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifeaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifeaself_cy_TextChanged);
            // 
            // txt_chargegainahighrtself_cy
            // 
            this.txt_chargegainahighrtself_cy.Location = new System.Drawing.Point(3, 61);
            this.txt_chargegainahighrtself_cy.Name = "txt_chargegainahighrtself_cy";
            this.txt_chargegainahighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainahighrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainahighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtself_cy.TabIndex = 2;
            this.txt_chargegainahighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainahighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainahighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainahighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainahighrtself_cy_TextChanged);
            // 
            // txt_chargearezoneself_cy
            // 
            this.txt_chargearezoneself_cy.Location = new System.Drawing.Point(3, 261);
            this.txt_chargearezoneself_cy.Name = "txt_chargearezoneself_cy";
            this.txt_chargearezoneself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargearezoneself_cy.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargearezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargearezoneself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargearezoneself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargearezoneself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargearezoneself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargearezoneself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargearezoneself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargearezoneself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezoneself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezoneself_cy.TabIndex = 7;
            this.txt_chargearezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargearezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargearezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargearezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainalowrtself_cy_TextChanged);
            // 
            // txt_chargeacpoself_cy
            // 
            this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 171);
            this.txt_chargeacpoself_cy.Name = "txt_chargeacpoself_cy";
            this.txt_chargeacpoself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargeacpoself_cy.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargeacpoself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeacpoself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeacpoself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeacpoself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeacpoself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeacpoself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeacpoself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeacpoself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpoself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpoself_cy.TabIndex = 5;
            this.txt_chargeacpoself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeacpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeacpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeacpoself_cy.TextChanged += new System.EventHandler(this.txt_chargegainalowrtself_cy_TextChanged);
            // 
            // txt_chargegainalowrtself_cy
            // 
            this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 128);
            this.txt_chargegainalowrtself_cy.Name = "txt_chargegainalowrtself_cy";
            this.txt_chargegainalowrtself_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargegainalowrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainalowrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainalowrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtself_cy.TabIndex = 4;
            this.txt_chargegainalowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainalowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainalowrtself_cy_TextChanged);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.Location = new System.Drawing.Point(0, 3);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(79, 13);
            this.label232.TabIndex = 0;
            this.label232.Text = "Current Year";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dt_chargeacpodatedisposalself_ly);
            this.panel7.Controls.Add(this.txt_chargegainamidrtself_ly);
            this.panel7.Controls.Add(this.txt_foreignlifeaself_ly);
            this.panel7.Controls.Add(this.txt_chargegainahighrtself_ly);
            this.panel7.Controls.Add(this.txt_chargearezoneself_ly);
            this.panel7.Controls.Add(this.txt_chargeacpoself_ly);
            this.panel7.Controls.Add(this.txt_chargegainalowrtself_ly);
            this.panel7.Controls.Add(this.label231);
            this.panel7.Location = new System.Drawing.Point(250, 48);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(116, 283);
            this.panel7.TabIndex = 198;
            // 
            // dt_chargeacpodatedisposalself_ly
            // 
            this.dt_chargeacpodatedisposalself_ly.EditValue = null;
            this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 229);
            this.dt_chargeacpodatedisposalself_ly.Name = "dt_chargeacpodatedisposalself_ly";
            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargeacpodatedisposalself_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_ly.Properties.ReadOnly = true;
            this.dt_chargeacpodatedisposalself_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalself_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_chargeacpodatedisposalself_ly.TabIndex = 203;
            this.dt_chargeacpodatedisposalself_ly.TabStop = false;
            // 
            // txt_chargegainamidrtself_ly
            // 
            this.txt_chargegainamidrtself_ly.Location = new System.Drawing.Point(2, 21);
            this.txt_chargegainamidrtself_ly.Name = "txt_chargegainamidrtself_ly";
            this.txt_chargegainamidrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainamidrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainamidrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainamidrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainamidrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainamidrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainamidrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainamidrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtself_ly.TabIndex = 1;
            this.txt_chargegainamidrtself_ly.TabStop = false;
            // 
            // txt_foreignlifeaself_ly
            // 
            this.txt_foreignlifeaself_ly.Location = new System.Drawing.Point(2, 92);
            this.txt_foreignlifeaself_ly.Name = "txt_foreignlifeaself_ly";
            this.txt_foreignlifeaself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifeaself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifeaself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaself_ly.Properties.ReadOnly = true;
            this.txt_foreignlifeaself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaself_ly.TabIndex = 1;
            this.txt_foreignlifeaself_ly.TabStop = false;
            // 
            // txt_chargegainahighrtself_ly
            // 
            this.txt_chargegainahighrtself_ly.Location = new System.Drawing.Point(2, 59);
            this.txt_chargegainahighrtself_ly.Name = "txt_chargegainahighrtself_ly";
            this.txt_chargegainahighrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainahighrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainahighrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainahighrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtself_ly.TabIndex = 1;
            this.txt_chargegainahighrtself_ly.TabStop = false;
            // 
            // txt_chargearezoneself_ly
            // 
            this.txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 259);
            this.txt_chargearezoneself_ly.Name = "txt_chargearezoneself_ly";
            this.txt_chargearezoneself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargearezoneself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargearezoneself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargearezoneself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargearezoneself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargearezoneself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargearezoneself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargearezoneself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargearezoneself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezoneself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargearezoneself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargearezoneself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezoneself_ly.Properties.ReadOnly = true;
            this.txt_chargearezoneself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezoneself_ly.TabIndex = 1;
            this.txt_chargearezoneself_ly.TabStop = false;
            // 
            // txt_chargeacpoself_ly
            // 
            this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 169);
            this.txt_chargeacpoself_ly.Name = "txt_chargeacpoself_ly";
            this.txt_chargeacpoself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargeacpoself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargeacpoself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeacpoself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeacpoself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeacpoself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeacpoself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeacpoself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeacpoself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpoself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeacpoself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeacpoself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpoself_ly.Properties.ReadOnly = true;
            this.txt_chargeacpoself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpoself_ly.TabIndex = 1;
            this.txt_chargeacpoself_ly.TabStop = false;
            // 
            // txt_chargegainalowrtself_ly
            // 
            this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 126);
            this.txt_chargegainalowrtself_ly.Name = "txt_chargegainalowrtself_ly";
            this.txt_chargegainalowrtself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainalowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainalowrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainalowrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtself_ly.TabIndex = 1;
            this.txt_chargegainalowrtself_ly.TabStop = false;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(1, 1);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(60, 13);
            this.label231.TabIndex = 0;
            this.label231.Text = "Last Year";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label84);
            this.panelControl3.Location = new System.Drawing.Point(4, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(817, 24);
            this.panelControl3.TabIndex = 197;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(3, 3);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(751, 20);
            this.label84.TabIndex = 93;
            this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2010 - 30 No" +
    "vember 2010";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(10, 69);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(220, 29);
            this.label33.TabIndex = 0;
            this.label33.Text = "a) Enter amount of net gain to be charged at 25%";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(10, 137);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(220, 29);
            this.label37.TabIndex = 0;
            this.label37.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            // 
            // label88
            // 
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(10, 103);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(220, 29);
            this.label88.TabIndex = 0;
            this.label88.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies" +
    ")";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(10, 280);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(84, 13);
            this.label36.TabIndex = 0;
            this.label36.Text = "Date of disposal";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 216);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(220, 58);
            this.label22.TabIndex = 0;
            this.label22.Text = "e) Enter amount of net gain in respect of a disposal of land under Compulsory Pur" +
    "chase Order (CPO) which has accrued in 2010 by virtue of S. 542(d)";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(10, 302);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(220, 56);
            this.label38.TabIndex = 0;
            this.label38.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/releva" +
    "nt planning decisions to be charged at 80% (S. 649B)\r\n";
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(10, 172);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(225, 35);
            this.label87.TabIndex = 0;
            this.label87.Text = "d) Enter amount of net gain in respect of Venture Fund Capital to be charged at 1" +
    "5%";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(614, 30);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(48, 13);
            this.label86.TabIndex = 0;
            this.label86.Text = "Spouse";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(357, 30);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(28, 13);
            this.label85.TabIndex = 0;
            this.label85.Text = "Self";
            // 
            // pnl_ClaimReliefSpouse
            // 
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel30);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel29);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel28);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel27);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label55);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label60);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel17);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel16);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label132);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label133);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel25);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel24);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel23);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel22);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel21);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel20);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label140);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label139);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panelControl2);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label81);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label74);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label78);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label71);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label75);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label68);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label65);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label50);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label62);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label56);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label49);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label48);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label47);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label46);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label45);
            this.pnl_ClaimReliefSpouse.Location = new System.Drawing.Point(6, 661);
            this.pnl_ClaimReliefSpouse.Name = "pnl_ClaimReliefSpouse";
            this.pnl_ClaimReliefSpouse.Size = new System.Drawing.Size(763, 588);
            this.pnl_ClaimReliefSpouse.TabIndex = 202;
            this.pnl_ClaimReliefSpouse.Visible = false;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label148);
            this.panel30.Controls.Add(this.label147);
            this.panel30.Controls.Add(this.label146);
            this.panel30.Controls.Add(this.label145);
            this.panel30.Controls.Add(this.label144);
            this.panel30.Controls.Add(this.label143);
            this.panel30.Controls.Add(this.label142);
            this.panel30.Controls.Add(this.label141);
            this.panel30.Location = new System.Drawing.Point(508, 320);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(14, 260);
            this.panel30.TabIndex = 222;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.ForeColor = System.Drawing.Color.Green;
            this.label148.Location = new System.Drawing.Point(0, 241);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(14, 13);
            this.label148.TabIndex = 0;
            this.label148.Text = "€";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label147.ForeColor = System.Drawing.Color.Green;
            this.label147.Location = new System.Drawing.Point(0, 218);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(14, 13);
            this.label147.TabIndex = 0;
            this.label147.Text = "€";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label146.ForeColor = System.Drawing.Color.Green;
            this.label146.Location = new System.Drawing.Point(0, 128);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(14, 13);
            this.label146.TabIndex = 0;
            this.label146.Text = "€";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Green;
            this.label145.Location = new System.Drawing.Point(0, 188);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(14, 13);
            this.label145.TabIndex = 0;
            this.label145.Text = "€";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Green;
            this.label144.Location = new System.Drawing.Point(0, 81);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(14, 13);
            this.label144.TabIndex = 0;
            this.label144.Text = "€";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Green;
            this.label143.Location = new System.Drawing.Point(0, 62);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(14, 13);
            this.label143.TabIndex = 0;
            this.label143.Text = "€";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Green;
            this.label142.Location = new System.Drawing.Point(0, 29);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(14, 13);
            this.label142.TabIndex = 0;
            this.label142.Text = "€";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Green;
            this.label141.Location = new System.Drawing.Point(0, 0);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(14, 13);
            this.label141.TabIndex = 0;
            this.label141.Text = "€";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label138);
            this.panel29.Controls.Add(this.label137);
            this.panel29.Controls.Add(this.label136);
            this.panel29.Controls.Add(this.label135);
            this.panel29.Controls.Add(this.label134);
            this.panel29.Location = new System.Drawing.Point(506, 66);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(16, 135);
            this.panel29.TabIndex = 221;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.ForeColor = System.Drawing.Color.Green;
            this.label138.Location = new System.Drawing.Point(2, 118);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(14, 13);
            this.label138.TabIndex = 0;
            this.label138.Text = "€";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.ForeColor = System.Drawing.Color.Green;
            this.label137.Location = new System.Drawing.Point(2, 94);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(14, 13);
            this.label137.TabIndex = 0;
            this.label137.Text = "€";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.ForeColor = System.Drawing.Color.Green;
            this.label136.Location = new System.Drawing.Point(2, 66);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(14, 13);
            this.label136.TabIndex = 0;
            this.label136.Text = "€";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(2, 33);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(14, 13);
            this.label135.TabIndex = 0;
            this.label135.Text = "€";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.ForeColor = System.Drawing.Color.Green;
            this.label134.Location = new System.Drawing.Point(2, 2);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(14, 13);
            this.label134.TabIndex = 0;
            this.label134.Text = "€";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label156);
            this.panel28.Controls.Add(this.label155);
            this.panel28.Controls.Add(this.label154);
            this.panel28.Controls.Add(this.label153);
            this.panel28.Controls.Add(this.label152);
            this.panel28.Controls.Add(this.label151);
            this.panel28.Controls.Add(this.label150);
            this.panel28.Controls.Add(this.label149);
            this.panel28.Location = new System.Drawing.Point(243, 320);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(17, 259);
            this.panel28.TabIndex = 220;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ForeColor = System.Drawing.Color.Green;
            this.label156.Location = new System.Drawing.Point(4, 241);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(14, 13);
            this.label156.TabIndex = 0;
            this.label156.Text = "€";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.ForeColor = System.Drawing.Color.Green;
            this.label155.Location = new System.Drawing.Point(3, 218);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(14, 13);
            this.label155.TabIndex = 0;
            this.label155.Text = "€";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ForeColor = System.Drawing.Color.Green;
            this.label154.Location = new System.Drawing.Point(3, 128);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(14, 13);
            this.label154.TabIndex = 0;
            this.label154.Text = "€";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label153.ForeColor = System.Drawing.Color.Green;
            this.label153.Location = new System.Drawing.Point(3, 188);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(14, 13);
            this.label153.TabIndex = 0;
            this.label153.Text = "€";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label152.ForeColor = System.Drawing.Color.Green;
            this.label152.Location = new System.Drawing.Point(3, 81);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(14, 13);
            this.label152.TabIndex = 0;
            this.label152.Text = "€";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label151.ForeColor = System.Drawing.Color.Green;
            this.label151.Location = new System.Drawing.Point(3, 61);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(14, 13);
            this.label151.TabIndex = 0;
            this.label151.Text = "€";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.ForeColor = System.Drawing.Color.Green;
            this.label150.Location = new System.Drawing.Point(3, 29);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(14, 13);
            this.label150.TabIndex = 0;
            this.label150.Text = "€";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.ForeColor = System.Drawing.Color.Green;
            this.label149.Location = new System.Drawing.Point(3, 0);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(14, 13);
            this.label149.TabIndex = 0;
            this.label149.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label131);
            this.panel27.Controls.Add(this.label130);
            this.panel27.Controls.Add(this.label129);
            this.panel27.Controls.Add(this.label128);
            this.panel27.Controls.Add(this.label127);
            this.panel27.Location = new System.Drawing.Point(246, 65);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(14, 144);
            this.panel27.TabIndex = 219;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 121);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(14, 13);
            this.label131.TabIndex = 211;
            this.label131.Text = "€";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.Color.Green;
            this.label130.Location = new System.Drawing.Point(0, 94);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(14, 13);
            this.label130.TabIndex = 207;
            this.label130.Text = "€";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.Green;
            this.label129.Location = new System.Drawing.Point(0, 66);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(14, 13);
            this.label129.TabIndex = 210;
            this.label129.Text = "€";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.Green;
            this.label128.Location = new System.Drawing.Point(0, 33);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(14, 13);
            this.label128.TabIndex = 209;
            this.label128.Text = "€";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.Green;
            this.label127.Location = new System.Drawing.Point(0, 2);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(14, 13);
            this.label127.TabIndex = 208;
            this.label127.Text = "€";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(623, 27);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 13);
            this.label55.TabIndex = 218;
            this.label55.Text = "Spouse";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(365, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(28, 13);
            this.label60.TabIndex = 217;
            this.label60.Text = "Self";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.medit_otherspecify_cy);
            this.panel17.Controls.Add(this.txt_amountconsiderationself_cy);
            this.panel17.Controls.Add(this.txt_disposalsitechildself_cy);
            this.panel17.Controls.Add(this.txt_retirementreliefotheramount_cy);
        }
    }
}
