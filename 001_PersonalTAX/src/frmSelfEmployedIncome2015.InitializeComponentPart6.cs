using System;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2015 : frm_Master
    {
        #region Windows Form Designer generated code

#pragma warning disable CA1001
#pragma warning restore CA1001

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponentPart6()
        {
            this.txt_stockrelief666_ly.Properties.ReadOnly = true;
            this.txt_stockrelief666_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_stockrelief666_ly.TabIndex = 109;
            this.txt_stockrelief666_ly.TabStop = false;
            // 
            // txt_losssaleassets_ly
            // 
            this.txt_losssaleassets_ly.Location = new System.Drawing.Point(20, 114);
            this.txt_losssaleassets_ly.Name = "txt_losssaleassets_ly";
            this.txt_losssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_losssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_losssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_losssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_losssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_losssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_losssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_losssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_losssaleassets_ly.Properties.ReadOnly = true;
            this.txt_losssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_losssaleassets_ly.TabIndex = 109;
            this.txt_losssaleassets_ly.TabStop = false;
            // 
            // txt_donation_ly
            // 
            this.txt_donation_ly.Location = new System.Drawing.Point(20, 48);
            this.txt_donation_ly.Name = "txt_donation_ly";
            this.txt_donation_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_donation_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_donation_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_donation_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_donation_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donation_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_donation_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_donation_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_donation_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_donation_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_donation_ly.Properties.ReadOnly = true;
            this.txt_donation_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_donation_ly.TabIndex = 109;
            this.txt_donation_ly.TabStop = false;
            // 
            // txt_gainssaleassets_ly
            // 
            this.txt_gainssaleassets_ly.Location = new System.Drawing.Point(20, 92);
            this.txt_gainssaleassets_ly.Name = "txt_gainssaleassets_ly";
            this.txt_gainssaleassets_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_gainssaleassets_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_gainssaleassets_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_gainssaleassets_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_gainssaleassets_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_gainssaleassets_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_gainssaleassets_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_gainssaleassets_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_gainssaleassets_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_gainssaleassets_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_gainssaleassets_ly.Properties.ReadOnly = true;
            this.txt_gainssaleassets_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_gainssaleassets_ly.TabIndex = 109;
            this.txt_gainssaleassets_ly.TabStop = false;
            // 
            // txt_motorexpenseless250_ly
            // 
            this.txt_motorexpenseless250_ly.Location = new System.Drawing.Point(20, 26);
            this.txt_motorexpenseless250_ly.Name = "txt_motorexpenseless250_ly";
            this.txt_motorexpenseless250_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_motorexpenseless250_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_motorexpenseless250_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_motorexpenseless250_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_motorexpenseless250_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motorexpenseless250_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_motorexpenseless250_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_motorexpenseless250_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_motorexpenseless250_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_motorexpenseless250_ly.Properties.ReadOnly = true;
            this.txt_motorexpenseless250_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_motorexpenseless250_ly.TabIndex = 109;
            this.txt_motorexpenseless250_ly.TabStop = false;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.ForeColor = System.Drawing.Color.Black;
            this.label145.Location = new System.Drawing.Point(22, 107);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(114, 13);
            this.label145.TabIndex = 108;
            this.label145.Text = "Light, Heat and Phone";
            // 
            // label281
            // 
            this.label281.AutoSize = true;
            this.label281.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label281.ForeColor = System.Drawing.Color.Black;
            this.label281.Location = new System.Drawing.Point(22, 217);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(166, 13);
            this.label281.TabIndex = 108;
            this.label281.Text = "Stock relief claimed under S 667C";
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.ForeColor = System.Drawing.Color.Black;
            this.label280.Location = new System.Drawing.Point(22, 195);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(165, 13);
            this.label280.TabIndex = 108;
            this.label280.Text = "Stock relief claimed under S 667B";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.ForeColor = System.Drawing.Color.Black;
            this.label279.Location = new System.Drawing.Point(22, 173);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(159, 13);
            this.label279.TabIndex = 108;
            this.label279.Text = "Stock relief claimed under S 666";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.ForeColor = System.Drawing.Color.Black;
            this.label144.Location = new System.Drawing.Point(22, 151);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(219, 13);
            this.label144.TabIndex = 108;
            this.label144.Text = "Net loss on sale of fixed / chargeable assets";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.ForeColor = System.Drawing.Color.Black;
            this.label143.Location = new System.Drawing.Point(22, 85);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(246, 13);
            this.label143.TabIndex = 108;
            this.label143.Text = "Donations (Political and Charitable)/Entertainment";
            // 
            // panelControl11
            // 
            this.panelControl11.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl11.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl11.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl11.Appearance.Options.UseBackColor = true;
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.label140);
            this.panelControl11.Location = new System.Drawing.Point(2, 3);
            this.panelControl11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(763, 24);
            this.panelControl11.TabIndex = 196;
            // 
            // label140
            // 
            this.label140.BackColor = System.Drawing.Color.Transparent;
            this.label140.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label140.ForeColor = System.Drawing.Color.White;
            this.label140.Location = new System.Drawing.Point(2, 2);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(350, 17);
            this.label140.TabIndex = 93;
            this.label140.Text = "Adjustments made to Profit/Loss per Accounts";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(22, 129);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(221, 13);
            this.label142.TabIndex = 108;
            this.label142.Text = "Net gain on sale of fixed / chargeable assets";
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label141.ForeColor = System.Drawing.Color.Black;
            this.label141.Location = new System.Drawing.Point(22, 63);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(84, 13);
            this.label141.TabIndex = 108;
            this.label141.Text = "Motor Expenses";
            // 
            // pnl_ExtractsAdjustedProfitComputation
            // 
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel20);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label232);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label231);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panel2);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.panelControl10);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label132);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label138);
            this.pnl_ExtractsAdjustedProfitComputation.Controls.Add(this.label129);
            this.pnl_ExtractsAdjustedProfitComputation.Location = new System.Drawing.Point(6, 3097);
            this.pnl_ExtractsAdjustedProfitComputation.Name = "pnl_ExtractsAdjustedProfitComputation";
            this.pnl_ExtractsAdjustedProfitComputation.Size = new System.Drawing.Size(763, 122);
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
            this.panel20.Location = new System.Drawing.Point(635, 39);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(127, 80);
            this.panel20.TabIndex = 207;
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label211.ForeColor = System.Drawing.Color.Black;
            this.label211.Location = new System.Drawing.Point(9, 12);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(79, 13);
            this.label211.TabIndex = 203;
            this.label211.Text = "Current Year";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label135.ForeColor = System.Drawing.Color.Green;
            this.label135.Location = new System.Drawing.Point(0, 57);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(13, 13);
            this.label135.TabIndex = 110;
            this.label135.Text = "€";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label131.ForeColor = System.Drawing.Color.Green;
            this.label131.Location = new System.Drawing.Point(0, 35);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(13, 13);
            this.label131.TabIndex = 110;
            this.label131.Text = "€";
            // 
            // txt_loss_cy
            // 
            this.txt_loss_cy.Location = new System.Drawing.Point(13, 53);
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
            this.txt_loss_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_loss_cy.TabIndex = 2;
            this.txt_loss_cy.Leave += new System.EventHandler(this.txt_loss_cy_Leave);
            this.txt_loss_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_loss_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_loss_cy.TextChanged += new System.EventHandler(this.txt_loss_cy_TextChanged);
            // 
            // txt_profit_cy
            // 
            this.txt_profit_cy.Location = new System.Drawing.Point(13, 31);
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
            this.txt_profit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_profit_cy.TabIndex = 1;
            this.txt_profit_cy.Leave += new System.EventHandler(this.txt_profit_cy_Leave);
            this.txt_profit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_profit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_profit_cy.TextChanged += new System.EventHandler(this.txt_profit_cy_TextChanged);
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ForeColor = System.Drawing.Color.Black;
            this.label232.Location = new System.Drawing.Point(7, 97);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(13, 13);
            this.label232.TabIndex = 206;
            this.label232.Text = "*";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.ForeColor = System.Drawing.Color.Black;
            this.label231.Location = new System.Drawing.Point(7, 75);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(13, 13);
            this.label231.TabIndex = 205;
            this.label231.Text = "*";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label212);
            this.panel2.Controls.Add(this.label210);
            this.panel2.Controls.Add(this.label209);
            this.panel2.Controls.Add(this.txt_loss_ly);
            this.panel2.Controls.Add(this.txt_profit_ly);
            this.panel2.Location = new System.Drawing.Point(484, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(138, 81);
            this.panel2.TabIndex = 204;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label212.ForeColor = System.Drawing.Color.Black;
            this.label212.Location = new System.Drawing.Point(22, 14);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(60, 13);
            this.label212.TabIndex = 202;
            this.label212.Text = "Last Year";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.ForeColor = System.Drawing.Color.Green;
            this.label210.Location = new System.Drawing.Point(11, 59);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(13, 13);
            this.label210.TabIndex = 110;
            this.label210.Text = "€";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.ForeColor = System.Drawing.Color.Green;
            this.label209.Location = new System.Drawing.Point(11, 37);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(13, 13);
            this.label209.TabIndex = 110;
            this.label209.Text = "€";
            // 
            // txt_loss_ly
            // 
            this.txt_loss_ly.Location = new System.Drawing.Point(24, 55);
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
            this.txt_loss_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_loss_ly.TabIndex = 109;
            this.txt_loss_ly.TabStop = false;
            // 
            // txt_profit_ly
            // 
            this.txt_profit_ly.Location = new System.Drawing.Point(24, 33);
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
            this.txt_profit_ly.Size = new System.Drawing.Size(112, 20);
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
            this.panelControl10.Location = new System.Drawing.Point(2, 7);
            this.panelControl10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(763, 24);
            this.panelControl10.TabIndex = 197;
            // 
            // label126
            // 
            this.label126.BackColor = System.Drawing.Color.Transparent;
            this.label126.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label126.ForeColor = System.Drawing.Color.White;
            this.label126.Location = new System.Drawing.Point(3, 2);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(292, 16);
            this.label126.TabIndex = 93;
            this.label126.Text = "Extracts from Adjusted Profit Computation";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label132.ForeColor = System.Drawing.Color.Black;
            this.label132.Location = new System.Drawing.Point(22, 95);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(114, 13);
            this.label132.TabIndex = 108;
            this.label132.Text = "Net Loss per Accounts";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label138.ForeColor = System.Drawing.Color.Black;
            this.label138.Location = new System.Drawing.Point(22, 42);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(69, 13);
            this.label138.TabIndex = 108;
            this.label138.Text = "Profit/Loss";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label129.ForeColor = System.Drawing.Color.Black;
            this.label129.Location = new System.Drawing.Point(22, 73);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(119, 13);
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
            this.pnl_CapitalAccountBalanceSheet.Location = new System.Drawing.Point(6, 2697);
            this.pnl_CapitalAccountBalanceSheet.Name = "pnl_CapitalAccountBalanceSheet";
            this.pnl_CapitalAccountBalanceSheet.Size = new System.Drawing.Size(763, 371);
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
            this.panel19.Location = new System.Drawing.Point(635, 33);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(127, 335);
            this.panel19.TabIndex = 235;
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label208.ForeColor = System.Drawing.Color.Black;
            this.label208.Location = new System.Drawing.Point(11, 3);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(79, 13);
            this.label208.TabIndex = 234;
            this.label208.Text = "Current Year";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label123.ForeColor = System.Drawing.Color.Green;
            this.label123.Location = new System.Drawing.Point(1, 203);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(13, 13);
            this.label123.TabIndex = 224;
            this.label123.Text = "€";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label139.ForeColor = System.Drawing.Color.Green;
            this.label139.Location = new System.Drawing.Point(1, 269);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(13, 13);
            this.label139.TabIndex = 223;
            this.label139.Text = "€";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label120.ForeColor = System.Drawing.Color.Green;
            this.label120.Location = new System.Drawing.Point(1, 181);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(13, 13);
            this.label120.TabIndex = 226;
            this.label120.Text = "€";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.ForeColor = System.Drawing.Color.Green;
            this.label137.Location = new System.Drawing.Point(1, 313);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(13, 13);
            this.label137.TabIndex = 225;
            this.label137.Text = "€";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label136.ForeColor = System.Drawing.Color.Green;
            this.label136.Location = new System.Drawing.Point(1, 247);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(13, 13);
            this.label136.TabIndex = 221;
            this.label136.Text = "€";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label134.ForeColor = System.Drawing.Color.Green;
            this.label134.Location = new System.Drawing.Point(1, 291);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(13, 13);
            this.label134.TabIndex = 222;
            this.label134.Text = "€";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label133.ForeColor = System.Drawing.Color.Green;
            this.label133.Location = new System.Drawing.Point(1, 225);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(13, 13);
            this.label133.TabIndex = 228;
            this.label133.Text = "€";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label115.ForeColor = System.Drawing.Color.Green;
            this.label115.Location = new System.Drawing.Point(1, 26);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(13, 13);
            this.label115.TabIndex = 229;
            this.label115.Text = "€";
            // 
            // txt_clientaccbalancedebit_cy
            // 
            this.txt_clientaccbalancedebit_cy.Location = new System.Drawing.Point(14, 199);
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
            this.txt_clientaccbalancedebit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancedebit_cy.TabIndex = 9;
            this.txt_clientaccbalancedebit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_clientaccbalancedebit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_clientaccbalancedebit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_clientaccbalancedebit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_taxcreditors_cy
            // 
            this.txt_taxcreditors_cy.Location = new System.Drawing.Point(14, 265);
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
            this.txt_taxcreditors_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_taxcreditors_cy.TabIndex = 12;
            this.txt_taxcreditors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_taxcreditors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_taxcreditors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_taxcreditors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_bankcredit_cy
            // 
            this.txt_bankcredit_cy.Location = new System.Drawing.Point(14, 177);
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
            this.txt_bankcredit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_bankcredit_cy.TabIndex = 8;
            this.txt_bankcredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_bankcredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_bankcredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_bankcredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_creditorsaccruals_cy
            // 
            this.txt_creditorsaccruals_cy.Location = new System.Drawing.Point(14, 243);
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
            this.txt_creditorsaccruals_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_creditorsaccruals_cy.TabIndex = 11;
            this.txt_creditorsaccruals_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_creditorsaccruals_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_creditorsaccruals_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_creditorsaccruals_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_assets_cy
            // 
            this.txt_assets_cy.Location = new System.Drawing.Point(14, 287);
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
            this.txt_assets_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_assets_cy.TabIndex = 13;
            this.txt_assets_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_assets_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_assets_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_assets_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_clientaccbalancecredit_cy
            // 
            this.txt_clientaccbalancecredit_cy.Location = new System.Drawing.Point(14, 221);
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
            this.txt_clientaccbalancecredit_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_clientaccbalancecredit_cy.TabIndex = 10;
            this.txt_clientaccbalancecredit_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_clientaccbalancecredit_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_clientaccbalancecredit_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_clientaccbalancecredit_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.ForeColor = System.Drawing.Color.Green;
            this.label122.Location = new System.Drawing.Point(1, 137);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(13, 13);
            this.label122.TabIndex = 227;
            this.label122.Text = "€";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.ForeColor = System.Drawing.Color.Green;
            this.label119.Location = new System.Drawing.Point(1, 115);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(13, 13);
            this.label119.TabIndex = 230;
            this.label119.Text = "€";
            // 
            // txt_assetsneg_cy
            // 
            this.txt_assetsneg_cy.Location = new System.Drawing.Point(14, 309);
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
            this.txt_assetsneg_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_assetsneg_cy.TabIndex = 14;
            this.txt_assetsneg_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_assetsneg_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_assetsneg_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_assetsneg_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.ForeColor = System.Drawing.Color.Green;
            this.label121.Location = new System.Drawing.Point(1, 70);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(13, 13);
            this.label121.TabIndex = 233;
            this.label121.Text = "€";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.ForeColor = System.Drawing.Color.Green;
            this.label118.Location = new System.Drawing.Point(1, 48);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(13, 13);
            this.label118.TabIndex = 232;
            this.label118.Text = "€";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label117.ForeColor = System.Drawing.Color.Green;
            this.label117.Location = new System.Drawing.Point(1, 159);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(13, 13);
            this.label117.TabIndex = 231;
            this.label117.Text = "€";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.ForeColor = System.Drawing.Color.Green;
            this.label116.Location = new System.Drawing.Point(1, 93);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(13, 13);
            this.label116.TabIndex = 220;
            this.label116.Text = "€";
            // 
            // txt_debtors_cy
            // 
            this.txt_debtors_cy.Location = new System.Drawing.Point(14, 133);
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
            this.txt_debtors_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_debtors_cy.TabIndex = 6;
            this.txt_debtors_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_debtors_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_debtors_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_debtors_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_closingbalance_cy
            // 
            this.txt_closingbalance_cy.Location = new System.Drawing.Point(14, 66);
            this.txt_closingbalance_cy.Name = "txt_closingbalance_cy";
        }

        #endregion
    }
}
