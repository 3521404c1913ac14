namespace Personal_TAX
{
    public partial class frmCapitalGains2025 : frm_Master
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCapitalGains2025));
            txt_amountofgainspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountofgainspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountofgainspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainspouse_ly.Properties.ReadOnly = true;
            txt_amountofgainspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainspouse_ly.TabIndex = 1;
            txt_amountofgainspouse_ly.TabStop = false;
            // 
            // label296
            // 
            label296.AutoSize = true;
            label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label296.Location = new System.Drawing.Point(1, 0);
            label296.Name = "label296";
            label296.Size = new System.Drawing.Size(60, 13);
            label296.TabIndex = 0;
            label296.Text = "Last Year";
            // 
            // panel92
            // 
            panel92.Controls.Add((System.Windows.Forms.Control)txt_countryself_cy);
            panel92.Controls.Add((System.Windows.Forms.Control)txt_amountforeigntaxreliefself_cy);
            panel92.Controls.Add((System.Windows.Forms.Control)txt_amountofgainself_cy);
            panel92.Controls.Add((System.Windows.Forms.Control)label297);
            panel92.Location = new System.Drawing.Point(369, 106);
            panel92.Name = "panel92";
            panel92.Size = new System.Drawing.Size(116, 115);
            panel92.TabIndex = 198;
            // 
            // txt_countryself_cy
            // 
            txt_countryself_cy.Location = new System.Drawing.Point(2, 23);
            txt_countryself_cy.Name = "txt_countryself_cy";
            txt_countryself_cy.Properties.MaxLength = 100;
            txt_countryself_cy.Size = new System.Drawing.Size(112, 20);
            txt_countryself_cy.TabIndex = 1;
            txt_countryself_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);
            txt_countryself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_countryself_cy_KeyPress);
            // 
            // txt_amountforeigntaxreliefself_cy
            // 
            txt_amountforeigntaxreliefself_cy.Location = new System.Drawing.Point(2, 82);
            txt_amountforeigntaxreliefself_cy.Name = "txt_amountforeigntaxreliefself_cy";
            txt_amountforeigntaxreliefself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountforeigntaxreliefself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountforeigntaxreliefself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountforeigntaxreliefself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountforeigntaxreliefself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountforeigntaxreliefself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountforeigntaxreliefself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountforeigntaxreliefself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountforeigntaxreliefself_cy.Size = new System.Drawing.Size(112, 20);
            txt_amountforeigntaxreliefself_cy.TabIndex = 3;
            txt_amountforeigntaxreliefself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_amountforeigntaxreliefself_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);
            // 
            // txt_amountofgainself_cy
            // 
            txt_amountofgainself_cy.Location = new System.Drawing.Point(2, 53);
            txt_amountofgainself_cy.Name = "txt_amountofgainself_cy";
            txt_amountofgainself_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountofgainself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountofgainself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountofgainself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amountofgainself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amountofgainself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainself_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amountofgainself_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainself_cy.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainself_cy.TabIndex = 2;
            txt_amountofgainself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_amountofgainself_cy.TextChanged += new System.EventHandler(txt_countryself_cy_TextChanged);
            // 
            // label297
            // 
            label297.AutoSize = true;
            label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label297.Location = new System.Drawing.Point(0, 0);
            label297.Name = "label297";
            label297.Size = new System.Drawing.Size(79, 13);
            label297.TabIndex = 0;
            label297.Text = "Current Year";
            // 
            // panel93
            // 
            panel93.Controls.Add((System.Windows.Forms.Control)txt_amountforeigntaxreliefself_ly);
            panel93.Controls.Add((System.Windows.Forms.Control)txt_amountofgainself_ly);
            panel93.Controls.Add((System.Windows.Forms.Control)txt_countryself_ly);
            panel93.Controls.Add((System.Windows.Forms.Control)label298);
            panel93.Location = new System.Drawing.Point(244, 106);
            panel93.Name = "panel93";
            panel93.Size = new System.Drawing.Size(116, 115);
            panel93.TabIndex = 197;
            // 
            // txt_amountforeigntaxreliefself_ly
            // 
            txt_amountforeigntaxreliefself_ly.Location = new System.Drawing.Point(2, 82);
            txt_amountforeigntaxreliefself_ly.Name = "txt_amountforeigntaxreliefself_ly";
            txt_amountforeigntaxreliefself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountforeigntaxreliefself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountforeigntaxreliefself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountforeigntaxreliefself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountforeigntaxreliefself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountforeigntaxreliefself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountforeigntaxreliefself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountforeigntaxreliefself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountforeigntaxreliefself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountforeigntaxreliefself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountforeigntaxreliefself_ly.Properties.ReadOnly = true;
            txt_amountforeigntaxreliefself_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountforeigntaxreliefself_ly.TabIndex = 1;
            txt_amountforeigntaxreliefself_ly.TabStop = false;
            // 
            // txt_amountofgainself_ly
            // 
            txt_amountofgainself_ly.Location = new System.Drawing.Point(2, 52);
            txt_amountofgainself_ly.Name = "txt_amountofgainself_ly";
            txt_amountofgainself_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amountofgainself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amountofgainself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amountofgainself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amountofgainself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amountofgainself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amountofgainself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amountofgainself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amountofgainself_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amountofgainself_ly.Properties.ReadOnly = true;
            txt_amountofgainself_ly.Size = new System.Drawing.Size(112, 20);
            txt_amountofgainself_ly.TabIndex = 1;
            txt_amountofgainself_ly.TabStop = false;
            // 
            // txt_countryself_ly
            // 
            txt_countryself_ly.Location = new System.Drawing.Point(3, 22);
            txt_countryself_ly.Name = "txt_countryself_ly";
            txt_countryself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_countryself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_countryself_ly.Properties.MaxLength = 100;
            txt_countryself_ly.Properties.ReadOnly = true;
            txt_countryself_ly.Size = new System.Drawing.Size(112, 20);
            txt_countryself_ly.TabIndex = 1;
            // 
            // label298
            // 
            label298.AutoSize = true;
            label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label298.Location = new System.Drawing.Point(1, 0);
            label298.Name = "label298";
            label298.Size = new System.Drawing.Size(60, 13);
            label298.TabIndex = 0;
            label298.Text = "Last Year";
            // 
            // label299
            // 
            label299.AutoSize = true;
            label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label299.Location = new System.Drawing.Point(567, 83);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(48, 13);
            label299.TabIndex = 0;
            label299.Text = "Spouse";
            // 
            // label300
            // 
            label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label300.Location = new System.Drawing.Point(10, 187);
            label300.Name = "label300";
            label300.Size = new System.Drawing.Size(167, 36);
            label300.TabIndex = 0;
            label300.Text = "Amount of Foreign Tax for which relief is now claimed";
            // 
            // label301
            // 
            label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label301.Location = new System.Drawing.Point(10, 157);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(167, 28);
            label301.TabIndex = 0;
            label301.Text = "Amount of Gain";
            // 
            // lblCountry
            // 
            lblCountry.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCountry.Location = new System.Drawing.Point(10, 128);
            lblCountry.Name = "lblCountry";
            lblCountry.Size = new System.Drawing.Size(201, 17);
            lblCountry.TabIndex = 0;
            lblCountry.Text = "Country";
            // 
            // label304
            // 
            label304.AutoSize = true;
            label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label304.Location = new System.Drawing.Point(351, 83);
            label304.Name = "label304";
            label304.Size = new System.Drawing.Size(28, 13);
            label304.TabIndex = 0;
            label304.Text = "Self";
            // 
            // panelControl17
            // 
            panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl17.Appearance.Options.UseBackColor = true;
            panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl17.Controls.Add((System.Windows.Forms.Control)label305);
            panelControl17.Location = new System.Drawing.Point(2, 1);
            panelControl17.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl17.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl17.Name = "panelControl17";
            panelControl17.Size = new System.Drawing.Size(773, 24);
            panelControl17.TabIndex = 196;
            panelControl17.VisibleChanged += new System.EventHandler(panelControl5_VisibleChanged);
            panelControl17.Paint += new System.Windows.Forms.PaintEventHandler(panelControl17_Paint);
            // 
            // label305
            // 
            label305.AutoSize = true;
            label305.BackColor = System.Drawing.Color.Transparent;
            label305.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label305.ForeColor = System.Drawing.Color.White;
            label305.Location = new System.Drawing.Point(3, 3);
            label305.Name = "label305";
            label305.Size = new System.Drawing.Size(152, 16);
            label305.TabIndex = 0;
            label305.Text = "Double Taxation Relief";
            // 
            // pnl_Link
            // 
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic77);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic7);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel7);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic22);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic2);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel6);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic6);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic66);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel2);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic5);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic4);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic3);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic55);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic44);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic33);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic1);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)pic11);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel5);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel3);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel4);
            pnl_Link.Controls.Add((System.Windows.Forms.Control)linkLabel1);
            pnl_Link.Location = new System.Drawing.Point(3, 17);
            pnl_Link.Name = "pnl_Link";
            pnl_Link.Size = new System.Drawing.Size(778, 113);
            pnl_Link.TabIndex = 205;
            // 
            // pic77
            // 
            pic77.EditValue = resources.GetObject("pic77.EditValue");
            pic77.Location = new System.Drawing.Point(260, 84);
            pic77.Name = "pic77";
            pic77.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic77.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic77.Size = new System.Drawing.Size(16, 16);
            pic77.TabIndex = 214;
            pic77.Visible = false;
            // 
            // pic7
            // 
            pic7.EditValue = resources.GetObject("pic7.EditValue");
            pic7.Location = new System.Drawing.Point(239, 84);
            pic7.Name = "pic7";
            pic7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic7.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic7.Size = new System.Drawing.Size(16, 16);
            pic7.TabIndex = 213;
            pic7.Visible = false;
            // 
            // linkLabel7
            // 
            linkLabel7.AutoSize = true;
            linkLabel7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel7.LinkColor = System.Drawing.Color.Blue;
            linkLabel7.Location = new System.Drawing.Point(5, 84);
            linkLabel7.Name = "linkLabel7";
            linkLabel7.Size = new System.Drawing.Size(214, 16);
            linkLabel7.TabIndex = 212;
            linkLabel7.TabStop = true;
            linkLabel7.Tag = "6";
            linkLabel7.Text = "Defer payment under S. 599(4A)(c) ";
            linkLabel7.Click += new System.EventHandler(linkLabel7_Click);
            // 
            // pic22
            // 
            pic22.EditValue = resources.GetObject("pic22.EditValue");
            pic22.Location = new System.Drawing.Point(260, 56);
            pic22.Name = "pic22";
            pic22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic22.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic22.Size = new System.Drawing.Size(16, 16);
            pic22.TabIndex = 211;
            pic22.Visible = false;
            // 
            // pic2
            // 
            pic2.EditValue = resources.GetObject("pic2.EditValue");
            pic2.Location = new System.Drawing.Point(239, 56);
            pic2.Name = "pic2";
            pic2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic2.Size = new System.Drawing.Size(16, 16);
            pic2.TabIndex = 210;
            pic2.Visible = false;
            // 
            // linkLabel6
            // 
            linkLabel6.AutoSize = true;
            linkLabel6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel6.LinkColor = System.Drawing.Color.Blue;
            linkLabel6.Location = new System.Drawing.Point(5, 56);
            linkLabel6.Name = "linkLabel6";
            linkLabel6.Size = new System.Drawing.Size(210, 16);
            linkLabel6.TabIndex = 209;
            linkLabel6.TabStop = true;
            linkLabel6.Tag = "2";
            linkLabel6.Text = "Gains /losses /net chargeable gains";
            linkLabel6.Click += new System.EventHandler(linkLabel3_Click);
            // 
            // pic6
            // 
            pic6.EditValue = resources.GetObject("pic6.EditValue");
            pic6.Location = new System.Drawing.Point(678, 56);
            pic6.Name = "pic6";
            pic6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic6.Size = new System.Drawing.Size(16, 16);
            pic6.TabIndex = 208;
            pic6.Visible = false;
            // 
            // pic66
            // 
            pic66.EditValue = resources.GetObject("pic66.EditValue");
            pic66.Location = new System.Drawing.Point(699, 56);
            pic66.Name = "pic66";
            pic66.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic66.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic66.Size = new System.Drawing.Size(16, 16);
            pic66.TabIndex = 207;
            pic66.Visible = false;
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel2.LinkColor = System.Drawing.Color.Blue;
            linkLabel2.Location = new System.Drawing.Point(371, 56);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(135, 16);
            linkLabel2.TabIndex = 206;
            linkLabel2.TabStop = true;
            linkLabel2.Tag = "5";
            linkLabel2.Text = "Double Taxation Relief";
            linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            linkLabel2.Click += new System.EventHandler(linkLabel2_Click);
            // 
            // pic5
            // 
            pic5.EditValue = resources.GetObject("pic5.EditValue");
            pic5.Location = new System.Drawing.Point(678, 29);
            pic5.Name = "pic5";
            pic5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic5.Size = new System.Drawing.Size(16, 16);
            pic5.TabIndex = 205;
            pic5.Visible = false;
            // 
            // pic4
            // 
            pic4.EditValue = resources.GetObject("pic4.EditValue");
            pic4.Location = new System.Drawing.Point(678, 5);
            pic4.Name = "pic4";
            pic4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic4.Size = new System.Drawing.Size(16, 16);
            pic4.TabIndex = 205;
            pic4.Visible = false;
            // 
            // pic3
            // 
            pic3.EditValue = resources.GetObject("pic3.EditValue");
            pic3.Location = new System.Drawing.Point(241, 29);
            pic3.Name = "pic3";
            pic3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic3.Size = new System.Drawing.Size(16, 16);
            pic3.TabIndex = 205;
            pic3.Visible = false;
            // 
            // pic55
            // 
            pic55.EditValue = resources.GetObject("pic55.EditValue");
            pic55.Location = new System.Drawing.Point(699, 29);
            pic55.Name = "pic55";
            pic55.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic55.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic55.Size = new System.Drawing.Size(16, 16);
            pic55.TabIndex = 204;
            pic55.Visible = false;
            // 
            // pic44
            // 
            pic44.EditValue = resources.GetObject("pic44.EditValue");
            pic44.Location = new System.Drawing.Point(699, 5);
            pic44.Name = "pic44";
            pic44.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic44.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic44.Size = new System.Drawing.Size(16, 16);
            pic44.TabIndex = 204;
            pic44.Visible = false;
            // 
            // pic33
            // 
            pic33.EditValue = resources.GetObject("pic33.EditValue");
            pic33.Location = new System.Drawing.Point(262, 29);
            pic33.Name = "pic33";
            pic33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic33.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic33.Size = new System.Drawing.Size(16, 16);
            pic33.TabIndex = 204;
            pic33.Visible = false;
            // 
            // pic1
            // 
            pic1.EditValue = resources.GetObject("pic1.EditValue");
            pic1.Location = new System.Drawing.Point(241, 5);
            pic1.Name = "pic1";
            pic1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic1.Size = new System.Drawing.Size(16, 16);
            pic1.TabIndex = 205;
            pic1.Visible = false;
            // 
            // pic11
            // 
            pic11.EditValue = resources.GetObject("pic11.EditValue");
            pic11.Location = new System.Drawing.Point(262, 5);
            pic11.Name = "pic11";
            pic11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pic11.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pic11.Size = new System.Drawing.Size(16, 16);
            pic11.TabIndex = 204;
            pic11.Visible = false;
            // 
            // linkLabel5
            // 
            linkLabel5.AutoSize = true;
            linkLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel5.LinkColor = System.Drawing.Color.Blue;
            linkLabel5.Location = new System.Drawing.Point(371, 29);
            linkLabel5.Name = "linkLabel5";
            linkLabel5.Size = new System.Drawing.Size(273, 16);
            linkLabel5.TabIndex = 0;
            linkLabel5.TabStop = true;
            linkLabel5.Tag = "4";
            linkLabel5.Text = "Net Chargeable Gain From 1st December 2018";
            linkLabel5.Click += new System.EventHandler(linkLabel5_Click);
            // 
            // linkLabel3
            // 
            linkLabel3.AutoSize = true;
            linkLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel3.LinkColor = System.Drawing.Color.Blue;
            linkLabel3.Location = new System.Drawing.Point(5, 29);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(96, 16);
            linkLabel3.TabIndex = 0;
            linkLabel3.TabStop = true;
            linkLabel3.Tag = "2";
            linkLabel3.Text = "Claim to Reliefs";
            linkLabel3.Click += new System.EventHandler(linkLabel3_Click);
            // 
            // linkLabel4
            // 
            linkLabel4.AutoSize = true;
            linkLabel4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            linkLabel4.LinkColor = System.Drawing.Color.Blue;
            linkLabel4.Location = new System.Drawing.Point(371, 5);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new System.Drawing.Size(259, 16);
            linkLabel4.TabIndex = 0;
            linkLabel4.TabStop = true;
            linkLabel4.Tag = "3";
            linkLabel4.Text = "Net Chargeable Gain From 1st January 2018";
            linkLabel4.Click += new System.EventHandler(linkLabel4_Click);
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel1.LinkColor = System.Drawing.Color.Blue;
            linkLabel1.Location = new System.Drawing.Point(5, 5);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(101, 16);
            linkLabel1.TabIndex = 0;
            linkLabel1.TabStop = true;
            linkLabel1.Tag = "1";
            linkLabel1.Text = "Details of Assets";
            linkLabel1.Click += new System.EventHandler(linkLabel1_Click);
            // 
            // pnl_NetChargeableGain1stOct
            // 
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label76);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panel19);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panel26);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panel15);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panel14);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panel13);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panel12);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)panelControl4);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label101);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label59);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label12);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label100);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label53);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label54);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label43);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label99);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label98);
            pnl_NetChargeableGain1stOct.Controls.Add((System.Windows.Forms.Control)label97);
            pnl_NetChargeableGain1stOct.Location = new System.Drawing.Point(6, 2850);
            pnl_NetChargeableGain1stOct.Name = "pnl_NetChargeableGain1stOct";
            pnl_NetChargeableGain1stOct.Size = new System.Drawing.Size(775, 474);
            pnl_NetChargeableGain1stOct.TabIndex = 204;
            pnl_NetChargeableGain1stOct.Visible = false;
            // 
            // label76
            // 
            label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label76.Location = new System.Drawing.Point(8, 180);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(222, 54);
            label76.TabIndex = 205;
            label76.Text = "d)Enter amount of net gain on disposal of chargeable business asset by a relevant individual to be charged at 10% under S 597AA (Entrepreneur relief)";
            // 
            // panel19
            // 
            panel19.Controls.Add((System.Windows.Forms.Control)label77);
            panel19.Controls.Add((System.Windows.Forms.Control)label238);
            panel19.Controls.Add((System.Windows.Forms.Control)label63);
            panel19.Controls.Add((System.Windows.Forms.Control)label16);
            panel19.Controls.Add((System.Windows.Forms.Control)label237);
            panel19.Controls.Add((System.Windows.Forms.Control)label57);
            panel19.Controls.Add((System.Windows.Forms.Control)label51);
            panel19.Controls.Add((System.Windows.Forms.Control)label236);
            panel19.Location = new System.Drawing.Point(235, 66);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(15, 404);
            panel19.TabIndex = 202;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label77.ForeColor = System.Drawing.Color.Green;
            label77.Location = new System.Drawing.Point(2, 126);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(14, 13);
            label77.TabIndex = 1;
            label77.Text = "€";
            // 
            // label238
            // 
            label238.AutoSize = true;
            label238.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label238.ForeColor = System.Drawing.Color.Green;
            label238.Location = new System.Drawing.Point(0, 184);
            label238.Name = "label238";
            label238.Size = new System.Drawing.Size(14, 13);
            label238.TabIndex = 0;
            label238.Text = "€";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label63.ForeColor = System.Drawing.Color.Green;
            label63.Location = new System.Drawing.Point(3, 41);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(14, 13);
            label63.TabIndex = 0;
            label63.Text = "€";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label16.ForeColor = System.Drawing.Color.Green;
            label16.Location = new System.Drawing.Point(3, 5);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(14, 13);
            label16.TabIndex = 0;
            label16.Text = "€";
            // 
            // label237
            // 
            label237.AutoSize = true;
            label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label237.ForeColor = System.Drawing.Color.Green;
            label237.Location = new System.Drawing.Point(3, 80);
            label237.Name = "label237";
            label237.Size = new System.Drawing.Size(14, 13);
            label237.TabIndex = 0;
            label237.Text = "€";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label57.ForeColor = System.Drawing.Color.Green;
            label57.Location = new System.Drawing.Point(3, 376);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(14, 13);
            label57.TabIndex = 0;
            label57.Text = "€";
            label57.Visible = false;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label51.ForeColor = System.Drawing.Color.Green;
            label51.Location = new System.Drawing.Point(1, 312);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(14, 13);
            label51.TabIndex = 0;
            label51.Text = "€";
            // 
            // label236
            // 
            label236.AutoSize = true;
            label236.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label236.ForeColor = System.Drawing.Color.Green;
            label236.Location = new System.Drawing.Point(-1, 226);
            label236.Name = "label236";
            label236.Size = new System.Drawing.Size(14, 13);
            label236.TabIndex = 0;
            label236.Text = "€";
            // 
            // panel26
            // 
            panel26.Controls.Add((System.Windows.Forms.Control)label79);
            panel26.Controls.Add((System.Windows.Forms.Control)label6);
            panel26.Controls.Add((System.Windows.Forms.Control)label61);
            panel26.Controls.Add((System.Windows.Forms.Control)label14);
            panel26.Controls.Add((System.Windows.Forms.Control)label8);
            panel26.Controls.Add((System.Windows.Forms.Control)label58);
            panel26.Controls.Add((System.Windows.Forms.Control)label52);
            panel26.Controls.Add((System.Windows.Forms.Control)label10);
            panel26.Location = new System.Drawing.Point(503, 65);
            panel26.Name = "panel26";
            panel26.Size = new System.Drawing.Size(17, 405);
            panel26.TabIndex = 202;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label79.ForeColor = System.Drawing.Color.Green;
            label79.Location = new System.Drawing.Point(1, 126);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(14, 13);
            label79.TabIndex = 1;
            label79.Text = "€";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.Color.Green;
            label6.Location = new System.Drawing.Point(1, 184);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(14, 13);
            label6.TabIndex = 0;
            label6.Text = "€";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label61.ForeColor = System.Drawing.Color.Green;
            label61.Location = new System.Drawing.Point(1, 42);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(14, 13);
            label61.TabIndex = 0;
            label61.Text = "€";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.ForeColor = System.Drawing.Color.Green;
            label14.Location = new System.Drawing.Point(1, 6);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(14, 13);
            label14.TabIndex = 0;
            label14.Text = "€";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.Color.Green;
            label8.Location = new System.Drawing.Point(1, 83);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(14, 13);
            label8.TabIndex = 0;
            label8.Text = "€";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label58.ForeColor = System.Drawing.Color.Green;
            label58.Location = new System.Drawing.Point(2, 378);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(14, 13);
            label58.TabIndex = 0;
            label58.Text = "€";
            label58.Visible = false;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label52.ForeColor = System.Drawing.Color.Green;
            label52.Location = new System.Drawing.Point(1, 313);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(14, 13);
            label52.TabIndex = 0;
            label52.Text = "€";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.Color.Green;
            label10.Location = new System.Drawing.Point(1, 224);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(14, 13);
            label10.TabIndex = 0;
            label10.Text = "€";
            // 
            // panel15
            // 
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargebdisposalbusinessassetspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)dt_chargebcpodatedisposalspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_foreignlifebspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargegainbmediumrtspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargegainbmidrtspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargegainbhighrtspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargebrezonespouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargebcpospouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)txt_chargegainblowrtspouse_cy);
            panel15.Controls.Add((System.Windows.Forms.Control)label242);
            panel15.Location = new System.Drawing.Point(643, 43);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(119, 427);
            panel15.TabIndex = 201;
            // 
            // txt_chargebdisposalbusinessassetspouse_cy
            // 
            txt_chargebdisposalbusinessassetspouse_cy.Location = new System.Drawing.Point(3, 146);
            txt_chargebdisposalbusinessassetspouse_cy.Name = "txt_chargebdisposalbusinessassetspouse_cy";
            txt_chargebdisposalbusinessassetspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargebdisposalbusinessassetspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargebdisposalbusinessassetspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargebdisposalbusinessassetspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargebdisposalbusinessassetspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargebdisposalbusinessassetspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_chargebdisposalbusinessassetspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_chargebdisposalbusinessassetspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_chargebdisposalbusinessassetspouse_cy.TabIndex = 15;
            txt_chargebdisposalbusinessassetspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_chargebdisposalbusinessassetspouse_cy.TextChanged += new System.EventHandler(txt_chargebdisposalbusinessassetspouse_cy_TextChanged);
            txt_chargebdisposalbusinessassetspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_chargebdisposalbusinessassetspouse_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            // 
            // dt_chargebcpodatedisposalspouse_cy
            // 
            dt_chargebcpodatedisposalspouse_cy.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            dt_chargebcpodatedisposalspouse_cy.Location = new System.Drawing.Point(3, 296);
            dt_chargebcpodatedisposalspouse_cy.Name = "dt_chargebcpodatedisposalspouse_cy";
            dt_chargebcpodatedisposalspouse_cy.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dt_chargebcpodatedisposalspouse_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dt_chargebcpodatedisposalspouse_cy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dt_chargebcpodatedisposalspouse_cy.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_chargebcpodatedisposalspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_chargebcpodatedisposalspouse_cy.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_chargebcpodatedisposalspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_chargebcpodatedisposalspouse_cy.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_chargebcpodatedisposalspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_chargebcpodatedisposalspouse_cy.Properties.Mask.PlaceHolder = ' ';
            dt_chargebcpodatedisposalspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            dt_chargebcpodatedisposalspouse_cy.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dt_chargebcpodatedisposalspouse_cy.Size = new System.Drawing.Size(112, 20);
            dt_chargebcpodatedisposalspouse_cy.TabIndex = 13;
            dt_chargebcpodatedisposalspouse_cy.EditValueChanged += new System.EventHandler(dt_chargeacpodatedisposalself_cy_EditValueChanged);
            dt_chargebcpodatedisposalspouse_cy.TextChanged += new System.EventHandler(dt_chargebcpodatedisposalspouse_cy_TextChanged);
            // 
            // txt_foreignlifebspouse_cy
            // 
            txt_foreignlifebspouse_cy.Location = new System.Drawing.Point(3, 99);
            txt_foreignlifebspouse_cy.Name = "txt_foreignlifebspouse_cy";
            txt_foreignlifebspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_foreignlifebspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_foreignlifebspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_foreignlifebspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_foreignlifebspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_foreignlifebspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_foreignlifebspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_foreignlifebspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_foreignlifebspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_foreignlifebspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_foreignlifebspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_foreignlifebspouse_cy.TabIndex = 10;
            txt_foreignlifebspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_foreignlifebspouse_cy.TextChanged += new System.EventHandler(txt_foreignlifebspouse_cy_TextChanged);
            txt_foreignlifebspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_foreignlifebspouse_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainbmediumrtspouse_cy
            // 
            txt_chargegainbmediumrtspouse_cy.Location = new System.Drawing.Point(3, 396);
            txt_chargegainbmediumrtspouse_cy.Name = "txt_chargegainbmediumrtspouse_cy";
            txt_chargegainbmediumrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargegainbmediumrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargegainbmediumrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargegainbmediumrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargegainbmediumrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargegainbmediumrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargegainbmediumrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_chargegainbmediumrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargegainbmediumrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_chargegainbmediumrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_chargegainbmediumrtspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_chargegainbmediumrtspouse_cy.TabIndex = 8;
            txt_chargegainbmediumrtspouse_cy.Visible = false;
            txt_chargegainbmediumrtspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_sharesquotedaggconsid_cy_Spin);
            txt_chargegainbmediumrtspouse_cy.TextChanged += new System.EventHandler(txt_chargegainamidrtspouse_cy_TextChanged);
            txt_chargegainbmediumrtspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_agricultural_cy_KeyPress);
            txt_chargegainbmediumrtspouse_cy.Leave += new System.EventHandler(txt_sharesquotedaggconsid_cy_Leave);
            // 
            // txt_chargegainbmidrtspouse_cy
            // 
            txt_chargegainbmidrtspouse_cy.Location = new System.Drawing.Point(5, 24);
            txt_chargegainbmidrtspouse_cy.Name = "txt_chargegainbmidrtspouse_cy";
            txt_chargegainbmidrtspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_chargegainbmidrtspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_chargegainbmidrtspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargegainbmidrtspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargegainbmidrtspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_chargegainbmidrtspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_chargegainbmidrtspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_chargegainbmidrtspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_chargegainbmidrtspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_chargegainbmidrtspouse_cy.Properties.Mask.ShowPlaceHolders = false;
        }
    }
}
