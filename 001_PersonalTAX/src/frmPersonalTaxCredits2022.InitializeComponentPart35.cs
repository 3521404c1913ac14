/*
 * Sets layout, masks and event handlers for the form's share-certificate and amount editors, then
 * ends pending layout and initialisation batches.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using PT_BusinessLayer;
using PT_WinDataLayer;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        /// <summary>
        /// Every certificate-number box shares one TextChanged and KeyPress handler pair, while
        /// each share-amount box has its own Spin, TextChanged and KeyPress handlers.
        /// </summary>
        private void InitializeComponentPart35()
        {
            // 
            // txt_Certsthreeyears_certnumberspouse_4
            // 
            this.txt_Certsthreeyears_certnumberspouse_4.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_4.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_4.TabIndex = 209;
            this.txt_Certsthreeyears_certnumberspouse_4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_3
            // 
            this.txt_Certsthreeyears_certnumberspouse_3.Location = new System.Drawing.Point(30, 138);
            this.txt_Certsthreeyears_certnumberspouse_3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_3.Name = "txt_Certsthreeyears_certnumberspouse_3";
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_3.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_3.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_3.TabIndex = 208;
            this.txt_Certsthreeyears_certnumberspouse_3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_2
            // 
            this.txt_Certsthreeyears_certnumberspouse_2.Location = new System.Drawing.Point(30, 105);
            this.txt_Certsthreeyears_certnumberspouse_2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_2.Name = "txt_Certsthreeyears_certnumberspouse_2";
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_2.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_2.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_2.TabIndex = 207;
            this.txt_Certsthreeyears_certnumberspouse_2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_1
            // 
            this.txt_Certsthreeyears_certnumberspouse_1.Location = new System.Drawing.Point(30, 69);
            this.txt_Certsthreeyears_certnumberspouse_1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberspouse_1.Name = "txt_Certsthreeyears_certnumberspouse_1";
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberspouse_1.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberspouse_1.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberspouse_1.TabIndex = 206;
            this.txt_Certsthreeyears_certnumberspouse_1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberspouse_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforespouse
            // 
            this.txt_amtsharesthreeyearsbeforespouse.Location = new System.Drawing.Point(30, 9);
            this.txt_amtsharesthreeyearsbeforespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtsharesthreeyearsbeforespouse.Name = "txt_amtsharesthreeyearsbeforespouse";
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharesthreeyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_amtsharesthreeyearsbeforespouse.Size = new System.Drawing.Size(168, 26);
            this.txt_amtsharesthreeyearsbeforespouse.TabIndex = 205;
            this.txt_amtsharesthreeyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtsharesthreeyearsbeforespouse_Spin);
            this.txt_amtsharesthreeyearsbeforespouse.TextChanged += new System.EventHandler(this.txt_amtsharesthreeyearsbeforespouse_TextChanged);
            this.txt_amtsharesthreeyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtsharesthreeyearsbeforespouse_KeyPress);
            // 
            // label332
            // 
            this.label332.AutoSize = true;
            this.label332.ForeColor = System.Drawing.Color.Green;
            this.label332.Location = new System.Drawing.Point(3, 11);
            this.label332.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(19, 21);
            this.label332.TabIndex = 200;
            this.label332.Text = "€";
            // 
            // panel75
            // 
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
            this.panel75.Location = new System.Drawing.Point(543, 99);
            this.panel75.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(197, 419);
            this.panel75.TabIndex = 207;
            // 
            // txt_Certsthreeyears_certnumberself_10
            // 
            this.txt_Certsthreeyears_certnumberself_10.Location = new System.Drawing.Point(26, 377);
            this.txt_Certsthreeyears_certnumberself_10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_10.Name = "txt_Certsthreeyears_certnumberself_10";
            this.txt_Certsthreeyears_certnumberself_10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_10.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_10.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_10.TabIndex = 214;
            this.txt_Certsthreeyears_certnumberself_10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_9
            // 
            this.txt_Certsthreeyears_certnumberself_9.Location = new System.Drawing.Point(26, 342);
            this.txt_Certsthreeyears_certnumberself_9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_9.Name = "txt_Certsthreeyears_certnumberself_9";
            this.txt_Certsthreeyears_certnumberself_9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_9.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_9.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_9.TabIndex = 213;
            this.txt_Certsthreeyears_certnumberself_9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_8
            // 
            this.txt_Certsthreeyears_certnumberself_8.Location = new System.Drawing.Point(26, 309);
            this.txt_Certsthreeyears_certnumberself_8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_8.Name = "txt_Certsthreeyears_certnumberself_8";
            this.txt_Certsthreeyears_certnumberself_8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_8.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_8.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_8.TabIndex = 212;
            this.txt_Certsthreeyears_certnumberself_8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_7
            // 
            this.txt_Certsthreeyears_certnumberself_7.Location = new System.Drawing.Point(26, 274);
            this.txt_Certsthreeyears_certnumberself_7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_7.Name = "txt_Certsthreeyears_certnumberself_7";
            this.txt_Certsthreeyears_certnumberself_7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_7.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_7.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_7.TabIndex = 211;
            this.txt_Certsthreeyears_certnumberself_7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_6
            // 
            this.txt_Certsthreeyears_certnumberself_6.Location = new System.Drawing.Point(26, 241);
            this.txt_Certsthreeyears_certnumberself_6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_6.Name = "txt_Certsthreeyears_certnumberself_6";
            this.txt_Certsthreeyears_certnumberself_6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_6.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_6.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_6.TabIndex = 210;
            this.txt_Certsthreeyears_certnumberself_6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_5
            // 
            this.txt_Certsthreeyears_certnumberself_5.Location = new System.Drawing.Point(26, 206);
            this.txt_Certsthreeyears_certnumberself_5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_5.Name = "txt_Certsthreeyears_certnumberself_5";
            this.txt_Certsthreeyears_certnumberself_5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_5.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_5.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_5.TabIndex = 209;
            this.txt_Certsthreeyears_certnumberself_5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_4
            // 
            this.txt_Certsthreeyears_certnumberself_4.Location = new System.Drawing.Point(26, 173);
            this.txt_Certsthreeyears_certnumberself_4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_4.Name = "txt_Certsthreeyears_certnumberself_4";
            this.txt_Certsthreeyears_certnumberself_4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_4.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_4.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_4.TabIndex = 208;
            this.txt_Certsthreeyears_certnumberself_4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_3
            // 
            this.txt_Certsthreeyears_certnumberself_3.Location = new System.Drawing.Point(26, 138);
            this.txt_Certsthreeyears_certnumberself_3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_3.Name = "txt_Certsthreeyears_certnumberself_3";
            this.txt_Certsthreeyears_certnumberself_3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_3.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_3.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_3.TabIndex = 207;
            this.txt_Certsthreeyears_certnumberself_3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_2
            // 
            this.txt_Certsthreeyears_certnumberself_2.Location = new System.Drawing.Point(26, 105);
            this.txt_Certsthreeyears_certnumberself_2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_2.Name = "txt_Certsthreeyears_certnumberself_2";
            this.txt_Certsthreeyears_certnumberself_2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_2.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_2.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_2.TabIndex = 206;
            this.txt_Certsthreeyears_certnumberself_2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_1
            // 
            this.txt_Certsthreeyears_certnumberself_1.Location = new System.Drawing.Point(26, 69);
            this.txt_Certsthreeyears_certnumberself_1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_Certsthreeyears_certnumberself_1.Name = "txt_Certsthreeyears_certnumberself_1";
            this.txt_Certsthreeyears_certnumberself_1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Certsthreeyears_certnumberself_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Certsthreeyears_certnumberself_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Certsthreeyears_certnumberself_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Certsthreeyears_certnumberself_1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Certsthreeyears_certnumberself_1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Certsthreeyears_certnumberself_1.Properties.MaxLength = 20;
            this.txt_Certsthreeyears_certnumberself_1.Size = new System.Drawing.Size(168, 26);
            this.txt_Certsthreeyears_certnumberself_1.TabIndex = 205;
            this.txt_Certsthreeyears_certnumberself_1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Certsthreeyears_certnumberself_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforeself
            // 
            this.txt_amtsharesthreeyearsbeforeself.Location = new System.Drawing.Point(26, 10);
            this.txt_amtsharesthreeyearsbeforeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtsharesthreeyearsbeforeself.Name = "txt_amtsharesthreeyearsbeforeself";
            this.txt_amtsharesthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtsharesthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            this.txt_amtsharesthreeyearsbeforeself.Size = new System.Drawing.Size(168, 26);
            this.txt_amtsharesthreeyearsbeforeself.TabIndex = 204;
            this.txt_amtsharesthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtsharesthreeyearsbeforeself_Spin);
            this.txt_amtsharesthreeyearsbeforeself.TextChanged += new System.EventHandler(this.txt_amtsharesthreeyearsbeforeself_TextChanged);
            this.txt_amtsharesthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtsharesthreeyearsbeforeself_KeyPress);
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.ForeColor = System.Drawing.Color.Green;
            this.label333.Location = new System.Drawing.Point(3, 11);
            this.label333.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(19, 21);
            this.label333.TabIndex = 200;
            this.label333.Text = "€";
            // 
            // label334
            // 
            this.label334.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label334.Location = new System.Drawing.Point(14, 173);
            this.label334.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(420, 42);
            this.label334.TabIndex = 205;
            this.label334.Text = "(ii) Enter relevant EII 3A certificate number ";
            // 
            // txt_eiiamtspouse_cy
            // 
            this.txt_eiiamtspouse_cy.Location = new System.Drawing.Point(951, 1149);
            this.txt_eiiamtspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_eiiamtspouse_cy.Name = "txt_eiiamtspouse_cy";
            this.txt_eiiamtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiamtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiamtspouse_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_eiiamtspouse_cy.TabIndex = 21;
            this.txt_eiiamtspouse_cy.Visible = false;
            // 
            // txt_eiiamtself_cy
            // 
            this.txt_eiiamtself_cy.Location = new System.Drawing.Point(531, 1149);
            this.txt_eiiamtself_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_eiiamtself_cy.Name = "txt_eiiamtself_cy";
            this.txt_eiiamtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiamtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiamtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiamtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiamtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiamtself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiamtself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiamtself_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_eiiamtself_cy.TabIndex = 5;
            this.txt_eiiamtself_cy.Visible = false;
            // 
            // label335
            // 
            this.label335.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label335.Location = new System.Drawing.Point(14, 109);
            this.label335.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(399, 46);
            this.label335.TabIndex = 206;
            this.label335.Text = "(i) Amount subscribed for shares in 2016 on which additional relief is now due";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(937, 67);
            this.label57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(187, 21);
            this.label57.TabIndex = 204;
            this.label57.Text = "Spouse/Civil Partner";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.Location = new System.Drawing.Point(616, 67);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(43, 21);
            this.label115.TabIndex = 203;
            this.label115.Text = "Self";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.txt_seedcapitalspouse);
            this.panel58.Controls.Add(this.label126);
            this.panel58.Location = new System.Drawing.Point(926, 1275);
            this.panel58.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(197, 78);
            this.panel58.TabIndex = 202;
            this.panel58.Visible = false;
            // 
            // txt_seedcapitalspouse
            // 
            this.txt_seedcapitalspouse.Location = new System.Drawing.Point(26, 6);
            this.txt_seedcapitalspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_seedcapitalspouse.Name = "txt_seedcapitalspouse";
            this.txt_seedcapitalspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_seedcapitalspouse.TabIndex = 21;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.ForeColor = System.Drawing.Color.Green;
            this.label126.Location = new System.Drawing.Point(3, 11);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(19, 21);
            this.label126.TabIndex = 200;
            this.label126.Text = "€";
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.txt_seedcapitalself);
            this.panel57.Controls.Add(this.label412);
            this.panel57.Location = new System.Drawing.Point(539, 1275);
            this.panel57.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(197, 78);
            this.panel57.TabIndex = 201;
            this.panel57.Visible = false;
            // 
            // txt_seedcapitalself
            // 
            this.txt_seedcapitalself.Location = new System.Drawing.Point(26, 6);
            this.txt_seedcapitalself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_seedcapitalself.Name = "txt_seedcapitalself";
            this.txt_seedcapitalself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_seedcapitalself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_seedcapitalself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_seedcapitalself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_seedcapitalself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_seedcapitalself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_seedcapitalself.Properties.Mask.PlaceHolder = ' ';
            this.txt_seedcapitalself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_seedcapitalself.Size = new System.Drawing.Size(168, 26);
            this.txt_seedcapitalself.TabIndex = 5;
            // 
            // label412
            // 
            this.label412.AutoSize = true;
            this.label412.ForeColor = System.Drawing.Color.Green;
            this.label412.Location = new System.Drawing.Point(3, 11);
            this.label412.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label412.Name = "label412";
            this.label412.Size = new System.Drawing.Size(19, 21);
            this.label412.TabIndex = 200;
            this.label412.Text = "€";
            // 
            // txt_eiiaddtnlamtspouse
            // 
            this.txt_eiiaddtnlamtspouse.Location = new System.Drawing.Point(950, 1208);
            this.txt_eiiaddtnlamtspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_eiiaddtnlamtspouse.Name = "txt_eiiaddtnlamtspouse";
            this.txt_eiiaddtnlamtspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiaddtnlamtspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_eiiaddtnlamtspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiaddtnlamtspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiaddtnlamtspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiaddtnlamtspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiaddtnlamtspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiaddtnlamtspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiaddtnlamtspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiaddtnlamtspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiaddtnlamtspouse.Size = new System.Drawing.Size(168, 26);
            this.txt_eiiaddtnlamtspouse.TabIndex = 21;
            this.txt_eiiaddtnlamtspouse.Visible = false;
            // 
            // txt_eiiaddtnlamtself
            // 
            this.txt_eiiaddtnlamtself.Location = new System.Drawing.Point(530, 1208);
            this.txt_eiiaddtnlamtself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_eiiaddtnlamtself.Name = "txt_eiiaddtnlamtself";
            this.txt_eiiaddtnlamtself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_eiiaddtnlamtself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_eiiaddtnlamtself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiaddtnlamtself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiaddtnlamtself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_eiiaddtnlamtself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_eiiaddtnlamtself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_eiiaddtnlamtself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_eiiaddtnlamtself.Properties.Mask.PlaceHolder = ' ';
            this.txt_eiiaddtnlamtself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_eiiaddtnlamtself.Size = new System.Drawing.Size(168, 26);
            this.txt_eiiaddtnlamtself.TabIndex = 5;
            this.txt_eiiaddtnlamtself.Visible = false;
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label418);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Location = new System.Drawing.Point(4, 1);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1133, 38);
            this.panelControl9.TabIndex = 199;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl9_VisibleChanged);
            // 
            // label418
            // 
            this.label418.BackColor = System.Drawing.Color.Transparent;
            this.label418.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label418.ForeColor = System.Drawing.Color.White;
            this.label418.Location = new System.Drawing.Point(4, 4);
            this.label418.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(955, 32);
            this.label418.TabIndex = 93;
            this.label418.Text = "Employment and Investment Incentive - Shares issued before 8 October 2019";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Order No";
            this.gridColumn14.FieldName = "OrderNo";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Carried Forward (Spouse)";
            this.gridColumn13.FieldName = "amttobecarriedfwdspouse";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Width = 139;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Carried Forward (Self)";
            this.gridColumn12.FieldName = "amttobecarriedfwdself";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Width = 125;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Company Name (Self)";
            this.gridColumn8.FieldName = "companynameself";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 126;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tax Ref No (Spouse)";
            this.gridColumn11.FieldName = "taxreferencespouse";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Width = 110;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Company Name (Spouse)";
            this.gridColumn9.FieldName = "companynamespouse";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Width = 130;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Tax Ref No (Self)";
            this.gridColumn10.FieldName = "taxreferenceself";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Width = 109;
            // 
            // frmPersonalTaxCredits2022
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1396, 925);
            this.Controls.Add(this.pnl_Body);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPersonalTaxCredits2022";
            this.Text = "frmPersonalTaxCredits";
            this.pnl_Body.ResumeLayout(false);
            this.pnl_RentTaxCredit_New.ResumeLayout(false);
            this.pnl_RentTaxCredit_New.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rentConfirmationSelf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyConfirmationSpouse2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyConfirmationSelf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyConfirmationSpouse1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_propertyConfirmationSelf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rentConfirmationSpouse3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rentConfirmationSelf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rentConfirmationSpouse2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rentConfirmationSelf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rentConfirmationSpouse1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_RentTaxCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_RentTaxCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl42)).EndInit();
            this.panelControl42.ResumeLayout(false);
            this.panelControl42.PerformLayout();
            this.pnl_RentTaxCredit_Entry_New.ResumeLayout(false);
            this.pnl_RentTaxCredit_Entry_New.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_agentNameAddressOfLandlordSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_agentNameAddressOfLandlordSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_landlordNonResidientSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_landlordNonResidientSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_landlordEircodeSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_landlordEircodeSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_rentedPropertyLLAddressSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_rentedPropertyLLAddressSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyEndDate2022Spouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyEndDate2022Spouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyEndDate2022Self.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyEndDate2022Self.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsNumOfTenantSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ppsNumOfTenantSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_rentedPropertyAddressSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mem_rentedPropertyAddressSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameOfTenantSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentedPropertyEircodeSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtbRegistrationNumSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_landlordPPSSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grossRentPaidSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyStartDateSpouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyStartDateSpouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyStartDateSelf.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_tenancyStartDateSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rtbRegistrationNumSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_landlordPPSSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grossRentPaidSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nameOfTenantSelf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rentedPropertyEircodeSelf.Properties)).EndInit();
            this.pnl_SCIinvestmentsShares.ResumeLayout(false);
            this.pnl_SCIinvestmentsShares_Entry.ResumeLayout(false);
            this.pnl_SCIinvestmentsShares_Entry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtinvestedprevspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtinvestedprevself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_taxnumberspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_companynamespouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtSharesspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amttobecarriedfwdspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtdeductionunder502aspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtinvestunder502aspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_SCI_Sh_dateofqualificationspouse.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_SCI_Sh_dateofqualificationspouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_SCI_Sh_dateofqualificationself.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_SCI_Sh_dateofqualificationself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtSharesself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amttobecarriedfwdself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtdeductionunder502aself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_amtinvestunder502aself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_taxnumberself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SCI_Sh_companynameself.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd_SCIShares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdView_SCIShares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl41)).EndInit();
            this.panelControl41.ResumeLayout(false);
            this.panelControl41.PerformLayout();
            this.pnl_SharesITMB.ResumeLayout(false);
            this.pnl_SharesITMB_Entry.ResumeLayout(false);
        }
    }
}
