using DevExpress.XtraEditors;
using PT_BusinessLayer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2020 : frm_Master
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart11()
        {
            label140.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(467, 22);
            label140.TabIndex = 93;
            label140.Text = "Adjustments made to Profit/Loss per Accounts";
            label142.AutoSize = true;
            label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label142.ForeColor = System.Drawing.Color.Black;
            label142.Location = new System.Drawing.Point(29, 208);
            label142.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(273, 17);
            label142.TabIndex = 108;
            label142.Text = "Net gain on sale of fixed / chargeable assets";
            label141.AutoSize = true;
            label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label141.ForeColor = System.Drawing.Color.Black;
            label141.Location = new System.Drawing.Point(29, 122);
            label141.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(106, 17);
            label141.TabIndex = 108;
            label141.Text = "Motor Expenses";
            // 
            // pnl_ExtractsAdjustedProfitComputation
            // 
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel20);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel2);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panelControl10);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label132);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label138);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label129);
            this.pnl_ExtractsAdjustedProfitComputation.Location = new System.Drawing.Point(13, 5422);
            this.pnl_ExtractsAdjustedProfitComputation.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_ExtractsAdjustedProfitComputation.Name = "pnl_ExtractsAdjustedProfitComputation";
            this.pnl_ExtractsAdjustedProfitComputation.Size = new System.Drawing.Size(1019, 160);
            this.pnl_ExtractsAdjustedProfitComputation.TabIndex = 207;
            this.pnl_ExtractsAdjustedProfitComputation.Visible = false;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label211);
            this.panel20.Controls.Add(this.label135);
            this.panel20.Controls.Add(this.label131);
            this.panel20.Controls.Add(this.txt_loss_cy);
            this.panel20.Controls.Add(this.txt_profit_cy);
            this.panel20.Location = new System.Drawing.Point(836, 48);
            this.panel20.Margin = new System.Windows.Forms.Padding(4);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(175, 107);
            this.panel20.TabIndex = 207;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Location = new System.Drawing.Point(12, 16);
            this.label211.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(97, 17);
            this.label211.TabIndex = 203;
            this.label211.Text = "Current Year";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(0, 75);
            this.label135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(16, 17);
            this.label135.TabIndex = 110;
            this.label135.Text = "€";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 46);
            this.label131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(16, 17);
            this.label131.TabIndex = 110;
            this.label131.Text = "€";
            // 
            // txt_loss_cy
            // 
            this.txt_loss_cy.Location = new System.Drawing.Point(17, 69);
            this.txt_loss_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_loss_cy.Name = "txt_loss_cy";
            this.txt_loss_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loss_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loss_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loss_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_loss_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_loss_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loss_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_loss_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loss_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_loss_cy.TabIndex = 2;
            this.txt_loss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_loss_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            this.txt_loss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_loss_cy.Leave += new System.EventHandler(this.txt_loss_cy_Leave);
            // 
            // txt_profit_cy
            // 
            this.txt_profit_cy.Location = new System.Drawing.Point(17, 41);
            this.txt_profit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_profit_cy.Name = "txt_profit_cy";
            this.txt_profit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_profit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_profit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_profit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_profit_cy.TabIndex = 1;
            this.txt_profit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profit_cy.TextChanged += new System.EventHandler(this.txt_profit_cy_TextChanged);
            this.txt_profit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profit_cy.Leave += new System.EventHandler(this.txt_profit_cy_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label212);
            this.panel2.Controls.Add(this.label210);
            this.panel2.Controls.Add(this.label209);
            this.panel2.Controls.Add(this.txt_loss_ly);
            this.panel2.Controls.Add(this.txt_profit_ly);
            this.panel2.Location = new System.Drawing.Point(644, 48);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(183, 106);
            this.panel2.TabIndex = 204;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label212.ForeColor = System.Drawing.Color.Black;
            this.label212.Location = new System.Drawing.Point(29, 16);
            this.label212.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(72, 17);
            this.label212.TabIndex = 202;
            this.label212.Text = "Last Year";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(5, 73);
            this.label210.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(16, 17);
            this.label210.TabIndex = 110;
            this.label210.Text = "€";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(7, 44);
            this.label209.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(16, 17);
            this.label209.TabIndex = 110;
            this.label209.Text = "€";
            // 
            // txt_loss_ly
            // 
            this.txt_loss_ly.Location = new System.Drawing.Point(27, 69);
            this.txt_loss_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_loss_ly.Name = "txt_loss_ly";
            this.txt_loss_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_loss_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_loss_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_loss_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_loss_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_loss_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_loss_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_loss_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_loss_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_loss_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_loss_ly.Properties.ReadOnly = true;
            this.txt_loss_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_loss_ly.TabIndex = 109;
            this.txt_loss_ly.TabStop = false;
            // 
            // txt_profit_ly
            // 
            this.txt_profit_ly.Location = new System.Drawing.Point(27, 41);
            this.txt_profit_ly.Margin = new System.Windows.Forms.Padding(4);
            this.txt_profit_ly.Name = "txt_profit_ly";
            this.txt_profit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_profit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_profit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_profit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_profit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_profit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_profit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_profit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_profit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_profit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_profit_ly.Properties.ReadOnly = true;
            this.txt_profit_ly.Size = new System.Drawing.Size(149, 22);
            this.txt_profit_ly.TabIndex = 109;
            this.txt_profit_ly.TabStop = false;
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl10.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl10.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.label126);
            this.panelControl10.Location = new System.Drawing.Point(3, 9);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1017, 31);
            this.panelControl10.TabIndex = 197;
            this.panelControl10.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
            // 
            // label126
            // 
            this.label126.BackColor = System.Drawing.Color.Transparent;
            this.label126.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label126.ForeColor = System.Drawing.Color.White;
            this.label126.Location = new System.Drawing.Point(4, 3);
            this.label126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(464, 21);
            this.label126.TabIndex = 93;
            this.label126.Text = "Extracts from Adjusted Net Profit/Loss Computation";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label132.ForeColor = System.Drawing.Color.Black;
            this.label132.Location = new System.Drawing.Point(28, 124);
            this.label132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(145, 17);
            this.label132.TabIndex = 108;
            this.label132.Text = "Net Loss per Accounts";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label138.ForeColor = System.Drawing.Color.Black;
            this.label138.Location = new System.Drawing.Point(21, 55);
            this.label138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(193, 17);
            this.label138.TabIndex = 108;
            this.label138.Text = "* Profit/Loss per Accounts\r\n";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label129.ForeColor = System.Drawing.Color.Black;
            this.label129.Location = new System.Drawing.Point(28, 95);
            this.label129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(150, 17);
            this.label129.TabIndex = 108;
            this.label129.Text = "Net Profit per Accounts";
            // 
            // pnl_CapitalAccountBalanceSheet
            // 
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.panel19);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label230);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label229);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label228);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.panel3);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.panelControl9);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label114);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label113);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label130);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label112);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label111);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label128);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label110);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label127);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label109);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label108);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label125);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label107);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label124);
            this.pnl_CapitalAccountBalanceSheet.Controls.Add(this.label106);
            this.pnl_CapitalAccountBalanceSheet.Location = new System.Drawing.Point(12, 4927);
            this.pnl_CapitalAccountBalanceSheet.Margin = new System.Windows.Forms.Padding(4);
            this.pnl_CapitalAccountBalanceSheet.Name = "pnl_CapitalAccountBalanceSheet";
            this.pnl_CapitalAccountBalanceSheet.Size = new System.Drawing.Size(1021, 485);
            this.pnl_CapitalAccountBalanceSheet.TabIndex = 206;
            this.pnl_CapitalAccountBalanceSheet.Visible = false;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label208);
            this.panel19.Controls.Add(this.label123);
            this.panel19.Controls.Add(this.label139);
            this.panel19.Controls.Add(this.label120);
            this.panel19.Controls.Add(this.label137);
            this.panel19.Controls.Add(this.label136);
            this.panel19.Controls.Add(this.label134);
            this.panel19.Controls.Add(this.label133);
            this.panel19.Controls.Add(this.label115);
            this.panel19.Controls.Add(this.txt_clientaccbalancedebit_cy);
            this.panel19.Controls.Add(this.txt_taxcreditors_cy);
            this.panel19.Controls.Add(this.txt_bankcredit_cy);
            this.panel19.Controls.Add(this.txt_creditorsaccruals_cy);
            this.panel19.Controls.Add(this.txt_assets_cy);
            this.panel19.Controls.Add(this.txt_clientaccbalancecredit_cy);
            this.panel19.Controls.Add(this.label122);
            this.panel19.Controls.Add(this.label119);
            this.panel19.Controls.Add(this.txt_assetsneg_cy);
            this.panel19.Controls.Add(this.label121);
            this.panel19.Controls.Add(this.label118);
            this.panel19.Controls.Add(this.label117);
            this.panel19.Controls.Add(this.label116);
            this.panel19.Controls.Add(this.txt_debtors_cy);
            this.panel19.Controls.Add(this.txt_closingbalance_cy);
            this.panel19.Controls.Add(this.txt_stock_cy);
            this.panel19.Controls.Add(this.txt_drawings_cy);
            this.panel19.Controls.Add(this.txt_bankdebit_cy);
            this.panel19.Controls.Add(this.txt_closingbalanceneg_cy);
            this.panel19.Controls.Add(this.txt_capitalintroduced_cy);
            this.panel19.Location = new System.Drawing.Point(835, 43);
            this.panel19.Margin = new System.Windows.Forms.Padding(4);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(179, 438);
            this.panel19.TabIndex = 235;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label208.ForeColor = System.Drawing.Color.Black;
            this.label208.Location = new System.Drawing.Point(15, 4);
            this.label208.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(97, 17);
            this.label208.TabIndex = 234;
            this.label208.Text = "Current Year";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label123.ForeColor = System.Drawing.Color.Green;
            this.label123.Location = new System.Drawing.Point(1, 265);
            this.label123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(16, 17);
            this.label123.TabIndex = 224;
            this.label123.Text = "€";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label139.ForeColor = System.Drawing.Color.Green;
            this.label139.Location = new System.Drawing.Point(1, 352);
            this.label139.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(16, 17);
            this.label139.TabIndex = 223;
            this.label139.Text = "€";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label120.ForeColor = System.Drawing.Color.Green;
            this.label120.Location = new System.Drawing.Point(1, 237);
            this.label120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(16, 17);
            this.label120.TabIndex = 226;
            this.label120.Text = "€";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label137.ForeColor = System.Drawing.Color.Green;
            this.label137.Location = new System.Drawing.Point(1, 409);
            this.label137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(16, 17);
            this.label137.TabIndex = 225;
            this.label137.Text = "€";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label136.ForeColor = System.Drawing.Color.Green;
            this.label136.Location = new System.Drawing.Point(1, 323);
            this.label136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(16, 17);
            this.label136.TabIndex = 221;
            this.label136.Text = "€";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label134.ForeColor = System.Drawing.Color.Green;
            this.label134.Location = new System.Drawing.Point(1, 381);
            this.label134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(16, 17);
            this.label134.TabIndex = 222;
            this.label134.Text = "€";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label133.ForeColor = System.Drawing.Color.Green;
            this.label133.Location = new System.Drawing.Point(1, 294);
            this.label133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(16, 17);
            this.label133.TabIndex = 228;
            this.label133.Text = "€";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label115.ForeColor = System.Drawing.Color.Green;
            this.label115.Location = new System.Drawing.Point(1, 34);
            this.label115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(16, 17);
            this.label115.TabIndex = 229;
            this.label115.Text = "€";
            // 
            // txt_clientaccbalancedebit_cy
            // 
            this.txt_clientaccbalancedebit_cy.Location = new System.Drawing.Point(19, 260);
            this.txt_clientaccbalancedebit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_clientaccbalancedebit_cy.Name = "txt_clientaccbalancedebit_cy";
            this.txt_clientaccbalancedebit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clientaccbalancedebit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_clientaccbalancedebit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_clientaccbalancedebit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancedebit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_clientaccbalancedebit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancedebit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_clientaccbalancedebit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_clientaccbalancedebit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_clientaccbalancedebit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clientaccbalancedebit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_clientaccbalancedebit_cy.TabIndex = 9;
            this.txt_clientaccbalancedebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_clientaccbalancedebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_clientaccbalancedebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_clientaccbalancedebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_taxcreditors_cy
            // 
            this.txt_taxcreditors_cy.Location = new System.Drawing.Point(19, 347);
            this.txt_taxcreditors_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_taxcreditors_cy.Name = "txt_taxcreditors_cy";
            this.txt_taxcreditors_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_taxcreditors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_taxcreditors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxcreditors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcreditors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_taxcreditors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_taxcreditors_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_taxcreditors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_taxcreditors_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_taxcreditors_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_taxcreditors_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_taxcreditors_cy.TabIndex = 12;
            this.txt_taxcreditors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_taxcreditors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_taxcreditors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_taxcreditors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_bankcredit_cy
            // 
            this.txt_bankcredit_cy.Location = new System.Drawing.Point(19, 231);
            this.txt_bankcredit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_bankcredit_cy.Name = "txt_bankcredit_cy";
            this.txt_bankcredit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bankcredit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bankcredit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bankcredit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankcredit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bankcredit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankcredit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bankcredit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bankcredit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bankcredit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bankcredit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_bankcredit_cy.TabIndex = 8;
            this.txt_bankcredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_bankcredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_bankcredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_bankcredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_creditorsaccruals_cy
            // 
            this.txt_creditorsaccruals_cy.Location = new System.Drawing.Point(19, 318);
            this.txt_creditorsaccruals_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_creditorsaccruals_cy.Name = "txt_creditorsaccruals_cy";
            this.txt_creditorsaccruals_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_creditorsaccruals_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_creditorsaccruals_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_creditorsaccruals_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_creditorsaccruals_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_creditorsaccruals_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_creditorsaccruals_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_creditorsaccruals_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_creditorsaccruals_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_creditorsaccruals_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_creditorsaccruals_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_creditorsaccruals_cy.TabIndex = 11;
            this.txt_creditorsaccruals_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_creditorsaccruals_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_creditorsaccruals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_creditorsaccruals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_assets_cy
            // 
            this.txt_assets_cy.Location = new System.Drawing.Point(19, 375);
            this.txt_assets_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_assets_cy.Name = "txt_assets_cy";
            this.txt_assets_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_assets_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_assets_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_assets_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assets_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_assets_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assets_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_assets_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_assets_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_assets_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assets_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_assets_cy.TabIndex = 13;
            this.txt_assets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_assets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_assets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_assets_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_clientaccbalancecredit_cy
            // 
            this.txt_clientaccbalancecredit_cy.Location = new System.Drawing.Point(19, 289);
            this.txt_clientaccbalancecredit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_clientaccbalancecredit_cy.Name = "txt_clientaccbalancecredit_cy";
            this.txt_clientaccbalancecredit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_clientaccbalancecredit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_clientaccbalancecredit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_clientaccbalancecredit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancecredit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_clientaccbalancecredit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_clientaccbalancecredit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_clientaccbalancecredit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_clientaccbalancecredit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_clientaccbalancecredit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_clientaccbalancecredit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_clientaccbalancecredit_cy.TabIndex = 10;
            this.txt_clientaccbalancecredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_clientaccbalancecredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_clientaccbalancecredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_clientaccbalancecredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label122.ForeColor = System.Drawing.Color.Green;
            this.label122.Location = new System.Drawing.Point(1, 179);
            this.label122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(16, 17);
            this.label122.TabIndex = 227;
            this.label122.Text = "€";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label119.ForeColor = System.Drawing.Color.Green;
            this.label119.Location = new System.Drawing.Point(1, 150);
            this.label119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(16, 17);
            this.label119.TabIndex = 230;
            this.label119.Text = "€";
            // 
            // txt_assetsneg_cy
            // 
            this.txt_assetsneg_cy.Location = new System.Drawing.Point(19, 404);
            this.txt_assetsneg_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_assetsneg_cy.Name = "txt_assetsneg_cy";
            this.txt_assetsneg_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_assetsneg_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_assetsneg_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_assetsneg_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assetsneg_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_assetsneg_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_assetsneg_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_assetsneg_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_assetsneg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_assetsneg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_assetsneg_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_assetsneg_cy.TabIndex = 14;
            this.txt_assetsneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_assetsneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_assetsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_assetsneg_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label121.ForeColor = System.Drawing.Color.Green;
            this.label121.Location = new System.Drawing.Point(1, 92);
            this.label121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(16, 17);
            this.label121.TabIndex = 233;
            this.label121.Text = "€";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label118.ForeColor = System.Drawing.Color.Green;
            this.label118.Location = new System.Drawing.Point(1, 63);
            this.label118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(16, 17);
            this.label118.TabIndex = 232;
            this.label118.Text = "€";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label117.ForeColor = System.Drawing.Color.Green;
            this.label117.Location = new System.Drawing.Point(1, 208);
            this.label117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(16, 17);
            this.label117.TabIndex = 231;
            this.label117.Text = "€";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label116.ForeColor = System.Drawing.Color.Green;
            this.label116.Location = new System.Drawing.Point(1, 122);
            this.label116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(16, 17);
            this.label116.TabIndex = 220;
            this.label116.Text = "€";
            // 
            // txt_debtors_cy
            // 
            this.txt_debtors_cy.Location = new System.Drawing.Point(19, 174);
            this.txt_debtors_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_debtors_cy.Name = "txt_debtors_cy";
            this.txt_debtors_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_debtors_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_debtors_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_debtors_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_debtors_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_debtors_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_debtors_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_debtors_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_debtors_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_debtors_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_debtors_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_debtors_cy.TabIndex = 6;
            this.txt_debtors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_debtors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_debtors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_debtors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_closingbalance_cy
            // 
            this.txt_closingbalance_cy.Location = new System.Drawing.Point(19, 86);
            this.txt_closingbalance_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_closingbalance_cy.Name = "txt_closingbalance_cy";
            this.txt_closingbalance_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_closingbalance_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_closingbalance_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalance_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalance_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalance_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalance_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_closingbalance_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_closingbalance_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_closingbalance_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_closingbalance_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_closingbalance_cy.TabIndex = 3;
            this.txt_closingbalance_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_closingbalance_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_closingbalance_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_closingbalance_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_stock_cy
            // 
            this.txt_stock_cy.Location = new System.Drawing.Point(19, 145);
            this.txt_stock_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_stock_cy.Name = "txt_stock_cy";
            this.txt_stock_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_stock_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_stock_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stock_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stock_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_stock_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_stock_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_stock_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_stock_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_stock_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_stock_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_stock_cy.TabIndex = 5;
            this.txt_stock_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_stock_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_stock_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_stock_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_drawings_cy
            // 
            this.txt_drawings_cy.Location = new System.Drawing.Point(19, 58);
            this.txt_drawings_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_drawings_cy.Name = "txt_drawings_cy";
            this.txt_drawings_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_drawings_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_drawings_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_drawings_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_drawings_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_drawings_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_drawings_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_drawings_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_drawings_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_drawings_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_drawings_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_drawings_cy.TabIndex = 2;
            this.txt_drawings_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_drawings_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_drawings_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_drawings_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_bankdebit_cy
            // 
            this.txt_bankdebit_cy.Location = new System.Drawing.Point(19, 203);
            this.txt_bankdebit_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_bankdebit_cy.Name = "txt_bankdebit_cy";
            this.txt_bankdebit_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_bankdebit_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_bankdebit_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bankdebit_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankdebit_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_bankdebit_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_bankdebit_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_bankdebit_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_bankdebit_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_bankdebit_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_bankdebit_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_bankdebit_cy.TabIndex = 7;
            this.txt_bankdebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_bankdebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_bankdebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_bankdebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_closingbalanceneg_cy
            // 
            this.txt_closingbalanceneg_cy.Location = new System.Drawing.Point(19, 116);
            this.txt_closingbalanceneg_cy.Margin = new System.Windows.Forms.Padding(4);
            this.txt_closingbalanceneg_cy.Name = "txt_closingbalanceneg_cy";
            this.txt_closingbalanceneg_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_closingbalanceneg_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_closingbalanceneg_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalanceneg_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalanceneg_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_closingbalanceneg_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_closingbalanceneg_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_closingbalanceneg_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_closingbalanceneg_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_closingbalanceneg_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_closingbalanceneg_cy.Size = new System.Drawing.Size(149, 22);
            this.txt_closingbalanceneg_cy.TabIndex = 4;
            this.txt_closingbalanceneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_closingbalanceneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
        }
    }
}
