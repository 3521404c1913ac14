namespace Personal_TAX
{
    partial class frmRestrictionOfReliefs2017 : global::Personal_TAX.frm_Master
    {
        private void InitializeComponentPart25()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Personal_TAX.frmRestrictionOfReliefs2017));
            this.txt_ringfencedirtself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ringfencedirtself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_ringfencedirtself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ringfencedirtself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_ringfencedirtself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_ringfencedirtself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ringfencedirtself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ringfencedirtself_ly.Properties.ReadOnly = true;
            this.txt_ringfencedirtself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_ringfencedirtself_ly.TabIndex = 202;
            this.txt_ringfencedirtself_ly.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(579, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(123, 13);
            this.label26.TabIndex = 205;
            this.label26.Text = "Spouse/Civil Partner";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(370, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 205;
            this.label25.Text = "Self";
            // 
            // label65
            // 
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(10, 496);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(46, 13);
            this.label65.TabIndex = 200;
            this.label65.Text = "Totals";
            // 
            // label60
            // 
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(10, 373);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(185, 29);
            this.label60.TabIndex = 200;
            this.label60.Text = "Offshore Fund gain taxed @ 41%\r\n(Sec.747E(1)(b)(ii))";
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(10, 340);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(212, 29);
            this.label55.TabIndex = 200;
            this.label55.Text = "Offshore Fund payment taxed @ 41%\r\n(Sec.747D(a)(i)(II)(B))";
            // 
            // label50
            // 
            this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(10, 302);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(222, 29);
            this.label50.TabIndex = 200;
            this.label50.Text = "Offshore Fund payment taxed @ 41%\r\n(Sec.747D(a)(i)(I)(B))";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(10, 267);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(204, 29);
            this.label45.TabIndex = 200;
            this.label45.Text = "Foreign Life Policy gain taxed @ 41%\r\n(Sec.730K(1)(b))";
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(10, 232);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(232, 29);
            this.label40.TabIndex = 200;
            this.label40.Text = "Foreign Life Policy payment taxed @ 41%\r\n(Sec.730J(a)(i)(II)(B))";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(10, 196);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(218, 29);
            this.label35.TabIndex = 200;
            this.label35.Text = "Foreign Life Policy payment taxed @ 41%\r\n(Sec.730J(a)(i)(I))\r\n";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 154);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(222, 42);
            this.label30.TabIndex = 200;
            this.label30.Text = "Gross deposit interest which arises in a EU Member State other than the State\r\n(Se" +
    "c.267M)";
            // 
            // label258
            // 
            this.label258.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.Location = new System.Drawing.Point(10, 97);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(230, 54);
            this.label258.TabIndex = 200;
            this.label258.Text = "Gross deposit interest received where a declaration was made under Sec. 256(1A) " +
    "or Sec. 2561(1B) relating to exemption or repayment (Sec. 261B)";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(230, 30);
            this.label22.TabIndex = 200;
            this.label22.Text = "Deposit interest from which DIRT was deducted at 39% (Sec. 261(c)(i)(II))";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label108);
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(775, 24);
            this.panelControl5.TabIndex = 199;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl5_VisibleChanged);
            // 
            // label108
            // 
            this.label108.BackColor = System.Drawing.Color.Transparent;
            this.label108.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.White;
            this.label108.Location = new System.Drawing.Point(3, 3);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(178, 20);
            this.label108.TabIndex = 93;
            this.label108.Text = "Income source";
            // 
            // pnl_RR1
            // 
            this.pnl_RR1.Controls.Add(this.pnl_Link);
            this.pnl_RR1.Controls.Add(this.panel4);
            this.pnl_RR1.Controls.Add(this.txt_excessreliefspouse);
            this.pnl_RR1.Controls.Add(this.txt_excessreliefself);
            this.pnl_RR1.Controls.Add(this.panel3);
            this.pnl_RR1.Controls.Add(this.panel2);
            this.pnl_RR1.Controls.Add(this.panel1);
            this.pnl_RR1.Controls.Add(this.label5);
            this.pnl_RR1.Controls.Add(this.label328);
            this.pnl_RR1.Controls.Add(this.label8);
            this.pnl_RR1.Controls.Add(this.btn_DeleteRR1);
            this.pnl_RR1.Controls.Add(this.label1);
            this.pnl_RR1.Controls.Add(this.label2);
            this.pnl_RR1.Controls.Add(this.label3);
            this.pnl_RR1.Controls.Add(this.label17);
            this.pnl_RR1.Controls.Add(this.label320);
            this.pnl_RR1.Controls.Add(this.label4);
            this.pnl_RR1.Controls.Add(this.label6);
            this.pnl_RR1.Controls.Add(this.label325);
            this.pnl_RR1.Controls.Add(this.label7);
            this.pnl_RR1.Controls.Add(this.label13);
            this.pnl_RR1.Controls.Add(this.label324);
            this.pnl_RR1.Controls.Add(this.label323);
            this.pnl_RR1.Controls.Add(this.label16);
            this.pnl_RR1.Location = new System.Drawing.Point(6, 5);
            this.pnl_RR1.Name = "pnl_RR1";
            this.pnl_RR1.Size = new System.Drawing.Size(744, 382);
            this.pnl_RR1.TabIndex = 19;
            // 
            // pnl_Link
            // 
            this.pnl_Link.Controls.Add(this.pic99);
            this.pnl_Link.Controls.Add(this.linkLabel3);
            this.pnl_Link.Controls.Add(this.linkLabel2);
            this.pnl_Link.Controls.Add(this.linkLabel6);
            this.pnl_Link.Controls.Add(this.pic1);
            this.pnl_Link.Controls.Add(this.pic11);
            this.pnl_Link.Controls.Add(this.pic2);
            this.pnl_Link.Controls.Add(this.pic22);
            this.pnl_Link.Location = new System.Drawing.Point(2, 299);
            this.pnl_Link.Name = "pnl_Link";
            this.pnl_Link.Size = new System.Drawing.Size(250, 73);
            this.pnl_Link.TabIndex = 23;
            // 
            // pic99
            // 
            this.pic99.EditValue = ((object)(resources.GetObject("pic99.EditValue")));
            this.pic99.Location = new System.Drawing.Point(183, 8);
            this.pic99.Name = "pic99";
            this.pic99.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic99.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pic99.Size = new System.Drawing.Size(16, 16);
            this.pic99.TabIndex = 4;
            this.pic99.Visible = false;
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel3.Location = new System.Drawing.Point(10, 49);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(101, 16);
            this.linkLabel3.TabIndex = 1;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Tag = "4";
            this.linkLabel3.Text = "Specified Reliefs";
            this.linkLabel3.Click += new System.EventHandler(this.linkLabel3_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(10, 27);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(78, 16);
            this.linkLabel2.TabIndex = 1;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Tag = "3";
            this.linkLabel2.Text = "Ring-Fenced";
            this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel6.Location = new System.Drawing.Point(10, 6);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(85, 16);
            this.linkLabel6.TabIndex = 1;
            this.linkLabel6.TabStop = true;
            this.linkLabel6.Tag = "1";
            this.linkLabel6.Text = "Computations";
            this.linkLabel6.Click += new System.EventHandler(this.linkLabel6_Click);
            // 
            // pic1
            // 
            this.pic1.EditValue = ((object)(resources.GetObject("pic1.EditValue")));
            this.pic1.Location = new System.Drawing.Point(183, 27);
            this.pic1.Name = "pic1";
            this.pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pic1.Size = new System.Drawing.Size(16, 16);
            this.pic1.TabIndex = 2;
            this.pic1.Visible = false;
            // 
            // pic11
            // 
            this.pic11.EditValue = ((object)(resources.GetObject("pic11.EditValue")));
            this.pic11.Location = new System.Drawing.Point(205, 27);
            this.pic11.Name = "pic11";
            this.pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pic11.Size = new System.Drawing.Size(16, 16);
            this.pic11.TabIndex = 3;
            this.pic11.Visible = false;
            // 
            // pic2
            // 
            this.pic2.EditValue = ((object)(resources.GetObject("pic2.EditValue")));
            this.pic2.Location = new System.Drawing.Point(183, 49);
            this.pic2.Name = "pic2";
            this.pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pic2.Size = new System.Drawing.Size(16, 16);
            this.pic2.TabIndex = 2;
            this.pic2.Visible = false;
            // 
            // pic22
            // 
            this.pic22.EditValue = ((object)(resources.GetObject("pic22.EditValue")));
            this.pic22.Location = new System.Drawing.Point(205, 49);
            this.pic22.Name = "pic22";
            this.pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
            this.pic22.Size = new System.Drawing.Size(16, 16);
            this.pic22.TabIndex = 3;
            this.pic22.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txt_recalculatedincomespouse_cy);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.txt_taxableincome2anotapplyspouse_cy);
            this.panel4.Location = new System.Drawing.Point(617, 130);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(118, 91);
            this.panel4.TabIndex = 11;
            // 
            // txt_recalculatedincomespouse_cy
            // 
            this.txt_recalculatedincomespouse_cy.Location = new System.Drawing.Point(4, 67);
            this.txt_recalculatedincomespouse_cy.Name = "txt_recalculatedincomespouse_cy";
            this.txt_recalculatedincomespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalculatedincomespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalculatedincomespouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalculatedincomespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalculatedincomespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalculatedincomespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalculatedincomespouse_cy.Properties.Mask.PlaceHolder = ((char)(32));
            this.txt_recalculatedincomespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalculatedincomespouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_recalculatedincomespouse_cy.TabIndex = 6;
            this.txt_recalculatedincomespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_recalculatedincomespouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_recalculatedincomespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_recalculatedincomespouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(1, 3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Current Year";
            // 
            // txt_taxableincome2anotapplyspouse_cy
            // 
            this.txt_taxableincome2anotapplyspouse_cy.Location = new System.Drawing.Point(4, 21);
            this.txt_taxableincome2anotapplyspouse_cy.Name = "txt_taxableincome2anotapplyspouse_cy";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.PlaceHolder = ((char)(32));
            this.txt_taxableincome2anotapplyspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincome2anotapplyspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincome2anotapplyspouse_cy.TabIndex = 5;
            this.txt_taxableincome2anotapplyspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincome2anotapplyspouse_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_taxableincome2anotapplyspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincome2anotapplyspouse_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_excessreliefspouse
            // 
            this.txt_excessreliefspouse.Location = new System.Drawing.Point(619, 34);
            this.txt_excessreliefspouse.Name = "txt_excessreliefspouse";
            this.txt_excessreliefspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_excessreliefspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_excessreliefspouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefspouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefspouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_excessreliefspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_excessreliefspouse.Properties.Mask.PlaceHolder = ((char)(32));
            this.txt_excessreliefspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_excessreliefspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_excessreliefspouse.TabIndex = 4;
            this.txt_excessreliefspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_excessreliefspouse.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_excessreliefspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_excessreliefspouse.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            // 
            // txt_excessreliefself
            // 
            this.txt_excessreliefself.Location = new System.Drawing.Point(350, 34);
            this.txt_excessreliefself.Name = "txt_excessreliefself";
            this.txt_excessreliefself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_excessreliefself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_excessreliefself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_excessreliefself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_excessreliefself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_excessreliefself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_excessreliefself.Properties.Mask.PlaceHolder = ((char)(32));
            this.txt_excessreliefself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_excessreliefself.Size = new System.Drawing.Size(112, 20);
            this.txt_excessreliefself.TabIndex = 1;
            this.txt_excessreliefself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_excessreliefself.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_excessreliefself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_excessreliefself.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txt_recalculatedincomespouse_ly);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.txt_taxableincome2anotapplyspouse_ly);
            this.panel3.Location = new System.Drawing.Point(478, 130);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(132, 90);
            this.panel3.TabIndex = 21;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Green;
            this.label15.Location = new System.Drawing.Point(3, 70);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "€";
            // 
            // txt_recalculatedincomespouse_ly
            // 
            this.txt_recalculatedincomespouse_ly.Location = new System.Drawing.Point(18, 67);
            this.txt_recalculatedincomespouse_ly.Name = "txt_recalculatedincomespouse_ly";
            this.txt_recalculatedincomespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalculatedincomespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalculatedincomespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_recalculatedincomespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_recalculatedincomespouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_recalculatedincomespouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_recalculatedincomespouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomespouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_recalculatedincomespouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalculatedincomespouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalculatedincomespouse_ly.Properties.ReadOnly = true;
            this.txt_recalculatedincomespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_recalculatedincomespouse_ly.TabIndex = 15;
            this.txt_recalculatedincomespouse_ly.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Green;
            this.label14.Location = new System.Drawing.Point(3, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "€";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(15, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 7;
            this.label20.Text = "Last Year";
            // 
            // txt_taxableincome2anotapplyspouse_ly
            // 
            this.txt_taxableincome2anotapplyspouse_ly.Location = new System.Drawing.Point(18, 21);
            this.txt_taxableincome2anotapplyspouse_ly.Name = "txt_taxableincome2anotapplyspouse_ly";
            this.txt_taxableincome2anotapplyspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincome2anotapplyspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincome2anotapplyspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxableincome2anotapplyspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincome2anotapplyspouse_ly.Properties.ReadOnly = true;
            this.txt_taxableincome2anotapplyspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincome2anotapplyspouse_ly.TabIndex = 10;
            this.txt_taxableincome2anotapplyspouse_ly.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_recalculatedincomeself_cy);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txt_taxableincome2anotapplyself_cy);
            this.panel2.Location = new System.Drawing.Point(350, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(117, 90);
            this.panel2.TabIndex = 10;
            // 
            // txt_recalculatedincomeself_cy
            // 
            this.txt_recalculatedincomeself_cy.Location = new System.Drawing.Point(3, 67);
            this.txt_recalculatedincomeself_cy.Name = "txt_recalculatedincomeself_cy";
            this.txt_recalculatedincomeself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalculatedincomeself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalculatedincomeself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalculatedincomeself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomeself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_recalculatedincomeself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomeself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_recalculatedincomeself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalculatedincomeself_cy.Properties.Mask.PlaceHolder = ((char)(32));
            this.txt_recalculatedincomeself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalculatedincomeself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_recalculatedincomeself_cy.TabIndex = 3;
            this.txt_recalculatedincomeself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_recalculatedincomeself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_recalculatedincomeself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_recalculatedincomeself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(0, 3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "Current Year";
            // 
            // txt_taxableincome2anotapplyself_cy
            // 
            this.txt_taxableincome2anotapplyself_cy.Location = new System.Drawing.Point(3, 21);
            this.txt_taxableincome2anotapplyself_cy.Name = "txt_taxableincome2anotapplyself_cy";
            this.txt_taxableincome2anotapplyself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincome2anotapplyself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincome2anotapplyself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincome2anotapplyself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxableincome2anotapplyself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxableincome2anotapplyself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincome2anotapplyself_cy.Properties.Mask.PlaceHolder = ((char)(32));
            this.txt_taxableincome2anotapplyself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincome2anotapplyself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincome2anotapplyself_cy.TabIndex = 2;
            this.txt_taxableincome2anotapplyself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_recalculatedincomeself_cy_Spin);
            this.txt_taxableincome2anotapplyself_cy.TextChanged += new System.EventHandler(this.txt_recalculatedincomeself_cy_TextChanged);
            this.txt_taxableincome2anotapplyself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_excessreliefself_KeyPress);
            this.txt_taxableincome2anotapplyself_cy.Leave += new System.EventHandler(this.txt_recalculatedincomeself_cy_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txt_recalculatedincomeself_ly);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txt_taxableincome2anotapplyself_ly);
            this.panel1.Location = new System.Drawing.Point(224, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(118, 90);
            this.panel1.TabIndex = 19;
            // 
            // txt_recalculatedincomeself_ly
            // 
            this.txt_recalculatedincomeself_ly.Location = new System.Drawing.Point(3, 67);
            this.txt_recalculatedincomeself_ly.Name = "txt_recalculatedincomeself_ly";
            this.txt_recalculatedincomeself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_recalculatedincomeself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_recalculatedincomeself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_recalculatedincomeself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_recalculatedincomeself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_recalculatedincomeself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomeself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_recalculatedincomeself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_recalculatedincomeself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_recalculatedincomeself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_recalculatedincomeself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_recalculatedincomeself_ly.Properties.ReadOnly = true;
            this.txt_recalculatedincomeself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_recalculatedincomeself_ly.TabIndex = 14;
            this.txt_recalculatedincomeself_ly.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(0, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "Last Year";
            // 
            // txt_taxableincome2anotapplyself_ly
            // 
            this.txt_taxableincome2anotapplyself_ly.Location = new System.Drawing.Point(3, 21);
            this.txt_taxableincome2anotapplyself_ly.Name = "txt_taxableincome2anotapplyself_ly";
            this.txt_taxableincome2anotapplyself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxableincome2anotapplyself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxableincome2anotapplyself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxableincome2anotapplyself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxableincome2anotapplyself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincome2anotapplyself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyself_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_taxableincome2anotapplyself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxableincome2anotapplyself_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_taxableincome2anotapplyself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxableincome2anotapplyself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxableincome2anotapplyself_ly.Properties.ReadOnly = true;
            this.txt_taxableincome2anotapplyself_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxableincome2anotapplyself_ly.TabIndex = 9;
            this.txt_taxableincome2anotapplyself_ly.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(178, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "that limitation on use of reliefs does";
            // 
            // label328
            // 
            this.label328.AutoSize = true;
            this.label328.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label328.Location = new System.Drawing.Point(617, 18);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(123, 13);
            this.label328.TabIndex = 8;
            this.label328.Text = "Spouse/Civil Partner";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(550, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Spouse/Civil Partner";
            // 
            // btn_DeleteRR1
            // 
            this.btn_DeleteRR1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DeleteRR1.Appearance.Options.UseFont = true;
            this.btn_DeleteRR1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btn_DeleteRR1.Location = new System.Drawing.Point(621, 227);
            this.btn_DeleteRR1.Name = "btn_DeleteRR1";
            this.btn_DeleteRR1.Size = new System.Drawing.Size(112, 25);
            this.btn_DeleteRR1.TabIndex = 18;
            this.btn_DeleteRR1.Text = "Delete RR1 Form";
            this.btn_DeleteRR1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(586, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Amounts below should be transferred from a completed High Income Individuals Stat" +
    "ement: Form RR1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 232);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(457, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To complete a High Income Individuals Statement, Form RR1, click the following";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 248);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(262, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Link (Form 11 details entered will not be lost)";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Green;
            this.label17.Location = new System.Drawing.Point(214, 200);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 13);
            this.label17.TabIndex = 16;
            this.label17.Text = "€";
            // 
            // label320
            // 
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.Location = new System.Drawing.Point(10, 37);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(162, 34);
            this.label320.TabIndex = 4;
            this.label320.Text = "Excess Relief forward to 2017 under S. 485F\t\r\n";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(195, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Taxable Income calculated on the basis";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "not apply";
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label325.Location = new System.Drawing.Point(350, 18);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(28, 13);
            this.label325.TabIndex = 7;
            this.label325.Text = "Self";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(332, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Self";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 199);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(191, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Recalculated Taxable Income for 2017";
            // 
            // label324
            // 
            this.label324.AutoSize = true;
            this.label324.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label324.ForeColor = System.Drawing.Color.Green;
            this.label324.Location = new System.Drawing.Point(603, 37);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(13, 13);
            this.label324.TabIndex = 11;
            this.label324.Text = "€";
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label323.ForeColor = System.Drawing.Color.Green;
            this.label323.Location = new System.Drawing.Point(335, 37);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(13, 13);
            this.label323.TabIndex = 11;
            this.label323.Text = "€";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Green;
            this.label16.Location = new System.Drawing.Point(214, 154);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "€";
            // 
            // frmRestrictionOfReliefs2017
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(818, 746);
            this.Controls.Add(this.pnl_Body);
            this.Name = "frmRestrictionOfReliefs2017";
            this.Text = "RestrictionOfReliefs";
            this.Load += new System.EventHandler(this.frmRestrictionOfReliefs2017_Load);
            this.pnl_Body.ResumeLayout(false);
            this.pnl_ComputationLink.ResumeLayout(false);
            this.pnl_ComputationLink.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic77.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic66.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic55.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic3.Properties)).EndInit();
            this.pnl_SpecifiedReliefs.ResumeLayout(false);
            this.pnl_SpecifiedReliefs.PerformLayout();
            this.panel100.ResumeLayout(false);
            this.panel100.PerformLayout();
            this.panel99.ResumeLayout(false);
            this.panel99.PerformLayout();
            this.panel98.ResumeLayout(false);
            this.panel98.PerformLayout();
            this.panel97.ResumeLayout(false);
            this.panel97.PerformLayout();
            this.panel96.ResumeLayout(false);
            this.panel96.PerformLayout();
            this.panel95.ResumeLayout(false);
            this.panel95.PerformLayout();
            this.panel94.ResumeLayout(false);
            this.panel94.PerformLayout();
            this.panel93.ResumeLayout(false);
            this.panel93.PerformLayout();
            this.panel92.ResumeLayout(false);
            this.panel92.PerformLayout();
            this.panel91.ResumeLayout(false);
            this.panel91.PerformLayout();
            this.panel90.ResumeLayout(false);
            this.panel90.PerformLayout();
            this.panel89.ResumeLayout(false);
            this.panel89.PerformLayout();
            this.panel68.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_childcarefitnesscentrespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sec288balancingallownchargesspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sec284wearntearallowspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalcapallusedspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherurbandblrentspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherurbanrenewalspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donatapprovbodiesspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donatsportspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_childcarespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_thirdlevelspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_s823aforeignstatespouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_besreliefspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empinvestrelspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_carryfwdexcessrelspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sigbuildingspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_investfilmspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_terminallosssspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefcasevlossspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefcaseivlossspouse_cy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_carryfwdlossspouse_cy.Properties)).EndInit();
            this.panel67.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_childcarefitnesscentrespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sec288balancingallownchargesspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sec284wearntearallowspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caltotalcapallusedspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherurbandblrentspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_otherurbanrenewalspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donatapprovbodiesspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_donatsportspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_childcarespouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_thirdlevelspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_besreliefspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empinvestrelspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_carryfwdexcessrelspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sigbuildingspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_investfilmspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_terminallosssspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefcasevlossspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_reliefcaseivlossspouse_ly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_carryfwdlossspouse_ly.Properties)).EndInit();
            this.panel66.ResumeLayout(false);
        }
    }
}
