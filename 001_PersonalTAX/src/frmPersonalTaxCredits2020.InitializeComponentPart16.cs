namespace Personal_TAX {
    partial class frmPersonalTaxCredits2020 {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart16() {
            this.txt_amountpercourse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse10.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse10.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse10.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse10.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse10.TabIndex = 20;
            this.txt_amountpercourse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.ForeColor = System.Drawing.Color.Green;
            this.label112.Location = new System.Drawing.Point(291, 240);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(13, 13);
            this.label112.TabIndex = 202;
            this.label112.Text = "€";
            // 
            // txt_nameofstudent10
            // 
            this.txt_nameofstudent10.Location = new System.Drawing.Point(3, 237);
            this.txt_nameofstudent10.Name = "txt_nameofstudent10";
            this.txt_nameofstudent10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent10.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent10.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent10.TabIndex = 19;
            this.txt_nameofstudent10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent10.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amountpercourse9
            // 
            this.txt_amountpercourse9.Location = new System.Drawing.Point(306, 211);
            this.txt_amountpercourse9.Name = "txt_amountpercourse9";
            this.txt_amountpercourse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse9.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse9.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse9.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse9.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse9.TabIndex = 18;
            this.txt_amountpercourse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_nameofstudent9
            // 
            this.txt_nameofstudent9.Location = new System.Drawing.Point(3, 211);
            this.txt_nameofstudent9.Name = "txt_nameofstudent9";
            this.txt_nameofstudent9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent9.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent9.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent9.TabIndex = 17;
            this.txt_nameofstudent9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent9.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ForeColor = System.Drawing.Color.Green;
            this.label110.Location = new System.Drawing.Point(291, 214);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(13, 13);
            this.label110.TabIndex = 202;
            this.label110.Text = "€";
            // 
            // txt_nameofstudent8
            // 
            this.txt_nameofstudent8.Location = new System.Drawing.Point(3, 185);
            this.txt_nameofstudent8.Name = "txt_nameofstudent8";
            this.txt_nameofstudent8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent8.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent8.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent8.TabIndex = 15;
            this.txt_nameofstudent8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amountpercourse8
            // 
            this.txt_amountpercourse8.Location = new System.Drawing.Point(306, 185);
            this.txt_amountpercourse8.Name = "txt_amountpercourse8";
            this.txt_amountpercourse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse8.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse8.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse8.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse8.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse8.TabIndex = 16;
            this.txt_amountpercourse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse8.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_nameofstudent7
            // 
            this.txt_nameofstudent7.Location = new System.Drawing.Point(3, 159);
            this.txt_nameofstudent7.Name = "txt_nameofstudent7";
            this.txt_nameofstudent7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent7.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent7.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent7.TabIndex = 13;
            this.txt_nameofstudent7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ForeColor = System.Drawing.Color.Green;
            this.label106.Location = new System.Drawing.Point(291, 188);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(13, 13);
            this.label106.TabIndex = 202;
            this.label106.Text = "€";
            // 
            // txt_nameofstudent6
            // 
            this.txt_nameofstudent6.Location = new System.Drawing.Point(3, 133);
            this.txt_nameofstudent6.Name = "txt_nameofstudent6";
            this.txt_nameofstudent6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent6.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent6.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent6.TabIndex = 11;
            this.txt_nameofstudent6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amountpercourse7
            // 
            this.txt_amountpercourse7.Location = new System.Drawing.Point(306, 159);
            this.txt_amountpercourse7.Name = "txt_amountpercourse7";
            this.txt_amountpercourse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse7.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse7.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse7.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse7.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse7.TabIndex = 14;
            this.txt_amountpercourse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse7.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_nameofstudent5
            // 
            this.txt_nameofstudent5.Location = new System.Drawing.Point(3, 107);
            this.txt_nameofstudent5.Name = "txt_nameofstudent5";
            this.txt_nameofstudent5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent5.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent5.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent5.TabIndex = 9;
            this.txt_nameofstudent5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(291, 162);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(13, 13);
            this.label104.TabIndex = 202;
            this.label104.Text = "€";
            // 
            // txt_nameofstudent4
            // 
            this.txt_nameofstudent4.Location = new System.Drawing.Point(3, 81);
            this.txt_nameofstudent4.Name = "txt_nameofstudent4";
            this.txt_nameofstudent4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent4.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent4.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent4.TabIndex = 7;
            this.txt_nameofstudent4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amountpercourse6
            // 
            this.txt_amountpercourse6.Location = new System.Drawing.Point(306, 133);
            this.txt_amountpercourse6.Name = "txt_amountpercourse6";
            this.txt_amountpercourse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse6.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse6.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse6.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse6.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse6.TabIndex = 12;
            this.txt_amountpercourse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse6.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_nameofstudent3
            // 
            this.txt_nameofstudent3.Location = new System.Drawing.Point(3, 55);
            this.txt_nameofstudent3.Name = "txt_nameofstudent3";
            this.txt_nameofstudent3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent3.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent3.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent3.TabIndex = 5;
            this.txt_nameofstudent3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ForeColor = System.Drawing.Color.Green;
            this.label103.Location = new System.Drawing.Point(291, 136);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(13, 13);
            this.label103.TabIndex = 202;
            this.label103.Text = "€";
            // 
            // txt_nameofstudent2
            // 
            this.txt_nameofstudent2.Location = new System.Drawing.Point(3, 29);
            this.txt_nameofstudent2.Name = "txt_nameofstudent2";
            this.txt_nameofstudent2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent2.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent2.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent2.TabIndex = 3;
            this.txt_nameofstudent2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amountpercourse5
            // 
            this.txt_amountpercourse5.Location = new System.Drawing.Point(306, 107);
            this.txt_amountpercourse5.Name = "txt_amountpercourse5";
            this.txt_amountpercourse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse5.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse5.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse5.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse5.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse5.TabIndex = 10;
            this.txt_amountpercourse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse5.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_nameofstudent1
            // 
            this.txt_nameofstudent1.Location = new System.Drawing.Point(3, 3);
            this.txt_nameofstudent1.Name = "txt_nameofstudent1";
            this.txt_nameofstudent1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nameofstudent1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txt_nameofstudent1.Properties.Mask.PlaceHolder = ' ';
            this.txt_nameofstudent1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nameofstudent1.Size = new System.Drawing.Size(195, 20);
            this.txt_nameofstudent1.TabIndex = 1;
            this.txt_nameofstudent1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_nameofstudent1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = System.Drawing.Color.Green;
            this.label98.Location = new System.Drawing.Point(291, 110);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(13, 13);
            this.label98.TabIndex = 202;
            this.label98.Text = "€";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Green;
            this.label86.Location = new System.Drawing.Point(291, 6);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(13, 13);
            this.label86.TabIndex = 202;
            this.label86.Text = "€";
            // 
            // txt_amountpercourse4
            // 
            this.txt_amountpercourse4.Location = new System.Drawing.Point(306, 81);
            this.txt_amountpercourse4.Name = "txt_amountpercourse4";
            this.txt_amountpercourse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse4.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse4.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse4.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse4.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse4.TabIndex = 8;
            this.txt_amountpercourse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse4.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amountpercourse1
            // 
            this.txt_amountpercourse1.Location = new System.Drawing.Point(306, 3);
            this.txt_amountpercourse1.Name = "txt_amountpercourse1";
            this.txt_amountpercourse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse1.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse1.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse1.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse1.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse1.TabIndex = 2;
            this.txt_amountpercourse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse1.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Green;
            this.label97.Location = new System.Drawing.Point(291, 84);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(13, 13);
            this.label97.TabIndex = 202;
            this.label97.Text = "€";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(291, 32);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(13, 13);
            this.label90.TabIndex = 202;
            this.label90.Text = "€";
            // 
            // txt_amountpercourse3
            // 
            this.txt_amountpercourse3.Location = new System.Drawing.Point(306, 55);
            this.txt_amountpercourse3.Name = "txt_amountpercourse3";
            this.txt_amountpercourse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse3.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse3.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse3.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse3.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse3.TabIndex = 6;
            this.txt_amountpercourse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse3.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_amountpercourse2
            // 
            this.txt_amountpercourse2.Location = new System.Drawing.Point(306, 29);
            this.txt_amountpercourse2.Name = "txt_amountpercourse2";
            this.txt_amountpercourse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountpercourse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountpercourse2.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse2.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountpercourse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountpercourse2.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountpercourse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountpercourse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountpercourse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountpercourse2.Size = new System.Drawing.Size(112, 20);
            this.txt_amountpercourse2.TabIndex = 4;
            this.txt_amountpercourse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_amountpercourse2.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amountpercourse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ForeColor = System.Drawing.Color.Green;
            this.label95.Location = new System.Drawing.Point(291, 58);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(13, 13);
            this.label95.TabIndex = 202;
            this.label95.Text = "€";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.Location = new System.Drawing.Point(538, 47);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(45, 13);
            this.label131.TabIndex = 200;
            this.label131.Text = "course";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(298, 47);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(149, 13);
            this.label31.TabIndex = 200;
            this.label31.Text = "Do not include exam fees";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.Location = new System.Drawing.Point(643, 30);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(97, 13);
            this.label134.TabIndex = 200;
            this.label134.Text = "Tick if a training";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(274, 30);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(202, 13);
            this.label65.TabIndex = 200;
            this.label65.Text = "Amount paid per approved course.";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(511, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(108, 13);
            this.label70.TabIndex = 200;
            this.label70.Text = "Tick if a part-time";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(10, 30);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(104, 13);
            this.label73.TabIndex = 200;
            this.label73.Text = "Name of Student ";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label74);
            this.panelControl11.Location = new System.Drawing.Point(3, 2);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(792, 24);
            this.panelControl11.TabIndex = 199;
            this.panelControl11.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(3, 2);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(365, 20);
            this.label74.TabIndex = 93;
            this.label74.Text = "Tuition Fees";
            // 
            // pnl_NursingHomeExpenses
            // 
            this.pnl_NursingHomeExpenses.Controls.Add(this.panel98);
            this.pnl_NursingHomeExpenses.Controls.Add(this.panel103);
            this.pnl_NursingHomeExpenses.Controls.Add(this.panel104);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label111);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label68);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label80);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label117);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label120);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label122);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label123);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label128);
            this.pnl_NursingHomeExpenses.Controls.Add(this.label159);
            this.pnl_NursingHomeExpenses.Controls.Add(this.panelControl24);
            this.pnl_NursingHomeExpenses.Location = new System.Drawing.Point(7, 5045);
            this.pnl_NursingHomeExpenses.Name = "pnl_NursingHomeExpenses";
            this.pnl_NursingHomeExpenses.Size = new System.Drawing.Size(760, 343);
            this.pnl_NursingHomeExpenses.TabIndex = 200;
            this.pnl_NursingHomeExpenses.Visible = false;
            // 
            // panel98
            // 
            this.panel98.Controls.Add(this.label58);
            this.panel98.Controls.Add(this.label60);
            this.panel98.Controls.Add(this.label61);
            this.panel98.Controls.Add(this.label66);
            this.panel98.Controls.Add(this.label67);
            this.panel98.Controls.Add(this.label71);
            this.panel98.Location = new System.Drawing.Point(451, 72);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(15, 262);
            this.panel98.TabIndex = 210;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.ForeColor = System.Drawing.Color.Green;
            this.label58.Location = new System.Drawing.Point(1, 240);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(13, 13);
            this.label58.TabIndex = 204;
            this.label58.Text = "€";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Green;
            this.label60.Location = new System.Drawing.Point(1, 217);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(13, 13);
            this.label60.TabIndex = 205;
            this.label60.Text = "€";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Green;
            this.label61.Location = new System.Drawing.Point(1, 195);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(13, 13);
            this.label61.TabIndex = 203;
            this.label61.Text = "€";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(1, 173);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(13, 13);
            this.label66.TabIndex = 201;
            this.label66.Text = "€";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Green;
            this.label67.Location = new System.Drawing.Point(1, 151);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(13, 13);
            this.label67.TabIndex = 202;
            this.label67.Text = "€";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.ForeColor = System.Drawing.Color.Green;
            this.label71.Location = new System.Drawing.Point(1, 2);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(13, 13);
            this.label71.TabIndex = 200;
            this.label71.Text = "€";
            // 
            // panel103
            // 
            this.panel103.Controls.Add(this.txt_amtnursingexpenses_cy);
            this.panel103.Controls.Add(this.txt_totaldeductions_cy);
            this.panel103.Controls.Add(this.txt_compensation_cy);
            this.panel103.Controls.Add(this.txt_insdeduction_cy);
            this.panel103.Controls.Add(this.txt_publicdeduction_cy);
            this.panel103.Controls.Add(this.medit_nursinghome1_cy);
            this.panel103.Controls.Add(this.label102);
            this.panel103.Controls.Add(this.txt_nursinghomeexpenses_cy);
            this.panel103.Location = new System.Drawing.Point(639, 51);
            this.panel103.Name = "panel103";
            this.panel103.Size = new System.Drawing.Size(118, 283);
            this.panel103.TabIndex = 205;
            // 
            // txt_amtnursingexpenses_cy
            // 
            this.txt_amtnursingexpenses_cy.Location = new System.Drawing.Point(3, 258);
            this.txt_amtnursingexpenses_cy.Name = "txt_amtnursingexpenses_cy";
            this.txt_amtnursingexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtnursingexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtnursingexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtnursingexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtnursingexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtnursingexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtnursingexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtnursingexpenses_cy.Properties.ReadOnly = true;
            this.txt_amtnursingexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amtnursingexpenses_cy.TabIndex = 7;
            this.txt_amtnursingexpenses_cy.TabStop = false;
            // 
            // txt_totaldeductions_cy
            // 
            this.txt_totaldeductions_cy.Location = new System.Drawing.Point(3, 235);
            this.txt_totaldeductions_cy.Name = "txt_totaldeductions_cy";
            this.txt_totaldeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductions_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totaldeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totaldeductions_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totaldeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totaldeductions_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totaldeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totaldeductions_cy.Properties.ReadOnly = true;
            this.txt_totaldeductions_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totaldeductions_cy.TabIndex = 6;
            this.txt_totaldeductions_cy.TabStop = false;
            // 
            // txt_compensation_cy
            // 
            this.txt_compensation_cy.Location = new System.Drawing.Point(3, 213);
            this.txt_compensation_cy.Name = "txt_compensation_cy";
            this.txt_compensation_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_compensation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_compensation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_compensation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_compensation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_compensation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_compensation_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_compensation_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_compensation_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_compensation_cy.TabIndex = 5;
            this.txt_compensation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_compensation_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_compensation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_insdeduction_cy
            // 
            this.txt_insdeduction_cy.Location = new System.Drawing.Point(3, 191);
            this.txt_insdeduction_cy.Name = "txt_insdeduction_cy";
            this.txt_insdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_insdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_insdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_insdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_insdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_insdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_insdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_insdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_insdeduction_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_insdeduction_cy.TabIndex = 4;
            this.txt_insdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_insdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_insdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // txt_publicdeduction_cy
            // 
            this.txt_publicdeduction_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_publicdeduction_cy.Name = "txt_publicdeduction_cy";
            this.txt_publicdeduction_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_publicdeduction_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_publicdeduction_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeduction_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_publicdeduction_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_publicdeduction_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_publicdeduction_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_publicdeduction_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_publicdeduction_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_publicdeduction_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_publicdeduction_cy.TabIndex = 3;
            this.txt_publicdeduction_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_publicdeduction_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_publicdeduction_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // medit_nursinghome1_cy
            // 
            this.medit_nursinghome1_cy.Location = new System.Drawing.Point(4, 50);
            this.medit_nursinghome1_cy.Name = "medit_nursinghome1_cy";
            this.medit_nursinghome1_cy.Properties.MaxLength = 170;
            this.medit_nursinghome1_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_nursinghome1_cy.Size = new System.Drawing.Size(112, 87);
            this.medit_nursinghome1_cy.TabIndex = 2;
            this.medit_nursinghome1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.Location = new System.Drawing.Point(1, 1);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(79, 13);
            this.label102.TabIndex = 200;
            this.label102.Text = "Current Year";
            // 
            // txt_nursinghomeexpenses_cy
            // 
            this.txt_nursinghomeexpenses_cy.Location = new System.Drawing.Point(4, 20);
            this.txt_nursinghomeexpenses_cy.Name = "txt_nursinghomeexpenses_cy";
            this.txt_nursinghomeexpenses_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_nursinghomeexpenses_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nursinghomeexpenses_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_nursinghomeexpenses_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_nursinghomeexpenses_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_nursinghomeexpenses_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_nursinghomeexpenses_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_nursinghomeexpenses_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_nursinghomeexpenses_cy.TabIndex = 1;
            this.txt_nursinghomeexpenses_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_nursinghomeexpenses_cy.TextChanged += new System.EventHandler(this.txt_nursinghomeexpenses_cy_TextChanged);
            this.txt_nursinghomeexpenses_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_nursinghomeexpenses_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel104
            // 
            this.panel104.Controls.Add(this.txt_amtnursingexpenses_ly);
            this.panel104.Controls.Add(this.txt_totaldeductions_ly);
            this.panel104.Controls.Add(this.txt_compensation_ly);
            this.panel104.Controls.Add(this.txt_insdeduction_ly);
            this.panel104.Controls.Add(this.txt_publicdeduction_ly);
            this.panel104.Controls.Add(this.medit_nursinghome1_ly);
            this.panel104.Controls.Add(this.label107);
            this.panel104.Controls.Add(this.txt_nursinghomeexpenses_ly);
            this.panel104.Location = new System.Drawing.Point(465, 51);
            this.panel104.Name = "panel104";
            this.panel104.Size = new System.Drawing.Size(117, 283);
            this.panel104.TabIndex = 204;
            // 
            // txt_amtnursingexpenses_ly
            // 
            this.txt_amtnursingexpenses_ly.Location = new System.Drawing.Point(2, 258);
            this.txt_amtnursingexpenses_ly.Name = "txt_amtnursingexpenses_ly";
            this.txt_amtnursingexpenses_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtnursingexpenses_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtnursingexpenses_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtnursingexpenses_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtnursingexpenses_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtnursingexpenses_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtnursingexpenses_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtnursingexpenses_ly.Properties.ReadOnly = true;
            this.txt_amtnursingexpenses_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amtnursingexpenses_ly.TabIndex = 207;
            this.txt_amtnursingexpenses_ly.TabStop = false;
            // 
            // txt_totaldeductions_ly
            // 
            this.txt_totaldeductions_ly.Location = new System.Drawing.Point(2, 235);
            this.txt_totaldeductions_ly.Name = "txt_totaldeductions_ly";
            this.txt_totaldeductions_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totaldeductions_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totaldeductions_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_totaldeductions_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
        }
    }
}
