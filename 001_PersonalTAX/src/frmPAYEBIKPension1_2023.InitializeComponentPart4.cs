namespace Personal_TAX
{
    public partial class frmPAYEBIKPension1_2023
    {
        private void InitializeComponentPart4()
        {
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(3, 8);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(17, 17);
            this.label104.TabIndex = 0;
            this.label104.Text = "€";
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.txt_incomeinlieuspouse_cy);
            this.panel86.Controls.Add(this.label126);
            this.panel86.Location = new System.Drawing.Point(840, 61);
            this.panel86.Margin = new System.Windows.Forms.Padding(4);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(156, 59);
            this.panel86.TabIndex = 200;
            // 
            // txt_incomeinlieuspouse_cy
            // 
            this.txt_incomeinlieuspouse_cy.Location = new System.Drawing.Point(4, 26);
            this.txt_incomeinlieuspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeinlieuspouse_cy.Name = "txt_incomeinlieuspouse_cy";
            this.txt_incomeinlieuspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incomeinlieuspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeinlieuspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeinlieuspouse_cy.TabIndex = 6;
            this.txt_incomeinlieuspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_incomeinlieuspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_incomeinlieuspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.Location = new System.Drawing.Point(0, 0);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(97, 17);
            this.label126.TabIndex = 0;
            this.label126.Text = "Current Year";
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.txt_incomeinlieuspouse_ly);
            this.panel87.Controls.Add(this.label150);
            this.panel87.Location = new System.Drawing.Point(680, 61);
            this.panel87.Margin = new System.Windows.Forms.Padding(4);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(156, 59);
            this.panel87.TabIndex = 199;
            // 
            // txt_incomeinlieuspouse_ly
            // 
            this.txt_incomeinlieuspouse_ly.Location = new System.Drawing.Point(4, 26);
            this.txt_incomeinlieuspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeinlieuspouse_ly.Name = "txt_incomeinlieuspouse_ly";
            this.txt_incomeinlieuspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeinlieuspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeinlieuspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_ly.Properties.EditFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuspouse_ly.Properties.Mask.EditMask = "#,##,#0";
            this.txt_incomeinlieuspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuspouse_ly.Properties.ReadOnly = true;
            this.txt_incomeinlieuspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeinlieuspouse_ly.TabIndex = 1;
            this.txt_incomeinlieuspouse_ly.TabStop = false;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label150.Location = new System.Drawing.Point(1, 0);
            this.label150.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(72, 17);
            this.label150.TabIndex = 0;
            this.label150.Text = "Last Year";
            // 
            // panel88
            // 
            this.panel88.Controls.Add(this.txt_incomeinlieuself_cy);
            this.panel88.Controls.Add(this.label173);
            this.panel88.Location = new System.Drawing.Point(492, 61);
            this.panel88.Margin = new System.Windows.Forms.Padding(4);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(156, 59);
            this.panel88.TabIndex = 198;
            // 
            // txt_incomeinlieuself_cy
            // 
            this.txt_incomeinlieuself_cy.Location = new System.Drawing.Point(4, 26);
            this.txt_incomeinlieuself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeinlieuself_cy.Name = "txt_incomeinlieuself_cy";
            this.txt_incomeinlieuself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_incomeinlieuself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_incomeinlieuself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_incomeinlieuself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeinlieuself_cy.TabIndex = 5;
            this.txt_incomeinlieuself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_incomeinlieuself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_incomeinlieuself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(0, 0);
            this.label173.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(97, 17);
            this.label173.TabIndex = 0;
            this.label173.Text = "Current Year";
            // 
            // panel89
            // 
            this.panel89.Controls.Add(this.txt_incomeinlieuself_ly);
            this.panel89.Controls.Add(this.label174);
            this.panel89.Location = new System.Drawing.Point(325, 61);
            this.panel89.Margin = new System.Windows.Forms.Padding(4);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(156, 59);
            this.panel89.TabIndex = 197;
            // 
            // txt_incomeinlieuself_ly
            // 
            this.txt_incomeinlieuself_ly.Location = new System.Drawing.Point(4, 26);
            this.txt_incomeinlieuself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_incomeinlieuself_ly.Name = "txt_incomeinlieuself_ly";
            this.txt_incomeinlieuself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incomeinlieuself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incomeinlieuself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_incomeinlieuself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_incomeinlieuself_ly.Properties.DisplayFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_ly.Properties.EditFormat.FormatString = "{0:#,##,#0}";
            this.txt_incomeinlieuself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_incomeinlieuself_ly.Properties.Mask.EditMask = "#,##,#0";
            this.txt_incomeinlieuself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_incomeinlieuself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incomeinlieuself_ly.Properties.ReadOnly = true;
            this.txt_incomeinlieuself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_incomeinlieuself_ly.TabIndex = 1;
            this.txt_incomeinlieuself_ly.TabStop = false;
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.Location = new System.Drawing.Point(1, 0);
            this.label174.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(72, 17);
            this.label174.TabIndex = 0;
            this.label174.Text = "Last Year";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.Location = new System.Drawing.Point(757, 38);
            this.label175.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(150, 17);
            this.label175.TabIndex = 0;
            this.label175.Text = "Spouse/Civil Partner";
            // 
            // label199
            // 
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(13, 84);
            this.label199.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(224, 37);
            this.label199.TabIndex = 0;
            this.label199.Text = "Income in lieu of Social Welfare Payments";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.Location = new System.Drawing.Point(473, 38);
            this.label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(33, 17);
            this.label201.TabIndex = 0;
            this.label201.Text = "Self";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label202);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Location = new System.Drawing.Point(3, 3);
            this.panelControl14.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1069, 31);
            this.panelControl14.TabIndex = 196;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl18_VisibleChanged);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.BackColor = System.Drawing.Color.Transparent;
            this.label202.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.ForeColor = System.Drawing.Color.White;
            this.label202.Location = new System.Drawing.Point(4, 4);
            this.label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(241, 19);
            this.label202.TabIndex = 0;
            this.label202.Text = "Social Welfare type payments";
            // 
            // pnl_RNDRelief
            // 
            this.pnl_RNDRelief.Controls.Add(this.label313);
            this.pnl_RNDRelief.Controls.Add(this.label312);
            this.pnl_RNDRelief.Controls.Add(this.txt_rdunusedspouse_cy);
            this.pnl_RNDRelief.Controls.Add(this.txt_rdunusedspouse_ly);
            this.pnl_RNDRelief.Controls.Add(this.txt_rdunusedself_cy);
            this.pnl_RNDRelief.Controls.Add(this.txt_rdunusedself_ly);
            this.pnl_RNDRelief.Controls.Add(this.label311);
            this.pnl_RNDRelief.Controls.Add(this.label287);
            this.pnl_RNDRelief.Controls.Add(this.txt_regnumberofemployerspouse);
            this.pnl_RNDRelief.Controls.Add(this.txt_namesofemployerspouse);
            this.pnl_RNDRelief.Controls.Add(this.txt_namesofemployerself);
            this.pnl_RNDRelief.Controls.Add(this.txt_regnumberofemployerself);
            this.pnl_RNDRelief.Controls.Add(this.panel70);
            this.pnl_RNDRelief.Controls.Add(this.panel72);
            this.pnl_RNDRelief.Controls.Add(this.panel90);
            this.pnl_RNDRelief.Controls.Add(this.panel91);
            this.pnl_RNDRelief.Controls.Add(this.panel92);
            this.pnl_RNDRelief.Controls.Add(this.panel93);
            this.pnl_RNDRelief.Controls.Add(this.label299);
            this.pnl_RNDRelief.Controls.Add(this.label300);
            this.pnl_RNDRelief.Controls.Add(this.label301);
            this.pnl_RNDRelief.Controls.Add(this.label302);
            this.pnl_RNDRelief.Controls.Add(this.label303);
            this.pnl_RNDRelief.Controls.Add(this.label304);
            this.pnl_RNDRelief.Controls.Add(this.panelControl17);
            this.pnl_RNDRelief.Location = new System.Drawing.Point(12, 2988);
            this.pnl_RNDRelief.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_RNDRelief.Name = "pnl_RNDRelief";
            this.pnl_RNDRelief.Size = new System.Drawing.Size(1020, 494);
            this.pnl_RNDRelief.TabIndex = 217;
            this.pnl_RNDRelief.Visible = false;
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label313.ForeColor = System.Drawing.Color.Green;
            this.label313.Location = new System.Drawing.Point(657, 432);
            this.label313.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(17, 17);
            this.label313.TabIndex = 204;
            this.label313.Text = "€";
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label312.ForeColor = System.Drawing.Color.Green;
            this.label312.Location = new System.Drawing.Point(304, 430);
            this.label312.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(17, 17);
            this.label312.TabIndex = 1;
            this.label312.Text = "€";
            // 
            // txt_rdunusedspouse_cy
            // 
            this.txt_rdunusedspouse_cy.Location = new System.Drawing.Point(843, 426);
            this.txt_rdunusedspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdunusedspouse_cy.Name = "txt_rdunusedspouse_cy";
            this.txt_rdunusedspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdunusedspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdunusedspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunusedspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunusedspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdunusedspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdunusedspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdunusedspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdunusedspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_rdunusedspouse_cy.TabIndex = 10;
            this.txt_rdunusedspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_rdunusedspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_rdunusedspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_rdunusedspouse_ly
            // 
            this.txt_rdunusedspouse_ly.Location = new System.Drawing.Point(684, 426);
            this.txt_rdunusedspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdunusedspouse_ly.Name = "txt_rdunusedspouse_ly";
            this.txt_rdunusedspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdunusedspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdunusedspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rdunusedspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rdunusedspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdunusedspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdunusedspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rdunusedspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdunusedspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdunusedspouse_ly.Properties.ReadOnly = true;
            this.txt_rdunusedspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_rdunusedspouse_ly.TabIndex = 216;
            this.txt_rdunusedspouse_ly.TabStop = false;
            // 
            // txt_rdunusedself_cy
            // 
            this.txt_rdunusedself_cy.Location = new System.Drawing.Point(495, 426);
            this.txt_rdunusedself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdunusedself_cy.Name = "txt_rdunusedself_cy";
            this.txt_rdunusedself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdunusedself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdunusedself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunusedself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdunusedself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdunusedself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdunusedself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdunusedself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdunusedself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_rdunusedself_cy.TabIndex = 5;
            this.txt_rdunusedself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_rdunusedself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_rdunusedself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_rdunusedself_ly
            // 
            this.txt_rdunusedself_ly.Location = new System.Drawing.Point(328, 426);
            this.txt_rdunusedself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdunusedself_ly.Name = "txt_rdunusedself_ly";
            this.txt_rdunusedself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdunusedself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdunusedself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rdunusedself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rdunusedself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdunusedself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdunusedself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdunusedself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rdunusedself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdunusedself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdunusedself_ly.Properties.ReadOnly = true;
            this.txt_rdunusedself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_rdunusedself_ly.TabIndex = 214;
            this.txt_rdunusedself_ly.TabStop = false;
            // 
            // label311
            // 
            this.label311.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label311.Location = new System.Drawing.Point(13, 426);
            this.label311.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(223, 54);
            this.label311.TabIndex = 213;
            this.label311.Text = "Amount of unused credit carried forward under S.472D(4) from previous year";
            // 
            // label287
            // 
            this.label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label287.Location = new System.Drawing.Point(15, 367);
            this.label287.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(821, 43);
            this.label287.TabIndex = 212;
            this.label287.Text = "Please enter the full amount surrendered by your employer to you under S.766(2A)(" +
    "a) which is relevant to the employers accounting period for the year ending 2014" +
    "";
            // 
            // txt_regnumberofemployerspouse
            // 
            this.txt_regnumberofemployerspouse.Location = new System.Drawing.Point(684, 124);
            this.txt_regnumberofemployerspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_regnumberofemployerspouse.Name = "txt_regnumberofemployerspouse";
            this.txt_regnumberofemployerspouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_regnumberofemployerspouse.Properties.MaxLength = 9;
            this.txt_regnumberofemployerspouse.Size = new System.Drawing.Size(107, 22);
            this.txt_regnumberofemployerspouse.TabIndex = 7;
            this.txt_regnumberofemployerspouse.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_namesofemployerspouse
            // 
            this.txt_namesofemployerspouse.Location = new System.Drawing.Point(684, 81);
            this.txt_namesofemployerspouse.Margin = new System.Windows.Forms.Padding(4);
            this.txt_namesofemployerspouse.Name = "txt_namesofemployerspouse";
            this.txt_namesofemployerspouse.Properties.MaxLength = 100;
            this.txt_namesofemployerspouse.Size = new System.Drawing.Size(299, 22);
            this.txt_namesofemployerspouse.TabIndex = 6;
            this.txt_namesofemployerspouse.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_namesofemployerself
            // 
            this.txt_namesofemployerself.Location = new System.Drawing.Point(328, 81);
            this.txt_namesofemployerself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_namesofemployerself.Name = "txt_namesofemployerself";
            this.txt_namesofemployerself.Properties.MaxLength = 100;
            this.txt_namesofemployerself.Size = new System.Drawing.Size(299, 22);
            this.txt_namesofemployerself.TabIndex = 1;
            this.txt_namesofemployerself.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_regnumberofemployerself
            // 
            this.txt_regnumberofemployerself.Location = new System.Drawing.Point(328, 122);
            this.txt_regnumberofemployerself.Margin = new System.Windows.Forms.Padding(4);
            this.txt_regnumberofemployerself.Name = "txt_regnumberofemployerself";
            this.txt_regnumberofemployerself.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_regnumberofemployerself.Properties.MaxLength = 9;
            this.txt_regnumberofemployerself.Size = new System.Drawing.Size(107, 22);
            this.txt_regnumberofemployerself.TabIndex = 2;
            this.txt_regnumberofemployerself.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.label289);
            this.panel70.Controls.Add(this.label290);
            this.panel70.Location = new System.Drawing.Point(656, 192);
            this.panel70.Margin = new System.Windows.Forms.Padding(4);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(19, 136);
            this.panel70.TabIndex = 206;
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.ForeColor = System.Drawing.Color.Green;
            this.label289.Location = new System.Drawing.Point(-1, 106);
            this.label289.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(17, 17);
            this.label289.TabIndex = 202;
            this.label289.Text = "€";
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label290.ForeColor = System.Drawing.Color.Green;
            this.label290.Location = new System.Drawing.Point(-1, 9);
            this.label290.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(17, 17);
            this.label290.TabIndex = 203;
            this.label290.Text = "€";
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.label293);
            this.panel72.Controls.Add(this.label294);
            this.panel72.Location = new System.Drawing.Point(301, 190);
            this.panel72.Margin = new System.Windows.Forms.Padding(4);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(23, 139);
            this.panel72.TabIndex = 201;
            // 
            // label293
            // 
            this.label293.AutoSize = true;
            this.label293.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label293.ForeColor = System.Drawing.Color.Green;
            this.label293.Location = new System.Drawing.Point(1, 107);
            this.label293.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(17, 17);
            this.label293.TabIndex = 0;
            this.label293.Text = "€";
            // 
            // label294
            // 
            this.label294.AutoSize = true;
            this.label294.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label294.ForeColor = System.Drawing.Color.Green;
            this.label294.Location = new System.Drawing.Point(1, 10);
            this.label294.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(17, 17);
            this.label294.TabIndex = 0;
            this.label294.Text = "€";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.txt_rdcreditspouse_cy);
            this.panel90.Controls.Add(this.txt_relevantemolumentspouse_cy);
            this.panel90.Controls.Add(this.label295);
            this.panel90.Location = new System.Drawing.Point(840, 156);
            this.panel90.Margin = new System.Windows.Forms.Padding(4);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(155, 195);
            this.panel90.TabIndex = 8;
            // 
            // txt_rdcreditspouse_cy
            // 
            this.txt_rdcreditspouse_cy.Location = new System.Drawing.Point(3, 139);
            this.txt_rdcreditspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdcreditspouse_cy.Name = "txt_rdcreditspouse_cy";
            this.txt_rdcreditspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdcreditspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdcreditspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcreditspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcreditspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdcreditspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdcreditspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdcreditspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdcreditspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_rdcreditspouse_cy.TabIndex = 9;
            this.txt_rdcreditspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_rdcreditspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_rdcreditspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_relevantemolumentspouse_cy
            // 
            this.txt_relevantemolumentspouse_cy.Location = new System.Drawing.Point(3, 38);
            this.txt_relevantemolumentspouse_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_relevantemolumentspouse_cy.Name = "txt_relevantemolumentspouse_cy";
            this.txt_relevantemolumentspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relevantemolumentspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relevantemolumentspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relevantemolumentspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relevantemolumentspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relevantemolumentspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relevantemolumentspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relevantemolumentspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relevantemolumentspouse_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_relevantemolumentspouse_cy.TabIndex = 8;
            this.txt_relevantemolumentspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_relevantemolumentspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_relevantemolumentspouse_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label295.Location = new System.Drawing.Point(-1, 0);
            this.label295.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(97, 17);
            this.label295.TabIndex = 0;
            this.label295.Text = "Current Year";
            // 
            // panel91
            // 
            this.panel91.Controls.Add(this.txt_rdcreditspouse_ly);
            this.panel91.Controls.Add(this.txt_relevantemolumentspouse_ly);
            this.panel91.Controls.Add(this.label296);
            this.panel91.Location = new System.Drawing.Point(680, 156);
            this.panel91.Margin = new System.Windows.Forms.Padding(4);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(156, 195);
            this.panel91.TabIndex = 199;
            // 
            // txt_rdcreditspouse_ly
            // 
            this.txt_rdcreditspouse_ly.Location = new System.Drawing.Point(4, 139);
            this.txt_rdcreditspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdcreditspouse_ly.Name = "txt_rdcreditspouse_ly";
            this.txt_rdcreditspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdcreditspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdcreditspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rdcreditspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rdcreditspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdcreditspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdcreditspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rdcreditspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdcreditspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdcreditspouse_ly.Properties.ReadOnly = true;
            this.txt_rdcreditspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_rdcreditspouse_ly.TabIndex = 1;
            this.txt_rdcreditspouse_ly.TabStop = false;
            // 
            // txt_relevantemolumentspouse_ly
            // 
            this.txt_relevantemolumentspouse_ly.Location = new System.Drawing.Point(4, 38);
            this.txt_relevantemolumentspouse_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_relevantemolumentspouse_ly.Name = "txt_relevantemolumentspouse_ly";
            this.txt_relevantemolumentspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relevantemolumentspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relevantemolumentspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relevantemolumentspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relevantemolumentspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_relevantemolumentspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_relevantemolumentspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_relevantemolumentspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relevantemolumentspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relevantemolumentspouse_ly.Properties.ReadOnly = true;
            this.txt_relevantemolumentspouse_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_relevantemolumentspouse_ly.TabIndex = 1;
            this.txt_relevantemolumentspouse_ly.TabStop = false;
            // 
            // label296
            // 
            this.label296.AutoSize = true;
            this.label296.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.Location = new System.Drawing.Point(1, 0);
            this.label296.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(72, 17);
            this.label296.TabIndex = 0;
            this.label296.Text = "Last Year";
            // 
            // panel92
            // 
            this.panel92.Controls.Add(this.txt_rdcreditself_cy);
            this.panel92.Controls.Add(this.txt_relevantemolumentself_cy);
            this.panel92.Controls.Add(this.label297);
            this.panel92.Location = new System.Drawing.Point(492, 156);
            this.panel92.Margin = new System.Windows.Forms.Padding(4);
            this.panel92.Name = "panel92";
            this.panel92.Size = new System.Drawing.Size(155, 195);
            this.panel92.TabIndex = 3;
            // 
            // txt_rdcreditself_cy
            // 
            this.txt_rdcreditself_cy.Location = new System.Drawing.Point(3, 140);
            this.txt_rdcreditself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdcreditself_cy.Name = "txt_rdcreditself_cy";
            this.txt_rdcreditself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdcreditself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdcreditself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcreditself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rdcreditself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rdcreditself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdcreditself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rdcreditself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdcreditself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_rdcreditself_cy.TabIndex = 4;
            this.txt_rdcreditself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_rdcreditself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_rdcreditself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // txt_relevantemolumentself_cy
            // 
            this.txt_relevantemolumentself_cy.Location = new System.Drawing.Point(3, 38);
            this.txt_relevantemolumentself_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_relevantemolumentself_cy.Name = "txt_relevantemolumentself_cy";
            this.txt_relevantemolumentself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relevantemolumentself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relevantemolumentself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relevantemolumentself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_relevantemolumentself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_relevantemolumentself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relevantemolumentself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relevantemolumentself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relevantemolumentself_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_relevantemolumentself_cy.TabIndex = 3;
            this.txt_relevantemolumentself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_amtit_Spin);
            this.txt_relevantemolumentself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amtit_KeyPress);
            this.txt_relevantemolumentself_cy.TextChanged += new System.EventHandler(this.txt_salarypayeself_cy_TextChanged);
            // 
            // label297
            // 
            this.label297.AutoSize = true;
            this.label297.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label297.Location = new System.Drawing.Point(0, 0);
            this.label297.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label297.Name = "label297";
            this.label297.Size = new System.Drawing.Size(97, 17);
            this.label297.TabIndex = 0;
            this.label297.Text = "Current Year";
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.txt_rdcreditself_ly);
            this.panel93.Controls.Add(this.txt_relevantemolumentself_ly);
            this.panel93.Controls.Add(this.label298);
            this.panel93.Location = new System.Drawing.Point(325, 156);
            this.panel93.Margin = new System.Windows.Forms.Padding(4);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(155, 195);
            this.panel93.TabIndex = 197;
            // 
            // txt_rdcreditself_ly
            // 
            this.txt_rdcreditself_ly.Location = new System.Drawing.Point(3, 139);
            this.txt_rdcreditself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rdcreditself_ly.Name = "txt_rdcreditself_ly";
            this.txt_rdcreditself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rdcreditself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rdcreditself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_rdcreditself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_rdcreditself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdcreditself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_rdcreditself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rdcreditself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_rdcreditself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rdcreditself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rdcreditself_ly.Properties.ReadOnly = true;
            this.txt_rdcreditself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_rdcreditself_ly.TabIndex = 1;
            this.txt_rdcreditself_ly.TabStop = false;
            // 
            // txt_relevantemolumentself_ly
            // 
            this.txt_relevantemolumentself_ly.Location = new System.Drawing.Point(3, 38);
            this.txt_relevantemolumentself_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_relevantemolumentself_ly.Name = "txt_relevantemolumentself_ly";
            this.txt_relevantemolumentself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relevantemolumentself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relevantemolumentself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relevantemolumentself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relevantemolumentself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_relevantemolumentself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_relevantemolumentself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relevantemolumentself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_relevantemolumentself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relevantemolumentself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relevantemolumentself_ly.Properties.ReadOnly = true;
            this.txt_relevantemolumentself_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_relevantemolumentself_ly.TabIndex = 1;
            this.txt_relevantemolumentself_ly.TabStop = false;
            // 
            // label298
            // 
            this.label298.AutoSize = true;
            this.label298.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label298.Location = new System.Drawing.Point(1, 0);
            this.label298.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label298.Name = "label298";
            this.label298.Size = new System.Drawing.Size(72, 17);
            this.label298.TabIndex = 0;
            this.label298.Text = "Last Year";
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label299.Location = new System.Drawing.Point(756, 39);
            this.label299.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(150, 17);
            this.label299.TabIndex = 0;
            this.label299.Text = "Spouse/Civil Partner";
            // 
            // label300
            // 
            this.label300.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.Location = new System.Drawing.Point(13, 297);
            this.label300.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(223, 54);
            this.label300.TabIndex = 0;
            this.label300.Text = "Amount of research and development credit claimed under S. 472D for 2015";
            // 
            // label301
            // 
            this.label301.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label301.Location = new System.Drawing.Point(13, 180);
            this.label301.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(223, 109);
            this.label301.TabIndex = 0;
            this.label301.Text = "Amount of emoluments from this employer for 2015. (Note: this income should also" +
    " be included with employment income subject to PAYE and income liable to USC)";
            // 
            // label302
            // 
            this.label302.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label302.Location = new System.Drawing.Point(13, 124);
            this.label302.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(223, 37);
            this.label302.TabIndex = 0;
            this.label302.Text = "Employer’s registered number";
            // 
            // label303
            // 
            this.label303.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label303.Location = new System.Drawing.Point(13, 85);
            this.label303.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(268, 35);
            this.label303.TabIndex = 0;
            this.label303.Text = "Name of Employer";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label304.Location = new System.Drawing.Point(468, 39);
            this.label304.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(33, 17);
            this.label304.TabIndex = 0;
            this.label304.Text = "Self";
            // 
            // panelControl17
            // 
            this.panelControl17.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl17.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl17.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl17.Appearance.Options.UseBackColor = true;
        }
    }
}
