/*
 * Sets layout, formatting and event wiring for a block of form controls: hidden, right-aligned
 * certificate amount boxes, and a panel of ten spouse certificate number and date rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.ComponentModel.Design;
using Microsoft.Win32;
using Personal_TAX;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Newtonsoft.Json;
using PT_BusinessLayer;
using System.Management;
using DevExpress.XtraCharts;
using System.Net.Mail;
using PT_WinDataLayer;
using System.Resources;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using Excel = Microsoft.Office.Interop.Excel;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        /// <summary>
        /// All ten certificate number boxes share the txt_approvedbodies_cy_TextChanged and
        /// txt_amount_KeyPress handlers. Each date box has its own EditValueChanged handler, allows
        /// null input and starts at 1 January 2007.
        /// </summary>
        private void InitializeComponentPart35()
        {
            // 
            // txt_EiiCertamountself6
            // 
            this.txt_EiiCertamountself6.Name = "txt_EiiCertamountself6";
            this.txt_EiiCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself6.TabIndex = 12;
            this.txt_EiiCertamountself6.Visible = false;
            // 
            // txt_EiiCertamountspouse1
            // 
            this.txt_EiiCertamountspouse1.Location = new System.Drawing.Point(622, 859);
            this.txt_EiiCertamountspouse1.Name = "txt_EiiCertamountspouse1";
            this.txt_EiiCertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse1.TabIndex = 23;
            this.txt_EiiCertamountspouse1.Visible = false;
            // 
            // txt_EiiCertamountself5
            // 
            this.txt_EiiCertamountself5.Location = new System.Drawing.Point(360, 949);
            this.txt_EiiCertamountself5.Name = "txt_EiiCertamountself5";
            this.txt_EiiCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself5.TabIndex = 11;
            this.txt_EiiCertamountself5.Visible = false;
            // 
            // txt_EiiCertamountself4
            // 
            this.txt_EiiCertamountself4.Location = new System.Drawing.Point(360, 928);
            this.txt_EiiCertamountself4.Name = "txt_EiiCertamountself4";
            this.txt_EiiCertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself4.TabIndex = 10;
            this.txt_EiiCertamountself4.Visible = false;
            // 
            // txt_EiiCertamountself3
            // 
            this.txt_EiiCertamountself3.Location = new System.Drawing.Point(360, 907);
            this.txt_EiiCertamountself3.Name = "txt_EiiCertamountself3";
            this.txt_EiiCertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself3.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself3.TabIndex = 9;
            this.txt_EiiCertamountself3.Visible = false;
            // 
            // txt_EiiCertamountself2
            // 
            this.txt_EiiCertamountself2.Location = new System.Drawing.Point(360, 886);
            this.txt_EiiCertamountself2.Name = "txt_EiiCertamountself2";
            this.txt_EiiCertamountself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself2.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself2.TabIndex = 8;
            this.txt_EiiCertamountself2.Visible = false;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(9, 407);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(270, 36);
            this.label55.TabIndex = 214;
            this.label55.Text = "(iv) Amount claimed in 2020 but unused and carried forward into 2021 ";
            // 
            // txt_EiiCertamountself1
            // 
            this.txt_EiiCertamountself1.Location = new System.Drawing.Point(360, 864);
            this.txt_EiiCertamountself1.Name = "txt_EiiCertamountself1";
            this.txt_EiiCertamountself1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself1.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself1.TabIndex = 7;
            this.txt_EiiCertamountself1.Visible = false;
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(9, 366);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(270, 40);
            this.label56.TabIndex = 213;
            this.label56.Text = "(iii) Amount claimed in previous years and carried forward into 2020 (Max qualifying relief = €150,000)";
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.label647);
            this.panel74.Controls.Add(this.label648);
            this.panel74.Controls.Add(this.dt_certdatespouse10);
            this.panel74.Controls.Add(this.dt_certdatespouse9);
            this.panel74.Controls.Add(this.dt_certdatespouse8);
            this.panel74.Controls.Add(this.dt_certdatespouse7);
            this.panel74.Controls.Add(this.dt_certdatespouse6);
            this.panel74.Controls.Add(this.dt_certdatespouse5);
            this.panel74.Controls.Add(this.dt_certdatespouse4);
            this.panel74.Controls.Add(this.dt_certdatespouse3);
            this.panel74.Controls.Add(this.dt_certdatespouse2);
            this.panel74.Controls.Add(this.dt_certdatespouse1);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_10);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_9);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_8);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_7);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_6);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_5);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_4);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_3);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_2);
            this.panel74.Controls.Add(this.txt_Certsthreeyears_certnumberspouse_1);
            this.panel74.Controls.Add(this.txt_amtsharesthreeyearsbeforespouse);
            this.panel74.Controls.Add(this.label332);
            this.panel74.Controls.Add(this.txt_amtclaimedcarryfwdspouse);
            this.panel74.Controls.Add(this.txt_amtclaimedcarryfwdnotusedspouse);
            this.panel74.Controls.Add(this.label49);
            this.panel74.Controls.Add(this.label48);
            this.panel74.Location = new System.Drawing.Point(525, 56);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(230, 390);
            this.panel74.TabIndex = 208;
            // 
            // label647
            // 
            this.label647.AutoSize = true;
            this.label647.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label647.Location = new System.Drawing.Point(163, 42);
            this.label647.Name = "label647";
            this.label647.Size = new System.Drawing.Size(30, 13);
            this.label647.TabIndex = 238;
            this.label647.Text = "Date";
            // 
            // label648
            // 
            this.label648.AutoSize = true;
            this.label648.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label648.Location = new System.Drawing.Point(25, 42);
            this.label648.Name = "label648";
            this.label648.Size = new System.Drawing.Size(99, 13);
            this.label648.TabIndex = 237;
            this.label648.Text = "Certificate number ";
            // 
            // dt_certdatespouse10
            // 
            this.dt_certdatespouse10.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse10.Location = new System.Drawing.Point(133, 280);
            this.dt_certdatespouse10.Name = "dt_certdatespouse10";
            this.dt_certdatespouse10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse10.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse10.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse10.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse10.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse10.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse10.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse10.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse10.TabIndex = 20;
            this.dt_certdatespouse10.EditValueChanged += new System.EventHandler(this.dt_certdatespouse10_EditValueChanged);
            // 
            // dt_certdatespouse9
            // 
            this.dt_certdatespouse9.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse9.Location = new System.Drawing.Point(133, 256);
            this.dt_certdatespouse9.Name = "dt_certdatespouse9";
            this.dt_certdatespouse9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse9.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse9.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse9.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse9.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse9.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse9.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse9.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse9.TabIndex = 18;
            this.dt_certdatespouse9.EditValueChanged += new System.EventHandler(this.dt_certdatespouse9_EditValueChanged);
            // 
            // dt_certdatespouse8
            // 
            this.dt_certdatespouse8.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse8.Location = new System.Drawing.Point(133, 232);
            this.dt_certdatespouse8.Name = "dt_certdatespouse8";
            this.dt_certdatespouse8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse8.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse8.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse8.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse8.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse8.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse8.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse8.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse8.TabIndex = 16;
            this.dt_certdatespouse8.EditValueChanged += new System.EventHandler(this.dt_certdatespouse8_EditValueChanged);
            // 
            // dt_certdatespouse7
            // 
            this.dt_certdatespouse7.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse7.Location = new System.Drawing.Point(133, 208);
            this.dt_certdatespouse7.Name = "dt_certdatespouse7";
            this.dt_certdatespouse7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse7.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse7.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse7.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse7.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse7.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse7.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse7.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse7.TabIndex = 14;
            this.dt_certdatespouse7.EditValueChanged += new System.EventHandler(this.dt_certdatespouse7_EditValueChanged);
            // 
            // dt_certdatespouse6
            // 
            this.dt_certdatespouse6.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse6.Location = new System.Drawing.Point(133, 184);
            this.dt_certdatespouse6.Name = "dt_certdatespouse6";
            this.dt_certdatespouse6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse6.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse6.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse6.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse6.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse6.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse6.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse6.TabIndex = 12;
            this.dt_certdatespouse6.EditValueChanged += new System.EventHandler(this.dt_certdatespouse6_EditValueChanged);
            // 
            // dt_certdatespouse5
            // 
            this.dt_certdatespouse5.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse5.Location = new System.Drawing.Point(133, 160);
            this.dt_certdatespouse5.Name = "dt_certdatespouse5";
            this.dt_certdatespouse5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse5.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse5.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse5.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse5.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse5.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse5.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse5.TabIndex = 10;
            this.dt_certdatespouse5.EditValueChanged += new System.EventHandler(this.dt_certdatespouse5_EditValueChanged);
            // 
            // dt_certdatespouse4
            // 
            this.dt_certdatespouse4.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse4.Location = new System.Drawing.Point(133, 136);
            this.dt_certdatespouse4.Name = "dt_certdatespouse4";
            this.dt_certdatespouse4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse4.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse4.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse4.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse4.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse4.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse4.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse4.TabIndex = 8;
            this.dt_certdatespouse4.EditValueChanged += new System.EventHandler(this.dt_certdatespouse4_EditValueChanged);
            // 
            // dt_certdatespouse3
            // 
            this.dt_certdatespouse3.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse3.Location = new System.Drawing.Point(133, 112);
            this.dt_certdatespouse3.Name = "dt_certdatespouse3";
            this.dt_certdatespouse3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse3.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse3.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse3.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse3.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse3.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse3.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse3.TabIndex = 6;
            this.dt_certdatespouse3.EditValueChanged += new System.EventHandler(this.dt_certdatespouse3_EditValueChanged);
            // 
            // dt_certdatespouse2
            // 
            this.dt_certdatespouse2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse2.Location = new System.Drawing.Point(133, 88);
            this.dt_certdatespouse2.Name = "dt_certdatespouse2";
            this.dt_certdatespouse2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse2.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse2.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse2.TabIndex = 4;
            this.dt_certdatespouse2.EditValueChanged += new System.EventHandler(this.dt_certdatespouse2_EditValueChanged);
            // 
            // dt_certdatespouse1
            // 
            this.dt_certdatespouse1.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdatespouse1.Location = new System.Drawing.Point(133, 64);
            this.dt_certdatespouse1.Name = "dt_certdatespouse1";
            this.dt_certdatespouse1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdatespouse1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdatespouse1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdatespouse1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdatespouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdatespouse1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdatespouse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdatespouse1.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdatespouse1.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdatespouse1.Size = new System.Drawing.Size(90, 20);
            this.dt_certdatespouse1.TabIndex = 2;
            this.dt_certdatespouse1.EditValueChanged += new System.EventHandler(this.dt_certdatespouse1_EditValueChanged);
            // 
            // txt_Certsthreeyears_certnumberspouse_10
            // 
            this.txt_Certsthreeyears_certnumberspouse_10.Location = new System.Drawing.Point(18, 280);
            this.txt_Certsthreeyears_certnumberspouse_10.Name = "txt_Certsthreeyears_certnumberspouse_10";
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_10.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_10.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_10.TabIndex = 19;
            this.txt_Certsthreeyears_certnumberspouse_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_9
            // 
            this.txt_Certsthreeyears_certnumberspouse_9.Location = new System.Drawing.Point(18, 256);
            this.txt_Certsthreeyears_certnumberspouse_9.Name = "txt_Certsthreeyears_certnumberspouse_9";
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_9.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_9.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_9.TabIndex = 17;
            this.txt_Certsthreeyears_certnumberspouse_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_8
            // 
            this.txt_Certsthreeyears_certnumberspouse_8.Location = new System.Drawing.Point(18, 232);
            this.txt_Certsthreeyears_certnumberspouse_8.Name = "txt_Certsthreeyears_certnumberspouse_8";
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_8.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_8.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_8.TabIndex = 15;
            this.txt_Certsthreeyears_certnumberspouse_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_7
            // 
            this.txt_Certsthreeyears_certnumberspouse_7.Location = new System.Drawing.Point(18, 208);
            this.txt_Certsthreeyears_certnumberspouse_7.Name = "txt_Certsthreeyears_certnumberspouse_7";
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_7.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_7.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_7.TabIndex = 13;
            this.txt_Certsthreeyears_certnumberspouse_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_6
            // 
            this.txt_Certsthreeyears_certnumberspouse_6.Location = new System.Drawing.Point(18, 184);
            this.txt_Certsthreeyears_certnumberspouse_6.Name = "txt_Certsthreeyears_certnumberspouse_6";
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_6.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_6.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_6.TabIndex = 11;
            this.txt_Certsthreeyears_certnumberspouse_6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_5
            // 
            this.txt_Certsthreeyears_certnumberspouse_5.Location = new System.Drawing.Point(18, 160);
            this.txt_Certsthreeyears_certnumberspouse_5.Name = "txt_Certsthreeyears_certnumberspouse_5";
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_5.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_5.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_5.TabIndex = 9;
            this.txt_Certsthreeyears_certnumberspouse_5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_4
            // 
            this.txt_Certsthreeyears_certnumberspouse_4.Location = new System.Drawing.Point(18, 136);
            this.txt_Certsthreeyears_certnumberspouse_4.Name = "txt_Certsthreeyears_certnumberspouse_4";
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_4.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_4.TabIndex = 7;
            this.txt_Certsthreeyears_certnumberspouse_4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_3
            // 
            this.txt_Certsthreeyears_certnumberspouse_3.Location = new System.Drawing.Point(18, 112);
            this.txt_Certsthreeyears_certnumberspouse_3.Name = "txt_Certsthreeyears_certnumberspouse_3";
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_3.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_3.TabIndex = 5;
            this.txt_Certsthreeyears_certnumberspouse_3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_2
            // 
            this.txt_Certsthreeyears_certnumberspouse_2.Location = new System.Drawing.Point(18, 88);
            this.txt_Certsthreeyears_certnumberspouse_2.Name = "txt_Certsthreeyears_certnumberspouse_2";
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_2.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_2.TabIndex = 3;
            this.txt_Certsthreeyears_certnumberspouse_2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_1
            // 
            this.txt_Certsthreeyears_certnumberspouse_1.Location = new System.Drawing.Point(18, 64);
            this.txt_Certsthreeyears_certnumberspouse_1.Name = "txt_Certsthreeyears_certnumberspouse_1";
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_1.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberspouse_1.TabIndex = 1;
            this.txt_Certsthreeyears_certnumberspouse_1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforespouse
            // 
            this.txt_amtsharesthreeyearsbeforespouse.Location = new System.Drawing.Point(18, 6);
            this.txt_amtsharesthreeyearsbeforespouse.Name = "txt_amtsharesthreeyearsbeforespouse";
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesthreeyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesthreeyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.MaxLength = 8;
            this.txt_amtsharesthreeyearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtsharesthreeyearsbeforespouse.TabIndex = 0;
            this.txt_amtsharesthreeyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtsharesthreeyearsbeforespouse_Spin);
            this.txt_amtsharesthreeyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_amtsharesthreeyearsbeforespouse_TextChanged);
            this.txt_amtsharesthreeyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtsharesthreeyearsbeforespouse_KeyPress);
            // 
            // label332
            // 
            this.label332.AutoSize = true;
        }
    }
}
