namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        private void InitializeComponentPart12()
        {
            this.txt_foreignlifebself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifebself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_foreignlifebself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifebself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifebself_ly.Properties.ReadOnly = true;
            this.txt_foreignlifebself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifebself_ly.TabIndex = 1;
            this.txt_foreignlifebself_ly.TabStop = false;
            // 
            // txt_chargegainbmediumrtself_ly
            // 
            this.txt_chargegainbmediumrtself_ly.Location = new System.Drawing.Point(1, 396);
            this.txt_chargegainbmediumrtself_ly.Name = "txt_chargegainbmediumrtself_ly";
            this.txt_chargegainbmediumrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmediumrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmediumrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmediumrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmediumrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmediumrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmediumrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmediumrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmediumrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmediumrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmediumrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmediumrtself_ly.TabIndex = 1;
            this.txt_chargegainbmediumrtself_ly.TabStop = false;
            this.txt_chargegainbmediumrtself_ly.Visible = false;
            // 
            // txt_chargegainbmidrtself_ly
            // 
            this.txt_chargegainbmidrtself_ly.Location = new System.Drawing.Point(1, 24);
            this.txt_chargegainbmidrtself_ly.Name = "txt_chargegainbmidrtself_ly";
            this.txt_chargegainbmidrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbmidrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbmidrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbmidrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbmidrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbmidrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbmidrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbmidrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbmidrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbmidrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainbmidrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbmidrtself_ly.TabIndex = 1;
            this.txt_chargegainbmidrtself_ly.TabStop = false;
            // 
            // txt_chargegainbhighrtself_ly
            // 
            this.txt_chargegainbhighrtself_ly.Location = new System.Drawing.Point(2, 61);
            this.txt_chargegainbhighrtself_ly.Name = "txt_chargegainbhighrtself_ly";
            this.txt_chargegainbhighrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainbhighrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainbhighrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainbhighrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainbhighrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainbhighrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainbhighrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainbhighrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainbhighrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainbhighrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainbhighrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainbhighrtself_ly.TabIndex = 1;
            this.txt_chargegainbhighrtself_ly.TabStop = false;
            // 
            // txt_chargebrezoneself_ly
            // 
            this.txt_chargebrezoneself_ly.Location = new System.Drawing.Point(2, 332);
            this.txt_chargebrezoneself_ly.Name = "txt_chargebrezoneself_ly";
            this.txt_chargebrezoneself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebrezoneself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebrezoneself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebrezoneself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebrezoneself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebrezoneself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebrezoneself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebrezoneself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebrezoneself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebrezoneself_ly.Properties.ReadOnly = true;
            this.txt_chargebrezoneself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebrezoneself_ly.TabIndex = 1;
            this.txt_chargebrezoneself_ly.TabStop = false;
            // 
            // txt_chargebcpoself_ly
            // 
            this.txt_chargebcpoself_ly.Location = new System.Drawing.Point(2, 245);
            this.txt_chargebcpoself_ly.Name = "txt_chargebcpoself_ly";
            this.txt_chargebcpoself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargebcpoself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargebcpoself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargebcpoself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargebcpoself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargebcpoself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpoself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargebcpoself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargebcpoself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargebcpoself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargebcpoself_ly.Properties.ReadOnly = true;
            this.txt_chargebcpoself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargebcpoself_ly.TabIndex = 1;
            this.txt_chargebcpoself_ly.TabStop = false;
            // 
            // txt_chargegainblowrtself_ly
            // 
            this.txt_chargegainblowrtself_ly.Location = new System.Drawing.Point(2, 201);
            this.txt_chargegainblowrtself_ly.Name = "txt_chargegainblowrtself_ly";
            this.txt_chargegainblowrtself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainblowrtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainblowrtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainblowrtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainblowrtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainblowrtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainblowrtself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainblowrtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainblowrtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainblowrtself_ly.Properties.ReadOnly = true;
            this.txt_chargegainblowrtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainblowrtself_ly.TabIndex = 1;
            this.txt_chargegainblowrtself_ly.TabStop = false;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label239.Location = new System.Drawing.Point(0, 1);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(60, 13);
            this.label239.TabIndex = 0;
            this.label239.Text = "Last Year";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label96);
            this.panelControl4.Location = new System.Drawing.Point(5, 1);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(770, 24);
            this.panelControl4.TabIndex = 197;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label96
            // 
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label96.ForeColor = System.Drawing.Color.White;
            this.label96.Location = new System.Drawing.Point(3, 3);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(647, 20);
            this.label96.TabIndex = 93;
            this.label96.Text = "In respect of net chargeable gains that arose in the period 1 December 2018 - 31 " +
    "December 2018";
            // 
            // label101
            // 
            this.label101.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label101.Location = new System.Drawing.Point(8, 143);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(219, 27);
            this.label101.TabIndex = 0;
            this.label101.Text = "c) Enter amount of net gain on Foreign Life Policies to be charged at 40%";
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label59.Location = new System.Drawing.Point(8, 431);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(219, 28);
            this.label59.TabIndex = 0;
            this.label59.Text = "a)(ii) Enter amount of net gain to be charged at 33% (6/12/2012 - 31/12/2012)";
            this.label59.Visible = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label12.Location = new System.Drawing.Point(10, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(219, 28);
            this.label12.TabIndex = 0;
            this.label12.Text = "a) Enter amount of net gain to be charged at 33%\r\n";
            // 
            // label100
            // 
            this.label100.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label100.Location = new System.Drawing.Point(8, 107);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(219, 28);
            this.label100.TabIndex = 0;
            this.label100.Text = "b) Enter amount of net gain to be charged at 40% (excluding Foreign Life Policies" +
    ")";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label53.Location = new System.Drawing.Point(8, 342);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(84, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "Date of disposal";
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label54.Location = new System.Drawing.Point(8, 368);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(222, 54);
            this.label54.TabIndex = 0;
            this.label54.Text = "f) Enter the amount of net gain on windfall gains attributable to rezoning/releva" +
    "nt planning decisions to be charged at 80% (S. 649B)";
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label43.Location = new System.Drawing.Point(8, 279);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(223, 52);
            this.label43.TabIndex = 0;
            this.label43.Text = "f) Enter amount of net gain in respect of a disposal of land under Compulsory Pur" +
    "chase Order (CPO) which has accrued in 2018 by virtue of S. 542(1)(d)";
            // 
            // label99
            // 
            this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label99.Location = new System.Drawing.Point(8, 240);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(223, 26);
            this.label99.TabIndex = 0;
            this.label99.Text = "e) Enter amount of net gain in respect of Venture Fund Capital to be charged at 1" +
    "5%";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label98.Location = new System.Drawing.Point(614, 29);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(48, 13);
            this.label98.TabIndex = 0;
            this.label98.Text = "Spouse";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label97.Location = new System.Drawing.Point(357, 29);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(28, 13);
            this.label97.TabIndex = 0;
            this.label97.Text = "Self";
            // 
            // pnl_NetChargeableGain1stJan
            // 
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label234);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label80);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel18);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel11);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel10);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel9);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel8);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panel7);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.panelControl3);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label33);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label37);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label88);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label36);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label22);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label38);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label87);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label86);
            this.pnl_NetChargeableGain1stJan.Controls.Add(this.label85);
            this.pnl_NetChargeableGain1stJan.Location = new System.Drawing.Point(6, 2316);
            this.pnl_NetChargeableGain1stJan.Name = "pnl_NetChargeableGain1stJan";
            this.pnl_NetChargeableGain1stJan.Size = new System.Drawing.Size(775, 525);
            this.pnl_NetChargeableGain1stJan.TabIndex = 203;
            this.pnl_NetChargeableGain1stJan.Visible = false;
            // 
            // label234
            // 
            this.label234.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label234.Location = new System.Drawing.Point(9, 236);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(222, 80);
            this.label234.TabIndex = 207;
            this.label234.Text = "Amount of net gain on disposal of chargeable business asset by a relevant individ" +
    "ual to be charged at 10% under S.597AA for the previous year (Entrepreneur relie" +
    "f)";
            this.label234.Visible = false;
            // 
            // label80
            // 
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label80.Location = new System.Drawing.Point(10, 173);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(222, 54);
            this.label80.TabIndex = 206;
            this.label80.Text = "d)Enter amount of net gain on disposal of chargeable business asset by a relevant" +
    " individual to be charged at 10% under S 597AA (Entrepreneur relief)";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label235);
            this.panel18.Controls.Add(this.label82);
            this.panel18.Controls.Add(this.label34);
            this.panel18.Controls.Add(this.label41);
            this.panel18.Controls.Add(this.label227);
            this.panel18.Controls.Add(this.label39);
            this.panel18.Controls.Add(this.label26);
            this.panel18.Controls.Add(this.label226);
            this.panel18.Location = new System.Drawing.Point(235, 67);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(15, 444);
            this.panel18.TabIndex = 203;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label235.ForeColor = System.Drawing.Color.Green;
            this.label235.Location = new System.Drawing.Point(-1, 177);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(14, 13);
            this.label235.TabIndex = 2;
            this.label235.Text = "€";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label82.ForeColor = System.Drawing.Color.Green;
            this.label82.Location = new System.Drawing.Point(1, 111);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(14, 13);
            this.label82.TabIndex = 1;
            this.label82.Text = "€";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(3, 5);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(14, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "€";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label41.ForeColor = System.Drawing.Color.Green;
            this.label41.Location = new System.Drawing.Point(3, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "€";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label227.ForeColor = System.Drawing.Color.Green;
            this.label227.Location = new System.Drawing.Point(3, 42);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(14, 13);
            this.label227.TabIndex = 0;
            this.label227.Text = "€";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(3, 393);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(14, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "€";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.Green;
            this.label26.Location = new System.Drawing.Point(-1, 305);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "€";
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label226.ForeColor = System.Drawing.Color.Green;
            this.label226.Location = new System.Drawing.Point(1, 259);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(14, 13);
            this.label226.TabIndex = 0;
            this.label226.Text = "€";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label243);
            this.panel11.Controls.Add(this.label83);
            this.panel11.Controls.Add(this.label35);
            this.panel11.Controls.Add(this.label42);
            this.panel11.Controls.Add(this.label224);
            this.panel11.Controls.Add(this.label40);
            this.panel11.Controls.Add(this.label24);
            this.panel11.Controls.Add(this.label223);
            this.panel11.Location = new System.Drawing.Point(503, 66);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(17, 446);
            this.panel11.TabIndex = 202;
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label243.ForeColor = System.Drawing.Color.Green;
            this.label243.Location = new System.Drawing.Point(1, 178);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(14, 13);
            this.label243.TabIndex = 2;
            this.label243.Text = "€";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label83.ForeColor = System.Drawing.Color.Green;
            this.label83.Location = new System.Drawing.Point(1, 112);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(14, 13);
            this.label83.TabIndex = 1;
            this.label83.Text = "€";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.ForeColor = System.Drawing.Color.Green;
            this.label35.Location = new System.Drawing.Point(1, 4);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(14, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "€";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label42.ForeColor = System.Drawing.Color.Green;
            this.label42.Location = new System.Drawing.Point(2, 77);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(14, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "€";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label224.ForeColor = System.Drawing.Color.Green;
            this.label224.Location = new System.Drawing.Point(2, 44);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(14, 13);
            this.label224.TabIndex = 0;
            this.label224.Text = "€";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label40.ForeColor = System.Drawing.Color.Green;
            this.label40.Location = new System.Drawing.Point(1, 394);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(14, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "€";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Green;
            this.label24.Location = new System.Drawing.Point(0, 306);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "€";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label223.ForeColor = System.Drawing.Color.Green;
            this.label223.Location = new System.Drawing.Point(1, 262);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(14, 13);
            this.label223.TabIndex = 0;
            this.label223.Text = "€";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txt_chargegainaentrepreviousspouse_cy);
            this.panel10.Controls.Add(this.txt_chargeadisposalbusinessassetspouse_cy);
            this.panel10.Controls.Add(this.dt_chargeacpodatedisposalspouse_cy);
            this.panel10.Controls.Add(this.txt_chargegainamidrtspouse_cy);
            this.panel10.Controls.Add(this.txt_foreignlifeaspouse_cy);
            this.panel10.Controls.Add(this.txt_chargegainahighrtspouse_cy);
            this.panel10.Controls.Add(this.txt_chargearezonespouse_cy);
            this.panel10.Controls.Add(this.txt_chargeacpospouse_cy);
            this.panel10.Controls.Add(this.txt_chargegainalowrtspouse_cy);
            this.panel10.Controls.Add(this.label230);
            this.panel10.Location = new System.Drawing.Point(643, 43);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(117, 469);
            this.panel10.TabIndex = 201;
            // 
            // txt_chargegainaentrepreviousspouse_cy
            // 
            this.txt_chargegainaentrepreviousspouse_cy.Location = new System.Drawing.Point(2, 200);
            this.txt_chargegainaentrepreviousspouse_cy.Name = "txt_chargegainaentrepreviousspouse_cy";
            this.txt_chargegainaentrepreviousspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainaentrepreviousspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainaentrepreviousspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainaentrepreviousspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainaentrepreviousspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainaentrepreviousspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainaentrepreviousspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainaentrepreviousspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainaentrepreviousspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainaentrepreviousspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainaentrepreviousspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainaentrepreviousspouse_cy.TabIndex = 17;
            this.txt_chargegainaentrepreviousspouse_cy.Visible = false;
            this.txt_chargegainaentrepreviousspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainaentrepreviousspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainalowrtself_cy_TextChanged);
            this.txt_chargegainaentrepreviousspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            // 
            // txt_chargeadisposalbusinessassetspouse_cy
            // 
            this.txt_chargeadisposalbusinessassetspouse_cy.Location = new System.Drawing.Point(3, 132);
            this.txt_chargeadisposalbusinessassetspouse_cy.Name = "txt_chargeadisposalbusinessassetspouse_cy";
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeadisposalbusinessassetspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeadisposalbusinessassetspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeadisposalbusinessassetspouse_cy.TabIndex = 16;
            this.txt_chargeadisposalbusinessassetspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeadisposalbusinessassetspouse_cy.TextChanged += new System.EventHandler(this.txt_chargeadisposalbusinessassetspouse_cy_TextChanged);
            this.txt_chargeadisposalbusinessassetspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeadisposalbusinessassetspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // dt_chargeacpodatedisposalspouse_cy
            // 
            this.dt_chargeacpodatedisposalspouse_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 382);
            this.dt_chargeacpodatedisposalspouse_cy.Name = "dt_chargeacpodatedisposalspouse_cy";
            this.dt_chargeacpodatedisposalspouse_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_chargeacpodatedisposalspouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_chargeacpodatedisposalspouse_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_chargeacpodatedisposalspouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalspouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_chargeacpodatedisposalspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_chargeacpodatedisposalspouse_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_chargeacpodatedisposalspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_chargeacpodatedisposalspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.dt_chargeacpodatedisposalspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.dt_chargeacpodatedisposalspouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_chargeacpodatedisposalspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.dt_chargeacpodatedisposalspouse_cy.TabIndex = 13;
            this.dt_chargeacpodatedisposalspouse_cy.EditValueChanged += new System.EventHandler(this.dt_chargeacpodatedisposalself_cy_EditValueChanged);
            this.dt_chargeacpodatedisposalspouse_cy.TextChanged += new System.EventHandler(this.dt_chargeacpodatedisposalspouse_cy_TextChanged);
            // 
            // txt_chargegainamidrtspouse_cy
            // 
            this.txt_chargegainamidrtspouse_cy.Location = new System.Drawing.Point(3, 25);
            this.txt_chargegainamidrtspouse_cy.Name = "txt_chargegainamidrtspouse_cy";
            this.txt_chargegainamidrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainamidrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainamidrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainamidrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainamidrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainamidrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainamidrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainamidrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainamidrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainamidrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainamidrtspouse_cy.TabIndex = 8;
            this.txt_chargegainamidrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainamidrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            this.txt_chargegainamidrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainamidrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_foreignlifeaspouse_cy
            // 
            this.txt_foreignlifeaspouse_cy.Location = new System.Drawing.Point(3, 97);
            this.txt_foreignlifeaspouse_cy.Name = "txt_foreignlifeaspouse_cy";
            this.txt_foreignlifeaspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaspouse_cy.TabIndex = 10;
            this.txt_foreignlifeaspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaspouse_cy.TextChanged += new System.EventHandler(this.txt_foreignlifeaspouse_cy_TextChanged);
            this.txt_foreignlifeaspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainahighrtspouse_cy
            // 
            this.txt_chargegainahighrtspouse_cy.Location = new System.Drawing.Point(3, 64);
            this.txt_chargegainahighrtspouse_cy.Name = "txt_chargegainahighrtspouse_cy";
            this.txt_chargegainahighrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainahighrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainahighrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainahighrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainahighrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainahighrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainahighrtspouse_cy.TabIndex = 9;
            this.txt_chargegainahighrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainahighrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            this.txt_chargegainahighrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainahighrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargearezonespouse_cy
            // 
            this.txt_chargearezonespouse_cy.Location = new System.Drawing.Point(3, 414);
            this.txt_chargearezonespouse_cy.Name = "txt_chargearezonespouse_cy";
            this.txt_chargearezonespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargearezonespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargearezonespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargearezonespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezonespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargearezonespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargearezonespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargearezonespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargearezonespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargearezonespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargearezonespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargearezonespouse_cy.TabIndex = 14;
            this.txt_chargearezonespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargearezonespouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            this.txt_chargearezonespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargearezonespouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargeacpospouse_cy
            // 
            this.txt_chargeacpospouse_cy.Location = new System.Drawing.Point(3, 327);
            this.txt_chargeacpospouse_cy.Name = "txt_chargeacpospouse_cy";
            this.txt_chargeacpospouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargeacpospouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargeacpospouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeacpospouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpospouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargeacpospouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargeacpospouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargeacpospouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargeacpospouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargeacpospouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargeacpospouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargeacpospouse_cy.TabIndex = 12;
            this.txt_chargeacpospouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargeacpospouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            this.txt_chargeacpospouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargeacpospouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainalowrtspouse_cy
            // 
            this.txt_chargegainalowrtspouse_cy.Location = new System.Drawing.Point(3, 282);
            this.txt_chargegainalowrtspouse_cy.Name = "txt_chargegainalowrtspouse_cy";
            this.txt_chargegainalowrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainalowrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainalowrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_chargegainalowrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_chargegainalowrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainalowrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainalowrtspouse_cy.TabIndex = 11;
            this.txt_chargegainalowrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_chargegainalowrtspouse_cy.TextChanged += new System.EventHandler(this.txt_chargegainamidrtspouse_cy_TextChanged);
            this.txt_chargegainalowrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_chargegainalowrtspouse_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label230.Location = new System.Drawing.Point(0, 6);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(79, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Current Year";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txt_chargegainaentrepreviousspouse_ly);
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
            this.panel9.Size = new System.Drawing.Size(116, 466);
            this.panel9.TabIndex = 200;
            // 
            // txt_chargegainaentrepreviousspouse_ly
            // 
            this.txt_chargegainaentrepreviousspouse_ly.Location = new System.Drawing.Point(2, 197);
            this.txt_chargegainaentrepreviousspouse_ly.Name = "txt_chargegainaentrepreviousspouse_ly";
            this.txt_chargegainaentrepreviousspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_chargegainaentrepreviousspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_chargegainaentrepreviousspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_chargegainaentrepreviousspouse_ly.Properties.ReadOnly = true;
            this.txt_chargegainaentrepreviousspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_chargegainaentrepreviousspouse_ly.TabIndex = 207;
            this.txt_chargegainaentrepreviousspouse_ly.TabStop = false;
            this.txt_chargegainaentrepreviousspouse_ly.Visible = false;
            // 
            // txt_chargeadisposalbusinessassetspouse_ly
            // 
            this.txt_chargeadisposalbusinessassetspouse_ly.Location = new System.Drawing.Point(2, 130);
        }
    }
}
