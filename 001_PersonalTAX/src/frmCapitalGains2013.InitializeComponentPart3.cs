/*
 * Lays out three panels of right-aligned numeric editors: spouse current year, spouse last year
 * and self current year; last-year boxes are read-only grey and skipped by Tab.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;
using Microsoft.Office.Interop.Word;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;

#endregion;

namespace Personal_TAX
{
    public partial class frmCapitalGains2013 : frm_Master
    {
        /// <summary>
        /// Amount boxes accept only whole numbers with thousands separators, and the date boxes
        /// take day/month/year text through a regex mask.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.label52.Location = new System.Drawing.Point(1, 313);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(14, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "€";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Location = new System.Drawing.Point(1, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "€";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.txt_chargebdisposalbusinessassetspouse_cy);
            this.panel15.Controls.Add(this.dt_chargebcpodatedisposalspouse_cy);
            this.panel15.Controls.Add(this.txt_foreignlifebspouse_cy);
            this.panel15.Controls.Add(this.txt_chargegainbmediumrtspouse_cy);
            this.panel15.Controls.Add(this.txt_chargegainbmidrtspouse_cy);
            this.panel15.Controls.Add(this.txt_chargegainbhighrtspouse_cy);
            this.panel15.Controls.Add(this.txt_chargebrezonespouse_cy);
            this.panel15.Controls.Add(this.txt_chargebcpospouse_cy);
            this.panel15.Controls.Add(this.txt_chargegainblowrtspouse_cy);
            this.panel15.Controls.Add(this.label242);
            this.panel15.Location = new System.Drawing.Point(643, 43);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(119, 427);
            this.panel15.TabIndex = 201;
            // 
            // txt_chargebdisposalbusinessassetspouse_cy
            // 
            this.txt_chargebdisposalbusinessassetspouse_cy.Location = new System.Drawing.Point(3, 146);
            this.txt_chargebdisposalbusinessassetspouse_cy.Name = "txt_chargebdisposalbusinessassetspouse_cy";
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebdisposalbusinessassetspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebdisposalbusinessassetspouse_cy.TabIndex = 15;
            this.txt_chargebdisposalbusinessassetspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebdisposalbusinessassetspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebdisposalbusinessassetspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebdisposalbusinessassetspouse_cy.TextChanged += new System.EventHandler(this.txt_chargebdisposalbusinessassetspouse_cy_TextChanged);
            // 
            // dt_chargebcpodatedisposalspouse_cy
            // 
            this.dt_chargebcpodatedisposalspouse_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 296);
            this.dt_chargebcpodatedisposalspouse_cy.Name = "dt_chargebcpodatedisposalspouse_cy";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalspouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargebcpodatedisposalspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargebcpodatedisposalspouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalspouse_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargebcpodatedisposalspouse_cy.TabIndex = 13;
            // 
            // txt_foreignlifebspouse_cy
            // 
            this.txt_foreignlifebspouse_cy.Location = new System.Drawing.Point(3, 99);
            this.txt_foreignlifebspouse_cy.Name = "txt_foreignlifebspouse_cy";
            this.txt_foreignlifebspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifebspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifebspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebspouse_cy.TabIndex = 10;
            this.txt_foreignlifebspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifebspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifebspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifebspouse_cy.TextChanged += new System.EventHandler(this.txt_foreignlifebspouse_cy_TextChanged);
            // 
            // txt_chargegainbmediumrtspouse_cy
            // 
            this.txt_chargegainbmediumrtspouse_cy.Location = new System.Drawing.Point(3, 396);
            this.txt_chargegainbmediumrtspouse_cy.Name = "txt_chargegainbmediumrtspouse_cy";
            this.txt_chargegainbmediumrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmediumrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtspouse_cy.TabIndex = 8;
            this.txt_chargegainbmediumrtspouse_cy.Visible = false;
            this.txt_chargegainbmediumrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmediumrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmediumrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmediumrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // txt_chargegainbmidrtspouse_cy
            // 
            this.txt_chargegainbmidrtspouse_cy.Location = new System.Drawing.Point(5, 24);
            this.txt_chargegainbmidrtspouse_cy.Name = "txt_chargegainbmidrtspouse_cy";
            this.txt_chargegainbmidrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmidrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtspouse_cy.TabIndex = 8;
            this.txt_chargegainbmidrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmidrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmidrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmidrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // txt_chargegainbhighrtspouse_cy
            // 
            this.txt_chargegainbhighrtspouse_cy.Location = new System.Drawing.Point(3, 61);
            this.txt_chargegainbhighrtspouse_cy.Name = "txt_chargegainbhighrtspouse_cy";
            this.txt_chargegainbhighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbhighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtspouse_cy.TabIndex = 9;
            this.txt_chargegainbhighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbhighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbhighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbhighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // txt_chargebrezonespouse_cy
            // 
            this.txt_chargebrezonespouse_cy.Location = new System.Drawing.Point(3, 330);
            this.txt_chargebrezonespouse_cy.Name = "txt_chargebrezonespouse_cy";
            this.txt_chargebrezonespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezonespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezonespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezonespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebrezonespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebrezonespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezonespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebrezonespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezonespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebrezonespouse_cy.TabIndex = 14;
            this.txt_chargebrezonespouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebrezonespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebrezonespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebrezonespouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // txt_chargebcpospouse_cy
            // 
            this.txt_chargebcpospouse_cy.Location = new System.Drawing.Point(3, 243);
            this.txt_chargebcpospouse_cy.Name = "txt_chargebcpospouse_cy";
            this.txt_chargebcpospouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpospouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpospouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebcpospouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebcpospouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebcpospouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpospouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebcpospouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpospouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebcpospouse_cy.TabIndex = 12;
            this.txt_chargebcpospouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebcpospouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebcpospouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebcpospouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // txt_chargegainblowrtspouse_cy
            // 
            this.txt_chargegainblowrtspouse_cy.Location = new System.Drawing.Point(3, 201);
            this.txt_chargegainblowrtspouse_cy.Name = "txt_chargegainblowrtspouse_cy";
            this.txt_chargegainblowrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainblowrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainblowrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtspouse_cy.TabIndex = 11;
            this.txt_chargegainblowrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainblowrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainblowrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainblowrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Location = new System.Drawing.Point(3, 5);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(79, 13);
            this.label242.TabIndex = 0;
            this.label242.Text = "Current Year";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.txt_chargebdisposalbusinessassetspouse_ly);
            this.panel14.Controls.Add(this.dt_chargebcpodatedisposalspouse_ly);
            this.panel14.Controls.Add(this.txt_foreignlifebspouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainbmediumrtspouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainbmidrtspouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainbhighrtspouse_ly);
            this.panel14.Controls.Add(this.txt_chargebrezonespouse_ly);
            this.panel14.Controls.Add(this.txt_chargebcpospouse_ly);
            this.panel14.Controls.Add(this.txt_chargegainblowrtspouse_ly);
            this.panel14.Controls.Add(this.label241);
            this.panel14.Location = new System.Drawing.Point(519, 43);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(116, 427);
            this.panel14.TabIndex = 200;
            // 
            // txt_chargebdisposalbusinessassetspouse_ly
            // 
            this.txt_chargebdisposalbusinessassetspouse_ly.Location = new System.Drawing.Point(3, 146);
            this.txt_chargebdisposalbusinessassetspouse_ly.Name = "txt_chargebdisposalbusinessassetspouse_ly";
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebdisposalbusinessassetspouse_ly.Properties.ReadOnly = true;
            this.txt_chargebdisposalbusinessassetspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebdisposalbusinessassetspouse_ly.TabIndex = 205;
            this.txt_chargebdisposalbusinessassetspouse_ly.TabStop = false;
            // 
            // dt_chargebcpodatedisposalspouse_ly
            // 
            this.dt_chargebcpodatedisposalspouse_ly.EditValue = null;
            this.dt_chargebcpodatedisposalspouse_ly.Location = new System.Drawing.Point(2, 296);
            this.dt_chargebcpodatedisposalspouse_ly.Name = "dt_chargebcpodatedisposalspouse_ly";
            this.dt_chargebcpodatedisposalspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.dt_chargebcpodatedisposalspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.dt_chargebcpodatedisposalspouse_ly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalspouse_ly.Properties.ReadOnly = true;
            this.dt_chargebcpodatedisposalspouse_ly.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.dt_chargebcpodatedisposalspouse_ly.TabIndex = 204;
            this.dt_chargebcpodatedisposalspouse_ly.TabStop = false;
            // 
            // txt_foreignlifebspouse_ly
            // 
            this.txt_foreignlifebspouse_ly.Location = new System.Drawing.Point(2, 99);
            this.txt_foreignlifebspouse_ly.Name = "txt_foreignlifebspouse_ly";
            this.txt_foreignlifebspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_foreignlifebspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_foreignlifebspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_foreignlifebspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifebspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebspouse_ly.Properties.ReadOnly = true;
            this.txt_foreignlifebspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebspouse_ly.TabIndex = 1;
            this.txt_foreignlifebspouse_ly.TabStop = false;
            // 
            // txt_chargegainbmediumrtspouse_ly
            // 
            this.txt_chargegainbmediumrtspouse_ly.Location = new System.Drawing.Point(2, 396);
            this.txt_chargegainbmediumrtspouse_ly.Name = "txt_chargegainbmediumrtspouse_ly";
            this.txt_chargegainbmediumrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmediumrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmediumrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmediumrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmediumrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmediumrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbmediumrtspouse_ly.TabStop = false;
            this.txt_chargegainbmediumrtspouse_ly.Visible = false;
            // 
            // txt_chargegainbmidrtspouse_ly
            // 
            this.txt_chargegainbmidrtspouse_ly.Location = new System.Drawing.Point(2, 24);
            this.txt_chargegainbmidrtspouse_ly.Name = "txt_chargegainbmidrtspouse_ly";
            this.txt_chargegainbmidrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmidrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmidrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmidrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmidrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmidrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbmidrtspouse_ly.TabStop = false;
            // 
            // txt_chargegainbhighrtspouse_ly
            // 
            this.txt_chargegainbhighrtspouse_ly.Location = new System.Drawing.Point(2, 61);
            this.txt_chargegainbhighrtspouse_ly.Name = "txt_chargegainbhighrtspouse_ly";
            this.txt_chargegainbhighrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbhighrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbhighrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbhighrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainbhighrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtspouse_ly.TabIndex = 1;
            this.txt_chargegainbhighrtspouse_ly.TabStop = false;
            // 
            // txt_chargebrezonespouse_ly
            // 
            this.txt_chargebrezonespouse_ly.Location = new System.Drawing.Point(2, 330);
            this.txt_chargebrezonespouse_ly.Name = "txt_chargebrezonespouse_ly";
            this.txt_chargebrezonespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezonespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezonespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebrezonespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebrezonespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebrezonespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezonespouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebrezonespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezonespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezonespouse_ly.Properties.ReadOnly = true;
            this.txt_chargebrezonespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebrezonespouse_ly.TabIndex = 1;
            this.txt_chargebrezonespouse_ly.TabStop = false;
            // 
            // txt_chargebcpospouse_ly
            // 
            this.txt_chargebcpospouse_ly.Location = new System.Drawing.Point(2, 243);
            this.txt_chargebcpospouse_ly.Name = "txt_chargebcpospouse_ly";
            this.txt_chargebcpospouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpospouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpospouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebcpospouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebcpospouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebcpospouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebcpospouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpospouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpospouse_ly.Properties.ReadOnly = true;
            this.txt_chargebcpospouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebcpospouse_ly.TabIndex = 1;
            this.txt_chargebcpospouse_ly.TabStop = false;
            // 
            // txt_chargegainblowrtspouse_ly
            // 
            this.txt_chargegainblowrtspouse_ly.Location = new System.Drawing.Point(2, 201);
            this.txt_chargegainblowrtspouse_ly.Name = "txt_chargegainblowrtspouse_ly";
            this.txt_chargegainblowrtspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowrtspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowrtspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowrtspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowrtspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtspouse_ly.TabIndex = 1;
            this.txt_chargegainblowrtspouse_ly.TabStop = false;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(0, 5);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(60, 13);
            this.label241.TabIndex = 0;
            this.label241.Text = "Last Year";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.txt_chargebdisposalbusinessassetself_cy);
            this.panel13.Controls.Add(this.dt_chargebcpodatedisposalself_cy);
            this.panel13.Controls.Add(this.txt_foreignlifebself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbmediumrtself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbmidrtself_cy);
            this.panel13.Controls.Add(this.txt_chargegainbhighrtself_cy);
            this.panel13.Controls.Add(this.txt_chargebrezoneself_cy);
            this.panel13.Controls.Add(this.txt_chargebcpoself_cy);
            this.panel13.Controls.Add(this.txt_chargegainblowrtself_cy);
            this.panel13.Controls.Add(this.label240);
            this.panel13.Location = new System.Drawing.Point(373, 43);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(117, 427);
            this.panel13.TabIndex = 199;
            // 
            // txt_chargebdisposalbusinessassetself_cy
            // 
            this.txt_chargebdisposalbusinessassetself_cy.Location = new System.Drawing.Point(2, 146);
            this.txt_chargebdisposalbusinessassetself_cy.Name = "txt_chargebdisposalbusinessassetself_cy";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargebdisposalbusinessassetself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebdisposalbusinessassetself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebdisposalbusinessassetself_cy.TabIndex = 8;
            this.txt_chargebdisposalbusinessassetself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargebdisposalbusinessassetself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargebdisposalbusinessassetself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargebdisposalbusinessassetself_cy.TextChanged += new System.EventHandler(this.txt_chargebdisposalbusinessassetself_cy_TextChanged);
            // 
            // dt_chargebcpodatedisposalself_cy
            // 
            this.dt_chargebcpodatedisposalself_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalself_cy.Location = new System.Drawing.Point(2, 298);
            this.dt_chargebcpodatedisposalself_cy.Name = "dt_chargebcpodatedisposalself_cy";
            this.dt_chargebcpodatedisposalself_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargebcpodatedisposalself_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargebcpodatedisposalself_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalself_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargebcpodatedisposalself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.EditMask = @"(0?[1-9]|[12]\d|30|31)/(0?[1-9]|10|11|12)/\d{2}\d{2}?";
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargebcpodatedisposalself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargebcpodatedisposalself_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargebcpodatedisposalself_cy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargebcpodatedisposalself_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargebcpodatedisposalself_cy.TabIndex = 6;
            // 
            // txt_foreignlifebself_cy
            // 
            this.txt_foreignlifebself_cy.Location = new System.Drawing.Point(2, 99);
            this.txt_foreignlifebself_cy.Name = "txt_foreignlifebself_cy";
            this.txt_foreignlifebself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifebself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifebself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifebself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifebself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifebself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebself_cy.TabIndex = 3;
            this.txt_foreignlifebself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifebself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifebself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifebself_cy.TextChanged += new System.EventHandler(this.txt_foreignlifebself_cy_TextChanged);
            // 
            // txt_chargegainbmediumrtself_cy
            // 
            this.txt_chargegainbmediumrtself_cy.Location = new System.Drawing.Point(1, 396);
            this.txt_chargegainbmediumrtself_cy.Name = "txt_chargegainbmediumrtself_cy";
            this.txt_chargegainbmediumrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmediumrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmediumrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtself_cy.TabIndex = 1;
            this.txt_chargegainbmediumrtself_cy.Visible = false;
            this.txt_chargegainbmediumrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmediumrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmediumrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmediumrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargegainbmidrtself_cy
            // 
            this.txt_chargegainbmidrtself_cy.Location = new System.Drawing.Point(3, 24);
            this.txt_chargegainbmidrtself_cy.Name = "txt_chargegainbmidrtself_cy";
            this.txt_chargegainbmidrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbmidrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbmidrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbmidrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtself_cy.TabIndex = 1;
            this.txt_chargegainbmidrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbmidrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbmidrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbmidrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargegainbhighrtself_cy
            // 
            this.txt_chargegainbhighrtself_cy.Location = new System.Drawing.Point(2, 61);
            this.txt_chargegainbhighrtself_cy.Name = "txt_chargegainbhighrtself_cy";
            this.txt_chargegainbhighrtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainbhighrtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainbhighrtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainbhighrtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtself_cy.TabIndex = 2;
            this.txt_chargegainbhighrtself_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_chargegainbhighrtself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainbhighrtself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainbhighrtself_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtself_cy_TextChanged);
            // 
            // txt_chargebrezoneself_cy
            // 
            this.txt_chargebrezoneself_cy.Location = new System.Drawing.Point(2, 332);
            this.txt_chargebrezoneself_cy.Name = "txt_chargebrezoneself_cy";
            this.txt_chargebrezoneself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezoneself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }
    }
}
