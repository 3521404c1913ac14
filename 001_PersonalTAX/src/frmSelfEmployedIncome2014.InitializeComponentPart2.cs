#pragma warning disable 1591

namespace Personal_TAX
{
    partial class frmSelfEmployedIncome2014
    {
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_cease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medit_tradedes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeforspouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_rctacctperiodchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_incomeforself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moretradnoself.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moretradnospouse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Body
            // 
            this.pnl_Body.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Body.Controls.Add(this.pnl_amountofprsipaid);
            this.pnl_Body.Controls.Add(this.pnl_UnUsedLosses);
            this.pnl_Body.Controls.Add(this.pnl_Losses);
            this.pnl_Body.Controls.Add(this.pnl_TradeBrowse);
            this.pnl_Body.Controls.Add(this.pnl_TerminalLossRelief);
            this.pnl_Body.Controls.Add(this.pnl_ProfitGains);
            this.pnl_Body.Controls.Add(this.pnl_Link);
            this.pnl_Body.Controls.Add(this.pnl_AdditionalNotes);
            this.pnl_Body.Controls.Add(this.pnl_Adjustments);
            this.pnl_Body.Controls.Add(this.pnl_ExtractsAdjustedProfitComputation);
            this.pnl_Body.Controls.Add(this.pnl_CapitalAccountBalanceSheet);
            this.pnl_Body.Controls.Add(this.pnl_ExpensesDeductions);
            this.pnl_Body.Controls.Add(this.pnl_TradingAccountItems);
            this.pnl_Body.Controls.Add(this.pnl_Income);
            this.pnl_Body.Controls.Add(this.pnl_ExtractsFromAccounts);
            this.pnl_Body.Controls.Add(this.pnl_PSWT);
            this.pnl_Body.Controls.Add(this.pnl_ReviewIncomeTax2006);
            this.pnl_Body.Controls.Add(this.pnl_CapitalAllowances2007);
            this.pnl_Body.Controls.Add(this.pnl_ProfitAssessable2007);
            this.pnl_Body.Controls.Add(this.pnl_PrimaryTradeDetails);
            this.pnl_Body.ForeColor = System.Drawing.SystemColors.Control;
            this.pnl_Body.Location = new System.Drawing.Point(0, 1);
            this.pnl_Body.Name = "pnl_Body";
            this.pnl_Body.Size = new System.Drawing.Size(844, 4038);
            this.pnl_Body.TabIndex = 0;
            // 
            // pnl_amountofprsipaid
            // 
            this.pnl_amountofprsipaid.Controls.Add(this.panel26);
            this.pnl_amountofprsipaid.Controls.Add(this.panel27);
            this.pnl_amountofprsipaid.Controls.Add(this.panelControl15);
            this.pnl_amountofprsipaid.Controls.Add(this.label293);
            this.pnl_amountofprsipaid.Location = new System.Drawing.Point(6, 2025);
            this.pnl_amountofprsipaid.Name = "pnl_amountofprsipaid";
            this.pnl_amountofprsipaid.Size = new System.Drawing.Size(763, 82);
            this.pnl_amountofprsipaid.TabIndex = 202;
            this.pnl_amountofprsipaid.Visible = false;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.txt_amountofprsipaid_cy);
            this.panel26.Controls.Add(this.label287);
            this.panel26.Controls.Add(this.label288);
            this.panel26.Location = new System.Drawing.Point(633, 26);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(128, 45);
            this.panel26.TabIndex = 201;
            // 
            // txt_amountofprsipaid_cy
            // 
            this.txt_amountofprsipaid_cy.Location = new System.Drawing.Point(15, 22);
            this.txt_amountofprsipaid_cy.Name = "txt_amountofprsipaid_cy";
            this.txt_amountofprsipaid_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofprsipaid_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofprsipaid_cy.Properties.DisplayFormat.FormatString = "{0:#,###,#0}";
            this.txt_amountofprsipaid_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_cy.Properties.EditFormat.FormatString = "{0:#,###,#0}";
            this.txt_amountofprsipaid_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_amountofprsipaid_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofprsipaid_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_amountofprsipaid_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_amountofprsipaid_cy.Properties.MaxLength = 8;
            this.txt_amountofprsipaid_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofprsipaid_cy.TabIndex = 10;
            this.txt_amountofprsipaid_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_amountofprsipaid_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_amountofprsipaid_cy_KeyPress);
            this.txt_amountofprsipaid_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_amountofprsipaid_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label287
            // 
            this.label287.AutoSize = true;
            this.label287.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label287.ForeColor = System.Drawing.Color.Black;
            this.label287.Location = new System.Drawing.Point(13, 2);
            this.label287.Name = "label287";
            this.label287.Size = new System.Drawing.Size(79, 13);
            this.label287.TabIndex = 199;
            this.label287.Text = "Current Year";
            // 
            // label288
            // 
            this.label288.AutoSize = true;
            this.label288.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.ForeColor = System.Drawing.Color.Green;
            this.label288.Location = new System.Drawing.Point(2, 26);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(13, 13);
            this.label288.TabIndex = 110;
            this.label288.Text = "€";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.label289);
            this.panel27.Controls.Add(this.label290);
            this.panel27.Controls.Add(this.txt_amountofprsipaid_ly);
            this.panel27.Location = new System.Drawing.Point(502, 26);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(130, 45);
            this.panel27.TabIndex = 200;
            // 
            // label289
            // 
            this.label289.AutoSize = true;
            this.label289.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label289.ForeColor = System.Drawing.Color.Black;
            this.label289.Location = new System.Drawing.Point(15, 2);
            this.label289.Name = "label289";
            this.label289.Size = new System.Drawing.Size(60, 13);
            this.label289.TabIndex = 198;
            this.label289.Text = "Last Year";
            // 
            // label290
            // 
            this.label290.AutoSize = true;
            this.label290.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label290.ForeColor = System.Drawing.Color.Green;
            this.label290.Location = new System.Drawing.Point(4, 26);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(13, 13);
            this.label290.TabIndex = 110;
            this.label290.Text = "€";
            // 
            // txt_amountofprsipaid_ly
            // 
            this.txt_amountofprsipaid_ly.Location = new System.Drawing.Point(17, 22);
            this.txt_amountofprsipaid_ly.Name = "txt_amountofprsipaid_ly";
            this.txt_amountofprsipaid_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_amountofprsipaid_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_amountofprsipaid_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_amountofprsipaid_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_amountofprsipaid_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_amountofprsipaid_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_amountofprsipaid_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_amountofprsipaid_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            this.txt_amountofprsipaid_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_amountofprsipaid_ly.Properties.ReadOnly = true;
            this.txt_amountofprsipaid_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_amountofprsipaid_ly.TabIndex = 109;
            this.txt_amountofprsipaid_ly.TabStop = false;
            // 
            // panelControl15
            // 
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl15.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl15.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.panel29);
            this.panelControl15.Controls.Add(this.label291);
            this.panelControl15.Location = new System.Drawing.Point(2, 2);
            this.panelControl15.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl15.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(780, 24);
            this.panelControl15.TabIndex = 197;
            // 
            // panel29
            // 
            this.panel29.Location = new System.Drawing.Point(433, 23);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(130, 46);
            this.panel29.TabIndex = 94;
            // 
            // label291
            // 
            this.label291.BackColor = System.Drawing.Color.Transparent;
            this.label291.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label291.ForeColor = System.Drawing.Color.White;
            this.label291.Location = new System.Drawing.Point(5, 2);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(375, 19);
            this.label291.TabIndex = 93;
            this.label291.Text = "PRSI paid";
            // 
            // label293
            // 
            this.label293.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label293.ForeColor = System.Drawing.Color.Black;
            this.label293.Location = new System.Drawing.Point(22, 37);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(404, 32);
            this.label293.TabIndex = 108;
            this.label293.Text = "If you are employed by An Post as a sub-postmaster/postmistress enter the amount " +
    "of PRSI, if any, paid direct to An Post in respect of this income";
            // 
            // pnl_UnUsedLosses
            // 
            this.pnl_UnUsedLosses.Controls.Add(this.panel25);
            this.pnl_UnUsedLosses.Controls.Add(this.panel28);
            this.pnl_UnUsedLosses.Controls.Add(this.label47);
            this.pnl_UnUsedLosses.Controls.Add(this.label48);
            this.pnl_UnUsedLosses.Controls.Add(this.label51);
            this.pnl_UnUsedLosses.Controls.Add(this.label49);
            this.pnl_UnUsedLosses.Controls.Add(this.panelControl16);
            this.pnl_UnUsedLosses.Location = new System.Drawing.Point(6, 1327);
            this.pnl_UnUsedLosses.Name = "pnl_UnUsedLosses";
            this.pnl_UnUsedLosses.Size = new System.Drawing.Size(763, 189);
            this.pnl_UnUsedLosses.TabIndex = 212;
            this.pnl_UnUsedLosses.Visible = false;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.label33);
            this.panel25.Controls.Add(this.label34);
            this.panel25.Controls.Add(this.label40);
            this.panel25.Controls.Add(this.txt_taxpayloss_cy);
            this.panel25.Controls.Add(this.txt_priorloss_cy);
            this.panel25.Controls.Add(this.txt_taxcredloss_cy);
            this.panel25.Controls.Add(this.label41);
            this.panel25.Location = new System.Drawing.Point(633, 32);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(129, 151);
            this.panel25.TabIndex = 204;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Green;
            this.label33.Location = new System.Drawing.Point(2, 131);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(13, 13);
            this.label33.TabIndex = 207;
            this.label33.Text = "€";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Green;
            this.label34.Location = new System.Drawing.Point(2, 34);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(13, 13);
            this.label34.TabIndex = 208;
            this.label34.Text = "€";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Green;
            this.label40.Location = new System.Drawing.Point(2, 107);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(13, 13);
            this.label40.TabIndex = 209;
            this.label40.Text = "€";
            // 
            // txt_taxpayloss_cy
            // 
            this.txt_taxpayloss_cy.Location = new System.Drawing.Point(15, 128);
            this.txt_taxpayloss_cy.Name = "txt_taxpayloss_cy";
            this.txt_taxpayloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxpayloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxpayloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxpayloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxpayloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxpayloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxpayloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxpayloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxpayloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxpayloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxpayloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxpayloss_cy.TabIndex = 10;
            this.txt_taxpayloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_taxpayloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_taxpayloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_taxpayloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_priorloss_cy
            // 
            this.txt_priorloss_cy.Location = new System.Drawing.Point(15, 30);
            this.txt_priorloss_cy.Name = "txt_priorloss_cy";
            this.txt_priorloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_priorloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_priorloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_priorloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_priorloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_priorloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_priorloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_priorloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_priorloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_cy.TabIndex = 8;
            this.txt_priorloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_priorloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_priorloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_priorloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_taxcredloss_cy
            // 
            this.txt_taxcredloss_cy.Location = new System.Drawing.Point(15, 104);
            this.txt_taxcredloss_cy.Name = "txt_taxcredloss_cy";
            this.txt_taxcredloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxcredloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxcredloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxcredloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcredloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxcredloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcredloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxcredloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxcredloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxcredloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxcredloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcredloss_cy.TabIndex = 9;
            this.txt_taxcredloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_taxcredloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_taxcredloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_taxcredloss_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(13, 5);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(79, 13);
            this.label41.TabIndex = 203;
            this.label41.Text = "Current Year";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.label43);
            this.panel28.Controls.Add(this.label44);
            this.panel28.Controls.Add(this.label45);
            this.panel28.Controls.Add(this.txt_taxpayloss_ly);
            this.panel28.Controls.Add(this.txt_priorloss_ly);
            this.panel28.Controls.Add(this.txt_taxcredloss_ly);
            this.panel28.Controls.Add(this.label46);
            this.panel28.Location = new System.Drawing.Point(496, 32);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(130, 151);
            this.panel28.TabIndex = 204;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.Green;
            this.label43.Location = new System.Drawing.Point(3, 131);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(13, 13);
            this.label43.TabIndex = 206;
            this.label43.Text = "€";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Green;
            this.label44.Location = new System.Drawing.Point(3, 34);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(13, 13);
            this.label44.TabIndex = 207;
            this.label44.Text = "€";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.ForeColor = System.Drawing.Color.Green;
            this.label45.Location = new System.Drawing.Point(3, 107);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(13, 13);
            this.label45.TabIndex = 208;
            this.label45.Text = "€";
            // 
            // txt_taxpayloss_ly
            // 
            this.txt_taxpayloss_ly.Location = new System.Drawing.Point(16, 128);
            this.txt_taxpayloss_ly.Name = "txt_taxpayloss_ly";
            this.txt_taxpayloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxpayloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxpayloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxpayloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxpayloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_taxpayloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxpayloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_taxpayloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxpayloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_taxpayloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxpayloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxpayloss_ly.Properties.ReadOnly = true;
            this.txt_taxpayloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxpayloss_ly.TabIndex = 204;
            this.txt_taxpayloss_ly.TabStop = false;
            // 
            // txt_priorloss_ly
            // 
            this.txt_priorloss_ly.Location = new System.Drawing.Point(16, 30);
            this.txt_priorloss_ly.Name = "txt_priorloss_ly";
            this.txt_priorloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_priorloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_priorloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_priorloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_priorloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_priorloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_priorloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_priorloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_priorloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_priorloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_priorloss_ly.Properties.ReadOnly = true;
            this.txt_priorloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_priorloss_ly.TabIndex = 203;
            this.txt_priorloss_ly.TabStop = false;
            // 
            // txt_taxcredloss_ly
            // 
            this.txt_taxcredloss_ly.Location = new System.Drawing.Point(16, 104);
            this.txt_taxcredloss_ly.Name = "txt_taxcredloss_ly";
            this.txt_taxcredloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxcredloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxcredloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_taxcredloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_taxcredloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_taxcredloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcredloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_taxcredloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcredloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_taxcredloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxcredloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxcredloss_ly.Properties.ReadOnly = true;
            this.txt_taxcredloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcredloss_ly.TabIndex = 205;
            this.txt_taxcredloss_ly.TabStop = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(16, 5);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(60, 13);
            this.label46.TabIndex = 202;
            this.label46.Text = "Last Year";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(22, 163);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(409, 13);
            this.label47.TabIndex = 203;
            this.label47.Text = "Amount of tax payable on the profits or gains of the combined trade (S. 644AA(7))" +
    ".";
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(22, 55);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(436, 43);
            this.label48.TabIndex = 199;
            this.label48.Text = "Amount of unused losses from a prior year (S. 382) other than residential develo" +
    "pment land losses where the relevant claim was not made to and received by Reven" +
    "ue before 7 April 2009";
            // 
            // label51
            // 
            this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(22, 101);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(439, 34);
            this.label51.TabIndex = 197;
            this.label51.Text = "In respect of unused residential development land losses from a prior year where " +
    "the relevant claim was not made to and received by Revenue before 7 April 2009, " +
    "state:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(22, 140);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(385, 13);
            this.label49.TabIndex = 197;
            this.label49.Text = "Amount of tax credit due in respect of these losses (Section 644AA(6) and (8))\r\n";
            // 
            // panelControl16
            // 
            this.panelControl16.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl16.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl16.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl16.Appearance.Options.UseBackColor = true;
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.label50);
            this.panelControl16.Location = new System.Drawing.Point(2, 3);
            this.panelControl16.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl16.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(763, 24);
            this.panelControl16.TabIndex = 196;
            // 
            // label50
            // 
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.White;
            this.label50.Location = new System.Drawing.Point(2, 2);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(331, 18);
            this.label50.TabIndex = 93;
            this.label50.Text = "Unused losses from a prior year";
            // 
            // pnl_Losses
            // 
            this.pnl_Losses.Controls.Add(this.panel24);
            this.pnl_Losses.Controls.Add(this.panel23);
            this.pnl_Losses.Controls.Add(this.label273);
            this.pnl_Losses.Controls.Add(this.label268);
            this.pnl_Losses.Controls.Add(this.label267);
            this.pnl_Losses.Controls.Add(this.label266);
            this.pnl_Losses.Controls.Add(this.label241);
            this.pnl_Losses.Controls.Add(this.label243);
            this.pnl_Losses.Controls.Add(this.label244);
            this.pnl_Losses.Controls.Add(this.panelControl14);
            this.pnl_Losses.Location = new System.Drawing.Point(6, 1060);
            this.pnl_Losses.Name = "pnl_Losses";
            this.pnl_Losses.Size = new System.Drawing.Size(763, 268);
            this.pnl_Losses.TabIndex = 212;
            this.pnl_Losses.Visible = false;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label39);
            this.panel24.Controls.Add(this.label272);
            this.panel24.Controls.Add(this.label271);
            this.panel24.Controls.Add(this.label36);
            this.panel24.Controls.Add(this.label38);
            this.panel24.Controls.Add(this.txt_currentloss_cy);
            this.panel24.Controls.Add(this.txt_Lotherspecreliefcap_cy);
            this.panel24.Controls.Add(this.txt_Lspecreliefcap_cy);
            this.panel24.Controls.Add(this.txt_addunused_cy);
            this.panel24.Controls.Add(this.txt_totalloss_cy);
            this.panel24.Controls.Add(this.label237);
            this.panel24.Location = new System.Drawing.Point(633, 32);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(129, 233);
            this.panel24.TabIndex = 204;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Green;
            this.label39.Location = new System.Drawing.Point(2, 29);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(13, 13);
            this.label39.TabIndex = 207;
            this.label39.Text = "€";
            // 
            // label272
            // 
            this.label272.AutoSize = true;
            this.label272.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label272.ForeColor = System.Drawing.Color.Green;
            this.label272.Location = new System.Drawing.Point(2, 183);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(13, 13);
            this.label272.TabIndex = 208;
            this.label272.Text = "€";
            // 
            // label271
            // 
            this.label271.AutoSize = true;
            this.label271.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label271.ForeColor = System.Drawing.Color.Green;
            this.label271.Location = new System.Drawing.Point(2, 160);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(13, 13);
            this.label271.TabIndex = 208;
            this.label271.Text = "€";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Green;
            this.label36.Location = new System.Drawing.Point(2, 118);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(13, 13);
            this.label36.TabIndex = 208;
            this.label36.Text = "€";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Green;
            this.label38.Location = new System.Drawing.Point(2, 206);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(13, 13);
            this.label38.TabIndex = 209;
            this.label38.Text = "€";
            // 
            // txt_currentloss_cy
            // 
            this.txt_currentloss_cy.Location = new System.Drawing.Point(15, 26);
            this.txt_currentloss_cy.Name = "txt_currentloss_cy";
            this.txt_currentloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_currentloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_currentloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_currentloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_cy.TabIndex = 5;
            this.txt_currentloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_currentloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_currentloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_currentloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            // 
            // txt_Lotherspecreliefcap_cy
            // 
            this.txt_Lotherspecreliefcap_cy.Location = new System.Drawing.Point(15, 180);
            this.txt_Lotherspecreliefcap_cy.Name = "txt_Lotherspecreliefcap_cy";
            this.txt_Lotherspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lotherspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lotherspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lotherspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_Lotherspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lotherspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_Lotherspecreliefcap_cy.TabIndex = 6;
            this.txt_Lotherspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_Lotherspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lotherspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lotherspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            // 
            // txt_Lspecreliefcap_cy
            // 
            this.txt_Lspecreliefcap_cy.Location = new System.Drawing.Point(15, 157);
            this.txt_Lspecreliefcap_cy.Name = "txt_Lspecreliefcap_cy";
            this.txt_Lspecreliefcap_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lspecreliefcap_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lspecreliefcap_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_Lspecreliefcap_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_Lspecreliefcap_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lspecreliefcap_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_Lspecreliefcap_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lspecreliefcap_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_Lspecreliefcap_cy.TabIndex = 6;
            this.txt_Lspecreliefcap_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_Lspecreliefcap_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_Lspecreliefcap_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_Lspecreliefcap_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            // 
            // txt_addunused_cy
            // 
            this.txt_addunused_cy.Location = new System.Drawing.Point(15, 115);
            this.txt_addunused_cy.Name = "txt_addunused_cy";
            this.txt_addunused_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_addunused_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_addunused_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_addunused_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_addunused_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_addunused_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_addunused_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_addunused_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_addunused_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_addunused_cy.TabIndex = 6;
            this.txt_addunused_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_addunused_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_addunused_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_addunused_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            // 
            // txt_totalloss_cy
            // 
            this.txt_totalloss_cy.Location = new System.Drawing.Point(15, 203);
            this.txt_totalloss_cy.Name = "txt_totalloss_cy";
            this.txt_totalloss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_totalloss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_totalloss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_totalloss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_totalloss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_totalloss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_totalloss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_totalloss_cy.TabIndex = 7;
            this.txt_totalloss_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_totalloss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_totalloss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_totalloss_cy.TextChanged += new System.EventHandler(this.txt_currentloss_cy_TextChanged);
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ForeColor = System.Drawing.Color.Black;
            this.label237.Location = new System.Drawing.Point(13, 5);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(79, 13);
            this.label237.TabIndex = 203;
            this.label237.Text = "Current Year";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label167);
            this.panel23.Controls.Add(this.label270);
            this.panel23.Controls.Add(this.label269);
            this.panel23.Controls.Add(this.label166);
            this.panel23.Controls.Add(this.label164);
            this.panel23.Controls.Add(this.txt_currentloss_ly);
            this.panel23.Controls.Add(this.txt_Lotherspecreliefcap_ly);
            this.panel23.Controls.Add(this.txt_Lspecreliefcap_ly);
            this.panel23.Controls.Add(this.txt_addunused_ly);
            this.panel23.Controls.Add(this.txt_totalloss_ly);
            this.panel23.Controls.Add(this.label239);
            this.panel23.Location = new System.Drawing.Point(496, 32);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(130, 233);
            this.panel23.TabIndex = 204;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.ForeColor = System.Drawing.Color.Green;
            this.label167.Location = new System.Drawing.Point(3, 29);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(13, 13);
            this.label167.TabIndex = 206;
            this.label167.Text = "€";
            // 
            // label270
            // 
            this.label270.AutoSize = true;
            this.label270.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label270.ForeColor = System.Drawing.Color.Green;
            this.label270.Location = new System.Drawing.Point(3, 183);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(13, 13);
            this.label270.TabIndex = 207;
            this.label270.Text = "€";
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.ForeColor = System.Drawing.Color.Green;
            this.label269.Location = new System.Drawing.Point(3, 160);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(13, 13);
            this.label269.TabIndex = 207;
            this.label269.Text = "€";
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ForeColor = System.Drawing.Color.Green;
            this.label166.Location = new System.Drawing.Point(3, 118);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(13, 13);
            this.label166.TabIndex = 207;
            this.label166.Text = "€";
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.ForeColor = System.Drawing.Color.Green;
            this.label164.Location = new System.Drawing.Point(3, 206);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(13, 13);
            this.label164.TabIndex = 208;
            this.label164.Text = "€";
            // 
            // txt_currentloss_ly
            // 
            this.txt_currentloss_ly.Location = new System.Drawing.Point(16, 26);
            this.txt_currentloss_ly.Name = "txt_currentloss_ly";
            this.txt_currentloss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_currentloss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_currentloss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_currentloss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_currentloss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_currentloss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_currentloss_ly.Properties.ReadOnly = true;
            this.txt_currentloss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_currentloss_ly.TabIndex = 204;
            this.txt_currentloss_ly.TabStop = false;
            // 
            // txt_Lotherspecreliefcap_ly
            // 
            this.txt_Lotherspecreliefcap_ly.Location = new System.Drawing.Point(16, 180);
            this.txt_Lotherspecreliefcap_ly.Name = "txt_Lotherspecreliefcap_ly";
            this.txt_Lotherspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lotherspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Lotherspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lotherspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lotherspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lotherspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lotherspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_Lotherspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_Lotherspecreliefcap_ly.TabIndex = 203;
            this.txt_Lotherspecreliefcap_ly.TabStop = false;
            // 
            // txt_Lspecreliefcap_ly
            // 
            this.txt_Lspecreliefcap_ly.Location = new System.Drawing.Point(16, 157);
            this.txt_Lspecreliefcap_ly.Name = "txt_Lspecreliefcap_ly";
            this.txt_Lspecreliefcap_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Lspecreliefcap_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Lspecreliefcap_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lspecreliefcap_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatString = "{0:#,###,##,#0}";
            this.txt_Lspecreliefcap_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.Mask.EditMask = "#,###,##,#0";
            this.txt_Lspecreliefcap_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_Lspecreliefcap_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_Lspecreliefcap_ly.Properties.ReadOnly = true;
            this.txt_Lspecreliefcap_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_Lspecreliefcap_ly.TabIndex = 203;
            this.txt_Lspecreliefcap_ly.TabStop = false;
            // 
            // txt_addunused_ly
            // 
            this.txt_addunused_ly.Location = new System.Drawing.Point(16, 115);
            this.txt_addunused_ly.Name = "txt_addunused_ly";
        }
    }
}
