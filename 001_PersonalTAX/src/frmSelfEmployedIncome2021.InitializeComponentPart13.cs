namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2021 : frm_Master
    {
        #region Component Designer generated code
        private void InitializeComponentPart13()
        {
            this.txt_bankdebit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_bankdebit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_bankdebit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bankdebit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankdebit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_bankdebit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankdebit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_bankdebit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bankdebit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bankdebit_ly.Properties.ReadOnly = true;
            this.txt_bankdebit_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_bankdebit_ly.TabIndex = 109;
            this.txt_bankdebit_ly.TabStop = false;
            // 
            // txt_assets_ly
            // 
            this.txt_assets_ly.Location = new System.Drawing.Point(35, 377);
            this.txt_assets_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_assets_ly.Name = "txt_assets_ly";
            this.txt_assets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_assets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_assets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_assets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_assets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_assets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_assets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_assets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_assets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assets_ly.Properties.ReadOnly = true;
            this.txt_assets_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_assets_ly.TabIndex = 109;
            this.txt_assets_ly.TabStop = false;
            // 
            // txt_closingbalanceneg_ly
            // 
            this.txt_closingbalanceneg_ly.Location = new System.Drawing.Point(35, 118);
            this.txt_closingbalanceneg_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_closingbalanceneg_ly.Name = "txt_closingbalanceneg_ly";
            this.txt_closingbalanceneg_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_closingbalanceneg_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_closingbalanceneg_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_closingbalanceneg_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_closingbalanceneg_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_closingbalanceneg_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalanceneg_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_closingbalanceneg_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalanceneg_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_closingbalanceneg_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_closingbalanceneg_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_closingbalanceneg_ly.Properties.ReadOnly = true;
            this.txt_closingbalanceneg_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_closingbalanceneg_ly.TabIndex = 109;
            this.txt_closingbalanceneg_ly.TabStop = false;
            // 
            // txt_clientaccbalancecredit_ly
            // 
            this.txt_clientaccbalancecredit_ly.Location = new System.Drawing.Point(35, 290);
            this.txt_clientaccbalancecredit_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_clientaccbalancecredit_ly.Name = "txt_clientaccbalancecredit_ly";
            this.txt_clientaccbalancecredit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clientaccbalancecredit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_clientaccbalancecredit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_clientaccbalancecredit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_clientaccbalancecredit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clientaccbalancecredit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancecredit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_clientaccbalancecredit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancecredit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_clientaccbalancecredit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_clientaccbalancecredit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clientaccbalancecredit_ly.Properties.ReadOnly = true;
            this.txt_clientaccbalancecredit_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_clientaccbalancecredit_ly.TabIndex = 109;
            this.txt_clientaccbalancecredit_ly.TabStop = false;
            // 
            // txt_capitalintroduced_ly
            // 
            this.txt_capitalintroduced_ly.Location = new System.Drawing.Point(35, 30);
            this.txt_capitalintroduced_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_capitalintroduced_ly.Name = "txt_capitalintroduced_ly";
            this.txt_capitalintroduced_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_capitalintroduced_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_capitalintroduced_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_capitalintroduced_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_capitalintroduced_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_capitalintroduced_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_capitalintroduced_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_capitalintroduced_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_capitalintroduced_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_capitalintroduced_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_capitalintroduced_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_capitalintroduced_ly.Properties.ReadOnly = true;
            this.txt_capitalintroduced_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_capitalintroduced_ly.TabIndex = 109;
            this.txt_capitalintroduced_ly.TabStop = false;
            // 
            // panelControl9
            // 
            this.panelControl9.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl9.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl9.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl9.Appearance.Options.UseBackColor = true;
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.label105);
            this.panelControl9.Location = new System.Drawing.Point(3, 7);
            this.panelControl9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(1017, 31);
            this.panelControl9.TabIndex = 196;
            this.panelControl9.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label105
            // 
            this.label105.BackColor = System.Drawing.Color.Transparent;
            this.label105.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.ForeColor = System.Drawing.Color.White;
            this.label105.Location = new System.Drawing.Point(4, 4);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(409, 20);
            this.label105.TabIndex = 93;
            this.label105.Text = "Capital Account and Balance Sheet Items";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label114.ForeColor = System.Drawing.Color.Black;
            this.label114.Location = new System.Drawing.Point(29, 303);
            this.label114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(198, 17);
            this.label114.TabIndex = 108;
            this.label114.Text = "Client Account Balances (Debit)";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label113.ForeColor = System.Drawing.Color.Black;
            this.label113.Location = new System.Drawing.Point(29, 217);
            this.label113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(169, 17);
            this.label113.TabIndex = 108;
            this.label113.Text = "Debtors and Prepayments";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label130.ForeColor = System.Drawing.Color.Black;
            this.label130.Location = new System.Drawing.Point(29, 390);
            this.label130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(90, 17);
            this.label130.TabIndex = 108;
            this.label130.Text = "Tax Creditors";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label112.ForeColor = System.Drawing.Color.Black;
            this.label112.Location = new System.Drawing.Point(29, 129);
            this.label112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(204, 17);
            this.label112.TabIndex = 108;
            this.label112.Text = "Closing Capital Balance - positive";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label111.ForeColor = System.Drawing.Color.Black;
            this.label111.Location = new System.Drawing.Point(29, 275);
            this.label111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(193, 17);
            this.label111.TabIndex = 108;
            this.label111.Text = "Bank/Loans/Overdraft (Credit)";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label128.ForeColor = System.Drawing.Color.Black;
            this.label128.Location = new System.Drawing.Point(29, 447);
            this.label128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(189, 17);
            this.label128.TabIndex = 108;
            this.label128.Text = "If negative state amount here";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label110.ForeColor = System.Drawing.Color.Black;
            this.label110.Location = new System.Drawing.Point(29, 188);
            this.label110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(254, 17);
            this.label110.TabIndex = 108;
            this.label110.Text = "Stock, Work in progress, Finished goods";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.ForeColor = System.Drawing.Color.Black;
            this.label127.Location = new System.Drawing.Point(29, 361);
            this.label127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(144, 17);
            this.label127.TabIndex = 108;
            this.label127.Text = "Creditors and Accruals";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label109.ForeColor = System.Drawing.Color.Black;
            this.label109.Location = new System.Drawing.Point(29, 101);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(304, 17);
            this.label109.TabIndex = 108;
            this.label109.Text = "Drawings (Net of Tax and Pension contributions)";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label108.ForeColor = System.Drawing.Color.Black;
            this.label108.Location = new System.Drawing.Point(29, 246);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(119, 17);
            this.label108.TabIndex = 108;
            this.label108.Text = "Cash/Bank (Debit)";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label125.ForeColor = System.Drawing.Color.Black;
            this.label125.Location = new System.Drawing.Point(29, 418);
            this.label125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(130, 17);
            this.label125.TabIndex = 108;
            this.label125.Text = "Net Assets - positive";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Location = new System.Drawing.Point(29, 160);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(189, 17);
            this.label107.TabIndex = 108;
            this.label107.Text = "If negative state amount here";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label124.ForeColor = System.Drawing.Color.Black;
            this.label124.Location = new System.Drawing.Point(29, 332);
            this.label124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(202, 17);
            this.label124.TabIndex = 108;
            this.label124.Text = "Client Account Balances (Credit)";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label106.ForeColor = System.Drawing.Color.Black;
            this.label106.Location = new System.Drawing.Point(29, 72);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(155, 17);
            this.label106.TabIndex = 108;
            this.label106.Text = "Cash/Capital Introduced";
            // 
            // pnl_ExpensesDeductions
            // 
            this.pnl_ExpensesDeductions.Controls.Add(this.label432);
            this.pnl_ExpensesDeductions.Controls.Add(this.label427);
            this.pnl_ExpensesDeductions.Controls.Add(this.label424);
            this.pnl_ExpensesDeductions.Controls.Add(this.label420);
            this.pnl_ExpensesDeductions.Controls.Add(this.panel18);
            this.pnl_ExpensesDeductions.Controls.Add(this.panel4);
            this.pnl_ExpensesDeductions.Controls.Add(this.panelControl8);
            this.pnl_ExpensesDeductions.Controls.Add(this.label101);
            this.pnl_ExpensesDeductions.Controls.Add(this.label95);
            this.pnl_ExpensesDeductions.Controls.Add(this.label89);
            this.pnl_ExpensesDeductions.Controls.Add(this.label100);
            this.pnl_ExpensesDeductions.Controls.Add(this.label94);
            this.pnl_ExpensesDeductions.Controls.Add(this.label88);
            this.pnl_ExpensesDeductions.Controls.Add(this.label99);
            this.pnl_ExpensesDeductions.Controls.Add(this.label93);
            this.pnl_ExpensesDeductions.Controls.Add(this.label87);
            this.pnl_ExpensesDeductions.Location = new System.Drawing.Point(8, 4369);
            this.pnl_ExpensesDeductions.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ExpensesDeductions.Name = "pnl_ExpensesDeductions";
            this.pnl_ExpensesDeductions.Size = new System.Drawing.Size(1023, 534);
            this.pnl_ExpensesDeductions.TabIndex = 205;
            this.pnl_ExpensesDeductions.Visible = false;
            // 
            // label432
            // 
            this.label432.AutoSize = true;
            this.label432.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label432.ForeColor = System.Drawing.Color.Black;
            this.label432.Location = new System.Drawing.Point(16, 438);
            this.label432.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label432.Name = "label432";
            this.label432.Size = new System.Drawing.Size(272, 17);
            this.label432.TabIndex = 210;
            this.label432.Text = "*  Other Expenses – negative/credit entries";
            // 
            // label427
            // 
            this.label427.AutoSize = true;
            this.label427.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label427.ForeColor = System.Drawing.Color.Black;
            this.label427.Location = new System.Drawing.Point(16, 290);
            this.label427.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(124, 17);
            this.label427.TabIndex = 209;
            this.label427.Text = "*  Rental Expenses";
            // 
            // label424
            // 
            this.label424.AutoSize = true;
            this.label424.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label424.ForeColor = System.Drawing.Color.Black;
            this.label424.Location = new System.Drawing.Point(16, 170);
            this.label424.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(179, 17);
            this.label424.TabIndex = 208;
            this.label424.Text = "*  Sub- Contractors (Other)";
            // 
            // label420
            // 
            this.label420.AutoSize = true;
            this.label420.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label420.ForeColor = System.Drawing.Color.Black;
            this.label420.Location = new System.Drawing.Point(16, 109);
            this.label420.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(152, 17);
            this.label420.TabIndex = 207;
            this.label420.Text = "*  Additional Staff Costs";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label431);
            this.panel18.Controls.Add(this.txt_expensesothernegative_cy);
            this.panel18.Controls.Add(this.label429);
            this.panel18.Controls.Add(this.txt_rentpayable_cy);
            this.panel18.Controls.Add(this.label426);
            this.panel18.Controls.Add(this.txt_othersubcontractors_cy);
            this.panel18.Controls.Add(this.label423);
            this.panel18.Controls.Add(this.txt_additionalCosts_cy);
            this.panel18.Controls.Add(this.label192);
            this.panel18.Controls.Add(this.label104);
            this.panel18.Controls.Add(this.label98);
            this.panel18.Controls.Add(this.label92);
            this.panel18.Controls.Add(this.label103);
            this.panel18.Controls.Add(this.label97);
            this.panel18.Controls.Add(this.label91);
            this.panel18.Controls.Add(this.label102);
            this.panel18.Controls.Add(this.label96);
            this.panel18.Controls.Add(this.label90);
            this.panel18.Controls.Add(this.txt_expensesother_cy);
            this.panel18.Controls.Add(this.txt_depreciation_cy);
            this.panel18.Controls.Add(this.txt_consproffees_cy);
            this.panel18.Controls.Add(this.txt_provisionbaddebtsneg_cy);
            this.panel18.Controls.Add(this.txt_repairsrenewals_cy);
            this.panel18.Controls.Add(this.txt_subcontractors_cy);
            this.panel18.Controls.Add(this.txt_provisionbaddebts_cy);
            this.panel18.Controls.Add(this.txt_motortravelsubsist_cy);
            this.panel18.Controls.Add(this.txt_staffcosts_cy);
            this.panel18.Location = new System.Drawing.Point(848, 38);
            this.panel18.Margin = new System.Windows.Forms.Padding(4);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(169, 456);
            this.panel18.TabIndex = 206;
            // 
            // label431
            // 
            this.label431.AutoSize = true;
            this.label431.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label431.ForeColor = System.Drawing.Color.Green;
            this.label431.Location = new System.Drawing.Point(1, 401);
            this.label431.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label431.Name = "label431";
            this.label431.Size = new System.Drawing.Size(16, 17);
            this.label431.TabIndex = 209;
            this.label431.Text = "€";
            // 
            // txt_expensesothernegative_cy
            // 
            this.txt_expensesothernegative_cy.Location = new System.Drawing.Point(19, 398);
            this.txt_expensesothernegative_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_expensesothernegative_cy.Name = "txt_expensesothernegative_cy";
            this.txt_expensesothernegative_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expensesothernegative_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expensesothernegative_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expensesothernegative_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesothernegative_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expensesothernegative_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesothernegative_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_expensesothernegative_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expensesothernegative_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_expensesothernegative_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expensesothernegative_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_expensesothernegative_cy.TabIndex = 18;
            this.txt_expensesothernegative_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_expensesothernegative_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_expensesothernegative_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            // 
            // label429
            // 
            this.label429.AutoSize = true;
            this.label429.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label429.ForeColor = System.Drawing.Color.Green;
            this.label429.Location = new System.Drawing.Point(1, 255);
            this.label429.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label429.Name = "label429";
            this.label429.Size = new System.Drawing.Size(16, 17);
            this.label429.TabIndex = 207;
            this.label429.Text = "€";
            // 
            // txt_rentpayable_cy
            // 
            this.txt_rentpayable_cy.Location = new System.Drawing.Point(19, 250);
            this.txt_rentpayable_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_rentpayable_cy.Name = "txt_rentpayable_cy";
            this.txt_rentpayable_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_rentpayable_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_rentpayable_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpayable_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpayable_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_rentpayable_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_rentpayable_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_rentpayable_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_rentpayable_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_rentpayable_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_rentpayable_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_rentpayable_cy.TabIndex = 13;
            this.txt_rentpayable_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_rentpayable_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_rentpayable_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_rentpayable_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label426
            // 
            this.label426.AutoSize = true;
            this.label426.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label426.ForeColor = System.Drawing.Color.Green;
            this.label426.Location = new System.Drawing.Point(1, 136);
            this.label426.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(16, 17);
            this.label426.TabIndex = 205;
            this.label426.Text = "€";
            // 
            // txt_othersubcontractors_cy
            // 
            this.txt_othersubcontractors_cy.Location = new System.Drawing.Point(19, 129);
            this.txt_othersubcontractors_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_othersubcontractors_cy.Name = "txt_othersubcontractors_cy";
            this.txt_othersubcontractors_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_othersubcontractors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_othersubcontractors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_othersubcontractors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_othersubcontractors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_othersubcontractors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_othersubcontractors_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_othersubcontractors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_othersubcontractors_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_othersubcontractors_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_othersubcontractors_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_othersubcontractors_cy.TabIndex = 9;
            this.txt_othersubcontractors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_othersubcontractors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_othersubcontractors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_othersubcontractors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label423.ForeColor = System.Drawing.Color.Green;
            this.label423.Location = new System.Drawing.Point(0, 73);
            this.label423.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(16, 17);
            this.label423.TabIndex = 203;
            this.label423.Text = "€";
            // 
            // txt_additionalCosts_cy
            // 
            this.txt_additionalCosts_cy.Location = new System.Drawing.Point(17, 68);
            this.txt_additionalCosts_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_additionalCosts_cy.Name = "txt_additionalCosts_cy";
            this.txt_additionalCosts_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_additionalCosts_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_additionalCosts_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_additionalCosts_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_additionalCosts_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_additionalCosts_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_additionalCosts_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_additionalCosts_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_additionalCosts_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_additionalCosts_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_additionalCosts_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_additionalCosts_cy.TabIndex = 7;
            this.txt_additionalCosts_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_additionalCosts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_additionalCosts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_additionalCosts_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label192.ForeColor = System.Drawing.Color.Black;
            this.label192.Location = new System.Drawing.Point(13, 13);
            this.label192.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(97, 17);
            this.label192.TabIndex = 201;
            this.label192.Text = "Current Year";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.ForeColor = System.Drawing.Color.Green;
            this.label104.Location = new System.Drawing.Point(1, 373);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(16, 17);
            this.label104.TabIndex = 110;
            this.label104.Text = "€";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.ForeColor = System.Drawing.Color.Green;
            this.label98.Location = new System.Drawing.Point(1, 286);
            this.label98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(16, 17);
            this.label98.TabIndex = 110;
            this.label98.Text = "€";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.Green;
            this.label92.Location = new System.Drawing.Point(1, 167);
            this.label92.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(16, 17);
            this.label92.TabIndex = 110;
            this.label92.Text = "€";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.ForeColor = System.Drawing.Color.Green;
            this.label103.Location = new System.Drawing.Point(1, 344);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(16, 17);
            this.label103.TabIndex = 110;
            this.label103.Text = "€";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.ForeColor = System.Drawing.Color.Green;
            this.label97.Location = new System.Drawing.Point(1, 225);
            this.label97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(16, 17);
            this.label97.TabIndex = 110;
            this.label97.Text = "€";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Green;
            this.label91.Location = new System.Drawing.Point(1, 107);
            this.label91.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(16, 17);
            this.label91.TabIndex = 110;
            this.label91.Text = "€";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label102.ForeColor = System.Drawing.Color.Green;
            this.label102.Location = new System.Drawing.Point(1, 315);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(16, 17);
            this.label102.TabIndex = 110;
            this.label102.Text = "€";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Green;
            this.label96.Location = new System.Drawing.Point(1, 196);
            this.label96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(16, 17);
            this.label96.TabIndex = 110;
            this.label96.Text = "€";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Green;
            this.label90.Location = new System.Drawing.Point(0, 42);
            this.label90.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(16, 17);
            this.label90.TabIndex = 110;
            this.label90.Text = "€";
            // 
            // txt_expensesother_cy
            // 
            this.txt_expensesother_cy.Location = new System.Drawing.Point(19, 367);
            this.txt_expensesother_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_expensesother_cy.Name = "txt_expensesother_cy";
            this.txt_expensesother_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_expensesother_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_expensesother_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expensesother_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesother_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_expensesother_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_expensesother_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_expensesother_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_expensesother_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_expensesother_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_expensesother_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_expensesother_cy.TabIndex = 17;
            this.txt_expensesother_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_expensesother_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_expensesother_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_expensesother_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_depreciation_cy
            // 
            this.txt_depreciation_cy.Location = new System.Drawing.Point(19, 280);
            this.txt_depreciation_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_depreciation_cy.Name = "txt_depreciation_cy";
            this.txt_depreciation_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_depreciation_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_depreciation_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_depreciation_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_depreciation_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_depreciation_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_depreciation_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_depreciation_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_depreciation_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_depreciation_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_depreciation_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_depreciation_cy.TabIndex = 14;
            this.txt_depreciation_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_depreciation_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_depreciation_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_depreciation_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_consproffees_cy
            // 
            this.txt_consproffees_cy.Location = new System.Drawing.Point(19, 162);
            this.txt_consproffees_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_consproffees_cy.Name = "txt_consproffees_cy";
            this.txt_consproffees_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_consproffees_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_consproffees_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_consproffees_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_consproffees_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_consproffees_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_consproffees_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_consproffees_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_consproffees_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_consproffees_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_consproffees_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_consproffees_cy.TabIndex = 10;
            this.txt_consproffees_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_consproffees_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_consproffees_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_consproffees_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_provisionbaddebtsneg_cy
            // 
            this.txt_provisionbaddebtsneg_cy.Location = new System.Drawing.Point(19, 339);
            this.txt_provisionbaddebtsneg_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_provisionbaddebtsneg_cy.Name = "txt_provisionbaddebtsneg_cy";
            this.txt_provisionbaddebtsneg_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_provisionbaddebtsneg_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_provisionbaddebtsneg_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebtsneg_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebtsneg_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebtsneg_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebtsneg_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_provisionbaddebtsneg_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_provisionbaddebtsneg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_provisionbaddebtsneg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_provisionbaddebtsneg_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_provisionbaddebtsneg_cy.TabIndex = 16;
            this.txt_provisionbaddebtsneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_provisionbaddebtsneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_provisionbaddebtsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_provisionbaddebtsneg_cy.Leave += new System.EventHandler(this.txt_provisionbaddebtsneg_cy_Leave);
            // 
            // txt_repairsrenewals_cy
            // 
            this.txt_repairsrenewals_cy.Location = new System.Drawing.Point(19, 220);
            this.txt_repairsrenewals_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_repairsrenewals_cy.Name = "txt_repairsrenewals_cy";
            this.txt_repairsrenewals_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_repairsrenewals_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_repairsrenewals_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repairsrenewals_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repairsrenewals_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_repairsrenewals_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_repairsrenewals_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_repairsrenewals_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_repairsrenewals_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_repairsrenewals_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_repairsrenewals_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_repairsrenewals_cy.TabIndex = 12;
            this.txt_repairsrenewals_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_repairsrenewals_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_repairsrenewals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_repairsrenewals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_subcontractors_cy
            // 
            this.txt_subcontractors_cy.Location = new System.Drawing.Point(19, 101);
            this.txt_subcontractors_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_subcontractors_cy.Name = "txt_subcontractors_cy";
            this.txt_subcontractors_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_subcontractors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_subcontractors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_subcontractors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_subcontractors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_subcontractors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_subcontractors_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_subcontractors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_subcontractors_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_subcontractors_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_subcontractors_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_subcontractors_cy.TabIndex = 8;
            this.txt_subcontractors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_subcontractors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_subcontractors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_subcontractors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_provisionbaddebts_cy
            // 
            this.txt_provisionbaddebts_cy.Location = new System.Drawing.Point(19, 310);
            this.txt_provisionbaddebts_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_provisionbaddebts_cy.Name = "txt_provisionbaddebts_cy";
            this.txt_provisionbaddebts_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_provisionbaddebts_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_provisionbaddebts_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebts_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebts_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_provisionbaddebts_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_provisionbaddebts_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_provisionbaddebts_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_provisionbaddebts_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_provisionbaddebts_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_provisionbaddebts_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_provisionbaddebts_cy.TabIndex = 15;
            this.txt_provisionbaddebts_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_provisionbaddebts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_provisionbaddebts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_provisionbaddebts_cy.Leave += new System.EventHandler(this.txt_provisionbaddebts_cy_Leave);
            // 
            // txt_motortravelsubsist_cy
            // 
            this.txt_motortravelsubsist_cy.Location = new System.Drawing.Point(19, 191);
            this.txt_motortravelsubsist_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_motortravelsubsist_cy.Name = "txt_motortravelsubsist_cy";
            this.txt_motortravelsubsist_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motortravelsubsist_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motortravelsubsist_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motortravelsubsist_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motortravelsubsist_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_motortravelsubsist_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }

        #endregion
    }
}
