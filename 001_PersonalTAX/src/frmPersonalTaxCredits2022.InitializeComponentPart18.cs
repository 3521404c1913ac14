namespace Personal_TAX {
    public partial class frmPersonalTaxCredits2022 {
        private void InitializeComponentPart18() {
            label276.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label276.Name = "label276";
            label276.Size = new System.Drawing.Size(117, 21);
            label276.TabIndex = 200;
            label276.Text = "Current Year";
            // 
            // txt_occupierreliefspouse_cy
            // 
            txt_occupierreliefspouse_cy.Location = new System.Drawing.Point(3, 121);
            txt_occupierreliefspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_occupierreliefspouse_cy.Name = "txt_occupierreliefspouse_cy";
            txt_occupierreliefspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_occupierreliefspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_occupierreliefspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_occupierreliefspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_occupierreliefspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_occupierreliefspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_occupierreliefspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_occupierreliefspouse_cy.Size = new System.Drawing.Size(168, 26);
            txt_occupierreliefspouse_cy.TabIndex = 13;
            txt_occupierreliefspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_occupierreliefspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_occupierreliefspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_occupierreliefspouse_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // panel41
            // 
            panel41.Controls.Add(txt_occupierreliefspouse_ly);
            panel41.Controls.Add(label275);
            panel41.Location = new System.Drawing.Point(780, 68);
            panel41.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(176, 377);
            panel41.TabIndex = 205;
            // 
            // txt_occupierreliefspouse_ly
            // 
            txt_occupierreliefspouse_ly.Location = new System.Drawing.Point(4, 121);
            txt_occupierreliefspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_occupierreliefspouse_ly.Name = "txt_occupierreliefspouse_ly";
            txt_occupierreliefspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_occupierreliefspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_occupierreliefspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_occupierreliefspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_occupierreliefspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_occupierreliefspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_occupierreliefspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_occupierreliefspouse_ly.Properties.ReadOnly = true;
            txt_occupierreliefspouse_ly.Size = new System.Drawing.Size(168, 26);
            txt_occupierreliefspouse_ly.TabIndex = 202;
            txt_occupierreliefspouse_ly.TabStop = false;
            // 
            // label275
            // 
            label275.AutoSize = true;
            label275.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label275.Location = new System.Drawing.Point(3, 1);
            label275.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label275.Name = "label275";
            label275.Size = new System.Drawing.Size(89, 21);
            label275.TabIndex = 200;
            label275.Text = "Last Year";
            // 
            // panel34
            // 
            panel34.Controls.Add(txt_livingCitySelf);
            panel34.Controls.Add(chk_indicatepropincentiveself);
            panel34.Controls.Add(txt_occupierreliefself_cy);
            panel34.Controls.Add(label274);
            panel34.Location = new System.Drawing.Point(568, 68);
            panel34.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(179, 377);
            panel34.TabIndex = 204;
            // 
            // txt_livingCitySelf
            // 
            txt_livingCitySelf.Location = new System.Drawing.Point(4, 206);
            txt_livingCitySelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_livingCitySelf.Name = "txt_livingCitySelf";
            txt_livingCitySelf.Properties.Appearance.Options.UseTextOptions = true;
            txt_livingCitySelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_livingCitySelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_livingCitySelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_livingCitySelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_livingCitySelf.Properties.Mask.EditMask = "#,###,###,##0";
            txt_livingCitySelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_livingCitySelf.Properties.Mask.PlaceHolder = ' ';
            txt_livingCitySelf.Properties.Mask.ShowPlaceHolders = false;
            txt_livingCitySelf.Properties.ReadOnly = true;
            txt_livingCitySelf.Size = new System.Drawing.Size(168, 26);
            txt_livingCitySelf.TabIndex = 201;
            // 
            // chk_indicatepropincentiveself
            // 
            chk_indicatepropincentiveself.Location = new System.Drawing.Point(4, 295);
            chk_indicatepropincentiveself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chk_indicatepropincentiveself.Name = "chk_indicatepropincentiveself";
            chk_indicatepropincentiveself.Properties.Caption = "";
            chk_indicatepropincentiveself.Size = new System.Drawing.Size(26, 19);
            chk_indicatepropincentiveself.TabIndex = 7;
            chk_indicatepropincentiveself.CheckedChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            chk_indicatepropincentiveself.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_occupierreliefself_cy
            // 
            txt_occupierreliefself_cy.Location = new System.Drawing.Point(8, 121);
            txt_occupierreliefself_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_occupierreliefself_cy.Name = "txt_occupierreliefself_cy";
            txt_occupierreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_occupierreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_occupierreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_occupierreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_occupierreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_occupierreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_occupierreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_occupierreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_occupierreliefself_cy.Size = new System.Drawing.Size(168, 26);
            txt_occupierreliefself_cy.TabIndex = 6;
            txt_occupierreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_occupierreliefself_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_occupierreliefself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_occupierreliefself_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // label274
            // 
            label274.AutoSize = true;
            label274.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label274.Location = new System.Drawing.Point(3, 1);
            label274.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label274.Name = "label274";
            label274.Size = new System.Drawing.Size(117, 21);
            label274.TabIndex = 200;
            label274.Text = "Current Year";
            // 
            // panel33
            // 
            panel33.Controls.Add(txt_occupierreliefself_ly);
            panel33.Controls.Add(label273);
            panel33.Location = new System.Drawing.Point(381, 68);
            panel33.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(176, 246);
            panel33.TabIndex = 203;
            // 
            // txt_occupierreliefself_ly
            // 
            txt_occupierreliefself_ly.Location = new System.Drawing.Point(3, 122);
            txt_occupierreliefself_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_occupierreliefself_ly.Name = "txt_occupierreliefself_ly";
            txt_occupierreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_occupierreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_occupierreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_occupierreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_occupierreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_occupierreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_occupierreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_occupierreliefself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_occupierreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_occupierreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_occupierreliefself_ly.Properties.ReadOnly = true;
            txt_occupierreliefself_ly.Size = new System.Drawing.Size(168, 26);
            txt_occupierreliefself_ly.TabIndex = 202;
            txt_occupierreliefself_ly.TabStop = false;
            // 
            // label273
            // 
            label273.AutoSize = true;
            label273.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label273.Location = new System.Drawing.Point(0, 1);
            label273.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label273.Name = "label273";
            label273.Size = new System.Drawing.Size(89, 21);
            label273.TabIndex = 200;
            label273.Text = "Last Year";
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label113.Location = new System.Drawing.Point(865, 46);
            label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(187, 21);
            label113.TabIndex = 200;
            label113.Text = "Spouse/Civil Partner";
            // 
            // label121
            // 
            label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label121.Location = new System.Drawing.Point(15, 362);
            label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(513, 78);
            label121.TabIndex = 200;
            label121.Text = "(c) Property based incentive scheme - Where you are claiming relief under this scheme tick the box and give details on the Property Based Incentives Panel";
            // 
            // label114
            // 
            label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label114.Location = new System.Drawing.Point(15, 83);
            label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(310, 106);
            label114.TabIndex = 200;
            label114.Text = "(a) Owner Occupier Relief on a Residential Property in a Designated Area other than a claim in respect of Living City Initiative";
            // 
            // panelControl17
            // 
            panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl17.Controls.Add(label118);
            panelControl17.Location = new System.Drawing.Point(4, 4);
            panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panelControl17.Name = "panelControl17";
            panelControl17.Size = new System.Drawing.Size(1136, 38);
            panelControl17.TabIndex = 199;
            panelControl17.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label118
            // 
            label118.BackColor = System.Drawing.Color.Transparent;
            label118.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label118.ForeColor = System.Drawing.Color.White;
            label118.Location = new System.Drawing.Point(4, 4);
            label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(670, 32);
            label118.TabIndex = 93;
            label118.Text = "Owner Occupier Relief";
            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label119.Location = new System.Drawing.Point(543, 46);
            label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(43, 21);
            label119.TabIndex = 200;
            label119.Text = "Self";
            // 
            // pnl_YearOfMarriageCredit
            // 
            pnl_YearOfMarriageCredit.Controls.Add(panel15);
            pnl_YearOfMarriageCredit.Controls.Add(panel14);
            pnl_YearOfMarriageCredit.Controls.Add(panel13);
            pnl_YearOfMarriageCredit.Controls.Add(label155);
            pnl_YearOfMarriageCredit.Controls.Add(label156);
            pnl_YearOfMarriageCredit.Controls.Add(label157);
            pnl_YearOfMarriageCredit.Controls.Add(label153);
            pnl_YearOfMarriageCredit.Controls.Add(label158);
            pnl_YearOfMarriageCredit.Controls.Add(panelControl21);
            pnl_YearOfMarriageCredit.Location = new System.Drawing.Point(15, 7324);
            pnl_YearOfMarriageCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl_YearOfMarriageCredit.Name = "pnl_YearOfMarriageCredit";
            pnl_YearOfMarriageCredit.Size = new System.Drawing.Size(1140, 327);
            pnl_YearOfMarriageCredit.TabIndex = 200;
            pnl_YearOfMarriageCredit.Visible = false;
            // 
            // panel15
            // 
            panel15.Controls.Add(label246);
            panel15.Controls.Add(label245);
            panel15.Controls.Add(label244);
            panel15.Location = new System.Drawing.Point(364, 126);
            panel15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(26, 157);
            panel15.TabIndex = 205;
            // 
            // label246
            // 
            label246.AutoSize = true;
            label246.ForeColor = System.Drawing.Color.Green;
            label246.Location = new System.Drawing.Point(3, 125);
            label246.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label246.Name = "label246";
            label246.Size = new System.Drawing.Size(19, 21);
            label246.TabIndex = 200;
            label246.Text = "€";
            // 
            // label245
            // 
            label245.AutoSize = true;
            label245.ForeColor = System.Drawing.Color.Green;
            label245.Location = new System.Drawing.Point(3, 67);
            label245.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label245.Name = "label245";
            label245.Size = new System.Drawing.Size(19, 21);
            label245.TabIndex = 200;
            label245.Text = "€";
            // 
            // label244
            // 
            label244.AutoSize = true;
            label244.ForeColor = System.Drawing.Color.Green;
            label244.Location = new System.Drawing.Point(3, 4);
            label244.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(19, 21);
            label244.TabIndex = 200;
            label244.Text = "€";
            // 
            // panel14
            // 
            panel14.Controls.Add(chk_yomrelief_cy);
            panel14.Controls.Add(txt_amtrepaymentclaimedspouse_cy);
            panel14.Controls.Add(txt_amtrepaymentclaimedself_cy);
            panel14.Controls.Add(txt_amtspouseincome_cy);
            panel14.Controls.Add(label248);
            panel14.Location = new System.Drawing.Point(572, 47);
            panel14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(174, 236);
            panel14.TabIndex = 204;
            // 
            // chk_yomrelief_cy
            // 
            chk_yomrelief_cy.Location = new System.Drawing.Point(0, 41);
            chk_yomrelief_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chk_yomrelief_cy.Name = "chk_yomrelief_cy";
            chk_yomrelief_cy.Properties.Caption = "";
            chk_yomrelief_cy.Size = new System.Drawing.Size(27, 19);
            chk_yomrelief_cy.TabIndex = 1;
            chk_yomrelief_cy.CheckedChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            // 
            // txt_amtrepaymentclaimedspouse_cy
            // 
            txt_amtrepaymentclaimedspouse_cy.Location = new System.Drawing.Point(3, 199);
            txt_amtrepaymentclaimedspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amtrepaymentclaimedspouse_cy.Name = "txt_amtrepaymentclaimedspouse_cy";
            txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtrepaymentclaimedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_amtrepaymentclaimedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_amtrepaymentclaimedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedspouse_cy.Properties.Mask.EditMask = "#,###,###,###";
            txt_amtrepaymentclaimedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtrepaymentclaimedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtrepaymentclaimedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtrepaymentclaimedspouse_cy.Size = new System.Drawing.Size(168, 26);
            txt_amtrepaymentclaimedspouse_cy.TabIndex = 4;
            txt_amtrepaymentclaimedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amtrepaymentclaimedspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_amtrepaymentclaimedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amtrepaymentclaimedspouse_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_amtrepaymentclaimedself_cy
            // 
            txt_amtrepaymentclaimedself_cy.Location = new System.Drawing.Point(3, 141);
            txt_amtrepaymentclaimedself_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amtrepaymentclaimedself_cy.Name = "txt_amtrepaymentclaimedself_cy";
            txt_amtrepaymentclaimedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtrepaymentclaimedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            txt_amtrepaymentclaimedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            txt_amtrepaymentclaimedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedself_cy.Properties.Mask.EditMask = "#,###,###,###";
            txt_amtrepaymentclaimedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtrepaymentclaimedself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtrepaymentclaimedself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtrepaymentclaimedself_cy.Size = new System.Drawing.Size(168, 26);
            txt_amtrepaymentclaimedself_cy.TabIndex = 3;
            txt_amtrepaymentclaimedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amtrepaymentclaimedself_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_amtrepaymentclaimedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amtrepaymentclaimedself_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_amtspouseincome_cy
            // 
            txt_amtspouseincome_cy.Location = new System.Drawing.Point(3, 78);
            txt_amtspouseincome_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amtspouseincome_cy.Name = "txt_amtspouseincome_cy";
            txt_amtspouseincome_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtspouseincome_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtspouseincome_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtspouseincome_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtspouseincome_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtspouseincome_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtspouseincome_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtspouseincome_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtspouseincome_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtspouseincome_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtspouseincome_cy.Size = new System.Drawing.Size(168, 26);
            txt_amtspouseincome_cy.TabIndex = 2;
            txt_amtspouseincome_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amtspouseincome_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_amtspouseincome_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amtspouseincome_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // label248
            // 
            label248.AutoSize = true;
            label248.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label248.Location = new System.Drawing.Point(0, 4);
            label248.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label248.Name = "label248";
            label248.Size = new System.Drawing.Size(117, 21);
            label248.TabIndex = 200;
            label248.Text = "Current Year";
            // 
            // panel13
            // 
            panel13.Controls.Add(chk_yomrelief_ly);
            panel13.Controls.Add(txt_amtrepaymentclaimedspouse_ly);
            panel13.Controls.Add(txt_amtrepaymentclaimedself_ly);
            panel13.Controls.Add(txt_amtspouseincome_ly);
            panel13.Controls.Add(label247);
            panel13.Location = new System.Drawing.Point(387, 47);
            panel13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(176, 236);
            panel13.TabIndex = 203;
            // 
            // chk_yomrelief_ly
            // 
            chk_yomrelief_ly.Location = new System.Drawing.Point(4, 41);
            chk_yomrelief_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chk_yomrelief_ly.Name = "chk_yomrelief_ly";
            chk_yomrelief_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            chk_yomrelief_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            chk_yomrelief_ly.Properties.Caption = "";
            chk_yomrelief_ly.Properties.ReadOnly = true;
            chk_yomrelief_ly.Size = new System.Drawing.Size(27, 19);
            chk_yomrelief_ly.TabIndex = 111;
            chk_yomrelief_ly.TabStop = false;
            // 
            // txt_amtrepaymentclaimedspouse_ly
            // 
            txt_amtrepaymentclaimedspouse_ly.Location = new System.Drawing.Point(4, 199);
            txt_amtrepaymentclaimedspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amtrepaymentclaimedspouse_ly.Name = "txt_amtrepaymentclaimedspouse_ly";
            txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtrepaymentclaimedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtrepaymentclaimedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtrepaymentclaimedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtrepaymentclaimedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtrepaymentclaimedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtrepaymentclaimedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtrepaymentclaimedspouse_ly.Properties.ReadOnly = true;
            txt_amtrepaymentclaimedspouse_ly.Size = new System.Drawing.Size(168, 26);
            txt_amtrepaymentclaimedspouse_ly.TabIndex = 202;
            txt_amtrepaymentclaimedspouse_ly.TabStop = false;
            // 
            // txt_amtrepaymentclaimedself_ly
            // 
            txt_amtrepaymentclaimedself_ly.Location = new System.Drawing.Point(4, 141);
            txt_amtrepaymentclaimedself_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amtrepaymentclaimedself_ly.Name = "txt_amtrepaymentclaimedself_ly";
            txt_amtrepaymentclaimedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtrepaymentclaimedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtrepaymentclaimedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtrepaymentclaimedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtrepaymentclaimedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtrepaymentclaimedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtrepaymentclaimedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtrepaymentclaimedself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtrepaymentclaimedself_ly.Properties.ReadOnly = true;
            txt_amtrepaymentclaimedself_ly.Size = new System.Drawing.Size(168, 26);
            txt_amtrepaymentclaimedself_ly.TabIndex = 202;
            txt_amtrepaymentclaimedself_ly.TabStop = false;
            // 
            // txt_amtspouseincome_ly
            // 
            txt_amtspouseincome_ly.Location = new System.Drawing.Point(4, 78);
            txt_amtspouseincome_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_amtspouseincome_ly.Name = "txt_amtspouseincome_ly";
            txt_amtspouseincome_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtspouseincome_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtspouseincome_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtspouseincome_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtspouseincome_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtspouseincome_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtspouseincome_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtspouseincome_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtspouseincome_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtspouseincome_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtspouseincome_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtspouseincome_ly.Properties.ReadOnly = true;
            txt_amtspouseincome_ly.Size = new System.Drawing.Size(168, 26);
            txt_amtspouseincome_ly.TabIndex = 202;
            txt_amtspouseincome_ly.TabStop = false;
            // 
            // label247
            // 
            label247.AutoSize = true;
            label247.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label247.Location = new System.Drawing.Point(1, 4);
            label247.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label247.Name = "label247";
            label247.Size = new System.Drawing.Size(89, 21);
            label247.TabIndex = 200;
            label247.Text = "Last Year";
            // 
            // label155
            // 
            label155.AutoSize = true;
            label155.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label155.Location = new System.Drawing.Point(15, 295);
            label155.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(819, 21);
            label155.TabIndex = 200;
            label155.Text = "Your spouse/civil partner will have to make a separate claim for relief under S.1020/S.1030E in his/her return";
            // 
            // label156
            // 
            label156.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label156.Location = new System.Drawing.Point(15, 237);
            label156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(260, 48);
            label156.TabIndex = 200;
            label156.Text = "Amount of repayment claimed in respect of spouse/civil partner";
            // 
            // label157
            // 
            label157.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label157.Location = new System.Drawing.Point(15, 180);
            label157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(271, 52);
            label157.TabIndex = 200;
            label157.Text = "Amount of repayment claimed in respect of self";
            // 
            // label153
            // 
            label153.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label153.Location = new System.Drawing.Point(15, 80);
            label153.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(341, 48);
            label153.TabIndex = 200;
            label153.Text = "To claim for relief under S.1020 / S.1030E tick the box";
            // 
            // label158
            // 
            label158.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label158.Location = new System.Drawing.Point(15, 131);
            label158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(341, 47);
            label158.TabIndex = 200;
            label158.Text = "Amount of spouses/civil partners income for 2017";
            // 
            // panelControl21
            // 
            panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl21.Appearance.Options.UseBackColor = true;
            panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl21.Controls.Add(label161);
            panelControl21.Location = new System.Drawing.Point(4, 4);
            panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panelControl21.Name = "panelControl21";
            panelControl21.Size = new System.Drawing.Size(1136, 38);
            panelControl21.TabIndex = 199;
            panelControl21.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label161
            // 
            label161.BackColor = System.Drawing.Color.Transparent;
            label161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label161.ForeColor = System.Drawing.Color.White;
            label161.Location = new System.Drawing.Point(4, 4);
            label161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label161.Name = "label161";
            label161.Size = new System.Drawing.Size(670, 32);
            label161.TabIndex = 93;
            label161.Text = "Year of Marriage/Registration of a civil partnership review";
            // 
            // pnl_RentTaxCredit
            // 
            pnl_RentTaxCredit.Controls.Add(panel81);
            pnl_RentTaxCredit.Controls.Add(panel80);
            pnl_RentTaxCredit.Controls.Add(panel22);
            pnl_RentTaxCredit.Controls.Add(panel21);
            pnl_RentTaxCredit.Controls.Add(panel20);
            pnl_RentTaxCredit.Controls.Add(panel19);
            pnl_RentTaxCredit.Controls.Add(label141);
            pnl_RentTaxCredit.Controls.Add(label148);
            pnl_RentTaxCredit.Controls.Add(label145);
            pnl_RentTaxCredit.Controls.Add(label142);
            pnl_RentTaxCredit.Controls.Add(label143);
            pnl_RentTaxCredit.Controls.Add(label139);
            pnl_RentTaxCredit.Controls.Add(label149);
            pnl_RentTaxCredit.Controls.Add(label144);
            pnl_RentTaxCredit.Controls.Add(panelControl20);
            pnl_RentTaxCredit.Controls.Add(label150);
            pnl_RentTaxCredit.Location = new System.Drawing.Point(15, 6716);
            pnl_RentTaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            pnl_RentTaxCredit.Name = "pnl_RentTaxCredit";
            pnl_RentTaxCredit.Size = new System.Drawing.Size(1140, 592);
            pnl_RentTaxCredit.TabIndex = 200;
            pnl_RentTaxCredit.Visible = false;
            // 
            // panel81
            // 
            panel81.Controls.Add(label250);
            panel81.Controls.Add(label249);
            panel81.Location = new System.Drawing.Point(757, 205);
            panel81.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel81.Name = "panel81";
            panel81.Size = new System.Drawing.Size(21, 74);
            panel81.TabIndex = 210;
            // 
            // label250
            // 
            label250.AutoSize = true;
            label250.ForeColor = System.Drawing.Color.Green;
            label250.Location = new System.Drawing.Point(1, 4);
            label250.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label250.Name = "label250";
            label250.Size = new System.Drawing.Size(19, 21);
            label250.TabIndex = 209;
            label250.Text = "€";
            // 
            // label249
            // 
            label249.AutoSize = true;
            label249.ForeColor = System.Drawing.Color.Green;
            label249.Location = new System.Drawing.Point(1, 47);
            label249.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label249.Name = "label249";
            label249.Size = new System.Drawing.Size(19, 21);
            label249.TabIndex = 208;
            label249.Text = "€";
            // 
            // panel80
            // 
            panel80.Controls.Add(label252);
            panel80.Controls.Add(label251);
            panel80.Location = new System.Drawing.Point(357, 205);
            panel80.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel80.Name = "panel80";
            panel80.Size = new System.Drawing.Size(21, 74);
            panel80.TabIndex = 207;
            // 
            // label252
            // 
            label252.AutoSize = true;
            label252.ForeColor = System.Drawing.Color.Green;
            label252.Location = new System.Drawing.Point(6, 4);
            label252.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label252.Name = "label252";
            label252.Size = new System.Drawing.Size(19, 21);
            label252.TabIndex = 200;
            label252.Text = "€";
            // 
            // label251
            // 
            label251.AutoSize = true;
            label251.ForeColor = System.Drawing.Color.Green;
            label251.Location = new System.Drawing.Point(6, 47);
            label251.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label251.Name = "label251";
            label251.Size = new System.Drawing.Size(19, 21);
            label251.TabIndex = 200;
            label251.Text = "€";
            // 
            // panel22
            // 
            panel22.Controls.Add(chk_rentconfirmationspouse_cy);
            panel22.Controls.Add(label256);
            panel22.Controls.Add(txt_rentpaids55spouse_cy);
            panel22.Controls.Add(txt_rentpaidspouse_cy);
            panel22.Location = new System.Drawing.Point(962, 131);
            panel22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(176, 440);
            panel22.TabIndex = 206;
            // 
            // chk_rentconfirmationspouse_cy
            // 
            chk_rentconfirmationspouse_cy.Location = new System.Drawing.Point(1, 32);
            chk_rentconfirmationspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            chk_rentconfirmationspouse_cy.Name = "chk_rentconfirmationspouse_cy";
            chk_rentconfirmationspouse_cy.Properties.Caption = "";
            chk_rentconfirmationspouse_cy.Size = new System.Drawing.Size(27, 19);
            chk_rentconfirmationspouse_cy.TabIndex = 202;
            // 
            // label256
            // 
            label256.AutoSize = true;
            label256.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label256.Location = new System.Drawing.Point(0, 0);
            label256.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label256.Name = "label256";
            label256.Size = new System.Drawing.Size(117, 21);
            label256.TabIndex = 200;
            label256.Text = "Current Year";
            // 
            // txt_rentpaids55spouse_cy
            // 
            txt_rentpaids55spouse_cy.Location = new System.Drawing.Point(4, 115);
            txt_rentpaids55spouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_rentpaids55spouse_cy.Name = "txt_rentpaids55spouse_cy";
            txt_rentpaids55spouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_rentpaids55spouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_rentpaids55spouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_rentpaids55spouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_rentpaids55spouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_rentpaids55spouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_rentpaids55spouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_rentpaids55spouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_rentpaids55spouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_rentpaids55spouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_rentpaids55spouse_cy.Size = new System.Drawing.Size(168, 26);
            txt_rentpaids55spouse_cy.TabIndex = 19;
            txt_rentpaids55spouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_rentpaids55spouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_rentpaids55spouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_rentpaids55spouse_cy.Leave += new System.EventHandler(txt_rentpaids55spouse_cy_Leave);
            // 
            // txt_rentpaidspouse_cy
            // 
            txt_rentpaidspouse_cy.Location = new System.Drawing.Point(4, 73);
            txt_rentpaidspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_rentpaidspouse_cy.Name = "txt_rentpaidspouse_cy";
            txt_rentpaidspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_rentpaidspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_rentpaidspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_rentpaidspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_rentpaidspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_rentpaidspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_rentpaidspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_rentpaidspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_rentpaidspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_rentpaidspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_rentpaidspouse_cy.Size = new System.Drawing.Size(168, 26);
            txt_rentpaidspouse_cy.TabIndex = 18;
            txt_rentpaidspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_rentpaidspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_rentpaidspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_rentpaidspouse_cy.Leave += new System.EventHandler(txt_rentpaidspouse_cy_Leave);
            // 
            // panel21
            // 
            panel21.Controls.Add(label255);
            panel21.Controls.Add(txt_rentpaids55spouse_ly);
            panel21.Controls.Add(txt_rentpaidspouse_ly);
            panel21.Location = new System.Drawing.Point(780, 131);
            panel21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(174, 440);
            panel21.TabIndex = 205;
            // 
            // label255
            // 
            label255.AutoSize = true;
            label255.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label255.Location = new System.Drawing.Point(-1, -1);
            label255.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label255.Name = "label255";
            label255.Size = new System.Drawing.Size(89, 21);
            label255.TabIndex = 200;
            label255.Text = "Last Year";
            // 
            // txt_rentpaids55spouse_ly
            // 
            txt_rentpaids55spouse_ly.Location = new System.Drawing.Point(3, 115);
            txt_rentpaids55spouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_rentpaids55spouse_ly.Name = "txt_rentpaids55spouse_ly";
            txt_rentpaids55spouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_rentpaids55spouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_rentpaids55spouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_rentpaids55spouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_rentpaids55spouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_rentpaids55spouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_rentpaids55spouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_rentpaids55spouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_rentpaids55spouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_rentpaids55spouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_rentpaids55spouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_rentpaids55spouse_ly.Properties.ReadOnly = true;
            txt_rentpaids55spouse_ly.Size = new System.Drawing.Size(168, 26);
            txt_rentpaids55spouse_ly.TabIndex = 202;
            txt_rentpaids55spouse_ly.TabStop = false;
            // 
            // txt_rentpaidspouse_ly
            // 
            txt_rentpaidspouse_ly.Location = new System.Drawing.Point(3, 73);
            txt_rentpaidspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            txt_rentpaidspouse_ly.Name = "txt_rentpaidspouse_ly";
        }
    }
}
