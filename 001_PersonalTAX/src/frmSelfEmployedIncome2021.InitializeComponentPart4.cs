namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2021
    {
        private void InitializeComponentPart4()
        {
            this.txt_profitsharepercentage.Properties.Mask.EditMask = "####0";
            this.txt_profitsharepercentage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profitsharepercentage.Properties.Mask.PlaceHolder = ' ';
            this.txt_profitsharepercentage.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profitsharepercentage.Size = new System.Drawing.Size(73, 22);
            this.txt_profitsharepercentage.TabIndex = 230;
            this.txt_profitsharepercentage.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profitsharepercentage.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_profitsharepercentage.Leave += new System.EventHandler(this.txt_profitsharepercentage_Leave);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(900, 428);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(108, 30);
            this.simpleButton1.TabIndex = 229;
            this.simpleButton1.Text = "Back";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label361.ForeColor = System.Drawing.Color.Black;
            this.label361.Location = new System.Drawing.Point(7, 173);
            this.label361.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(479, 17);
            this.label361.TabIndex = 227;
            this.label361.Text = "Indicate if you are a “farmer” or a “successor” within the meaning of 667D(2)";
            this.label361.Click += new System.EventHandler(this.label361_Click);
            // 
            // dt_datepartnershipentered
            // 
            this.dt_datepartnershipentered.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_datepartnershipentered.Location = new System.Drawing.Point(860, 116);
            this.dt_datepartnershipentered.Margin = new System.Windows.Forms.Padding(4);
            this.dt_datepartnershipentered.Name = "dt_datepartnershipentered";
            this.dt_datepartnershipentered.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_datepartnershipentered.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_datepartnershipentered.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_datepartnershipentered.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_datepartnershipentered.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datepartnershipentered.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_datepartnershipentered.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_datepartnershipentered.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_datepartnershipentered.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_datepartnershipentered.Properties.Mask.PlaceHolder = ' ';
            this.dt_datepartnershipentered.Properties.Mask.ShowPlaceHolders = false;
            this.dt_datepartnershipentered.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_datepartnershipentered.Size = new System.Drawing.Size(149, 22);
            this.dt_datepartnershipentered.TabIndex = 8;
            this.dt_datepartnershipentered.EditValueChanged += new System.EventHandler(this.dt_datepartnershipentered_EditValueChanged);
            this.dt_datepartnershipentered.TextChanged += new System.EventHandler(this.dt_datepartnershipentered_TextChanged);
            // 
            // txt_successortaxreference
            // 
            this.txt_successortaxreference.Location = new System.Drawing.Point(860, 84);
            this.txt_successortaxreference.Margin = new System.Windows.Forms.Padding(4);
            this.txt_successortaxreference.Name = "txt_successortaxreference";
            this.txt_successortaxreference.Properties.MaxLength = 10;
            this.txt_successortaxreference.Size = new System.Drawing.Size(149, 22);
            this.txt_successortaxreference.TabIndex = 7;
            this.txt_successortaxreference.TextChanged += new System.EventHandler(this.txt_partnershipppsn_TextChanged);
            // 
            // label362
            // 
            this.label362.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label362.ForeColor = System.Drawing.Color.Black;
            this.label362.Location = new System.Drawing.Point(7, 122);
            this.label362.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(593, 38);
            this.label362.TabIndex = 224;
            this.label362.Text = "Date this partnership was entered on the register of succession farm partnerships" +
    " with the Dept. of Agriculture Food and the Marine";
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.ForeColor = System.Drawing.Color.Green;
            this.label308.Location = new System.Drawing.Point(856, 337);
            this.label308.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(16, 17);
            this.label308.TabIndex = 223;
            this.label308.Text = "€";
            // 
            // panelControl22
            // 
            this.panelControl22.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl22.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl22.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl22.Appearance.Options.UseBackColor = true;
            this.panelControl22.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl22.Controls.Add(this.label355);
            this.panelControl22.Location = new System.Drawing.Point(1, 3);
            this.panelControl22.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl22.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl22.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl22.Name = "panelControl22";
            this.panelControl22.Size = new System.Drawing.Size(1017, 31);
            this.panelControl22.TabIndex = 197;
            this.panelControl22.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label355
            // 
            this.label355.BackColor = System.Drawing.Color.Transparent;
            this.label355.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label355.ForeColor = System.Drawing.Color.White;
            this.label355.Location = new System.Drawing.Point(4, 3);
            this.label355.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label355.Name = "label355";
            this.label355.Size = new System.Drawing.Size(269, 29);
            this.label355.TabIndex = 93;
            this.label355.Text = "Succession Farm Partnership";
            // 
            // txt_successiontaxcredit
            // 
            this.txt_successiontaxcredit.Location = new System.Drawing.Point(875, 333);
            this.txt_successiontaxcredit.Margin = new System.Windows.Forms.Padding(4);
            this.txt_successiontaxcredit.Name = "txt_successiontaxcredit";
            this.txt_successiontaxcredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_successiontaxcredit.Properties.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.txt_successiontaxcredit.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txt_successiontaxcredit.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcredit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcredit.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcredit.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcredit.Size = new System.Drawing.Size(133, 22);
            this.txt_successiontaxcredit.TabIndex = 213;
            this.txt_successiontaxcredit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_successiontaxcredit.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label356
            // 
            this.label356.AutoSize = true;
            this.label356.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label356.ForeColor = System.Drawing.Color.Black;
            this.label356.Location = new System.Drawing.Point(7, 271);
            this.label356.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(553, 17);
            this.label356.TabIndex = 212;
            this.label356.Text = "I confirm that no “successor” in this partnership was aged over 40 at the 1 Janua" +
    "ry 2019";
            // 
            // label358
            // 
            this.label358.AutoSize = true;
            this.label358.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label358.ForeColor = System.Drawing.Color.Black;
            this.label358.Location = new System.Drawing.Point(7, 337);
            this.label358.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label358.Name = "label358";
            this.label358.Size = new System.Drawing.Size(399, 17);
            this.label358.TabIndex = 222;
            this.label358.Text = "Your share of Succession Tax Credit due under S. 667D in 2021";
            // 
            // chk_confirmsuccessorage
            // 
            this.chk_confirmsuccessorage.Location = new System.Drawing.Point(872, 263);
            this.chk_confirmsuccessorage.Margin = new System.Windows.Forms.Padding(4);
            this.chk_confirmsuccessorage.Name = "chk_confirmsuccessorage";
            this.chk_confirmsuccessorage.Properties.Caption = "";
            this.chk_confirmsuccessorage.Size = new System.Drawing.Size(23, 19);
            this.chk_confirmsuccessorage.TabIndex = 211;
            this.chk_confirmsuccessorage.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_successorbox
            // 
            this.chk_successorbox.Location = new System.Drawing.Point(872, 233);
            this.chk_successorbox.Margin = new System.Windows.Forms.Padding(4);
            this.chk_successorbox.Name = "chk_successorbox";
            this.chk_successorbox.Properties.Caption = "";
            this.chk_successorbox.Size = new System.Drawing.Size(23, 19);
            this.chk_successorbox.TabIndex = 209;
            this.chk_successorbox.CheckedChanged += new System.EventHandler(this.chk_successorbox_CheckedChanged);
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label359.ForeColor = System.Drawing.Color.Black;
            this.label359.Location = new System.Drawing.Point(7, 88);
            this.label359.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(320, 17);
            this.label359.TabIndex = 204;
            this.label359.Text = "Succession Farm Partnership tax reference number";
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label360.ForeColor = System.Drawing.Color.Black;
            this.label360.Location = new System.Drawing.Point(7, 225);
            this.label360.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(70, 17);
            this.label360.TabIndex = 210;
            this.label360.Text = "Successor";
            this.label360.Click += new System.EventHandler(this.label360_Click);
            // 
            // label363
            // 
            this.label363.AutoSize = true;
            this.label363.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.ForeColor = System.Drawing.Color.Black;
            this.label363.Location = new System.Drawing.Point(7, 303);
            this.label363.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(428, 17);
            this.label363.TabIndex = 220;
            this.label363.Text = "State your share of the profits as per the partnership agreement (%)";
            // 
            // chc_farmerbox
            // 
            this.chc_farmerbox.Location = new System.Drawing.Point(872, 203);
            this.chc_farmerbox.Margin = new System.Windows.Forms.Padding(4);
            this.chc_farmerbox.Name = "chc_farmerbox";
            this.chc_farmerbox.Properties.Caption = "";
            this.chc_farmerbox.Size = new System.Drawing.Size(23, 19);
            this.chc_farmerbox.TabIndex = 207;
            this.chc_farmerbox.CheckedChanged += new System.EventHandler(this.chc_farmerbox_CheckedChanged);
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label365.ForeColor = System.Drawing.Color.Black;
            this.label365.Location = new System.Drawing.Point(7, 194);
            this.label365.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(51, 17);
            this.label365.TabIndex = 208;
            this.label365.Text = "Farmer";
            // 
            // pnl_FarmPartnership
            // 
            this.pnl_FarmPartnership.Controls.Add(this.linkLabel21);
            this.pnl_FarmPartnership.Controls.Add(this.label354);
            this.pnl_FarmPartnership.Controls.Add(this.txt_successiontaxcredit_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.label353);
            this.pnl_FarmPartnership.Controls.Add(this.label352);
            this.pnl_FarmPartnership.Controls.Add(this.chk_incomeAvgS657_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.label349);
            this.pnl_FarmPartnership.Controls.Add(this.label350);
            this.pnl_FarmPartnership.Controls.Add(this.txt_netProfitAssessable_Copy);
            this.pnl_FarmPartnership.Controls.Add(this.panelControl21);
            this.pnl_FarmPartnership.Location = new System.Drawing.Point(8, 639);
            this.pnl_FarmPartnership.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_FarmPartnership.Name = "pnl_FarmPartnership";
            this.pnl_FarmPartnership.Size = new System.Drawing.Size(1023, 221);
            this.pnl_FarmPartnership.TabIndex = 201;
            this.pnl_FarmPartnership.Visible = false;
            // 
            // linkLabel21
            // 
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel21.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel21.Location = new System.Drawing.Point(847, 48);
            this.linkLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new System.Drawing.Size(75, 17);
            this.linkLabel21.TabIndex = 206;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Tag = "6";
            this.linkLabel21.Text = "Add Details";
            this.linkLabel21.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel21_LinkClicked);
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label354.ForeColor = System.Drawing.Color.Green;
            this.label354.Location = new System.Drawing.Point(833, 179);
            this.label354.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(16, 17);
            this.label354.TabIndex = 205;
            this.label354.Text = "€";
            // 
            // txt_successiontaxcredit_Copy
            // 
            this.txt_successiontaxcredit_Copy.Location = new System.Drawing.Point(851, 174);
            this.txt_successiontaxcredit_Copy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_successiontaxcredit_Copy.Name = "txt_successiontaxcredit_Copy";
            this.txt_successiontaxcredit_Copy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_successiontaxcredit_Copy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_successiontaxcredit_Copy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit_Copy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_successiontaxcredit_Copy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_successiontaxcredit_Copy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_successiontaxcredit_Copy.Properties.Mask.PlaceHolder = ' ';
            this.txt_successiontaxcredit_Copy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_successiontaxcredit_Copy.Properties.MaxLength = 8;
            this.txt_successiontaxcredit_Copy.Properties.ReadOnly = true;
            this.txt_successiontaxcredit_Copy.Size = new System.Drawing.Size(149, 22);
            this.txt_successiontaxcredit_Copy.TabIndex = 204;
            // 
            // label353
            // 
            this.label353.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label353.ForeColor = System.Drawing.Color.Black;
            this.label353.Location = new System.Drawing.Point(29, 182);
            this.label353.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(267, 18);
            this.label353.TabIndex = 203;
            this.label353.Text = "Maximum Succession Tax Credit due.";
            // 
            // label352
            // 
            this.label352.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label352.ForeColor = System.Drawing.Color.Black;
            this.label352.Location = new System.Drawing.Point(29, 124);
            this.label352.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(545, 41);
            this.label352.TabIndex = 202;
            this.label352.Text = "Enter the amount of adjusted net profit which would be assessable for this year " +
    "if you had not applied for income averaging.";
            // 
            // chk_incomeAvgS657_Copy
            // 
            this.chk_incomeAvgS657_Copy.Location = new System.Drawing.Point(848, 84);
            this.chk_incomeAvgS657_Copy.Margin = new System.Windows.Forms.Padding(4);
            this.chk_incomeAvgS657_Copy.Name = "chk_incomeAvgS657_Copy";
            this.chk_incomeAvgS657_Copy.Properties.Caption = "";
            this.chk_incomeAvgS657_Copy.Properties.ReadOnly = true;
            this.chk_incomeAvgS657_Copy.Size = new System.Drawing.Size(33, 19);
            this.chk_incomeAvgS657_Copy.TabIndex = 201;
            // 
            // label349
            // 
            this.label349.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label349.ForeColor = System.Drawing.Color.Black;
            this.label349.Location = new System.Drawing.Point(29, 82);
            this.label349.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label349.Name = "label349";
            this.label349.Size = new System.Drawing.Size(573, 41);
            this.label349.TabIndex = 112;
            this.label349.Text = "Tick the box if you wish to temporarily elect out of income averaging for this y" +
    "ear in accordance with S. 657(6A).";
            // 
            // label350
            // 
            this.label350.AutoSize = true;
            this.label350.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label350.ForeColor = System.Drawing.Color.Green;
            this.label350.Location = new System.Drawing.Point(833, 144);
            this.label350.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(16, 17);
            this.label350.TabIndex = 110;
            this.label350.Text = "€";
            // 
            // txt_netProfitAssessable_Copy
            // 
            this.txt_netProfitAssessable_Copy.Location = new System.Drawing.Point(851, 139);
            this.txt_netProfitAssessable_Copy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_netProfitAssessable_Copy.Name = "txt_netProfitAssessable_Copy";
            this.txt_netProfitAssessable_Copy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_netProfitAssessable_Copy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_netProfitAssessable_Copy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable_Copy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable_Copy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_netProfitAssessable_Copy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_netProfitAssessable_Copy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_netProfitAssessable_Copy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_netProfitAssessable_Copy.Properties.Mask.PlaceHolder = ' ';
            this.txt_netProfitAssessable_Copy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_netProfitAssessable_Copy.Properties.MaxLength = 8;
            this.txt_netProfitAssessable_Copy.Properties.ReadOnly = true;
            this.txt_netProfitAssessable_Copy.Size = new System.Drawing.Size(149, 22);
            this.txt_netProfitAssessable_Copy.TabIndex = 4;
            // 
            // panelControl21
            // 
            this.panelControl21.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl21.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl21.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl21.Appearance.Options.UseBackColor = true;
            this.panelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl21.Controls.Add(this.label351);
            this.panelControl21.Location = new System.Drawing.Point(3, 4);
            this.panelControl21.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl21.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl21.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl21.Name = "panelControl21";
            this.panelControl21.Size = new System.Drawing.Size(1017, 31);
            this.panelControl21.TabIndex = 196;
            this.panelControl21.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label351
            // 
            this.label351.BackColor = System.Drawing.Color.Transparent;
            this.label351.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label351.ForeColor = System.Drawing.Color.White;
            this.label351.Location = new System.Drawing.Point(5, 4);
            this.label351.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label351.Name = "label351";
            this.label351.Size = new System.Drawing.Size(229, 27);
            this.label351.TabIndex = 93;
            this.label351.Text = "Farm Partnership Details";
            // 
            // pnl_SpecReliefCap
            // 
            this.pnl_SpecReliefCap.Controls.Add(this.label380);
            this.pnl_SpecReliefCap.Controls.Add(this.label347);
            this.pnl_SpecReliefCap.Controls.Add(this.label346);
            this.pnl_SpecReliefCap.Controls.Add(this.label339);
            this.pnl_SpecReliefCap.Controls.Add(this.btnSpecRelief);
            this.pnl_SpecReliefCap.Controls.Add(this.label317);
            this.pnl_SpecReliefCap.Controls.Add(this.label313);
            this.pnl_SpecReliefCap.Controls.Add(this.panel30);
            this.pnl_SpecReliefCap.Controls.Add(this.panel31);
            this.pnl_SpecReliefCap.Controls.Add(this.label330);
            this.pnl_SpecReliefCap.Controls.Add(this.label331);
            this.pnl_SpecReliefCap.Controls.Add(this.label335);
            this.pnl_SpecReliefCap.Controls.Add(this.panelControl19);
            this.pnl_SpecReliefCap.Controls.Add(this.label338);
            this.pnl_SpecReliefCap.Location = new System.Drawing.Point(17, 6824);
            this.pnl_SpecReliefCap.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_SpecReliefCap.Name = "pnl_SpecReliefCap";
            this.pnl_SpecReliefCap.Size = new System.Drawing.Size(1017, 915);
            this.pnl_SpecReliefCap.TabIndex = 213;
            this.pnl_SpecReliefCap.Visible = false;
            // 
            // label380
            // 
            this.label380.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label380.ForeColor = System.Drawing.Color.Black;
            this.label380.Location = new System.Drawing.Point(21, 718);
            this.label380.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label380.Name = "label380";
            this.label380.Size = new System.Drawing.Size(305, 85);
            this.label380.TabIndex = 213;
            this.label380.Text = "4) In respect of building used for the purposes of providing childcare services o" +
    "r a fitness centre to employees (section 843B) enter the amount of capital allo" +
    "wances.\r\n";
            // 
            // label347
            // 
            this.label347.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label347.ForeColor = System.Drawing.Color.Black;
            this.label347.Location = new System.Drawing.Point(19, 612);
            this.label347.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label347.Name = "label347";
            this.label347.Size = new System.Drawing.Size(305, 26);
            this.label347.TabIndex = 212;
            this.label347.Text = "3(c) The address of building or structure";
            // 
            // label346
            // 
            this.label346.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label346.ForeColor = System.Drawing.Color.Black;
            this.label346.Location = new System.Drawing.Point(19, 565);
            this.label346.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label346.Name = "label346";
            this.label346.Size = new System.Drawing.Size(305, 38);
            this.label346.TabIndex = 211;
            this.label346.Text = "3(b) The aggregate amount of specified capital expenditure incurred";
            // 
            // label339
            // 
            this.label339.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label339.ForeColor = System.Drawing.Color.Black;
            this.label339.Location = new System.Drawing.Point(19, 468);
            this.label339.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(320, 85);
            this.label339.TabIndex = 210;
            this.label339.Text = "3(a) In respect of any Aviation Services Facilities (S 268(1)(n)) accelerated cap" +
    "ital allowances provided for under S 273(3)(k)(i) enter the amount of capital a" +
    "llowances and provide the following";
            // 
            // btnSpecRelief
            // 
            this.btnSpecRelief.Location = new System.Drawing.Point(895, 867);
            this.btnSpecRelief.Margin = new System.Windows.Forms.Padding(4);
            this.btnSpecRelief.Name = "btnSpecRelief";
            this.btnSpecRelief.Size = new System.Drawing.Size(108, 30);
            this.btnSpecRelief.TabIndex = 14;
            this.btnSpecRelief.Text = "Back";
            this.btnSpecRelief.Click += new System.EventHandler(this.btnSpecRelief_Click);
            // 
            // label317
            // 
            this.label317.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label317.ForeColor = System.Drawing.Color.Black;
            this.label317.Location = new System.Drawing.Point(21, 823);
            this.label317.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(305, 18);
            this.label317.TabIndex = 208;
            this.label317.Text = "5) All other specified relief capital allowances";
            // 
            // label313
            // 
            this.label313.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label313.ForeColor = System.Drawing.Color.Black;
            this.label313.Location = new System.Drawing.Point(19, 403);
            this.label313.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(305, 63);
            this.label313.TabIndex = 206;
            this.label313.Text = "2(d) A brief description of the nature of the retail or other service with is pr" +
    "ovided or is to be provided in the qualifying premises";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.label382);
            this.panel30.Controls.Add(this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy);
            this.panel30.Controls.Add(this.mem_addressbuildingstruc_cy);
            this.panel30.Controls.Add(this.label342);
            this.panel30.Controls.Add(this.txt_aggamountspeccapital_cy);
            this.panel30.Controls.Add(this.label341);
            this.panel30.Controls.Add(this.txt_aviationservicefacilitiescapallow_cy);
            this.panel30.Controls.Add(this.label322);
            this.panel30.Controls.Add(this.txt_otherSpecReliefCap_Spec_cy);
            this.panel30.Controls.Add(this.cmb_serviceDescription_cy);
            this.panel30.Controls.Add(this.mem_aggQualExpendDetail_cy);
            this.panel30.Controls.Add(this.mem_qualPremisesAddress_cy);
            this.panel30.Controls.Add(this.label312);
            this.panel30.Controls.Add(this.label318);
            this.panel30.Controls.Add(this.label320);
            this.panel30.Controls.Add(this.txt_livingCitySpecReliefCap_cy);
            this.panel30.Controls.Add(this.txt_amountSpecReliefCap_cy);
            this.panel30.Location = new System.Drawing.Point(681, 39);
            this.panel30.Margin = new System.Windows.Forms.Padding(4);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(325, 823);
            this.panel30.TabIndex = 205;
            // 
            // label382
            // 
            this.label382.AutoSize = true;
            this.label382.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label382.ForeColor = System.Drawing.Color.Green;
            this.label382.Location = new System.Drawing.Point(11, 687);
            this.label382.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label382.Name = "label382";
            this.label382.Size = new System.Drawing.Size(16, 17);
            this.label382.TabIndex = 216;
            this.label382.Text = "€";
            // 
            // txt_SpecReliefCap_childCareOrFitnessBuildCap_cy
            // 
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Location = new System.Drawing.Point(31, 684);
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Name = "txt_SpecReliefCap_childCareOrFitnessBuildCap_cy";
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Size = new System.Drawing.Size(165, 22);
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.TabIndex = 215;
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_SpecReliefCap_childCareOrFitnessBuildCap_cy.Leave += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_Leave);
            // 
            // mem_addressbuildingstruc_cy
            // 
            this.mem_addressbuildingstruc_cy.Location = new System.Drawing.Point(29, 569);
            this.mem_addressbuildingstruc_cy.Margin = new System.Windows.Forms.Padding(4);
            this.mem_addressbuildingstruc_cy.Name = "mem_addressbuildingstruc_cy";
            this.mem_addressbuildingstruc_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_addressbuildingstruc_cy.Properties.Appearance.Options.UseForeColor = true;
            this.mem_addressbuildingstruc_cy.Properties.MaxLength = 140;
            this.mem_addressbuildingstruc_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_addressbuildingstruc_cy.Size = new System.Drawing.Size(283, 90);
            this.mem_addressbuildingstruc_cy.TabIndex = 11;
            this.mem_addressbuildingstruc_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label342
            // 
            this.label342.AutoSize = true;
            this.label342.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label342.ForeColor = System.Drawing.Color.Green;
            this.label342.Location = new System.Drawing.Point(12, 527);
            this.label342.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label342.Name = "label342";
            this.label342.Size = new System.Drawing.Size(16, 17);
            this.label342.TabIndex = 214;
            this.label342.Text = "€";
            // 
            // txt_aggamountspeccapital_cy
            // 
            this.txt_aggamountspeccapital_cy.Location = new System.Drawing.Point(29, 522);
            this.txt_aggamountspeccapital_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_aggamountspeccapital_cy.Name = "txt_aggamountspeccapital_cy";
            this.txt_aggamountspeccapital_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aggamountspeccapital_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggamountspeccapital_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggamountspeccapital_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aggamountspeccapital_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aggamountspeccapital_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aggamountspeccapital_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aggamountspeccapital_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aggamountspeccapital_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aggamountspeccapital_cy.Size = new System.Drawing.Size(165, 22);
            this.txt_aggamountspeccapital_cy.TabIndex = 9;
            this.txt_aggamountspeccapital_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_aggamountspeccapital_cy.TextChanged += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_TextChanged);
            // 
            // label341
            // 
            this.label341.AutoSize = true;
            this.label341.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label341.ForeColor = System.Drawing.Color.Green;
            this.label341.Location = new System.Drawing.Point(12, 432);
            this.label341.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(16, 17);
            this.label341.TabIndex = 212;
            this.label341.Text = "€";
            // 
            // txt_aviationservicefacilitiescapallow_cy
            // 
            this.txt_aviationservicefacilitiescapallow_cy.Location = new System.Drawing.Point(29, 426);
            this.txt_aviationservicefacilitiescapallow_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_aviationservicefacilitiescapallow_cy.Name = "txt_aviationservicefacilitiescapallow_cy";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_aviationservicefacilitiescapallow_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_aviationservicefacilitiescapallow_cy.Size = new System.Drawing.Size(165, 22);
            this.txt_aviationservicefacilitiescapallow_cy.TabIndex = 7;
            this.txt_aviationservicefacilitiescapallow_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_aviationservicefacilitiescapallow_cy.TextChanged += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_TextChanged);
            this.txt_aviationservicefacilitiescapallow_cy.Leave += new System.EventHandler(this.txt_aviationservicefacilitiescapallow_cy_Leave);
            // 
            // label322
            // 
            this.label322.AutoSize = true;
            this.label322.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label322.ForeColor = System.Drawing.Color.Green;
            this.label322.Location = new System.Drawing.Point(12, 785);
            this.label322.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(16, 17);
            this.label322.TabIndex = 210;
            this.label322.Text = "€";
            // 
            // txt_otherSpecReliefCap_Spec_cy
            // 
            this.txt_otherSpecReliefCap_Spec_cy.Location = new System.Drawing.Point(29, 779);
            this.txt_otherSpecReliefCap_Spec_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_otherSpecReliefCap_Spec_cy.Name = "txt_otherSpecReliefCap_Spec_cy";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherSpecReliefCap_Spec_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherSpecReliefCap_Spec_cy.Size = new System.Drawing.Size(165, 22);
            this.txt_otherSpecReliefCap_Spec_cy.TabIndex = 13;
            this.txt_otherSpecReliefCap_Spec_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherSpecReliefCap_Spec_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            this.txt_otherSpecReliefCap_Spec_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // cmb_serviceDescription_cy
            // 
            this.cmb_serviceDescription_cy.EditValue = "";
            this.cmb_serviceDescription_cy.Location = new System.Drawing.Point(29, 370);
            this.cmb_serviceDescription_cy.Margin = new System.Windows.Forms.Padding(4);
            this.cmb_serviceDescription_cy.Name = "cmb_serviceDescription_cy";
            this.cmb_serviceDescription_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_serviceDescription_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmb_serviceDescription_cy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_serviceDescription_cy.Properties.DropDownRows = 8;
            this.cmb_serviceDescription_cy.Properties.Items.AddRange(new object[] {
            "",
            "Retail",
            "Doctor",
            "Dentist",
            "Legal Services",
            "Accountant",
            "Hairdressing/Beauty",
            "Restaurant/Bar/Cafe",
            "Other"});
            this.cmb_serviceDescription_cy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_serviceDescription_cy.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_serviceDescription_cy.Size = new System.Drawing.Size(165, 22);
            this.cmb_serviceDescription_cy.TabIndex = 4;
            this.cmb_serviceDescription_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            // 
            // mem_aggQualExpendDetail_cy
            // 
            this.mem_aggQualExpendDetail_cy.Location = new System.Drawing.Point(29, 263);
            this.mem_aggQualExpendDetail_cy.Margin = new System.Windows.Forms.Padding(4);
            this.mem_aggQualExpendDetail_cy.Name = "mem_aggQualExpendDetail_cy";
            this.mem_aggQualExpendDetail_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_aggQualExpendDetail_cy.Properties.Appearance.Options.UseForeColor = true;
            this.mem_aggQualExpendDetail_cy.Properties.MaxLength = 500;
            this.mem_aggQualExpendDetail_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_aggQualExpendDetail_cy.Size = new System.Drawing.Size(283, 90);
            this.mem_aggQualExpendDetail_cy.TabIndex = 3;
            this.mem_aggQualExpendDetail_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // mem_qualPremisesAddress_cy
            // 
            this.mem_qualPremisesAddress_cy.Location = new System.Drawing.Point(29, 161);
            this.mem_qualPremisesAddress_cy.Margin = new System.Windows.Forms.Padding(4);
            this.mem_qualPremisesAddress_cy.Name = "mem_qualPremisesAddress_cy";
            this.mem_qualPremisesAddress_cy.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.mem_qualPremisesAddress_cy.Properties.Appearance.Options.UseForeColor = true;
            this.mem_qualPremisesAddress_cy.Properties.MaxLength = 140;
            this.mem_qualPremisesAddress_cy.Properties.Enter += new System.EventHandler(this.medit_additionalnotetext_Properties_Enter);
            this.mem_qualPremisesAddress_cy.Size = new System.Drawing.Size(283, 90);
            this.mem_qualPremisesAddress_cy.TabIndex = 2;
            this.mem_qualPremisesAddress_cy.TextChanged += new System.EventHandler(this.mem_qualPremisesAddress_cy_TextChanged);
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label312.ForeColor = System.Drawing.Color.Black;
            this.label312.Location = new System.Drawing.Point(29, 9);
            this.label312.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(97, 17);
            this.label312.TabIndex = 203;
            this.label312.Text = "Current Year";
            // 
            // label318
            // 
            this.label318.AutoSize = true;
            this.label318.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label318.ForeColor = System.Drawing.Color.Green;
            this.label318.Location = new System.Drawing.Point(8, 109);
            this.label318.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(16, 17);
            this.label318.TabIndex = 110;
            this.label318.Text = "€";
            // 
            // label320
            // 
            this.label320.AutoSize = true;
            this.label320.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label320.ForeColor = System.Drawing.Color.Green;
            this.label320.Location = new System.Drawing.Point(8, 38);
            this.label320.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(16, 17);
            this.label320.TabIndex = 110;
            this.label320.Text = "€";
            // 
            // txt_livingCitySpecReliefCap_cy
            // 
            this.txt_livingCitySpecReliefCap_cy.Location = new System.Drawing.Point(29, 103);
            this.txt_livingCitySpecReliefCap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_livingCitySpecReliefCap_cy.Name = "txt_livingCitySpecReliefCap_cy";
            this.txt_livingCitySpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_livingCitySpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_livingCitySpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_livingCitySpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_livingCitySpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_livingCitySpecReliefCap_cy.Size = new System.Drawing.Size(165, 22);
            this.txt_livingCitySpecReliefCap_cy.TabIndex = 1;
            this.txt_livingCitySpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_livingCitySpecReliefCap_cy.EditValueChanged += new System.EventHandler(this.txt_livingCitySpecReliefCap_cy_EditValueChanged);
            this.txt_livingCitySpecReliefCap_cy.TextChanged += new System.EventHandler(this.txt_amountSpecReliefCap_cy_TextChanged);
            this.txt_livingCitySpecReliefCap_cy.Leave += new System.EventHandler(this.txt_amountSpecReliefCap_cy_Leave);
            // 
            // txt_amountSpecReliefCap_cy
            // 
            this.txt_amountSpecReliefCap_cy.Location = new System.Drawing.Point(29, 34);
            this.txt_amountSpecReliefCap_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_amountSpecReliefCap_cy.Name = "txt_amountSpecReliefCap_cy";
            this.txt_amountSpecReliefCap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountSpecReliefCap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountSpecReliefCap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_amountSpecReliefCap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountSpecReliefCap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountSpecReliefCap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountSpecReliefCap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountSpecReliefCap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountSpecReliefCap_cy.Size = new System.Drawing.Size(165, 22);
            this.txt_amountSpecReliefCap_cy.TabIndex = 0;
            this.txt_amountSpecReliefCap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
        }
    }
}
