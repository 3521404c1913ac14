/*
 * Lays out the income, trading, accounts-extract and withholding-tax panels, setting numeric masks
 * and shared event handlers.
 */
#region Using Directives
using DevExpress.XtraEditors;
using System.Windows.Forms;
#endregion

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2011 : frm_Master
    {
        /// <summary>
        /// The current-year boxes share the same handlers, and the last-year boxes are read-only.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.txt_purchases_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_purchases_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_purchases_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_purchases_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_purchases_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_purchases_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_purchases_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_purchases_cy.TabIndex = 4;
            this.txt_purchases_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_purchases_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_purchases_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_purchases_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label224
            // 
            this.label224.AutoSize = true;
            this.label224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label224.ForeColor = System.Drawing.Color.Black;
            this.label224.Location = new System.Drawing.Point(7, 70);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(13, 13);
            this.label224.TabIndex = 203;
            this.label224.Text = "*";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label180);
            this.panel5.Controls.Add(this.label179);
            this.panel5.Controls.Add(this.label178);
            this.panel5.Controls.Add(this.txt_tradeprofit_ly);
            this.panel5.Controls.Add(this.txt_purchases_ly);
            this.panel5.Location = new System.Drawing.Point(485, 26);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(143, 69);
            this.panel5.TabIndex = 202;
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label180.ForeColor = System.Drawing.Color.Black;
            this.label180.Location = new System.Drawing.Point(27, 2);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(60, 13);
            this.label180.TabIndex = 200;
            this.label180.Text = "Last Year";
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label179.ForeColor = System.Drawing.Color.Green;
            this.label179.Location = new System.Drawing.Point(16, 46);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(13, 13);
            this.label179.TabIndex = 110;
            this.label179.Text = "€";
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label178.ForeColor = System.Drawing.Color.Green;
            this.label178.Location = new System.Drawing.Point(16, 24);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(13, 13);
            this.label178.TabIndex = 110;
            this.label178.Text = "€";
            // 
            // txt_tradeprofit_ly
            // 
            this.txt_tradeprofit_ly.Location = new System.Drawing.Point(29, 42);
            this.txt_tradeprofit_ly.Name = "txt_tradeprofit_ly";
            this.txt_tradeprofit_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_tradeprofit_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_tradeprofit_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_tradeprofit_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_tradeprofit_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_tradeprofit_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tradeprofit_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_tradeprofit_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_tradeprofit_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_tradeprofit_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_tradeprofit_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_tradeprofit_ly.Properties.ReadOnly = true;
            this.txt_tradeprofit_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_tradeprofit_ly.TabIndex = 109;
            this.txt_tradeprofit_ly.TabStop = false;
            // 
            // txt_purchases_ly
            // 
            this.txt_purchases_ly.Location = new System.Drawing.Point(29, 20);
            this.txt_purchases_ly.Name = "txt_purchases_ly";
            this.txt_purchases_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_purchases_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_purchases_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_purchases_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_purchases_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_purchases_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_purchases_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_purchases_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_purchases_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_purchases_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_purchases_ly.Properties.ReadOnly = true;
            this.txt_purchases_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_purchases_ly.TabIndex = 109;
            this.txt_purchases_ly.TabStop = false;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Location = new System.Drawing.Point(22, 68);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(107, 13);
            this.label83.TabIndex = 108;
            this.label83.Text = "Gross Trading Profits";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Location = new System.Drawing.Point(22, 46);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(59, 13);
            this.label82.TabIndex = 108;
            this.label82.Text = "Purchases ";
            // 
            // panelControl7
            // 
            this.panelControl7.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl7.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl7.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl7.Appearance.Options.UseBackColor = true;
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.label81);
            this.panelControl7.Location = new System.Drawing.Point(2, 0);
            this.panelControl7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(763, 24);
            this.panelControl7.TabIndex = 196;
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.White;
            this.label81.Location = new System.Drawing.Point(4, 2);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(178, 21);
            this.label81.TabIndex = 93;
            this.label81.Text = "Trading Account Items";
            // 
            // pnl_Income
            // 
            this.pnl_Income.Controls.Add(this.btn_ExtractFromAccounts);
            this.pnl_Income.Controls.Add(this.panel16);
            this.pnl_Income.Controls.Add(this.label223);
            this.pnl_Income.Controls.Add(this.label222);
            this.pnl_Income.Controls.Add(this.label221);
            this.pnl_Income.Controls.Add(this.panel6);
            this.pnl_Income.Controls.Add(this.label79);
            this.pnl_Income.Controls.Add(this.label77);
            this.pnl_Income.Controls.Add(this.label75);
            this.pnl_Income.Controls.Add(this.panelControl6);
            this.pnl_Income.Location = new System.Drawing.Point(6, 1910);
            this.pnl_Income.Name = "pnl_Income";
            this.pnl_Income.Size = new System.Drawing.Size(763, 116);
            this.pnl_Income.TabIndex = 203;
            this.pnl_Income.Visible = false;
            // 
            // btn_ExtractFromAccounts
            // 
            this.btn_ExtractFromAccounts.Enabled = false;
            this.btn_ExtractFromAccounts.Location = new System.Drawing.Point(209, 28);
            this.btn_ExtractFromAccounts.Name = "btn_ExtractFromAccounts";
            this.btn_ExtractFromAccounts.Size = new System.Drawing.Size(145, 23);
            this.btn_ExtractFromAccounts.TabIndex = 206;
            this.btn_ExtractFromAccounts.Text = "Extracts from Accounts";
            this.btn_ExtractFromAccounts.Click += new System.EventHandler(this.btn_ExtractFromAccounts_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label176);
            this.panel16.Controls.Add(this.label80);
            this.panel16.Controls.Add(this.label78);
            this.panel16.Controls.Add(this.label76);
            this.panel16.Controls.Add(this.txt_otherincome_cy);
            this.panel16.Controls.Add(this.txt_govnreceipts_cy);
            this.panel16.Controls.Add(this.txt_sales_cy);
            this.panel16.Location = new System.Drawing.Point(635, 28);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(126, 86);
            this.panel16.TabIndex = 204;
            // 
            // label176
            // 
            this.label176.AutoSize = true;
            this.label176.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label176.ForeColor = System.Drawing.Color.Black;
            this.label176.Location = new System.Drawing.Point(11, 1);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(79, 13);
            this.label176.TabIndex = 201;
            this.label176.Text = "Current Year";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Green;
            this.label80.Location = new System.Drawing.Point(0, 66);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(13, 13);
            this.label80.TabIndex = 110;
            this.label80.Text = "€";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.Green;
            this.label78.Location = new System.Drawing.Point(0, 44);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(13, 13);
            this.label78.TabIndex = 110;
            this.label78.Text = "€";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.Green;
            this.label76.Location = new System.Drawing.Point(0, 22);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(13, 13);
            this.label76.TabIndex = 110;
            this.label76.Text = "€";
            // 
            // txt_otherincome_cy
            // 
            this.txt_otherincome_cy.Location = new System.Drawing.Point(13, 63);
            this.txt_otherincome_cy.Name = "txt_otherincome_cy";
            this.txt_otherincome_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherincome_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherincome_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherincome_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherincome_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_otherincome_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherincome_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_otherincome_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherincome_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_otherincome_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherincome_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_otherincome_cy.TabIndex = 3;
            this.txt_otherincome_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_otherincome_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_otherincome_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherincome_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_govnreceipts_cy
            // 
            this.txt_govnreceipts_cy.Location = new System.Drawing.Point(13, 41);
            this.txt_govnreceipts_cy.Name = "txt_govnreceipts_cy";
            this.txt_govnreceipts_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_govnreceipts_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_govnreceipts_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_govnreceipts_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_govnreceipts_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_govnreceipts_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_govnreceipts_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_govnreceipts_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_govnreceipts_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_govnreceipts_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_govnreceipts_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_govnreceipts_cy.TabIndex = 2;
            this.txt_govnreceipts_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_govnreceipts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_govnreceipts_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_govnreceipts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_sales_cy
            // 
            this.txt_sales_cy.Location = new System.Drawing.Point(13, 19);
            this.txt_sales_cy.Name = "txt_sales_cy";
            this.txt_sales_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sales_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sales_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sales_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sales_cy.Properties.EditFormat.FormatString = "{0:#,###,###,##0}";
            this.txt_sales_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sales_cy.Properties.Mask.EditMask = "#,###,###,##0";
            this.txt_sales_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sales_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_sales_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sales_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_sales_cy.TabIndex = 1;
            this.txt_sales_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_sales_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_sales_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_sales_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.ForeColor = System.Drawing.Color.Black;
            this.label223.Location = new System.Drawing.Point(7, 96);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(13, 13);
            this.label223.TabIndex = 203;
            this.label223.Text = "*";
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.ForeColor = System.Drawing.Color.Black;
            this.label222.Location = new System.Drawing.Point(7, 74);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(13, 13);
            this.label222.TabIndex = 203;
            this.label222.Text = "*";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label221.ForeColor = System.Drawing.Color.Black;
            this.label221.Location = new System.Drawing.Point(7, 52);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(13, 13);
            this.label221.TabIndex = 203;
            this.label221.Text = "*";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label177);
            this.panel6.Controls.Add(this.label175);
            this.panel6.Controls.Add(this.label174);
            this.panel6.Controls.Add(this.label173);
            this.panel6.Controls.Add(this.txt_otherincome_ly);
            this.panel6.Controls.Add(this.txt_govnreceipts_ly);
            this.panel6.Controls.Add(this.txt_sales_ly);
            this.panel6.Location = new System.Drawing.Point(485, 28);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(150, 86);
            this.panel6.TabIndex = 202;
            // 
            // label177
            // 
            this.label177.AutoSize = true;
            this.label177.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label177.ForeColor = System.Drawing.Color.Black;
            this.label177.Location = new System.Drawing.Point(27, 1);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(60, 13);
            this.label177.TabIndex = 200;
            this.label177.Text = "Last Year";
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label175.ForeColor = System.Drawing.Color.Green;
            this.label175.Location = new System.Drawing.Point(16, 67);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(13, 13);
            this.label175.TabIndex = 110;
            this.label175.Text = "€";
            // 
            // label174
            // 
            this.label174.AutoSize = true;
            this.label174.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label174.ForeColor = System.Drawing.Color.Green;
            this.label174.Location = new System.Drawing.Point(16, 45);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(13, 13);
            this.label174.TabIndex = 110;
            this.label174.Text = "€";
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label173.ForeColor = System.Drawing.Color.Green;
            this.label173.Location = new System.Drawing.Point(16, 23);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(13, 13);
            this.label173.TabIndex = 110;
            this.label173.Text = "€";
            // 
            // txt_otherincome_ly
            // 
            this.txt_otherincome_ly.Location = new System.Drawing.Point(29, 63);
            this.txt_otherincome_ly.Name = "txt_otherincome_ly";
            this.txt_otherincome_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_otherincome_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_otherincome_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_otherincome_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_otherincome_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherincome_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherincome_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_otherincome_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_otherincome_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_otherincome_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_otherincome_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_otherincome_ly.Properties.ReadOnly = true;
            this.txt_otherincome_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_otherincome_ly.TabIndex = 109;
            this.txt_otherincome_ly.TabStop = false;
            // 
            // txt_govnreceipts_ly
            // 
            this.txt_govnreceipts_ly.Location = new System.Drawing.Point(29, 41);
            this.txt_govnreceipts_ly.Name = "txt_govnreceipts_ly";
            this.txt_govnreceipts_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_govnreceipts_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_govnreceipts_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_govnreceipts_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_govnreceipts_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_govnreceipts_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_govnreceipts_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_govnreceipts_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_govnreceipts_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_govnreceipts_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_govnreceipts_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_govnreceipts_ly.Properties.ReadOnly = true;
            this.txt_govnreceipts_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_govnreceipts_ly.TabIndex = 109;
            this.txt_govnreceipts_ly.TabStop = false;
            // 
            // txt_sales_ly
            // 
            this.txt_sales_ly.Location = new System.Drawing.Point(29, 19);
            this.txt_sales_ly.Name = "txt_sales_ly";
            this.txt_sales_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_sales_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_sales_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_sales_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_sales_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sales_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sales_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###}";
            this.txt_sales_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_sales_ly.Properties.Mask.EditMask = "#,###,###,###";
            this.txt_sales_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_sales_ly.Properties.Mask.ShowPlaceHolders = false;
            this.txt_sales_ly.Properties.ReadOnly = true;
            this.txt_sales_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_sales_ly.TabIndex = 109;
            this.txt_sales_ly.TabStop = false;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point(22, 94);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(211, 13);
            this.label79.TabIndex = 108;
            this.label79.Text = "Other Income including tax exempt income";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Location = new System.Drawing.Point(22, 72);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(235, 13);
            this.label77.TabIndex = 108;
            this.label77.Text = "Receipts from Government Agencies (GMS etc.)";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Location = new System.Drawing.Point(22, 50);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(137, 13);
            this.label75.TabIndex = 108;
            this.label75.Text = "Sales / Receipts / Turnover";
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl6.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl6.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.label74);
            this.panelControl6.Location = new System.Drawing.Point(2, 2);
            this.panelControl6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(763, 24);
            this.panelControl6.TabIndex = 196;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.White;
            this.label74.Location = new System.Drawing.Point(4, 2);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(61, 18);
            this.label74.TabIndex = 93;
            this.label74.Text = "Income                                                                                                                                                                 ";
            // 
            // pnl_ExtractsFromAccounts
            // 
            this.pnl_ExtractsFromAccounts.Controls.Add(this.chk_nonactivepartner);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.cmb_accountsyear);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.panelControl5);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.dt_accountsto);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.dt_accountsfrom);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.txt_partnershipppsn);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label70);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label69);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label72);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label252);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label73);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label71);
            this.pnl_ExtractsFromAccounts.Location = new System.Drawing.Point(6, 1725);
            this.pnl_ExtractsFromAccounts.Name = "pnl_ExtractsFromAccounts";
            this.pnl_ExtractsFromAccounts.Size = new System.Drawing.Size(763, 181);
            this.pnl_ExtractsFromAccounts.TabIndex = 202;
            this.pnl_ExtractsFromAccounts.Visible = false;
            // 
            // chk_nonactivepartner
            // 
            this.chk_nonactivepartner.Location = new System.Drawing.Point(646, 156);
            this.chk_nonactivepartner.Name = "chk_nonactivepartner";
            this.chk_nonactivepartner.Properties.Caption = "";
            this.chk_nonactivepartner.Size = new System.Drawing.Size(17, 19);
            this.chk_nonactivepartner.TabIndex = 198;
            this.chk_nonactivepartner.CheckedChanged += new System.EventHandler(this.chk_nonactivepartner_CheckedChanged);
            // 
            // cmb_accountsyear
            // 
            this.cmb_accountsyear.EditValue = "2001";
            this.cmb_accountsyear.Location = new System.Drawing.Point(649, 101);
            this.cmb_accountsyear.Name = "cmb_accountsyear";
            this.cmb_accountsyear.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_accountsyear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_accountsyear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_accountsyear.Properties.DropDownRows = 8;
            this.cmb_accountsyear.Properties.Items.AddRange(new object[] {
            "",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010"});
            this.cmb_accountsyear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_accountsyear.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_accountsyear.Size = new System.Drawing.Size(112, 20);
            this.cmb_accountsyear.TabIndex = 9;
            this.cmb_accountsyear.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_SelectedIndexChanged);
            this.cmb_accountsyear.SelectedValueChanged += new System.EventHandler(this.cmb_accountsyear_SelectedValueChanged);
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl5.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl5.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.label68);
            this.panelControl5.Location = new System.Drawing.Point(2, 5);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(763, 24);
            this.panelControl5.TabIndex = 197;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.White;
            this.label68.Location = new System.Drawing.Point(6, 2);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(178, 18);
            this.label68.TabIndex = 93;
            this.label68.Text = "Extracts From Accounts";
            // 
            // dt_accountsto
            // 
            this.dt_accountsto.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_accountsto.Location = new System.Drawing.Point(649, 70);
            this.dt_accountsto.Name = "dt_accountsto";
            this.dt_accountsto.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_accountsto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_accountsto.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsto.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsto.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_accountsto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_accountsto.Properties.Mask.PlaceHolder = ' ';
            this.dt_accountsto.Properties.Mask.ShowPlaceHolders = false;
            this.dt_accountsto.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_accountsto.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_accountsto.Size = new System.Drawing.Size(112, 20);
            this.dt_accountsto.TabIndex = 8;
            this.dt_accountsto.EditValueChanged += new System.EventHandler(this.dt_accountsto_EditValueChanged);
            this.dt_accountsto.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // dt_accountsfrom
            // 
            this.dt_accountsfrom.EditValue = new System.DateTime(2005, 9, 30, 0, 0, 0, 0);
            this.dt_accountsfrom.Location = new System.Drawing.Point(649, 44);
            this.dt_accountsfrom.Name = "dt_accountsfrom";
            this.dt_accountsfrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dt_accountsfrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_accountsfrom.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsfrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsfrom.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsfrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsfrom.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_accountsfrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_accountsfrom.Properties.Mask.PlaceHolder = ' ';
            this.dt_accountsfrom.Properties.Mask.ShowPlaceHolders = false;
            this.dt_accountsfrom.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_accountsfrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_accountsfrom.Size = new System.Drawing.Size(112, 20);
            this.dt_accountsfrom.TabIndex = 7;
            this.dt_accountsfrom.EditValueChanged += new System.EventHandler(this.dt_accountsfrom_EditValueChanged);
            this.dt_accountsfrom.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_partnershipppsn
            // 
            this.txt_partnershipppsn.Location = new System.Drawing.Point(649, 128);
            this.txt_partnershipppsn.Name = "txt_partnershipppsn";
            this.txt_partnershipppsn.Properties.MaxLength = 8;
            this.txt_partnershipppsn.Size = new System.Drawing.Size(112, 20);
            this.txt_partnershipppsn.TabIndex = 10;
            this.txt_partnershipppsn.TextChanged += new System.EventHandler(this.txt_partnershipppsn_TextChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(22, 70);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(90, 13);
            this.label70.TabIndex = 108;
            this.label70.Text = "To (dd/mm/yyyy)";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(22, 44);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(102, 13);
            this.label69.TabIndex = 108;
            this.label69.Text = "From (dd/mm/yyyy)";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(22, 112);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(232, 13);
            this.label72.TabIndex = 108;
            this.label72.Text = "tax return with which accounts were submitted";
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label252.ForeColor = System.Drawing.Color.Black;
            this.label252.Location = new System.Drawing.Point(22, 155);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(388, 13);
            this.label252.TabIndex = 108;
            this.label252.Text = "Tick the box if you are a non-active partner within the meaning of Section 409A";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(22, 130);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(428, 13);
            this.label73.TabIndex = 108;
            this.label73.Text = "Where the income arises from a partnership, enter the tax reference of the partne" +
                "rship";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(22, 99);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(459, 13);
            this.label71.TabIndex = 108;
            this.label71.Text = "If you have previously submitted accounts information relating to this return sta" +
                "te the income ";
            // 
            // pnl_PSWT
            // 
            this.pnl_PSWT.Controls.Add(this.panel15);
            this.pnl_PSWT.Controls.Add(this.panel14);
            this.pnl_PSWT.Controls.Add(this.panelControl4);
            this.pnl_PSWT.Controls.Add(this.label66);
            this.pnl_PSWT.Controls.Add(this.label64);
            this.pnl_PSWT.Location = new System.Drawing.Point(6, 1674);
            this.pnl_PSWT.Name = "pnl_PSWT";
            this.pnl_PSWT.Size = new System.Drawing.Size(763, 78);
            this.pnl_PSWT.TabIndex = 201;
            this.pnl_PSWT.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label171);
            this.panel15.Controls.Add(this.label65);
            this.panel15.Controls.Add(this.txt_pswt_cy);
            this.panel15.Location = new System.Drawing.Point(633, 26);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(128, 45);
            this.panel15.TabIndex = 201;
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label171.ForeColor = System.Drawing.Color.Black;
            this.label171.Location = new System.Drawing.Point(13, 2);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(79, 13);
            this.label171.TabIndex = 199;
            this.label171.Text = "Current Year";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Green;
            this.label65.Location = new System.Drawing.Point(2, 25);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(13, 13);
            this.label65.TabIndex = 110;
            this.label65.Text = "€";
            // 
            // txt_pswt_cy
            // 
            this.txt_pswt_cy.Location = new System.Drawing.Point(15, 21);
            this.txt_pswt_cy.Name = "txt_pswt_cy";
            this.txt_pswt_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswt_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswt_cy.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_pswt_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_cy.Properties.EditFormat.FormatString = "{0:#,###,###,###0.##}";
            this.txt_pswt_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_cy.Properties.Mask.EditMask = "#,###,###,###0.##";
            this.txt_pswt_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswt_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_pswt_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_pswt_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_pswt_cy.TabIndex = 6;
            this.txt_pswt_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            this.txt_pswt_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_pswt_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_pswt_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label172);
            this.panel14.Controls.Add(this.label170);
            this.panel14.Controls.Add(this.txt_pswt_ly);
            this.panel14.Location = new System.Drawing.Point(502, 26);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 45);
            this.panel14.TabIndex = 200;
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label172.ForeColor = System.Drawing.Color.Black;
            this.label172.Location = new System.Drawing.Point(15, 2);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(60, 13);
            this.label172.TabIndex = 198;
            this.label172.Text = "Last Year";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label170.ForeColor = System.Drawing.Color.Green;
            this.label170.Location = new System.Drawing.Point(4, 26);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(13, 13);
            this.label170.TabIndex = 110;
            this.label170.Text = "€";
            // 
            // txt_pswt_ly
            // 
            this.txt_pswt_ly.Location = new System.Drawing.Point(17, 22);
            this.txt_pswt_ly.Name = "txt_pswt_ly";
            this.txt_pswt_ly.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswt_ly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswt_ly.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_pswt_ly.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txt_pswt_ly.Properties.DisplayFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_pswt_ly.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_ly.Properties.EditFormat.FormatString = "{0:#,###,###,###0.000}";
            this.txt_pswt_ly.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswt_ly.Properties.Mask.EditMask = "#,###,###,###0.000";
            this.txt_pswt_ly.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswt_ly.Properties.ReadOnly = true;
            this.txt_pswt_ly.Size = new System.Drawing.Size(112, 20);
            this.txt_pswt_ly.TabIndex = 109;
            this.txt_pswt_ly.TabStop = false;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.panelControl4.Appearance.BackColor2 = System.Drawing.Color.Navy;
            this.panelControl4.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.panel13);
            this.panelControl4.Controls.Add(this.label56);
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(780, 24);
            this.panelControl4.TabIndex = 197;
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(433, 23);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(130, 46);
            this.panel13.TabIndex = 94;
            // 
            // label56
            // 
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.Color.White;
            this.label56.Location = new System.Drawing.Point(5, 2);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(375, 19);
            this.label56.TabIndex = 93;
            this.label56.Text = "Credit for Professional Services Withholding Tax (PSWT)                                                                                 ";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(22, 59);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(262, 13);
            this.label66.TabIndex = 108;
            this.label66.Text = "Do not include credit for Relevant Contracts Tax paid";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(22, 46);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(404, 13);
            this.label64.TabIndex = 108;
            this.label64.Text = "Gross withholding tax in the basis period for 2011 on fees for Professional Servi" +
                "ces";
            // 
            // pnl_ReviewIncomeTax2006
            // 
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label59);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label57);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label63);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label61);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.txt_adjustedprofits);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.txt_profitsassessed);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label62);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.label60);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.chk_cessationoftrade);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.chk_havechangedperiod);
            this.pnl_ReviewIncomeTax2006.Controls.Add(this.panelControl3);
            this.pnl_ReviewIncomeTax2006.Location = new System.Drawing.Point(6, 1552);
            this.pnl_ReviewIncomeTax2006.Name = "pnl_ReviewIncomeTax2006";
            this.pnl_ReviewIncomeTax2006.Size = new System.Drawing.Size(763, 133);
            this.pnl_ReviewIncomeTax2006.TabIndex = 200;
            this.pnl_ReviewIncomeTax2006.Visible = false;
        }
    }
}
