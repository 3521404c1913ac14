namespace Personal_TAX
{
    public partial class frmCapitalGains2009 : frm_Master
    {
        private void InitializeComponentPart6()
        {
            this.txt_amountconsiderationspouse_ly.TabIndex = 1;
            this.txt_amountconsiderationspouse_ly.TabStop = false;
            // 
            // txt_disposalsitechildspouse_ly
            // 
            this.txt_disposalsitechildspouse_ly.Location = new System.Drawing.Point(0, 94);
            this.txt_disposalsitechildspouse_ly.Name = "txt_disposalsitechildspouse_ly";
            this.txt_disposalsitechildspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_disposalsitechildspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_disposalsitechildspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_disposalsitechildspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_disposalsitechildspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_disposalsitechildspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_disposalsitechildspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_disposalsitechildspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_disposalsitechildspouse_ly.Properties.ReadOnly = true;
            this.txt_disposalsitechildspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_disposalsitechildspouse_ly.TabIndex = 1;
            this.txt_disposalsitechildspouse_ly.TabStop = false;
            // 
            // txt_retirementreliefotheramountspouse_ly
            // 
            this.txt_retirementreliefotheramountspouse_ly.Location = new System.Drawing.Point(0, 66);
            this.txt_retirementreliefotheramountspouse_ly.Name = "txt_retirementreliefotheramountspouse_ly";
            this.txt_retirementreliefotheramountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementreliefotheramountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementreliefotheramountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementreliefotheramountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementreliefotheramountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementreliefotheramountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementreliefotheramountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementreliefotheramountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementreliefotheramountspouse_ly.TabIndex = 1;
            this.txt_retirementreliefotheramountspouse_ly.TabStop = false;
            // 
            // txt_retirementrelieffamilyamountspouse_ly
            // 
            this.txt_retirementrelieffamilyamountspouse_ly.Location = new System.Drawing.Point(0, 33);
            this.txt_retirementrelieffamilyamountspouse_ly.Name = "txt_retirementrelieffamilyamountspouse_ly";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_retirementrelieffamilyamountspouse_ly.Properties.ReadOnly = true;
            this.txt_retirementrelieffamilyamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_retirementrelieffamilyamountspouse_ly.TabIndex = 1;
            this.txt_retirementrelieffamilyamountspouse_ly.TabStop = false;
            // 
            // txt_residentreliefamountspouse_ly
            // 
            this.txt_residentreliefamountspouse_ly.Location = new System.Drawing.Point(0, 2);
            this.txt_residentreliefamountspouse_ly.Name = "txt_residentreliefamountspouse_ly";
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentreliefamountspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentreliefamountspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_residentreliefamountspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_residentreliefamountspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamountspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_residentreliefamountspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_residentreliefamountspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentreliefamountspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentreliefamountspouse_ly.Properties.ReadOnly = true;
            this.txt_residentreliefamountspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_residentreliefamountspouse_ly.TabIndex = 1;
            this.txt_residentreliefamountspouse_ly.TabStop = false;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.Location = new System.Drawing.Point(644, 44);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(79, 13);
            this.label140.TabIndex = 200;
            this.label140.Text = "Current Year";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.Location = new System.Drawing.Point(522, 44);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(60, 13);
            this.label139.TabIndex = 199;
            this.label139.Text = "Last Year";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label44);
            this.panelControl2.Location = new System.Drawing.Point(0, 2);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(824, 24);
            this.panelControl2.TabIndex = 197;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(3, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(178, 20);
            this.label44.TabIndex = 93;
            this.label44.Text = "Claim to Reliefs";
            // 
            // label81
            // 
            this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(10, 527);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(224, 18);
            this.label81.TabIndex = 0;
            this.label81.Text = "Unused Loss/es for carry forward to 2010";
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(10, 446);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(200, 29);
            this.label74.TabIndex = 0;
            this.label74.Text = "Note: losses, including losses forward must be used first";
            // 
            // label78
            // 
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(10, 506);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(213, 15);
            this.label78.TabIndex = 0;
            this.label78.Text = "Chargeable Gain on Foreign Life Policies";
            // 
            // label71
            // 
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(10, 418);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(200, 29);
            this.label71.TabIndex = 0;
            this.label71.Text = "Personal Exemption (max €1270 per spouse and non-transferable)";
            // 
            // label75
            // 
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(10, 476);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(213, 29);
            this.label75.TabIndex = 0;
            this.label75.Text = "Net Chargeable Gain (excluding Foreign Life Policies)";
            // 
            // label68
            // 
            this.label68.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(10, 397);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(203, 16);
            this.label68.TabIndex = 0;
            this.label68.Text = "Unused Loss/es from prior year(s)";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 378);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(116, 15);
            this.label65.TabIndex = 0;
            this.label65.Text = "Net Loss/es in 2009";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(10, 185);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(133, 16);
            this.label50.TabIndex = 0;
            this.label50.Text = "Amount of Consideration";
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(10, 347);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(223, 28);
            this.label62.TabIndex = 0;
            this.label62.Text = "Previous Gain/s Rolled-over (now chargeable)";
            // 
            // label56
            // 
            this.label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(10, 318);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(223, 28);
            this.label56.TabIndex = 0;
            this.label56.Text = "Chargeable Gain/s (excluding Foreign Life Policies)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(10, 209);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(80, 13);
            this.label49.TabIndex = 0;
            this.label49.Text = "Other (specify)";
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(10, 155);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(212, 26);
            this.label48.TabIndex = 0;
            this.label48.Text = "Disposal of site to a child - enter amount of consideration";
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(10, 125);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(232, 27);
            this.label47.TabIndex = 0;
            this.label47.Text = "Retirement Relief - Outside the Family - enter consideration on disposal of qual" +
    "ifying assets";
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(10, 93);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(230, 28);
            this.label46.TabIndex = 0;
            this.label46.Text = "Retirement Relief - Within the Family - enter consideration on disposal of qualif" +
    "ying assets";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 62);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(223, 27);
            this.label45.TabIndex = 0;
            this.label45.Text = "Disposal of Principal Private Residence: enter amount of consideration";
            // 
            // pnl_DetailsofAssets
            // 
            this.pnl_DetailsofAssets.Controls.Add(this.panel31);
            this.pnl_DetailsofAssets.Controls.Add(this.panel6);
            this.pnl_DetailsofAssets.Controls.Add(this.panel5);
            this.pnl_DetailsofAssets.Controls.Add(this.panel4);
            this.pnl_DetailsofAssets.Controls.Add(this.panel3);
            this.pnl_DetailsofAssets.Controls.Add(this.panel2);
            this.pnl_DetailsofAssets.Controls.Add(this.panel1);
            this.pnl_DetailsofAssets.Controls.Add(this.panelControl5);
            this.pnl_DetailsofAssets.Controls.Add(this.label23);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_mktacqspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_orgacqspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_disposalconnectpartiesspouse);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_mktacqself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_orgacqself);
            this.pnl_DetailsofAssets.Controls.Add(this.chk_disposalconnectpartiesself);
            this.pnl_DetailsofAssets.Controls.Add(this.label29);
            this.pnl_DetailsofAssets.Controls.Add(this.label28);
            this.pnl_DetailsofAssets.Controls.Add(this.label32);
            this.pnl_DetailsofAssets.Controls.Add(this.label31);
            this.pnl_DetailsofAssets.Controls.Add(this.label30);
            this.pnl_DetailsofAssets.Controls.Add(this.label27);
            this.pnl_DetailsofAssets.Controls.Add(this.label25);
            this.pnl_DetailsofAssets.Controls.Add(this.label2);
            this.pnl_DetailsofAssets.Controls.Add(this.label18);
            this.pnl_DetailsofAssets.Controls.Add(this.label21);
            this.pnl_DetailsofAssets.Controls.Add(this.label19);
            this.pnl_DetailsofAssets.Controls.Add(this.label15);
            this.pnl_DetailsofAssets.Controls.Add(this.label17);
            this.pnl_DetailsofAssets.Controls.Add(this.label13);
            this.pnl_DetailsofAssets.Controls.Add(this.label126);
            this.pnl_DetailsofAssets.Controls.Add(this.label124);
            this.pnl_DetailsofAssets.Controls.Add(this.label125);
            this.pnl_DetailsofAssets.Controls.Add(this.label123);
            this.pnl_DetailsofAssets.Controls.Add(this.label4);
            this.pnl_DetailsofAssets.Controls.Add(this.label11);
            this.pnl_DetailsofAssets.Controls.Add(this.label9);
            this.pnl_DetailsofAssets.Controls.Add(this.label3);
            this.pnl_DetailsofAssets.Controls.Add(this.label7);
            this.pnl_DetailsofAssets.Controls.Add(this.label5);
            this.pnl_DetailsofAssets.Controls.Add(this.label1);
            this.pnl_DetailsofAssets.Location = new System.Drawing.Point(6, 122);
            this.pnl_DetailsofAssets.Name = "pnl_DetailsofAssets";
            this.pnl_DetailsofAssets.Size = new System.Drawing.Size(775, 540);
            this.pnl_DetailsofAssets.TabIndex = 200;
            this.pnl_DetailsofAssets.Visible = false;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.label120);
            this.panel31.Controls.Add(this.label119);
            this.panel31.Controls.Add(this.label20);
            this.panel31.Controls.Add(this.label118);
            this.panel31.Controls.Add(this.label117);
            this.panel31.Controls.Add(this.label116);
            this.panel31.Controls.Add(this.label115);
            this.panel31.Controls.Add(this.label114);
            this.panel31.Controls.Add(this.label113);
            this.panel31.Controls.Add(this.label112);
            this.panel31.Controls.Add(this.label70);
            this.panel31.Controls.Add(this.label66);
            this.panel31.Location = new System.Drawing.Point(524, 68);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(16, 311);
            this.panel31.TabIndex = 218;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.Green;
            this.label120.Location = new System.Drawing.Point(1, 291);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(14, 13);
            this.label120.TabIndex = 0;
            this.label120.Text = "€";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.Green;
            this.label119.Location = new System.Drawing.Point(1, 265);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(14, 13);
            this.label119.TabIndex = 0;
            this.label119.Text = "€";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Green;
            this.label20.Location = new System.Drawing.Point(1, 239);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "€";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.Green;
            this.label118.Location = new System.Drawing.Point(1, 208);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(14, 13);
            this.label118.TabIndex = 0;
            this.label118.Text = "€";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.Green;
            this.label117.Location = new System.Drawing.Point(1, 177);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(14, 13);
            this.label117.TabIndex = 0;
            this.label117.Text = "€";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.Green;
            this.label116.Location = new System.Drawing.Point(1, 119);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(14, 13);
            this.label116.TabIndex = 0;
            this.label116.Text = "€";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.Green;
            this.label115.Location = new System.Drawing.Point(1, 154);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(14, 13);
            this.label115.TabIndex = 0;
            this.label115.Text = "€";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.ForeColor = System.Drawing.Color.Green;
            this.label114.Location = new System.Drawing.Point(1, 85);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(14, 13);
            this.label114.TabIndex = 0;
            this.label114.Text = "€";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.ForeColor = System.Drawing.Color.Green;
            this.label113.Location = new System.Drawing.Point(1, 64);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(14, 13);
            this.label113.TabIndex = 0;
            this.label113.Text = "€";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.ForeColor = System.Drawing.Color.Green;
            this.label112.Location = new System.Drawing.Point(1, 43);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(14, 13);
            this.label112.TabIndex = 0;
            this.label112.Text = "€";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Green;
            this.label70.Location = new System.Drawing.Point(1, 22);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(14, 13);
            this.label70.TabIndex = 0;
            this.label70.Text = "€";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Green;
            this.label66.Location = new System.Drawing.Point(1, 1);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(14, 13);
            this.label66.TabIndex = 0;
            this.label66.Text = "€";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txt_venturefuncapaggconsid_cy);
            this.panel6.Controls.Add(this.txt_sharesexchangedaggconsid_cy);
            this.panel6.Controls.Add(this.txt_offshorefundshighrtaggconsid_cy);
            this.panel6.Controls.Add(this.txt_totalconsid_cy);
            this.panel6.Controls.Add(this.txt_otherassetsaggconsid_cy);
            this.panel6.Controls.Add(this.txt_residentialaggconsid_cy);
            this.panel6.Controls.Add(this.txt_commercialaggconsid_cy);
            this.panel6.Controls.Add(this.txt_foreignlifeaggconsid_cy);
            this.panel6.Controls.Add(this.txt_devaggconsid_cy);
            this.panel6.Controls.Add(this.txt_agriaggconsid_cy);
            this.panel6.Controls.Add(this.txt_sharesunquotedaggconsid_cy);
            this.panel6.Controls.Add(this.txt_sharesquotedaggconsid_cy);
            this.panel6.Controls.Add(this.label122);
            this.panel6.Location = new System.Drawing.Point(657, 48);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(116, 331);
            this.panel6.TabIndex = 217;
            // 
            // txt_venturefuncapaggconsid_cy
            // 
            this.txt_venturefuncapaggconsid_cy.Location = new System.Drawing.Point(2, 255);
            this.txt_venturefuncapaggconsid_cy.Name = "txt_venturefuncapaggconsid_cy";
            this.txt_venturefuncapaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_venturefuncapaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_venturefuncapaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_venturefuncapaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_venturefuncapaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_venturefuncapaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_venturefuncapaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_venturefuncapaggconsid_cy.TabIndex = 19;
            this.txt_venturefuncapaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_venturefuncapaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_venturefuncapaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_venturefuncapaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesexchangedaggconsid_cy
            // 
            this.txt_sharesexchangedaggconsid_cy.Location = new System.Drawing.Point(2, 225);
            this.txt_sharesexchangedaggconsid_cy.Name = "txt_sharesexchangedaggconsid_cy";
            this.txt_sharesexchangedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesexchangedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesexchangedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesexchangedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesexchangedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesexchangedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesexchangedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesexchangedaggconsid_cy.TabIndex = 18;
            this.txt_sharesexchangedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesexchangedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesexchangedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesexchangedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_offshorefundshighrtaggconsid_cy
            // 
            this.txt_offshorefundshighrtaggconsid_cy.Location = new System.Drawing.Point(2, 136);
            this.txt_offshorefundshighrtaggconsid_cy.Name = "txt_offshorefundshighrtaggconsid_cy";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_offshorefundshighrtaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_offshorefundshighrtaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_offshorefundshighrtaggconsid_cy.TabIndex = 12;
            this.txt_offshorefundshighrtaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_offshorefundshighrtaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_offshorefundshighrtaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_offshorefundshighrtaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_totalconsid_cy
            // 
            this.txt_totalconsid_cy.Location = new System.Drawing.Point(2, 308);
            this.txt_totalconsid_cy.Name = "txt_totalconsid_cy";
            this.txt_totalconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalconsid_cy.Properties.ReadOnly = true;
            this.txt_totalconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalconsid_cy.TabIndex = 22;
            this.txt_totalconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_totalconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_totalconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_totalconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_otherassetsaggconsid_cy
            // 
            this.txt_otherassetsaggconsid_cy.Location = new System.Drawing.Point(2, 282);
            this.txt_otherassetsaggconsid_cy.Name = "txt_otherassetsaggconsid_cy";
            this.txt_otherassetsaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherassetsaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherassetsaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherassetsaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherassetsaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherassetsaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherassetsaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherassetsaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherassetsaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherassetsaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherassetsaggconsid_cy.TabIndex = 21;
            this.txt_otherassetsaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_otherassetsaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_otherassetsaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_otherassetsaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_residentialaggconsid_cy
            // 
            this.txt_residentialaggconsid_cy.Location = new System.Drawing.Point(2, 194);
            this.txt_residentialaggconsid_cy.Name = "txt_residentialaggconsid_cy";
            this.txt_residentialaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_residentialaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_residentialaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentialaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_residentialaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_residentialaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_residentialaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_residentialaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_residentialaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_residentialaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_residentialaggconsid_cy.TabIndex = 16;
            this.txt_residentialaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_residentialaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_residentialaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_residentialaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_commercialaggconsid_cy
            // 
            this.txt_commercialaggconsid_cy.Location = new System.Drawing.Point(2, 171);
            this.txt_commercialaggconsid_cy.Name = "txt_commercialaggconsid_cy";
            this.txt_commercialaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_commercialaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_commercialaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commercialaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_commercialaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_commercialaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_commercialaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_commercialaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_commercialaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_commercialaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_commercialaggconsid_cy.TabIndex = 14;
            this.txt_commercialaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_commercialaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_commercialaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_commercialaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_foreignlifeaggconsid_cy
            // 
            this.txt_foreignlifeaggconsid_cy.Location = new System.Drawing.Point(2, 102);
            this.txt_foreignlifeaggconsid_cy.Name = "txt_foreignlifeaggconsid_cy";
            this.txt_foreignlifeaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_foreignlifeaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_foreignlifeaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_foreignlifeaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_foreignlifeaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_foreignlifeaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_foreignlifeaggconsid_cy.TabIndex = 10;
            this.txt_foreignlifeaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_foreignlifeaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_foreignlifeaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_foreignlifeaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_devaggconsid_cy
            // 
            this.txt_devaggconsid_cy.Location = new System.Drawing.Point(2, 81);
            this.txt_devaggconsid_cy.Name = "txt_devaggconsid_cy";
            this.txt_devaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_devaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_devaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_devaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_devaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_devaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_devaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_devaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_devaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_devaggconsid_cy.TabIndex = 8;
            this.txt_devaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_devaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_devaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_devaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_agriaggconsid_cy
            // 
            this.txt_agriaggconsid_cy.Location = new System.Drawing.Point(2, 60);
            this.txt_agriaggconsid_cy.Name = "txt_agriaggconsid_cy";
            this.txt_agriaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_agriaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_agriaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_agriaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_agriaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_agriaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_agriaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_agriaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_agriaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_agriaggconsid_cy.TabIndex = 5;
            this.txt_agriaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_agriaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_agriaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_agriaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesunquotedaggconsid_cy
            // 
            this.txt_sharesunquotedaggconsid_cy.Location = new System.Drawing.Point(2, 39);
            this.txt_sharesunquotedaggconsid_cy.Name = "txt_sharesunquotedaggconsid_cy";
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesunquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesunquotedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesunquotedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesunquotedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesunquotedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesunquotedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesunquotedaggconsid_cy.TabIndex = 2;
            this.txt_sharesunquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesunquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesunquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesunquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // txt_sharesquotedaggconsid_cy
            // 
            this.txt_sharesquotedaggconsid_cy.Location = new System.Drawing.Point(2, 18);
            this.txt_sharesquotedaggconsid_cy.Name = "txt_sharesquotedaggconsid_cy";
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sharesquotedaggconsid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sharesquotedaggconsid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedaggconsid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sharesquotedaggconsid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sharesquotedaggconsid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sharesquotedaggconsid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sharesquotedaggconsid_cy.TabIndex = 1;
            this.txt_sharesquotedaggconsid_cy.Leave += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_Leave);
            this.txt_sharesquotedaggconsid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_agricultural_cy_KeyPress);
            this.txt_sharesquotedaggconsid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_sharesquotedaggconsid_cy_Spin);
            this.txt_sharesquotedaggconsid_cy.TextChanged += new System.EventHandler(this.txt_sharesquotedaggconsid_cy_TextChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(-2, 2);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(79, 13);
            this.label122.TabIndex = 0;
            this.label122.Text = "Current Year";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txt_venturefuncapaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesexchangedaggconsid_ly);
            this.panel5.Controls.Add(this.txt_offshorefundshighrtaggconsid_ly);
            this.panel5.Controls.Add(this.txt_totalconsid_ly);
            this.panel5.Controls.Add(this.txt_otherassetsaggconsid_ly);
            this.panel5.Controls.Add(this.txt_residentialaggconsid_ly);
            this.panel5.Controls.Add(this.txt_commercialaggconsid_ly);
            this.panel5.Controls.Add(this.txt_foreignlifeaggconsid_ly);
            this.panel5.Controls.Add(this.txt_devaggconsid_ly);
            this.panel5.Controls.Add(this.txt_agriaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesunquotedaggconsid_ly);
            this.panel5.Controls.Add(this.txt_sharesquotedaggconsid_ly);
            this.panel5.Controls.Add(this.label121);
            this.panel5.Location = new System.Drawing.Point(538, 49);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(116, 330);
            this.panel5.TabIndex = 216;
            // 
            // txt_venturefuncapaggconsid_ly
            // 
            this.txt_venturefuncapaggconsid_ly.Location = new System.Drawing.Point(2, 255);
        }
    }
}
