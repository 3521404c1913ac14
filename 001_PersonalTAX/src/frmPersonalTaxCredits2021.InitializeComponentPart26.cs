namespace Personal_TAX
{
    public partial class frmPersonalTaxCredits2021
    {
        private void InitializeComponentPart26()
        {
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl4)).Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl4)).Appearance.BackColor2 = System.Drawing.Color.Navy;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl4)).Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl4)).Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.label17);
            this.panelControl4.Location = new System.Drawing.Point(3, 3);
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl4)).LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            ((DevExpress.XtraEditors.XtraScrollableControl)(this.panelControl4)).LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(768, 24);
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
            this.panelControl3.Size = new System.Drawing.Size(768, 24);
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
            this.panelControl25.Size = new System.Drawing.Size(768, 24);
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
            this.label138.Text = "If you wish to claim widowed person, or surviving civil partner, with dependent ch" +
    "ild tax credit state date of death of your spouse (DD/MM/YYYY)";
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
            this.panelControl1.Size = new System.Drawing.Size(768, 24);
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
            this.txt_amount.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_relativeallow_cy_Spin);
            this.txt_amount.TextChanged += new System.EventHandler(this.txt_approvedbodies_cy_TextChanged);
            this.txt_amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amount_KeyPress);
            this.txt_amount.Leave += new System.EventHandler(this.txt_amount_Leave);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.simpleButton1.Location = new System.Drawing.Point(441, 45);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 22);
            this.simpleButton1.TabIndex = 201;
            this.simpleButton1.Text = "Calculate";
            this.simpleButton1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(537, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 200;
            this.label3.Text = "€";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 200;
            this.label2.Text = "Personal Tax Credit";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Location = new System.Drawing.Point(3, 2);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(768, 24);
            this.panelControl2.TabIndex = 199;
            this.panelControl2.VisibleChanged += new System.EventHandler(this.panelControl2_VisibleChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(315, 20);
            this.label1.TabIndex = 93;
            this.label1.Text = "Personal Tax Credit";
            // 
            // pnl_SeedCapitalBusinessScheme
            // 
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label421);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label420);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label419);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself10);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountspouse1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label417);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself9);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_Eii3ACertamountself1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label413);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself8);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label414);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself7);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label48);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself6);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountspouse1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label49);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself5);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label50);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself4);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label52);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself3);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself2);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label55);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_EiiCertamountself1);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label56);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdnotusedspouse);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdnotusedself);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdspouse);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_amtclaimedcarryfwdself);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel74);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel75);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label334);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtspouse_cy);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiamtself_cy);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label335);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.label115);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel58);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panel57);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtspouse);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.txt_eiiaddtnlamtself);
            this.pnl_SeedCapitalBusinessScheme.Controls.Add(this.panelControl9);
            this.pnl_SeedCapitalBusinessScheme.Location = new System.Drawing.Point(7, 5776);
            this.pnl_SeedCapitalBusinessScheme.Name = "pnl_SeedCapitalBusinessScheme";
            this.pnl_SeedCapitalBusinessScheme.Size = new System.Drawing.Size(758, 396);
            this.pnl_SeedCapitalBusinessScheme.TabIndex = 220;
            this.pnl_SeedCapitalBusinessScheme.Visible = false;
            // 
            // label421
            // 
            this.label421.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label421.Location = new System.Drawing.Point(23, 1121);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(293, 26);
            this.label421.TabIndex = 225;
            this.label421.Text = "Enter relevant EII 3A certificate number, or if appropriate, the Designated Fund’" +
    "s reference number ";
            this.label421.Visible = false;
            // 
            // label420
            // 
            this.label420.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label420.Location = new System.Drawing.Point(22, 862);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(293, 26);
            this.label420.TabIndex = 224;
            this.label420.Text = "Enter relevant EII3 certificate number, or, if appropriate, the Designated Fund\'s" +
    " reference number ";
            this.label420.Visible = false;
            // 
            // txt_Eii3ACertamountspouse10
            // 
            this.txt_Eii3ACertamountspouse10.Location = new System.Drawing.Point(621, 1303);
            this.txt_Eii3ACertamountspouse10.Name = "txt_Eii3ACertamountspouse10";
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse10.TabIndex = 32;
            this.txt_Eii3ACertamountspouse10.Visible = false;
            // 
            // txt_Eii3ACertamountself10
            // 
            this.txt_Eii3ACertamountself10.Location = new System.Drawing.Point(358, 1303);
            this.txt_Eii3ACertamountself10.Name = "txt_Eii3ACertamountself10";
            this.txt_Eii3ACertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself10.TabIndex = 16;
            this.txt_Eii3ACertamountself10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse9
            // 
            this.txt_Eii3ACertamountspouse9.Location = new System.Drawing.Point(621, 1282);
            this.txt_Eii3ACertamountspouse9.Name = "txt_Eii3ACertamountspouse9";
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse9.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse9.TabIndex = 31;
            this.txt_Eii3ACertamountspouse9.Visible = false;
            // 
            // label419
            // 
            this.label419.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label419.Location = new System.Drawing.Point(7, 748);
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(340, 28);
            this.label419.TabIndex = 223;
            this.label419.Text = "Employment and Investment Incentive - Amount subscribed for eligible shares in 20" +
    "13 on which additional relief is now due.";
            // 
            // txt_Eii3ACertamountspouse8
            // 
            this.txt_Eii3ACertamountspouse8.Location = new System.Drawing.Point(621, 1261);
            this.txt_Eii3ACertamountspouse8.Name = "txt_Eii3ACertamountspouse8";
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse8.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse8.TabIndex = 30;
            this.txt_Eii3ACertamountspouse8.Visible = false;
            // 
            // txt_Eii3ACertamountself9
            // 
            this.txt_Eii3ACertamountself9.Location = new System.Drawing.Point(358, 1282);
            this.txt_Eii3ACertamountself9.Name = "txt_Eii3ACertamountself9";
            this.txt_Eii3ACertamountself9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself9.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself9.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself9.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself9.TabIndex = 15;
            this.txt_Eii3ACertamountself9.Visible = false;
            // 
            // txt_Eii3ACertamountspouse7
            // 
            this.txt_Eii3ACertamountspouse7.Location = new System.Drawing.Point(621, 1240);
            this.txt_Eii3ACertamountspouse7.Name = "txt_Eii3ACertamountspouse7";
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse7.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse7.TabIndex = 29;
            this.txt_Eii3ACertamountspouse7.Visible = false;
            // 
            // txt_EiiCertamountspouse10
            // 
            this.txt_EiiCertamountspouse10.Location = new System.Drawing.Point(622, 1049);
            this.txt_EiiCertamountspouse10.Name = "txt_EiiCertamountspouse10";
            this.txt_EiiCertamountspouse10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountspouse10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountspouse10.TabIndex = 32;
            this.txt_EiiCertamountspouse10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse6
            // 
            this.txt_Eii3ACertamountspouse6.Location = new System.Drawing.Point(621, 1219);
            this.txt_Eii3ACertamountspouse6.Name = "txt_Eii3ACertamountspouse6";
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse6.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse6.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse6.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse6.TabIndex = 28;
            this.txt_Eii3ACertamountspouse6.Visible = false;
            // 
            // txt_Eii3ACertamountself8
            // 
            this.txt_Eii3ACertamountself8.Location = new System.Drawing.Point(358, 1261);
            this.txt_Eii3ACertamountself8.Name = "txt_Eii3ACertamountself8";
            this.txt_Eii3ACertamountself8.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself8.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself8.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself8.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself8.TabIndex = 14;
            this.txt_Eii3ACertamountself8.Visible = false;
            // 
            // txt_Eii3ACertamountspouse5
            // 
            this.txt_Eii3ACertamountspouse5.Location = new System.Drawing.Point(621, 1198);
            this.txt_Eii3ACertamountspouse5.Name = "txt_Eii3ACertamountspouse5";
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse5.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse5.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse5.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse5.TabIndex = 27;
            this.txt_Eii3ACertamountspouse5.Visible = false;
            // 
            // txt_EiiCertamountself10
            // 
            this.txt_EiiCertamountself10.Location = new System.Drawing.Point(360, 1054);
            this.txt_EiiCertamountself10.Name = "txt_EiiCertamountself10";
            this.txt_EiiCertamountself10.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountself10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountself10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountself10.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountself10.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountself10.Properties.Mask.ShowPlaceHolders = false;
            this.txt_EiiCertamountself10.Size = new System.Drawing.Size(112, 20);
            this.txt_EiiCertamountself10.TabIndex = 16;
            this.txt_EiiCertamountself10.Visible = false;
            // 
            // txt_Eii3ACertamountspouse4
            // 
            this.txt_Eii3ACertamountspouse4.Location = new System.Drawing.Point(621, 1177);
            this.txt_Eii3ACertamountspouse4.Name = "txt_Eii3ACertamountspouse4";
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse4.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse4.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse4.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse4.TabIndex = 26;
            this.txt_Eii3ACertamountspouse4.Visible = false;
            // 
            // txt_Eii3ACertamountself7
            // 
            this.txt_Eii3ACertamountself7.Location = new System.Drawing.Point(358, 1240);
            this.txt_Eii3ACertamountself7.Name = "txt_Eii3ACertamountself7";
            this.txt_Eii3ACertamountself7.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountself7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountself7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountself7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountself7.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountself7.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountself7.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountself7.TabIndex = 13;
            this.txt_Eii3ACertamountself7.Visible = false;
            // 
            // txt_Eii3ACertamountspouse3
            // 
            this.txt_Eii3ACertamountspouse3.Location = new System.Drawing.Point(621, 1156);
            this.txt_Eii3ACertamountspouse3.Name = "txt_Eii3ACertamountspouse3";
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Eii3ACertamountspouse3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Eii3ACertamountspouse3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Eii3ACertamountspouse3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Eii3ACertamountspouse3.Properties.Mask.PlaceHolder = ' ';
            this.txt_Eii3ACertamountspouse3.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Eii3ACertamountspouse3.Size = new System.Drawing.Size(112, 20);
            this.txt_Eii3ACertamountspouse3.TabIndex = 25;
            this.txt_Eii3ACertamountspouse3.Visible = false;
            // 
            // txt_EiiCertamountspouse9
            // 
            this.txt_EiiCertamountspouse9.Location = new System.Drawing.Point(622, 1028);
            this.txt_EiiCertamountspouse9.Name = "txt_EiiCertamountspouse9";
            this.txt_EiiCertamountspouse9.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_EiiCertamountspouse9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_EiiCertamountspouse9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_EiiCertamountspouse9.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_EiiCertamountspouse9.Properties.Mask.PlaceHolder = ' ';
            this.txt_EiiCertamountspouse9.Properties.Mask.ShowPlaceHolders = false;
        }
    }
}
