using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace Personal_TAX
{
    public partial class frmSelfEmployedIncome2024 : frm_Master
    {
        private void InitializeComponentPart15()
        {
            panel16.Size = new System.Drawing.Size(126, 116);
            panel16.TabIndex = 204;
            // 
            // chk_included_cy
            // 
            this.chk_included_cy.Location = new System.Drawing.Point(12, 40);
            this.chk_included_cy.Name = "chk_included_cy";
            this.chk_included_cy.Properties.Caption = "";
            this.chk_included_cy.Size = new System.Drawing.Size(17, 19);
            this.chk_included_cy.TabIndex = 1;
            this.chk_included_cy.CheckedChanged += new System.EventHandler(this.chk_included_cy_CheckedChanged);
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
            this.label80.Location = new System.Drawing.Point(0, 89);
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
            this.label78.Location = new System.Drawing.Point(0, 64);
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
            this.txt_otherincome_cy.Location = new System.Drawing.Point(13, 86);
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
            this.txt_otherincome_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_otherincome_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_otherincome_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_otherincome_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // txt_govnreceipts_cy
            // 
            this.txt_govnreceipts_cy.Location = new System.Drawing.Point(13, 61);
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
            this.txt_govnreceipts_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_govnreceipts_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_govnreceipts_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_govnreceipts_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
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
            this.txt_sales_cy.TabIndex = 0;
            this.txt_sales_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_adjustednetprofit_cy_Spin);
            this.txt_sales_cy.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            this.txt_sales_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_machinery_cy_KeyPress);
            this.txt_sales_cy.Leave += new System.EventHandler(this.txt_profityear_cy_Leave);
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label223.ForeColor = System.Drawing.Color.Black;
            this.label223.Location = new System.Drawing.Point(7, 119);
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
            this.label222.Location = new System.Drawing.Point(7, 95);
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
            this.panel6.Controls.Add(this.chk_included_ly);
            this.panel6.Controls.Add(this.label177);
            this.panel6.Controls.Add(this.label175);
            this.panel6.Controls.Add(this.label174);
            this.panel6.Controls.Add(this.label173);
            this.panel6.Controls.Add(this.txt_otherincome_ly);
            this.panel6.Controls.Add(this.txt_govnreceipts_ly);
            this.panel6.Controls.Add(this.txt_sales_ly);
            this.panel6.Location = new System.Drawing.Point(485, 28);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(150, 116);
            this.panel6.TabIndex = 202;
            // 
            // chk_included_ly
            // 
            this.chk_included_ly.Location = new System.Drawing.Point(28, 40);
            this.chk_included_ly.Name = "chk_included_ly";
            this.chk_included_ly.Properties.Caption = "";
            this.chk_included_ly.Properties.ReadOnly = true;
            this.chk_included_ly.Size = new System.Drawing.Size(17, 19);
            this.chk_included_ly.TabIndex = 201;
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
            this.label175.Location = new System.Drawing.Point(13, 89);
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
            this.label174.Location = new System.Drawing.Point(13, 64);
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
            this.label173.Location = new System.Drawing.Point(13, 22);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(13, 13);
            this.label173.TabIndex = 110;
            this.label173.Text = "€";
            // 
            // txt_otherincome_ly
            // 
            this.txt_otherincome_ly.Location = new System.Drawing.Point(29, 86);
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
            this.txt_govnreceipts_ly.Location = new System.Drawing.Point(29, 61);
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
            this.label79.Location = new System.Drawing.Point(22, 117);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(250, 13);
            this.label79.TabIndex = 108;
            this.label79.Text = "Other Trading Income including tax exempt income";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Location = new System.Drawing.Point(22, 92);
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
            this.panelControl6.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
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
            this.pnl_ExtractsFromAccounts.Controls.Add(this.cmb_spousepartnertradenum);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label275);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label278);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.chk_submitixblviaros);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.chk_wholeorpartsharefarm1);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.chk_regfarmpartner1);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.chk_nonactivepartner);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.cmb_accountsyear);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.panelControl5);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.dt_accountsto);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.dt_accountsfrom);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.txt_partnershipppsn);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label70);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label69);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label72);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label37);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label245);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label240);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label252);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label73);
            this.pnl_ExtractsFromAccounts.Controls.Add(this.label71);
            this.pnl_ExtractsFromAccounts.Location = new System.Drawing.Point(6, 3845);
            this.pnl_ExtractsFromAccounts.Name = "pnl_ExtractsFromAccounts";
            this.pnl_ExtractsFromAccounts.Size = new System.Drawing.Size(766, 310);
            this.pnl_ExtractsFromAccounts.TabIndex = 203;
            this.pnl_ExtractsFromAccounts.Visible = false;
            // 
            // cmb_spousepartnertradenum
            // 
            this.cmb_spousepartnertradenum.EditValue = "Trade 1";
            this.cmb_spousepartnertradenum.Location = new System.Drawing.Point(649, 167);
            this.cmb_spousepartnertradenum.Name = "cmb_spousepartnertradenum";
            this.cmb_spousepartnertradenum.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_spousepartnertradenum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_spousepartnertradenum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_spousepartnertradenum.Properties.DropDownRows = 8;
            this.cmb_spousepartnertradenum.Properties.Items.AddRange(new object[] {
            "",
            "Trade 1",
            "Trade 2",
            "Trade 3",
            "Trade 4",
            "Trade 5",
            "Trade 6",
            "Trade 7",
            "Trade 8"});
            this.cmb_spousepartnertradenum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_spousepartnertradenum.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_spousepartnertradenum.Size = new System.Drawing.Size(112, 20);
            this.cmb_spousepartnertradenum.TabIndex = 200;
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label275.ForeColor = System.Drawing.Color.Black;
            this.label275.Location = new System.Drawing.Point(22, 181);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(502, 13);
            this.label275.TabIndex = 199;
            this.label275.Text = "reference number, enter the trade number under which the accounts information is f" +
    "iled in this Form 11";
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label278.ForeColor = System.Drawing.Color.Black;
            this.label278.Location = new System.Drawing.Point(22, 168);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(529, 13);
            this.label278.TabIndex = 198;
            this.label278.Text = "If the income arises from a partnership with your spouse, and the partnership does" +
    " not have a separate tax ";
            // 
            // chk_submitixblviaros
            // 
            this.chk_submitixblviaros.Location = new System.Drawing.Point(646, 217);
            this.chk_submitixblviaros.Name = "chk_submitixblviaros";
            this.chk_submitixblviaros.Properties.Caption = "";
            this.chk_submitixblviaros.Size = new System.Drawing.Size(17, 19);
            this.chk_submitixblviaros.TabIndex = 15;
            this.chk_submitixblviaros.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_wholeorpartsharefarm1
            // 
            this.chk_wholeorpartsharefarm1.Location = new System.Drawing.Point(646, 285);
            this.chk_wholeorpartsharefarm1.Name = "chk_wholeorpartsharefarm1";
            this.chk_wholeorpartsharefarm1.Properties.Caption = "";
            this.chk_wholeorpartsharefarm1.Size = new System.Drawing.Size(17, 19);
            this.chk_wholeorpartsharefarm1.TabIndex = 18;
            this.chk_wholeorpartsharefarm1.Visible = false;
            this.chk_wholeorpartsharefarm1.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_regfarmpartner1
            // 
            this.chk_regfarmpartner1.Location = new System.Drawing.Point(646, 262);
            this.chk_regfarmpartner1.Name = "chk_regfarmpartner1";
            this.chk_regfarmpartner1.Properties.Caption = "";
            this.chk_regfarmpartner1.Size = new System.Drawing.Size(17, 19);
            this.chk_regfarmpartner1.TabIndex = 17;
            this.chk_regfarmpartner1.Visible = false;
            this.chk_regfarmpartner1.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
            // 
            // chk_nonactivepartner
            // 
            this.chk_nonactivepartner.Location = new System.Drawing.Point(646, 240);
            this.chk_nonactivepartner.Name = "chk_nonactivepartner";
            this.chk_nonactivepartner.Properties.Caption = "";
            this.chk_nonactivepartner.Size = new System.Drawing.Size(17, 19);
            this.chk_nonactivepartner.TabIndex = 16;
            this.chk_nonactivepartner.CheckedChanged += new System.EventHandler(this.chk_submitixblviaros_CheckedChanged);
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
            this.cmb_accountsyear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_accountsyear.Properties.SelectedIndexChanged += new System.EventHandler(this.cmb_accountsyear_Properties_SelectedIndexChanged);
            this.cmb_accountsyear.Size = new System.Drawing.Size(112, 20);
            this.cmb_accountsyear.TabIndex = 13;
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
            this.panelControl5.Location = new System.Drawing.Point(1, 3);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(763, 24);
            this.panelControl5.TabIndex = 197;
            this.panelControl5.VisibleChanged += new System.EventHandler(this.panelControl13_VisibleChanged);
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
            this.dt_accountsto.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_accountsto.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsto.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsto.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_accountsto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_accountsto.Properties.Mask.PlaceHolder = ' ';
            this.dt_accountsto.Properties.Mask.ShowPlaceHolders = false;
            this.dt_accountsto.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_accountsto.Size = new System.Drawing.Size(112, 20);
            this.dt_accountsto.TabIndex = 12;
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
            this.dt_accountsfrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_accountsfrom.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsfrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsfrom.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dt_accountsfrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_accountsfrom.Properties.Mask.EditMask = "(0?[1-9]|[12]\\d|30|31)/(0?[1-9]|10|11|12)/\\d{2}\\d{2}?";
            this.dt_accountsfrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dt_accountsfrom.Properties.Mask.PlaceHolder = ' ';
            this.dt_accountsfrom.Properties.Mask.ShowPlaceHolders = false;
            this.dt_accountsfrom.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.dt_accountsfrom.Size = new System.Drawing.Size(112, 20);
            this.dt_accountsfrom.TabIndex = 11;
            this.dt_accountsfrom.EditValueChanged += new System.EventHandler(this.dt_accountsfrom_EditValueChanged);
            this.dt_accountsfrom.TextChanged += new System.EventHandler(this.txt_adjustednetprofit_cy_TextChanged);
            // 
            // txt_partnershipppsn
            // 
            this.txt_partnershipppsn.Location = new System.Drawing.Point(649, 128);
            this.txt_partnershipppsn.Name = "txt_partnershipppsn";
            this.txt_partnershipppsn.Properties.MaxLength = 9;
            this.txt_partnershipppsn.Size = new System.Drawing.Size(112, 20);
            this.txt_partnershipppsn.TabIndex = 14;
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
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(22, 219);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(532, 13);
            this.label37.TabIndex = 108;
            this.label37.Text = "If you are choosing the option to submit your financial statements in iXBRL forma" +
    "t via ROS please tick the box";
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label245.ForeColor = System.Drawing.Color.Black;
            this.label245.Location = new System.Drawing.Point(22, 288);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(333, 13);
            this.label245.TabIndex = 108;
            this.label245.Text = "Tick the box if this trade relates in whole or in part to Share Farming";
            this.label245.Visible = false;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label240.ForeColor = System.Drawing.Color.Black;
            this.label240.Location = new System.Drawing.Point(22, 264);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(427, 13);
            this.label240.TabIndex = 108;
            this.label240.Text = "Tick the box if you are a partner in a Registered Farm Partnership as defined by " +
    "S 667C";
            this.label240.Visible = false;
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label252.ForeColor = System.Drawing.Color.Black;
            this.label252.Location = new System.Drawing.Point(22, 242);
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
            this.pnl_PSWT.Controls.Add(this.label450);
            this.pnl_PSWT.Controls.Add(this.label449);
            this.pnl_PSWT.Controls.Add(this.label448);
            this.pnl_PSWT.Controls.Add(this.panel15);
            this.pnl_PSWT.Controls.Add(this.panel14);
            this.pnl_PSWT.Controls.Add(this.panelControl4);
            this.pnl_PSWT.Controls.Add(this.txt_pswt_cy);
            this.pnl_PSWT.Controls.Add(this.txt_pswt_ly);
            this.pnl_PSWT.Controls.Add(this.label66);
            this.pnl_PSWT.Controls.Add(this.label64);
            this.pnl_PSWT.Location = new System.Drawing.Point(6, 3505);
            this.pnl_PSWT.Name = "pnl_PSWT";
            this.pnl_PSWT.Size = new System.Drawing.Size(766, 236);
            this.pnl_PSWT.TabIndex = 201;
            this.pnl_PSWT.Visible = false;
            // 
            // label450
            // 
            this.label450.AutoSize = true;
            this.label450.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label450.ForeColor = System.Drawing.Color.Black;
            this.label450.Location = new System.Drawing.Point(22, 187);
            this.label450.Name = "label450";
            this.label450.Size = new System.Drawing.Size(368, 13);
            this.label450.TabIndex = 204;
            this.label450.Text = "Gross value of remaining credit to now be refunded in basis period for 2022";
            // 
            // label449
            // 
            this.label449.AutoSize = true;
            this.label449.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label449.ForeColor = System.Drawing.Color.Black;
            this.label449.Location = new System.Drawing.Point(22, 161);
            this.label449.Name = "label449";
            this.label449.Size = new System.Drawing.Size(266, 13);
            this.label449.TabIndex = 203;
            this.label449.Text = "Gross value of interim refunds in basis period for 2022";
            // 
            // label448
            // 
            this.label448.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label448.ForeColor = System.Drawing.Color.Black;
            this.label448.Location = new System.Drawing.Point(22, 119);
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(466, 42);
            this.label448.TabIndex = 202;
            this.label448.Text = "Gross value of PSWT deductions in basis period for 2022. Do not include credit fo" +
    "r Relevant Contracts Tax paid";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label456);
            this.panel15.Controls.Add(this.label455);
            this.panel15.Controls.Add(this.label454);
            this.panel15.Controls.Add(this.txt_pswtRemainingRefunds_cy);
            this.panel15.Controls.Add(this.txt_pswtInterimRefunds_cy);
            this.panel15.Controls.Add(this.txt_pswtDeductions_cy);
            this.panel15.Controls.Add(this.txt_pswtPayment_cy);
            this.panel15.Controls.Add(this.label171);
            this.panel15.Controls.Add(this.label65);
            this.panel15.Location = new System.Drawing.Point(633, 69);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(128, 143);
            this.panel15.TabIndex = 201;
            // 
            // label456
            // 
            this.label456.AutoSize = true;
            this.label456.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label456.ForeColor = System.Drawing.Color.Green;
            this.label456.Location = new System.Drawing.Point(2, 119);
            this.label456.Name = "label456";
            this.label456.Size = new System.Drawing.Size(13, 13);
            this.label456.TabIndex = 206;
            this.label456.Text = "€";
            // 
            // label455
            // 
            this.label455.AutoSize = true;
            this.label455.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label455.ForeColor = System.Drawing.Color.Green;
            this.label455.Location = new System.Drawing.Point(2, 93);
            this.label455.Name = "label455";
            this.label455.Size = new System.Drawing.Size(13, 13);
            this.label455.TabIndex = 205;
            this.label455.Text = "€";
            // 
            // label454
            // 
            this.label454.AutoSize = true;
            this.label454.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label454.ForeColor = System.Drawing.Color.Green;
            this.label454.Location = new System.Drawing.Point(2, 51);
            this.label454.Name = "label454";
            this.label454.Size = new System.Drawing.Size(13, 13);
            this.label454.TabIndex = 204;
            this.label454.Text = "€";
            // 
            // txt_pswtRemainingRefunds_cy
            // 
            this.txt_pswtRemainingRefunds_cy.Location = new System.Drawing.Point(15, 119);
            this.txt_pswtRemainingRefunds_cy.Name = "txt_pswtRemainingRefunds_cy";
            this.txt_pswtRemainingRefunds_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswtRemainingRefunds_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswtRemainingRefunds_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtRemainingRefunds_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtRemainingRefunds_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtRemainingRefunds_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtRemainingRefunds_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_pswtRemainingRefunds_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswtRemainingRefunds_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_pswtRemainingRefunds_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_pswtRemainingRefunds_cy.Properties.MaxLength = 11;
            this.txt_pswtRemainingRefunds_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_pswtRemainingRefunds_cy.TabIndex = 3;
            this.txt_pswtRemainingRefunds_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_pswtPayment_cy_Spin);
            this.txt_pswtRemainingRefunds_cy.TextChanged += new System.EventHandler(this.txt_pswtPayment_cy_TextChanged);
            this.txt_pswtRemainingRefunds_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pswtRemainingRefunds_cy_KeyPress);
            this.txt_pswtRemainingRefunds_cy.Leave += new System.EventHandler(this.txt_pswtRemainingRefunds_cy_Leave);
            // 
            // txt_pswtInterimRefunds_cy
            // 
            this.txt_pswtInterimRefunds_cy.Location = new System.Drawing.Point(15, 92);
            this.txt_pswtInterimRefunds_cy.Name = "txt_pswtInterimRefunds_cy";
            this.txt_pswtInterimRefunds_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswtInterimRefunds_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswtInterimRefunds_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtInterimRefunds_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtInterimRefunds_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtInterimRefunds_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtInterimRefunds_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_pswtInterimRefunds_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswtInterimRefunds_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_pswtInterimRefunds_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_pswtInterimRefunds_cy.Properties.MaxLength = 11;
            this.txt_pswtInterimRefunds_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_pswtInterimRefunds_cy.TabIndex = 2;
            this.txt_pswtInterimRefunds_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_pswtPayment_cy_Spin);
            this.txt_pswtInterimRefunds_cy.TextChanged += new System.EventHandler(this.txt_pswtPayment_cy_TextChanged);
            this.txt_pswtInterimRefunds_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pswtInterimRefunds_cy_KeyPress);
            this.txt_pswtInterimRefunds_cy.Leave += new System.EventHandler(this.txt_pswtRemainingRefunds_cy_Leave);
            // 
            // txt_pswtDeductions_cy
            // 
            this.txt_pswtDeductions_cy.Location = new System.Drawing.Point(15, 50);
            this.txt_pswtDeductions_cy.Name = "txt_pswtDeductions_cy";
            this.txt_pswtDeductions_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswtDeductions_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswtDeductions_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtDeductions_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtDeductions_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtDeductions_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtDeductions_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_pswtDeductions_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswtDeductions_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_pswtDeductions_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_pswtDeductions_cy.Properties.MaxLength = 11;
            this.txt_pswtDeductions_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_pswtDeductions_cy.TabIndex = 1;
            this.txt_pswtDeductions_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_pswtPayment_cy_Spin);
            this.txt_pswtDeductions_cy.TextChanged += new System.EventHandler(this.txt_pswtPayment_cy_TextChanged);
            this.txt_pswtDeductions_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pswtDeductions_cy_KeyPress);
            this.txt_pswtDeductions_cy.Leave += new System.EventHandler(this.txt_pswtRemainingRefunds_cy_Leave);
            // 
            // txt_pswtPayment_cy
            // 
            this.txt_pswtPayment_cy.Location = new System.Drawing.Point(15, 23);
            this.txt_pswtPayment_cy.Name = "txt_pswtPayment_cy";
            this.txt_pswtPayment_cy.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_pswtPayment_cy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt_pswtPayment_cy.Properties.DisplayFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtPayment_cy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtPayment_cy.Properties.EditFormat.FormatString = "{#,###,###,##0.00}";
            this.txt_pswtPayment_cy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_pswtPayment_cy.Properties.Mask.EditMask = "#,###,###,##0.00";
            this.txt_pswtPayment_cy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_pswtPayment_cy.Properties.Mask.PlaceHolder = ' ';
            this.txt_pswtPayment_cy.Properties.Mask.ShowPlaceHolders = false;
            this.txt_pswtPayment_cy.Properties.MaxLength = 11;
            this.txt_pswtPayment_cy.Size = new System.Drawing.Size(112, 20);
            this.txt_pswtPayment_cy.TabIndex = 0;
            this.txt_pswtPayment_cy.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.txt_pswtPayment_cy_Spin);
            this.txt_pswtPayment_cy.TextChanged += new System.EventHandler(this.txt_pswtPayment_cy_TextChanged);
            this.txt_pswtPayment_cy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pswtPayment_cy_KeyPress);
            this.txt_pswtPayment_cy.Leave += new System.EventHandler(this.txt_pswtRemainingRefunds_cy_Leave);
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
            this.label65.Location = new System.Drawing.Point(2, 24);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(13, 13);
            this.label65.TabIndex = 110;
            this.label65.Text = "€";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.label453);
            this.panel14.Controls.Add(this.label452);
            this.panel14.Controls.Add(this.label451);
            this.panel14.Controls.Add(this.txt_pswtRemainingRefunds_ly);
            this.panel14.Controls.Add(this.txt_pswtInterimRefunds_ly);
            this.panel14.Controls.Add(this.txt_pswtDeductions_ly);
            this.panel14.Controls.Add(this.txt_pswtPayment_ly);
            this.panel14.Controls.Add(this.label172);
            this.panel14.Controls.Add(this.label170);
            this.panel14.Location = new System.Drawing.Point(502, 69);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(130, 143);
        }
    }
}
