namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2023
    {
        private void InitializeComponentPart32()
        {
            this.panel47.Controls.Add(this.label320);
            this.panel47.Controls.Add(this.txt_norelativespouse_ly);
            this.panel47.Controls.Add(this.txt_relativeallowspouse_ly);
            this.panel47.Location = new System.Drawing.Point(520, 48);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(117, 63);
            this.panel47.TabIndex = 209;
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.Location = new System.Drawing.Point(1, 1);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(60, 13);
            this.label320.TabIndex = 205;
            this.label320.Text = "Last Year";
            // 
            // txt_norelativespouse_ly
            // 
            this.txt_norelativespouse_ly.Location = new System.Drawing.Point(3, 19);
            this.txt_norelativespouse_ly.Name = "txt_norelativespouse_ly";
            this.txt_norelativespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelativespouse_ly.Properties.ReadOnly = true;
            this.txt_norelativespouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norelativespouse_ly.TabIndex = 202;
            this.txt_norelativespouse_ly.TabStop = false;

            // 
            // txt_relativeallowspouse_ly
            // 
            this.txt_relativeallowspouse_ly.Location = new System.Drawing.Point(3, 40);
            this.txt_relativeallowspouse_ly.Name = "txt_relativeallowspouse_ly";
            this.txt_relativeallowspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallowspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallowspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relativeallowspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relativeallowspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallowspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallowspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallowspouse_ly.Properties.ReadOnly = true;
            this.txt_relativeallowspouse_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallowspouse_ly.TabIndex = 202;
            this.txt_relativeallowspouse_ly.TabStop = false;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.label319);
            this.panel46.Controls.Add(this.txt_norelative_cy);
            this.panel46.Controls.Add(this.txt_relativeallow_cy);
            this.panel46.Location = new System.Drawing.Point(375, 48);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(117, 63);
            this.panel46.TabIndex = 208;
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.Location = new System.Drawing.Point(-1, 1);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(79, 13);
            this.label319.TabIndex = 206;
            this.label319.Text = "Current Year";
            // 
            // txt_norelative_cy
            // 
            this.txt_norelative_cy.Location = new System.Drawing.Point(2, 19);
            this.txt_norelative_cy.Name = "txt_norelative_cy";
            this.txt_norelative_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_cy.Properties.DisplayFormat.FormatString = "#0";
            this.txt_norelative_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelative_cy.Properties.EditFormat.FormatString = "#0";
            this.txt_norelative_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelative_cy.Properties.Mask.EditMask = "#0";
            this.txt_norelative_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norelative_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norelative_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norelative_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_norelative_cy.TabIndex = 17;
            this.txt_norelative_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelative_cy.TextChanged += new System.EventHandler(this.txt_norelative_cy_TextChanged);
            this.txt_norelative_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelative_cy.Leave += new System.EventHandler(this.txt_norelative_cy_Leave);
            // 
            // txt_relativeallow_cy
            // 
            this.txt_relativeallow_cy.Location = new System.Drawing.Point(2, 40);
            this.txt_relativeallow_cy.Name = "txt_relativeallow_cy";
            this.txt_relativeallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallow_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallow_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relativeallow_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallow_cy.Properties.ReadOnly = true;
            this.txt_relativeallow_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallow_cy.TabIndex = 18;
            this.txt_relativeallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_relativeallow_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_relativeallow_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_relativeallow_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.txt_norelative_ly);
            this.panel45.Controls.Add(this.txt_relativeallow_ly);
            this.panel45.Controls.Add(this.label318);
            this.panel45.Location = new System.Drawing.Point(250, 48);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(117, 63);
            this.panel45.TabIndex = 207;
            // 
            // txt_norelative_ly
            // 
            this.txt_norelative_ly.Location = new System.Drawing.Point(2, 19);
            this.txt_norelative_ly.Name = "txt_norelative_ly";
            this.txt_norelative_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelative_ly.Properties.ReadOnly = true;
            this.txt_norelative_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_norelative_ly.TabIndex = 202;
            this.txt_norelative_ly.TabStop = false;

            // 
            // txt_relativeallow_ly
            // 
            this.txt_relativeallow_ly.Location = new System.Drawing.Point(2, 40);
            this.txt_relativeallow_ly.Name = "txt_relativeallow_ly";
            this.txt_relativeallow_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallow_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallow_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_relativeallow_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_relativeallow_ly.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_ly.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallow_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallow_ly.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallow_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallow_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallow_ly.Properties.ReadOnly = true;
            this.txt_relativeallow_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_relativeallow_ly.TabIndex = 202;
            this.txt_relativeallow_ly.TabStop = false;
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.Location = new System.Drawing.Point(0, 1);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(60, 13);
            this.label318.TabIndex = 205;
            this.label318.Text = "Last Year";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(576, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(123, 13);
            this.label23.TabIndex = 200;
            this.label23.Text = "Spouse/Civil Partner";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 87);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(197, 27);
            this.label26.TabIndex = 200;
            this.label26.Text = "Dependent Relative Tax Credit - Amount claimed";
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(160, 13);
            this.label28.TabIndex = 200;
            this.label28.Text = "Number of Dependent Relatives";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(358, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 200;
            this.label29.Text = "Self";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label30);
            this.panelControl6.Location = new System.Drawing.Point(3, 1);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(758, 24);
            this.panelControl6.TabIndex = 199;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(3, 2);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(365, 20);
            this.label30.TabIndex = 93;
            this.label30.Text = "Dependent Relative Tax Credit";
            // 
            // pnl_BlindGuideDogTaxCredit
            // 
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label59);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.txt_dogcreditspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.txt_dogcreditself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label9);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_dogallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_dogallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowspouse);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.chk_blindallowself);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label12);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label21);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label20);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label14);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.label15);
            this.pnl_BlindGuideDogTaxCredit.Controls.Add(this.panelControl5);
            this.pnl_BlindGuideDogTaxCredit.Location = new System.Drawing.Point(6, 830);
            this.pnl_BlindGuideDogTaxCredit.Name = "pnl_BlindGuideDogTaxCredit";
            this.pnl_BlindGuideDogTaxCredit.Size = new System.Drawing.Size(760, 176);
            this.pnl_BlindGuideDogTaxCredit.TabIndex = 200;
            this.pnl_BlindGuideDogTaxCredit.Visible = false;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(10, 112);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(269, 45);
            this.label59.TabIndex = 204;
            this.label59.Text = "To qualify for this allowance you must hold a letter for the Irish Guide Dogs for the Blind confirming you are a registered owner. ";
            // 
            // txt_dogcreditspouse
            // 
            this.txt_dogcreditspouse.Location = new System.Drawing.Point(710, 85);
            this.txt_dogcreditspouse.Name = "txt_dogcreditspouse";
            this.txt_dogcreditspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dogcreditspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dogcreditspouse.Properties.DisplayFormat.FormatString = "#0";
            this.txt_dogcreditspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dogcreditspouse.Properties.EditFormat.FormatString = "#0";
            this.txt_dogcreditspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dogcreditspouse.Properties.Mask.EditMask = "#0";
            this.txt_dogcreditspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dogcreditspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_dogcreditspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dogcreditspouse.Properties.MaxLength = 2;
            this.txt_dogcreditspouse.Size = new System.Drawing.Size(44, 20);
            this.txt_dogcreditspouse.TabIndex = 12;
            this.txt_dogcreditspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dogcreditspouse_Spin);
            this.txt_dogcreditspouse.TextChanged += new System.EventHandler(this.txt_dogcreditspouse_TextChanged);
            this.txt_dogcreditspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dogcreditspouse_KeyPress);
            // 
            // txt_dogcreditself
            // 
            this.txt_dogcreditself.Location = new System.Drawing.Point(550, 85);
            this.txt_dogcreditself.Name = "txt_dogcreditself";
            this.txt_dogcreditself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_dogcreditself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_dogcreditself.Properties.DisplayFormat.FormatString = "#0";
            this.txt_dogcreditself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dogcreditself.Properties.EditFormat.FormatString = "#0";
            this.txt_dogcreditself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_dogcreditself.Properties.Mask.EditMask = "#0";
            this.txt_dogcreditself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dogcreditself.Properties.Mask.PlaceHolder = ' ';
            this.txt_dogcreditself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_dogcreditself.Properties.MaxLength = 2;
            this.txt_dogcreditself.Size = new System.Drawing.Size(44, 20);
            this.txt_dogcreditself.TabIndex = 11;
            this.txt_dogcreditself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dogcreditself_Spin);
            this.txt_dogcreditself.TextChanged += new System.EventHandler(this.txt_dogcreditself_TextChanged);
            this.txt_dogcreditself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dogcreditself_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(205, 13);
            this.label9.TabIndex = 201;
            this.label9.Text = "Number of Guide Dogs maintained by you";
            // 
            // chk_dogallowspouse
            // 
            this.chk_dogallowspouse.Location = new System.Drawing.Point(710, 157);
            this.chk_dogallowspouse.Name = "chk_dogallowspouse";
            this.chk_dogallowspouse.Properties.Caption = "";
            this.chk_dogallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowspouse.TabIndex = 14;
            this.chk_dogallowspouse.Visible = false;
            this.chk_dogallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_dogallowself
            // 
            this.chk_dogallowself.Location = new System.Drawing.Point(550, 157);
            this.chk_dogallowself.Name = "chk_dogallowself";
            this.chk_dogallowself.Properties.Caption = "";
            this.chk_dogallowself.Size = new System.Drawing.Size(20, 19);
            this.chk_dogallowself.TabIndex = 13;
            this.chk_dogallowself.Visible = false;
            this.chk_dogallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_blindallowspouse
            // 
            this.chk_blindallowspouse.Location = new System.Drawing.Point(710, 55);
            this.chk_blindallowspouse.Name = "chk_blindallowspouse";
            this.chk_blindallowspouse.Properties.Caption = "";
            this.chk_blindallowspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_blindallowspouse.TabIndex = 10;
            this.chk_blindallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_blindallowself
            // 
            this.chk_blindallowself.Location = new System.Drawing.Point(550, 55);
            this.chk_blindallowself.Name = "chk_blindallowself";
            this.chk_blindallowself.Properties.Caption = "";
            this.chk_blindallowself.Size = new System.Drawing.Size(20, 19);
            this.chk_blindallowself.TabIndex = 9;
            this.chk_blindallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(707, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 200;
            this.label12.Text = "Spouse";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 159);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(298, 13);
            this.label21.TabIndex = 200;
            this.label21.Text = "(b) Tick box to indicate if self and/or spouse has a Guide Dog";
            this.label21.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(291, 57);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 13);
            this.label20.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(10, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(291, 13);
            this.label14.TabIndex = 200;
            this.label14.Text = "(a) Blind Persons Tax Credit - Tick the box to indicate if due";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(547, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 200;
            this.label15.Text = "Self";
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label18);
            this.panelControl5.Location = new System.Drawing.Point(3, 2);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(758, 24);
            this.panelControl5.TabIndex = 199;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(365, 20);
            this.label18.TabIndex = 93;
            this.label18.Text = "Blind Persons Tax Credit / Claim for Guide Dog";
            // 
            // pnl_PAYETaxCredit
            // 
            this.pnl_PAYETaxCredit.Controls.Add(this.chk_payespouse);
            this.pnl_PAYETaxCredit.Controls.Add(this.chk_payeself);
            this.pnl_PAYETaxCredit.Controls.Add(this.label11);
            this.pnl_PAYETaxCredit.Controls.Add(this.label13);
            this.pnl_PAYETaxCredit.Controls.Add(this.label16);
            this.pnl_PAYETaxCredit.Controls.Add(this.panelControl4);
            this.pnl_PAYETaxCredit.Location = new System.Drawing.Point(6, 665);
            this.pnl_PAYETaxCredit.Name = "pnl_PAYETaxCredit";
            this.pnl_PAYETaxCredit.Size = new System.Drawing.Size(760, 84);
            this.pnl_PAYETaxCredit.TabIndex = 200;
            this.pnl_PAYETaxCredit.Visible = false;
            // 
            // chk_payespouse
            // 
            this.chk_payespouse.Location = new System.Drawing.Point(710, 55);
            this.chk_payespouse.Name = "chk_payespouse";
            this.chk_payespouse.Properties.Caption = "";
            this.chk_payespouse.Size = new System.Drawing.Size(20, 19);
            this.chk_payespouse.TabIndex = 7;
            this.chk_payespouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_payeself
            // 
            this.chk_payeself.Location = new System.Drawing.Point(550, 55);
            this.chk_payeself.Name = "chk_payeself";
            this.chk_payeself.Properties.Caption = "";
            this.chk_payeself.Size = new System.Drawing.Size(20, 19);
            this.chk_payeself.TabIndex = 6;
            this.chk_payeself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(707, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 200;
            this.label11.Text = "Spouse";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(10, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(176, 13);
            this.label13.TabIndex = 200;
            this.label13.Text = "PAYE Tax Credit, tick box if claimed";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(547, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 200;
            this.label16.Text = "Self";
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label17);
            this.panelControl4.Location = new System.Drawing.Point(3, 3);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(758, 24);
            this.panelControl4.TabIndex = 199;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(3, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(315, 20);
            this.label17.TabIndex = 93;
            this.label17.Text = "PAYE Tax Credit ";
            // 
            // pnl_HomeCarers
            // 
            this.pnl_HomeCarers.Controls.Add(this.chk_lookback);
            this.pnl_HomeCarers.Controls.Add(this.txt_claim);
            this.pnl_HomeCarers.Controls.Add(this.label4);
            this.pnl_HomeCarers.Controls.Add(this.label10);
            this.pnl_HomeCarers.Controls.Add(this.label7);
            this.pnl_HomeCarers.Controls.Add(this.label5);
            this.pnl_HomeCarers.Controls.Add(this.panelControl3);
            this.pnl_HomeCarers.Location = new System.Drawing.Point(6, 535);
            this.pnl_HomeCarers.Name = "pnl_HomeCarers";
            this.pnl_HomeCarers.Size = new System.Drawing.Size(760, 131);
            this.pnl_HomeCarers.TabIndex = 200;
            this.pnl_HomeCarers.Visible = false;
            // 
            // chk_lookback
            // 
            this.chk_lookback.Location = new System.Drawing.Point(550, 110);
            this.chk_lookback.Name = "chk_lookback";
            this.chk_lookback.Properties.Caption = "";
            this.chk_lookback.Size = new System.Drawing.Size(20, 19);
            this.chk_lookback.TabIndex = 5;
            this.chk_lookback.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_claim
            // 
            this.txt_claim.Location = new System.Drawing.Point(552, 81);
            this.txt_claim.Name = "txt_claim";
            this.txt_claim.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_claim.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_claim.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_claim.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_claim.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_claim.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_claim.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_claim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_claim.Properties.Mask.PlaceHolder = ' ';
            this.txt_claim.Properties.Mask.ShowPlaceHolders = false;
            this.txt_claim.Size = new System.Drawing.Size(129, 20);
            this.txt_claim.TabIndex = 4;
            this.txt_claim.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_claim.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_claim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_claim.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(537, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 200;
            this.label4.Text = "€";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(10, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(244, 13);
            this.label10.TabIndex = 200;
            this.label10.Text = "If you qualify on the \"look back\" year tick the box";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 14);
            this.label7.TabIndex = 200;
            this.label7.Text = "Home Carer Tax Credit - Amount due for 2017";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(253, 39);
            this.label5.TabIndex = 200;
            this.label5.Text = "Note: Where it is more beneficial to you, the increased rate band will be granted" +
    " instead of this relief";
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl3.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Location = new System.Drawing.Point(3, 3);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(758, 24);
            this.panelControl3.TabIndex = 199;
            this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(315, 20);
            this.label6.TabIndex = 93;
            this.label6.Text = "Home Carers";
            // 
            // pnl_AgeTaxCredit
            // 
            this.pnl_AgeTaxCredit.Controls.Add(this.txt_amtagetaxcredit);
            this.pnl_AgeTaxCredit.Controls.Add(this.label81);
            this.pnl_AgeTaxCredit.Controls.Add(this.label82);
            this.pnl_AgeTaxCredit.Controls.Add(this.panelControl25);
            this.pnl_AgeTaxCredit.Location = new System.Drawing.Point(6, 754);
            this.pnl_AgeTaxCredit.Name = "pnl_AgeTaxCredit";
            this.pnl_AgeTaxCredit.Size = new System.Drawing.Size(760, 73);
            this.pnl_AgeTaxCredit.TabIndex = 200;
            // 
            // txt_amtagetaxcredit
            // 
            this.txt_amtagetaxcredit.Location = new System.Drawing.Point(552, 47);
            this.txt_amtagetaxcredit.Name = "txt_amtagetaxcredit";
            this.txt_amtagetaxcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtagetaxcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtagetaxcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtagetaxcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtagetaxcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtagetaxcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtagetaxcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtagetaxcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtagetaxcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtagetaxcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtagetaxcredit.Properties.ReadOnly = true;
            this.txt_amtagetaxcredit.Size = new System.Drawing.Size(129, 20);
            this.txt_amtagetaxcredit.TabIndex = 8;
            this.txt_amtagetaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtagetaxcredit.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtagetaxcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtagetaxcredit.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Green;
            this.label81.Location = new System.Drawing.Point(537, 51);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(13, 13);
            this.label81.TabIndex = 200;
            this.label81.Text = "€";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(10, 50);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(79, 13);
            this.label82.TabIndex = 200;
            this.label82.Text = "Age Tax Credit";
            // 
            // panelControl25
            // 
            this.panelControl25.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl25.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl25.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl25.Appearance.Options.UseBackColor = true;
            this.panelControl25.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl25.Controls.Add(this.label83);
            this.panelControl25.Location = new System.Drawing.Point(3, 2);
            this.panelControl25.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl25.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl25.Name = "panelControl25";
            this.panelControl25.Size = new System.Drawing.Size(758, 24);
            this.panelControl25.TabIndex = 199;
            this.panelControl25.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.White;
            this.label83.Location = new System.Drawing.Point(3, 3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(315, 20);
            this.label83.TabIndex = 93;
            this.label83.Text = "Age Tax Credit";
            // 
            // pnl_WidowedTaxCredit
            // 
            this.pnl_WidowedTaxCredit.Controls.Add(this.dt_spousedeath);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label138);
            this.pnl_WidowedTaxCredit.Controls.Add(this.txt_Widowedamount);
            this.pnl_WidowedTaxCredit.Controls.Add(this.simpleButton2);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label22);
            this.pnl_WidowedTaxCredit.Controls.Add(this.label24);
            this.pnl_WidowedTaxCredit.Controls.Add(this.panelControl1);
            this.pnl_WidowedTaxCredit.Location = new System.Drawing.Point(6, 399);
            this.pnl_WidowedTaxCredit.Name = "pnl_WidowedTaxCredit";
            this.pnl_WidowedTaxCredit.Size = new System.Drawing.Size(760, 129);
            this.pnl_WidowedTaxCredit.TabIndex = 200;
            // 
            // dt_spousedeath
            // 
            this.dt_spousedeath.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_spousedeath.Location = new System.Drawing.Point(553, 50);
            this.dt_spousedeath.Name = "dt_spousedeath";
            this.dt_spousedeath.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_spousedeath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_spousedeath.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_spousedeath.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_spousedeath.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_spousedeath.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_spousedeath.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_spousedeath.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_spousedeath.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_spousedeath.Properties.Mask.PlaceHolder = ' ';
            this.dt_spousedeath.Properties.Mask.ShowPlaceHolders = false;
            this.dt_spousedeath.Size = new System.Drawing.Size(128, 20);
            this.dt_spousedeath.TabIndex = 2;
            this.dt_spousedeath.EditValueChanged += new System.EventHandler(this.dt_spousedeath_EditValueChanged);
            this.dt_spousedeath.TextChanged += new System.EventHandler(this.dt_spousedeath_TextChanged);
            this.dt_spousedeath.Leave += new System.EventHandler(this.dt_spousedeath_Leave);
            // 
            // label138
            // 
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.Location = new System.Drawing.Point(10, 44);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(346, 48);
            this.label138.TabIndex = 202;
            this.label138.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent c" +
    "hild tax credit state date of death of your spouse (DD/MM/YYYY)";
            // 
            // txt_Widowedamount
            // 
            this.txt_Widowedamount.Location = new System.Drawing.Point(552, 95);
            this.txt_Widowedamount.Name = "txt_Widowedamount";
            this.txt_Widowedamount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Widowedamount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Widowedamount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Widowedamount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Widowedamount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Widowedamount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Widowedamount.Properties.Mask.PlaceHolder = ' ';
            this.txt_Widowedamount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Widowedamount.Properties.ReadOnly = true;
            this.txt_Widowedamount.Size = new System.Drawing.Size(128, 20);
            this.txt_Widowedamount.TabIndex = 3;
            this.txt_Widowedamount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_Widowedamount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_Widowedamount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_Widowedamount.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // simpleButton2
            // 
            this.simpleButton2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton2.Location = new System.Drawing.Point(441, 94);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(78, 22);
            this.simpleButton2.TabIndex = 201;
            this.simpleButton2.Text = "Calculate";
            this.simpleButton2.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Green;
            this.label22.Location = new System.Drawing.Point(537, 99);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 200;
            this.label22.Text = "€";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 98);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(364, 13);
            this.label24.TabIndex = 200;
            this.label24.Text = "Widowed person, or surviving civil partner, with dependent child tax credit";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label27);
            this.panelControl1.Location = new System.Drawing.Point(3, 2);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(758, 24);
            this.panelControl1.TabIndex = 199;
            this.panelControl1.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(3, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(580, 20);
            this.label27.TabIndex = 93;
            this.label27.Text = "Widowed person, or surviving civil partner, with dependent child tax credit ";
            // 
            // pnl_PersonalTaxCredit
            // 
            this.pnl_PersonalTaxCredit.Controls.Add(this.txt_amount);
            this.pnl_PersonalTaxCredit.Controls.Add(this.simpleButton1);
            this.pnl_PersonalTaxCredit.Controls.Add(this.label3);
            this.pnl_PersonalTaxCredit.Controls.Add(this.label2);
            this.pnl_PersonalTaxCredit.Controls.Add(this.panelControl2);
            this.pnl_PersonalTaxCredit.Location = new System.Drawing.Point(6, 325);
            this.pnl_PersonalTaxCredit.Name = "pnl_PersonalTaxCredit";
            this.pnl_PersonalTaxCredit.Size = new System.Drawing.Size(760, 73);
            this.pnl_PersonalTaxCredit.TabIndex = 200;
            this.pnl_PersonalTaxCredit.Visible = false;
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(552, 47);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amount.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amount.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amount.Properties.Mask.PlaceHolder = ' ';
            this.txt_amount.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amount.Properties.ReadOnly = true;
            this.txt_amount.Size = new System.Drawing.Size(129, 20);
            this.txt_amount.TabIndex = 1;
        }
    }
}
