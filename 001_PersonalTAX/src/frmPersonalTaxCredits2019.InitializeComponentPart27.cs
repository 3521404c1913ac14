using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2019 : frm_Master
    {
        private void InitializeComponentPart27()
        {
            label22.Margin = new Padding(4, 0, 4, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(16, 17);
            label22.TabIndex = 200;
            label22.Text = "€";
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(13, 64);
            label24.Margin = new Padding(4, 0, 4, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(461, 17);
            label24.TabIndex = 200;
            label24.Text = "Widowed person, or surviving civil partner, with dependent child tax credit";

            this.panelControl1.Appearance.BackColor = global::System.Drawing.Color.LightSkyBlue;
            this.panelControl1.Appearance.BackColor2 = global::System.Drawing.Color.Navy;
            this.panelControl1.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.label27);
            this.panelControl1.Location = new global::System.Drawing.Point(4, 3);
            this.panelControl1.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new global::System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new global::System.Drawing.Size(1024, 31);
            this.panelControl1.TabIndex = 199;
            this.panelControl1.VisibleChanged += new global::System.EventHandler(panelControl2_VisibleChanged);
            label27.BackColor = global::System.Drawing.Color.Transparent;
            label27.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = global::System.Drawing.Color.White;
            label27.Location = new global::System.Drawing.Point(4, 4);
            label27.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            label27.Name = "label27";
            label27.Size = new global::System.Drawing.Size(420, 26);
            label27.TabIndex = 93;
            label27.Text = "Widowed Parent Tax Credit";
            //
            // pnl_PersonalTaxCredit
            // 
            pnl_PersonalTaxCredit.Controls.Add(this.txt_amount);
            pnl_PersonalTaxCredit.Controls.Add(this.simpleButton1);
            pnl_PersonalTaxCredit.Controls.Add(label3);
            pnl_PersonalTaxCredit.Controls.Add(this.label2);
            pnl_PersonalTaxCredit.Controls.Add(this.panelControl2);
            pnl_PersonalTaxCredit.Location = new System.Drawing.Point(8, 425);
            pnl_PersonalTaxCredit.Margin = new Padding(4);
            pnl_PersonalTaxCredit.Name = "pnl_PersonalTaxCredit";
            pnl_PersonalTaxCredit.Size = new System.Drawing.Size(1013, 95);
            pnl_PersonalTaxCredit.TabIndex = 200;
            pnl_PersonalTaxCredit.Visible = false;
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(736, 61);
            this.txt_amount.Margin = new Padding(4);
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
            this.txt_amount.Size = new System.Drawing.Size(172, 22);
            this.txt_amount.TabIndex = 1;
            this.txt_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amount.KeyPress += new KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amount.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton1.Location = new System.Drawing.Point(588, 59);
            this.simpleButton1.Margin = new Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(104, 29);
            this.simpleButton1.TabIndex = 201;
            this.simpleButton1.Text = "Calculate";
            this.simpleButton1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(716, 67);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 17);
            this.label3.TabIndex = 200;
            this.label3.Text = "€";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 65);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 17);
            this.label2.TabIndex = 200;
            this.label2.Text = "Personal Tax Credit";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = global::System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = global::System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Location = new global::System.Drawing.Point(4, 3);
            this.panelControl2.LookAndFeel.Style = global::DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Margin = new global::System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new global::System.Drawing.Size(1024, 31);
            this.panelControl2.TabIndex = 199;
            this.panelControl2.VisibleChanged += new global::System.EventHandler(panelControl2_VisibleChanged);
            // 
            // label1
            // 
            label1.BackColor = global::System.Drawing.Color.Transparent;
            label1.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = global::System.Drawing.Color.White;
            label1.Location = new global::System.Drawing.Point(4, 4);
            label1.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new global::System.Drawing.Size(420, 26);
            label1.TabIndex = 93;
            label1.Text = "Personal Tax Credit";
            //
            // pnl_SeedCapitalBusinessScheme
            //
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label455);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label54);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label421);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label420);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label419);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself10);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label417);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself9);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label413);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself8);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label414);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself7);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label48);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label49);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself5);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label50);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself4);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label52);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself3);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself2);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label55);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself1);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdnotusedspouse);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdnotusedself);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdspouse);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdself);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel74);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel75);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label334);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtspouse_cy);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtself_cy);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label335);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label115);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel36);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel6);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtspouse);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtself);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label415);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.label416);
            pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            pnl_SeedCapitalBusinessScheme.Location = new global::System.Drawing.Point(7, 6336);
            pnl_SeedCapitalBusinessScheme.Margin = new global::System.Windows.Forms.Padding(4);
            pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            pnl_SeedCapitalBusinessScheme.Size = new global::System.Drawing.Size(1011, 930);
            pnl_SeedCapitalBusinessScheme.TabIndex = 220;
            pnl_SeedCapitalBusinessScheme.Visible = false;
            //
            //label455
            //
            this.label455.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label455.Location = new System.Drawing.Point(25, 37);
            this.label455.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label455.Name = "label455";
            this.label455.Size = new System.Drawing.Size(955, 39);
            this.label455.TabIndex = 227;
            this.label455.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            this.label54.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(20, 451);
            this.label54.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(955, 39);
            this.label54.TabIndex = 226;
            this.label54.Text = "Note : The maximum of relief an individual may claim in respect of SURE, EII and SCI in respect of investments made in 2019 is €150,000 for Self + Spouse.";
            //
            //label421
            //
            this.label421.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.Location = new System.Drawing.Point(31, 1466);
            this.label421.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(391, 34);
            this.label421.TabIndex = 225;
            this.label421.Text = "Enter relevant EII 3A certificate number, or if appropriate, the Designated Fund’s reference number ";
            this.label421.Visible = false;
            //
            //label420
            //
            this.label420.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label420.Location = new System.Drawing.Point(29, 1127);
            this.label420.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(391, 34);
            this.label420.TabIndex = 224;
            this.label420.Text = "Enter relevant EII3 certificate number, or, if appropriate, the Designated Fund's reference number ";
            this.label420.Visible = false;
            // 
            // txt_Eii3ACertamountspouse10
            // 
            this.txt_Eii3ACertamountspouse10.Location = new System.Drawing.Point(828, 1704);
            this.txt_Eii3ACertamountspouse10.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse10.Name = "txt_Eii3ACertamountspouse10";
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse10.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse10.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse10.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse10.TabIndex = 32;
            this.txt_Eii3ACertamountspouse10.Visible = false;
            // 
            // txt_Eii3ACertamountself10
            // 
            this.txt_Eii3ACertamountself10.Location = new System.Drawing.Point(477, 1704);
            this.txt_Eii3ACertamountself10.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself10.Name = "txt_Eii3ACertamountself10";
            this.txt_Eii3ACertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself10.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself10.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself10.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself10.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself10.TabIndex = 16;
            this.txt_Eii3ACertamountself10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse9
            // 
            this.txt_Eii3ACertamountspouse9.Location = new System.Drawing.Point(828, 1676);
            this.txt_Eii3ACertamountspouse9.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse9.Name = "txt_Eii3ACertamountspouse9";
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse9.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse9.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse9.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse9.TabIndex = 31;
            this.txt_Eii3ACertamountspouse9.Visible = false;
            //
            //label419
            //
            this.label419.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.Location = new System.Drawing.Point(9, 978);
            this.label419.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(453, 37);
            this.label419.TabIndex = 223;
            this.label419.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2013 on which additional relief is now due.";
            // 
            // txt_Eii3ACertamountspouse8
            // 
            this.txt_Eii3ACertamountspouse8.Location = new System.Drawing.Point(828, 1649);
            this.txt_Eii3ACertamountspouse8.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse8.Name = "txt_Eii3ACertamountspouse8";
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse8.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse8.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse8.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse8.TabIndex = 30;
            this.txt_Eii3ACertamountspouse8.Visible = false;
            // 
            // txt_Eii3ACertamountself9
            // 
            this.txt_Eii3ACertamountself9.Location = new System.Drawing.Point(477, 1676);
            this.txt_Eii3ACertamountself9.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself9.Name = "txt_Eii3ACertamountself9";
            this.txt_Eii3ACertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself9.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself9.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself9.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself9.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself9.TabIndex = 15;
            this.txt_Eii3ACertamountself9.Visible = false;
            // 
            // txt_Eii3ACertamountspouse7
            // 
            this.txt_Eii3ACertamountspouse7.Location = new System.Drawing.Point(828, 1622);
            this.txt_Eii3ACertamountspouse7.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse7.Name = "txt_Eii3ACertamountspouse7";
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse7.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse7.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse7.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse7.TabIndex = 29;
            this.txt_Eii3ACertamountspouse7.Visible = false;
            // 
            // txt_EiiCertamountspouse10
            // 
            this.txt_EiiCertamountspouse10.Location = new System.Drawing.Point(829, 1372);
            this.txt_EiiCertamountspouse10.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_EiiCertamountspouse10.Name = "txt_EiiCertamountspouse10";
            this.txt_EiiCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse10.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse10.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse10.Size = new System.Drawing.Size(149, 22);
            this.txt_EiiCertamountspouse10.TabIndex = 32;
            this.txt_EiiCertamountspouse10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse6
            // 
            this.txt_Eii3ACertamountspouse6.Location = new System.Drawing.Point(828, 1594);
            this.txt_Eii3ACertamountspouse6.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse6.Name = "txt_Eii3ACertamountspouse6";
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse6.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse6.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse6.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse6.TabIndex = 28;
            this.txt_Eii3ACertamountspouse6.Visible = false;
            // 
            // txt_Eii3ACertamountself8
            // 
            this.txt_Eii3ACertamountself8.Location = new System.Drawing.Point(477, 1649);
            this.txt_Eii3ACertamountself8.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself8.Name = "txt_Eii3ACertamountself8";
            this.txt_Eii3ACertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself8.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself8.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself8.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself8.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself8.TabIndex = 14;
            this.txt_Eii3ACertamountself8.Visible = false;
            // 
            // txt_Eii3ACertamountspouse5
            // 
            this.txt_Eii3ACertamountspouse5.Location = new System.Drawing.Point(828, 1567);
            this.txt_Eii3ACertamountspouse5.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse5.Name = "txt_Eii3ACertamountspouse5";
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse5.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse5.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse5.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse5.TabIndex = 27;
            this.txt_Eii3ACertamountspouse5.Visible = false;
            // 
            // txt_EiiCertamountself10
            // 
            this.txt_EiiCertamountself10.Location = new System.Drawing.Point(480, 1378);
            this.txt_EiiCertamountself10.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_EiiCertamountself10.Name = "txt_EiiCertamountself10";
            this.txt_EiiCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself10.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself10.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself10.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself10.Size = new System.Drawing.Size(149, 22);
            this.txt_EiiCertamountself10.TabIndex = 16;
            this.txt_EiiCertamountself10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse4
            // 
            this.txt_Eii3ACertamountspouse4.Location = new System.Drawing.Point(828, 1539);
            this.txt_Eii3ACertamountspouse4.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse4.Name = "txt_Eii3ACertamountspouse4";
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse4.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse4.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse4.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse4.TabIndex = 26;
            this.txt_Eii3ACertamountspouse4.Visible = false;
            // 
            // txt_Eii3ACertamountself7
            // 
            this.txt_Eii3ACertamountself7.Location = new System.Drawing.Point(477, 1622);
            this.txt_Eii3ACertamountself7.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself7.Name = "txt_Eii3ACertamountself7";
            this.txt_Eii3ACertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself7.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself7.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself7.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself7.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself7.TabIndex = 13;
            this.txt_Eii3ACertamountself7.Visible = false;
            // 
            // txt_Eii3ACertamountspouse3
            // 
            this.txt_Eii3ACertamountspouse3.Location = new System.Drawing.Point(828, 1512);
            this.txt_Eii3ACertamountspouse3.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse3.Name = "txt_Eii3ACertamountspouse3";
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse3.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse3.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse3.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse3.TabIndex = 25;
            this.txt_Eii3ACertamountspouse3.Visible = false;
            // 
            // txt_EiiCertamountspouse9
            // 
            this.txt_EiiCertamountspouse9.Location = new System.Drawing.Point(829, 1344);
            this.txt_EiiCertamountspouse9.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_EiiCertamountspouse9.Name = "txt_EiiCertamountspouse9";
            this.txt_EiiCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse9.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse9.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse9.Size = new System.Drawing.Size(149, 22);
            this.txt_EiiCertamountspouse9.TabIndex = 31;
            this.txt_EiiCertamountspouse9.Visible = false;
            // 
            // txt_Eii3ACertamountspouse2
            // 
            this.txt_Eii3ACertamountspouse2.Location = new System.Drawing.Point(828, 1484);
            this.txt_Eii3ACertamountspouse2.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse2.Name = "txt_Eii3ACertamountspouse2";
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse2.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse2.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse2.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse2.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse2.TabIndex = 24;
            this.txt_Eii3ACertamountspouse2.Visible = false;
            // 
            // txt_Eii3ACertamountself6
            // 
            this.txt_Eii3ACertamountself6.Location = new System.Drawing.Point(477, 1594);
            this.txt_Eii3ACertamountself6.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself6.Name = "txt_Eii3ACertamountself6";
            this.txt_Eii3ACertamountself6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself6.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself6.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself6.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself6.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself6.TabIndex = 12;
            this.txt_Eii3ACertamountself6.Visible = false;
            // 
            // txt_Eii3ACertamountspouse1
            // 
            this.txt_Eii3ACertamountspouse1.Location = new System.Drawing.Point(828, 1455);
            this.txt_Eii3ACertamountspouse1.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountspouse1.Name = "txt_Eii3ACertamountspouse1";
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse1.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse1.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse1.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse1.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse1.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse1.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountspouse1.TabIndex = 23;
            this.txt_Eii3ACertamountspouse1.Visible = false;
            //
            //label417
            //
            this.label417.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label417.Location = new System.Drawing.Point(25, 935);
            this.label417.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(368, 37);
            this.label417.TabIndex = 222;
            this.label417.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 2017";
            // 
            // txt_Eii3ACertamountself5
            // 
            this.txt_Eii3ACertamountself5.Location = new System.Drawing.Point(477, 1567);
            this.txt_Eii3ACertamountself5.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself5.Name = "txt_Eii3ACertamountself5";
            this.txt_Eii3ACertamountself5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself5.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself5.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself5.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself5.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself5.TabIndex = 11;
            this.txt_Eii3ACertamountself5.Visible = false;
            // 
            // txt_EiiCertamountspouse8
            // 
            this.txt_EiiCertamountspouse8.Location = new System.Drawing.Point(829, 1317);
            this.txt_EiiCertamountspouse8.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_EiiCertamountspouse8.Name = "txt_EiiCertamountspouse8";
            this.txt_EiiCertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse8.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse8.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse8.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse8.Size = new System.Drawing.Size(149, 22);
            this.txt_EiiCertamountspouse8.TabIndex = 30;
            this.txt_EiiCertamountspouse8.Visible = false;
            // 
            // txt_Eii3ACertamountself4
            // 
            this.txt_Eii3ACertamountself4.Location = new System.Drawing.Point(477, 1539);
            this.txt_Eii3ACertamountself4.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself4.Name = "txt_Eii3ACertamountself4";
            this.txt_Eii3ACertamountself4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself4.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself4.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself4.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself4.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself4.TabIndex = 10;
            this.txt_Eii3ACertamountself4.Visible = false;
            // 
            // txt_EiiCertamountself9
            // 
            this.txt_EiiCertamountself9.Location = new System.Drawing.Point(480, 1351);
            this.txt_EiiCertamountself9.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_EiiCertamountself9.Name = "txt_EiiCertamountself9";
            this.txt_EiiCertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself9.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself9.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself9.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself9.Size = new System.Drawing.Size(149, 22);
            this.txt_EiiCertamountself9.TabIndex = 15;
            this.txt_EiiCertamountself9.Visible = false;
            // 
            // txt_Eii3ACertamountself3
            // 
            this.txt_Eii3ACertamountself3.Location = new System.Drawing.Point(477, 1512);
            this.txt_Eii3ACertamountself3.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself3.Name = "txt_Eii3ACertamountself3";
            this.txt_Eii3ACertamountself3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself3.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself3.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself3.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself3.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself3.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself3.TabIndex = 9;
            this.txt_Eii3ACertamountself3.Visible = false;
            // 
            // txt_EiiCertamountspouse7
            // 
            this.txt_EiiCertamountspouse7.Location = new System.Drawing.Point(829, 1289);
            this.txt_EiiCertamountspouse7.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_EiiCertamountspouse7.Name = "txt_EiiCertamountspouse7";
            this.txt_EiiCertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse7.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse7.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse7.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse7.Size = new System.Drawing.Size(149, 22);
            this.txt_EiiCertamountspouse7.TabIndex = 29;
            this.txt_EiiCertamountspouse7.Visible = false;
            // 
            // txt_Eii3ACertamountself2
            // 
            this.txt_Eii3ACertamountself2.Location = new System.Drawing.Point(477, 1484);
            this.txt_Eii3ACertamountself2.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself2.Name = "txt_Eii3ACertamountself2";
            this.txt_Eii3ACertamountself2.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself2.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself2.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself2.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself2.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself2.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself2.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself2.Size = new System.Drawing.Size(149, 22);
            this.txt_Eii3ACertamountself2.TabIndex = 8;
            this.txt_Eii3ACertamountself2.Visible = false;
            // 
            // txt_Eii3ACertamountself1
            // 
            this.txt_Eii3ACertamountself1.Location = new System.Drawing.Point(477, 1455);
            this.txt_Eii3ACertamountself1.Margin = new global::System.Windows.Forms.Padding(4);
            this.txt_Eii3ACertamountself1.Name = "txt_Eii3ACertamountself1";
            this.txt_Eii3ACertamountself1.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself1.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself1.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself1.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself1.Properties.EditFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself1.Properties.Mask.PlaceHolder = ' ';
        }
    }
}
