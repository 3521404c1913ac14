namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021 : frm_Master
    {
        private void InitializeComponentPart28()
        {
            txt_Certsthreeyears_certnumberspouse_4.Name = "txt_Certsthreeyears_certnumberspouse_4";
            txt_Certsthreeyears_certnumberspouse_4.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberspouse_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberspouse_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberspouse_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_4.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberspouse_4.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberspouse_4.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberspouse_4.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberspouse_4.TabIndex = 209;
            txt_Certsthreeyears_certnumberspouse_4.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberspouse_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_3
            // 
            txt_Certsthreeyears_certnumberspouse_3.Location = new System.Drawing.Point(20, 86);
            txt_Certsthreeyears_certnumberspouse_3.Name = "txt_Certsthreeyears_certnumberspouse_3";
            txt_Certsthreeyears_certnumberspouse_3.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberspouse_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberspouse_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberspouse_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_3.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberspouse_3.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberspouse_3.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberspouse_3.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberspouse_3.TabIndex = 208;
            txt_Certsthreeyears_certnumberspouse_3.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberspouse_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_2
            // 
            txt_Certsthreeyears_certnumberspouse_2.Location = new System.Drawing.Point(20, 65);
            txt_Certsthreeyears_certnumberspouse_2.Name = "txt_Certsthreeyears_certnumberspouse_2";
            txt_Certsthreeyears_certnumberspouse_2.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberspouse_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberspouse_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberspouse_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_2.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberspouse_2.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberspouse_2.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberspouse_2.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberspouse_2.TabIndex = 207;
            txt_Certsthreeyears_certnumberspouse_2.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberspouse_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberspouse_1
            // 
            txt_Certsthreeyears_certnumberspouse_1.Location = new System.Drawing.Point(20, 43);
            txt_Certsthreeyears_certnumberspouse_1.Name = "txt_Certsthreeyears_certnumberspouse_1";
            txt_Certsthreeyears_certnumberspouse_1.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberspouse_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberspouse_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberspouse_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberspouse_1.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberspouse_1.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberspouse_1.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberspouse_1.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberspouse_1.TabIndex = 206;
            txt_Certsthreeyears_certnumberspouse_1.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberspouse_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforespouse
            // 
            txt_amtsharesthreeyearsbeforespouse.Location = new System.Drawing.Point(20, 5);
            txt_amtsharesthreeyearsbeforespouse.Name = "txt_amtsharesthreeyearsbeforespouse";
            txt_amtsharesthreeyearsbeforespouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtsharesthreeyearsbeforespouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amtsharesthreeyearsbeforespouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_amtsharesthreeyearsbeforespouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtsharesthreeyearsbeforespouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_amtsharesthreeyearsbeforespouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtsharesthreeyearsbeforespouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_amtsharesthreeyearsbeforespouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtsharesthreeyearsbeforespouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtsharesthreeyearsbeforespouse.Properties.Mask.PlaceHolder = ' ';
            txt_amtsharesthreeyearsbeforespouse.Properties.Mask.ShowPlaceHolders = false;
            txt_amtsharesthreeyearsbeforespouse.Properties.MaxLength = 8;
            txt_amtsharesthreeyearsbeforespouse.Size = new System.Drawing.Size(112, 20);
            txt_amtsharesthreeyearsbeforespouse.TabIndex = 205;
            txt_amtsharesthreeyearsbeforespouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtsharesthreeyearsbeforespouse_Spin);
            txt_amtsharesthreeyearsbeforespouse.TextChanged += new System.EventHandler(txt_amtsharesthreeyearsbeforespouse_TextChanged);
            txt_amtsharesthreeyearsbeforespouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtsharesthreeyearsbeforespouse_KeyPress);
            // 
            // label332
            // 
            label332.AutoSize = true;
            label332.ForeColor = System.Drawing.Color.Green;
            label332.Location = new System.Drawing.Point(2, 7);
            label332.Name = "label332";
            label332.Size = new System.Drawing.Size(13, 13);
            label332.TabIndex = 200;
            label332.Text = "€";
            // 
            // panel75
            // 
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_10);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_9);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_8);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_7);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_6);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_5);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_4);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_3);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_2);
            panel75.Controls.Add(txt_Certsthreeyears_certnumberself_1);
            panel75.Controls.Add(txt_amtsharesthreeyearsbeforeself);
            panel75.Controls.Add(label333);
            panel75.Location = new System.Drawing.Point(362, 61);
            panel75.Name = "panel75";
            panel75.Size = new System.Drawing.Size(131, 259);
            panel75.TabIndex = 207;
            // 
            // txt_Certsthreeyears_certnumberself_10
            // 
            txt_Certsthreeyears_certnumberself_10.Location = new System.Drawing.Point(17, 233);
            txt_Certsthreeyears_certnumberself_10.Name = "txt_Certsthreeyears_certnumberself_10";
            txt_Certsthreeyears_certnumberself_10.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_10.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_10.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_10.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_10.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_10.TabIndex = 214;
            txt_Certsthreeyears_certnumberself_10.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_9
            // 
            txt_Certsthreeyears_certnumberself_9.Location = new System.Drawing.Point(17, 212);
            txt_Certsthreeyears_certnumberself_9.Name = "txt_Certsthreeyears_certnumberself_9";
            txt_Certsthreeyears_certnumberself_9.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_9.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_9.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_9.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_9.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_9.TabIndex = 213;
            txt_Certsthreeyears_certnumberself_9.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_8
            // 
            txt_Certsthreeyears_certnumberself_8.Location = new System.Drawing.Point(17, 191);
            txt_Certsthreeyears_certnumberself_8.Name = "txt_Certsthreeyears_certnumberself_8";
            txt_Certsthreeyears_certnumberself_8.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_8.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_8.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_8.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_8.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_8.TabIndex = 212;
            txt_Certsthreeyears_certnumberself_8.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_7
            // 
            txt_Certsthreeyears_certnumberself_7.Location = new System.Drawing.Point(17, 170);
            txt_Certsthreeyears_certnumberself_7.Name = "txt_Certsthreeyears_certnumberself_7";
            txt_Certsthreeyears_certnumberself_7.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_7.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_7.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_7.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_7.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_7.TabIndex = 211;
            txt_Certsthreeyears_certnumberself_7.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_6
            // 
            txt_Certsthreeyears_certnumberself_6.Location = new System.Drawing.Point(17, 149);
            txt_Certsthreeyears_certnumberself_6.Name = "txt_Certsthreeyears_certnumberself_6";
            txt_Certsthreeyears_certnumberself_6.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_6.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_6.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_6.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_6.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_6.TabIndex = 210;
            txt_Certsthreeyears_certnumberself_6.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_5
            // 
            txt_Certsthreeyears_certnumberself_5.Location = new System.Drawing.Point(17, 128);
            txt_Certsthreeyears_certnumberself_5.Name = "txt_Certsthreeyears_certnumberself_5";
            txt_Certsthreeyears_certnumberself_5.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_5.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_5.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_5.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_5.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_5.TabIndex = 209;
            txt_Certsthreeyears_certnumberself_5.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_4
            // 
            txt_Certsthreeyears_certnumberself_4.Location = new System.Drawing.Point(17, 107);
            txt_Certsthreeyears_certnumberself_4.Name = "txt_Certsthreeyears_certnumberself_4";
            txt_Certsthreeyears_certnumberself_4.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_4.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_4.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_4.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_4.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_4.TabIndex = 208;
            txt_Certsthreeyears_certnumberself_4.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_3
            // 
            txt_Certsthreeyears_certnumberself_3.Location = new System.Drawing.Point(17, 86);
            txt_Certsthreeyears_certnumberself_3.Name = "txt_Certsthreeyears_certnumberself_3";
            txt_Certsthreeyears_certnumberself_3.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_3.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_3.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_3.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_3.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_3.TabIndex = 207;
            txt_Certsthreeyears_certnumberself_3.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_2
            // 
            txt_Certsthreeyears_certnumberself_2.Location = new System.Drawing.Point(17, 65);
            txt_Certsthreeyears_certnumberself_2.Name = "txt_Certsthreeyears_certnumberself_2";
            txt_Certsthreeyears_certnumberself_2.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_2.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_2.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_2.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_2.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_2.TabIndex = 206;
            txt_Certsthreeyears_certnumberself_2.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_Certsthreeyears_certnumberself_1
            // 
            txt_Certsthreeyears_certnumberself_1.Location = new System.Drawing.Point(17, 43);
            txt_Certsthreeyears_certnumberself_1.Name = "txt_Certsthreeyears_certnumberself_1";
            txt_Certsthreeyears_certnumberself_1.Properties.Appearance.Options.UseTextOptions = true;
            txt_Certsthreeyears_certnumberself_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_Certsthreeyears_certnumberself_1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_Certsthreeyears_certnumberself_1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_Certsthreeyears_certnumberself_1.Properties.Mask.PlaceHolder = ' ';
            txt_Certsthreeyears_certnumberself_1.Properties.Mask.ShowPlaceHolders = false;
            txt_Certsthreeyears_certnumberself_1.Properties.MaxLength = 20;
            txt_Certsthreeyears_certnumberself_1.Size = new System.Drawing.Size(112, 20);
            txt_Certsthreeyears_certnumberself_1.TabIndex = 205;
            txt_Certsthreeyears_certnumberself_1.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_Certsthreeyears_certnumberself_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            // 
            // txt_amtsharesthreeyearsbeforeself
            // 
            txt_amtsharesthreeyearsbeforeself.Location = new System.Drawing.Point(17, 6);
            txt_amtsharesthreeyearsbeforeself.Name = "txt_amtsharesthreeyearsbeforeself";
            txt_amtsharesthreeyearsbeforeself.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtsharesthreeyearsbeforeself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_amtsharesthreeyearsbeforeself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_amtsharesthreeyearsbeforeself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtsharesthreeyearsbeforeself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_amtsharesthreeyearsbeforeself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtsharesthreeyearsbeforeself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_amtsharesthreeyearsbeforeself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtsharesthreeyearsbeforeself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtsharesthreeyearsbeforeself.Properties.Mask.PlaceHolder = ' ';
            txt_amtsharesthreeyearsbeforeself.Properties.Mask.ShowPlaceHolders = false;
            txt_amtsharesthreeyearsbeforeself.Properties.MaxLength = 8;
            txt_amtsharesthreeyearsbeforeself.Size = new System.Drawing.Size(112, 20);
            txt_amtsharesthreeyearsbeforeself.TabIndex = 204;
            txt_amtsharesthreeyearsbeforeself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_amtsharesthreeyearsbeforeself_Spin);
            txt_amtsharesthreeyearsbeforeself.TextChanged += new System.EventHandler(txt_amtsharesthreeyearsbeforeself_TextChanged);
            txt_amtsharesthreeyearsbeforeself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amtsharesthreeyearsbeforeself_KeyPress);
            // 
            // label333
            // 
            label333.AutoSize = true;
            label333.ForeColor = System.Drawing.Color.Green;
            label333.Location = new System.Drawing.Point(2, 7);
            label333.Name = "label333";
            label333.Size = new System.Drawing.Size(13, 13);
            label333.TabIndex = 200;
            label333.Text = "€";
            // 
            // label334
            // 
            label334.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label334.Location = new System.Drawing.Point(9, 107);
            label334.Name = "label334";
            label334.Size = new System.Drawing.Size(280, 26);
            label334.TabIndex = 205;
            label334.Text = "(ii) Enter relevant EII 3A certificate number ";
            // 
            // txt_eiiamtspouse_cy
            // 
            txt_eiiamtspouse_cy.Location = new System.Drawing.Point(634, 711);
            txt_eiiamtspouse_cy.Name = "txt_eiiamtspouse_cy";
            txt_eiiamtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_eiiamtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiamtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiamtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiamtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiamtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_eiiamtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_eiiamtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_eiiamtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_eiiamtspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_eiiamtspouse_cy.TabIndex = 21;
            txt_eiiamtspouse_cy.Visible = false;
            // 
            // txt_eiiamtself_cy
            // 
            txt_eiiamtself_cy.Location = new System.Drawing.Point(354, 711);
            txt_eiiamtself_cy.Name = "txt_eiiamtself_cy";
            txt_eiiamtself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_eiiamtself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_eiiamtself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiamtself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiamtself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiamtself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiamtself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_eiiamtself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_eiiamtself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_eiiamtself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_eiiamtself_cy.Size = new System.Drawing.Size(112, 20);
            txt_eiiamtself_cy.TabIndex = 5;
            txt_eiiamtself_cy.Visible = false;
            // 
            // label335
            // 
            label335.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label335.Location = new System.Drawing.Point(9, 67);
            label335.Name = "label335";
            label335.Size = new System.Drawing.Size(266, 28);
            label335.TabIndex = 206;
            label335.Text = "(i) Amount subscribed for shares in 2016 on which additional relief is now due";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label57.Location = new System.Drawing.Point(625, 41);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(123, 13);
            label57.TabIndex = 204;
            label57.Text = "Spouse/Civil Partner";
            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label115.Location = new System.Drawing.Point(411, 41);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(28, 13);
            label115.TabIndex = 203;
            label115.Text = "Self";
            // 
            // panel58
            // 
            panel58.Controls.Add(txt_seedcapitalspouse);
            panel58.Controls.Add(label126);
            panel58.Location = new System.Drawing.Point(617, 789);
            panel58.Name = "panel58";
            panel58.Size = new System.Drawing.Size(131, 48);
            panel58.TabIndex = 202;
            panel58.Visible = false;
            // 
            // txt_seedcapitalspouse
            // 
            txt_seedcapitalspouse.Location = new System.Drawing.Point(17, 4);
            txt_seedcapitalspouse.Name = "txt_seedcapitalspouse";
            txt_seedcapitalspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_seedcapitalspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_seedcapitalspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_seedcapitalspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_seedcapitalspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_seedcapitalspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_seedcapitalspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_seedcapitalspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seedcapitalspouse.Properties.Mask.PlaceHolder = ' ';
            txt_seedcapitalspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_seedcapitalspouse.Size = new System.Drawing.Size(112, 20);
            txt_seedcapitalspouse.TabIndex = 21;
            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.ForeColor = System.Drawing.Color.Green;
            label126.Location = new System.Drawing.Point(2, 7);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(13, 13);
            label126.TabIndex = 200;
            label126.Text = "€";
            // 
            // panel57
            // 
            panel57.Controls.Add(txt_seedcapitalself);
            panel57.Controls.Add(label412);
            panel57.Location = new System.Drawing.Point(359, 789);
            panel57.Name = "panel57";
            panel57.Size = new System.Drawing.Size(131, 48);
            panel57.TabIndex = 201;
            panel57.Visible = false;
            // 
            // txt_seedcapitalself
            // 
            txt_seedcapitalself.Location = new System.Drawing.Point(17, 4);
            txt_seedcapitalself.Name = "txt_seedcapitalself";
            txt_seedcapitalself.Properties.Appearance.Options.UseTextOptions = true;
            txt_seedcapitalself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_seedcapitalself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_seedcapitalself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_seedcapitalself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_seedcapitalself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_seedcapitalself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_seedcapitalself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_seedcapitalself.Properties.Mask.PlaceHolder = ' ';
            txt_seedcapitalself.Properties.Mask.ShowPlaceHolders = false;
            txt_seedcapitalself.Size = new System.Drawing.Size(112, 20);
            txt_seedcapitalself.TabIndex = 5;
            // 
            // label412
            // 
            label412.AutoSize = true;
            label412.ForeColor = System.Drawing.Color.Green;
            label412.Location = new System.Drawing.Point(2, 7);
            label412.Name = "label412";
            label412.Size = new System.Drawing.Size(13, 13);
            label412.TabIndex = 200;
            label412.Text = "€";
            // 
            // txt_eiiaddtnlamtspouse
            // 
            txt_eiiaddtnlamtspouse.Location = new System.Drawing.Point(633, 748);
            txt_eiiaddtnlamtspouse.Name = "txt_eiiaddtnlamtspouse";
            txt_eiiaddtnlamtspouse.Properties.Appearance.Options.UseTextOptions = true;
            txt_eiiaddtnlamtspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_eiiaddtnlamtspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiaddtnlamtspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiaddtnlamtspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiaddtnlamtspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiaddtnlamtspouse.Properties.Mask.EditMask = "#,###,###,##0";
            txt_eiiaddtnlamtspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_eiiaddtnlamtspouse.Properties.Mask.PlaceHolder = ' ';
            txt_eiiaddtnlamtspouse.Properties.Mask.ShowPlaceHolders = false;
            txt_eiiaddtnlamtspouse.Size = new System.Drawing.Size(112, 20);
            txt_eiiaddtnlamtspouse.TabIndex = 21;
            txt_eiiaddtnlamtspouse.Visible = false;
            // 
            // txt_eiiaddtnlamtself
            // 
            txt_eiiaddtnlamtself.Location = new System.Drawing.Point(353, 748);
            txt_eiiaddtnlamtself.Name = "txt_eiiaddtnlamtself";
            txt_eiiaddtnlamtself.Properties.Appearance.Options.UseTextOptions = true;
            txt_eiiaddtnlamtself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txt_eiiaddtnlamtself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiaddtnlamtself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiaddtnlamtself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_eiiaddtnlamtself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt_eiiaddtnlamtself.Properties.Mask.EditMask = "#,###,###,##0";
            txt_eiiaddtnlamtself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_eiiaddtnlamtself.Properties.Mask.PlaceHolder = ' ';
            txt_eiiaddtnlamtself.Properties.Mask.ShowPlaceHolders = false;
            txt_eiiaddtnlamtself.Size = new System.Drawing.Size(112, 20);
            txt_eiiaddtnlamtself.TabIndex = 5;
            txt_eiiaddtnlamtself.Visible = false;
            // 
            // panelControl9
            // 
            panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl9.Appearance.Options.UseBackColor = true;
            panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl9.Controls.Add(label418);
            panelControl9.Location = new System.Drawing.Point(3, 1);
            panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(790, 24);
            panelControl9.TabIndex = 199;
            panelControl9.VisibleChanged += new System.EventHandler(panelControl9_VisibleChanged);
            // 
            // label418
            // 
            label418.BackColor = System.Drawing.Color.Transparent;
            label418.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label418.ForeColor = System.Drawing.Color.White;
            label418.Location = new System.Drawing.Point(3, 2);
            label418.Name = "label418";
            label418.Size = new System.Drawing.Size(637, 20);
            label418.TabIndex = 93;
            label418.Text = "Employment and Investment Incentive - Shares issued before 8 October 2019";
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "Order No";
            gridColumn14.FieldName = "OrderNo";
            gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "Carried Forward (Spouse)";
            gridColumn13.FieldName = "amttobecarriedfwdspouse";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Width = 139;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Carried Forward (Self)";
            gridColumn12.FieldName = "amttobecarriedfwdself";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Width = 125;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Company Name (Self)";
            gridColumn8.FieldName = "companynameself";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Width = 126;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "Tax Ref No (Spouse)";
            gridColumn11.FieldName = "taxreferencespouse";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Width = 110;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Company Name (Spouse)";
            gridColumn9.FieldName = "companynamespouse";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Width = 130;
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "Tax Ref No (Self)";
            gridColumn10.FieldName = "taxreferenceself";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Width = 109;
            // 
            // frmPersonalTaxCredits2021
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1062, 573);
            Controls.Add(pnl_Body);
            Name = "frmPersonalTaxCredits2021";
            Text = "frmPersonalTaxCredits";
            pnl_Body.ResumeLayout(false);
            pnl_Sharesissuedincurrentyearsheldminsevenyears.ResumeLayout(false);
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.ResumeLayout(false);
            pnl_SharesIssuedinCurrentYearsEntryheldminSevenYears.PerformLayout();
            dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.CalendarTimeProperties.EndInit();
            dt_Sharescurrentyearsheldminsevenyeareii5datespouse.Properties.EndInit();
            dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.CalendarTimeProperties.EndInit();
            dt_Sharescurrentyearsheldminsevenyeareii5dateself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearcompanynamespouse.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyeartaxreferencespouse.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesspouse.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdspouse.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aspouse.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aspouse.Properties.EndInit();
            dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.CalendarTimeProperties.EndInit();
            dt_Sharescurrentyearsheldminsevenyearstatequalydatespouse.Properties.EndInit();
            dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.CalendarTimeProperties.EndInit();
            dt_Sharescurrentyearsheldminsevenyearstatequalydateself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamteligiblesharesself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamttobecarriedfwdself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamtdeductionunder502aself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearamtinvestunder502aself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyearcompanynameself.Properties.EndInit();
            txt_Sharescurrentyearsheldminsevenyeartaxreferenceself.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(grid_Sharescurrentyearsheldminsevenyear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdView_Sharescurrentyearsheldminsevenyear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl40)).EndInit();
            panelControl40.ResumeLayout(false);
            pnl_SeaNaval.ResumeLayout(false);
            pnl_SeaNaval.PerformLayout();
            panel102.ResumeLayout(false);
            panel102.PerformLayout();
            txt_seaGoingNavalSpouse_ly.Properties.EndInit();
            panel101.ResumeLayout(false);
            panel101.PerformLayout();
            txt_seaGoingNavalSelf_ly.Properties.EndInit();
            panel99.ResumeLayout(false);
            panel99.PerformLayout();
            txt_seaGoingNavalSpouse_cy.Properties.EndInit();
            panel100.ResumeLayout(false);
            panel100.PerformLayout();
            txt_seaGoingNavalSelf_cy.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl39)).EndInit();
            panelControl39.ResumeLayout(false);
            pnl_StayAndSpend.ResumeLayout(false);
            pnl_StayAndSpend.PerformLayout();
            txt_ssTotalClaimSpouse.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(grd_StayAndSpend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdViewStaySpendTax)).EndInit();
            panel96.ResumeLayout(false);
            panel96.PerformLayout();
            op_indicatorselforSelfSpouse.Properties.EndInit();
            dt_dateOfExpense.Properties.CalendarTimeProperties.EndInit();
            dt_dateOfExpense.Properties.EndInit();
            txt_netAmt.Properties.EndInit();
            txt_businessName.Properties.EndInit();
            txt_ssTotalClaimSelf.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl38)).EndInit();
            panelControl38.ResumeLayout(false);
            pnl_SharesIssuedAfterBudget.ResumeLayout(false);
            pnl_SharesIssuedEntryAfterBudget.ResumeLayout(false);
            pnl_SharesIssuedEntryAfterBudget.PerformLayout();
            dt_eii5datespouse2.Properties.CalendarTimeProperties.EndInit();
            dt_eii5datespouse2.Properties.EndInit();
            dt_eii5dateself2.Properties.CalendarTimeProperties.EndInit();
            dt_eii5dateself2.Properties.EndInit();
            txt_taxreferencespouse2.Properties.EndInit();
            txt_companynamespouse2.Properties.EndInit();
            txt_amteligiblesharesspouse2.Properties.EndInit();
            txt_amttobecarriedfwdspouse2.Properties.EndInit();
            txt_amtdeductionunder502aspouse2.Properties.EndInit();
            txt_amtinvestunder502aspouse2.Properties.EndInit();
            dt_statequalydatespouse2.Properties.CalendarTimeProperties.EndInit();
            dt_statequalydatespouse2.Properties.EndInit();
            dt_statequalydateself2.Properties.CalendarTimeProperties.EndInit();
            dt_statequalydateself2.Properties.EndInit();
            txt_amteligiblesharesself2.Properties.EndInit();
            txt_amttobecarriedfwdself2.Properties.EndInit();
            txt_amtdeductionunder502aself2.Properties.EndInit();
            txt_amtinvestunder502aself2.Properties.EndInit();
            txt_taxreferenceself2.Properties.EndInit();
            txt_companynameself2.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(grid_Sharesissueafterbudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdView_Sharesissueafterbudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl37)).EndInit();
            panelControl37.ResumeLayout(false);
            pnl_SCIinvestments.ResumeLayout(false);
            pnl_SCIinvestments_Entry.ResumeLayout(false);
            pnl_SCIinvestments_Entry.PerformLayout();
            txt_SCI_taxreferencespouse.Properties.EndInit();
            txt_SCI_companynamespouse.Properties.EndInit();
            txt_SCI_amteligiblesharesspouse.Properties.EndInit();
            txt_SCI_amttobecarriedfwdspouse.Properties.EndInit();
            txt_SCI_amtdeductionunder502aspouse.Properties.EndInit();
            txt_SCI_amtinvestunder502aspouse.Properties.EndInit();
            dt_SCI_statequalydatespouse.Properties.CalendarTimeProperties.EndInit();
            dt_SCI_statequalydatespouse.Properties.EndInit();
            dt_SCI_statequalydateself.Properties.CalendarTimeProperties.EndInit();
            dt_SCI_statequalydateself.Properties.EndInit();
            txt_SCI_amteligiblesharesself.Properties.EndInit();
            txt_SCI_amttobecarriedfwdself.Properties.EndInit();
            txt_SCI_amtdeductionunder502aself.Properties.EndInit();
            txt_SCI_amtinvestunder502aself.Properties.EndInit();
            txt_SCI_taxreferenceself.Properties.EndInit();
            txt_SCI_companynameself.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(grd_SCIinvestments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdView_SCIinvestments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl36)).EndInit();
            panelControl36.ResumeLayout(false);
            panelControl36.PerformLayout();
            pnl_SureAllowances.ResumeLayout(false);
            pnl_SureAllowances.PerformLayout();
        }
    }
}
