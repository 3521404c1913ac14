/*
 * Lays out part of the capital gains form: amount and date editors, headings and the spouse relief
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;




namespace Personal_TAX
{
    public partial class frmCapitalGains2018 : frm_Master
    {
        /// <summary>
        /// Current-year editors share Spin, KeyPress and Leave handlers; last-year copies are
        /// read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponentPart13()
        {
            this.txt_chargegainaentrepreviousself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainaentrepreviousself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainaentrepreviousself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainaentrepreviousself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainaentrepreviousself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainaentrepreviousself_cy.TabIndex = 10;
            this.txt_chargegainaentrepreviousself_cy.Visible = false;
            this.txt_chargegainaentrepreviousself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainaentrepreviousself_cy.TextChanged += new System.EventHandler(this.txt_chargegainalowrtself_cy_TextChanged);
            this.txt_chargegainaentrepreviousself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            // 
            // txt_chargeadisposalbusinessassetself_cy
            // 
            this.txt_chargeadisposalbusinessassetself_cy.Location = new System.Drawing.Point(4, 169);
            this.txt_chargeadisposalbusinessassetself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeadisposalbusinessassetself_cy.Name = "txt_chargeadisposalbusinessassetself_cy";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeadisposalbusinessassetself_cy.TabIndex = 9;
            this.txt_chargeadisposalbusinessassetself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeadisposalbusinessassetself_cy.TextChanged += new System.EventHandler(this.txt_chargeadisposalbusinessassetself_cy_TextChanged);
            this.txt_chargeadisposalbusinessassetself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeadisposalbusinessassetself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // dt_chargeacpodatedisposalself_cy
            // 
            this.dt_chargeacpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(4, 495);
            this.dt_chargeacpodatedisposalself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.dt_chargeacpodatedisposalself_cy.Name = "dt_chargeacpodatedisposalself_cy";
            this.dt_chargeacpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargeacpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargeacpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Size = new System.Drawing.Size(149, 22);
            this.dt_chargeacpodatedisposalself_cy.TabIndex = 6;
            this.dt_chargeacpodatedisposalself_cy.EditValueChanged += new System.EventHandler(this.dt_chargeacpodatedisposalself_cy_EditValueChanged);
            this.dt_chargeacpodatedisposalself_cy.TextChanged += new System.EventHandler(this.dt_chargeacpodatedisposalself_cy_TextChanged);
            // 
            // txt_chargegainamidrtself_cy
            // 
            this.txt_chargegainamidrtself_cy.Location = new System.Drawing.Point(4, 30);
            this.txt_chargegainamidrtself_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargegainamidrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainamidrtself_cy.TabIndex = 1;
            this.txt_chargegainamidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainamidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainamidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainamidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_foreignlifeaself_cy
            // 
            this.txt_foreignlifeaself_cy.Location = new System.Drawing.Point(4, 123);
            this.txt_foreignlifeaself_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_foreignlifeaself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifeaself_cy.TabIndex = 3;
            this.txt_foreignlifeaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifeaself_cy_TextChanged);
            this.txt_foreignlifeaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainahighrtself_cy
            // 
            this.txt_chargegainahighrtself_cy.Location = new System.Drawing.Point(4, 80);
            this.txt_chargegainahighrtself_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargegainahighrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainahighrtself_cy.TabIndex = 2;
            this.txt_chargegainahighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainahighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainahighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainahighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargearezoneself_cy
            // 
            this.txt_chargearezoneself_cy.Location = new System.Drawing.Point(4, 538);
            this.txt_chargearezoneself_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargearezoneself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargearezoneself_cy.TabIndex = 7;
            this.txt_chargearezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargearezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargearezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargearezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargeacpoself_cy
            // 
            this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(4, 423);
            this.txt_chargeacpoself_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargeacpoself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeacpoself_cy.TabIndex = 5;
            this.txt_chargeacpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeacpoself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargeacpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeacpoself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainalowrtself_cy
            // 
            this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(4, 364);
            this.txt_chargegainalowrtself_cy.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargegainalowrtself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainalowrtself_cy.TabIndex = 4;
            this.txt_chargegainalowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            this.txt_chargegainalowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.Location = new System.Drawing.Point(0, 4);
            this.label232.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(97, 17);
            this.label232.TabIndex = 0;
            this.label232.Text = "Current Year";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txt_chargegainaentrepreviousself_ly);
            this.panel7.Controls.Add(this.txt_chargeadisposalbusinessassetself_ly);
            this.panel7.Controls.Add(this.dt_chargeacpodatedisposalself_ly);
            this.panel7.Controls.Add(this.txt_chargegainamidrtself_ly);
            this.panel7.Controls.Add(this.txt_foreignlifeaself_ly);
            this.panel7.Controls.Add(this.txt_chargegainahighrtself_ly);
            this.panel7.Controls.Add(this.txt_chargearezoneself_ly);
            this.panel7.Controls.Add(this.txt_chargeacpoself_ly);
            this.panel7.Controls.Add(this.txt_chargegainalowrtself_ly);
            this.panel7.Controls.Add(this.label231);
            this.panel7.Location = new System.Drawing.Point(333, 63);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(155, 606);
            this.panel7.TabIndex = 198;
            // 
            // txt_chargegainaentrepreviousself_ly
            // 
            this.txt_chargegainaentrepreviousself_ly.Location = new System.Drawing.Point(3, 254);
            this.txt_chargegainaentrepreviousself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargegainaentrepreviousself_ly.Name = "txt_chargegainaentrepreviousself_ly";
            this.txt_chargegainaentrepreviousself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainaentrepreviousself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainaentrepreviousself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainaentrepreviousself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainaentrepreviousself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainaentrepreviousself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainaentrepreviousself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainaentrepreviousself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainaentrepreviousself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainaentrepreviousself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainaentrepreviousself_ly.Properties.ReadOnly = true;
            this.txt_chargegainaentrepreviousself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainaentrepreviousself_ly.TabIndex = 207;
            this.txt_chargegainaentrepreviousself_ly.TabStop = false;
            this.txt_chargegainaentrepreviousself_ly.Visible = false;
            // 
            // txt_chargeadisposalbusinessassetself_ly
            // 
            this.txt_chargeadisposalbusinessassetself_ly.Location = new System.Drawing.Point(3, 166);
            this.txt_chargeadisposalbusinessassetself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_chargeadisposalbusinessassetself_ly.Name = "txt_chargeadisposalbusinessassetself_ly";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.ReadOnly = true;
            this.txt_chargeadisposalbusinessassetself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeadisposalbusinessassetself_ly.TabIndex = 206;
            this.txt_chargeadisposalbusinessassetself_ly.TabStop = false;
            // 
            // dt_chargeacpodatedisposalself_ly
            // 
            this.dt_chargeacpodatedisposalself_ly.EditValue = null;
            this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(3, 494);
            this.dt_chargeacpodatedisposalself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.dt_chargeacpodatedisposalself_ly.Name = "dt_chargeacpodatedisposalself_ly";
            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargeacpodatedisposalself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargeacpodatedisposalself_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_ly.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalself_ly.Properties.ReadOnly = true;
            this.dt_chargeacpodatedisposalself_ly.Size = new System.Drawing.Size(149, 22);
            this.dt_chargeacpodatedisposalself_ly.TabIndex = 203;
            this.dt_chargeacpodatedisposalself_ly.TabStop = false;
            // 
            // txt_chargegainamidrtself_ly
            // 
            this.txt_chargegainamidrtself_ly.Location = new System.Drawing.Point(3, 27);
            this.txt_chargegainamidrtself_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargegainamidrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainamidrtself_ly.TabIndex = 1;
            this.txt_chargegainamidrtself_ly.TabStop = false;
            // 
            // txt_foreignlifeaself_ly
            // 
            this.txt_foreignlifeaself_ly.Location = new System.Drawing.Point(3, 120);
            this.txt_foreignlifeaself_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_foreignlifeaself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_foreignlifeaself_ly.TabIndex = 1;
            this.txt_foreignlifeaself_ly.TabStop = false;
            // 
            // txt_chargegainahighrtself_ly
            // 
            this.txt_chargegainahighrtself_ly.Location = new System.Drawing.Point(3, 77);
            this.txt_chargegainahighrtself_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargegainahighrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainahighrtself_ly.TabIndex = 1;
            this.txt_chargegainahighrtself_ly.TabStop = false;
            // 
            // txt_chargearezoneself_ly
            // 
            this.txt_chargearezoneself_ly.Location = new System.Drawing.Point(3, 536);
            this.txt_chargearezoneself_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargearezoneself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargearezoneself_ly.TabIndex = 1;
            this.txt_chargearezoneself_ly.TabStop = false;
            // 
            // txt_chargeacpoself_ly
            // 
            this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(3, 420);
            this.txt_chargeacpoself_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargeacpoself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargeacpoself_ly.TabIndex = 1;
            this.txt_chargeacpoself_ly.TabStop = false;
            // 
            // txt_chargegainalowrtself_ly
            // 
            this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(3, 361);
            this.txt_chargegainalowrtself_ly.Margin = new System.Windows.Forms.Padding(4);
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
            this.txt_chargegainalowrtself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_chargegainalowrtself_ly.TabIndex = 1;
            this.txt_chargegainalowrtself_ly.TabStop = false;
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(1, 1);
            this.label231.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(72, 17);
            this.label231.TabIndex = 0;
            this.label231.Text = "Last Year";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label84);
            this.panelControl3.Location = new System.Drawing.Point(5, 4);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1089, 31);
            this.panelControl3.TabIndex = 197;
            this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.White;
            this.label84.Location = new System.Drawing.Point(4, 4);
            this.label84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(1001, 26);
            this.label84.TabIndex = 93;
            this.label84.Text = "In respect of net chargeable gains that arose in the period 1 January 2018 - 30 N" +
    "ovember 2018";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(13, 90);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(293, 38);
            this.label33.TabIndex = 0;
            this.label33.Text = "a) Enter amount of net gain to be charged at 33%";
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(13, 179);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(293, 38);
            this.label37.TabIndex = 0;
            this.label37.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            // 
            // label88
            // 
            this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(13, 135);
            this.label88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(293, 38);
            this.label88.TabIndex = 0;
            this.label88.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies" +
    ")";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(13, 561);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(104, 17);
            this.label36.TabIndex = 0;
            this.label36.Text = "Date of disposal";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(13, 476);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(293, 76);
            this.label22.TabIndex = 0;
            this.label22.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Pur" +
    "chase Order (CPO) which has accrued in 2018 by virtue of S. 542(1)(d)";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(13, 596);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(293, 73);
            this.label38.TabIndex = 0;
            this.label38.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/releva" +
    "nt planning decisions to be charged at 80% (S. 649B)\r\n";
            // 
            // label87
            // 
            this.label87.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(13, 421);
            this.label87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(300, 46);
            this.label87.TabIndex = 0;
            this.label87.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 1" +
    "5%";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(819, 39);
            this.label86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(59, 17);
            this.label86.TabIndex = 0;
            this.label86.Text = "Spouse";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(476, 39);
            this.label85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(33, 17);
            this.label85.TabIndex = 0;
            this.label85.Text = "Self";
            // 
            // pnl_ClaimReliefSpouse
            // 
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label204);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.btn_ClaimFarm);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel29);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel27);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label55);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label60);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel17);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel16);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label132);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label133);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel21);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panel20);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label140);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label139);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.panelControl2);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label50);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label49);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label48);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label47);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label46);
            this.pnl_ClaimReliefSpouse.Controls.Add(this.label45);
            this.pnl_ClaimReliefSpouse.Location = new System.Drawing.Point(8, 1046);
            this.pnl_ClaimReliefSpouse.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ClaimReliefSpouse.Name = "pnl_ClaimReliefSpouse";
            this.pnl_ClaimReliefSpouse.Size = new System.Drawing.Size(1033, 469);
            this.pnl_ClaimReliefSpouse.TabIndex = 202;
            this.pnl_ClaimReliefSpouse.Visible = false;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label204.Location = new System.Drawing.Point(463, 433);
            this.label204.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(289, 17);
            this.label204.TabIndex = 404;
            this.label204.Text = "Relief under Section 604B (farm restructuring)";
            // 
            // btn_ClaimFarm
            // 
            this.btn_ClaimFarm.Location = new System.Drawing.Point(868, 428);
            this.btn_ClaimFarm.Margin = new System.Windows.Forms.Padding(4);
            this.btn_ClaimFarm.Name = "btn_ClaimFarm";
            this.btn_ClaimFarm.Size = new System.Drawing.Size(144, 30);
            this.btn_ClaimFarm.TabIndex = 403;
            this.btn_ClaimFarm.Text = "Add Details";
            this.btn_ClaimFarm.Click += new System.EventHandler(this.btn_ClaimFarm_Click);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label138);
            this.panel29.Controls.Add(this.label137);
            this.panel29.Controls.Add(this.label136);
            this.panel29.Controls.Add(this.label135);
            this.panel29.Controls.Add(this.label134);
            this.panel29.Location = new System.Drawing.Point(675, 86);
            this.panel29.Margin = new System.Windows.Forms.Padding(4);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(21, 177);
            this.panel29.TabIndex = 221;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.ForeColor = System.Drawing.Color.Green;
            this.label138.Location = new System.Drawing.Point(3, 154);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(17, 17);
            this.label138.TabIndex = 0;
            this.label138.Text = "€";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.ForeColor = System.Drawing.Color.Green;
            this.label137.Location = new System.Drawing.Point(3, 123);
            this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(17, 17);
            this.label137.TabIndex = 0;
            this.label137.Text = "€";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.ForeColor = System.Drawing.Color.Green;
            this.label136.Location = new System.Drawing.Point(3, 86);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(17, 17);
            this.label136.TabIndex = 0;
            this.label136.Text = "€";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(3, 43);
            this.label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(17, 17);
            this.label135.TabIndex = 0;
            this.label135.Text = "€";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.ForeColor = System.Drawing.Color.Green;
            this.label134.Location = new System.Drawing.Point(3, 3);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(17, 17);
            this.label134.TabIndex = 0;
            this.label134.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label131);
            this.panel27.Controls.Add(this.label130);
            this.panel27.Controls.Add(this.label129);
            this.panel27.Controls.Add(this.label128);
            this.panel27.Controls.Add(this.label127);
            this.panel27.Location = new System.Drawing.Point(328, 85);
            this.panel27.Margin = new System.Windows.Forms.Padding(4);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(19, 188);
            this.panel27.TabIndex = 219;
        }
    }
}
