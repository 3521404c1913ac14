#pragma warning disable 1591

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2022 : frm_Master
    {
        private void InitializeComponentPart32()
        {
            panelControl7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1136, 38);
            this.panelControl7.TabIndex = 199;
            this.panelControl7.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(4, 4);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(548, 32);
            this.label40.TabIndex = 93;
            this.label40.Text = "Employing a Carer";
            // 
            // pnl_DependentRelativeTaxCredit
            // 
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel82);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel59);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel48);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel47);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel46);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panel45);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label23);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label26);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label28);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.label29);
            this.pnl_DependentRelativeTaxCredit.Controls.Add(this.panelControl6);
            this.pnl_DependentRelativeTaxCredit.Location = new System.Drawing.Point(9, 1870);
            this.pnl_DependentRelativeTaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_DependentRelativeTaxCredit.Name = "pnl_DependentRelativeTaxCredit";
            this.pnl_DependentRelativeTaxCredit.Size = new System.Drawing.Size(1140, 185);
            this.pnl_DependentRelativeTaxCredit.TabIndex = 200;
            this.pnl_DependentRelativeTaxCredit.Visible = false;
            // 
            // panel82
            // 
            this.panel82.Controls.Add(this.label317);
            this.panel82.Location = new System.Drawing.Point(756, 141);
            this.panel82.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(26, 31);
            this.panel82.TabIndex = 213;
            // 
            // label317
            // 
            this.label317.AutoSize = true;
            this.label317.ForeColor = System.Drawing.Color.Green;
            this.label317.Location = new System.Drawing.Point(3, 5);
            this.label317.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(19, 21);
            this.label317.TabIndex = 212;
            this.label317.Text = "€";
            // 
            // panel59
            // 
            this.panel59.Controls.Add(this.label316);
            this.panel59.Location = new System.Drawing.Point(345, 142);
            this.panel59.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel59.Name = "panel59";
            this.panel59.Size = new System.Drawing.Size(24, 30);
            this.panel59.TabIndex = 211;
            // 
            // label316
            // 
            this.label316.AutoSize = true;
            this.label316.ForeColor = System.Drawing.Color.Green;
            this.label316.Location = new System.Drawing.Point(0, 4);
            this.label316.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label316.Name = "label316";
            this.label316.Size = new System.Drawing.Size(19, 21);
            this.label316.TabIndex = 200;
            this.label316.Text = "€";
            // 
            // panel48
            // 
            this.panel48.Controls.Add(this.label321);
            this.panel48.Controls.Add(this.txt_norelativespouse_cy);
            this.panel48.Controls.Add(this.txt_relativeallowspouse_cy);
            this.panel48.Location = new System.Drawing.Point(963, 78);
            this.panel48.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel48.Name = "panel48";
            this.panel48.Size = new System.Drawing.Size(174, 101);
            this.panel48.TabIndex = 210;
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(0, 1);
            this.label321.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(117, 21);
            this.label321.TabIndex = 206;
            this.label321.Text = "Current Year";
            // 
            // txt_norelativespouse_cy
            // 
            this.txt_norelativespouse_cy.Location = new System.Drawing.Point(4, 31);
            this.txt_norelativespouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_norelativespouse_cy.Name = "txt_norelativespouse_cy";
            this.txt_norelativespouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_cy.Properties.DisplayFormat.FormatString = "#0";
            this.txt_norelativespouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelativespouse_cy.Properties.EditFormat.FormatString = "#0";
            this.txt_norelativespouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_norelativespouse_cy.Properties.Mask.EditMask = "#0";
            this.txt_norelativespouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_norelativespouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_norelativespouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_norelativespouse_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_norelativespouse_cy.TabIndex = 19;
            this.txt_norelativespouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelativespouse_cy.TextChanged += new System.EventHandler(this.txt_norelativespouse_cy_TextChanged);
            this.txt_norelativespouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelativespouse_cy.Leave += new System.EventHandler(this.txt_norelativespouse_cy_Leave);
            // 
            // txt_relativeallowspouse_cy
            // 
            this.txt_relativeallowspouse_cy.Location = new System.Drawing.Point(4, 64);
            this.txt_relativeallowspouse_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_relativeallowspouse_cy.Name = "txt_relativeallowspouse_cy";
            this.txt_relativeallowspouse_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_relativeallowspouse_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_relativeallowspouse_cy.Properties.DisplayFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.EditFormat.FormatString = "{0:#,##0}";
            this.txt_relativeallowspouse_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.Mask.EditMask = "#,##0";
            this.txt_relativeallowspouse_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_relativeallowspouse_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_relativeallowspouse_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_relativeallowspouse_cy.Properties.ReadOnly = true;
            this.txt_relativeallowspouse_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_relativeallowspouse_cy.TabIndex = 20;
            this.txt_relativeallowspouse_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_relativeallowspouse_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_relativeallowspouse_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_relativeallowspouse_cy.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.label320);
            this.panel47.Controls.Add(this.txt_norelativespouse_ly);
            this.panel47.Controls.Add(this.txt_relativeallowspouse_ly);
            this.panel47.Location = new System.Drawing.Point(780, 78);
            this.panel47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(176, 101);
            this.panel47.TabIndex = 209;
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.Location = new System.Drawing.Point(1, 1);
            this.label320.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(89, 21);
            this.label320.TabIndex = 205;
            this.label320.Text = "Last Year";
            // 
            // txt_norelativespouse_ly
            // 
            this.txt_norelativespouse_ly.Location = new System.Drawing.Point(4, 31);
            this.txt_norelativespouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_norelativespouse_ly.Name = "txt_norelativespouse_ly";
            this.txt_norelativespouse_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelativespouse_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelativespouse_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelativespouse_ly.Properties.ReadOnly = true;
            this.txt_norelativespouse_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_norelativespouse_ly.TabIndex = 202;
            this.txt_norelativespouse_ly.TabStop = false;
            // 
            // txt_relativeallowspouse_ly
            // 
            this.txt_relativeallowspouse_ly.Location = new System.Drawing.Point(4, 64);
            this.txt_relativeallowspouse_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_relativeallowspouse_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_relativeallowspouse_ly.TabIndex = 202;
            this.txt_relativeallowspouse_ly.TabStop = false;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.label319);
            this.panel46.Controls.Add(this.txt_norelative_cy);
            this.panel46.Controls.Add(this.txt_relativeallow_cy);
            this.panel46.Location = new System.Drawing.Point(562, 78);
            this.panel46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(176, 101);
            this.panel46.TabIndex = 208;
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label319.Location = new System.Drawing.Point(-1, 1);
            this.label319.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(117, 21);
            this.label319.TabIndex = 206;
            this.label319.Text = "Current Year";
            // 
            // txt_norelative_cy
            // 
            this.txt_norelative_cy.Location = new System.Drawing.Point(3, 31);
            this.txt_norelative_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_norelative_cy.Size = new System.Drawing.Size(168, 26);
            this.txt_norelative_cy.TabIndex = 17;
            this.txt_norelative_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_norelative_cy.TextChanged += new System.EventHandler(this.txt_norelative_cy_TextChanged);
            this.txt_norelative_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_norelative_cy.Leave += new System.EventHandler(this.txt_norelative_cy_Leave);
            // 
            // txt_relativeallow_cy
            // 
            this.txt_relativeallow_cy.Location = new System.Drawing.Point(3, 64);
            this.txt_relativeallow_cy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_relativeallow_cy.Size = new System.Drawing.Size(168, 26);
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
            this.panel45.Location = new System.Drawing.Point(375, 78);
            this.panel45.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(176, 101);
            this.panel45.TabIndex = 207;
            // 
            // txt_norelative_ly
            // 
            this.txt_norelative_ly.Location = new System.Drawing.Point(3, 31);
            this.txt_norelative_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_norelative_ly.Name = "txt_norelative_ly";
            this.txt_norelative_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_norelative_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_norelative_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_norelative_ly.Properties.ReadOnly = true;
            this.txt_norelative_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_norelative_ly.TabIndex = 202;
            this.txt_norelative_ly.TabStop = false;
            // 
            // txt_relativeallow_ly
            // 
            this.txt_relativeallow_ly.Location = new System.Drawing.Point(3, 64);
            this.txt_relativeallow_ly.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_relativeallow_ly.Size = new System.Drawing.Size(168, 26);
            this.txt_relativeallow_ly.TabIndex = 202;
            this.txt_relativeallow_ly.TabStop = false;
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.Location = new System.Drawing.Point(0, 1);
            this.label318.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(89, 21);
            this.label318.TabIndex = 205;
            this.label318.Text = "Last Year";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(864, 47);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(187, 21);
            this.label23.TabIndex = 200;
            this.label23.Text = "Spouse/Civil Partner";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(15, 141);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(296, 43);
            this.label26.TabIndex = 200;
            this.label26.Text = "Dependent Relative Tax Credit - Amount claimed";
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(15, 109);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(240, 21);
            this.label28.TabIndex = 200;
            this.label28.Text = "Number of Dependent Relatives";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(537, 47);
            this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(43, 21);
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
            this.panelControl6.Location = new System.Drawing.Point(4, 1);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1136, 38);
            this.panelControl6.TabIndex = 199;
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(4, 4);
            this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(548, 32);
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
            this.pnl_BlindGuideDogTaxCredit.Location = new System.Drawing.Point(9, 1340);
            this.pnl_BlindGuideDogTaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_BlindGuideDogTaxCredit.Name = "pnl_BlindGuideDogTaxCredit";
            this.pnl_BlindGuideDogTaxCredit.Size = new System.Drawing.Size(1140, 284);
            this.pnl_BlindGuideDogTaxCredit.TabIndex = 200;
            this.pnl_BlindGuideDogTaxCredit.Visible = false;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(15, 180);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(404, 73);
            this.label59.TabIndex = 204;
            this.label59.Text = "To qualify for this allowance you must hold a letter for the Irish Guide Dogs for " +
    "the Blind confirming you are a registered owner. ";
            // 
            // txt_dogcreditspouse
            // 
            this.txt_dogcreditspouse.Location = new System.Drawing.Point(1065, 137);
            this.txt_dogcreditspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_dogcreditspouse.Size = new System.Drawing.Size(66, 26);
            this.txt_dogcreditspouse.TabIndex = 12;
            this.txt_dogcreditspouse.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dogcreditspouse_Spin);
            this.txt_dogcreditspouse.TextChanged += new System.EventHandler(this.txt_dogcreditspouse_TextChanged);
            this.txt_dogcreditspouse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dogcreditspouse_KeyPress);
            // 
            // txt_dogcreditself
            // 
            this.txt_dogcreditself.Location = new System.Drawing.Point(825, 137);
            this.txt_dogcreditself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_dogcreditself.Size = new System.Drawing.Size(66, 26);
            this.txt_dogcreditself.TabIndex = 11;
            this.txt_dogcreditself.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_dogcreditself_Spin);
            this.txt_dogcreditself.TextChanged += new System.EventHandler(this.txt_dogcreditself_TextChanged);
            this.txt_dogcreditself.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_dogcreditself_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(18, 142);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(317, 21);
            this.label9.TabIndex = 201;
            this.label9.Text = "Number of Guide Dogs maintained by you";
            // 
            // chk_dogallowspouse
            // 
            this.chk_dogallowspouse.Location = new System.Drawing.Point(1065, 253);
            this.chk_dogallowspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_dogallowspouse.Name = "chk_dogallowspouse";
            this.chk_dogallowspouse.Properties.Caption = "";
            this.chk_dogallowspouse.Size = new System.Drawing.Size(30, 19);
            this.chk_dogallowspouse.TabIndex = 14;
            this.chk_dogallowspouse.Visible = false;
            this.chk_dogallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_dogallowself
            // 
            this.chk_dogallowself.Location = new System.Drawing.Point(825, 253);
            this.chk_dogallowself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_dogallowself.Name = "chk_dogallowself";
            this.chk_dogallowself.Properties.Caption = "";
            this.chk_dogallowself.Size = new System.Drawing.Size(30, 19);
            this.chk_dogallowself.TabIndex = 13;
            this.chk_dogallowself.Visible = false;
            this.chk_dogallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_blindallowspouse
            // 
            this.chk_blindallowspouse.Location = new System.Drawing.Point(1065, 89);
            this.chk_blindallowspouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_blindallowspouse.Name = "chk_blindallowspouse";
            this.chk_blindallowspouse.Properties.Caption = "";
            this.chk_blindallowspouse.Size = new System.Drawing.Size(30, 19);
            this.chk_blindallowspouse.TabIndex = 10;
            this.chk_blindallowspouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_blindallowself
            // 
            this.chk_blindallowself.Location = new System.Drawing.Point(825, 89);
            this.chk_blindallowself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_blindallowself.Name = "chk_blindallowself";
            this.chk_blindallowself.Properties.Caption = "";
            this.chk_blindallowself.Size = new System.Drawing.Size(30, 19);
            this.chk_blindallowself.TabIndex = 9;
            this.chk_blindallowself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(1061, 54);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(73, 21);
            this.label12.TabIndex = 200;
            this.label12.Text = "Spouse";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(15, 257);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(465, 21);
            this.label21.TabIndex = 200;
            this.label21.Text = "(b) Tick box to indicate if self and/or spouse has a Guide Dog";
            this.label21.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(436, 93);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0, 21);
            this.label20.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(15, 93);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(453, 21);
            this.label14.TabIndex = 200;
            this.label14.Text = "(a) Blind Persons Tax Credit - Tick the box to indicate if due";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(820, 54);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 21);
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
            this.panelControl5.Location = new System.Drawing.Point(4, 4);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1136, 38);
            this.panelControl5.TabIndex = 199;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.White;
            this.label18.Location = new System.Drawing.Point(4, 5);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(548, 32);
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
            this.pnl_PAYETaxCredit.Location = new System.Drawing.Point(9, 1075);
            this.pnl_PAYETaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_PAYETaxCredit.Name = "pnl_PAYETaxCredit";
            this.pnl_PAYETaxCredit.Size = new System.Drawing.Size(1140, 136);
            this.pnl_PAYETaxCredit.TabIndex = 200;
            this.pnl_PAYETaxCredit.Visible = false;
            // 
            // chk_payespouse
            // 
            this.chk_payespouse.Location = new System.Drawing.Point(1065, 89);
            this.chk_payespouse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_payespouse.Name = "chk_payespouse";
            this.chk_payespouse.Properties.Caption = "";
            this.chk_payespouse.Size = new System.Drawing.Size(30, 19);
            this.chk_payespouse.TabIndex = 7;
            this.chk_payespouse.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // chk_payeself
            // 
            this.chk_payeself.Location = new System.Drawing.Point(825, 89);
            this.chk_payeself.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_payeself.Name = "chk_payeself";
            this.chk_payeself.Properties.Caption = "";
            this.chk_payeself.Size = new System.Drawing.Size(30, 19);
            this.chk_payeself.TabIndex = 6;
            this.chk_payeself.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(1061, 59);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 21);
            this.label11.TabIndex = 200;
            this.label11.Text = "Spouse";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(15, 93);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(274, 21);
            this.label13.TabIndex = 200;
            this.label13.Text = "PAYE Tax Credit, tick box if claimed";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(820, 59);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 21);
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
            this.panelControl4.Location = new System.Drawing.Point(4, 5);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1136, 38);
            this.panelControl4.TabIndex = 199;
            this.panelControl4.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(4, 6);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(472, 32);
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
            this.pnl_HomeCarers.Location = new System.Drawing.Point(9, 865);
            this.pnl_HomeCarers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_HomeCarers.Name = "pnl_HomeCarers";
            this.pnl_HomeCarers.Size = new System.Drawing.Size(1140, 211);
            this.pnl_HomeCarers.TabIndex = 200;
            this.pnl_HomeCarers.Visible = false;
            // 
            // chk_lookback
            // 
            this.chk_lookback.Location = new System.Drawing.Point(825, 178);
            this.chk_lookback.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chk_lookback.Name = "chk_lookback";
            this.chk_lookback.Properties.Caption = "";
            this.chk_lookback.Size = new System.Drawing.Size(30, 19);
            this.chk_lookback.TabIndex = 5;
            this.chk_lookback.CheckedChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            // 
            // txt_claim
            // 
            this.txt_claim.Location = new System.Drawing.Point(828, 131);
            this.txt_claim.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_claim.Size = new System.Drawing.Size(194, 26);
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
            this.label4.Location = new System.Drawing.Point(806, 137);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 21);
            this.label4.TabIndex = 200;
            this.label4.Text = "€";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(15, 179);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(373, 21);
            this.label10.TabIndex = 200;
            this.label10.Text = "If you qualify on the \"look back\" year tick the box";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(15, 136);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(420, 22);
            this.label7.TabIndex = 200;
            this.label7.Text = "Home Carer Tax Credit - Amount due for 2017";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(15, 59);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(379, 63);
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
            this.panelControl3.Location = new System.Drawing.Point(4, 5);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1136, 38);
            this.panelControl3.TabIndex = 199;
            this.panelControl3.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(4, 5);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(472, 32);
            this.label6.TabIndex = 93;
            this.label6.Text = "Home Carers";
            // 
            // pnl_AgeTaxCredit
            // 
            this.pnl_AgeTaxCredit.Controls.Add(this.txt_amtagetaxcredit);
            this.pnl_AgeTaxCredit.Controls.Add(this.label81);
            this.pnl_AgeTaxCredit.Controls.Add(this.label82);
            this.pnl_AgeTaxCredit.Controls.Add(this.panelControl25);
            this.pnl_AgeTaxCredit.Location = new System.Drawing.Point(9, 1218);
            this.pnl_AgeTaxCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_AgeTaxCredit.Name = "pnl_AgeTaxCredit";
            this.pnl_AgeTaxCredit.Size = new System.Drawing.Size(1140, 117);
            this.pnl_AgeTaxCredit.TabIndex = 200;
            // 
            // txt_amtagetaxcredit
            // 
            this.txt_amtagetaxcredit.Location = new System.Drawing.Point(828, 75);
            this.txt_amtagetaxcredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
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
            this.txt_amtagetaxcredit.Size = new System.Drawing.Size(194, 26);
            this.txt_amtagetaxcredit.TabIndex = 8;
            this.txt_amtagetaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amtagetaxcredit.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amtagetaxcredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
        }
    }
}

#pragma warning restore 1591
