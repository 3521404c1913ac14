/*
 * Sets layout, numeric masks and event handlers for the amount boxes, and fills panel75 with ten
 * certificate-number and date rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PT_WinDataLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using PT_BusinessLayer;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2024 : frm_Master
    {
        private void InitializeComponentPart36()
        {
            label332.ForeColor = System.Drawing.Color.Green;
            label332.Location = new System.Drawing.Point(2, 9);
            label332.Name = "label332";
            label332.Size = new System.Drawing.Size(13, 13);
            label332.TabIndex = 200;
            label332.Text = "€";
            // 
            // txt_amtclaimedcarryfwdspouse
            // 
            this.txt_amtclaimedcarryfwdspouse.Location = new System.Drawing.Point(18, 310);
            this.txt_amtclaimedcarryfwdspouse.Name = "txt_amtclaimedcarryfwdspouse";
            this.txt_amtclaimedcarryfwdspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtclaimedcarryfwdspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtclaimedcarryfwdspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdspouse.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtclaimedcarryfwdspouse.TabIndex = 21;
            this.txt_amtclaimedcarryfwdspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdspouse_Spin);
            this.txt_amtclaimedcarryfwdspouse.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdspouse_TextChanged);
            this.txt_amtclaimedcarryfwdspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdspouse_KeyPress);
            // 
            // txt_amtclaimedcarryfwdnotusedspouse
            // 
            this.txt_amtclaimedcarryfwdnotusedspouse.Location = new System.Drawing.Point(18, 349);
            this.txt_amtclaimedcarryfwdnotusedspouse.Name = "txt_amtclaimedcarryfwdnotusedspouse";
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdnotusedspouse.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdnotusedspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_amtclaimedcarryfwdnotusedspouse.TabIndex = 22;
            this.txt_amtclaimedcarryfwdnotusedspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdnotusedspouse_Spin);
            this.txt_amtclaimedcarryfwdnotusedspouse.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdnotusedspouse_TextChanged);
            this.txt_amtclaimedcarryfwdnotusedspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdnotusedspouse_KeyPress);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Green;
            this.label49.Location = new System.Drawing.Point(4, 311);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(13, 13);
            this.label49.TabIndex = 218;
            this.label49.Text = "€";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Green;
            this.label48.Location = new System.Drawing.Point(4, 352);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(13, 13);
            this.label48.TabIndex = 219;
            this.label48.Text = "€";


            // panel75

            this.panel75.Controls.Add(this.label646);
            this.panel75.Controls.Add(this.dt_certdateself10);
            this.panel75.Controls.Add(this.dt_certdateself9);
            this.panel75.Controls.Add(this.dt_certdateself8);
            this.panel75.Controls.Add(this.dt_certdateself7);
            this.panel75.Controls.Add(this.dt_certdateself6);
            this.panel75.Controls.Add(this.dt_certdateself5);
            this.panel75.Controls.Add(this.dt_certdateself4);
            this.panel75.Controls.Add(this.dt_certdateself3);
            this.panel75.Controls.Add(this.dt_certdateself2);
            this.panel75.Controls.Add(this.label645);
            this.panel75.Controls.Add(this.dt_certdateself1);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_10);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_9);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_8);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_7);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_6);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_5);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_4);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_3);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_2);
            this.panel75.Controls.Add(this.txt_Certsthreeyears_certnumberself_1);
            this.panel75.Controls.Add(this.txt_amtsharesthreeyearsbeforeself);
            this.panel75.Controls.Add(this.label333);
            this.panel75.Controls.Add(this.txt_amtclaimedcarryfwdself);
            this.panel75.Controls.Add(this.txt_amtclaimedcarryfwdnotusedself);
            this.panel75.Controls.Add(this.label52);
            this.panel75.Controls.Add(this.label50);
            this.panel75.Location = new System.Drawing.Point(292, 56);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(230, 390);
            this.panel75.TabIndex = 207;


            // label646

            this.label646.AutoSize = true;
            this.label646.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label646.Location = new System.Drawing.Point(163, 42);
            this.label646.Name = "label646";
            this.label646.Size = new System.Drawing.Size(30, 13);
            this.label646.TabIndex = 228;
            this.label646.Text = "Date";


            // dt_certdateself10
            // 
            this.dt_certdateself10.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself10.Location = new System.Drawing.Point(133, 280);
            this.dt_certdateself10.Name = "dt_certdateself10";
            this.dt_certdateself10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself10.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself10.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself10.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself10.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself10.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself10.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself10.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself10.TabIndex = 20;
            this.dt_certdateself10.EditValueChanged += new System.EventHandler(this.dt_certdateself10_EditValueChanged);
            // 
            // dt_certdateself9
            // 
            this.dt_certdateself9.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself9.Location = new System.Drawing.Point(133, 256);
            this.dt_certdateself9.Name = "dt_certdateself9";
            this.dt_certdateself9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself9.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself9.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself9.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself9.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself9.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself9.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself9.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself9.TabIndex = 18;
            this.dt_certdateself9.EditValueChanged += new System.EventHandler(this.dt_certdateself9_EditValueChanged);
            // 
            // dt_certdateself8
            // 
            this.dt_certdateself8.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself8.Location = new System.Drawing.Point(133, 232);
            this.dt_certdateself8.Name = "dt_certdateself8";
            this.dt_certdateself8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself8.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself8.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself8.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself8.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself8.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself8.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself8.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself8.TabIndex = 16;
            this.dt_certdateself8.EditValueChanged += new System.EventHandler(this.dt_certdateself8_EditValueChanged);
            // 
            // dt_certdateself7
            // 
            this.dt_certdateself7.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself7.Location = new System.Drawing.Point(133, 208);
            this.dt_certdateself7.Name = "dt_certdateself7";
            this.dt_certdateself7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself7.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself7.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself7.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself7.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself7.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself7.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself7.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself7.TabIndex = 14;
            this.dt_certdateself7.EditValueChanged += new System.EventHandler(this.dt_certdateself7_EditValueChanged);
            // 
            // dt_certdateself6
            // 
            this.dt_certdateself6.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself6.Location = new System.Drawing.Point(133, 184);
            this.dt_certdateself6.Name = "dt_certdateself6";
            this.dt_certdateself6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself6.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself6.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself6.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself6.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself6.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself6.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself6.TabIndex = 12;
            this.dt_certdateself6.EditValueChanged += new System.EventHandler(this.dt_certdateself6_EditValueChanged);
            // 
            // dt_certdateself5
            // 
            this.dt_certdateself5.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself5.Location = new System.Drawing.Point(133, 160);
            this.dt_certdateself5.Name = "dt_certdateself5";
            this.dt_certdateself5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself5.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself5.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself5.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself5.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself5.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself5.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself5.TabIndex = 10;
            this.dt_certdateself5.EditValueChanged += new System.EventHandler(this.dt_certdateself5_EditValueChanged);
            // 
            // dt_certdateself4
            // 
            this.dt_certdateself4.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself4.Location = new System.Drawing.Point(133, 136);
            this.dt_certdateself4.Name = "dt_certdateself4";
            this.dt_certdateself4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself4.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself4.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself4.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself4.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself4.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself4.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself4.TabIndex = 8;
            this.dt_certdateself4.EditValueChanged += new System.EventHandler(this.dt_certdateself4_EditValueChanged);
            // 
            // dt_certdateself3
            // 
            this.dt_certdateself3.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself3.Location = new System.Drawing.Point(133, 112);
            this.dt_certdateself3.Name = "dt_certdateself3";
            this.dt_certdateself3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself3.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself3.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself3.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself3.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself3.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself3.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself3.TabIndex = 6;
            this.dt_certdateself3.EditValueChanged += new System.EventHandler(this.dt_certdateself3_EditValueChanged);
            // 
            // dt_certdateself2
            // 
            this.dt_certdateself2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself2.Location = new System.Drawing.Point(133, 88);
            this.dt_certdateself2.Name = "dt_certdateself2";
            this.dt_certdateself2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself2.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself2.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself2.TabIndex = 4;
            this.dt_certdateself2.EditValueChanged += new System.EventHandler(this.dt_certdateself2_EditValueChanged);

            // label645

            this.label645.AutoSize = true;
            this.label645.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label645.Location = new System.Drawing.Point(25, 42);
            this.label645.Name = "label645";
            this.label645.Size = new System.Drawing.Size(99, 13);
            this.label645.TabIndex = 218;
            this.label645.Text = "Certificate number ";

            // 
            // dt_certdateself1
            // 
            this.dt_certdateself1.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_certdateself1.Location = new System.Drawing.Point(133, 64);
            this.dt_certdateself1.Name = "dt_certdateself1";
            this.dt_certdateself1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_certdateself1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_certdateself1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_certdateself1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_certdateself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_certdateself1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_certdateself1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_certdateself1.Properties.Mask.PlaceHolder = ' ';
            this.dt_certdateself1.Properties.Mask.ShowPlaceHolders = false;
            this.dt_certdateself1.Size = new System.Drawing.Size(90, 20);
            this.dt_certdateself1.TabIndex = 2;
            this.dt_certdateself1.EditValueChanged += new System.EventHandler(this.dt_certdateself1_EditValueChanged);


            // 
            // txt_Certsthreeyears_certnumberself_10
            // 
            this.txt_Certsthreeyears_certnumberself_10.Location = new System.Drawing.Point(18, 280);
            this.txt_Certsthreeyears_certnumberself_10.Name = "txt_Certsthreeyears_certnumberself_10";
            this.txt_Certsthreeyears_certnumberself_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_10.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_10.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_10.TabIndex = 19;
            this.txt_Certsthreeyears_certnumberself_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_9
            // 
            this.txt_Certsthreeyears_certnumberself_9.Location = new System.Drawing.Point(18, 256);
            this.txt_Certsthreeyears_certnumberself_9.Name = "txt_Certsthreeyears_certnumberself_9";
            this.txt_Certsthreeyears_certnumberself_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_9.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_9.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_9.TabIndex = 17;
            this.txt_Certsthreeyears_certnumberself_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_8
            // 
            this.txt_Certsthreeyears_certnumberself_8.Location = new System.Drawing.Point(18, 232);
            this.txt_Certsthreeyears_certnumberself_8.Name = "txt_Certsthreeyears_certnumberself_8";
            this.txt_Certsthreeyears_certnumberself_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_8.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_8.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_8.TabIndex = 15;
            this.txt_Certsthreeyears_certnumberself_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_7
            // 
            this.txt_Certsthreeyears_certnumberself_7.Location = new System.Drawing.Point(18, 208);
            this.txt_Certsthreeyears_certnumberself_7.Name = "txt_Certsthreeyears_certnumberself_7";
            this.txt_Certsthreeyears_certnumberself_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_7.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_7.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_7.TabIndex = 13;
            this.txt_Certsthreeyears_certnumberself_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_6
            // 
            this.txt_Certsthreeyears_certnumberself_6.Location = new System.Drawing.Point(18, 184);
            this.txt_Certsthreeyears_certnumberself_6.Name = "txt_Certsthreeyears_certnumberself_6";
            this.txt_Certsthreeyears_certnumberself_6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_6.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_6.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_6.TabIndex = 11;
            this.txt_Certsthreeyears_certnumberself_6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_5
            // 
            this.txt_Certsthreeyears_certnumberself_5.Location = new System.Drawing.Point(18, 160);
            this.txt_Certsthreeyears_certnumberself_5.Name = "txt_Certsthreeyears_certnumberself_5";
            this.txt_Certsthreeyears_certnumberself_5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_5.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_5.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_5.TabIndex = 9;
            this.txt_Certsthreeyears_certnumberself_5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_4
            // 
            this.txt_Certsthreeyears_certnumberself_4.Location = new System.Drawing.Point(18, 136);
            this.txt_Certsthreeyears_certnumberself_4.Name = "txt_Certsthreeyears_certnumberself_4";
            this.txt_Certsthreeyears_certnumberself_4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_4.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_4.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_4.TabIndex = 7;
            this.txt_Certsthreeyears_certnumberself_4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_3
            // 
            this.txt_Certsthreeyears_certnumberself_3.Location = new System.Drawing.Point(18, 112);
            this.txt_Certsthreeyears_certnumberself_3.Name = "txt_Certsthreeyears_certnumberself_3";
            this.txt_Certsthreeyears_certnumberself_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_3.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_3.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_3.TabIndex = 5;
            this.txt_Certsthreeyears_certnumberself_3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_2
            // 
            this.txt_Certsthreeyears_certnumberself_2.Location = new System.Drawing.Point(18, 88);
            this.txt_Certsthreeyears_certnumberself_2.Name = "txt_Certsthreeyears_certnumberself_2";
            this.txt_Certsthreeyears_certnumberself_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_2.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_2.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_2.TabIndex = 3;
            this.txt_Certsthreeyears_certnumberself_2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_1
            // 
            this.txt_Certsthreeyears_certnumberself_1.Location = new System.Drawing.Point(18, 64);
            this.txt_Certsthreeyears_certnumberself_1.Name = "txt_Certsthreeyears_certnumberself_1";
            this.txt_Certsthreeyears_certnumberself_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Certsthreeyears_certnumberself_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_1.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_1.Size = new System.Drawing.Size(112, 20);
            this.txt_Certsthreeyears_certnumberself_1.TabIndex = 1;
            this.txt_Certsthreeyears_certnumberself_1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforeself
            // 
            this.txt_amtsharesthreeyearsbeforeself.Location = new System.Drawing.Point(18, 6);
            this.txt_amtsharesthreeyearsbeforeself.Name = "txt_amtsharesthreeyearsbeforeself";
            this.txt_amtsharesthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtsharesthreeyearsbeforeself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_amtsharesthreeyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesthreeyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesthreeyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtsharesthreeyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtsharesthreeyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtsharesthreeyearsbeforeself.Properties.MaxLength = 8;
            this.txt_amtsharesthreeyearsbeforeself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtsharesthreeyearsbeforeself.TabIndex = 0;
            this.txt_amtsharesthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtsharesthreeyearsbeforeself_Spin);
            this.txt_amtsharesthreeyearsbeforeself.TextChanged += new System.EventHandler(this.txt_amtsharesthreeyearsbeforeself_TextChanged);
            this.txt_amtsharesthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtsharesthreeyearsbeforeself_KeyPress);
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(2, 9);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(13, 13);
            this.label333.TabIndex = 200;
            this.label333.Text = "€";
            // 
            // txt_amtclaimedcarryfwdself
            // 
            this.txt_amtclaimedcarryfwdself.Location = new System.Drawing.Point(18, 310);
            this.txt_amtclaimedcarryfwdself.Name = "txt_amtclaimedcarryfwdself";
            this.txt_amtclaimedcarryfwdself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtclaimedcarryfwdself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtclaimedcarryfwdself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdself.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtclaimedcarryfwdself.TabIndex = 21;
            this.txt_amtclaimedcarryfwdself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdself_Spin);
            this.txt_amtclaimedcarryfwdself.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdself_TextChanged);
            this.txt_amtclaimedcarryfwdself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdself_KeyPress);
            // 
            // txt_amtclaimedcarryfwdnotusedself
            // 
            this.txt_amtclaimedcarryfwdnotusedself.Location = new System.Drawing.Point(18, 349);
            this.txt_amtclaimedcarryfwdnotusedself.Name = "txt_amtclaimedcarryfwdnotusedself";
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdnotusedself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtclaimedcarryfwdnotusedself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtclaimedcarryfwdnotusedself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtclaimedcarryfwdnotusedself.Properties.MaxLength = 8;
            this.txt_amtclaimedcarryfwdnotusedself.Size = new System.Drawing.Size(112, 20);
            this.txt_amtclaimedcarryfwdnotusedself.TabIndex = 22;
            this.txt_amtclaimedcarryfwdnotusedself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtclaimedcarryfwdnotusedself_Spin);
            this.txt_amtclaimedcarryfwdnotusedself.TextChanged += new System.EventHandler(this.txt_amtclaimedcarryfwdnotusedself_TextChanged);
            this.txt_amtclaimedcarryfwdnotusedself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtclaimedcarryfwdnotusedself_KeyPress);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Green;
            this.label52.Location = new System.Drawing.Point(4, 313);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(13, 13);
            this.label52.TabIndex = 216;
            this.label52.Text = "€";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Green;
            this.label50.Location = new System.Drawing.Point(3, 352);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(13, 13);
            this.label50.TabIndex = 217;
        }
    }
}
