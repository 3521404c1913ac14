namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        private void InitializeComponentPart23()
        {
            this.txt_approvedsportbodiesspouse_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_approvedsportbodiesspouse_ly.TabIndex = 202;
            this.txt_approvedsportbodiesspouse_ly.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.medit_approvedsportsbodiesnameaddress_cy);
            this.panel9.Controls.Add(this.txt_approvedsportbodies_cy);
            this.panel9.Controls.Add(this.label241);
            this.panel9.Location = new System.Drawing.Point(572, 89);
            this.panel9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(174, 219);
            this.panel9.TabIndex = 205;
            // 
            // medit_approvedsportsbodiesnameaddress_cy
            // 
            this.medit_approvedsportsbodiesnameaddress_cy.Location = new System.Drawing.Point(3, 85);
            this.medit_approvedsportsbodiesnameaddress_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.medit_approvedsportsbodiesnameaddress_cy.Name = "medit_approvedsportsbodiesnameaddress_cy";
            this.medit_approvedsportsbodiesnameaddress_cy.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddress_cy.Properties.Enter += new System.EventHandler(this.medit_nursinghome1_cy_Properties_Enter);
            this.medit_approvedsportsbodiesnameaddress_cy.Size = new System.Drawing.Size(168, 115);
            this.medit_approvedsportsbodiesnameaddress_cy.TabIndex = 6;
            this.medit_approvedsportsbodiesnameaddress_cy.TextChanged += new System.EventHandler(this.medit_approvedsportsbodiesnameaddress_cy_TextChanged);
            // 
            // txt_approvedsportbodies_cy
            // 
            this.txt_approvedsportbodies_cy.Location = new System.Drawing.Point(3, 31);
            this.txt_approvedsportbodies_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_approvedsportbodies_cy.Name = "txt_approvedsportbodies_cy";
            this.txt_approvedsportbodies_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodies_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodies_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_approvedsportbodies_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_approvedsportbodies_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodies_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_approvedsportbodies_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodies_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_approvedsportbodies_cy.TabIndex = 5;
            this.txt_approvedsportbodies_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_approvedsportbodies_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_approvedsportbodies_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_approvedsportbodies_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label241.Location = new System.Drawing.Point(-1, 0);
            this.label241.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(117, 21);
            this.label241.TabIndex = 200;
            this.label241.Text = "Current Year";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label239);
            this.panel8.Location = new System.Drawing.Point(366, 117);
            this.panel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(24, 158);
            this.panel8.TabIndex = 204;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.ForeColor = System.Drawing.Color.Green;
            this.label239.Location = new System.Drawing.Point(1, 9);
            this.label239.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(19, 21);
            this.label239.TabIndex = 200;
            this.label239.Text = "€";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.medit_approvedsportsbodiesnameaddress_ly);
            this.panel7.Controls.Add(this.txt_approvedsportbodies_ly);
            this.panel7.Controls.Add(this.label240);
            this.panel7.Location = new System.Drawing.Point(388, 89);
            this.panel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(174, 219);
            this.panel7.TabIndex = 203;
            // 
            // medit_approvedsportsbodiesnameaddress_ly
            // 
            this.medit_approvedsportsbodiesnameaddress_ly.Location = new System.Drawing.Point(3, 85);
            this.medit_approvedsportsbodiesnameaddress_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.medit_approvedsportsbodiesnameaddress_ly.Name = "medit_approvedsportsbodiesnameaddress_ly";
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.MaxLength = 500;
            this.medit_approvedsportsbodiesnameaddress_ly.Properties.ReadOnly = true;
            this.medit_approvedsportsbodiesnameaddress_ly.Size = new System.Drawing.Size(168, 115);
            this.medit_approvedsportsbodiesnameaddress_ly.TabIndex = 204;
            this.medit_approvedsportsbodiesnameaddress_ly.TabStop = false;
            // 
            // txt_approvedsportbodies_ly
            // 
            this.txt_approvedsportbodies_ly.Location = new System.Drawing.Point(3, 31);
            this.txt_approvedsportbodies_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_approvedsportbodies_ly.Name = "txt_approvedsportbodies_ly";
            this.txt_approvedsportbodies_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_approvedsportbodies_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_approvedsportbodies_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodies_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_approvedsportbodies_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_approvedsportbodies_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_approvedsportbodies_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_approvedsportbodies_ly.Properties.ReadOnly = true;
            this.txt_approvedsportbodies_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_approvedsportbodies_ly.TabIndex = 202;
            this.txt_approvedsportbodies_ly.TabStop = false;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.Location = new System.Drawing.Point(0, 0);
            this.label240.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(89, 21);
            this.label240.TabIndex = 200;
            this.label240.Text = "Last Year";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.Location = new System.Drawing.Point(864, 58);
            this.label154.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(187, 21);
            this.label154.TabIndex = 200;
            this.label154.Text = "Spouse/Civil Partner";
            // 
            // label173
            // 
            this.label173.BackColor = System.Drawing.Color.Transparent;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.Location = new System.Drawing.Point(15, 116);
            this.label173.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(291, 52);
            this.label173.TabIndex = 200;
            this.label173.Text = "Amount of Donations to Approved Sports Bodies in 2017";
            // 
            // panelControl22
            // 
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl22.Controls.Add(this.label166);
            this.panelControl22.Location = new System.Drawing.Point(4, 5);
            this.panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(1135, 38);
            this.panelControl22.TabIndex = 199;
            this.panelControl22.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label166
            // 
            this.label166.BackColor = System.Drawing.Color.Transparent;
            this.label166.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.White;
            this.label166.Location = new System.Drawing.Point(4, 4);
            this.label166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(670, 32);
            this.label166.TabIndex = 93;
            this.label166.Text = "Donations to Approved Sports Bodies";
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(543, 57);
            this.label167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(43, 21);
            this.label167.TabIndex = 200;
            this.label167.Text = "Self";
            // 
            // pnl_JobAssistAllowance
            // 
            this.pnl_JobAssistAllowance.Controls.Add(this.panel77);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel76);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel30);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel29);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel28);
            this.pnl_JobAssistAllowance.Controls.Add(this.panel27);
            this.pnl_JobAssistAllowance.Controls.Add(this.label124);
            this.pnl_JobAssistAllowance.Controls.Add(this.label125);
            this.pnl_JobAssistAllowance.Controls.Add(this.panelControl18);
            this.pnl_JobAssistAllowance.Controls.Add(this.label130);
            this.pnl_JobAssistAllowance.Location = new System.Drawing.Point(17, 6556);
            this.pnl_JobAssistAllowance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_JobAssistAllowance.Name = "pnl_JobAssistAllowance";
            this.pnl_JobAssistAllowance.Size = new System.Drawing.Size(1140, 153);
            this.pnl_JobAssistAllowance.TabIndex = 200;
            this.pnl_JobAssistAllowance.Visible = false;
            // 
            // panel77
            // 
            this.panel77.Controls.Add(this.label265);
            this.panel77.Location = new System.Drawing.Point(757, 117);
            this.panel77.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(22, 26);
            this.panel77.TabIndex = 209;
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.ForeColor = System.Drawing.Color.Green;
            this.label265.Location = new System.Drawing.Point(1, 1);
            this.label265.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(19, 21);
            this.label265.TabIndex = 208;
            this.label265.Text = "€";
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.label266);
            this.panel76.Location = new System.Drawing.Point(363, 116);
            this.panel76.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(19, 30);
            this.panel76.TabIndex = 207;
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.ForeColor = System.Drawing.Color.Green;
            this.label266.Location = new System.Drawing.Point(3, 4);
            this.label266.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(19, 21);
            this.label266.TabIndex = 200;
            this.label266.Text = "€";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.txt_amtjobclaimspouse_cy);
            this.panel30.Controls.Add(this.label270);
            this.panel30.Location = new System.Drawing.Point(962, 85);
            this.panel30.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(176, 67);
            this.panel30.TabIndex = 206;
            // 
            // txt_amtjobclaimspouse_cy
            // 
            this.txt_amtjobclaimspouse_cy.Location = new System.Drawing.Point(4, 30);
            this.txt_amtjobclaimspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtjobclaimspouse_cy.Name = "txt_amtjobclaimspouse_cy";
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_amtjobclaimspouse_cy.TabIndex = 14;
            this.txt_amtjobclaimspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtjobclaimspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.Location = new System.Drawing.Point(0, 0);
            this.label270.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(117, 21);
            this.label270.TabIndex = 200;
            this.label270.Text = "Current Year";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.txt_amtjobclaimspouse_ly);
            this.panel29.Controls.Add(this.label269);
            this.panel29.Location = new System.Drawing.Point(780, 85);
            this.panel29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(174, 64);
            this.panel29.TabIndex = 205;
            // 
            // txt_amtjobclaimspouse_ly
            // 
            this.txt_amtjobclaimspouse_ly.Location = new System.Drawing.Point(3, 30);
            this.txt_amtjobclaimspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtjobclaimspouse_ly.Name = "txt_amtjobclaimspouse_ly";
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimspouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtjobclaimspouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimspouse_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimspouse_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimspouse_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimspouse_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimspouse_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_amtjobclaimspouse_ly.TabIndex = 202;
            this.txt_amtjobclaimspouse_ly.TabStop = false;
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.Location = new System.Drawing.Point(-1, 0);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(89, 21);
            this.label269.TabIndex = 200;
            this.label269.Text = "Last Year";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.txt_amtjobclaimself_cy);
            this.panel28.Controls.Add(this.label268);
            this.panel28.Location = new System.Drawing.Point(568, 85);
            this.panel28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(174, 64);
            this.panel28.TabIndex = 204;
            // 
            // txt_amtjobclaimself_cy
            // 
            this.txt_amtjobclaimself_cy.Location = new System.Drawing.Point(3, 30);
            this.txt_amtjobclaimself_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtjobclaimself_cy.Name = "txt_amtjobclaimself_cy";
            this.txt_amtjobclaimself_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.txt_amtjobclaimself_cy.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amtjobclaimself_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amtjobclaimself_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimself_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amtjobclaimself_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_amtjobclaimself_cy.TabIndex = 1;
            this.txt_amtjobclaimself_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtjobclaimself_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtjobclaimself_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amtjobclaimself_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.Location = new System.Drawing.Point(0, 0);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(117, 21);
            this.label268.TabIndex = 200;
            this.label268.Text = "Current Year";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.txt_amtjobclaimself_ly);
            this.panel27.Controls.Add(this.label267);
            this.panel27.Location = new System.Drawing.Point(382, 85);
            this.panel27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(174, 64);
            this.panel27.TabIndex = 203;
            // 
            // txt_amtjobclaimself_ly
            // 
            this.txt_amtjobclaimself_ly.Location = new System.Drawing.Point(3, 30);
            this.txt_amtjobclaimself_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_amtjobclaimself_ly.Name = "txt_amtjobclaimself_ly";
            this.txt_amtjobclaimself_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amtjobclaimself_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amtjobclaimself_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_amtjobclaimself_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_amtjobclaimself_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amtjobclaimself_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amtjobclaimself_ly.Properties.ReadOnly = true;
            this.txt_amtjobclaimself_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_amtjobclaimself_ly.TabIndex = 202;
            this.txt_amtjobclaimself_ly.TabStop = false;
            // 
            // label267
            // 
            this.label267.AutoSize = true;
            this.label267.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label267.Location = new System.Drawing.Point(0, 0);
            this.label267.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(89, 21);
            this.label267.TabIndex = 200;
            this.label267.Text = "Last Year";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.Location = new System.Drawing.Point(865, 48);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(187, 21);
            this.label124.TabIndex = 200;
            this.label124.Text = "Spouse/Civil Partner";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.Location = new System.Drawing.Point(15, 120);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(300, 21);
            this.label125.TabIndex = 200;
            this.label125.Text = "Job Assist Allowance - amount claimed";
            // 
            // panelControl18
            // 
            this.panelControl18.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl18.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl18.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl18.Appearance.Options.UseBackColor = true;
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.label129);
            this.panelControl18.Location = new System.Drawing.Point(4, 4);
            this.panelControl18.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl18.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(1136, 38);
            this.panelControl18.TabIndex = 199;
            this.panelControl18.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label129
            // 
            this.label129.BackColor = System.Drawing.Color.Transparent;
            this.label129.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.White;
            this.label129.Location = new System.Drawing.Point(4, 4);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(670, 32);
            this.label129.TabIndex = 93;
            this.label129.Text = "Job Assist Allowance";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.Location = new System.Drawing.Point(543, 48);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(43, 21);
            this.label130.TabIndex = 200;
            this.label130.Text = "Self";
            // 
            // pnl_MedicalInsurance
            // 
            this.pnl_MedicalInsurance.Controls.Add(this.panel72);
            this.pnl_MedicalInsurance.Controls.Add(this.panel32);
            this.pnl_MedicalInsurance.Controls.Add(this.panel71);
            this.pnl_MedicalInsurance.Controls.Add(this.panel39);
            this.pnl_MedicalInsurance.Controls.Add(this.panel70);
            this.pnl_MedicalInsurance.Controls.Add(this.panel38);
            this.pnl_MedicalInsurance.Controls.Add(this.panel69);
            this.pnl_MedicalInsurance.Controls.Add(this.panel31);
            this.pnl_MedicalInsurance.Controls.Add(this.panel66);
            this.pnl_MedicalInsurance.Controls.Add(this.panel35);
            this.pnl_MedicalInsurance.Controls.Add(this.panel43);
            this.pnl_MedicalInsurance.Controls.Add(this.panel89);
            this.pnl_MedicalInsurance.Controls.Add(this.panel40);
            this.pnl_MedicalInsurance.Controls.Add(this.panel37);
            this.pnl_MedicalInsurance.Controls.Add(this.label230);
            this.pnl_MedicalInsurance.Controls.Add(this.label199);
            this.pnl_MedicalInsurance.Controls.Add(this.label229);
            this.pnl_MedicalInsurance.Controls.Add(this.label223);
            this.pnl_MedicalInsurance.Controls.Add(this.label228);
            this.pnl_MedicalInsurance.Controls.Add(this.label200);
            this.pnl_MedicalInsurance.Controls.Add(this.label227);
            this.pnl_MedicalInsurance.Controls.Add(this.label198);
            this.pnl_MedicalInsurance.Controls.Add(this.label226);
            this.pnl_MedicalInsurance.Controls.Add(this.label94);
            this.pnl_MedicalInsurance.Controls.Add(this.label225);
            this.pnl_MedicalInsurance.Controls.Add(this.label43);
            this.pnl_MedicalInsurance.Controls.Add(this.label224);
            this.pnl_MedicalInsurance.Controls.Add(this.label42);
            this.pnl_MedicalInsurance.Controls.Add(this.panelControl14);
            this.pnl_MedicalInsurance.Location = new System.Drawing.Point(19, 4138);
            this.pnl_MedicalInsurance.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_MedicalInsurance.Name = "pnl_MedicalInsurance";
            this.pnl_MedicalInsurance.Size = new System.Drawing.Size(1140, 1680);
            this.pnl_MedicalInsurance.TabIndex = 200;
            this.pnl_MedicalInsurance.Visible = false;
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.chk_medischildspouse16_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse15_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse14_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse13_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse12_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse11_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse10_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse9_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse8_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse7_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse6_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse5_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse4_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse3_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse2_cy);
            this.panel72.Controls.Add(this.chk_medischildspouse1_cy);
            this.panel72.Location = new System.Drawing.Point(501, 1046);
            this.panel72.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(102, 618);
            this.panel72.TabIndex = 211;
            // 
            // chk_medischildspouse16_cy
            // 
            this.chk_medischildspouse16_cy.Location = new System.Drawing.Point(35, 572);
            this.chk_medischildspouse16_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse16_cy.Name = "chk_medischildspouse16_cy";
            this.chk_medischildspouse16_cy.Properties.Caption = "";
            this.chk_medischildspouse16_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse16_cy.TabIndex = 158;
            this.chk_medischildspouse16_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse15_cy
            // 
            this.chk_medischildspouse15_cy.Location = new System.Drawing.Point(35, 534);
            this.chk_medischildspouse15_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse15_cy.Name = "chk_medischildspouse15_cy";
            this.chk_medischildspouse15_cy.Properties.Caption = "";
            this.chk_medischildspouse15_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse15_cy.TabIndex = 153;
            this.chk_medischildspouse15_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse14_cy
            // 
            this.chk_medischildspouse14_cy.Location = new System.Drawing.Point(35, 495);
            this.chk_medischildspouse14_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse14_cy.Name = "chk_medischildspouse14_cy";
            this.chk_medischildspouse14_cy.Properties.Caption = "";
            this.chk_medischildspouse14_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse14_cy.TabIndex = 148;
            this.chk_medischildspouse14_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse13_cy
            // 
            this.chk_medischildspouse13_cy.Location = new System.Drawing.Point(35, 458);
            this.chk_medischildspouse13_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse13_cy.Name = "chk_medischildspouse13_cy";
            this.chk_medischildspouse13_cy.Properties.Caption = "";
            this.chk_medischildspouse13_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse13_cy.TabIndex = 143;
            this.chk_medischildspouse13_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse12_cy
            // 
            this.chk_medischildspouse12_cy.Location = new System.Drawing.Point(35, 424);
            this.chk_medischildspouse12_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse12_cy.Name = "chk_medischildspouse12_cy";
            this.chk_medischildspouse12_cy.Properties.Caption = "";
            this.chk_medischildspouse12_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse12_cy.TabIndex = 138;
            this.chk_medischildspouse12_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse11_cy
            // 
            this.chk_medischildspouse11_cy.Location = new System.Drawing.Point(35, 388);
            this.chk_medischildspouse11_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse11_cy.Name = "chk_medischildspouse11_cy";
            this.chk_medischildspouse11_cy.Properties.Caption = "";
            this.chk_medischildspouse11_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse11_cy.TabIndex = 133;
            this.chk_medischildspouse11_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse10_cy
            // 
            this.chk_medischildspouse10_cy.Location = new System.Drawing.Point(35, 351);
            this.chk_medischildspouse10_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse10_cy.Name = "chk_medischildspouse10_cy";
            this.chk_medischildspouse10_cy.Properties.Caption = "";
            this.chk_medischildspouse10_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse10_cy.TabIndex = 128;
            this.chk_medischildspouse10_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse9_cy
            // 
            this.chk_medischildspouse9_cy.Location = new System.Drawing.Point(35, 311);
            this.chk_medischildspouse9_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse9_cy.Name = "chk_medischildspouse9_cy";
            this.chk_medischildspouse9_cy.Properties.Caption = "";
            this.chk_medischildspouse9_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse9_cy.TabIndex = 123;
            this.chk_medischildspouse9_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse8_cy
            // 
            this.chk_medischildspouse8_cy.Location = new System.Drawing.Point(35, 273);
            this.chk_medischildspouse8_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse8_cy.Name = "chk_medischildspouse8_cy";
            this.chk_medischildspouse8_cy.Properties.Caption = "";
            this.chk_medischildspouse8_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse8_cy.TabIndex = 118;
            this.chk_medischildspouse8_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse7_cy
            // 
            this.chk_medischildspouse7_cy.Location = new System.Drawing.Point(35, 236);
            this.chk_medischildspouse7_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse7_cy.Name = "chk_medischildspouse7_cy";
            this.chk_medischildspouse7_cy.Properties.Caption = "";
            this.chk_medischildspouse7_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse7_cy.TabIndex = 113;
            this.chk_medischildspouse7_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse6_cy
            // 
            this.chk_medischildspouse6_cy.Location = new System.Drawing.Point(35, 198);
            this.chk_medischildspouse6_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse6_cy.Name = "chk_medischildspouse6_cy";
            this.chk_medischildspouse6_cy.Properties.Caption = "";
            this.chk_medischildspouse6_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse6_cy.TabIndex = 108;
            this.chk_medischildspouse6_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse5_cy
            // 
            this.chk_medischildspouse5_cy.Location = new System.Drawing.Point(35, 158);
            this.chk_medischildspouse5_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse5_cy.Name = "chk_medischildspouse5_cy";
            this.chk_medischildspouse5_cy.Properties.Caption = "";
            this.chk_medischildspouse5_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse5_cy.TabIndex = 103;
            this.chk_medischildspouse5_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse4_cy
            // 
            this.chk_medischildspouse4_cy.Location = new System.Drawing.Point(35, 121);
            this.chk_medischildspouse4_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse4_cy.Name = "chk_medischildspouse4_cy";
            this.chk_medischildspouse4_cy.Properties.Caption = "";
            this.chk_medischildspouse4_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse4_cy.TabIndex = 98;
            this.chk_medischildspouse4_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse3_cy
            // 
            this.chk_medischildspouse3_cy.Location = new System.Drawing.Point(35, 84);
            this.chk_medischildspouse3_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse3_cy.Name = "chk_medischildspouse3_cy";
            this.chk_medischildspouse3_cy.Properties.Caption = "";
            this.chk_medischildspouse3_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse3_cy.TabIndex = 93;
            this.chk_medischildspouse3_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse2_cy
            // 
            this.chk_medischildspouse2_cy.Location = new System.Drawing.Point(35, 48);
            this.chk_medischildspouse2_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse2_cy.Name = "chk_medischildspouse2_cy";
            this.chk_medischildspouse2_cy.Properties.Caption = "";
            this.chk_medischildspouse2_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse2_cy.TabIndex = 88;
            this.chk_medischildspouse2_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildspouse1_cy
            // 
            this.chk_medischildspouse1_cy.Location = new System.Drawing.Point(35, 12);
            this.chk_medischildspouse1_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildspouse1_cy.Name = "chk_medischildspouse1_cy";
            this.chk_medischildspouse1_cy.Properties.Caption = "";
            this.chk_medischildspouse1_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildspouse1_cy.TabIndex = 83;
            this.chk_medischildspouse1_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.chk_medischildself16_cy);
            this.panel32.Controls.Add(this.chk_medischildself15_cy);
            this.panel32.Controls.Add(this.chk_medischildself14_cy);
            this.panel32.Controls.Add(this.chk_medischildself13_cy);
            this.panel32.Controls.Add(this.chk_medischildself12_cy);
            this.panel32.Controls.Add(this.chk_medischildself11_cy);
            this.panel32.Controls.Add(this.chk_medischildself10_cy);
            this.panel32.Controls.Add(this.chk_medischildself9_cy);
            this.panel32.Controls.Add(this.chk_medischildself8_cy);
            this.panel32.Controls.Add(this.chk_medischildself7_cy);
            this.panel32.Controls.Add(this.chk_medischildself6_cy);
            this.panel32.Controls.Add(this.chk_medischildself5_cy);
            this.panel32.Controls.Add(this.chk_medischildself4_cy);
            this.panel32.Controls.Add(this.chk_medischildself3_cy);
            this.panel32.Controls.Add(this.chk_medischildself2_cy);
            this.panel32.Controls.Add(this.chk_medischildself1_cy);
            this.panel32.Location = new System.Drawing.Point(503, 242);
            this.panel32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(102, 618);
            this.panel32.TabIndex = 211;
            // 
            // chk_medischildself16_cy
            // 
            this.chk_medischildself16_cy.Location = new System.Drawing.Point(35, 572);
            this.chk_medischildself16_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself16_cy.Name = "chk_medischildself16_cy";
            this.chk_medischildself16_cy.Properties.Caption = "";
            this.chk_medischildself16_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself16_cy.TabIndex = 78;
            this.chk_medischildself16_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself15_cy
            // 
            this.chk_medischildself15_cy.Location = new System.Drawing.Point(35, 534);
            this.chk_medischildself15_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself15_cy.Name = "chk_medischildself15_cy";
            this.chk_medischildself15_cy.Properties.Caption = "";
            this.chk_medischildself15_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself15_cy.TabIndex = 73;
            this.chk_medischildself15_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself14_cy
            // 
            this.chk_medischildself14_cy.Location = new System.Drawing.Point(35, 495);
            this.chk_medischildself14_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself14_cy.Name = "chk_medischildself14_cy";
            this.chk_medischildself14_cy.Properties.Caption = "";
            this.chk_medischildself14_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself14_cy.TabIndex = 68;
            this.chk_medischildself14_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself13_cy
            // 
            this.chk_medischildself13_cy.Location = new System.Drawing.Point(35, 458);
            this.chk_medischildself13_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself13_cy.Name = "chk_medischildself13_cy";
            this.chk_medischildself13_cy.Properties.Caption = "";
            this.chk_medischildself13_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself13_cy.TabIndex = 63;
            this.chk_medischildself13_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself12_cy
            // 
            this.chk_medischildself12_cy.Location = new System.Drawing.Point(35, 424);
            this.chk_medischildself12_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself12_cy.Name = "chk_medischildself12_cy";
            this.chk_medischildself12_cy.Properties.Caption = "";
            this.chk_medischildself12_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself12_cy.TabIndex = 58;
            this.chk_medischildself12_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself11_cy
            // 
            this.chk_medischildself11_cy.Location = new System.Drawing.Point(35, 388);
            this.chk_medischildself11_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself11_cy.Name = "chk_medischildself11_cy";
            this.chk_medischildself11_cy.Properties.Caption = "";
            this.chk_medischildself11_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself11_cy.TabIndex = 53;
            this.chk_medischildself11_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself10_cy
            // 
            this.chk_medischildself10_cy.Location = new System.Drawing.Point(35, 351);
            this.chk_medischildself10_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself10_cy.Name = "chk_medischildself10_cy";
            this.chk_medischildself10_cy.Properties.Caption = "";
            this.chk_medischildself10_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself10_cy.TabIndex = 48;
            this.chk_medischildself10_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself9_cy
            // 
            this.chk_medischildself9_cy.Location = new System.Drawing.Point(35, 311);
            this.chk_medischildself9_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself9_cy.Name = "chk_medischildself9_cy";
            this.chk_medischildself9_cy.Properties.Caption = "";
            this.chk_medischildself9_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself9_cy.TabIndex = 43;
            this.chk_medischildself9_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself8_cy
            // 
            this.chk_medischildself8_cy.Location = new System.Drawing.Point(35, 273);
            this.chk_medischildself8_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself8_cy.Name = "chk_medischildself8_cy";
            this.chk_medischildself8_cy.Properties.Caption = "";
            this.chk_medischildself8_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself8_cy.TabIndex = 38;
            this.chk_medischildself8_cy.CheckedChanged += new System.EventHandler(this.chk_medischildself1_cy_CheckedChanged);
            // 
            // chk_medischildself7_cy
            // 
            this.chk_medischildself7_cy.Location = new System.Drawing.Point(35, 236);
            this.chk_medischildself7_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_medischildself7_cy.Name = "chk_medischildself7_cy";
            this.chk_medischildself7_cy.Properties.Caption = "";
            this.chk_medischildself7_cy.Size = new System.Drawing.Size(27, 19);
            this.chk_medischildself7_cy.TabIndex = 33;
        }
    }
}
