/*
 * Sets up the form's current-year and last-year amount and date editors, with their panels, masks
 * and shared event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Data.SqlClient;
using Microsoft.Win32;
using DevExpress.XtraReports.UI;

namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : frm_Master
    {
        /// <summary>
        /// Last-year fields are read-only and skipped by Tab, while the editable current-year
        /// fields share Leave, KeyPress and Spin handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.txt_chargeacpospouse_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeacpospouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeacpospouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpospouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpospouse_cy.TabIndex = 12;
            this.txt_chargeacpospouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeacpospouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeacpospouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeacpospouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // txt_chargegainalowrtspouse_cy
            // 
            this.txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(3, 194);
            this.txt_chargegainalowrtspouse_cy.Name = "txt_chargegainalowrtspouse_cy";
            this.txt_chargegainalowrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtspouse_cy.TabIndex = 11;
            this.txt_chargegainalowrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainalowrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(0, 6);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(79, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Current Year";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_chargeadisposalbusinessassetspouse_ly);
            this.panel9.Controls.Add(this.dt_chargeacpodatedisposalspouse_ly);
            this.panel9.Controls.Add(this.txt_chargegainamidrtspouse_ly);
            this.panel9.Controls.Add(this.txt_foreignlifeaspouse_ly);
            this.panel9.Controls.Add(this.txt_chargegainahighrtspouse_ly);
            this.panel9.Controls.Add(this.txt_chargearezonespouse_ly);
            this.panel9.Controls.Add(this.txt_chargeacpospouse_ly);
            this.panel9.Controls.Add(this.txt_chargegainalowrtspouse_ly);
            this.panel9.Controls.Add(this.label229);
            this.panel9.Location = new System.Drawing.Point(519, 45);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(116, 387);
            this.panel9.TabIndex = 200;
            // 
            // txt_chargeadisposalbusinessassetspouse_ly
            // 
            this.txt_chargeadisposalbusinessassetspouse_ly.Location = new System.Drawing.Point(2, 130);
            this.txt_chargeadisposalbusinessassetspouse_ly.Name = "txt_chargeadisposalbusinessassetspouse_ly";
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetspouse_ly.Properties.ReadOnly = true;
            this.txt_chargeadisposalbusinessassetspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeadisposalbusinessassetspouse_ly.TabIndex = 206;
            this.txt_chargeadisposalbusinessassetspouse_ly.TabStop = false;
            // 
            // dt_chargeacpodatedisposalspouse_ly
            // 
            this.dt_chargeacpodatedisposalspouse_ly.EditValue = null;
            this.dt_chargeacpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 295);
            this.dt_chargeacpodatedisposalspouse_ly.Name = "dt_chargeacpodatedisposalspouse_ly";
            this.dt_chargeacpodatedisposalspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargeacpodatedisposalspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargeacpodatedisposalspouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalspouse_ly.Properties.ReadOnly = true;
            this.dt_chargeacpodatedisposalspouse_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_chargeacpodatedisposalspouse_ly.TabIndex = 204;
            this.dt_chargeacpodatedisposalspouse_ly.TabStop = false;
            // 
            // txt_chargegainamidrtspouse_ly
            // 
            this.txt_chargegainamidrtspouse_ly.Location = new System.Drawing.Point(2, 23);
            this.txt_chargegainamidrtspouse_ly.Name = "txt_chargegainamidrtspouse_ly";
            this.txt_chargegainamidrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainamidrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainamidrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainamidrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainamidrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainamidrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainamidrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainamidrtspouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainamidrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainamidrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtspouse_ly.TabIndex = 1;
            this.txt_chargegainamidrtspouse_ly.TabStop = false;
            // 
            // txt_foreignlifeaspouse_ly
            // 
            this.txt_foreignlifeaspouse_ly.Location = new System.Drawing.Point(2, 95);
            this.txt_foreignlifeaspouse_ly.Name = "txt_foreignlifeaspouse_ly";
            this.txt_foreignlifeaspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifeaspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifeaspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifeaspouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_foreignlifeaspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaspouse_ly.Properties.ReadOnly = true;
            this.txt_foreignlifeaspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaspouse_ly.TabIndex = 1;
            this.txt_foreignlifeaspouse_ly.TabStop = false;
            // 
            // txt_chargegainahighrtspouse_ly
            // 
            this.txt_chargegainahighrtspouse_ly.Location = new System.Drawing.Point(2, 62);
            this.txt_chargegainahighrtspouse_ly.Name = "txt_chargegainahighrtspouse_ly";
            this.txt_chargegainahighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainahighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainahighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainahighrtspouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainahighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainahighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtspouse_ly.TabIndex = 1;
            this.txt_chargegainahighrtspouse_ly.TabStop = false;
            // 
            // txt_chargearezonespouse_ly
            // 
            this.txt_chargearezonespouse_ly.Location = new System.Drawing.Point(2, 325);
            this.txt_chargearezonespouse_ly.Name = "txt_chargearezonespouse_ly";
            this.txt_chargearezonespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargearezonespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargearezonespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargearezonespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargearezonespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargearezonespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezonespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargearezonespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezonespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargearezonespouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargearezonespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezonespouse_ly.Properties.ReadOnly = true;
            this.txt_chargearezonespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezonespouse_ly.TabIndex = 1;
            this.txt_chargearezonespouse_ly.TabStop = false;
            // 
            // txt_chargeacpospouse_ly
            // 
            this.txt_chargeacpospouse_ly.Location = new System.Drawing.Point(2, 235);
            this.txt_chargeacpospouse_ly.Name = "txt_chargeacpospouse_ly";
            this.txt_chargeacpospouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeacpospouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeacpospouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeacpospouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeacpospouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeacpospouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpospouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeacpospouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpospouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeacpospouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeacpospouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpospouse_ly.Properties.ReadOnly = true;
            this.txt_chargeacpospouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpospouse_ly.TabIndex = 1;
            this.txt_chargeacpospouse_ly.TabStop = false;
            // 
            // txt_chargegainalowrtspouse_ly
            // 
            this.txt_chargegainalowrtspouse_ly.Location = new System.Drawing.Point(2, 192);
            this.txt_chargegainalowrtspouse_ly.Name = "txt_chargegainalowrtspouse_ly";
            this.txt_chargegainalowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainalowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainalowrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainalowrtspouse_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainalowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainalowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtspouse_ly.TabIndex = 1;
            this.txt_chargegainalowrtspouse_ly.TabStop = false;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(1, 4);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(60, 13);
            this.label229.TabIndex = 0;
            this.label229.Text = "Last Year";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txt_chargeadisposalbusinessassetself_cy);
            this.panel8.Controls.Add(this.dt_chargeacpodatedisposalself_cy);
            this.panel8.Controls.Add(this.txt_chargegainamidrtself_cy);
            this.panel8.Controls.Add(this.txt_foreignlifeaself_cy);
            this.panel8.Controls.Add(this.txt_chargegainahighrtself_cy);
            this.panel8.Controls.Add(this.txt_chargearezoneself_cy);
            this.panel8.Controls.Add(this.txt_chargeacpoself_cy);
            this.panel8.Controls.Add(this.txt_chargegainalowrtself_cy);
            this.panel8.Controls.Add(this.label232);
            this.panel8.Location = new System.Drawing.Point(373, 46);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(117, 386);
            this.panel8.TabIndex = 199;
            // 
            // txt_chargeadisposalbusinessassetself_cy
            // 
            this.txt_chargeadisposalbusinessassetself_cy.Location = new System.Drawing.Point(3, 129);
            this.txt_chargeadisposalbusinessassetself_cy.Name = "txt_chargeadisposalbusinessassetself_cy";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeadisposalbusinessassetself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeadisposalbusinessassetself_cy.TabIndex = 9;
            this.txt_chargeadisposalbusinessassetself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeadisposalbusinessassetself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeadisposalbusinessassetself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeadisposalbusinessassetself_cy.TextChanged += new System.EventHandler(this.txt_chargeadisposalbusinessassetself_cy_TextChanged);
            // 
            // dt_chargeacpodatedisposalself_cy
            // 
            this.dt_chargeacpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalself_cy.Location = new System.Drawing.Point(3, 294);
            this.dt_chargeacpodatedisposalself_cy.Name = "dt_chargeacpodatedisposalself_cy";
            this.dt_chargeacpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargeacpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.RegEx));
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargeacpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargeacpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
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
            this.txt_chargegainamidrtself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainamidrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainamidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtself_cy.TabIndex = 1;
            this.txt_chargegainamidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainamidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainamidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainamidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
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
            this.txt_foreignlifeaself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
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
            this.txt_chargegainahighrtself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainahighrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainahighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtself_cy.TabIndex = 2;
            this.txt_chargegainahighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainahighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainahighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainahighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargearezoneself_cy
            // 
            this.txt_chargearezoneself_cy.Location = new System.Drawing.Point(3, 324);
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
            this.txt_chargearezoneself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargearezoneself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargearezoneself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezoneself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezoneself_cy.TabIndex = 7;
            this.txt_chargearezoneself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargearezoneself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargearezoneself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargearezoneself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargeacpoself_cy
            // 
            this.txt_chargeacpoself_cy.Location = new System.Drawing.Point(3, 234);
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
            this.txt_chargeacpoself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeacpoself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeacpoself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpoself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpoself_cy.TabIndex = 5;
            this.txt_chargeacpoself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargeacpoself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeacpoself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeacpoself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargegainalowrtself_cy
            // 
            this.txt_chargegainalowrtself_cy.Location = new System.Drawing.Point(3, 191);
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
            this.txt_chargegainalowrtself_cy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainalowrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainalowrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtself_cy.TabIndex = 4;
            this.txt_chargegainalowrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainalowrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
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
            this.panel7.Controls.Add(this.txt_chargeadisposalbusinessassetself_ly);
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
            this.panel7.Size = new System.Drawing.Size(116, 384);
            this.panel7.TabIndex = 198;
            // 
            // txt_chargeadisposalbusinessassetself_ly
            // 
            this.txt_chargeadisposalbusinessassetself_ly.Location = new System.Drawing.Point(2, 127);
            this.txt_chargeadisposalbusinessassetself_ly.Name = "txt_chargeadisposalbusinessassetself_ly";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeadisposalbusinessassetself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetself_ly.Properties.ReadOnly = true;
            this.txt_chargeadisposalbusinessassetself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeadisposalbusinessassetself_ly.TabIndex = 206;
            this.txt_chargeadisposalbusinessassetself_ly.TabStop = false;
            // 
            // dt_chargeacpodatedisposalself_ly
            // 
            this.dt_chargeacpodatedisposalself_ly.EditValue = null;
            this.dt_chargeacpodatedisposalself_ly.Location = new System.Drawing.Point(2, 292);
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
            this.txt_chargegainamidrtself_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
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
            this.txt_foreignlifeaself_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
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
            this.txt_chargegainahighrtself_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargegainahighrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainahighrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtself_ly.TabIndex = 1;
            this.txt_chargegainahighrtself_ly.TabStop = false;
            // 
            // txt_chargearezoneself_ly
            // 
            this.txt_chargearezoneself_ly.Location = new System.Drawing.Point(2, 322);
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
            this.txt_chargearezoneself_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargearezoneself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezoneself_ly.Properties.ReadOnly = true;
            this.txt_chargearezoneself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezoneself_ly.TabIndex = 1;
            this.txt_chargearezoneself_ly.TabStop = false;
            // 
            // txt_chargeacpoself_ly
            // 
            this.txt_chargeacpoself_ly.Location = new System.Drawing.Point(2, 232);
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
            this.txt_chargeacpoself_ly.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(DevExpress.XtraEditors.Mask.MaskType.Numeric));
            this.txt_chargeacpoself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpoself_ly.Properties.ReadOnly = true;
            this.txt_chargeacpoself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpoself_ly.TabIndex = 1;
            this.txt_chargeacpoself_ly.TabStop = false;
            // 
            // txt_chargegainalowrtself_ly
            // 
            this.txt_chargegainalowrtself_ly.Location = new System.Drawing.Point(2, 189);
            this.txt_chargegainalowrtself_ly.Name = "txt_chargegainalowrtself_ly";
            this.txt_chargegainalowrtself_ly.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseForeColor = true;
            this.txt_chargegainalowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
        }
    }
}
