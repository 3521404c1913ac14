namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2020 : frm_Master
    {
        void InitializeComponentPart10()
        {
            this.txt_SureAllowance_taxnumberself.Properties.MaxLength = 10;
            this.txt_SureAllowance_taxnumberself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_taxnumberself.TabIndex = 3;
            this.txt_SureAllowance_taxnumberself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_taxnumberself_Spin);
            this.txt_SureAllowance_taxnumberself.TextChanged += new System.EventHandler(this.txt_SureAllowance_taxnumberself_TextChanged);
            this.txt_SureAllowance_taxnumberself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_taxnumberself_KeyPress);
            // 
            // label389
            // 
            this.label389.AutoSize = true;
            this.label389.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label389.Location = new System.Drawing.Point(17, 152);
            this.label389.Name = "label389";
            this.label389.Size = new System.Drawing.Size(338, 13);
            this.label389.TabIndex = 222;
            this.label389.Text = "(iii) Tax reference number of company in which investment was made";
            // 
            // txt_SureAllowance_companyspouse
            // 
            this.txt_SureAllowance_companyspouse.Location = new System.Drawing.Point(634, 121);
            this.txt_SureAllowance_companyspouse.Name = "txt_SureAllowance_companyspouse";
            this.txt_SureAllowance_companyspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_companyspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_companyspouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_companyspouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_companyspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_companyspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_companyspouse.Properties.MaxLength = 40;
            this.txt_SureAllowance_companyspouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_companyspouse.TabIndex = 14;
            this.txt_SureAllowance_companyspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_companyspouse_Spin);
            this.txt_SureAllowance_companyspouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_companyspouse_TextChanged);
            this.txt_SureAllowance_companyspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_companyspouse_KeyPress);
            // 
            // txt_SureAllowance_companyself
            // 
            this.txt_SureAllowance_companyself.Location = new System.Drawing.Point(418, 121);
            this.txt_SureAllowance_companyself.Name = "txt_SureAllowance_companyself";
            this.txt_SureAllowance_companyself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_companyself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_companyself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_companyself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_companyself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_companyself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_companyself.Properties.MaxLength = 40;
            this.txt_SureAllowance_companyself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_companyself.TabIndex = 2;
            this.txt_SureAllowance_companyself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_companyself_Spin);
            this.txt_SureAllowance_companyself.TextChanged += new System.EventHandler(this.txt_SureAllowance_companyself_TextChanged);
            this.txt_SureAllowance_companyself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_companyself_KeyPress);
            // 
            // label386
            // 
            this.label386.AutoSize = true;
            this.label386.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label386.Location = new System.Drawing.Point(16, 124);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(256, 13);
            this.label386.TabIndex = 217;
            this.label386.Text = "(ii) Name of company in which investment was made";
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.ForeColor = System.Drawing.Color.Green;
            this.label370.Location = new System.Drawing.Point(616, 95);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(13, 13);
            this.label370.TabIndex = 214;
            this.label370.Text = "€";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Green;
            this.label63.Location = new System.Drawing.Point(402, 95);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(13, 13);
            this.label63.TabIndex = 213;
            this.label63.Text = "€";
            // 
            // txt_SureAllowance_amtelispouse
            // 
            this.txt_SureAllowance_amtelispouse.Location = new System.Drawing.Point(634, 92);
            this.txt_SureAllowance_amtelispouse.Name = "txt_SureAllowance_amtelispouse";
            this.txt_SureAllowance_amtelispouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amtelispouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amtelispouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amtelispouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amtelispouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtelispouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amtelispouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amtelispouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amtelispouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amtelispouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amtelispouse.Properties.MaxLength = 8;
            this.txt_SureAllowance_amtelispouse.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amtelispouse.TabIndex = 13;
            this.txt_SureAllowance_amtelispouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amtelispouse_Spin);
            this.txt_SureAllowance_amtelispouse.TextChanged += new System.EventHandler(this.txt_SureAllowance_amtelispouse_TextChanged);
            this.txt_SureAllowance_amtelispouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amtelispouse_KeyPress);
            // 
            // txt_SureAllowance_amteliself
            // 
            this.txt_SureAllowance_amteliself.Location = new System.Drawing.Point(418, 92);
            this.txt_SureAllowance_amteliself.Name = "txt_SureAllowance_amteliself";
            this.txt_SureAllowance_amteliself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SureAllowance_amteliself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_SureAllowance_amteliself.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_SureAllowance_amteliself.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_SureAllowance_amteliself.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amteliself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amteliself.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SureAllowance_amteliself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SureAllowance_amteliself.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SureAllowance_amteliself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SureAllowance_amteliself.Properties.Mask.PlaceHolder = ' ';
            this.txt_SureAllowance_amteliself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SureAllowance_amteliself.Properties.MaxLength = 8;
            this.txt_SureAllowance_amteliself.Size = new System.Drawing.Size(112, 20);
            this.txt_SureAllowance_amteliself.TabIndex = 1;
            this.txt_SureAllowance_amteliself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_SureAllowance_amteliself_Spin);
            this.txt_SureAllowance_amteliself.TextChanged += new System.EventHandler(this.txt_SureAllowance_amteliself_TextChanged);
            this.txt_SureAllowance_amteliself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SureAllowance_amteliself_KeyPress);
            // 
            // label378
            // 
            this.label378.AutoSize = true;
            this.label378.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label378.Location = new System.Drawing.Point(665, 64);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(48, 13);
            this.label378.TabIndex = 210;
            this.label378.Text = "Spouse";
            // 
            // label382
            // 
            this.label382.AutoSize = true;
            this.label382.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label382.Location = new System.Drawing.Point(16, 95);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(236, 13);
            this.label382.TabIndex = 200;
            this.label382.Text = "(i) Amount subscribed for eligible shares in 2020";
            this.label382.Click += new System.EventHandler(this.label382_Click);
            // 
            // panelControl34
            // 
            this.panelControl34.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl34.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl34.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl34.Appearance.Options.UseBackColor = true;
            this.panelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl34.Controls.Add(this.label383);
            this.panelControl34.Location = new System.Drawing.Point(3, 2);
            this.panelControl34.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl34.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl34.Name = "panelControl34";
            this.panelControl34.Size = new System.Drawing.Size(756, 24);
            this.panelControl34.TabIndex = 199;
            this.panelControl34.VisibleChanged += new System.EventHandler(this.panelControl34_VisibleChanged);
            // 
            // label383
            // 
            this.label383.BackColor = System.Drawing.Color.Transparent;
            this.label383.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label383.ForeColor = System.Drawing.Color.White;
            this.label383.Location = new System.Drawing.Point(3, 2);
            this.label383.Name = "label383";
            this.label383.Size = new System.Drawing.Size(322, 20);
            this.label383.TabIndex = 93;
            this.label383.Text = "Start-up Relief for Entrepreneurs (SURE)";
            // 
            // label384
            // 
            this.label384.AutoSize = true;
            this.label384.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label384.Location = new System.Drawing.Point(450, 64);
            this.label384.Name = "label384";
            this.label384.Size = new System.Drawing.Size(28, 13);
            this.label384.TabIndex = 200;
            this.label384.Text = "Self";
            // 
            // pnl_AssistanceDog
            // 
            this.pnl_AssistanceDog.Controls.Add(this.label62);
            this.pnl_AssistanceDog.Controls.Add(this.txt_assistdogspouse);
            this.pnl_AssistanceDog.Controls.Add(this.txt_assistdogself);
            this.pnl_AssistanceDog.Controls.Add(this.label368);
            this.pnl_AssistanceDog.Controls.Add(this.label373);
            this.pnl_AssistanceDog.Controls.Add(this.label379);
            this.pnl_AssistanceDog.Controls.Add(this.panelControl33);
            this.pnl_AssistanceDog.Location = new System.Drawing.Point(6, 951);
            this.pnl_AssistanceDog.Name = "pnl_AssistanceDog";
            this.pnl_AssistanceDog.Size = new System.Drawing.Size(760, 141);
            this.pnl_AssistanceDog.TabIndex = 218;
            this.pnl_AssistanceDog.Visible = false;
            // 
            // label62
            // 
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(10, 50);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(269, 88);
            this.label62.TabIndex = 204;
            this.label62.Text = "Enter the number of weeks for which you have full-time care and attention of an a" +
    "ssistance dog\r\n\r\nIf the dog is jointly assigned care and attention for you and " +
    "your spouse, split the number of weeks between you";
            // 
            // txt_assistdogspouse
            // 
            this.txt_assistdogspouse.Location = new System.Drawing.Point(710, 72);
            this.txt_assistdogspouse.Name = "txt_assistdogspouse";
            this.txt_assistdogspouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_assistdogspouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_assistdogspouse.Properties.DisplayFormat.FormatString = "#0";
            this.txt_assistdogspouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assistdogspouse.Properties.EditFormat.FormatString = "#0";
            this.txt_assistdogspouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assistdogspouse.Properties.Mask.EditMask = "#0";
            this.txt_assistdogspouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_assistdogspouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_assistdogspouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assistdogspouse.Properties.MaxLength = 2;
            this.txt_assistdogspouse.Size = new System.Drawing.Size(44, 20);
            this.txt_assistdogspouse.TabIndex = 203;
            this.txt_assistdogspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_assistdogspouse_Spin);
            this.txt_assistdogspouse.TextChanged += new System.EventHandler(this.txt_assistdogspouse_TextChanged);
            this.txt_assistdogspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_assistdogspouse_KeyPress);
            // 
            // txt_assistdogself
            // 
            this.txt_assistdogself.Location = new System.Drawing.Point(550, 72);
            this.txt_assistdogself.Name = "txt_assistdogself";
            this.txt_assistdogself.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_assistdogself.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_assistdogself.Properties.DisplayFormat.FormatString = "#0";
            this.txt_assistdogself.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assistdogself.Properties.EditFormat.FormatString = "#0";
            this.txt_assistdogself.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assistdogself.Properties.Mask.EditMask = "#0";
            this.txt_assistdogself.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_assistdogself.Properties.Mask.PlaceHolder = ' ';
            this.txt_assistdogself.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assistdogself.Properties.MaxLength = 2;
            this.txt_assistdogself.Size = new System.Drawing.Size(44, 20);
            this.txt_assistdogself.TabIndex = 202;
            this.txt_assistdogself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_assistdogself_Spin);
            this.txt_assistdogself.TextChanged += new System.EventHandler(this.txt_assistdogself_TextChanged);
            this.txt_assistdogself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_assistdogself_KeyPress);
            // 
            // label368
            // 
            this.label368.AutoSize = true;
            this.label368.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label368.Location = new System.Drawing.Point(707, 34);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(48, 13);
            this.label368.TabIndex = 200;
            this.label368.Text = "Spouse";
            // 
            // label373
            // 
            this.label373.AutoSize = true;
            this.label373.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label373.Location = new System.Drawing.Point(291, 57);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(0, 13);
            this.label373.TabIndex = 200;
            // 
            // label379
            // 
            this.label379.AutoSize = true;
            this.label379.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label379.Location = new System.Drawing.Point(547, 34);
            this.label379.Name = "label379";
            this.label379.Size = new System.Drawing.Size(28, 13);
            this.label379.TabIndex = 200;
            this.label379.Text = "Self";
            // 
            // panelControl33
            // 
            this.panelControl33.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl33.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl33.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl33.Appearance.Options.UseBackColor = true;
            this.panelControl33.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl33.Controls.Add(this.label380);
            this.panelControl33.Location = new System.Drawing.Point(3, 2);
            this.panelControl33.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl33.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl33.Name = "panelControl33";
            this.panelControl33.Size = new System.Drawing.Size(768, 24);
            this.panelControl33.TabIndex = 199;
            this.panelControl33.VisibleChanged += new System.EventHandler(this.panelControl33_VisibleChanged);
            // 
            // label380
            // 
            this.label380.BackColor = System.Drawing.Color.Transparent;
            this.label380.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label380.ForeColor = System.Drawing.Color.White;
            this.label380.Location = new System.Drawing.Point(3, 3);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(365, 20);
            this.label380.TabIndex = 93;
            this.label380.Text = "Assistance Dog";
            // 
            // pnl_FisherTaxCredits
            // 
            this.pnl_FisherTaxCredits.Controls.Add(this.label369);
            this.pnl_FisherTaxCredits.Controls.Add(this.panel93);
            this.pnl_FisherTaxCredits.Controls.Add(this.label372);
            this.pnl_FisherTaxCredits.Controls.Add(this.panel95);
            this.pnl_FisherTaxCredits.Controls.Add(this.label375);
            this.pnl_FisherTaxCredits.Controls.Add(this.panelControl32);
            this.pnl_FisherTaxCredits.Controls.Add(this.label377);
            this.pnl_FisherTaxCredits.Location = new System.Drawing.Point(8, 9246);
            this.pnl_FisherTaxCredits.Name = "pnl_FisherTaxCredits";
            this.pnl_FisherTaxCredits.Size = new System.Drawing.Size(760, 131);
            this.pnl_FisherTaxCredits.TabIndex = 217;
            this.pnl_FisherTaxCredits.Visible = false;
            // 
            // label369
            // 
            this.label369.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label369.Location = new System.Drawing.Point(17, 29);
            this.label369.Name = "label369";
            this.label369.Size = new System.Drawing.Size(250, 52);
            this.label369.TabIndex = 213;
            this.label369.Text = "To claim this credit enter the number of days spent at sea on a fishing vessel reg" +
    "istered on the European community fishing fleet register.";
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.txt_ftcdaysatseaspouse_cy);
            this.panel93.Controls.Add(this.label371);
            this.panel93.Location = new System.Drawing.Point(631, 85);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(116, 40);
            this.panel93.TabIndex = 211;
            // 
            // txt_ftcdaysatseaspouse_cy
            // 
            this.txt_ftcdaysatseaspouse_cy.Location = new System.Drawing.Point(2, 14);
            this.txt_ftcdaysatseaspouse_cy.Name = "txt_ftcdaysatseaspouse_cy";
            this.txt_ftcdaysatseaspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ftcdaysatseaspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ftcdaysatseaspouse_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_ftcdaysatseaspouse_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ftcdaysatseaspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ftcdaysatseaspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ftcdaysatseaspouse_cy.Properties.MaxLength = 3;
            this.txt_ftcdaysatseaspouse_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ftcdaysatseaspouse_cy.TabIndex = 1;
            this.txt_ftcdaysatseaspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_ftcdaysatseaspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_ftcdaysatseaspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label371
            // 
            this.label371.AutoSize = true;
            this.label371.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label371.Location = new System.Drawing.Point(0, -3);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(79, 13);
            this.label371.TabIndex = 200;
            this.label371.Text = "Current Year";
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label372.Location = new System.Drawing.Point(665, 68);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(48, 13);
            this.label372.TabIndex = 210;
            this.label372.Text = "Spouse";
            // 
            // panel95
            // 
            this.panel95.Controls.Add(this.txt_ftcdaysatseaself_cy);
            this.panel95.Controls.Add(this.label374);
            this.panel95.Location = new System.Drawing.Point(416, 85);
            this.panel95.Name = "panel95";
            this.panel95.Size = new System.Drawing.Size(116, 40);
            this.panel95.TabIndex = 204;
            // 
            // txt_ftcdaysatseaself_cy
            // 
            this.txt_ftcdaysatseaself_cy.Location = new System.Drawing.Point(2, 14);
            this.txt_ftcdaysatseaself_cy.Name = "txt_ftcdaysatseaself_cy";
            this.txt_ftcdaysatseaself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ftcdaysatseaself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_ftcdaysatseaself_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_ftcdaysatseaself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_ftcdaysatseaself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_ftcdaysatseaself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_ftcdaysatseaself_cy.Properties.MaxLength = 3;
            this.txt_ftcdaysatseaself_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_ftcdaysatseaself_cy.TabIndex = 1;
            this.txt_ftcdaysatseaself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_ftcdaysatseaself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_ftcdaysatseaself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            // 
            // label374
            // 
            this.label374.AutoSize = true;
            this.label374.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label374.Location = new System.Drawing.Point(0, -3);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(79, 13);
            this.label374.TabIndex = 200;
            this.label374.Text = "Current Year";
            // 
            // label375
            // 
            this.label375.AutoSize = true;
            this.label375.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label375.Location = new System.Drawing.Point(17, 102);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(83, 13);
            this.label375.TabIndex = 200;
            this.label375.Text = "Number of days";
            // 
            // panelControl32
            // 
            this.panelControl32.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl32.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl32.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl32.Appearance.Options.UseBackColor = true;
            this.panelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl32.Controls.Add(this.label376);
            this.panelControl32.Location = new System.Drawing.Point(3, 2);
            this.panelControl32.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl32.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl32.Name = "panelControl32";
            this.panelControl32.Size = new System.Drawing.Size(756, 24);
            this.panelControl32.TabIndex = 199;
            this.panelControl32.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label376
            // 
            this.label376.BackColor = System.Drawing.Color.Transparent;
            this.label376.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label376.ForeColor = System.Drawing.Color.White;
            this.label376.Location = new System.Drawing.Point(3, 2);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(122, 20);
            this.label376.TabIndex = 93;
            this.label376.Text = "Fisher Tax Credit";
            // 
            // label377
            // 
            this.label377.AutoSize = true;
            this.label377.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label377.Location = new System.Drawing.Point(450, 65);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(28, 13);
            this.label377.TabIndex = 200;
            this.label377.Text = "Self";
            // 
            // pnl_EarnedIncomeCredit
            // 
            this.pnl_EarnedIncomeCredit.Controls.Add(this.chk_earnedincomecreditspouse);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.chk_earnedincomecreditself);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.label341);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.label349);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.label351);
            this.pnl_EarnedIncomeCredit.Controls.Add(this.panelControl31);
            this.pnl_EarnedIncomeCredit.Location = new System.Drawing.Point(10, 9005);
            this.pnl_EarnedIncomeCredit.Name = "pnl_EarnedIncomeCredit";
            this.pnl_EarnedIncomeCredit.Size = new System.Drawing.Size(760, 84);
            this.pnl_EarnedIncomeCredit.TabIndex = 217;
            this.pnl_EarnedIncomeCredit.Visible = false;
            // 
            // chk_earnedincomecreditspouse
            // 
            this.chk_earnedincomecreditspouse.Location = new System.Drawing.Point(710, 55);
            this.chk_earnedincomecreditspouse.Name = "chk_earnedincomecreditspouse";
            this.chk_earnedincomecreditspouse.Properties.Caption = "";
            this.chk_earnedincomecreditspouse.Size = new System.Drawing.Size(20, 19);
            this.chk_earnedincomecreditspouse.TabIndex = 5;
            this.chk_earnedincomecreditspouse.CheckedChanged += new System.EventHandler(this.chk_earnedincomecreditself_CheckedChanged);
            // 
            // chk_earnedincomecreditself
            // 
            this.chk_earnedincomecreditself.Location = new System.Drawing.Point(550, 55);
            this.chk_earnedincomecreditself.Name = "chk_earnedincomecreditself";
            this.chk_earnedincomecreditself.Properties.Caption = "";
            this.chk_earnedincomecreditself.Size = new System.Drawing.Size(20, 19);
            this.chk_earnedincomecreditself.TabIndex = 4;
            this.chk_earnedincomecreditself.CheckedChanged += new System.EventHandler(this.chk_earnedincomecreditself_CheckedChanged);
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label341.Location = new System.Drawing.Point(707, 37);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(48, 13);
            this.label341.TabIndex = 200;
            this.label341.Text = "Spouse";
            // 
            // label349
            // 
            this.label349.AutoSize = true;
            this.label349.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label349.Location = new System.Drawing.Point(10, 57);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(224, 13);
            this.label349.TabIndex = 200;
            this.label349.Text = "Earned Income Credit - tick the box if claimed";
            // 
            // label351
            // 
            this.label351.AutoSize = true;
            this.label351.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label351.Location = new System.Drawing.Point(547, 37);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(28, 13);
            this.label351.TabIndex = 200;
            this.label351.Text = "Self";
            // 
            // panelControl31
            // 
            this.panelControl31.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl31.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl31.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl31.Appearance.Options.UseBackColor = true;
            this.panelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl31.Controls.Add(this.label359);
            this.panelControl31.Location = new System.Drawing.Point(3, 3);
            this.panelControl31.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl31.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl31.Name = "panelControl31";
            this.panelControl31.Size = new System.Drawing.Size(768, 24);
            this.panelControl31.TabIndex = 199;
            this.panelControl31.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label359
            // 
            this.label359.BackColor = System.Drawing.Color.Transparent;
            this.label359.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label359.ForeColor = System.Drawing.Color.White;
            this.label359.Location = new System.Drawing.Point(3, 4);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(315, 20);
            this.label359.TabIndex = 93;
            this.label359.Text = "Earned Income Credit";
            // 
            // pnl_HomeIncentive
            // 
            this.pnl_HomeIncentive.Controls.Add(this.label367);
            this.pnl_HomeIncentive.Controls.Add(this.txt_hriCarriedForwardSelf);
            this.pnl_HomeIncentive.Controls.Add(this.label366);
            this.pnl_HomeIncentive.Controls.Add(this.label360);
            this.pnl_HomeIncentive.Controls.Add(this.panel90);
            this.pnl_HomeIncentive.Controls.Add(this.label365);
            this.pnl_HomeIncentive.Controls.Add(this.label346);
            this.pnl_HomeIncentive.Controls.Add(this.panel97);
            this.pnl_HomeIncentive.Controls.Add(this.label361);
            this.pnl_HomeIncentive.Controls.Add(this.panelControl30);
            this.pnl_HomeIncentive.Controls.Add(this.label363);
            this.pnl_HomeIncentive.Location = new System.Drawing.Point(10, 9093);
            this.pnl_HomeIncentive.Name = "pnl_HomeIncentive";
            this.pnl_HomeIncentive.Size = new System.Drawing.Size(760, 149);
            this.pnl_HomeIncentive.TabIndex = 216;
            this.pnl_HomeIncentive.Visible = false;
            // 
            // label367
            // 
            this.label367.AutoSize = true;
            this.label367.ForeColor = System.Drawing.Color.Green;
            this.label367.Location = new System.Drawing.Point(486, 60);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(13, 13);
            this.label367.TabIndex = 215;
            this.label367.Text = "€";
            // 
            // txt_hriCarriedForwardSelf
            // 
            this.txt_hriCarriedForwardSelf.Location = new System.Drawing.Point(509, 55);
            this.txt_hriCarriedForwardSelf.Name = "txt_hriCarriedForwardSelf";
            this.txt_hriCarriedForwardSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriCarriedForwardSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriCarriedForwardSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriCarriedForwardSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriCarriedForwardSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriCarriedForwardSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriCarriedForwardSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriCarriedForwardSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriCarriedForwardSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriCarriedForwardSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriCarriedForwardSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriCarriedForwardSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriCarriedForwardSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_hriCarriedForwardSelf.TabIndex = 214;
            this.txt_hriCarriedForwardSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriCarriedForwardSelf.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriCarriedForwardSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label366
            // 
            this.label366.AutoSize = true;
            this.label366.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label366.Location = new System.Drawing.Point(10, 58);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(436, 13);
            this.label366.TabIndex = 213;
            this.label366.Text = "Amount of unused Home Renovation Incentive credit carried forward from previous y" +
    "ear.";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.ForeColor = System.Drawing.Color.Green;
            this.label360.Location = new System.Drawing.Point(603, 124);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(13, 13);
            this.label360.TabIndex = 212;
            this.label360.Text = "€";
            // 
            // panel90
            // 
            this.panel90.Controls.Add(this.txt_hriOnlineClaimSpouse);
            this.panel90.Controls.Add(this.label364);
            this.panel90.Location = new System.Drawing.Point(631, 100);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(116, 40);
            this.panel90.TabIndex = 211;
            // 
            // txt_hriOnlineClaimSpouse
            // 
            this.txt_hriOnlineClaimSpouse.Location = new System.Drawing.Point(2, 18);
            this.txt_hriOnlineClaimSpouse.Name = "txt_hriOnlineClaimSpouse";
            this.txt_hriOnlineClaimSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSpouse.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSpouse.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSpouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSpouse.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSpouse.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSpouse.Size = new System.Drawing.Size(112, 20);
            this.txt_hriOnlineClaimSpouse.TabIndex = 1;
            this.txt_hriOnlineClaimSpouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSpouse.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSpouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label364
            // 
            this.label364.AutoSize = true;
            this.label364.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label364.Location = new System.Drawing.Point(0, 0);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(79, 13);
            this.label364.TabIndex = 200;
            this.label364.Text = "Current Year";
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.Location = new System.Drawing.Point(665, 83);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(48, 13);
            this.label365.TabIndex = 210;
            this.label365.Text = "Spouse";
            // 
            // label346
            // 
            this.label346.AutoSize = true;
            this.label346.ForeColor = System.Drawing.Color.Green;
            this.label346.Location = new System.Drawing.Point(333, 122);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(13, 13);
            this.label346.TabIndex = 209;
            this.label346.Text = "€";
            // 
            // panel97
            // 
            this.panel97.Controls.Add(this.txt_hriOnlineClaimSelf);
            this.panel97.Controls.Add(this.label358);
            this.panel97.Location = new System.Drawing.Point(361, 100);
            this.panel97.Name = "panel97";
            this.panel97.Size = new System.Drawing.Size(116, 40);
            this.panel97.TabIndex = 204;
            // 
            // txt_hriOnlineClaimSelf
            // 
            this.txt_hriOnlineClaimSelf.Location = new System.Drawing.Point(2, 18);
            this.txt_hriOnlineClaimSelf.Name = "txt_hriOnlineClaimSelf";
            this.txt_hriOnlineClaimSelf.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_hriOnlineClaimSelf.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_hriOnlineClaimSelf.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_hriOnlineClaimSelf.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_hriOnlineClaimSelf.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_hriOnlineClaimSelf.Properties.Mask.PlaceHolder = ' ';
            this.txt_hriOnlineClaimSelf.Properties.Mask.ShowPlaceHolders = false;
            this.txt_hriOnlineClaimSelf.Size = new System.Drawing.Size(112, 20);
            this.txt_hriOnlineClaimSelf.TabIndex = 1;
            this.txt_hriOnlineClaimSelf.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_hriOnlineClaimSelf.TextChanged += new System.EventHandler(this.txt_hriOnlineClaimSelf_TextChanged);
            this.txt_hriOnlineClaimSelf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_hriOnlineClaimSelf_KeyPress);
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.Location = new System.Drawing.Point(0, 0);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(79, 13);
            this.label358.TabIndex = 200;
            this.label358.Text = "Current Year";
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.Location = new System.Drawing.Point(10, 121);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(270, 13);
            this.label361.TabIndex = 200;
            this.label361.Text = "Tax credit due for 2017 based on your HRI online claim";
            // 
            // panelControl30
            // 
            this.panelControl30.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl30.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl30.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl30.Appearance.Options.UseBackColor = true;
            this.panelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl30.Controls.Add(this.label362);
            this.panelControl30.Location = new System.Drawing.Point(3, 2);
            this.panelControl30.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl30.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl30.Name = "panelControl30";
            this.panelControl30.Size = new System.Drawing.Size(821, 24);
            this.panelControl30.TabIndex = 199;
            this.panelControl30.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label362
            // 
            this.label362.BackColor = System.Drawing.Color.Transparent;
            this.label362.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.ForeColor = System.Drawing.Color.White;
            this.label362.Location = new System.Drawing.Point(3, 2);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(447, 20);
            this.label362.TabIndex = 93;
            this.label362.Text = "Home Renovation Incentive (HRI)";
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.Location = new System.Drawing.Point(395, 83);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(28, 13);
            this.label363.TabIndex = 200;
            this.label363.Text = "Self";
            // 
            // pnl_SpecReliefCap
            // 
            this.pnl_SpecReliefCap.Controls.Add(this.label343);
            this.pnl_SpecReliefCap.Controls.Add(this.label338);
            this.pnl_SpecReliefCap.Controls.Add(this.label339);
            this.pnl_SpecReliefCap.Controls.Add(this.panel87);
            this.pnl_SpecReliefCap.Controls.Add(this.btnSpecRelief);
            this.pnl_SpecReliefCap.Controls.Add(this.label345);
            this.pnl_SpecReliefCap.Controls.Add(this.label347);
            this.pnl_SpecReliefCap.Controls.Add(this.panel88);
            this.pnl_SpecReliefCap.Controls.Add(this.label353);
            this.pnl_SpecReliefCap.Controls.Add(this.label354);
            this.pnl_SpecReliefCap.Controls.Add(this.label355);
            this.pnl_SpecReliefCap.Controls.Add(this.panelControl29);
            this.pnl_SpecReliefCap.Controls.Add(this.label357);
            this.pnl_SpecReliefCap.Location = new System.Drawing.Point(11, 8513);
            this.pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            this.pnl_SpecReliefCap.Size = new System.Drawing.Size(758, 486);
            this.pnl_SpecReliefCap.TabIndex = 215;
            this.pnl_SpecReliefCap.Visible = false;
            // 
            // label343
            // 
            this.label343.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label343.Location = new System.Drawing.Point(15, 185);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(227, 61);
            this.label343.TabIndex = 215;
            this.label343.Text = "3) The unique identification number (if any) assigned to the qualifying premises" +
    " under S 27 F (LPT) A 2012 [Property id for LPT purposes]";
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.Location = new System.Drawing.Point(605, 38);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(48, 13);
            this.label338.TabIndex = 213;
            this.label338.Text = "Spouse";
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label339.Location = new System.Drawing.Point(347, 38);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(28, 13);
            this.label339.TabIndex = 212;
            this.label339.Text = "Self";
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.mem_refNumberSpouse);
            this.panel87.Controls.Add(this.txt_identifierSpouse);
            this.panel87.Controls.Add(this.label340);
            this.panel87.Controls.Add(this.txt_marketValueSpouse);
            this.panel87.Controls.Add(this.mem_aggQualExpendDetailsSpouse);
            this.panel87.Controls.Add(this.mem_addressQualPremisesSpouse);
            this.panel87.Controls.Add(this.label342);
            this.panel87.Controls.Add(this.label344);
            this.panel87.Controls.Add(this.txt_amountDueCurrYearSpouse);
            this.panel87.Location = new System.Drawing.Point(509, 58);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(244, 390);
            this.panel87.TabIndex = 211;
            // 
            // mem_refNumberSpouse
            // 
            this.mem_refNumberSpouse.Location = new System.Drawing.Point(23, 280);
            this.mem_refNumberSpouse.Name = "mem_refNumberSpouse";
            this.mem_refNumberSpouse.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_refNumberSpouse.Properties.Appearance.Options.UseForeColor = true;
            this.mem_refNumberSpouse.Properties.MaxLength = 500;
            this.mem_refNumberSpouse.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_refNumberSpouse.Size = new System.Drawing.Size(212, 69);
            this.mem_refNumberSpouse.TabIndex = 216;
            this.mem_refNumberSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // txt_identifierSpouse
            // 
            this.txt_identifierSpouse.Location = new System.Drawing.Point(21, 137);
            this.txt_identifierSpouse.Name = "txt_identifierSpouse";
            this.txt_identifierSpouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identifierSpouse.Properties.MaxLength = 9;
            this.txt_identifierSpouse.Size = new System.Drawing.Size(116, 20);
            this.txt_identifierSpouse.TabIndex = 215;
            this.txt_identifierSpouse.TextChanged += new System.EventHandler(this.txt_amountDueCurrYearSelf_TextChanged);
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label340.ForeColor = System.Drawing.Color.Green;
            this.label340.Location = new System.Drawing.Point(6, 363);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(13, 13);
            this.label340.TabIndex = 210;
            this.label340.Text = "€";
            // 
            // txt_marketValueSpouse
            // 
            this.txt_marketValueSpouse.Location = new System.Drawing.Point(22, 359);
            this.txt_marketValueSpouse.Name = "txt_marketValueSpouse";
            this.txt_marketValueSpouse.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_marketValueSpouse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_marketValueSpouse.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_marketValueSpouse.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
    }
}
