namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2023
    {
        private void InitializeComponentPart30()
        {
            dt_childdate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dt_childdate1.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            dt_childdate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_childdate1.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            dt_childdate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dt_childdate1.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            dt_childdate1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            dt_childdate1.Properties.Mask.PlaceHolder = ' ';
            dt_childdate1.Properties.Mask.ShowPlaceHolders = false;
            dt_childdate1.Size = new System.Drawing.Size(138, 20);
            dt_childdate1.TabIndex = 16;
            dt_childdate1.EditValueChanged += new System.EventHandler(dt_childdate1_EditValueChanged);
            dt_childdate1.Leave += new System.EventHandler(dt_childdate1_Leave);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label8.Location = new System.Drawing.Point(10, 133);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(222, 13);
            label8.TabIndex = 315;
            label8.Text = "The date of birth of each incapacitated child.";
            panel18.Controls.Add(label283);
            panel18.Location = new System.Drawing.Point(244, 90);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(17, 19);
            panel18.TabIndex = 314;
            label283.AutoSize = true;
            label283.ForeColor = System.Drawing.Color.Green;
            label283.Location = new System.Drawing.Point(1, 2);
            label283.Name = "label283";
            label283.Size = new System.Drawing.Size(13, 13);
            label283.TabIndex = 200;
            label283.Text = "€";
            panel17.Controls.Add(label284);
            panel17.Controls.Add(txt_incapchildallowamt_cy);
            panel17.Controls.Add(txt_numincapchild_cy);
            panel17.Location = new System.Drawing.Point(386, 29);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(117, 88);
            panel17.TabIndex = 313;
            label284.AutoSize = true;
            label284.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label284.Location = new System.Drawing.Point(0, 1);
            label284.Name = "label284";
            label284.Size = new System.Drawing.Size(79, 13);
            label284.TabIndex = 206;
            label284.Text = "Current Year";
            // 
            // txt_incapchildallowamt_cy
            // 
            txt_incapchildallowamt_cy.Location = new System.Drawing.Point(2, 60);
            txt_incapchildallowamt_cy.Name = "txt_incapchildallowamt_cy";
            txt_incapchildallowamt_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_incapchildallowamt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_incapchildallowamt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_incapchildallowamt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incapchildallowamt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_incapchildallowamt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incapchildallowamt_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_incapchildallowamt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_incapchildallowamt_cy.Properties.Mask.PlaceHolder = ' ';
            txt_incapchildallowamt_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_incapchildallowamt_cy.Size = new System.Drawing.Size(112, 20);
            txt_incapchildallowamt_cy.TabIndex = 15;
            txt_incapchildallowamt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_incapchildallowamt_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_incapchildallowamt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_incapchildallowamt_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_numincapchild_cy
            // 
            txt_numincapchild_cy.Location = new System.Drawing.Point(2, 23);
            txt_numincapchild_cy.Name = "txt_numincapchild_cy";
            txt_numincapchild_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_numincapchild_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_numincapchild_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_numincapchild_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_numincapchild_cy.Properties.Mask.EditMask = "#0";
            txt_numincapchild_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_numincapchild_cy.Properties.Mask.PlaceHolder = ' ';
            txt_numincapchild_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_numincapchild_cy.Size = new System.Drawing.Size(112, 20);
            txt_numincapchild_cy.TabIndex = 14;
            txt_numincapchild_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_numincapchild_cy.TextChanged += new System.EventHandler(txt_numincapchild_cy_TextChanged);
            txt_numincapchild_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_numincapchild_cy.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_numincapchild_cy_KeyUp);
            txt_numincapchild_cy.Leave += new System.EventHandler(txt_numincapchild_cy_TextChanged);
            // 
            // panel16
            // 
            panel16.Controls.Add(label285);
            panel16.Controls.Add(txt_incapchildallowamt_ly);
            panel16.Controls.Add(txt_numincapchild_ly);
            panel16.Location = new System.Drawing.Point(263, 30);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(117, 87);
            panel16.TabIndex = 312;
            label285.AutoSize = true;
            label285.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label285.Location = new System.Drawing.Point(-2, 2);
            label285.Name = "label285";
            label285.Size = new System.Drawing.Size(60, 13);
            label285.TabIndex = 205;
            label285.Text = "Last Year";
            // 
            // txt_incapchildallowamt_ly
            // 
            txt_incapchildallowamt_ly.Location = new System.Drawing.Point(3, 60);
            txt_incapchildallowamt_ly.Name = "txt_incapchildallowamt_ly";
            txt_incapchildallowamt_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_incapchildallowamt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_incapchildallowamt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_incapchildallowamt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_incapchildallowamt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_incapchildallowamt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incapchildallowamt_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_incapchildallowamt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_incapchildallowamt_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_incapchildallowamt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_incapchildallowamt_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_incapchildallowamt_ly.Properties.ReadOnly = true;
            txt_incapchildallowamt_ly.Size = new System.Drawing.Size(112, 20);
            txt_incapchildallowamt_ly.TabIndex = 202;
            txt_incapchildallowamt_ly.TabStop = false;
            // 
            // txt_numincapchild_ly
            // 
            txt_numincapchild_ly.Location = new System.Drawing.Point(3, 23);
            txt_numincapchild_ly.Name = "txt_numincapchild_ly";
            txt_numincapchild_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_numincapchild_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_numincapchild_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_numincapchild_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_numincapchild_ly.Properties.ReadOnly = true;
            txt_numincapchild_ly.Size = new System.Drawing.Size(112, 20);
            txt_numincapchild_ly.TabIndex = 202;
            txt_numincapchild_ly.TabStop = false;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label87.Location = new System.Drawing.Point(10, 91);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(173, 13);
            label87.TabIndex = 200;
            label87.Text = "Amount of tax credit being claimed";
            // 
            // label85
            // 
            label85.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label85.Location = new System.Drawing.Point(10, 49);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(232, 38);
            label85.TabIndex = 200;
            label85.Text = "Incapacitated Child Tax Credit - To claim this tax credit state the number of incapacitated children";
            // 
            // panelControl12
            // 
            panelControl12.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            panelControl12.Appearance.BackColor2 = System.Drawing.Color.Navy;
            panelControl12.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControl12.Appearance.Options.UseBackColor = true;
            panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl12.Controls.Add(label84);
            panelControl12.Location = new System.Drawing.Point(3, 2);
            panelControl12.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            panelControl12.LookAndFeel.UseDefaultLookAndFeel = false;
            panelControl12.Name = "panelControl12";
            panelControl12.Size = new System.Drawing.Size(758, 24);
            panelControl12.TabIndex = 199;
            panelControl12.VisibleChanged += new System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label84
            // 
            label84.BackColor = System.Drawing.Color.Transparent;
            label84.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            label84.ForeColor = System.Drawing.Color.White;
            label84.Location = new System.Drawing.Point(3, 2);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(447, 20);
            label84.TabIndex = 93;
            label84.Text = "Incapacitated Child Tax Credit";
            // 
            // pnl_FilmRelief
            // 
            pnl_FilmRelief.Controls.Add(panel86);
            pnl_FilmRelief.Controls.Add(panel85);
            pnl_FilmRelief.Controls.Add(panel65);
            pnl_FilmRelief.Controls.Add(panel64);
            pnl_FilmRelief.Controls.Add(panel63);
            pnl_FilmRelief.Controls.Add(panel62);
            pnl_FilmRelief.Controls.Add(label64);
            pnl_FilmRelief.Controls.Add(label19);
            pnl_FilmRelief.Controls.Add(label75);
            pnl_FilmRelief.Controls.Add(label77);
            pnl_FilmRelief.Controls.Add(panelControl10);
            pnl_FilmRelief.Location = new System.Drawing.Point(6, 6194);
            pnl_FilmRelief.Name = "pnl_FilmRelief";
            pnl_FilmRelief.Size = new System.Drawing.Size(760, 301);
            pnl_FilmRelief.TabIndex = 200;
            pnl_FilmRelief.Visible = false;
            // 
            // panel86
            // 
            panel86.Controls.Add(label299);
            panel86.Location = new System.Drawing.Point(505, 64);
            panel86.Name = "panel86";
            panel86.Size = new System.Drawing.Size(15, 20);
            panel86.TabIndex = 213;
            label299.AutoSize = true;
            label299.ForeColor = System.Drawing.Color.Green;
            label299.Location = new System.Drawing.Point(1, 4);
            label299.Name = "label299";
            label299.Size = new System.Drawing.Size(13, 13);
            label299.TabIndex = 212;
            label299.Text = "€";
            // 
            // panel85
            // 
            panel85.Controls.Add(label298);
            panel85.Location = new System.Drawing.Point(249, 65);
            panel85.Name = "panel85";
            panel85.Size = new System.Drawing.Size(15, 22);
            panel85.TabIndex = 211;
            label298.AutoSize = true;
            label298.ForeColor = System.Drawing.Color.Green;
            label298.Location = new System.Drawing.Point(3, 3);
            label298.Name = "label298";
            label298.Size = new System.Drawing.Size(13, 13);
            label298.TabIndex = 200;
            label298.Text = "€";
            // 
            // panel65
            // 
            panel65.Controls.Add(label303);
            panel65.Controls.Add(txt_FilmCertamountspouse10);
            panel65.Controls.Add(txt_FilmCertamountspouse9);
            panel65.Controls.Add(txt_FilmCertamountspouse8);
            panel65.Controls.Add(txt_FilmCertamountspouse7);
            panel65.Controls.Add(txt_FilmCertamountspouse6);
            panel65.Controls.Add(txt_FilmCertamountspouse5);
            panel65.Controls.Add(txt_FilmCertamountspouse4);
            panel65.Controls.Add(txt_FilmCertamountspouse3);
            panel65.Controls.Add(txt_FilmCertamountspouse2);
            panel65.Controls.Add(txt_FilmCertamountspouse1);
            panel65.Controls.Add(txt_amtfilmspouse_cy);
            panel65.Location = new System.Drawing.Point(641, 47);
            panel65.Name = "panel65";
            panel65.Size = new System.Drawing.Size(116, 253);
            panel65.TabIndex = 210;
            label303.AutoSize = true;
            label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label303.Location = new System.Drawing.Point(0, 0);
            label303.Name = "label303";
            label303.Size = new System.Drawing.Size(79, 13);
            label303.TabIndex = 206;
            label303.Text = "Current Year";
            // 
            // txt_FilmCertamountspouse10
            // 
            txt_FilmCertamountspouse10.Location = new System.Drawing.Point(2, 231);
            txt_FilmCertamountspouse10.Name = "txt_FilmCertamountspouse10";
            txt_FilmCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse10.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse10.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse10.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse10.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse10.TabIndex = 27;
            txt_FilmCertamountspouse10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse10.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse10.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse9
            // 
            txt_FilmCertamountspouse9.Location = new System.Drawing.Point(2, 210);
            txt_FilmCertamountspouse9.Name = "txt_FilmCertamountspouse9";
            txt_FilmCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse9.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse9.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse9.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse9.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse9.TabIndex = 26;
            txt_FilmCertamountspouse9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse9.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse9.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse8
            // 
            txt_FilmCertamountspouse8.Location = new System.Drawing.Point(2, 189);
            txt_FilmCertamountspouse8.Name = "txt_FilmCertamountspouse8";
            txt_FilmCertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse8.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse8.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse8.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse8.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse8.TabIndex = 25;
            txt_FilmCertamountspouse8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse8.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse8.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse7
            // 
            txt_FilmCertamountspouse7.Location = new System.Drawing.Point(2, 168);
            txt_FilmCertamountspouse7.Name = "txt_FilmCertamountspouse7";
            txt_FilmCertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse7.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse7.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse7.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse7.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse7.TabIndex = 24;
            txt_FilmCertamountspouse7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse7.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse7.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse6
            // 
            txt_FilmCertamountspouse6.Location = new System.Drawing.Point(2, 147);
            txt_FilmCertamountspouse6.Name = "txt_FilmCertamountspouse6";
            txt_FilmCertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse6.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse6.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse6.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse6.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse6.TabIndex = 23;
            txt_FilmCertamountspouse6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse6.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse6.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse5
            // 
            txt_FilmCertamountspouse5.Location = new System.Drawing.Point(2, 126);
            txt_FilmCertamountspouse5.Name = "txt_FilmCertamountspouse5";
            txt_FilmCertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse5.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse5.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse5.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse5.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse5.TabIndex = 22;
            txt_FilmCertamountspouse5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse5.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse5.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse4
            // 
            txt_FilmCertamountspouse4.Location = new System.Drawing.Point(2, 105);
            txt_FilmCertamountspouse4.Name = "txt_FilmCertamountspouse4";
            txt_FilmCertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse4.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse4.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse4.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse4.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse4.TabIndex = 21;
            txt_FilmCertamountspouse4.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse4.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse4.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse3
            // 
            txt_FilmCertamountspouse3.Location = new System.Drawing.Point(2, 84);
            txt_FilmCertamountspouse3.Name = "txt_FilmCertamountspouse3";
            txt_FilmCertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse3.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse3.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse3.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse3.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse3.TabIndex = 20;
            txt_FilmCertamountspouse3.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse3.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse3.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse2
            // 
            txt_FilmCertamountspouse2.Location = new System.Drawing.Point(2, 63);
            txt_FilmCertamountspouse2.Name = "txt_FilmCertamountspouse2";
            txt_FilmCertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse2.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse2.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse2.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse2.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse2.TabIndex = 19;
            txt_FilmCertamountspouse2.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse2.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse2.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountspouse1
            // 
            txt_FilmCertamountspouse1.Location = new System.Drawing.Point(2, 42);
            txt_FilmCertamountspouse1.Name = "txt_FilmCertamountspouse1";
            txt_FilmCertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountspouse1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountspouse1.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountspouse1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse1.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountspouse1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountspouse1.Properties.Mask.EditMask = "######";
            txt_FilmCertamountspouse1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountspouse1.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountspouse1.TabIndex = 18;
            txt_FilmCertamountspouse1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountspouse1.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountspouse1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountspouse1.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_amtfilmspouse_cy
            // 
            txt_amtfilmspouse_cy.Location = new System.Drawing.Point(2, 18);
            txt_amtfilmspouse_cy.Name = "txt_amtfilmspouse_cy";
            txt_amtfilmspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtfilmspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtfilmspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtfilmspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtfilmspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            txt_amtfilmspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtfilmspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            txt_amtfilmspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtfilmspouse_cy.Properties.Mask.PlaceHolder = ' ';
            txt_amtfilmspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            txt_amtfilmspouse_cy.Size = new System.Drawing.Size(112, 20);
            txt_amtfilmspouse_cy.TabIndex = 17;
            txt_amtfilmspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_amtfilmspouse_cy.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_amtfilmspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_amtfilmspouse_cy.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // panel64
            // 
            panel64.Controls.Add(label302);
            panel64.Controls.Add(txt_amtfilmspouse_ly);
            panel64.Location = new System.Drawing.Point(520, 47);
            panel64.Name = "panel64";
            panel64.Size = new System.Drawing.Size(116, 79);
            panel64.TabIndex = 209;
            label302.AutoSize = true;
            label302.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label302.Location = new System.Drawing.Point(0, 0);
            label302.Name = "label302";
            label302.Size = new System.Drawing.Size(60, 13);
            label302.TabIndex = 205;
            label302.Text = "Last Year";
            // 
            // txt_amtfilmspouse_ly
            // 
            txt_amtfilmspouse_ly.Location = new System.Drawing.Point(2, 18);
            txt_amtfilmspouse_ly.Name = "txt_amtfilmspouse_ly";
            txt_amtfilmspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            txt_amtfilmspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txt_amtfilmspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            txt_amtfilmspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            txt_amtfilmspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtfilmspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtfilmspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            txt_amtfilmspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_amtfilmspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            txt_amtfilmspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_amtfilmspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            txt_amtfilmspouse_ly.Properties.ReadOnly = true;
            txt_amtfilmspouse_ly.Size = new System.Drawing.Size(112, 20);
            txt_amtfilmspouse_ly.TabIndex = 202;
            txt_amtfilmspouse_ly.TabStop = false;
            // 
            // panel63
            // 
            panel63.Controls.Add(label301);
            panel63.Controls.Add(txt_FilmCertamountself10);
            panel63.Controls.Add(txt_FilmCertamountself9);
            panel63.Controls.Add(txt_FilmCertamountself8);
            panel63.Controls.Add(txt_FilmCertamountself7);
            panel63.Controls.Add(txt_FilmCertamountself6);
            panel63.Controls.Add(txt_FilmCertamountself5);
            panel63.Controls.Add(txt_FilmCertamountself4);
            panel63.Controls.Add(txt_FilmCertamountself3);
            panel63.Controls.Add(txt_FilmCertamountself2);
            panel63.Controls.Add(txt_FilmCertamountself1);
            panel63.Controls.Add(txt_amtfilmself_cy);
            panel63.Location = new System.Drawing.Point(385, 47);
            panel63.Name = "panel63";
            panel63.Size = new System.Drawing.Size(117, 253);
            panel63.TabIndex = 208;
            label301.AutoSize = true;
            label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label301.Location = new System.Drawing.Point(1, 0);
            label301.Name = "label301";
            label301.Size = new System.Drawing.Size(79, 13);
            label301.TabIndex = 206;
            label301.Text = "Current Year";
            // 
            // txt_FilmCertamountself10
            // 
            txt_FilmCertamountself10.Location = new System.Drawing.Point(3, 231);
            txt_FilmCertamountself10.Name = "txt_FilmCertamountself10";
            txt_FilmCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself10.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself10.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself10.Properties.Mask.EditMask = "######";
            txt_FilmCertamountself10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountself10.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountself10.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountself10.TabIndex = 11;
            txt_FilmCertamountself10.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountself10.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountself10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountself10.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountself9
            // 
            txt_FilmCertamountself9.Location = new System.Drawing.Point(3, 210);
            txt_FilmCertamountself9.Name = "txt_FilmCertamountself9";
            txt_FilmCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself9.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself9.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself9.Properties.Mask.EditMask = "######";
            txt_FilmCertamountself9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountself9.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountself9.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountself9.TabIndex = 10;
            txt_FilmCertamountself9.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountself9.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountself9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountself9.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountself8
            // 
            txt_FilmCertamountself8.Location = new System.Drawing.Point(3, 189);
            txt_FilmCertamountself8.Name = "txt_FilmCertamountself8";
            txt_FilmCertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself8.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself8.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself8.Properties.Mask.EditMask = "######";
            txt_FilmCertamountself8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountself8.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountself8.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountself8.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountself8.TabIndex = 9;
            txt_FilmCertamountself8.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountself8.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountself8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountself8.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountself7
            // 
            txt_FilmCertamountself7.Location = new System.Drawing.Point(3, 168);
            txt_FilmCertamountself7.Name = "txt_FilmCertamountself7";
            txt_FilmCertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself7.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself7.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself7.Properties.Mask.EditMask = "######";
            txt_FilmCertamountself7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountself7.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountself7.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountself7.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountself7.TabIndex = 8;
            txt_FilmCertamountself7.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountself7.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountself7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountself7.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountself6
            // 
            txt_FilmCertamountself6.Location = new System.Drawing.Point(3, 147);
            txt_FilmCertamountself6.Name = "txt_FilmCertamountself6";
            txt_FilmCertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself6.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself6.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself6.Properties.Mask.EditMask = "######";
            txt_FilmCertamountself6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountself6.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountself6.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountself6.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountself6.TabIndex = 7;
            txt_FilmCertamountself6.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
            txt_FilmCertamountself6.TextChanged += new System.EventHandler(txt_approvedbodies_cy_TextChanged);
            txt_FilmCertamountself6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_amount_KeyPress);
            txt_FilmCertamountself6.Leave += new System.EventHandler(txt_amount_Leave);
            // 
            // txt_FilmCertamountself5
            // 
            txt_FilmCertamountself5.Location = new System.Drawing.Point(3, 126);
            txt_FilmCertamountself5.Name = "txt_FilmCertamountself5";
            txt_FilmCertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            txt_FilmCertamountself5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            txt_FilmCertamountself5.Properties.DisplayFormat.FormatString = "{######}";
            txt_FilmCertamountself5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself5.Properties.EditFormat.FormatString = "{######}";
            txt_FilmCertamountself5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txt_FilmCertamountself5.Properties.Mask.EditMask = "######";
            txt_FilmCertamountself5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt_FilmCertamountself5.Properties.Mask.PlaceHolder = ' ';
            txt_FilmCertamountself5.Properties.Mask.ShowPlaceHolders = false;
            txt_FilmCertamountself5.Size = new System.Drawing.Size(112, 20);
            txt_FilmCertamountself5.TabIndex = 6;
            txt_FilmCertamountself5.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txt_relativeallow_cy_Spin);
        }
    }
}
