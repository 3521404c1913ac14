namespace Personal_TAX
{
    partial class frmPersonalTaxCredits2024
    {
        private void InitializeComponentPart30()
        {
            this.txt_mednameself10_cy.Name = "txt_mednameself10_cy";
            this.txt_mednameself10_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself10_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself10_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself10_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself10_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself10_cy.TabIndex = 46;
            this.txt_mednameself10_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself10_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself10_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself10_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself9_cy
            // 
            this.txt_mednameself9_cy.Location = new System.Drawing.Point(3, 192);
            this.txt_mednameself9_cy.Name = "txt_mednameself9_cy";
            this.txt_mednameself9_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself9_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself9_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself9_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself9_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself9_cy.TabIndex = 41;
            this.txt_mednameself9_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself9_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself9_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself9_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself8_cy
            // 
            this.txt_mednameself8_cy.Location = new System.Drawing.Point(3, 169);
            this.txt_mednameself8_cy.Name = "txt_mednameself8_cy";
            this.txt_mednameself8_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself8_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself8_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself8_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself8_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself8_cy.TabIndex = 36;
            this.txt_mednameself8_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself8_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself8_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself8_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself7_cy
            // 
            this.txt_mednameself7_cy.Location = new System.Drawing.Point(3, 145);
            this.txt_mednameself7_cy.Name = "txt_mednameself7_cy";
            this.txt_mednameself7_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself7_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself7_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself7_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself7_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself7_cy.TabIndex = 31;
            this.txt_mednameself7_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself7_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself7_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself7_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself6_cy
            // 
            this.txt_mednameself6_cy.Location = new System.Drawing.Point(3, 121);
            this.txt_mednameself6_cy.Name = "txt_mednameself6_cy";
            this.txt_mednameself6_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself6_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself6_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself6_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself6_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself6_cy.TabIndex = 26;
            this.txt_mednameself6_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself6_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself6_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself6_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself5_cy
            // 
            this.txt_mednameself5_cy.Location = new System.Drawing.Point(3, 98);
            this.txt_mednameself5_cy.Name = "txt_mednameself5_cy";
            this.txt_mednameself5_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself5_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself5_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself5_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself5_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself5_cy.TabIndex = 21;
            this.txt_mednameself5_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself5_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself5_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself5_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself4_cy
            // 
            this.txt_mednameself4_cy.Location = new System.Drawing.Point(3, 75);
            this.txt_mednameself4_cy.Name = "txt_mednameself4_cy";
            this.txt_mednameself4_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself4_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself4_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself4_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself4_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself4_cy.TabIndex = 16;
            this.txt_mednameself4_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself4_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself4_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself4_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself3_cy
            // 
            this.txt_mednameself3_cy.Location = new System.Drawing.Point(3, 52);
            this.txt_mednameself3_cy.Name = "txt_mednameself3_cy";
            this.txt_mednameself3_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself3_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself3_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself3_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself3_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself3_cy.TabIndex = 11;
            this.txt_mednameself3_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself3_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself3_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself3_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself2_cy
            // 
            this.txt_mednameself2_cy.Location = new System.Drawing.Point(3, 29);
            this.txt_mednameself2_cy.Name = "txt_mednameself2_cy";
            this.txt_mednameself2_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself2_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself2_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself2_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself2_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself2_cy.TabIndex = 6;
            this.txt_mednameself2_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself2_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself2_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself2_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // txt_mednameself1_cy
            // 
            this.txt_mednameself1_cy.Location = new System.Drawing.Point(3, 6);
            this.txt_mednameself1_cy.Name = "txt_mednameself1_cy";
            this.txt_mednameself1_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_mednameself1_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_mednameself1_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_mednameself1_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_mednameself1_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_mednameself1_cy.TabIndex = 1;
            this.txt_mednameself1_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_claim_Spin);
            this.txt_mednameself1_cy.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_mednameself1_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_mednameself1_cy.Leave += new System.EventHandler(this.txt_medmonthsspouse16_cy_Leave);
            // 
            // label230
            // 
            this.label230.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label230.Location = new System.Drawing.Point(333, 590);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(103, 55);
            this.label230.TabIndex = 200;
            this.label230.Text = "(iii) If this individual is a ‘child’ tick this box";
            // 
            // label199
            // 
            this.label199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.Location = new System.Drawing.Point(334, 92);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(103, 55);
            this.label199.TabIndex = 200;
            this.label199.Text = "(iii) If this individual is a ‘child’ tick this box";
            // 
            // label229
            // 
            this.label229.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(606, 590);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(148, 55);
            this.label229.TabIndex = 200;
            this.label229.Text = "(v) Number of months in 2015 where the policy was active.";
            // 
            // label223
            // 
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.Location = new System.Drawing.Point(607, 92);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(148, 55);
            this.label223.TabIndex = 200;
            this.label223.Text = "(v) Number of months in 2015 where the policy was active.";
            // 
            // label228
            // 
            this.label228.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(437, 590);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(148, 55);
            this.label228.TabIndex = 200;
            this.label228.Text = "(iv) Amount of any contribution towards this premium made by you to your employer";
            // 
            // label200
            // 
            this.label200.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(438, 92);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(148, 55);
            this.label200.TabIndex = 200;
            this.label200.Text = "(iv) Amount of any contribution towards this premium made by you to your employer";
            // 
            // label227
            // 
            this.label227.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(167, 590);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(152, 51);
            this.label227.TabIndex = 200;
            this.label227.Text = "(ii) Amount of the Gross premium attributable to this individual";
            // 
            // label198
            // 
            this.label198.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.Location = new System.Drawing.Point(168, 92);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(152, 51);
            this.label198.TabIndex = 200;
            this.label198.Text = "(ii) Amount of the Gross premium attributable to this individual";
            // 
            // label226
            // 
            this.label226.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(9, 590);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(123, 32);
            this.label226.TabIndex = 200;
            this.label226.Text = "(i) Name of person covered by policy";
            // 
            // label94
            // 
            this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.Location = new System.Drawing.Point(10, 92);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(123, 32);
            this.label94.TabIndex = 200;
            this.label94.Text = "(i) Name of person covered by policy";
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label225.Location = new System.Drawing.Point(12, 565);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(697, 13);
            this.label225.TabIndex = 200;
            this.label225.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an au" +
    "thorised insurer in 2020 state, in respect of each such premium:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(12, 62);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(697, 13);
            this.label43.TabIndex = 200;
            this.label43.Text = "If an employer paid premiums on your spouse’s or civil partner’s behalf, to an au" +
    "thorised insurer in 2020 state, in respect of each such premium:";
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.Location = new System.Drawing.Point(12, 542);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(447, 13);
            this.label224.TabIndex = 200;
            this.label224.Text = "Medical Insurance Premiums paid by your spouse’s or civil partner’s employer";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(12, 39);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(308, 13);
            this.label42.TabIndex = 200;
            this.label42.Text = "Medical Insurance Premiums - paid by your employer";
            // 
            // panelControl14
            // 
            this.panelControl14.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl14.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl14.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl14.Appearance.Options.UseBackColor = true;
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.label99);
            this.panelControl14.Location = new System.Drawing.Point(3, 2);
            this.panelControl14.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl14.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(758, 24);
            this.panelControl14.TabIndex = 199;
            this.panelControl14.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label99
            // 
            this.label99.BackColor = System.Drawing.Color.Transparent;
            this.label99.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label99.ForeColor = System.Drawing.Color.White;
            this.label99.Location = new System.Drawing.Point(1, 3);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(447, 20);
            this.label99.TabIndex = 93;
            this.label99.Text = "Medical Insurance Relief ";
            // 
            // pnl_IncapacitatedChildTaxCredit
            // 
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label51);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label44);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.pnl_dob);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label8);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel18);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel17);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panel16);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label87);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.label85);
            this.pnl_IncapacitatedChildTaxCredit.Controls.Add(this.panelControl12);
            this.pnl_IncapacitatedChildTaxCredit.Location = new System.Drawing.Point(6, 2149);
            this.pnl_IncapacitatedChildTaxCredit.Name = "pnl_IncapacitatedChildTaxCredit";
            this.pnl_IncapacitatedChildTaxCredit.Size = new System.Drawing.Size(760, 409);
            this.pnl_IncapacitatedChildTaxCredit.TabIndex = 200;
            this.pnl_IncapacitatedChildTaxCredit.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(293, 147);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(68, 13);
            this.label51.TabIndex = 318;
            this.label51.Text = "Date of Birth";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(452, 147);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(78, 13);
            this.label44.TabIndex = 317;
            this.label44.Text = "Child’s PPS No.";
            // 
            // pnl_dob
            // 
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn10);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn9);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn8);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn7);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn6);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn5);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn4);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn3);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn2);
            this.pnl_dob.Controls.Add(this.txt_incapacitatedchildppsn1);
            this.pnl_dob.Controls.Add(this.dt_childdate10);
            this.pnl_dob.Controls.Add(this.dt_childdate9);
            this.pnl_dob.Controls.Add(this.dt_childdate8);
            this.pnl_dob.Controls.Add(this.dt_childdate7);
            this.pnl_dob.Controls.Add(this.dt_childdate6);
            this.pnl_dob.Controls.Add(this.dt_childdate5);
            this.pnl_dob.Controls.Add(this.dt_childdate4);
            this.pnl_dob.Controls.Add(this.dt_childdate3);
            this.pnl_dob.Controls.Add(this.dt_childdate2);
            this.pnl_dob.Controls.Add(this.dt_childdate1);
            this.pnl_dob.Location = new System.Drawing.Point(262, 163);
            this.pnl_dob.Name = "pnl_dob";
            this.pnl_dob.Size = new System.Drawing.Size(317, 240);
            this.pnl_dob.TabIndex = 316;
            // 
            // txt_incapacitatedchildppsn10
            // 
            this.txt_incapacitatedchildppsn10.Location = new System.Drawing.Point(172, 215);
            this.txt_incapacitatedchildppsn10.Name = "txt_incapacitatedchildppsn10";
            this.txt_incapacitatedchildppsn10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn10.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn10.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn10.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn10.TabIndex = 35;
            this.txt_incapacitatedchildppsn10.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn10_Leave);
            // 
            // txt_incapacitatedchildppsn9
            // 
            this.txt_incapacitatedchildppsn9.Location = new System.Drawing.Point(172, 190);
            this.txt_incapacitatedchildppsn9.Name = "txt_incapacitatedchildppsn9";
            this.txt_incapacitatedchildppsn9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn9.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn9.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn9.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn9.TabIndex = 33;
            this.txt_incapacitatedchildppsn9.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn9_Leave);
            // 
            // txt_incapacitatedchildppsn8
            // 
            this.txt_incapacitatedchildppsn8.Location = new System.Drawing.Point(172, 167);
            this.txt_incapacitatedchildppsn8.Name = "txt_incapacitatedchildppsn8";
            this.txt_incapacitatedchildppsn8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn8.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn8.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn8.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn8.TabIndex = 31;
            this.txt_incapacitatedchildppsn8.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn8_Leave);
            // 
            // txt_incapacitatedchildppsn7
            // 
            this.txt_incapacitatedchildppsn7.Location = new System.Drawing.Point(172, 144);
            this.txt_incapacitatedchildppsn7.Name = "txt_incapacitatedchildppsn7";
            this.txt_incapacitatedchildppsn7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn7.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn7.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn7.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn7.TabIndex = 29;
            this.txt_incapacitatedchildppsn7.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn7_Leave);
            // 
            // txt_incapacitatedchildppsn6
            // 
            this.txt_incapacitatedchildppsn6.Location = new System.Drawing.Point(172, 121);
            this.txt_incapacitatedchildppsn6.Name = "txt_incapacitatedchildppsn6";
            this.txt_incapacitatedchildppsn6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn6.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn6.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn6.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn6.TabIndex = 27;
            this.txt_incapacitatedchildppsn6.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn6_Leave);
            // 
            // txt_incapacitatedchildppsn5
            // 
            this.txt_incapacitatedchildppsn5.Location = new System.Drawing.Point(172, 98);
            this.txt_incapacitatedchildppsn5.Name = "txt_incapacitatedchildppsn5";
            this.txt_incapacitatedchildppsn5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn5.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn5.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn5.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn5.TabIndex = 25;
            this.txt_incapacitatedchildppsn5.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn5_Leave);
            // 
            // txt_incapacitatedchildppsn4
            // 
            this.txt_incapacitatedchildppsn4.Location = new System.Drawing.Point(172, 75);
            this.txt_incapacitatedchildppsn4.Name = "txt_incapacitatedchildppsn4";
            this.txt_incapacitatedchildppsn4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn4.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn4.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn4.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn4.TabIndex = 23;
            this.txt_incapacitatedchildppsn4.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn4_Leave);
            // 
            // txt_incapacitatedchildppsn3
            // 
            this.txt_incapacitatedchildppsn3.Location = new System.Drawing.Point(172, 53);
            this.txt_incapacitatedchildppsn3.Name = "txt_incapacitatedchildppsn3";
            this.txt_incapacitatedchildppsn3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn3.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn3.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn3.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn3.TabIndex = 21;
            this.txt_incapacitatedchildppsn3.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn3_Leave);
            // 
            // txt_incapacitatedchildppsn2
            // 
            this.txt_incapacitatedchildppsn2.Location = new System.Drawing.Point(172, 31);
            this.txt_incapacitatedchildppsn2.Name = "txt_incapacitatedchildppsn2";
            this.txt_incapacitatedchildppsn2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn2.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn2.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn2.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn2.TabIndex = 19;
            this.txt_incapacitatedchildppsn2.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn2_Leave);
            // 
            // txt_incapacitatedchildppsn1
            // 
            this.txt_incapacitatedchildppsn1.Location = new System.Drawing.Point(172, 7);
            this.txt_incapacitatedchildppsn1.Name = "txt_incapacitatedchildppsn1";
            this.txt_incapacitatedchildppsn1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_incapacitatedchildppsn1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_incapacitatedchildppsn1.Properties.Mask.PlaceHolder = ' ';
            this.txt_incapacitatedchildppsn1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_incapacitatedchildppsn1.Properties.MaxLength = 20;
            this.txt_incapacitatedchildppsn1.Size = new System.Drawing.Size(112, 20);
            this.txt_incapacitatedchildppsn1.TabIndex = 17;
            this.txt_incapacitatedchildppsn1.Leave += new System.EventHandler(this.txt_incapacitatedchildppsn1_Leave);
            // 
            // dt_childdate10
            // 
            this.dt_childdate10.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate10.Location = new System.Drawing.Point(5, 215);
            this.dt_childdate10.Name = "dt_childdate10";
            this.dt_childdate10.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate10.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate10.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate10.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate10.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate10.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate10.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate10.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate10.TabIndex = 34;
            this.dt_childdate10.EditValueChanged += new System.EventHandler(this.dt_childdate10_EditValueChanged);
            this.dt_childdate10.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate9
            // 
            this.dt_childdate9.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate9.Location = new System.Drawing.Point(5, 190);
            this.dt_childdate9.Name = "dt_childdate9";
            this.dt_childdate9.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate9.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate9.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate9.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate9.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate9.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate9.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate9.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate9.TabIndex = 32;
            this.dt_childdate9.EditValueChanged += new System.EventHandler(this.dt_childdate9_EditValueChanged);
            this.dt_childdate9.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate8
            // 
            this.dt_childdate8.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate8.Location = new System.Drawing.Point(5, 167);
            this.dt_childdate8.Name = "dt_childdate8";
            this.dt_childdate8.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate8.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate8.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate8.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate8.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate8.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate8.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate8.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate8.TabIndex = 30;
            this.dt_childdate8.EditValueChanged += new System.EventHandler(this.dt_childdate8_EditValueChanged);
            this.dt_childdate8.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate7
            // 
            this.dt_childdate7.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate7.Location = new System.Drawing.Point(5, 144);
            this.dt_childdate7.Name = "dt_childdate7";
            this.dt_childdate7.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate7.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate7.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate7.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate7.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate7.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate7.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate7.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate7.TabIndex = 28;
            this.dt_childdate7.EditValueChanged += new System.EventHandler(this.dt_childdate7_EditValueChanged);
            this.dt_childdate7.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate6
            // 
            this.dt_childdate6.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate6.Location = new System.Drawing.Point(5, 121);
            this.dt_childdate6.Name = "dt_childdate6";
            this.dt_childdate6.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate6.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate6.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate6.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate6.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate6.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate6.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate6.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate6.TabIndex = 26;
            this.dt_childdate6.EditValueChanged += new System.EventHandler(this.dt_childdate6_EditValueChanged);
            this.dt_childdate6.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate5
            // 
            this.dt_childdate5.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate5.Location = new System.Drawing.Point(5, 98);
            this.dt_childdate5.Name = "dt_childdate5";
            this.dt_childdate5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate5.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate5.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate5.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate5.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate5.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate5.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate5.TabIndex = 24;
            this.dt_childdate5.EditValueChanged += new System.EventHandler(this.dt_childdate5_EditValueChanged);
            this.dt_childdate5.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate4
            // 
            this.dt_childdate4.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate4.Location = new System.Drawing.Point(5, 75);
            this.dt_childdate4.Name = "dt_childdate4";
            this.dt_childdate4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate4.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate4.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate4.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate4.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate4.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate4.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate4.TabIndex = 22;
            this.dt_childdate4.EditValueChanged += new System.EventHandler(this.dt_childdate4_EditValueChanged);
            this.dt_childdate4.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate3
            // 
            this.dt_childdate3.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate3.Location = new System.Drawing.Point(5, 53);
            this.dt_childdate3.Name = "dt_childdate3";
            this.dt_childdate3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate3.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate3.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate3.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate3.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate3.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate3.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate3.TabIndex = 20;
            this.dt_childdate3.EditValueChanged += new System.EventHandler(this.dt_childdate3_EditValueChanged);
            this.dt_childdate3.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate2
            // 
            this.dt_childdate2.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate2.Location = new System.Drawing.Point(5, 31);
            this.dt_childdate2.Name = "dt_childdate2";
            this.dt_childdate2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_childdate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_childdate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_childdate2.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate2.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_childdate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_childdate2.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_childdate2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_childdate2.Properties.Mask.PlaceHolder = ' ';
            this.dt_childdate2.Properties.Mask.ShowPlaceHolders = false;
            this.dt_childdate2.Size = new System.Drawing.Size(138, 20);
            this.dt_childdate2.TabIndex = 18;
            this.dt_childdate2.EditValueChanged += new System.EventHandler(this.dt_childdate2_EditValueChanged);
            this.dt_childdate2.Leave += new System.EventHandler(this.dt_childdate1_Leave);
            // 
            // dt_childdate1
            // 
            this.dt_childdate1.EditValue = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            this.dt_childdate1.Location = new System.Drawing.Point(5, 7);
            this.dt_childdate1.Name = "dt_childdate1";
        }
    }
}
