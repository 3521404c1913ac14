namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2024
    {
        private void InitializeComponentPart34()
        {
            txt_amount.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amount.Properties.Mask.MaskType =
                DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amount.Properties.Mask.PlaceHolder = ' ';
            txt_amount.Properties.Mask.ShowPlaceHolders = false;
            txt_amount.Properties.ReadOnly = true;
            txt_amount.Size = new System.Drawing.Size(129, 20);
            txt_amount.TabIndex = 1;
            txt_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            txt_amount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            txt_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amount.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // simpleButton1
            // 
            simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            simpleButton1.Location = new System.Drawing.Point(441, 45);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(78, 22);
            simpleButton1.TabIndex = 201;
            simpleButton1.Text = "Calculate";
            simpleButton1.Visible = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Green;
            label3.Location = new System.Drawing.Point(537, 51);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(13, 13);
            label3.TabIndex = 200;
            label3.Text = "€";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(10, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(101, 13);
            label2.TabIndex = 200;
            label2.Text = "Personal Tax Credit";
            // 
            // panelControl2
            // 
            panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl2.Appearance.Options.UseBackColor = true;
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            panelControl2.Controls.Add(label1);
            panelControl2.Location = new System.Drawing.Point(3, 2);
            panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(758, 24);
            panelControl2.TabIndex = 199;
            panelControl2.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(3, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(315, 20);
            label1.TabIndex = 93;
            label1.Text = "Personal Tax Credit";
            // 
            // pnl_SeedCapitalBusinessScheme
            // 
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label421);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label420);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label419);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label417);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label413);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label414);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label55);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel74);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel75);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label334);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtspouse_cy);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtself_cy);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label335);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label115);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtspouse);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtself);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            pnl_SeedCapitalBusinessScheme.Location = new System.Drawing.Point(6, 5737);
            pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            pnl_SeedCapitalBusinessScheme.Size = new System.Drawing.Size(758, 452);
            pnl_SeedCapitalBusinessScheme.TabIndex = 220;
            pnl_SeedCapitalBusinessScheme.Visible = false;
            // 
            // label421
            // 
            this.label421.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.Location = new System.Drawing.Point(23, 1121);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(293, 26);
            this.label421.TabIndex = 225;
            this.label421.Text = "Enter relevant EII 3A certificate number, or if appropriate, the Designated Fund’" +
    "s reference number ";
            this.label421.Visible = false;
            // 
            // label420
            // 
            this.label420.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label420.Location = new System.Drawing.Point(22, 862);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(293, 26);
            this.label420.TabIndex = 224;
            this.label420.Text = "Enter relevant EII3 certificate number, or, if appropriate, the Designated Fund\'s" +
    " reference number ";
            this.label420.Visible = false;
            // 
            // txt_Eii3ACertamountspouse10
            // 
            this.txt_Eii3ACertamountspouse10.Location = new System.Drawing.Point(621, 1303);
            this.txt_Eii3ACertamountspouse10.Name = "txt_Eii3ACertamountspouse10";
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse10.TabIndex = 32;
            this.txt_Eii3ACertamountspouse10.Visible = false;
            // 
            // txt_Eii3ACertamountself10
            // 
            this.txt_Eii3ACertamountself10.Location = new System.Drawing.Point(358, 1303);
            this.txt_Eii3ACertamountself10.Name = "txt_Eii3ACertamountself10";
            this.txt_Eii3ACertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself10.TabIndex = 16;
            this.txt_Eii3ACertamountself10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse9
            // 
            this.txt_Eii3ACertamountspouse9.Location = new System.Drawing.Point(621, 1282);
            this.txt_Eii3ACertamountspouse9.Name = "txt_Eii3ACertamountspouse9";
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse9.TabIndex = 31;
            this.txt_Eii3ACertamountspouse9.Visible = false;
            // 
            // label419
            // 
            this.label419.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.Location = new System.Drawing.Point(7, 748);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(340, 28);
            this.label419.TabIndex = 223;
            this.label419.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 20" +
    "13 on which additional relief is now due.";
            // 
            // txt_Eii3ACertamountspouse8
            // 
            this.txt_Eii3ACertamountspouse8.Location = new System.Drawing.Point(621, 1261);
            this.txt_Eii3ACertamountspouse8.Name = "txt_Eii3ACertamountspouse8";
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse8.TabIndex = 30;
            this.txt_Eii3ACertamountspouse8.Visible = false;
            // 
            // txt_Eii3ACertamountself9
            // 
            this.txt_Eii3ACertamountself9.Location = new System.Drawing.Point(358, 1282);
            this.txt_Eii3ACertamountself9.Name = "txt_Eii3ACertamountself9";
            this.txt_Eii3ACertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself9.TabIndex = 15;
            this.txt_Eii3ACertamountself9.Visible = false;
            // 
            // txt_Eii3ACertamountspouse7
            // 
            this.txt_Eii3ACertamountspouse7.Location = new System.Drawing.Point(621, 1240);
            this.txt_Eii3ACertamountspouse7.Name = "txt_Eii3ACertamountspouse7";
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse7.TabIndex = 29;
            this.txt_Eii3ACertamountspouse7.Visible = false;
            // 
            // txt_EiiCertamountspouse10
            // 
            this.txt_EiiCertamountspouse10.Location = new System.Drawing.Point(622, 1049);
            this.txt_EiiCertamountspouse10.Name = "txt_EiiCertamountspouse10";
            this.txt_EiiCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse10.TabIndex = 32;
            this.txt_EiiCertamountspouse10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse6
            // 
            this.txt_Eii3ACertamountspouse6.Location = new System.Drawing.Point(621, 1219);
            this.txt_Eii3ACertamountspouse6.Name = "txt_Eii3ACertamountspouse6";
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse6.TabIndex = 28;
            this.txt_Eii3ACertamountspouse6.Visible = false;
            // 
            // txt_Eii3ACertamountself8
            // 
            this.txt_Eii3ACertamountself8.Location = new System.Drawing.Point(358, 1261);
            this.txt_Eii3ACertamountself8.Name = "txt_Eii3ACertamountself8";
            this.txt_Eii3ACertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself8.TabIndex = 14;
            this.txt_Eii3ACertamountself8.Visible = false;
            // 
            // txt_Eii3ACertamountspouse5
            // 
            this.txt_Eii3ACertamountspouse5.Location = new System.Drawing.Point(621, 1198);
            this.txt_Eii3ACertamountspouse5.Name = "txt_Eii3ACertamountspouse5";
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse5.TabIndex = 27;
            this.txt_Eii3ACertamountspouse5.Visible = false;
            // 
            // txt_EiiCertamountself10
            // 
            this.txt_EiiCertamountself10.Location = new System.Drawing.Point(360, 1054);
            this.txt_EiiCertamountself10.Name = "txt_EiiCertamountself10";
            this.txt_EiiCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself10.TabIndex = 16;
            this.txt_EiiCertamountself10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse4
            // 
            this.txt_Eii3ACertamountspouse4.Location = new System.Drawing.Point(621, 1177);
            this.txt_Eii3ACertamountspouse4.Name = "txt_Eii3ACertamountspouse4";
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse4.TabIndex = 26;
            this.txt_Eii3ACertamountspouse4.Visible = false;
            // 
            // txt_Eii3ACertamountself7
            // 
            this.txt_Eii3ACertamountself7.Location = new System.Drawing.Point(358, 1240);
            this.txt_Eii3ACertamountself7.Name = "txt_Eii3ACertamountself7";
            this.txt_Eii3ACertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself7.TabIndex = 13;
            this.txt_Eii3ACertamountself7.Visible = false;
            // 
            // txt_Eii3ACertamountspouse3
            // 
            this.txt_Eii3ACertamountspouse3.Location = new System.Drawing.Point(621, 1156);
            this.txt_Eii3ACertamountspouse3.Name = "txt_Eii3ACertamountspouse3";
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse3.TabIndex = 25;
            this.txt_Eii3ACertamountspouse3.Visible = false;
            // 
            // txt_EiiCertamountspouse9
            // 
            this.txt_EiiCertamountspouse9.Location = new System.Drawing.Point(622, 1028);
            this.txt_EiiCertamountspouse9.Name = "txt_EiiCertamountspouse9";
            this.txt_EiiCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse9.TabIndex = 31;
            this.txt_EiiCertamountspouse9.Visible = false;
            // 
            // txt_Eii3ACertamountspouse2
            // 
            this.txt_Eii3ACertamountspouse2.Location = new System.Drawing.Point(621, 1135);
            this.txt_Eii3ACertamountspouse2.Name = "txt_Eii3ACertamountspouse2";
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse2.TabIndex = 24;
            this.txt_Eii3ACertamountspouse2.Visible = false;
            // 
            // txt_Eii3ACertamountself6
            // 
            this.txt_Eii3ACertamountself6.Location = new System.Drawing.Point(358, 1219);
            this.txt_Eii3ACertamountself6.Name = "txt_Eii3ACertamountself6";
            this.txt_Eii3ACertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself6.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself6.TabIndex = 12;
            this.txt_Eii3ACertamountself6.Visible = false;
            // 
            // txt_Eii3ACertamountspouse1
            // 
            this.txt_Eii3ACertamountspouse1.Location = new System.Drawing.Point(621, 1113);
            this.txt_Eii3ACertamountspouse1.Name = "txt_Eii3ACertamountspouse1";
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse1.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse1.TabIndex = 23;
            this.txt_Eii3ACertamountspouse1.Visible = false;
            // 
            // label417
            // 
            this.label417.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.Location = new System.Drawing.Point(19, 715);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(276, 28);
            this.label417.TabIndex = 222;
            this.label417.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 20" +
    "17";
            // 
            // txt_Eii3ACertamountself5
            // 
            this.txt_Eii3ACertamountself5.Location = new System.Drawing.Point(358, 1198);
            this.txt_Eii3ACertamountself5.Name = "txt_Eii3ACertamountself5";
            this.txt_Eii3ACertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself5.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself5.TabIndex = 11;
            this.txt_Eii3ACertamountself5.Visible = false;
            // 
            // txt_EiiCertamountspouse8
            // 
            this.txt_EiiCertamountspouse8.Location = new System.Drawing.Point(622, 1007);
            this.txt_EiiCertamountspouse8.Name = "txt_EiiCertamountspouse8";
            this.txt_EiiCertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse8.TabIndex = 30;
            this.txt_EiiCertamountspouse8.Visible = false;
            // 
            // txt_Eii3ACertamountself4
            // 
            this.txt_Eii3ACertamountself4.Location = new System.Drawing.Point(358, 1177);
            this.txt_Eii3ACertamountself4.Name = "txt_Eii3ACertamountself4";
            this.txt_Eii3ACertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself4.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself4.TabIndex = 10;
            this.txt_Eii3ACertamountself4.Visible = false;
            // 
            // txt_EiiCertamountself9
            // 
            this.txt_EiiCertamountself9.Location = new System.Drawing.Point(360, 1033);
            this.txt_EiiCertamountself9.Name = "txt_EiiCertamountself9";
            this.txt_EiiCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself9.TabIndex = 15;
            this.txt_EiiCertamountself9.Visible = false;
            // 
            // txt_Eii3ACertamountself3
            // 
            this.txt_Eii3ACertamountself3.Location = new System.Drawing.Point(358, 1156);
            this.txt_Eii3ACertamountself3.Name = "txt_Eii3ACertamountself3";
            this.txt_Eii3ACertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself3.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself3.TabIndex = 9;
            this.txt_Eii3ACertamountself3.Visible = false;
            // 
            // txt_EiiCertamountspouse7
            // 
            this.txt_EiiCertamountspouse7.Location = new System.Drawing.Point(622, 986);
            this.txt_EiiCertamountspouse7.Name = "txt_EiiCertamountspouse7";
            this.txt_EiiCertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse7.TabIndex = 29;
            this.txt_EiiCertamountspouse7.Visible = false;
            // 
            // txt_Eii3ACertamountself2
            // 
            this.txt_Eii3ACertamountself2.Location = new System.Drawing.Point(358, 1135);
            this.txt_Eii3ACertamountself2.Name = "txt_Eii3ACertamountself2";
            this.txt_Eii3ACertamountself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself2.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself2.TabIndex = 8;
            this.txt_Eii3ACertamountself2.Visible = false;
            // 
            // txt_Eii3ACertamountself1
            // 
            this.txt_Eii3ACertamountself1.Location = new System.Drawing.Point(358, 1113);
            this.txt_Eii3ACertamountself1.Name = "txt_Eii3ACertamountself1";
            this.txt_Eii3ACertamountself1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself1.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself1.TabIndex = 7;
            this.txt_Eii3ACertamountself1.Visible = false;
            // 
            // label413
            // 
            this.label413.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label413.Location = new System.Drawing.Point(53, 821);
            this.label413.Name = "label413";
            this.label413.Size = new System.Drawing.Size(254, 32);
            this.label413.TabIndex = 220;
            this.label413.Text = "if you are claiming relief for prior years you should submit full details to your" +
    " Revenue Office";
            this.label413.Visible = false;
            // 
            // txt_EiiCertamountspouse6
            // 
            this.txt_EiiCertamountspouse6.Location = new System.Drawing.Point(622, 965);
            this.txt_EiiCertamountspouse6.Name = "txt_EiiCertamountspouse6";
            this.txt_EiiCertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse6.TabIndex = 28;
            this.txt_EiiCertamountspouse6.Visible = false;
            // 
            // txt_EiiCertamountself8
            // 
            this.txt_EiiCertamountself8.Location = new System.Drawing.Point(360, 1012);
            this.txt_EiiCertamountself8.Name = "txt_EiiCertamountself8";
            this.txt_EiiCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself8.TabIndex = 14;
            this.txt_EiiCertamountself8.Visible = false;
            // 
            // txt_EiiCertamountspouse5
            // 
            this.txt_EiiCertamountspouse5.Location = new System.Drawing.Point(622, 944);
            this.txt_EiiCertamountspouse5.Name = "txt_EiiCertamountspouse5";
            this.txt_EiiCertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse5.TabIndex = 27;
            this.txt_EiiCertamountspouse5.Visible = false;
            // 
            // label414
            // 
            this.label414.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label414.Location = new System.Drawing.Point(16, 794);
            this.label414.Name = "label414";
            this.label414.Size = new System.Drawing.Size(293, 26);
            this.label414.TabIndex = 221;
            this.label414.Text = "Seed Capital Scheme - amount of relief claimed in 2017. ";
            this.label414.Visible = false;
            // 
            // txt_EiiCertamountspouse4
            // 
            this.txt_EiiCertamountspouse4.Location = new System.Drawing.Point(622, 923);
            this.txt_EiiCertamountspouse4.Name = "txt_EiiCertamountspouse4";
            this.txt_EiiCertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse4.TabIndex = 26;
            this.txt_EiiCertamountspouse4.Visible = false;
            // 
            // txt_EiiCertamountself7
            // 
            this.txt_EiiCertamountself7.Location = new System.Drawing.Point(360, 991);
            this.txt_EiiCertamountself7.Name = "txt_EiiCertamountself7";
            this.txt_EiiCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself7.TabIndex = 13;
            this.txt_EiiCertamountself7.Visible = false;
            // 
            // txt_EiiCertamountspouse3
            // 
            this.txt_EiiCertamountspouse3.Location = new System.Drawing.Point(622, 902);
            this.txt_EiiCertamountspouse3.Name = "txt_EiiCertamountspouse3";
            this.txt_EiiCertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse3.TabIndex = 25;
            this.txt_EiiCertamountspouse3.Visible = false;
            // 
            // txt_EiiCertamountspouse2
            // 
            this.txt_EiiCertamountspouse2.Location = new System.Drawing.Point(622, 881);
            this.txt_EiiCertamountspouse2.Name = "txt_EiiCertamountspouse2";
            this.txt_EiiCertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse2.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse2.TabIndex = 24;
            this.txt_EiiCertamountspouse2.Visible = false;
            // 
            // txt_EiiCertamountself6
            // 
            this.txt_EiiCertamountself6.Location = new System.Drawing.Point(360, 970);
        }
    }
}
